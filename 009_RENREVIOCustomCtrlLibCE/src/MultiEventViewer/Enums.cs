/*
 * Lists the Enter-key move directions and item editor kinds; EditBox equals TextBox.
 */
namespace RENREVIO.CustomCtrlLibCE.MultiEventViewer
{
	public enum EnterKeyAction
	{
		Move_Down = 0,
		Move_Right = 1
	}

	public enum ItemType
	{
		TextBox = 0,
		EditBox = TextBox,
		CheckBox = 1,
		ComboBox = 2
	}		
}
