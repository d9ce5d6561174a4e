/*
 * Carries the BSItem of a clicked button to ButtonClicked handlers.
 */
namespace RENREVIO.CustomCtrlLibCE
{
	public class  BSEventArgs
	{
		private BSItem _item = null;

		public BSEventArgs(BSItem item)
		{
			_item = item;
		}

		public BSItem Item
		{
			get
			{
				return _item;
			}
		}
	}
}
