/*
 * Draws a captioned frame around child controls, painting the whole surface itself. The caption
 * sits near the top left, and the frame's top edge runs at half the caption's height, broken
 * around the caption text. BorderStyle chooses a single line in the window-frame color, an etched
 * pair of dark and light lines, or no frame. Changing the style or the size repaints the control.
 * The constructor also records the control's native window handle, exposed through hWnd.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace RENREVIO.CustomCtrlLibCE
{
    public class GroupBox : System.Windows.Forms.ContainerControl
    {
        /// <summary>
        /// Length in pixels of the top frame segment to the left of the caption.
        /// </summary>
        private int _offset = 8;
        /// <summary>
        /// Gap kept on each side of the caption; the caption starts at _offset + _space, which is
        /// 12 pixels with the defaults.
        /// </summary>
        private int _space = 4;
        
        private Pen penBorderSingle = new Pen(SystemColors.WindowFrame);
        private Pen penBorder3DDark = new Pen(SystemColors.ControlDark);
        private Pen penBorder3DLight = new Pen(SystemColors.ControlLight);
        /// <summary>
        /// Caption brush; the ForeColor setter keeps its color in step with the control's
        /// ForeColor.
        /// </summary>
        private SolidBrush brushText;
        /// <summary>
        /// Starts at the enum's zero value, BorderStyle.None, so no frame is drawn until this is
        /// set.
        /// </summary>
        private BorderStyle borderStyle;
        private IntPtr m_hWnd = IntPtr.Zero;
        private string m_name = "";


        public GroupBox()
        {
            brushText = new SolidBrush(base.ForeColor);
            // Capturing the mouse briefly makes GetCapture return the handle of the window holding
            // the capture, which is this control; capture is released right after.
            this.Capture = true;
            m_hWnd = GetCapture();
            this.Capture = false;

        }

        ~GroupBox()
        {
            brushText.Dispose();
        }

        [DllImport("coredll.dll", SetLastError = true)]
        extern static IntPtr GetCapture();

        /// <summary>
        /// Left empty so the background is painted only by the Clear call in OnPaint.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);

            // The measured caption size places the frame: half its height gives the top edge's y,
            // and its width sets where the top edge resumes after the caption.
            SizeF sizeText = e.Graphics.MeasureString(this.Text, this.Font);

            e.Graphics.DrawString(
                this.Text,
                this.Font,
                brushText,
                _offset + _space,
                0);

            switch (borderStyle)
            {
                case BorderStyle.FixedSingle:
                    // Example with the defaults and a caption 40 wide and 14 high: the top edge is
                    // at y = 7 and runs from 0 to 8; the caption is drawn from x = 12; the right
                    // part starts at 8 + 8 + 40 = 56 and ends at Width - 1.
                    e.Graphics.DrawLine(
                        penBorderSingle,
                        0,
                        Convert.ToInt32(sizeText.Height / 2),
                        _offset,
                        Convert.ToInt32(sizeText.Height / 2));

                    e.Graphics.DrawLine(
                        penBorderSingle,
                        _offset + _space * 2 + Convert.ToInt32(sizeText.Width),
                        Convert.ToInt32(sizeText.Height / 2),
                        this.Width - 1,
                        Convert.ToInt32(sizeText.Height / 2));

                    e.Graphics.DrawLine(
                        penBorderSingle,
                        this.Width - 1,
                        Convert.ToInt32(sizeText.Height / 2),
                        this.Width - 1,
                        this.Height - 1);

                    e.Graphics.DrawLine(
                        penBorderSingle,
                        0,
                        this.Height - 1,
                        this.Width - 1,
                        this.Height - 1);

                    e.Graphics.DrawLine(
                        penBorderSingle,
                        0,
                        Convert.ToInt32(sizeText.Height / 2),
                        0,
                        this.Height - 1);
                    break;
                // Each edge is drawn twice, with the light line one pixel to the right of or below
                // the dark line, giving an etched look.
                case BorderStyle.Fixed3D:
                    e.Graphics.DrawLine(
                        penBorder3DDark,
                        0,
                        Convert.ToInt32(sizeText.Height / 2),
                        _offset,
                        Convert.ToInt32(sizeText.Height / 2));

                    e.Graphics.DrawLine(
                        penBorder3DLight,
                        0 + 1,
                        Convert.ToInt32(sizeText.Height / 2) + 1,
                        _offset,
                        Convert.ToInt32(sizeText.Height / 2) + 1);

                    e.Graphics.DrawLine(
                        penBorder3DDark,
                        _offset + _space * 2 + Convert.ToInt32(sizeText.Width),
                        Convert.ToInt32(sizeText.Height / 2),
                        this.Width - 2,
                        Convert.ToInt32(sizeText.Height / 2));

                    e.Graphics.DrawLine(
                        penBorder3DLight,
                        _offset + _space * 2 + Convert.ToInt32(sizeText.Width),
                        Convert.ToInt32(sizeText.Height / 2) + 1,
                        this.Width - 3,
                        Convert.ToInt32(sizeText.Height / 2) + 1);

                    e.Graphics.DrawLine(
                        penBorder3DDark,
                        this.Width - 2,
                        Convert.ToInt32(sizeText.Height / 2),
                        this.Width - 2,
                        this.Height - 2);

                    e.Graphics.DrawLine(
                        penBorder3DLight,
                        this.Width - 1,
                        Convert.ToInt32(sizeText.Height / 2) + 1,
                        this.Width - 1,
                        this.Height - 1);

                    e.Graphics.DrawLine(
                        penBorder3DDark,
                        0,
                        this.Height - 2,
                        this.Width - 2,
                        this.Height - 2);

                    e.Graphics.DrawLine(
                        penBorder3DLight,
                        0 + 1,
                        this.Height - 1,
                        this.Width - 1,
                        this.Height - 1);

                    e.Graphics.DrawLine(
                        penBorder3DDark,
                        0,
                        Convert.ToInt32(sizeText.Height / 2),
                        0,
                        this.Height - 2);

                    e.Graphics.DrawLine(
                        penBorder3DLight,
                        0 + 1,
                        Convert.ToInt32(sizeText.Height / 2) + 1,
                        0 + 1,
                        this.Height - 3);
                    break;
            }

            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // The right and bottom edges depend on Width and Height, so a resize forces a full
            // repaint.
            this.Invalidate();
            base.OnResize(e);
        }

        public IntPtr hWnd
        {
            get { return m_hWnd; }
        }
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public override System.Drawing.Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                // Updates the existing caption brush rather than replacing it, so the next paint
                // uses the new color.
                brushText.Color = value;
                base.ForeColor = value;
            }
        }

        public BorderStyle BorderStyle
        {
            get
            {
                return borderStyle;
            }
            set
            {
                // Invalidate is needed because the frame is drawn only in OnPaint.
                borderStyle = value;
                this.Invalidate();
            }
        }
    }
}
