using System.Drawing;
using System.ComponentModel;
namespace RENREVIO.Ctrls.CustToolTips
{
	/// <summary>
	/// Represents the event arguments passed to the handler of the ToolTipDisplayEventArgs event. 
	/// This class contains the tool tip text, the Location of the mouse pointer and th elocation of 
	/// where the tooltip should be shown. <br></br>
    /// Instantiate the tooltip the method(where toolTip1 is the tooltip object):<br></br>
    /// toolTip1.ShowToolTip(e.ToolTip,e.MouseLocation);
    /// </summary>		
	public class ToolTipDisplayEventArgs : CancelEventArgs {
		
		/// <summary>
		/// The mouse location is stored exactly as given, with no coordinate conversion.
		/// </summary>
		private Point _ptMouseLocation;
		private string _sToolTip;
        private RENREVIO.Ctrls.CustGridCtrl.ItemType _IT;
		/// <summary>
		/// Because this derives from CancelEventArgs, a handler can set Cancel to stop the display.
		/// Cancel starts as false.
		/// </summary>
		public ToolTipDisplayEventArgs(Point MouseLocation, string sToolTip, RENREVIO.Ctrls.CustGridCtrl.ItemType IT) {
			_ptMouseLocation = MouseLocation;
			_sToolTip = sToolTip;
            _IT = IT;
		}
		

		#region Public Properties
        /// <summary>
        /// Gets The Itemtype where the tooltip text should be shown 
        /// </summary>
		public RENREVIO.Ctrls.CustGridCtrl.ItemType ItemType {
			get {
				return _IT;
			}
		}
        /// <summary>
        /// Gets the point, the MouseLocation at the time of tooltip display
        /// </summary>
		public Point MouseLocation {
			get {
				return _ptMouseLocation;
			}
		}
        /// <summary>
        /// Gets or sets the tool tip text for the tool tip display
        /// </summary>
		public string ToolTip {
			get {
				return _sToolTip;
			}
			set {
				// Handlers may replace the text shown for this item.
				_sToolTip = value;
			}
		}

		
		#endregion
		
	} //public class ToolTipDisplayEventArgs : CancelEventArgs 
} // namespace RENREVIO.Ctrls.CustToolTips
