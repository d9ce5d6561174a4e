/*
 * Holds one item's display text, an arbitrary tag object and a font that the item owns. Each item
 * creates its own Arial 10 font, which is released when it is replaced or when Dispose is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.CustomCtrlLibCE
{
    public class BSItem: IDisposable
    {
        private string _sText;
        private object _oTag;
        private Font _font = new Font("Arial", 10, FontStyle.Regular);
        public BSItem()
        {
        }
        public BSItem(string sText)
        {
            _sText = sText;
        }
        public BSItem(string sText, object oTag)
        {
            _sText = sText;
            _oTag = oTag;
        }
        public string Text
        {
            get
            {
                return _sText;
            }
            set
            {
                _sText = value;
            }
        }
        public object Tag
        {
            get
            {
                return _oTag;
            }
            set
            {
                _oTag = value;
            }
        }

        public Font Font
        {
            get
            {
                return _font;
            }
            set
            {
                // Replacing the font disposes the previous one, so a font assigned here must not
                // be shared with other items or controls.
                if (_font != null)
                    _font.Dispose();
                _font = value;
            }
        }

        public void Dispose()
        {
            if (_font != null)
                _font.Dispose();
        }
    }
}
