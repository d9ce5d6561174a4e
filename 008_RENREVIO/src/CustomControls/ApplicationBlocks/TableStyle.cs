using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using CustomControls.HelperClasses;
using RENREVIO.Ctrls.CustGridCtrl;

namespace CustomControls.ApplicationBlocks
{
	/// <summary>
	/// How the report body table is painted: its columns (ColumnStyles), the header rows above them
	/// (MultiHeaders: level -> ArrayList of spanning ColumnStyles), row height, colours and grid lines.
	/// </summary>
	public class TableStyle : ISupportInitialize
	{
		private DataTable _table;
		private ColumnStyles _columnStyles;
		private SortedList _multiHeaders = new SortedList();
		private int _rowHeight = 20;
		private Color _backColor = Color.White;
		private Color _alternatingBackColor = Color.White;
		private Color _foreColor = Color.Black;
		private Color _gridLineColor = Color.Black;
		private bool _hGridLine = true;
		private bool _vGridLine = true;

		public TableStyle()
		{
			_columnStyles = new ColumnStyles(this);
		}

		[Browsable(false)]
		public DataTable Table
		{
			get { return _table; }
			set { _table = value; }
		}

		[Editor(typeof(ColumnStyleCollEdit), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ColumnStyles ColumnStyles
		{
			get { return _columnStyles; }
		}

		[Browsable(false)]
		public SortedList MultiHeaders
		{
			get { return _multiHeaders; }
		}

		[DefaultValue(20)]
		public int RowHeight
		{
			get { return _rowHeight; }
			set { _rowHeight = value; }
		}

		public Color BackColor
		{
			get { return _backColor; }
			set { _backColor = value; }
		}

		/// <summary>
		/// The back colour of every second row.
		/// </summary>
		public Color AlternatingBackColor
		{
			get { return _alternatingBackColor; }
			set { _alternatingBackColor = value; }
		}

		public Color ForeColor
		{
			get { return _foreColor; }
			set { _foreColor = value; }
		}

		public Color GridLineColor
		{
			get { return _gridLineColor; }
			set { _gridLineColor = value; }
		}

		public bool HGridLine
		{
			get { return _hGridLine; }
			set { _hGridLine = value; }
		}

		public bool VGridLine
		{
			get { return _vGridLine; }
			set { _vGridLine = value; }
		}

		public void BeginInit()
		{
		}

		/// <summary>
		/// A table without column styles gets one for each column of its DataTable.
		/// </summary>
		public void EndInit()
		{
			if (_table != null && _columnStyles.Count == 0)
			{
				foreach (DataColumn dc in _table.Columns)
				{
					ColumnStyle cs = new ColumnStyle(this);
					cs.MappingName = dc.ColumnName;
					cs.HeaderText = dc.Caption;
					_columnStyles.Add(cs);
				}
			}
		}

		public override string ToString()
		{
			return "TableStyle";
		}
	}

	/// <summary>
	/// One printed column (or, in MultiHeaders, one header spanning NumColsToSpan columns).
	/// HeaderText and MappingName of a grid column read "&amp;index&amp;text"; the printed header is the text.
	/// </summary>
	[TypeConverter(typeof(ColumnStyle_Converter))]
	public class ColumnStyle
	{
		private TableStyle _tableStyle;
		private string _headerText = "";
		private string _mappingName = "";
		private int _width = 75;
		private Font _font = new Font("Arial", 10.0f);
		private HorizontalAlignment _alignment = HorizontalAlignment.Left;
		private bool _visible = true;
		private int _level;
		private int _numColsToSpan = 1;
		private bool _columnLocked;

		/// <summary>
		/// The grid column this style was made from (GridCtrl sources only).
		/// </summary>
		[Browsable(false)]
		public GridColumnHeader gridHeader;

		public ColumnStyle()
		{
		}

		public ColumnStyle(TableStyle tableStyle)
		{
			_tableStyle = tableStyle;
		}

		internal void SetTableStyle(TableStyle tableStyle)
		{
			_tableStyle = tableStyle;
		}

		[Browsable(false)]
		public TableStyle TableStyle
		{
			get { return _tableStyle; }
		}

		public string HeaderText
		{
			get { return _headerText; }
			set { _headerText = value; }
		}

		public string MappingName
		{
			get { return _mappingName; }
			set { _mappingName = value; }
		}

		/// <summary>
		/// The header as printed: HeaderText without a leading "&amp;index&amp;" tag.
		/// </summary>
		internal string DisplayText
		{
			get
			{
				string s = _headerText ?? "";
				if (s.StartsWith("&"))
				{
					int n = s.IndexOf('&', 1);
					if (n > 0)
						return s.Substring(n + 1);
				}
				return s;
			}
		}

		public int Width
		{
			get { return _width; }
			set { _width = value; }
		}

		public Font Font
		{
			get { return _font; }
			set { _font = value; }
		}

		public HorizontalAlignment Alignment
		{
			get { return _alignment; }
			set { _alignment = value; }
		}

		public bool Visible
		{
			get { return _visible; }
			set { _visible = value; }
		}

		[Browsable(false)]
		public int Level
		{
			get { return _level; }
			set { _level = value; }
		}

		[Browsable(false)]
		public int NumColsToSpan
		{
			get { return _numColsToSpan; }
			set { _numColsToSpan = value; }
		}

		/// <summary>
		/// A locked column is printed again at the left of every page after the first across.
		/// </summary>
		[Browsable(false)]
		public bool ColumnLocked
		{
			get { return _columnLocked; }
			set { _columnLocked = value; }
		}

		public override string ToString()
		{
			return DisplayText;
		}
	}
}
