/*
 * Defines printable blocks that are stacked top to bottom on a page. Each PrintCommand reports how
 * tall it will be at a given width and draws itself at a point, returning the height it used.
 * PrintElement keeps an ordered list of commands with one PrintEngine and sums their heights for
 * layout. It draws the commands one under another, feeding each returned height into the next
 * start point, and can also render them into a bitmap that is cropped, or faded at a height limit.
 * Three concrete commands are defined here: a horizontal rule, a column header band that grows
 * with the engine client's multi-header rows, and an empty spacer.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace CustomControls.BaseClasses
{
    /// <summary>
    /// Summary description for PrintCommand.
    /// </summary>

    public abstract class PrintCommand : CustomControls.ApplicationBlocks.DynamicTypeDescriptor
    {
        #region OVERRIDES baseclass: DynamicTypeDescriptor

        /// <summary>
        /// Looks the name up in the globalization dictionary. A null result means no translation
        /// exists, so the base type's name is used instead.
        /// </summary>
        public override string GetLocalizedName(string Name)
        {
            string transString = CustomControls.Globalization.Dictionary.Translate(Name);
            if (transString != null)
                return transString;

            return base.GetLocalizedName(Name);
        }

        /// <summary>
        /// The description is looked up under the name plus the suffix "_Descr", so "Width" is
        /// looked up as "Width_Descr". Null means no entry was found.
        /// </summary>
        public override string GetLocalizedDescription(string Description)
        {
            string transString = CustomControls.Globalization.Dictionary.Translate(Description + "_Descr");
            if (transString != null)
                return transString;


            return base.GetLocalizedName(Description);
        }

        /// <summary>
        /// Overridden only to add Browsable(false), which hides the property from property grids.
        /// The value still comes from the base type.
        /// </summary>
        [Browsable(false)]
        public override HelperClasses.PropertyCommands PropertyCommands
        {
            get
            {
                return base.PropertyCommands;
            }
        }

        [Browsable(false)]
        public override HelperClasses.CategoryCommands CategoryCommands
        {
            get
            {
                return base.CategoryCommands;
            }
        }

        #endregion

        /// <summary>
        /// Layout contract: return the pixel height this command will take when drawn at maxWidth.
        /// PrintElement sums these values, so the result must match what Draw returns.
        /// </summary>
        public abstract int GetHeight(Graphics g, CustomControls.ApplicationBlocks.PrintEngine pe, int maxWidth);
        /// <summary>
        /// Draws at startPoint within maxWidth and returns the height consumed, not the new Y.
        /// PrintElement.Draw adds the result to its running Y to place the next command.
        /// </summary>
        public abstract int Draw(Graphics g, CustomControls.ApplicationBlocks.PrintEngine pe, Point startPoint, int maxWidth);
    }

    /// <summary>
    /// PrintCommands.
    /// </summary>
    public class PrintCommands : CollectionBase
    {
        /// <summary>
        /// Typed wrappers over CollectionBase.InnerList; going through InnerList skips
        /// CollectionBase's OnInsert/OnRemove/OnSet hooks. Add returns the new item's index.
        /// </summary>
        public int Add(PrintCommand pc)
        {
            return this.InnerList.Add(pc);
        }

        public void AddRange(PrintCommand[] pcs)
        {
            this.InnerList.AddRange(pcs);
        }

        public void Remove(PrintCommand pc)
        {
            this.InnerList.Remove(pc);
        }

        public void RemoveAt(int index)
        {
            this.InnerList.RemoveAt(index);
        }

        public PrintCommand this[int index]
        {
            get
            {
                return (PrintCommand)InnerList[index];
            }

            set
            {
                this.InnerList[index] = value;
            }
        }
    }

    /// <summary>
    /// Binds a command list to one PrintEngine, which is passed to every command's GetHeight and
    /// Draw.
    /// </summary>
    public class PrintElement : PrintCommands
    {
        /// <summary>
        /// Engine handed to each command. It may be null, and commands such as ColumnsHeaderCommand
        /// then fall back to a placeholder.
        /// </summary>
        private CustomControls.ApplicationBlocks.PrintEngine pe;

        public PrintElement(CustomControls.ApplicationBlocks.PrintEngine pe)
        {
            this.pe = pe;
        }

        /// <summary>
        /// Total height is the plain sum of each command's GetHeight in list order. An empty list
        /// gives 0.
        /// </summary>
        public int GetHeight(Graphics g, int maxWidth)
        {
            int sum = 0;

            foreach (PrintCommand pc in this)
            {
                sum += pc.GetHeight(g, this.pe, maxWidth);
            }
            return sum;
        }

        /// <summary>
        /// The limit is checked before each command is added, so the result can still exceed
        /// maxHeight when the last command crosses it. With maxHeight 100 and heights 60, 60, 60 it
        /// returns 100. With heights 60 and 60 only it returns 120.
        /// </summary>
        public int GetHeight(Graphics g, int maxWidth, int maxHeight)
        {
            int sum = 0;

            foreach (PrintCommand pc in this)
            {
                // Early exit once the sum is past the limit, so later commands are not measured.
                if (sum > maxHeight) return maxHeight;
                sum += pc.GetHeight(g, this.pe, maxWidth);
            }
            return sum;
        }

        /// <summary>
        /// Returns the absolute Y below the last command, not a height. Starting at Y 100 with
        /// commands that return 20 and 30 gives 150.
        /// </summary>
        public int Draw(Graphics g, Point startPoint, int maxWidth)
        {
            int sum = startPoint.Y;

            foreach (PrintCommand pc in this)
            {
                sum += pc.Draw(g, this.pe, new Point(startPoint.X, sum), maxWidth);
            }
            return sum;
        }

        /// <summary>
        /// Draws from the top of a maxWidth by maxHeight bitmap, starting at Y 0. Content that
        /// stops short is cropped to the height used. Content that reaches the limit keeps the full
        /// size with a fade at the bottom. With maxHeight 200 and draws of 50 and 80, the result is
        /// 130 pixels high. With draws of 150 and 100, the sum reaches 250 and FadeCut is applied.
        /// </summary>
        public Bitmap GetElementBitmap(int maxWidth, int maxHeight)
        {
            // Allocated at the full limit before the real height is known. It is either cropped,
            // disposed, or returned as is.
            Bitmap bmp = new Bitmap(maxWidth, maxHeight);
            int sum = 0;

            using (Graphics g = Graphics.FromImage(bmp))
            {
                foreach (PrintCommand pc in this)
                {
                    // A command that started below the limit has already been drawn and clipped by
                    // the bitmap edge, so drawing stops and the bottom is faded.
                    if (sum >= maxHeight)
                        return this.FadeCut(g, bmp);
                    sum += pc.Draw(g, this.pe, new Point(0, sum), maxWidth);
                }

                // A zero total, such as an empty list or only zero-height commands, falls to the
                // else branch.
                if (sum > 0 && maxWidth > 0)
                {
                    if (sum >= maxHeight)
                        return this.FadeCut(g, bmp);

                    // Copies only rows 0 to sum-1, so the caller gets a bitmap exactly as tall as
                    // the content. The full-size original is then disposed.
                    Bitmap bmpNew = bmp.Clone(new Rectangle(0, 0, maxWidth, sum), bmp.PixelFormat);
                    bmp.Dispose();
                    bmp = null;

                    return bmpNew;

                }
                else
                {
                    // Returns a one-pixel-high bitmap instead of a zero-height one.
                    bmp.Dispose();
                    bmp = null;
                    return new Bitmap(maxWidth, 1);
                }
            }
        }

        /// <summary>
        /// Draws the fade onto the bitmap passed in and returns that same object. When the bitmap
        /// is 20 pixels high or less, or 40 pixels wide or less, it is returned unchanged.
        /// </summary>
        private Bitmap FadeCut(Graphics g, Bitmap bmp)
        {
            // At height 200, the gradient covers rows 180 to 189, solid white covers rows 190 to
            // 199, and the dashed line sits at Y 190.
            if (bmp.Height > 20 && bmp.Width > 40)
            {
                // rect is the 10-row band that fades from transparent to white, and rect2 is the
                // solid white band below it.
                Rectangle rect = new Rectangle(0, bmp.Height - 20, bmp.Width, 10);
                Rectangle rect2 = new Rectangle(0, bmp.Height - 10, bmp.Width, 10);
                using (LinearGradientBrush gradientBrush = new LinearGradientBrush(rect, Color.Transparent, Color.White, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(gradientBrush, rect);
                    g.FillRectangle(Brushes.White, rect2);
                }

                // A red dashed line along the top of the white band.
                using (Pen pen = new Pen(Color.Red, 1f))
                {
                    pen.DashStyle = DashStyle.Dash;
                    g.DrawLine(pen, 0, bmp.Height - 10, bmp.Width, bmp.Height - 10);
                }
            }

            return bmp;
        }
    }



    /// <summary>
    /// HRuleCommand.
    /// </summary>
    [TypeConverter(typeof(HelperClasses.HRule_Converter))]
    public class HRuleCommand : PrintCommand
    {
        #region public Properties

        /// <summary>
        /// Serves as both the pen thickness and the vertical space the rule occupies, so GetHeight
        /// and Draw both return it.
        /// </summary>
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                _Width = value;
            }
        }

        public Color Color
        {
            get
            {
                return this._Color;
            }
            set
            {
                _Color = value;
            }
        }

        public DashStyle DashStyle
        {
            get
            {
                return this._DashStyle;
            }
            set
            {
                this._DashStyle = value;
            }
        }

        #endregion

        #region Internal variables

        /// <summary>
        /// Defaults give a 1-pixel solid black rule.
        /// </summary>
        private int _Width = 1;
        private Color _Color = Color.Black;
        private DashStyle _DashStyle = DashStyle.Solid;

        #endregion


        #region Constructor
        public HRuleCommand()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public HRuleCommand(int width, Color color, DashStyle dashStyle)
        {
            _Width = width;
            _Color = color;
            _DashStyle = dashStyle;
        }
        #endregion

        #region OVERRIDES baseclass: PrintCommand

        public override int GetHeight(Graphics g, CustomControls.ApplicationBlocks.PrintEngine pe, int maxWidth)
        {
            return this.Width;
        }

        public override int Draw(Graphics g, CustomControls.ApplicationBlocks.PrintEngine pe, Point startPoint, int maxWidth)
        {
            // Integer half of the pen width. Offsetting the line by it keeps the centered pen
            // stroke inside the band that starts at startPoint.Y. Width 4 gives an offset of 2,
            // and Width 3 gives 1.
            int halfWidth = this.Width / 2;
            using (Pen pen = new Pen(this.Color, this.Width))
            {
                pen.DashStyle = this.DashStyle;
                // The line runs from startPoint.X across maxWidth.
                g.DrawLine(pen, new Point(startPoint.X, startPoint.Y + halfWidth), new Point(startPoint.X + maxWidth, startPoint.Y + halfWidth));
            }
            return this.Width;
        }
        #endregion
    }
    #region Side Headers

    #region ColumnsHeader.

    /// <summary>
    /// Summary description for ColumnsHeaderCommand.
    /// </summary>
    [TypeConverter(typeof(HelperClasses.ColumnsHeader_Converter))]
    public class ColumnsHeaderCommand : PrintCommand
    {
        #region Public properties

        [Category("Header")]
        public Color BackColor
        {
            get
            {
                return this._BackColor;
            }
            set
            {
                if (value != this._BackColor)
                {
                    this._BackColor = value;
                }
            }
        }

        [Category("Header")]
        public Color ForeColor
        {
            get
            {
                return this._ForeColor;
            }
            set
            {
                if (value != this._ForeColor)
                {
                    this._ForeColor = value;
                }
            }
        }

        [Category("Header")]
        public Color LineColor
        {
            get
            {
                return this._LineColor;
            }
            set
            {
                if (value != this._LineColor)
                {
                    this._LineColor = value;
                }
            }
        }

        [Category("Header")]
        public Font Font
        {
            get
            {
                return this._Font;
            }
            set
            {
                if (value != this._Font)
                {
                    this._Font = value;
                }
            }
        }

        [Category("Header")]
        public DataGridLineStyle LineStyle
        {
            get
            {
                return this._LineStyle;
            }
            set
            {
                if (value != this._LineStyle)
                {
                    this._LineStyle = value;
                }
            }
        }

        /// <summary>
        /// The DefaultValue attribute must stay equal to _Height's initializer, because designers
        /// compare against it to decide whether the value is serialized or reset.
        /// </summary>
        [DefaultValue(typeof(int), "20")]
        [Category("Header")]
        public int Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                if (value != this._Height)
                {
                    this._Height = value;
                }
            }
        }
        #endregion

        #region Internal variables

        /// <summary>
        /// Defaults used by the parameterless constructor, which the designer and type converter
        /// rely on.
        /// </summary>
        private Color _BackColor = Color.SlateGray;
        private Color _ForeColor = Color.GhostWhite;
        private Color _LineColor = Color.Navy;
        private Font _Font = new System.Drawing.Font("Tahoma", (float)10.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        private DataGridLineStyle _LineStyle = DataGridLineStyle.Solid;
        private int _Height = 20;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public ColumnsHeaderCommand()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>

        public ColumnsHeaderCommand(Color BackColor, Color ForeColor, Color LineColor, Font Font, int Height, DataGridLineStyle LineStyle)
        {
            this._BackColor = BackColor;
            this._ForeColor = ForeColor;
            this._LineColor = LineColor;
            this._Font = Font;
            this._Height = Height;
            this._LineStyle = LineStyle;
        }
        #endregion

        #region OVERRIDES baseclass: PrintCommand

        /// <summary>
        /// Height, plus one more Height for each multi-header row when the engine's client is a
        /// PaintEngine. Height 20 with 3 multi-headers gives 80. With a null engine or another
        /// client type, the result is just Height.
        /// </summary>
        public override int GetHeight(Graphics g, CustomControls.ApplicationBlocks.PrintEngine pe, int maxWidth)
        {
            int totHeight = this.Height;
            // Counted with or without a live page: the engine lays out the pages before it prints
            // the first one.
            if (pe != null && pe.Client is CustomControls.ApplicationBlocks.PaintEngine)
            {
                CustomControls.ApplicationBlocks.PaintEngine pec = (CustomControls.ApplicationBlocks.PaintEngine)pe.Client;
                totHeight += pec.TableStyle.MultiHeaders.Count * this.Height;
            }
            return totHeight;
        }

        public override int Draw(Graphics g, CustomControls.ApplicationBlocks.PrintEngine pe, Point startPoint, int maxWidth)
        {
            int totHeight = this.Height;
            if (pe != null && pe.CurrentPage != null)
            {
                // The header bitmap is requested at the page client width, not at maxWidth, so its
                // drawn width follows the page.
                Rectangle r1 = pe.CurrentPage.ClientRectangle;
                // create the bitmap from a converted clientrectangle data
                Rectangle clientRectangle = new Rectangle(r1.Left, 0, pe.CurrentPage.ClientRectangle.Width, this.Height);
                // The client renders the header using this command's colors, font, height and line
                // style. Its bitmap is owned here and disposed after drawing.
                Bitmap bmp = pe.Client.GetColumnsHeaderBitmap(clientRectangle, this.BackColor, this.ForeColor, this.LineColor, this.Font, this.Height, this.LineStyle);
                // return value is total height, including header height. Each multi-header row
                // adds another header height, e.g. Height 20 with 2 multi-headers gives 60.
                totHeight = GetHeight(g, pe, maxWidth);
                //draw the image in stretch mode
                g.DrawImage(bmp, startPoint.X, startPoint.Y, clientRectangle.Width, totHeight);
                bmp.Dispose();
            }
            else
            {

                // Fallback when there is no engine or no current page: a single band of Height
                // with centered placeholder text, so the result is only Height.
                Rectangle rect = new Rectangle(startPoint.X, startPoint.Y, maxWidth, this.Height);
                using (SolidBrush sb = new SolidBrush(this.BackColor))
                {
                    g.FillRectangle(sb, rect);
                    sb.Color = this.ForeColor;
                    System.Drawing.StringFormat drawFormat = new StringFormat();
                    drawFormat.Alignment = StringAlignment.Center;
                    drawFormat.LineAlignment = StringAlignment.Center;

                    g.DrawString("Columns Header", this.Font, sb, rect, drawFormat);
                }

                if (this.LineStyle == DataGridLineStyle.Solid)
                {
                    using (Pen p = new Pen(this.LineColor))
                    {
                        // Width and height are reduced by 1 so the 1-pixel border stays inside the
                        // filled band.
                        g.DrawRectangle(p, startPoint.X, startPoint.Y, maxWidth - 1, this.Height - 1);
                    }
                }
            }
            // A live page takes GetHeight's rows, so layout matches the space drawn here.
            return totHeight;
        }
        #endregion
    }

    #endregion

    #endregion

    #region BlankLineCommand

    /// <summary>
    /// BlankLineCommand.
    /// </summary>
    [TypeConverter(typeof(HelperClasses.BlankLine_Converter))]
    public class BlankLineCommand : PrintCommand
    {
        #region Internal Variables

        /// <summary>
        /// Default gap of 10 pixels.
        /// </summary>
        private int _Height = 10;
        #endregion

        #region Public Property
        public int Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                _Height = value;
            }
        }
        #endregion

        #region Constructor
        public BlankLineCommand()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public BlankLineCommand(int height)
        {
            this._Height = height;
        }
        #endregion

        #region OVERRIDES baseclass: PrintCommand

        public override int GetHeight(Graphics g, CustomControls.ApplicationBlocks.PrintEngine pe, int maxWidth)
        {
            return this.Height;
        }

        /// <summary>
        /// Paints nothing. Returning Height only moves the next command down.
        /// </summary>
        public override int Draw(Graphics g, CustomControls.ApplicationBlocks.PrintEngine pe, Point startPoint, int maxWidth)
        {
            return this.Height;
        }
        #endregion
    }
    #endregion
}
