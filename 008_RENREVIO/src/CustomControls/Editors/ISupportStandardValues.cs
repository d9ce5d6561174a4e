/*
 * Contract for supplying a list of standard string values, plus a flag marking that list as
 * exclusive or not.
 */
using LANNOLOR.Base.Elements;
namespace CustomControls.Editors
{
	public interface ISupportStandardValues
	{
		bool StandardValuesExclusive{get;}

		string[] GetStandardValues();
	}
}
