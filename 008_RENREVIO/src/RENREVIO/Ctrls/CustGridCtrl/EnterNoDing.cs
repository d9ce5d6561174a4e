using System.Windows.Forms;
namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// prototype for function (which does not return a value and has one Keys argument) 
	/// which is called so that Enter key is consumed by the GridCtrl
	/// </summary>
	public delegate void EnterNoDing( Keys keyCode );
}
