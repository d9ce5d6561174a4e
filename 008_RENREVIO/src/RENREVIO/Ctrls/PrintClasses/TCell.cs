using System.Drawing;

namespace RENREVIO.Ctrls.PrintClasses
{
    /// <summary>
    /// Cell for the table.
    /// </summary>
    public class TCell
    {
        /// <summary>
        /// The default width of a cell.
        /// </summary>
        private const int DEFAULT_WIDTH = 50;
		/// <summary>
		/// The default height of a cell.
		/// </summary>
		private const int DEFAULT_HEIGHT = 20;

        /// <summary>
        /// The initial text in the cell.
        /// </summary>
        private string _text;

        /// <summary>
        /// The color of text.
        /// </summary>
        private Color _textColor;

        /// <summary>
        /// The text color has changed.
        /// </summary>
        private bool _textColorChanged;

        /// <summary>
        /// The background color.
        /// </summary>
        private Color _backgroundColor;

        /// <summary>
        /// The background color has changed.
        /// </summary>
        private bool _backgroundColorChanged;

        /// <summary>
        /// The font for this cell.
        /// </summary>
        private Font _font;

        /// <summary>
        /// The font has changed.
        /// </summary>
        private bool _fontChanged;

        /// <summary>
        /// The horizontal justification.
        /// </summary>
        private System.Windows.Forms.HorizontalAlignment _hJustification;

        /// <summary>
        /// The border width to the top.
        /// </summary>
        private float _fBorderTop;
        /// <summary>
        /// The border width to the bottom.
        /// </summary>
        private float _fBorderBottom;
        /// <summary>
        /// The border width to the left.
        /// </summary>
        private float _fBorderLeft;
        /// <summary>
        /// The border width to the right.
        /// </summary>
        private float _fBorderRight;

        /// <summary>
        /// The location of the cell.
        /// </summary>
        private PointF _location;
        /// <summary>
        /// The size of the cell.
        /// </summary>
        private SizeF _size;

        /// <summary>
        /// The default construcor
        /// </summary>
        public TCell()
        {
            // Text stays null until set, and the borders and location keep their zero defaults,
            // because Initialize does not touch them.
            Initialize();
        }

        /// <summary>
        /// The constructor with a text.
        /// </summary>
        /// <param name="text">the text for the cell.</param>
        public TCell(string text)
        {
            Initialize();
            _text = text;
        }

        /// <summary>
        /// This copy contructor allow to copy a cell.
        /// </summary>
        /// <param name="cell">the cell to copy</param>
        public TCell(TCell cell)
        {
            // Every field is overwritten below, including the changed flags. The copy therefore
            // keeps the source's record of which values were explicitly set.
            Initialize();

            // Duplicate information only.
            // Remainder of data is set when printing.
            _text = cell.Text;
            _textColor = cell.TextColor;
            _textColorChanged = cell.TextColorChanged;
            // Font is a reference type, so the copy shares the same Font object as the source cell
            // rather than getting its own.
            _font = cell.Font;
            _fontChanged = cell.FontChanged;
            _backgroundColor = cell.BackgroundColor;
            _backgroundColorChanged = cell.BackgroundColorChanged;
            _size = cell.SizeF;
            _location = cell.Location;
            _hJustification = cell.HorizontalAlignment;
            _fBorderTop = cell.BorderTop;
            _fBorderBottom = cell.BorderBottom;
            _fBorderLeft = cell.BorderLeft;
            _fBorderRight = cell.BorderRight;
        }


        /// <summary>
        /// Initialize the cell.
        /// </summary>
        private void Initialize()
        {
            _textColor = Color.Black;
            // The changed flags start false so that only a later property set marks a value as
            // chosen by the caller.
            _textColorChanged = false;
            _font = new Font("Arial", 10.0F);
            _fontChanged = false;
            // Color.Empty is the default background, distinct from any real colour.
            // BackgroundColorChanged tells an explicit choice apart from this default.
            _backgroundColor = Color.Empty;
            _backgroundColorChanged = false;
            // The int Size converts to SizeF, giving 50 x 20.
            _size = new Size(DEFAULT_WIDTH, DEFAULT_HEIGHT);
            _hJustification = System.Windows.Forms.HorizontalAlignment.Left;
        }

        /// <summary>
        /// Get or set the horizontal alignment of the cell.
        /// </summary>
        public System.Windows.Forms.HorizontalAlignment HorizontalAlignment
        {
            get { return _hJustification; }
            set { _hJustification = value; }
        }

        /// <summary>
        /// Get or set the text of the cell.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Get or set the text color.
        /// </summary>
        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                // The flag is raised on every set, even when the new colour equals the old one.
                _textColor = value;
                _textColorChanged = true;
            }
        }

        /// <summary>
        /// Get the information about if the text color has beed changed.
        /// </summary>
        public bool TextColorChanged
        {
            get { return _textColorChanged; }
            set { _textColorChanged = value; }
        }

        /// <summary>
        /// Get or set the background color.
        /// </summary>
        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set
            {
                // Setting the colour back to Color.Empty still leaves the changed flag true.
                _backgroundColor = value;
                _backgroundColorChanged = true;
            }
        }

        /// <summary>
        /// Get or set the information about if the background color has been changed.
        /// </summary>
        internal bool BackgroundColorChanged
        {
            get { return _backgroundColorChanged; }
            set { _backgroundColorChanged = value; }
        }

        /// <summary>
        /// Get or set the font.
        /// </summary>
        public Font Font
        {
            get { return _font; }
            set
            {
                // The flag is raised on every set, even when the same Font object is assigned
                // again.
                _font = value;
                _fontChanged = true;
            }
        }

        /// <summary>
        /// Get or set the information about if the font has been changed.
        /// </summary>
        internal bool FontChanged
        {
            get { return _fontChanged; }
            set { _fontChanged = value; }
        }

        /// <summary>
        /// Get or set the location.
        /// </summary>
        internal PointF Location
        {
            get { return _location; }
            set { _location = value; }
        }

        /// <summary>
        /// Get the size.
        /// </summary>
        internal SizeF SizeF
        {
            // The size can only be read here. Only the height can change after construction,
            // through Height.
            get { return _size; }
        }

        /// <summary>
        /// Get the width.
        /// </summary>
        internal float Width
        {
            get { return _size.Width; }
        }
        /// <summary>
        /// Get and set the height.
        /// </summary>
        internal float Height
        {
            get{return _size.Height;}
            // _size is a struct field, so this changes its Height in place. The width is kept, for
            // example 50 x 20 becomes 50 x 35.
            set { _size.Height = value; }
        }

        /// <summary>
        /// Get or set the widht of the top border.
        /// </summary>
        public float BorderTop
        {
            get { return _fBorderTop; }
            set { _fBorderTop = value; }
        }
        /// <summary>
        /// Get or set the widht of the bottom border.
        /// </summary>
        public float BorderBottom
        {
            get { return _fBorderBottom; }
            set { _fBorderBottom = value; }
        }
        /// <summary>
        /// Get or set the widht of the left border.
        /// </summary>
        public float BorderLeft
        {
            get { return _fBorderLeft; }
            set { _fBorderLeft = value; }
        }
        /// <summary>
        /// Get or set the widht of the right border.
        /// </summary>
        public float BorderRight
        {
            get { return _fBorderRight; }
            set { _fBorderRight = value; }
        }

    }
}
