/*
 * Holds one heading line: its text, font, horizontal alignment and color.
 */
using System.Windows.Forms;
using System.Drawing;

namespace RENREVIO.Ctrls.PrintClasses {
	/// <summary>
	/// Summary description for PageHeading.
	/// </summary>
	public class PageHeading {
		string _heading;
		Font _font;
		HorizontalAlignment _align;
		Color _color;



		/// <summary>
		/// Defaults to Arial 12, left aligned and black; the three-argument constructor takes the
		/// given font and alignment but still uses black.
		/// </summary>
		public PageHeading(string heading) {
			_heading = heading; 
			_font = new Font("Arial", 12);
			_align = HorizontalAlignment.Left;
			_color = Color.Black;
		}

		public PageHeading(string heading, Font font, HorizontalAlignment hj) {
			_heading = heading; 
			_font = font;
			_align = hj ;
			_color = Color.Black;
		}
		public PageHeading(string heading, Font font, HorizontalAlignment hj, Color color) {
			_heading = heading; 
			_font = font;
			_align = hj ;
			_color = color;
		}

		/// <summary>
		/// Copies every field; the Font reference is shared with the source rather than cloned.
		/// </summary>
		public PageHeading(PageHeading ph) {
			_heading = ph.Heading;
			_font = ph.Font;
			_color = ph.Color;
			_align = ph.Align;
		}


		public Color Color {get{return _color;} set {_color=value;}}
		public Font Font {get{return _font;} set {_font=value;}}
		public string Heading {get{return _heading;} set {_heading=value;}}
		public HorizontalAlignment Align {get{return _align;} set {_align=value;}}


	}
}
