namespace RENREVIO.CustomCtrlLibCE
{
	/// <summary>
	/// One entry of an HSpinCtrl: the text shown on the centre button and a user tag.
	/// </summary>
	public class HSpinItem
	{
		private string _sText;
		private object _oTag;

		public HSpinItem(string sText)
		{
			_sText = sText;
		}

		public HSpinItem(string sText, object oTag)
		{
			_sText = sText;
			_oTag = oTag;
		}

		public string Text
		{
			get { return _sText; }
			set { _sText = value; }
		}

		public object Tag
		{
			get { return _oTag; }
			set { _oTag = value; }
		}
	}
}
