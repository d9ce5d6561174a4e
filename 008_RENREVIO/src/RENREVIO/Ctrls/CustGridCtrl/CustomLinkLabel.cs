using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// Holds the colours and state for a link cell; it is not a control and only stores these
    /// values for the drawing code.
    /// </summary>
    public class CustomLinkLabel
    {
        #region Properties and Constructor

        /// <summary>
        /// When this is true the link is drawn with VisitedLinkColor in place of LinkColor.
        /// </summary>
        private Boolean _bLinkVisited = false;
        private LinkBehavior _LinkBehave;
        private Boolean _bLinkActive = false;
        private Color _colActiveColor = Color.Red;
        /// <summary>
        /// The defaults are red for active, dark grey for disabled, purple for visited and blue for
        /// normal.
        /// </summary>
        private Color _colDisabledColor = Color.FromArgb(96, 96, 96);
        private Color _colVisitedColor = Color.FromArgb(128, 0, 128);
        private Color _colLinkColor = Color.Blue;

        public CustomLinkLabel()
        {
        }

        /// <summary>
        /// Determines if the link has been visited already.  If so, the text
        /// will show up as the VisitedLinkColor instead of the LinkColor.
        /// </summary>
        public Boolean LinkVisited
        {
            get
            {
                return _bLinkVisited;
            }
            set
            {
                _bLinkVisited = value;
            }
        }

        /// <summary>
        /// The normal color of the link text
        /// </summary>
        public Color LinkColor
        {
            get
            {
                return _colLinkColor;
            }
            set
            {
                _colLinkColor = value;
            }
        }

        /// <summary>
        /// The link color to be when the link has been visited
        /// </summary>
        public Color VisitedLinkColor
        {
            get
            {
                return _colVisitedColor;
            }
            set
            {
                _colVisitedColor = value;
            }
        }

        /// <summary>
        /// The link color to be used when the link is disbaled
        /// </summary>
        public Color DisabledLinkColor
        {
            get
            {
                return _colDisabledColor;
            }
            set
            {
                _colDisabledColor = value;
            }
        }

        /// <summary>
        /// The link color to be used when the link is active
        /// </summary>
        public Color ActiveLinkColor
        {
            get
            {
                return _colActiveColor;
            }
            set
            {
                _colActiveColor = value;
            }
        }

        /// <summary>
        /// Determines how the line should act under normal circumstances
        /// </summary>
        private LinkBehavior LinkBehavior
        {
            get
            {
                return _LinkBehave;
            }
            set
            {
                _LinkBehave = value;
            }
        }
        
        /// <summary>
        /// Sets the method to determine if the link is currently active
        /// </summary>
        internal Boolean IsLinkActive
        {
            get
            {
                return _bLinkActive;
            }
            set
            {
                _bLinkActive = value;
            }
        }
        #endregion

    }
}
