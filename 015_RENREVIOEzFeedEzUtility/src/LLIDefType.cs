/*
 * Declares one enumeration of seven named values, with no explicit numbers.
 */
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace RENREVIO.EzFeed.EzUtility {
	/// <summary>
	/// Members take implicit values zero to six in declared order, so reordering them changes their
	/// numbers.
	/// </summary>
	public enum LLIDefType { MixLoad, PreMix, AllPremixes, AllLdsInFdng, AllLdsInOperation, AllLds, FlexRtn }
}
