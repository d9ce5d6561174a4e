using System;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// Subclassed CheckBox object that stores information about the Item and SubItem index
    /// of the form subItem.
    /// </summary>
    public class MyCheckBox_2 : CheckBox
    {
        #region Locals
        /// <summary>
        /// A value of -1 means no cell is assigned, and the parameterless constructor leaves both
        /// values at -1.
        /// </summary>
        private Int32 _nItem = -1;
        private Int32 _nSubItem = -1;

        #endregion Locals

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public MyCheckBox_2()
            : base()
        { }

        /// <summary>
        /// Constructor that takes in the Item # and Subitem #
        /// </summary>
        /// <param name="nItem">Desired grid item number</param>
        /// <param name="nSubItem">Desired grid item sub-item number</param>
        public MyCheckBox_2(Int32 nItem, Int32 nSubItem)
        {
            _nItem = nItem;
            _nSubItem = nSubItem;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// These internal setters let the grid move the check box to another cell, while the public
        /// Item and SubItem stay read-only.
        /// </summary>
        internal Int32 in_Item
        {
            get
            {
                return _nItem;
            }
            set
            {
                _nItem = value;
            }
        }
        internal Int32 in_SubItem
        {
            get
            {
                return _nSubItem;
            }
            set
            {
                _nSubItem = value;
            }
        }

        /// <summary>
        /// Gets the Item that the button belongs to
        /// </summary>
        public Int32 Item { get { return _nItem; } }
        /// <summary>
        /// Gets the SubItem that the button belongs to
        /// </summary>
        public Int32 SubItem { get { return _nSubItem; } }
        #endregion Properites
    }
}
