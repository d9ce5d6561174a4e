/*
 * Extends the month calendar so that each paint also writes "Clear Date" over the control,
 * starting from its centre point.
 */
using System.Windows.Forms;
using System.Drawing;

namespace RENREVIO.Ctrls
{
    public class MyMonthCalendar : MonthCalendar
    {
        public MyMonthCalendar()
        {

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Halving in floating point keeps the fraction, so a width of 179 pixels gives x =
            // 89.5.
            float x = this.Width / 2f;
            float y = this.Height / 2f;

            e.Graphics.DrawString("Clear Date", new Font("Microsoft San Serif", 6), SystemBrushes.ControlText, x, y);
        }

        
    }
}
