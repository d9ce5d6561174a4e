/*
 * Carries the HSpinItem shown on the middle button when HSpinCtrl raises ItemClicked.
 */
namespace RENREVIO.CustomCtrlLibCE
{
	public class HSpinItemClickEventArgs
	{
		private HSpinItem _hsItem;

        public HSpinItemClickEventArgs(HSpinItem hsItem)
		{
			_hsItem = hsItem;
		}

		public HSpinItem Item
		{
			get { return _hsItem; }
		}

	}
}
