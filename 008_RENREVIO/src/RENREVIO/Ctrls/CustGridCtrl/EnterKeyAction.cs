using System;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Enum of the args to be used. as effects when the user presses the Enter key
	/// in the custom grid control
	/// currently either moving down while in the same column or moving right
	///  while in the same row if possible are the effects implemented
	/// </summary>
	public enum EnterKeyAction
	{
		/// <summary>
		/// Move_Down is 0, so an unset EnterKeyAction moves down in the same column.
		/// </summary>
		Move_Down,
		Move_Right,
		Down_and_Home = Move_Down,
		/// <summary>
		/// Enter does not move
		/// </summary>
		None = 3,
		Return,
		EnterBeginsEdit,
		MoveDown = Move_Down,
		MOVE_TO_NEXT_ROW = Move_Down
	}
}
