using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.HelperClasses
{
    /// <summary>
    /// The CustomControls.HelperClasses.EditControl class is a text box 
    /// with a single-line border, used as a grid cell editor.
    /// </summary>
	public class EditControl : TextBox
	{
        /// <summary>
        /// Gets the border property of the custom EditControl.
        /// </summary>
		public new BorderStyle BorderStyle {
			// The getter always returns FixedSingle, and there is no setter. The member hides the
			// base one rather than overriding it, so a TextBox reference still reaches the base
			// property.
			get {
				return BorderStyle.FixedSingle; //single line border
			}
		}

        /// <summary>
        /// Class constructor
        /// </summary>
		public EditControl()
		{
			base.BorderStyle = BorderStyle.FixedSingle; //single line border
		}

        //Overriden method to repaint the border after each paint
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The base paints first, so the border drawn afterwards lies on top.
            base.WndProc(ref m);

            if (m.Msg == 0xF)  //0xF = 15 = WM_PAINT
            {
                PaintBorder();
            }

        } //protected override void WndProc(ref System.Windows.Forms.Message m)

        private void PaintBorder()
        {
            using (var g = CreateGraphics())
            {
                Color c = this.BackColor;

                using (Pen p = new Pen( c ))
                {
                     // The rectangle is drawn in BackColor. Width - 1 keeps the 1-pixel pen inside
                     // the control: at Width 100 it covers x 0 to 99.
                     g.DrawRectangle(p, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
                }
            }
        }

	} // public class EditControl : TextBox
} //namespace CustomControls.HelperClasses
