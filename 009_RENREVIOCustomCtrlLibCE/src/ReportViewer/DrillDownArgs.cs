using System;

namespace RENREVIO.CustomCtrlLibCE.ReportViewer
{
	/// <summary>
	/// The row a ReportGrid drilled into and the text of its link cell.
	/// </summary>
	public class DrillDownArgs : EventArgs
	{
		private string _text;
		private ReportGridItem _item;

		public DrillDownArgs(string text, ReportGridItem item)
		{
			_text = text;
			_item = item;
		}

		public string Text
		{
			get { return _text; }
		}

		public ReportGridItem Item
		{
			get { return _item; }
		}
	}
}
