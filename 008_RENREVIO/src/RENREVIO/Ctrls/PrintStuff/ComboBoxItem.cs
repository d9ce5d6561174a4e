/*
 * Pairs display text with an attached object; ToString returns the text, so combo boxes show it.
 */
namespace RENREVIO.Ctrls.PrintStuff
{
	using System;
	using System.Windows.Forms;

	public class ComboBoxItem
	{
		public string _name;
		public Object _tag;

		public ComboBoxItem(string name, Object tag)
		{
			_name = name;
			_tag = tag;
		}

		public override string ToString()
		{
			return _name;
		}
	}
}
