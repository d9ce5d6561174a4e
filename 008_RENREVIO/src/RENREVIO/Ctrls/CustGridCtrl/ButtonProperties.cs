using System;
using System.Drawing;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// Holds the drawing settings for a sub item's button, and keeps the button text in step with
    /// the owner's ItemButton control.
    /// </summary>
    public class ButtonProperties
    {
        #region Private Members

        private ButtonDockStyle _buttDock;
        private Decimal _dFillPercent;
        private String _sButtonText;
        private Boolean _bDisplayed;
        private GridSubItem _owner;

        private Single _FontSize;
        private String _sFontFamily;
        private FontStyle _FontStyle;

        #endregion Private Members

        #region Constructors

        /// <summary>
        /// The defaults are Fill docking at 100 percent, no text and not displayed, using an 8.25
        /// pt regular font.
        /// </summary>
        public ButtonProperties(GridSubItem owner)
        {
            _sButtonText = "";
            _buttDock = ButtonDockStyle.Fill;
            _dFillPercent = 100;
            _bDisplayed = false;
            _owner = owner;
            _FontSize = 8.25F;
            _sFontFamily = "Microsoft San Sarif";
            _FontStyle = FontStyle.Regular;
        }
        #endregion Constructors

        #region Properties 

        /// <summary>
        /// Flag to determine if the button should be displayed.  This will happen in the
        /// drawing routines
        /// </summary>
        internal Boolean ButtonDisplayed
        {
            get
            {
                return _bDisplayed;
            }
            set
            {
                _bDisplayed = value;
            }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Override of the ToString method
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return _sButtonText;
        }

        #endregion Public Methods

        #region Publci Properties

        /// <summary>
        /// Gets or sets the button dock styles.  Right, left or center.  If this is changed, then
        /// the FillPercent property should be changed as well. If options are not chosen correctly
        /// then there could be constructions of the cell.
        /// 
        /// -- FillPercent = 100% if ButtonDockStyles is Fill
        /// -- FillPercent = 25% if Left or Right
        /// -- FillPercent = 50% if Center
        /// </summary>
        public ButtonDockStyle ButtonDockStyle
        {
            get
            {
                return _buttDock;
            }
            set
            {
                // Setting the dock style always resets FillPercent to 50 for Center, 25 for Left
                // or Right and 100 for Fill, so FillPercent must be set after ButtonDockStyle.
                if (value == ButtonDockStyle.Center)
                    _dFillPercent = 50;
                else if ((value == ButtonDockStyle.Left) || (value == ButtonDockStyle.Right))
                    _dFillPercent = 25;
                else if (value == ButtonDockStyle.Fill)
                    _dFillPercent = 100;

                _buttDock = value;
            }
        }

        /// <summary>
        /// Gets or sets the fill percent to fill when drawing the button
        /// </summary>
        public Decimal FillPercent
        {
            get
            {
                return _dFillPercent;
            }
            set
            {
                // With Fill docking any value given is forced to 100; for example, setting 40
                // while docked Fill still stores 100.
                if (_buttDock == ButtonDockStyle.Fill)
                    value = 100;

                _dFillPercent = value;
            }
        }

        /// <summary>
        /// If this property is not set, then the toolTip that is relative to the 
        /// buttons can be displayed incorrectly.
        /// 
        /// ie. In the OnPaint of the button, add a call to: 
        ///  gsi.ButtonProps.ButtonText = Text;
        /// 
        /// Gets or sets the text that the button will have.
        /// </summary>
        public String ButtonText
        {
            get
            {
                // Null is turned into an empty string so that ToString and tooltip code never get
                // null back.
                if (_sButtonText == null) // this will prevent any null exceptions being thrown
                    _sButtonText = "";

                // When a live button control exists its Text wins over the cached value, and the
                // cache is refreshed from it.
                if ((_owner.IsButton) && (_owner.ItemButton != null))
                {
                    _sButtonText = _owner.ItemButton.Text;
                    return _owner.ItemButton.Text;
                }
                
                return _sButtonText;

            }
            set
            {
                // Writes through to the live button so that the cached text and the control cannot
                // drift apart.
                if ((_owner.IsButton) && (_owner.ItemButton != null))
                {
                    _owner.ItemButton.Text = value;
                }

                _sButtonText = value;
            }
        }

        /// <summary>
        /// Gets or sets the font that the text on the button will be
        /// </summary>
        public String FontFamily
        {
            get
            {
                return _sFontFamily;
            }
            set
            {
                _sFontFamily = value;
            }
        }

        /// <summary>
        /// Gets or sets the font size that the text on the button will be
        /// </summary>
        public Single FontSize
        {
            get
            {
                return _FontSize;
            }
            set
            {
                _FontSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the font style that the text on the button will be
        /// </summary>
        public FontStyle FontStyle
        {
            get
            {
                return _FontStyle;
            }
            set
            {
                _FontStyle = value;
            }
        }
        #endregion Publci Properties
    }
}
