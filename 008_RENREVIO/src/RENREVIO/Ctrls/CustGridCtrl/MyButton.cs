using System;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// A button placed in a grid cell; Item and SubItem are -1 until the grid assigns the cell.
    /// </summary>
    public class MyButton : Button
    {
        #region Private Members
        #region Locals
        private Int32 _nItem;
        private Int32 _nSubItem;
        /// <summary>
        /// This holds a shared reference, so changing ButtonProps also changes the ButtonProperties
        /// instance the sub item holds.
        /// </summary>
        private ButtonProperties _bp;

        #endregion Locals

        #endregion Private Members

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public MyButton() : base()
        {
            _nItem = -1;
            _nSubItem = -1;
        } 
        #endregion Constructor 

        #region Public Members
        #region Properties

        /// <summary>
        /// Gets or sets the SubItem that this button belongs to.
        /// </summary>
        public Int32 SubItem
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
        /// Gets or sets the Item that this button belongs to
        /// </summary>
        public Int32 Item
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

        /// <summary>
        /// Gets or sets the properties of the button
        /// </summary>
        public ButtonProperties ButtonProps
        {
            get
            {
                return _bp;
            }
            set
            {
                _bp = value;
            }
        } 

        #endregion Properties
        #endregion Public Members
    }
}
