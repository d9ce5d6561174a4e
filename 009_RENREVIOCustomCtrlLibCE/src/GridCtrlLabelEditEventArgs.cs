using System;

namespace RENREVIO.CustomCtrlLibCE
{
    /// <summary>
    /// EventArgs for the OnLabelEditEnded event fired by the SortableGrid class.
    /// </summary>
    public class GridCtrlLabelEditEventArgs : System.ComponentModel.CancelEventArgs
    {
        private bool _bIsChecked;
        /// <summary>
        /// Both indexes default to -1, but every constructor overwrites them.
        /// </summary>
        private int _item = -1;
        private int _subItem = -1;
        /// <summary>
        /// Starts empty rather than null, so Label is never null unless a handler assigns null.
        /// </summary>
        private string _text = "";

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="item">Row index where the edit control will be displayed.</param>
        /// <param name="subItem">Column index where the edit control will be displayed.</param>
        public GridCtrlLabelEditEventArgs( int item, int subItem )
            : base()
        {
            _item = item;
            _subItem = subItem;
        }

        /// <summary>
        /// Use this overload when the edit produced text.
        /// </summary>
        public GridCtrlLabelEditEventArgs( int item, int subItem, string text )
            : base()
        {
            _item = item;
            _subItem = subItem;
            _text = text;
        }

        /// <summary>
        /// Use this overload for checkbox cells; Label stays empty and only IsChecked carries the
        /// result.
        /// </summary>
        public GridCtrlLabelEditEventArgs( int item, int subItem, bool bIsChecked )
            : base()
        {
            _item = item;
            _subItem = subItem;
            _text = "";
            _bIsChecked = bIsChecked;
        }

        /// <summary>
        /// The label of the edited field.
        /// </summary>
        public string Label
        {
            get { return _text; }
            // Handlers may replace the text before it is applied.
            set { _text = value; }
        }

        /// <summary>
        /// Row index of the item being edited.
        /// </summary>
        public int Item
        {
            get { return _item; }
        }

        /// <summary>
        /// Column index of the subitem being edited.
        /// </summary>
        public int SubItem
        {
            get { return _subItem; }
        }

        /// <summary>
        /// Returns whether the value is currently checked or not.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return _bIsChecked;
            }
        }
    }
}
