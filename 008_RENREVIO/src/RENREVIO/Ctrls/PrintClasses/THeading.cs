/*
 * Describes one heading cell of a printed table: text spanning a range of table columns, with its
 * own font, background color and horizontal alignment. Every constructor runs Initialize first, so
 * any value it does not set falls back to a default. The copy constructor then overwrites every
 * field from another heading.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.PrintClasses
{
	public class THeading
    {
        private string _text;
        private Font _font;
        private Color _backgroundColor;
        private int _beginColumn;       //column index of the table
        private int _endColumn;         //column index of the table
        private HorizontalAlignment _align;

        public THeading() { Initialize(); }
        /// <summary>
        /// Only the text and the column range are set here; the font, color and alignment keep the
        /// Initialize defaults.
        /// </summary>
        public THeading(string text, int beginningColumn, int endingColumn)
        {
            Initialize();
            _text = text;
            _beginColumn = beginningColumn;
            _endColumn = endingColumn;
        }
        /// <summary>
        /// Font is a reference type, so the copy shares the same Font object as the source heading
        /// rather than a new one.
        /// </summary>
        public THeading(THeading heading)
        {
            Initialize();
            _beginColumn = heading.BeginningColumnIndex;
            _endColumn = heading.EndingColumnIndex;
            _font = heading.Font;
            _backgroundColor = heading.BackgroundColor;
            _text = heading.Text;
            _align = heading.HorizontalAlignment;
        }
        private void Initialize()
        {
            // -1 in both indexes marks a column range that has not been assigned yet.
            _beginColumn = -1;
            _endColumn = -1;
            _font = new Font("Arial", 10);
            _backgroundColor = Color.LightGray;
            _align = HorizontalAlignment.Left;
        }

        public HorizontalAlignment HorizontalAlignment
        {
            get { return _align; }
            set { _align = value; }
        }
        public int BeginningColumnIndex
        {
            get { return _beginColumn; }
            set { _beginColumn = value; }
        }
        public int EndingColumnIndex
        {
            get { return _endColumn; }
            set { _endColumn = value; }
        }
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; }
        }
        public Font Font
        {
            get { return _font; }
            set { _font = value; }
        }
	}
}
