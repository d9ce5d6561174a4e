/*
 * Holds the text, color, font and optional image for the left, center and right slots of a page
 * footer. GenericPrint.AddGrid builds one of these per page, puts page-number text in the right
 * slot, makes that slot's font bold and passes the footer to Page.AddFooter.
 */
using System.Drawing;

namespace RENREVIO.Ctrls.PrintClasses {
	/// <summary>
	/// Summary description for PageFooter.
	/// </summary>
	public class PageFooter {
		private string		_leftFooter;
		private Color		_leftColor;
		private Font		_leftFont;
		private Image		_leftImage;
		
		private string		_centerFooter;
		private Color		_centerColor;
		private Font		_centerFont;
		private Image		_centerImage;

		private string		_rightFooter;
		private Color		_rightColor;
		private Font		_rightFont;
		private Image		_rightImage;
		

		/// <summary>
		/// Copies each slot field by field; fonts and images are reference types, so the copy
		/// shares the same Font and Image objects as the source instead of cloning them.
		/// </summary>
		public PageFooter(PageFooter pf) {
			_leftFooter = pf.LeftFooter;
			_leftColor = pf.LeftFooterColor;
			_leftFont = pf.LeftFooterFont;
			_leftImage = pf.LeftImage;

			_centerFooter = pf.CenterFooter;
			_centerColor = pf.CenterFooterColor;
			_centerFont = pf.CenterFooterFont;
			_centerImage = pf.CenterImage;

			_rightFooter = pf.RightFooter;
			_rightColor = pf.RightFooterColor;
			_rightFont = pf.RightFooterFont;
			_rightImage = pf.RightImage;
		}

		/// <summary>
		/// Every slot starts with empty text, black color and its own Arial 8 point font; images
		/// are left null, so no slot has an image until one is assigned.
		/// </summary>
		public PageFooter() {
			_leftFooter = "";
			_leftColor = Color.Black;
			_leftFont = new Font("Arial",8);
			
			_centerFooter = "";
			_centerColor = Color.Black;
			_centerFont = new Font("Arial", 8);

			_rightFooter = "";
			_rightColor = Color.Black;
			_rightFont = new Font("Arial", 8);
		}


		#region Property accessors


		public string LeftFooter {get{ return _leftFooter;} set {_leftFooter = value;}}
		public Color LeftFooterColor {get{ return _leftColor;} set {_leftColor = value;}}
		public Font LeftFooterFont {get{ return _leftFont;} set {_leftFont = value;}}
		public Image LeftImage {get{return _leftImage;} set {_leftImage= value;}}
			
		public string CenterFooter {get{ return _centerFooter;} set {_centerFooter = value;}}
		public Color CenterFooterColor {get{ return _centerColor;} set {_centerColor = value;}}
		public Font CenterFooterFont {get{ return _centerFont;} set {_centerFont = value;}}
		public Image CenterImage {get{return _centerImage;} set {_centerImage = value;}}

		public string RightFooter {get{ return _rightFooter;} set {_rightFooter = value;}}
		public Color RightFooterColor {get{ return _rightColor;} set {_rightColor = value;}}
		public Font RightFooterFont {get{ return _rightFont;} set {_rightFont = value;}}
		public Image RightImage {get{return _rightImage;} set {_rightImage = value;}}

		#endregion
	}
}
