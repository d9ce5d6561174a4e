#region Using

using System;
using System.ComponentModel;

#endregion

namespace RENREVIO.Ctrls.CustGridCtrl {
	/// <summary>
	/// Action that can be taken when the conditions of a GridTrigger is met
	/// </summary>
	public enum ActionType {
		/// <summary>
		/// The Description text is the display name; the numbers follow declaration order starting
		/// at 0.
		/// </summary>
		[Description("Show")]
		Show = 0,
		[Description("Hide")]
		Hide,
		[Description("Background color")]
		BackColor,
		[Description("Text color")]
		ForeColor,
		[Description("Text font")]
		Font
	}
}
