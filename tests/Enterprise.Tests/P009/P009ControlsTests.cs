/*
 * Exercises the library's custom WinForms controls through their input, events and painting. Each
 * test hosts a control on a form with P009Ui.Host inside a using block. It drives the control with
 * simulated mouse-downs, keys and direct calls to its protected On methods. It then checks the
 * control's state, the events it raised and colours from a fresh painting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENREVIO.CustomCtrlLibCE;
using RENREVIO.CustomCtrlLibCE.MultiEventViewer;
using Xunit;
using ButtonState = RENREVIO.CustomCtrlLibCE.ButtonState;
using BorderStyle = RENREVIO.CustomCtrlLibCE.BorderStyle;
using GroupBox = RENREVIO.CustomCtrlLibCE.GroupBox;
using GridItem = RENREVIO.CustomCtrlLibCE.GridItem;

namespace Enterprise.Tests
{
    /// <summary>
    /// This collection is shared with the device tests, so none of these tests run in parallel with
    /// them.
    /// </summary>
    [Collection("P009")]
    public class P009ControlsTests
    {
        [Fact]
        public void ButtonEx_TogglesAndHighlightsAClickUntilFocusLeaves()
        {
            var b = new ButtonEx("Go Now") { Size = new Size(80, 30), ToggleButton = true };
            var states = new List<ButtonState>();
            b.StateChanged += (s, st) => states.Add(st);
            ButtonEx clicked = null;
            // ButtonClicked is static, so the handler is removed in finally to keep it from firing
            // during other tests.
            ButtonEx.ButtonClickEventHandler h = (s, btn) => clicked = btn;
            ButtonEx.ButtonClicked += h;
            using (P009Ui.Host(b))
                try
                {
                    P009Ui.Down(b, 5, 5);
                    // A second down on a toggle button returns it to Normal.
                    P009Ui.Down(b, 5, 5);
                    Assert.Equal(new[] { ButtonState.Depressed, ButtonState.Normal }, states.ToArray());
                    // The colour near the corner is kept so it can be compared after the highlight
                    // ends.
                    int normal = P009Ui.Paint(b).GetPixel(3, 3).ToArgb();
                    P009Ui.Raise(b, "OnClick", EventArgs.Empty);
                    Assert.Same(b, clicked);
                    // A click paints the button yellow, and it stays yellow until focus leaves.
                    Assert.Equal(Color.Yellow.ToArgb(), P009Ui.Paint(b).GetPixel(3, 3).ToArgb());
                    P009Ui.Raise(b, "OnLostFocus", EventArgs.Empty);
                    Assert.Equal(normal, P009Ui.Paint(b).GetPixel(3, 3).ToArgb());
                }
                finally { ButtonEx.ButtonClicked -= h; }
        }

        [Fact]
        public void ButtonScroll_ShowsAPartlyFilledRowAndPagesWithNext()
        {
            // Two columns with a single item leave the first row half empty, yet the item must
            // still get a visible button.
            var bs = new ButtonScroll { Size = new Size(200, 200), Columns = 2 };
            bs.Items.Add(new BSItem("Only", 7));
            BSItem got = null;
            bs.ButtonClicked += (s, e) => got = e.Item;
            using (P009Ui.Host(bs))
            {
                P009Ui.Paint(bs);
                ButtonEx only = bs.Controls.OfType<ButtonEx>().Single(x => x.Visible && x.Text == "Only");
                P009Ui.Raise(only, "OnClick", EventArgs.Empty);
                // The clicked item comes back with its tag.
                Assert.Equal(7, got.Tag);

                // With one column each row holds one item, so ten items overflow a page; the Next
                // button then appears inside the control's height.
                bs.Columns = 1;
                for (int i = 1; i < 10; i++)
                    bs.Items.Add(new BSItem("Item " + i));
                P009Ui.Paint(bs);
                Assert.True(bs.NextBtn.Visible);
                Assert.True(bs.NextBtn.Bottom <= bs.Height);
                Assert.False(bs.PreviousBtn.Visible);
                P009Ui.Raise(bs.NextBtn, "OnClick", EventArgs.Empty);
                P009Ui.Paint(bs);
                // Next advances ScrollPos by one row, which scrolls the first item out of view.
                Assert.Equal(1, bs.ScrollPos);
                Assert.True(bs.PreviousBtn.Visible);
                Assert.DoesNotContain(bs.Controls.OfType<ButtonEx>(), x => x.Visible && x.Text == "Only");

                // In two columns a position past the last full page of rows shows that page.
                bs.Columns = 2;
                for (int i = 10; i < 20; i++)
                    bs.Items.Add(new BSItem("Item " + i));
                // Twenty items in two columns make ten rows, and Item 19 sits in the last of them,
                // so it must be visible.
                bs.ScrollPos = 10;
                P009Ui.Paint(bs);
                Assert.Contains(bs.Controls.OfType<ButtonEx>(), x => x.Visible && x.Text == "Item 19");
            }
        }

        [Fact]
        public void HSpinCtrl_StepsStopsOrWrapsAndPicksFromThePopup()
        {
            var hs = new HSpinCtrl { Size = new Size(180, 24), Location = new Point(20, 200) };
            hs.Items.Add(new[] { "Mon", "Tue", "Wed" });
            var changed = new List<string>();
            hs.ItemChanged += (s, i) => changed.Add(i.Text);
            using (Form f = P009Ui.Host(hs))
            {
                // The children are taken by position: index 1 acts as the right step and index 2
                // as the centre label.
                Control right = hs.Controls[1], centre = hs.Controls[2];
                for (int i = 0; i < 3; i++)
                    P009Ui.Raise(right, "OnClick", EventArgs.Empty);
                // The third step, taken at the last item, stays on Wed but still raises
                // ItemChanged. The right step is then disabled.
                Assert.Equal(new[] { "Tue", "Wed", "Wed" }, changed);
                Assert.Equal("Wed", centre.Text);
                Assert.False(right.Enabled);
                // With ContinuousScroll on, a step past the end wraps to the first item.
                hs.ContinuousScroll = true;
                P009Ui.Raise(right, "OnClick", EventArgs.Empty);
                Assert.Equal("Mon", hs.SelectedItem.Text);

                // A tap on the centre adds to the form a popup panel that holds a ButtonScroll of
                // all the items.
                P009Ui.Raise(centre, "OnClick", EventArgs.Empty);
                Panel popup = f.Controls.OfType<Panel>().Single();
                var list = (ButtonScroll)popup.Controls[0];
                Assert.Equal(new[] { "Mon", "Tue", "Wed" }, list.Items.Cast<BSItem>().Select(x => x.Text));
                P009Ui.Paint(list);
                P009Ui.Raise(list.Controls.OfType<ButtonEx>().Single(x => x.Visible && x.Text == "Wed"), "OnClick", EventArgs.Empty);
                // Picking an item moves to its index and removes the popup from the form.
                Assert.Equal(2, hs.ScrollPos);
                Assert.DoesNotContain(popup, f.Controls.Cast<Control>());

                // with the shown item removed, a pick from the popup still moves to it
                hs.ItemChanging += (s, i) => changed.Add(i.Text);
                // Wed, the shown item, is removed; the popup is then opened again and Tue, at
                // index 1, is picked.
                hs.Items.RemoveAt(2);
                P009Ui.Raise(centre, "OnClick", EventArgs.Empty);
                P009Ui.Paint(list);
                P009Ui.Raise(list.Controls.OfType<ButtonEx>().Single(x => x.Visible && x.Text == "Tue"), "OnClick", EventArgs.Empty);
                Assert.Equal(1, hs.ScrollPos);
            }
        }

        [Fact]
        public void HSpinCtrl_TapsOnAnEmptyContinuousListRaiseNoItem()
        {
            // No items are added, so no tap has anything to move to.
            var hs = new HSpinCtrl { Size = new Size(180, 24), Location = new Point(20, 200), ContinuousScroll = true };
            var raised = new List<string>();
            hs.ItemChanging += (s, i) => raised.Add(i.Text);
            hs.ItemChanged += (s, i) => raised.Add(i.Text);
            hs.ItemClicked += (s, e) => raised.Add("clicked");
            using (P009Ui.Host(hs))
            {
                // A copy of the children is clicked, so the loop is not broken if a click changes
                // the collection.
                foreach (Control c in hs.Controls.Cast<Control>().ToArray())
                    P009Ui.Raise(c, "OnClick", EventArgs.Empty);
                Assert.Equal(0, hs.ScrollPos);
                // The position stays 0, and ItemChanging, ItemChanged and ItemClicked are never
                // raised.
                Assert.Empty(raised);
            }
        }

        [Fact]
        public void ComboBoxEx_KeysTapsAndClear()
        {
            var cb = new ComboBoxEx { Location = new Point(10, 10), Width = 120 };
            using (P009Ui.Host(cb))
            {
                cb.Items.Add("Red");
                cb.Items.Add("Green");
                cb.Items.Add("Blue");
                int changes = 0;
                cb.SelectedIndexChanged += (s, e) => changes++;
                // Setting the index counts as the first change.
                cb.SelectedIndex = 0;
                for (int i = 0; i < 3; i++)
                    P009Ui.Key(cb, Keys.Down);
                Assert.Equal("Blue", cb.Text);
                // From Red, the first Down reaches Green, the second Blue, and the third stays on
                // Blue. One setting plus two moves makes three changes, so a key that does not
                // move raises no change.
                Assert.Equal(3, changes);
                P009Ui.Key(cb, Keys.Up);
                Assert.Equal("Green", cb.Text);

                // A down on the box opens its list.
                P009Ui.Down(cb, 5, 5);
                Assert.True(cb.Expanded);
                // The open list starts at the selected item: its second row is the one after it.
                P009Ui.Down(cb, 20, 23 + 15 + 3);
                // The pick selects Blue, the item after Green, and closes the list.
                Assert.False(cb.Expanded);
                Assert.Equal("Blue", cb.Text);
                // Clearing the items resets the selection to -1.
                cb.Items.Clear();
                Assert.Equal(-1, cb.SelectedIndex);
            }
        }

        [Fact]
        public void GroupBox_KnowsItsWindowAndDrawsItsBorderStyle()
        {
            var g = new GroupBox { Text = "Pens", Size = new Size(120, 60) };
            using (P009Ui.Host(g))
            {
                // hWnd gives the same window handle as Handle.
                Assert.Equal(g.Handle, g.hWnd);
                // The control is 60 pixels high, so row 59 is its bottom edge, which the default
                // border draws in WindowFrame.
                Assert.Equal(SystemColors.WindowFrame.ToArgb(), P009Ui.Paint(g).GetPixel(60, 59).ToArgb());
                g.BorderStyle = BorderStyle.Fixed3D;
                Bitmap bmp = P009Ui.Paint(g);
                // Fixed3D draws a two-line bottom edge: ControlDark on row 58 above ControlLight
                // on row 59.
                Assert.Equal(SystemColors.ControlDark.ToArgb(), bmp.GetPixel(60, 58).ToArgb());
                Assert.Equal(SystemColors.ControlLight.ToArgb(), bmp.GetPixel(60, 59).ToArgb());
            }
        }

        [Fact]
        public void Menu_ClicksLeavesAndGrowsForAPopup()
        {
            var menu = new RENREVIO_Menu();
            var file = new RENREVIO_MenuItem("File");
            var open = new RENREVIO_MenuItem("Open");
            var help = new RENREVIO_MenuItem("Help");
            file.MenuItems.Add(open);
            menu.MenuItems.Add(file);
            menu.MenuItems.Add(help);
            var log = new List<string>();
            help.Click += (s, e) => log.Add("help");
            open.Click += (s, e) => log.Add("open");
            file.Popup += (s, e) => log.Add("popup");
            using (P009Ui.Host(menu))
            {
                P009Ui.Paint(menu);
                // Adding an item to the menu makes the menu its parent.
                Assert.Same(menu, file.Parent);
                int height = menu.Height;
                // The menu keeps the height it chose and ignores the size set here.
                menu.Size = new Size(10, 10);
                Assert.Equal(height, menu.Height);

                // Downs land three pixels inside each item's VisualBounds, which are read after a
                // paint. Help has no children, so this down raises Click without growing the menu.
                P009Ui.Down(menu, help.VisualBounds.X + 3, help.VisualBounds.Y + 3);
                Assert.Equal(height, menu.Height);
                // File has children, so it raises Popup and the menu grows to show them.
                P009Ui.Down(menu, file.VisualBounds.X + 3, file.VisualBounds.Y + 3);
                Assert.True(menu.Height > height);
                P009Ui.Paint(menu);
                // Picking Open raises its Click and shrinks the menu back to its first height.
                P009Ui.Down(menu, open.VisualBounds.X + 3, open.VisualBounds.Y + 3);
                Assert.Equal(new[] { "help", "popup", "open" }, log);
                Assert.Equal(height, menu.Height);
            }
        }

        [Fact]
        public void Menu_ChildWithItemsOpensItsOwnPopup()
        {
            var menu = new RENREVIO_Menu();
            var file = new RENREVIO_MenuItem("File");
            var recent = new RENREVIO_MenuItem("Recent");
            var herd = new RENREVIO_MenuItem("Herd");
            file.MenuItems.Add(new RENREVIO_MenuItem("Open"));
            file.MenuItems.Add(recent);
            recent.MenuItems.Add(herd);
            menu.MenuItems.Add(file);
            menu.MenuItems.Add(new RENREVIO_MenuItem("Help"));
            var log = new List<string>();
            recent.Popup += (s, e) => log.Add("recent");
            herd.Click += (s, e) => log.Add("herd");
            using (P009Ui.Host(menu))
            {
                P009Ui.Paint(menu);
                int height = menu.Height;
                P009Ui.Down(menu, file.VisualBounds.X + 3, file.VisualBounds.Y + 3);
                P009Ui.Paint(menu);
                // Recent sits in the File popup and has items of its own, so it raises its Popup
                // and keeps the menu grown.
                P009Ui.Down(menu, recent.VisualBounds.X + 3, recent.VisualBounds.Y + 3);
                Assert.True(menu.Height > height);
                P009Ui.Paint(menu);
                P009Ui.Down(menu, herd.VisualBounds.X + 3, herd.VisualBounds.Y + 3);
                Assert.Equal(new[] { "recent", "herd" }, log);
                // Picking Herd, two levels down, closes the popups and restores the first height.
                Assert.Equal(height, menu.Height);
            }
        }

        [Fact]
        public void GridCtrl_SortsByColumnTypeKeepsSelectionAndShowsDataTips()
        {
            var g = new GridCtrl { Size = new Size(220, 150), ShowToolTip = true };
            // The Name column's width is given as -3; after painting it must be wider than 60
            // pixels.
            g.Columns.Add("Name", -3);
            // Price is a right-aligned currency column, so sorting compares amounts rather than
            // text.
            g.Columns.Add("Price", 80, HorizontalAlignment.Right, DataType.Currency);
            g.Items.Add(new[] { "b", "$1,250.50" });
            g.Items.Add(new[] { "a", "$99" });
            g.Items.Add(new[] { "a much longer name", "12" });
            using (Form f = P009Ui.Host(g))
            {
                P009Ui.Paint(g);
                Assert.True(g.Columns[0].Width > 60);
                // This point lies five pixels into the Price heading.
                int priceX = g.Columns[0].Width + 5;
                P009Ui.Down(g, priceX, 3);
                // The first heading click sorts by amount, 12 then 99 then 1250.50, whereas text
                // order would put $1,250.50 first. The bare 12 shows as $12 in the column's
                // currency format.
                Assert.Equal(new[] { "$12", "$99", "$1,250.50" }, g.Items.Cast<GridItem>().Select(i => i.SubItems[1].Text));
                // A second click on the same heading reverses the order.
                P009Ui.Down(g, priceX, 3);
                Assert.Equal("$1,250.50", g.Items[0].SubItems[1].Text);

                GridItem picked = null;
                g.SelectedItemChanged += (s, gi) => picked = gi;
                g.Items[2].SubItems[0].DataTip = "Cheapest";
                // Heading height plus two rows plus 2 lands in the third row, index 2. After the
                // reverse sort, that is the $12 row that carries the tip.
                P009Ui.Down(g, 5, g.HeadingHeight + 2 * g.ItemHeight + 2);
                Assert.Same(g.Items[2], picked);
                // Removing the first row moves the selection with its item, from 2 to 1.
                g.Items.RemoveAt(0);
                Assert.Equal(1, g.SelectedItem);

                P009Ui.Paint(g);
                // Painting shows the data tip as a panel added to the form.
                RENREVIO_Panel tip = f.Controls.OfType<RENREVIO_Panel>().Single();
                Assert.Equal("Cheapest", tip.Text);
                P009Ui.Paint(tip);
                // The tip is at least as wide as its measured text, less 10 pixels.
                Assert.True(tip.Width >= TextRenderer.MeasureText("Cheapest", tip.TextFont).Width - 10);
                // A down on the tip hides it and turns ShowToolTip off.
                P009Ui.Down(tip, 1, 1);
                Assert.False(tip.Visible);
                Assert.False(g.ShowToolTip);
            }
        }

        [Fact]
        public void GridCtrl_FormatsAndParsesSubItemValuesByColumnType()
        {
            // UseSubItemValue lets sub-items be added as numbers that are formatted by their
            // column's type. Only formatting and parsing are checked here, so the grid is not
            // hosted.
            var g = new GridCtrl { UseSubItemValue = true };
            g.Columns.Add("Cow", 50);
            g.Columns.Add("Fat", 50, DataType.Percentage).NumDecimalPlaces = 1;
            g.Columns.Add("Days", 50, DataType.Int);
            GridItem gi = g.Items.Add("1021");
            gi.SubItems.Add(3.456);
            gi.SubItems.Add(7.6);
            // Percentage with one decimal place turns 3.456 into 3.5%, and the Int column rounds
            // 7.6 to 8.
            Assert.Equal("3.5%", gi.SubItems[1].Text);
            Assert.Equal("8", gi.SubItems[2].Text);
            // Setting Text parses it back into Value with the dollar sign and the space ignored,
            // giving 1200.5.
            gi.SubItems[1].Text = "$1 200.50";
            Assert.Equal(1200.5, gi.SubItems[1].Value);
            // Text that is not a number gives a Value of 0.
            gi.SubItems[2].Text = "n/a";
            Assert.Equal(0.0, gi.SubItems[2].Value);
        }

        [Fact]
        public void MultiEventViewer_MovesByEnterResultAndVetoesCheckEdits()
        {
            var v = new MultiEventViewer { Size = new Size(220, 150) };
            // Builds two rows, each with a text cell, a check cell that is checked only in row 0,
            // and a note cell.
            for (int r = 0; r < 2; r++)
            {
                var ei = new EventItem();
                ei.SubItems.Add(new EventSubItem("Cow", "10" + r));
                ei.SubItems.Add(new EventSubItem("Treated", r == 0));
                ei.SubItems.Add(new EventSubItem("Note", "n" + r));
                v.EventItems.Add(ei);
            }
            var after = new List<string>();
            // The handler logs row, column and new check state, and cancels every edit in row 1.
            v.AfterItemEdit += (s, e) => { after.Add(e.Item + "," + e.SubItem + "," + e.IsChecked); e.Cancel = e.Item == 1; };
            using (P009Ui.Host(v))
            {
                P009Ui.Paint(v);
                // A down two pixels inside row 0's note cell highlights it and opens a TextBox
                // editor.
                P009Ui.Down(v, v.EventItems[0].SubItems[2].Location.X + 2, v.EventItems[0].SubItems[2].Location.Y + 2);
                Assert.Same(v.EventItems[0].SubItems[2], v.EsiHighlighted);
                var delete = new KeyEventArgs(Keys.Delete);
                P009Ui.Raise(v.Controls.OfType<TextBox>().Single(), "OnKeyDown", delete);
                Assert.False(delete.Handled);   // the note's editor still takes Delete
                // Tab from the last cell of row 0 moves to the first cell of the next row.
                P009Ui.Key(v, Keys.Tab);
                Assert.Same(v.EventItems[1].SubItems[0], v.EsiHighlighted);
                v.EnterResult = EnterKeyAction.Move_Down;
                // With Move_Down, Tab goes down a column; from the last row it goes to the top of
                // the next column, which is row 0, column 1.
                P009Ui.Key(v, Keys.Tab);
                Assert.Same(v.EventItems[0].SubItems[1], v.EsiHighlighted);

                // Space unchecks row 0's check cell, and that edit stands.
                P009Ui.Key(v, Keys.Space);
                Assert.False(v.EventItems[0].SubItems[1].IsChecked);
                P009Ui.Key(v, Keys.Down);
                // Space in row 1 tries to check its cell, but the handler cancels the edit. The
                // cell stays unchecked even though the event saw True.
                P009Ui.Key(v, Keys.Space);
                Assert.False(v.EventItems[1].SubItems[1].IsChecked);
                Assert.Equal(new[] { "0,1,False", "1,1,True" }, after);
            }
        }
    }
}
