/*
 * Holds one cell of an Item: its text, tag, colours, font, width and editability, plus a rectangle
 * stored for the viewer. Each constructor ties the cell to its owning Item and gives it a width of
 * 30 and the system control-text and window colours, while Font stays null until set. Index and
 * HighLighted reach back through the owner's SubItems collection. Highlighting one cell clears the
 * highlight on every sibling, so as long as highlights are set through this property each item has
 * at most one highlighted cell.
 */
using System;
using System.Drawing;

namespace RENREVIO.CustomCtrlLibCE.ItemViewer
{
    public class SubItem
    {
        Color _cBackColor;
        Color _cTextColor;
        object _tag;
        string _sText;
        Font _font;
        Item _owner;
        bool _bHighLighted = false;
        int _nWidth;
        Rectangle _recLocation;
        bool _bIsEditable = true;

        public SubItem(Item owner)
        {
            _owner = owner;
            _nWidth = 30;
            _cTextColor = SystemColors.ControlText;
            _cBackColor = SystemColors.Window;
        }

        public SubItem(Item owner, string Text)
        {
            _owner = owner;
            _sText = Text;
            _nWidth = 30;
            _cTextColor = SystemColors.ControlText;
            _cBackColor = SystemColors.Window;
        }

        public SubItem(Item owner, string Text, object Tag)
        {
            _owner = owner;
            _sText = Text;
            _tag = Tag;
            _nWidth = 30;
            _cTextColor = SystemColors.ControlText;
            _cBackColor = SystemColors.Window;
        }

        public Item Parent
        {
            get
            {
                return _owner;
            }
        }

        /// <summary>
        /// Internal bounds of the cell, set and read by other code in this assembly rather than
        /// computed here.
        /// </summary>
        internal Rectangle RecLocation
        {
            get
            {
                return _recLocation;
            }
            set
            {
                _recLocation = value;
            }
        }

        public int Index
        {
            get
            {
                if (Owner != null)
                {
                    return Owner.SubItems.IndexOf(this);
                }
                return -1;
            }
        }

        public int Width
        {
            get
            {
                return _nWidth;
            }
            set
            {
                _nWidth = value;
            }
        }

        public bool HighLighted
        {
            get
            {
                return _bHighLighted;
            }
            set
            {
                // Clearing every sibling first, this cell included, and then storing the new value
                // lets a true assignment end with only this cell highlighted. Assigning false
                // skips the loop and touches only this cell. The inner assignments pass false, so
                // they do not recurse further.
                if (value && Owner != null)
                {
                    for (int i = 0; i < Owner.SubItems.Count; i++)
                    {
                        Owner.SubItems[i].HighLighted = false;
                    }
                }
                _bHighLighted = value;
            }
        }

        public bool IsEditable
        {
            get
            {
                return _bIsEditable;
            }
            set
            {
                _bIsEditable = value;
            }
        }

        public Color BackColor
        {
            get
            {
                return _cBackColor;
            }
            set
            {
                _cBackColor = value;
            }
        }

        public Color TextColor
        {
            get
            {
                return _cTextColor;
            }
            set
            {
                _cTextColor = value;
            }
        }

        public object Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                _tag = value;
            }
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
        /// Same reference as Parent, but internal and writable, so code in this assembly can move
        /// the cell to another item.
        /// </summary>
        internal Item Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
            }
        }
    }
}
