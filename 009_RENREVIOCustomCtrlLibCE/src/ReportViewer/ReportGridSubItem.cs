/*
 * Represents one cell of a report grid row: text plus its own text and back colors, drawn inside a
 * rectangle the row supplies, with padding, font and border pen taken from the grid. A cell can be
 * created without a grid and receive one when added to a row. It can also be loaded from a GSI XML
 * element.
 */
using System;
using System.Xml;
using System.Drawing;

namespace RENREVIO.CustomCtrlLibCE.ReportViewer
{
    public class ReportGridSubItem
    {
        #region Constructors
        public ReportGridSubItem(string text)
        {
            this._text = text;
        }

        internal ReportGridSubItem(ReportGrid grid, string text)
        {
            _grid = grid;
            _text = text;
        }
        #endregion

        #region Properties
        internal ReportGrid Grid
        {
            get { return _grid; }
            set { _grid = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set { 
                _textColor = value;
                // A new brush is built on each set, so painting always uses the current color.
                _foregroundBrush = new SolidBrush(_textColor);
            }
        }

        public Color BackColor
        {
            get { return _backColor; }
            set { 
                _backColor = value;
                _backgroundBrush = new SolidBrush(_backColor);
            }
        }
        #endregion

        #region Class Variables

        ReportGrid _grid;

        string _text = string.Empty;

        Brush _foregroundBrush = new SolidBrush(Color.Black);
        Color _textColor = Color.Black;

        Brush _backgroundBrush = new SolidBrush(Color.White);
        Color _backColor = Color.White;
        #endregion

        #region Methods
        internal void CustomPaint(Graphics g, int x, int y, int width, int height, StringFormat sf, bool embeddedLink)
        {
            Rectangle rb = new Rectangle(x, y, width, height);
            g.FillRectangle(_backgroundBrush, rb);

            // Text area inset by the grid's padding: with HPadding 2, VPadding 1 and a cell at
            // (10, 20) sized 50 by 18, the text rectangle is at (13, 20) sized 46 by 17.
            Rectangle rt = new Rectangle(x + 1 + _grid.HPadding, y - 1 + _grid.VPadding, width - _grid.HPadding * 2, height + 1 - _grid.VPadding * 2);
            g.DrawString(_text, embeddedLink ? _grid.EmbeddedItemFont : _grid.Font, embeddedLink ? _grid.EmbeddedItemBrush : _foregroundBrush, rt, sf);

            // The border is drawn last so the fill does not cover it.
            g.DrawRectangle(_grid.BorderPen, rb);         
        }

        internal bool LoadFromXml(XmlReader xmlReader)
        {
            bool success = true;
            try
            {
                // If the first node read is not GSI, nothing changes and the result is still true.
                if (xmlReader.Read() && xmlReader.Name == "GSI") 
                {
                    if (xmlReader.MoveToAttribute("Text"))
                        _text = xmlReader.ReadContentAsString();
                    else
                        _text = "";

                    // Colors are stored as ARGB integers; setting them through the properties
                    // rebuilds the brushes.
                    if (xmlReader.MoveToAttribute("BackColor"))
                        BackColor = Color.FromArgb(xmlReader.ReadContentAsInt());

                    if (xmlReader.MoveToAttribute("TextColor"))
                        TextColor = Color.FromArgb(xmlReader.ReadContentAsInt());
                }
            }
            catch (Exception)
            {
                success = false;
            }
            return success;
        }
        #endregion
    }
}
