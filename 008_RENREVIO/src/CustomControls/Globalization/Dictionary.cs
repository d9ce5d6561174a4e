using System;
using System.Collections;

namespace CustomControls.Globalization
{
	/// <summary>
	/// The translations of the print commands' property names and descriptions. A name without an
	/// entry has no translation: Translate returns null and the caller keeps its own text.
	/// </summary>
	public class Dictionary
	{
		private static Hashtable _entries = new Hashtable();

		public static Hashtable Entries
		{
			get { return _entries; }
		}

		public static string Translate(string key)
		{
			if (key == null)
				return null;
			return _entries[key] as string;
		}
	}
}
