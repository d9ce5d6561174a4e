/*
 * Holds an image together with the location and size at which it is to be placed; the constructor
 * sets all three, and each can be changed later through its property.
 */
using System.Drawing;

namespace RENREVIO.Ctrls.PrintClasses {
	/// <summary>
	/// Summary description for Logo.
	/// </summary>
	public class Logo {
		private Image _image;
		private Size _size;
		private Point _location;
		public Logo(Image image, Point location ,Size size) {
			_image = image;
			_location = location;
			_size = size;
		}
		public Image Image {get{return _image;} set{_image = value;}}
		public Size Size {get{return _size;} set{_size = value;}}
		public Point Location {get{return _location;} set{_location = value;}}
	}
}
