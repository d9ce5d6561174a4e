/*
 * Drives the library's WinForms controls on real forms and pumps the message loop wherever the
 * controls depend on timers, painting or window handles. Pump spins Application.DoEvents until a
 * condition holds or five seconds pass, and Find walks a control tree depth-first for the first
 * control of a given type. The tests cover the slide-out bar, the date pickers and date resolver,
 * the group control and its column selector, small dialogs and viewers, tool tips, the animation
 * control, and moving rows inside a tree of pens.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RENREVIO.Ctrls;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.CustToolTips;
using RENREVIO.Ctrls.DateRangePicker;
using RENREVIO.Ctrls.GrpCtrl;
using RENREVIO.Ctrls.SlideOutWindows;
using RENREVIO.Ctrls.ToolTips;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Shares a collection with the grid tests so that xUnit runs the two classes one after the
    /// other instead of in parallel.
    /// </summary>
    [Collection("P008 WinForms")]
    public class P008ControlTests
    {
        /// <summary>
        /// Returns either on success or on timeout without failing, so the caller's assertions
        /// decide the outcome; the 10 ms sleep keeps the loop from spinning the CPU.
        /// </summary>
        static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Checks each child before that child's descendants, so a shallow match is found first;
        /// returns null when no control of the type exists.
        /// </summary>
        static T Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) return (T)c;
                T t = Find<T>(c);
                if (t != null) return t;
            }
            return null;
        }

        [Fact]
        public void SlideOutTabSlidesOutPinsAndSlidesIn()
        {
            using (Form f = new Form())
            {
                f.Size = new Size(640, 480);
                SlideOutBar bar = new SlideOutBar();
                f.Controls.Add(bar);
                bar.Dock = DockStyle.Left;
                // The tab's content is the five-row grid built by the grid tests.
                SlideOutTab tab = new SlideOutTab(P008GridTests.MakeGrid(), "Report");
                bar.Tabs.Add(tab);
                f.Show();
                SlideOutDialog dlg = tab.SlideOutDialog;
                dlg.SlideOut();
                // Sliding out can take several message-loop passes, so the test waits first for
                // the flag and then for a real width above 50 pixels.
                Pump(() => dlg.IsSlidOut);
                Pump(() => false == dlg.Size.IsEmpty && dlg.Width > 50);
                Assert.True(dlg.IsSlidOut);
                dlg.Pinned = true;
                dlg.SlideInHidden();          // a pinned window stays out
                Assert.True(dlg.IsSlidOut);
                dlg.Pinned = false;
                dlg.SlideInHidden();
                // Once unpinned, the same call takes the window back in without any further
                // pumping.
                Assert.False(dlg.IsSlidOut);
                bar.Tabs.Remove(tab);         // the collection's Removed event takes the tab off the bar
                Assert.False(bar.Controls.Contains(tab));
            }
        }

        [Fact]
        public void DatePickersResolveAndKeepTheirState()
        {
            DatePickerEx dp = new DatePickerEx(DateAdjType.CalendarBegin);
            dp.DateType = DateType.Month;
            dp.DateValue = 1;
            // Month with a value of 1 means one month back, and CalendarBegin moves to that
            // month's first day.
            DateTime lastMonth = DateTime.Today.AddMonths(-1);
            Assert.Equal(new DateTime(lastMonth.Year, lastMonth.Month, 1), dp.ResolveDate());
            DatePickerEx copy = new DatePickerEx(DateAdjType.CalendarBegin);
            // Serialize and Deserialize carry the type and the count over to a new picker.
            copy.Deserialize(dp.Serialize());
            Assert.Equal(DateType.Month, copy.DateType);
            Assert.Equal(1, copy.DateValue);
            // the quarter before this one ends on its last day, at the day's last second
            DateTime qEnd = DateResolverEx.ResolveDate(DateType.Quarter, 1, DateAdjType.CalendarEnd, true);
            // One second after the result is the first day of a month that opens a quarter, which
            // means the month number minus one is divisible by 3.
            Assert.Equal(23, qEnd.Hour);
            Assert.Equal(1, qEnd.AddSeconds(1).Day);
            Assert.Equal(0, (qEnd.AddSeconds(1).Month - 1) % 3);

            using (MyDatePicker picker = new MyDatePicker())
            {
                picker.Show();                 // Load marks it a tool window through user32
                Application.DoEvents();
                // Index -20 reads the extended window style, and bit 0x80 is the tool-window flag.
                Assert.Equal(0x80, MyDatePicker.GetWindowLong(picker.Handle, -20) & 0x80);
            }
        }

        [Fact]
        public void PickingAnotherFixedDayRaisesResolvedDateChanged()
        {
            DatePickerEx dp = new DatePickerEx();
            dp.DateType = DateType.Date;
            // For the Date type the value is a day stored in ticks, here ten days before today.
            dp.DateValue = DateTime.Today.AddDays(-10).Ticks;
            DateTime raised = DateTime.MinValue;
            dp.ResolvedDateChanged += (s, d) => raised = d;
            // the user clicks another day on the calendar
            Find<MonthCalendar>(dp).SetDate(DateTime.Today.AddDays(-3));
            Assert.Equal(DateType.Date, dp.DateType);
            // The picker keeps its fixed Date type and raises the newly picked day.
            Assert.Equal(DateTime.Today.AddDays(-3), raised);
        }

        [Fact]
        public void GroupCtrlAndColumnSelection()
        {
            GroupCtrl grp = new GroupCtrl();
            grp.GroupGrid.Columns.Add("Pen", 60, HorizontalAlignment.Left);
            using (Form f = new Form())
            {
                f.Controls.Add(grp);
                f.Show();
                // The width is recorded before the Up button is hidden.
                int width = grp.GroupGrid.Width;
                grp.UpButton.Visible = false;     // the grid takes the buttons' room
                Assert.True(grp.GroupGrid.Width > width);
            }

            GridCtrl grid = P008GridTests.MakeGrid();
            grid.AllowColumnDrop = true;
            // The dialog takes the grid by ref; closing it with OK applies the check marks in its
            // list to the grid's column visibility.
            GridColSelection sel = new GridColSelection(ref grid);
            sel.Show();
            // The dialog lists the columns in its own GridCtrl, so row 1 corresponds to the grid's
            // second column.
            GridCtrl list = Find<GridCtrl>(sel);
            list.Items[1].SubItems[0].IsChecked = false;   // hide "Milk"
            sel.DialogResult = DialogResult.OK;
            sel.Close();
            Assert.False(grid.Columns[1].IsColumnVisible);
            Assert.True(grid.Columns[0].IsColumnVisible);
        }

        [Fact]
        public void SmallDialogsAndViewers()
        {
            Exception ex;
            // Throwing and catching the exception gives it a real stack trace for the box to show.
            try { throw new InvalidOperationException("boom"); } catch (Exception e) { ex = e; }
            using (ExceptionBox box = new ExceptionBox(ex, "Something failed"))
            {
                box.Show();
                int h = box.Height;
                Button details = null;
                foreach (Control c in box.Controls)
                    if (c is Button && c.Text.StartsWith("Show Details")) details = (Button)c;
                details.PerformClick();
                // Show Details grows the box by exactly 190 pixels and adds a control titled with
                // Stack Trace.
                Assert.Equal(h + 190, box.Height);
                Assert.Contains(box.Controls.Cast<Control>(), c => c.Text.Contains("Stack Trace"));
            }

            using (OpenPathDialog opd = new OpenPathDialog())
            {
                opd.Show();
                DirectoryTreeView tree = Find<DirectoryTreeView>(opd);
                TreeNode root = tree.Nodes[0];
                root.Expand();
                TreeNode tmp = null;
                foreach (TreeNode tn in root.Nodes) if (tn.Text == "tmp") tmp = tn;
                // Selecting the tmp node under the first root sets the dialog's Path, which ends
                // with the folder name and a backslash.
                tree.SelectedNode = tmp;
                opd.Close();
                Assert.EndsWith("tmp\\", opd.Path);
            }

            using (Form f = new Form())
            {
                RENREVIO.Ctrls.RefAssemblyViewer.RefAssemblyViewer viewer = new RENREVIO.Ctrls.RefAssemblyViewer.RefAssemblyViewer();
                viewer.AddAssemblyNames(new AssemblyName[] { typeof(GridCtrl).Assembly.GetName() });
                f.Controls.Add(viewer);
                f.Show();
                // The viewer fills its list only after the form is shown, so the test waits for
                // the first entry.
                Pump(() => viewer.ListBox.Items.Count > 0);
                Assert.StartsWith("RENREVIO  Version: ", (string)viewer.ListBox.Items[0]);
            }
        }

        [Fact]
        public void ToolTipsAndAnimation()
        {
            CustomToolTips tips = new CustomToolTips();
            Button b = new Button();
            tips.SetToolTip(b, "Herd number");
            Assert.Equal("Herd number", tips.GetToolTip(b));
            tips.RemoveAll();
            // After RemoveAll the tip may read back as null, so null is treated as empty text.
            Assert.Equal("", tips.GetToolTip(b) ?? "");

            CustToolTip tip = new CustToolTip("Milk");
            tip.ShowToolTip(new Point(10, 10));
            Assert.True(tip.ToolTipVisible);
            tip.HideToolTip();
            Assert.False(tip.ToolTipVisible);

            AnimationCtrl anim = new AnimationCtrl();
            anim.Size = new Size(16, 16);
            Bitmap red = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(red)) g.Clear(Color.Red);
            // Frame 0 is blank and frame 1 is solid red; with ImageIndex 1, the centre pixel of
            // the drawn control must be red.
            anim.Images.Images.Add(new Bitmap(16, 16));
            anim.Images.Images.Add(red);
            anim.ImageIndex = 1;
            anim.Initialize(true);
            Bitmap shot = new Bitmap(16, 16);
            anim.DrawToBitmap(shot, new Rectangle(0, 0, 16, 16));
            Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(8, 8).ToArgb());
            // CleanUp is called after drawing to release the animation's resources.
            anim.CleanUp();
        }

        [Fact]
        public void GroupCtrlMovesOnlyWithinAPen()
        {
            // as 015's selection and filter lists: a tree of pens, the first pen open
            GroupCtrl grp = new GroupCtrl();
            GridCtrl grid = grp.GroupGrid;
            grid.EmbeddedTreeView = true;
            grid.Columns.Add("Field", 60, HorizontalAlignment.Left);
            GridViewItem pen = grid.Items.Add("Pen");
            GridViewItem c0 = pen.EmbeddedItems.Add(new GridViewItem("c0"));
            GridViewItem c1 = pen.EmbeddedItems.Add(new GridViewItem("c1"));
            grid.Items.Add("Herd");
            using (Form f = new Form())
            {
                f.Controls.Add(grp);
                f.Show();
                pen.Expand();
                c0.Selected = true;         // first in its pen: nothing above to swap with
                grp.UpButton.PerformClick();
                c0.Selected = false;
                c1.Selected = true;         // last in its pen, though rows follow
                grp.DownButton.PerformClick();
                // Neither click moves anything: c0 is the first child, and c1 is the last child
                // even though the Herd row follows it in the grid.
                Assert.Same(c0, pen.EmbeddedItems[0]);
                Assert.Same(c1, pen.EmbeddedItems[1]);
            }
        }
    }
}
