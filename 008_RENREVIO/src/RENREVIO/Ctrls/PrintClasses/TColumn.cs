using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.PrintClasses
{
	/// <summary>
	/// One column of a Table: its one or two heading lines, heading look, cell font and width.
	/// The Table sets Location when the column is added.
	/// </summary>
	public class TColumn
	{
		private const int DEFAULT_WIDTH = 100;

		private string _heading1;
		private string _heading2;
		private Font _headingFont;
		private Color _headingTextColor;
		private Color _headingBackgroundColor;
		private HorizontalAlignment _headingHAlignment;
		private HorizontalAlignment _hAlignment;
		private Font _font;
		private int _width;
		private int _headingHeight;
		private PointF _location;

		public TColumn()
		{
			Initialize();
		}

		public TColumn(string heading, int width)
		{
			Initialize();
			_heading1 = heading;
			_width = width;
		}

		public TColumn(TColumn column)
		{
			Initialize();
			_heading1 = column.Heading1;
			_heading2 = column.Heading2;
			_headingFont = column.HeadingFont;
			_headingTextColor = column.HeadingTextColor;
			_headingBackgroundColor = column.HeadingBackgroundColor;
			_headingHAlignment = column.HeadingHorizontalAlignment;
			_hAlignment = column.HorizontalAlignment;
			_font = column.Font;
			_width = column.Width;
			_headingHeight = column._headingHeight;
			_location = column.Location;
		}

		private void Initialize()
		{
			_heading1 = "";
			_heading2 = null;
			_headingFont = new Font("Arial", 10.0F);
			_headingTextColor = Color.Black;
			_headingBackgroundColor = Color.Empty;
			_headingHAlignment = HorizontalAlignment.Center;
			_hAlignment = HorizontalAlignment.Left;
			_font = new Font("Arial", 10.0F);
			_width = DEFAULT_WIDTH;
			_headingHeight = 0;
		}

		public string Heading1
		{
			get { return _heading1; }
			set { _heading1 = value; }
		}

		/// <summary>
		/// The second heading line; null when the column has one line only.
		/// </summary>
		public string Heading2
		{
			get { return _heading2; }
			set { _heading2 = value; }
		}

		public Font HeadingFont
		{
			get { return _headingFont; }
			set { _headingFont = value; }
		}

		public Color HeadingTextColor
		{
			get { return _headingTextColor; }
			set { _headingTextColor = value; }
		}

		public Color HeadingBackgroundColor
		{
			get { return _headingBackgroundColor; }
			set { _headingBackgroundColor = value; }
		}

		public HorizontalAlignment HeadingHorizontalAlignment
		{
			get { return _headingHAlignment; }
			set { _headingHAlignment = value; }
		}

		public HorizontalAlignment HorizontalAlignment
		{
			get { return _hAlignment; }
			set { _hAlignment = value; }
		}

		public Font Font
		{
			get { return _font; }
			set { _font = value; }
		}

		public int Width
		{
			get { return _width; }
			set { _width = value; }
		}

		/// <summary>
		/// The height of one heading line: set explicitly, or the heading font's height plus 6.
		/// </summary>
		public int HeadingHeight
		{
			get { return _headingHeight > 0 ? _headingHeight : _headingFont.Height + 6; }
			set { _headingHeight = value; }
		}

		internal PointF Location
		{
			get { return _location; }
			set { _location = value; }
		}
	}
}
