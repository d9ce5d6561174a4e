using System.Drawing;
using System.Drawing.Printing;
using System.Collections;

namespace RENREVIO.Ctrls.PrintClasses
{
	/// <summary>
	/// The page class
	/// </summary>
	public class Page
	{
		
		#region Fields (11) 

		private	bool _landscape,_printed;
		private Border _border;
		private Font _font;
		private Logo _logo;
		private Margins _margins;
		private Mode _mode;
		private Size _size;
		private ArrayList _footers,_headings, _items;
		
		#endregion // Fields 

		#region Constructors 

		/// <summary>
		/// The constructor
		/// </summary>
		public Page()
		{
			Initialize();
		}

        /// <summary>
        /// The copy constructor
        /// </summary>
        public Page(Page page)
        {
            // Initialize creates the heading, footer and item lists, which must exist before the
            // copies below are added.
            Initialize();
            _mode = page.Mode;
            _border = page.Border;
            // Font and Margins are reference types, so the new page shares these instances with
            // the source page.
            _font = page.Font;
            _printed = page.Printed;
            _margins = page.Margins;
            _landscape = page.Landscape;
            _size = page._size;
            _logo = page.Logo;

            // Headings, footers and items are copied one by one, so edits to either page's lists
            // leave the other untouched.
            foreach (PageHeading heading in page.Headings)
                _headings.Add(new PageHeading(heading));
            foreach (PageFooter footer in page.Footers)
                _footers.Add(new PageFooter(footer));
            foreach (PageItem item in page.Items)
                _items.Add(new PageItem(item));
        }
		#endregion // Constructors 
		#region Methods (1) 

		// Private Methods (1) 

		private void Initialize()
		{
			_mode = Mode.Flow;
			_items = new ArrayList();
			_border = Border.None;
			_margins = new Margins(50,50,50,50);
			_landscape = false;
			// _size always holds the portrait dimensions; Width, Height and Size swap them
			// whenever Landscape is true.
			_size = new Size(750,1000);
			_font = new Font("Arial",10);
			_headings = new ArrayList();
			_footers = new ArrayList();
			_logo = null;
			_printed = false;
		}

		#endregion // Methods 
		#region Properties (13) 

		/// <summary>
		/// Gets or sets the logo.
		/// </summary>
		/// <value>The logo.</value>
		public Logo Logo
		{
			get {return _logo;}
			set {_logo = value;}
		}

		internal ArrayList Footers
		{
			get {return _footers;}
		}
		internal ArrayList Headings
		{
			get {return _headings;}
		}
		/// <summary>
		///  The width of the page
		/// </summary>
		public int Width
		{
			get
			{
				// Example: with the default 750 x 1000 size and Landscape true, Width returns 1000
				// and Height 750.
				if (Landscape)
					return _size.Height;
				return _size.Width;
			}
			set 
			{
				// Writes the stored field that is the width in the current orientation, so after
				// Landscape is switched off the value reads back as the height.
				if (Landscape)
					_size.Height = value;
				else
					_size.Width = value; 
			}
		}
		/// <summary>
		///  The height of the page
		/// </summary>
		public int Height
		{
			get
			{
				if (Landscape)
					return _size.Width;
				return _size.Height;
			}
			set 
			{
				if (Landscape)
					_size.Width = value;
				else
					_size.Height = value; 
			}
		}
		/// <summary>
		/// The size of the page
		/// </summary>
		public Size Size
		{
			get 
			{
				if (Landscape)
					return new Size(_size.Height,_size.Width);
				return _size;
			}
			set 
			{ 
				// Swapped back so _size stays in portrait form: 1000 x 750 set in landscape is
				// stored as 750 x 1000.
				if (Landscape)
					_size = new Size(value.Height,value.Width);
				else
					_size = value;
			}
		}
		/// <summary>
		/// Indicates if the page is in landscape mode
		/// </summary>
		public bool Landscape
		{
			get { return _landscape;}
			// Only changes how the stored size is read; no dimension is rewritten.
			set {_landscape = value;}
		}
		/// <summary>
		/// The margins of the page
		/// </summary>
		public Margins Margins
		{
			get {return _margins;}
			set {_margins = value;}
		}
		/// <summary>
		/// The font of the page
		/// </summary>
		public Font Font
		{
			// Has no setter; the font comes from Initialize or from the copied page.
			get {return _font;}
		}
		/// <summary>
		/// The border of the page
		/// </summary>
		public Border Border
		{
			get {return _border;}
			set {_border = value;}
		}
		/// <summary>
		/// The page mode
		/// </summary>
		public Mode Mode
		{
			get {return _mode;}
			set {_mode = value;}
		}
		/// <summary>
		/// The items collection
		/// </summary>
		public ArrayList Items
		{
			get {return _items;}
		}
		/// <summary>
		/// Indicates if the page has been printed
		/// </summary>
		internal bool Printed
		{
			get {return _printed;}
			set {_printed = value;}
		}

		#endregion

        #region Public methods

        /// <summary>
        /// Add graph to items
        /// </summary>
        /// <param name="graph">graph</param>
        public void AddGraph(Graph graph)
        {
            // The graph is copied before wrapping, so later changes to the caller's object do not
            // reach this page.
            _items.Add(new PageItem(new Graph(graph), PageItem.ItemType.Graph));
        }

        /// <summary>
        /// Add table to items
        /// </summary>
        /// <param name="table">table</param>
        public void AddTable(Table table)
        {
            _items.Add(new PageItem(new Table(table), PageItem.ItemType.Table));
        }

        /// <summary>
        /// Add text to items
        /// </summary>
        /// <param name="text">text</param>
        public void AddText(Text text)
        {
            _items.Add(new PageItem(new Text(text), PageItem.ItemType.Text));
        }

        /// <summary>
        /// Add heading to headings
        /// </summary>
        /// <param name="heading">heading</param>
        public void AddHeading(PageHeading heading)
        {
            _headings.Add(new PageHeading(heading)); 
        }

        /// <summary>
        /// Add fooder to footers
        /// </summary>
        /// <param name="footer">footer</param>
        public void AddFooter(PageFooter footer)
        {
            _footers.Add(new PageFooter(footer)); 
        }

        #endregion
    }
}
