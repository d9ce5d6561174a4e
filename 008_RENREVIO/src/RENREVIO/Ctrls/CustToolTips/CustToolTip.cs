using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustToolTips
{
	//Class to show the ToolTip through Win32 APIs
	public class CustToolTip
	{
        #region Constants
        private const int WS_EX_TOPMOST = 8;
        private const string TOOLTIPS_CLASS = "tooltips_class32";
        private const int TTS_NOPREFIX = 2;
        private const int TTS_ALWAYSTIP = 1;
        private const uint CW_USEDEFAULT = 2147483648u;
        private const int TTF_TRACK = 32;
        private const int WM_USER = 1024;
        /// <summary>
        /// These message IDs are WM_USER offsets, for example 1074 = 1024 + 50 and 1041 = 1024 +
        /// 17.
        /// </summary>
        private const int TTM_ADDTOOL = 1074;
        private const int TTM_TRACKPOSITION = 1042;
        private const int TTM_TRACKACTIVATE = 1041;
        private const int TTM_SETMAXTIPWIDTH = 1048;
        #endregion

        #region Fields
        /// <summary>
        /// Kept as a field because HideToolTip sends this same TOOLINFO to name the tool it turns
        /// off.
        /// </summary>
        private NativeMethods.TOOLINFO _ti;
		private IntPtr _hwndTT;

		private bool _bVisible;
		private string _sText = "";
		
        
        // So we may set the position off TT at MouseEvents
        private Point _ptLocation = new Point(0, 0);

        // Tooltip width
        private int _toolTipWidth = -1; 
        #endregion

		/// <summary>
		/// Until Location is set, ShowToolTip() on this instance shows at (0, 0) with the default
		/// width.
		/// </summary>
		public CustToolTip() { }
         /// <summary>
        /// Instantiates new default instance of Tooltip Class with the the specifed text
        /// </summary>
        /// <param name="text">Text to show in tooltip</param>
		public CustToolTip(string text) {
			Text = text;
		}

		#region ShowToolTip Methods
		/// <summary>
        /// Start showing the tooltip at the specified location and with specified caption
        /// </summary>
        /// <param name="sToolTipText">Tooltip Text</param>
        /// <param name="ptLocation">Location where tooltip should be shown</param>
		public void ShowToolTip(string sToolTipText, Point ptLocation) {
			
			int defaultPos = int.MaxValue;

            // Extended style 8 keeps the tooltip above other windows, and style 3 is TTS_ALWAYSTIP
            // | TTS_NOPREFIX (1 | 2). Each call destroys the previous window and creates a new one.
            if (_hwndTT != IntPtr.Zero)
            {
                NativeMethods.DestroyWindow(_hwndTT);
            }
            _hwndTT = NativeMethods.CreateWindowEx(8, //WS_EX_TOPMOST
                                                "tooltips_class32",
                                                null,
                                                (3),  // TTS_ALWAYSTIP | TTS_NOPREFIX
                                                defaultPos,
                                                defaultPos,
                                                defaultPos,
                                                defaultPos,
                                                IntPtr.Zero,
                                                IntPtr.Zero,
                                                IntPtr.Zero,
                                                IntPtr.Zero);

            //Registering Tooltip with ToolInfo structure
            _ti = new NativeMethods.TOOLINFO(32);  //TTF_TRACK
            // TTF_TRACK (32) makes this a tracking tool: it shows only when TTM_TRACKACTIVATE is
            // sent and appears where TTM_TRACKPOSITION puts it.
            _ti.text = sToolTipText;

            // The tool must be added before the width, position and activate messages, which act
            // on a registered tool.
            NativeMethods.SendMessage(_hwndTT,
                        1024 + 50, // (TTM_ADDTOOL = WM_USER + 50)
                        0,
                        ref _ti);

            //If ToolTip width should be changed
            // 1048 =  TTM_SETMAXTIPWIDTH = WM_USER + 24
            if (this._toolTipWidth != -1)
            {
                // -1 means the default width. Any other value is a pixel limit, and longer text
                // wraps onto more lines.
                NativeMethods.SendMessage(_hwndTT,
                                            1048,  // TTM_SETMAXTIPWIDTH
                                            0,
                                            this._toolTipWidth);
            }

            // 1042 = WM_USER + 18 = TTM_TRACKPOSITION 
            NativeMethods.SendMessage(_hwndTT,
                        1024 + 18, // WM_USER + 18 = TTM_TRACKPOSITION  
                        0,
                        NativeMethods.MakeLong(ptLocation.X, ptLocation.Y));

            // Turning TT on at last
            // 1041 = WM_USER + 17 = TTM_TRACKACTIVATE     
            NativeMethods.SendMessage(_hwndTT,
                        1024 + 17,  // WM_USER + 17 = TTM_TRACKACTIVATE                                   
                        1,  // set to TRUE to activate tooltip, false to deactivate                                   
                        ref _ti);   // tooltip identifier
            // This flag tracks only the calls made here. It is never read back from the window.
            _bVisible = true;
		}
		/// <summary>
        /// Starts showing the tooltip message at the last set Location position
        /// </summary>
        public void ShowToolTip() {
			ShowToolTip(Text, Location);
		}
		public void ShowToolTip(string text) {
			// The text passed in is used once and is not stored. Text stays unchanged.
			ShowToolTip(text, Location);
		}
		public void ShowToolTip(Point ptLocation) {
			// The point passed in is used once and is not stored. Location stays unchanged.
			ShowToolTip(Text, ptLocation);
		}
		#endregion

		#region HideToolTip Methods
		/// <summary>
		/// Starts hiding the tooltip message
		/// </summary>
		public void HideToolTip() {
			// 1041 = WM_USER + 17 = TTM_TRACKACTIVATE 
            NativeMethods.SendMessage(_hwndTT, 
                                        1024+17,  // TTM_TRACKACTIVATE 
                                        0,
                                        ref _ti);
			// The window is only deactivated, not destroyed.
			_bVisible = false;
		}
		#endregion

		#region Public Properties
		/// <summary>
        ///  Gets or sets tooltip width
        /// </summary>
		public int ToolTipWidth {
			get {
			    return(_toolTipWidth);
			}
			set {
			    // The new width takes effect only on the next ShowToolTip call.
			    _toolTipWidth = value;
			}
        }
        /// <summary>
        ///  Gets the visibility status of tooltip
        /// </summary>
		public bool ToolTipVisible {
			get { return _bVisible; }
		}
        /// <summary>
        ///  Gets or sets tooltip Text
        /// </summary>
		public string Text {
			get { return _sText; }
			set { _sText = value; } 
		}
        /// <summary>
        ///  Gets or sets tooltip Location
        ///  Used to locatin TT beneath the mouse while displayig on MouseMove
        /// </summary>
		public Point Location {
			get { return _ptLocation; }
			set { _ptLocation = value; } 
		}
		#endregion
	} // public class CustToolTip
} // namespace RENREVIO.Ctrls.CustToolTips
