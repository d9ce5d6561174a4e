using System;
using System.Drawing;

namespace RENREVIO.CustomCtrlLibCE.ReportViewer
{
	/// <summary>
	/// One step of a LevelIndicator trail: its text, the object it stands for, and where it was
	/// last drawn.
	/// </summary>
	public class Level
	{
		private string _text;
		private object _tag;
		private RectangleF _bounds;

		public Level(string text, object tag)
		{
			_text = text;
			_tag = tag;
		}

		public string Text
		{
			get { return _text; }
		}

		public object Tag
		{
			get { return _tag; }
		}

		public RectangleF Bounds
		{
			get { return _bounds; }
			set { _bounds = value; }
		}
	}
}
