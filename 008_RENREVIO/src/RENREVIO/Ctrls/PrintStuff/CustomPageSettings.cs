/*
 * Extends PageSettings with print layout options: font, page order, scaling, pages wide and tall,
 * first page number, several column and gridline flags, centering, and lines of header and footer
 * text. Headers and footers live in two Hashtables that map a HorizontalAlignment to an ArrayList
 * of strings. AddHeader and AddFooter append a line, GetHeader and GetFooter read a line by its
 * index, and the Clear methods replace the tables. The other options are only stored here and are
 * not checked or applied in this file. ComboBoxItem pairs display text with an arbitrary object
 * for list controls.
 */
using System;
using System.Drawing.Printing;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace RENREVIO.Ctrls.PrintStuff
{
	/// <summary>
	/// Pairs a display string with any object; ToString returns the text, so a ComboBox holding
	/// these shows _Text while _tag carries the value behind the choice.
	/// </summary>
	public class ComboBoxItem
	{
		public ComboBoxItem(string text,object tag)
		{
			_tag = tag;
			_Text = text;
		}
		public object _tag;
		public string _Text;

		public override string ToString()
		{
			return this._Text;
		}
	}

	public class CustomPageSettings : PageSettings
	{
		#region constructors

		public CustomPageSettings() : base()
		{
			// Only the parameterless constructor sets margins: 50 in PageSettings units
			// (hundredths of an inch) is half an inch on each side. The PrinterSettings overload
			// keeps the base margins.
			this.Margins = new Margins(50,50,50,50);

			// Both tables must exist before any add or get call, because those methods dereference
			// them without a null check.
			_htHeader = new Hashtable();

			_htFooter = new Hashtable();

            // Each instance gets its own 8-point Font object. The Font setter replaces it with
            // whatever is assigned.
            _font = new System.Drawing.Font("Microsoft San Serif", 8.0F);
        }

		public CustomPageSettings(PrinterSettings ps) : base(ps)
		{
			_htHeader = new Hashtable();

			_htFooter = new Hashtable();

            _font = new System.Drawing.Font("Microsoft San Serif", 8.0F);
        }

#endregion
        
        #region globals
        private Font _font;
        public Font Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
            }
        }

        /// <summary>
        /// Default page order unless a caller sets PageOrder.
        /// </summary>
        private PageOrder _pageOrder = PageOrder.OvernThenDown;
        public PageOrder PageOrder
        {
            get
            {
                return _pageOrder;
            }
            set
            {
                _pageOrder = value;
            }
        }
        #endregion 

        #region Scaling, Columns, Pages Wide & Tall
        private Scaling _scaling;
        public Scaling Scaling
        {
            get
            {
                return _scaling;
            }
            set
            {
                _scaling = value;
            }
        }

        private bool _bResizeColumns;
        public bool ResizeColumns
        {
            get
            {
                return _bResizeColumns;
            }
            set
            {
                _bResizeColumns = value;
            }
        }

        private bool _bUseAltColumnText;
        public bool UseAltColumnText
        {
            get
            {
                return _bUseAltColumnText;
            }
            set
            {
                _bUseAltColumnText = value;
            } 
        }

        private bool _bPrintNonVisCols = true;
        public bool PrintNonVisibleColumns
        {
            get
            {
                return _bPrintNonVisCols;
            }
            set
            {
                _bPrintNonVisCols = value;
            }
        }

        /// <summary>
        /// Defaults to 100. The setter stores any int as given, including zero or negative values.
        /// </summary>
        private int _nScalePercent = 100;
        public int ScalePercentage
        {
            get
            {
                return _nScalePercent;
            }
            set
            {
                _nScalePercent = value;
            } 
        }

        /// <summary>
        /// PagesWide and PagesTall both default to 1 and are stored as given, with no range check.
        /// </summary>
        private int _nPagesWide = 1;
        public int PagesWide
        {
            get
            {
                return _nPagesWide;
            }
            set
            {
                _nPagesWide = value;
            }
        }

        private int _nPagesTall = 1;
        public int PagesTall
        {
            get
            {
                return _nPagesTall;
            }
            set
            {
                _nPagesTall = value;
            }
        }

        /// <summary>
        /// Starts page numbering at 1 unless changed.
        /// </summary>
        private int _nFirstPage = 1;
        public int FirstPageNumber
        {
            get
            {
                return _nFirstPage;
            }
            set
            {
                _nFirstPage = value;
            }
        }
        
        /// <summary>
        /// GridLines, ColHeadings and PrintNonVisibleColumns default to true. The remaining bool
        /// flags start false.
        /// </summary>
        private bool _bGridLines = true;
        public bool GridLines
        {
            get
            {
                return _bGridLines;
            }
            set
            {
                _bGridLines = value;
            }
        }

        private bool _bColHeading = true;
        public bool ColHeadings
        {
            get
            {
                return _bColHeading;
            }
            set
            {
                _bColHeading = value;
            }
        }

        private bool _bRptColHeadings;
        public bool RptColHeadings
        {
            get
            {
                return _bRptColHeadings;
            }
            set
            {
                _bRptColHeadings = value;
            }
        }

        private bool _bCenterVertically;
        public bool CenterVertically
        {
            get
            {
                return _bCenterVertically;
            }
            set
            {
                _bCenterVertically = value;
            }
        }

        private bool _bAltGridLines;
        public bool AltGridLines
        {
            get
            {
                return _bAltGridLines;
            }
            set
            {
                _bAltGridLines = value;
            }
        }

        private bool _bCenterHorizontally;
        public bool CenterHorizontally
        {
            get
            {
                return _bCenterHorizontally;
            }
            set
            {
                _bCenterHorizontally = value;
            }
        }
        #endregion

        #region Header/Footer Management
        /// <summary>
        /// Key: HorizontalAlignment value. Value: ArrayList of strings, where a line's position in
        /// the list is the Level used by GetHeader and GetFooter. A key exists only after its first
        /// line is added.
        /// </summary>
        private Hashtable _htHeader;
        private Hashtable _htFooter;

        /// <summary>
        /// Clears both headers and footers by calling ClearHeaderFooters once with true and once
        /// with false.
        /// </summary>
        public void ClearBothHdrFtr()  // clears both header and footer
        {
            ClearHeaderFooters(true);
            ClearHeaderFooters(false);
        }

        /// <summary>
        /// Assigns a new empty Hashtable rather than clearing the old one, so any ArrayList fetched
        /// earlier is no longer linked to this object.
        /// </summary>
        public void ClearHeaderFooters(bool bHeader)
        {
            if(bHeader)
                _htHeader = new Hashtable();
            else
                _htFooter = new Hashtable();
        }

        /// <summary>
        /// Returns "" both when nothing was added for the alignment and when Level is at or beyond
        /// the stored count. Example: after two Left headers, Level 0 and 1 return them and Level 2
        /// returns "".
        /// </summary>
        private string GetHeaderFooter(bool bHeader,HorizontalAlignment ha,int Level)
        {
            if(bHeader)
            {
                if(_htHeader.ContainsKey(ha))
                {
                    ArrayList al = (ArrayList)_htHeader[ha];

                    if(Level < al.Count)
                        return (string)al[Level];
                    else
                        return "";
                }
                else
                    return "";
            }
            else
            {
                if(_htFooter.ContainsKey(ha))
                {
                    ArrayList al = (ArrayList)_htFooter[ha];

                    if(Level < al.Count)
                        return (string)al[Level];
                    else
                        return "";
                    
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// Level 0 is the first header line added for that alignment.
        /// </summary>
        public string GetHeader(HorizontalAlignment ha,int Level)
        {
            return GetHeaderFooter(true,ha,Level);
        }

        public string GetFooter(HorizontalAlignment ha,int Level)
        {
            return GetHeaderFooter(false,ha,Level);
        }

        /// <summary>
        /// Lines accumulate in call order, so the order of AddHeader or AddFooter calls sets each
        /// line's Level. Duplicate text is appended again, not merged. Example: AddHeader("A",
        /// Center) then AddHeader("B", Center) gives Center levels 0="A" and 1="B".
        /// </summary>
        private void AddHeaderFooter(bool bHeader,string Text,HorizontalAlignment ha)
        {
            if(bHeader)
            {
                if(_htHeader.ContainsKey(ha))
                {
                    ((ArrayList)_htHeader[ha]).Add(Text);
                }
                else
                {
                    ArrayList al = new ArrayList();
                    al.Add(Text);
                    // First line for this alignment: creates its list so later adds take the
                    // append branch.
                    _htHeader.Add(ha,al); 
                }                
            }
            else
            {
                if(_htFooter.ContainsKey(ha))
                {
                    ((ArrayList)_htFooter[ha]).Add(Text);
                }
                else
                {
                    ArrayList al = new ArrayList();
                    al.Add(Text);
                    _htFooter.Add(ha,al);
                }
            }
        }

        /// <summary>
        /// Appends a footer line under the given alignment. Its Level is the number of footer lines
        /// already stored for that alignment.
        /// </summary>
        public void AddFooter(string sFooter,HorizontalAlignment ha)
        {
            AddHeaderFooter(false,sFooter,ha);
        }

        /// <summary>
        /// Appends a header line under the given alignment. Its Level is the number of header lines
        /// already stored for that alignment.
        /// </summary>
        public void AddHeader(string sHeader,HorizontalAlignment ha)
        {
            AddHeaderFooter(true,sHeader,ha);
        }
        #endregion
    }
}
