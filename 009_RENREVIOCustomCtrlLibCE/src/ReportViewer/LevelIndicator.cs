/*
 * Shows a trail of named levels as underlined blue text separated by small arrows, with a back
 * picture at the top-left. AddLevel appends a level and AutoSizeHeight re-measures the trail.
 * CustomPaint both draws the trail and records each level's Bounds, so hit-testing in SelectLevel
 * relies on the last paint or measure. Clicking a level's text trims the trail back to the levels
 * before it, and clicking the back picture removes the last level; both then raise LevelSelected
 * with the removed level. Height follows the measured trail and is zero while the list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace RENREVIO.CustomCtrlLibCE.ReportViewer
{
    public class LevelIndicator : UserControl
    {        
        private System.ComponentModel.IContainer components;
        private PictureBox _back;
        private List < Level > _levels = new List<Level>();
        /// <summary>
        /// Off-screen buffer matching the control's size; CustomPaint draws into it when present
        /// and then copies it to the target graphics.
        /// </summary>
        private Bitmap _bitmap;
        private Brush _brush;
        private Brush _arrowBrush = new SolidBrush(SystemColors.ControlDark);

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates the 16x16 back picture at the top-left, loads its image from resources,
        /// stretches it to fit and wires its click to _back_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LevelIndicator));
            this._back = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // _back
            // 
            this._back.Image = ((System.Drawing.Image)(resources.GetObject("_back.Image")));
            this._back.Location = new System.Drawing.Point(0, 0);
            this._back.Name = "_back";
            this._back.Size = new System.Drawing.Size(16, 16);
            this._back.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._back.Click += new System.EventHandler(this._back_Click);
            // 
            // LevelIndicator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._back);
            this.Name = "LevelIndicator";
            this.ResumeLayout(false);

        }

        public LevelIndicator()
        {
            InitializeComponent();
            Font = new Font(Font.Name, Font.Size, FontStyle.Underline);
            _brush = new SolidBrush(Color.Blue);
            // Starts collapsed; the first AddLevel gives the control its measured height.
            this.Height = 0;

        }

        public void AddLevel(string text, object tag)
        {
            _levels.Add(new Level( text, tag ));
            AutoSizeHeight();
        }

        void SelectLevel(Point pt)
        {
            for (int i = 0; i < _levels.Count; ++i)
            {
                Level level = _levels[i];
                // Example: with levels A, B and C, a click inside B's bounds at i = 1 removes B
                // and C, leaves A, and reports B; the list then has i entries, so the loop stops.
                if (Rectangle.Truncate(level.Bounds).Contains(pt))
                {
                    _levels.RemoveRange(i, _levels.Count - i);
                    AutoSizeHeight();
                    if (LevelSelected != null)
                        LevelSelected(this, level);
                }
            }
        }

        void AutoSizeHeight()
        {
            bool bChange = false;
            if (_levels.Count > 0)
            {
                SizeF size = CustomPaint(CreateGraphics());
                int height = Convert.ToInt32(size.Height);
                // The buffer is rebuilt when the measured height changes or its width no longer
                // matches the control, and it is null whenever either dimension is zero.
                if (Height != height || (_bitmap == null ? Width > 0 : _bitmap.Width != Width))
                {
                    Height = height;
                    if (_bitmap != null)
                        _bitmap.Dispose();
                    if (Width > 0 && Height > 0)
                        _bitmap = new Bitmap(Width, Height);
                    else
                        _bitmap = null;
                    bChange = true;
                }
            }
            else
            {
                if (Height != 0)
                {
                    Height = 0;
                    if (_bitmap != null)
                        _bitmap.Dispose();
                    if (Width > 0 && Height > 0)
                        _bitmap = new Bitmap(Width, Height);
                    else
                        _bitmap = null;
                    bChange = true;
                }
            }
            if (bChange)
                Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AutoSizeHeight();
        }

        protected override void  OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SelectLevel(new Point(e.X, e.Y));
        }

        /// <summary>
        /// Left empty because CustomPaint clears the whole surface itself with BackColor.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void  OnPaint(PaintEventArgs e)
        {
            CustomPaint(e.Graphics);
        }

        private SizeF CustomPaint(Graphics gMain)
        {
            Graphics g = gMain;
            if (_bitmap != null)
            {
                g = Graphics.FromImage(_bitmap);
            }
            g.Clear( BackColor );

            // The first row starts two pixels right of the back picture; wrapped rows start at x =
            // 0.
            float x = _back.Right + 2, y = 0;
            SizeF size = new SizeF(0, 0);
            float heightMax = 0;
            for (int i = 0; i < _levels.Count; ++i)
            {
                Level level = _levels[i];
                size = g.MeasureString(level.Text, Font);
                if (size.Height > heightMax)
                    heightMax = size.Height;
                // A level whose text is wider than the space left before Right moves to a new row,
                // lowered by that text's height.
                if (Right - x < size.Width)
                {
                    x = 0;
                    y += size.Height;
                }
                g.DrawString(level.Text, Font, _brush, x, y);
                level.Bounds = new RectangleF(x, y, size.Width, size.Height);
                x += size.Width;

                int arrowWidth = 12;

                // An arrow follows every level but the last. It is 12 pixels wide, centred on the
                // text row, and also moves to a new row when it does not fit.
                if (i < _levels.Count - 1)
                {
                    if (Right - x < arrowWidth)
                    {
                        x = 0;
                        y += size.Height;
                    }

                    int ix = Convert.ToInt32(x);
                    int iy = Convert.ToInt32(y + size.Height/2);
                    Point[] arrow = new Point[]{
                        new Point(ix, iy - 1),
                        new Point(ix + 5, iy - 1),
                        new Point(ix + 3, iy - 5),
                        new Point(ix + 12, iy),
                        new Point(ix + 3, iy + 5),
                        new Point(ix + 5, iy + 2),
                        new Point(ix, iy + 2),
                        new Point(ix, iy - 1) };

                    g.FillPolygon(_arrowBrush, arrow);

                    x += arrowWidth;
                }
            }

            if (_bitmap != null)
            {
                gMain.DrawImage(_bitmap, 0, 0);
            }

            // Width is where drawing ended on the last row, and height is the last row's top plus
            // the tallest text measured; AutoSizeHeight uses only the height.
            return new SizeF(x, y + heightMax);
        }

        public delegate void LevelSelectedDelegate(object sender, Level level);

        public event LevelSelectedDelegate LevelSelected;

        private void _back_Click(object sender, EventArgs e)
        {
            if (_levels.Count > 0)
            {
                int last = _levels.Count - 1;
                Level level = _levels[last];
                _levels.RemoveAt(last);
                AutoSizeHeight();
                if (LevelSelected != null)
                    LevelSelected(this, level);
            }
        }
    }
}
