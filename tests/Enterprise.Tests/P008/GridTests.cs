/*
 * Exercises GridCtrl: filling, CSV export, sorting on one or several columns, plain and encrypted
 * XML round trips, totals with standard-deviation highlighting, in-cell and spin editing, keyboard
 * and mouse handling, saved layouts, tree rows under a pen, summary rows, drag and drop, and cell
 * borders. NewGrid and MakeGrid build the shared fixtures, and the control tests reuse them;
 * MakeGrid yields a two-column grid of five cows and their milk. Col joins one column's texts so a
 * whole column can be compared at once. Small subclasses expose protected handlers so that keys,
 * clicks and drops can be raised directly, and reflection reaches Control's protected methods and
 * a non-public border property.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using RENREVIO.Ctrls.CustGridCtrl;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Shares the collection with the control tests so no two WinForms tests run at once.
    /// </summary>
    [Collection("P008 WinForms")]
    public class P008GridTests
    {
        // Under Mono a grid of size 0 repaints itself without end once a message loop runs.
        internal static GridCtrl NewGrid()
        {
            GridCtrl grid = new GridCtrl();
            grid.Size = new Size(400, 200);
            return grid;
        }

        /// <summary>
        /// The rows are cow 12 with 30.5, 7 with 41, 3 with 28, 5 with 30 and 9 with 29. Each cow
        /// becomes the item text and each milk value a second subitem. Milk is a Double column, so
        /// it sorts by number.
        /// </summary>
        internal static GridCtrl MakeGrid()
        {
            GridCtrl grid = NewGrid();
            grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
            grid.Columns.Add("Milk", 80, HorizontalAlignment.Right, ColumnTypes.Double);
            string[,] rows = { { "12", "30.5" }, { "7", "41" }, { "3", "28" }, { "5", "30" }, { "9", "29" } };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                GridViewItem gvi = grid.Items.Add(rows[i, 0]);
                gvi.SubItems.Add(rows[i, 1]);
            }
            return grid;
        }

        /// <summary>
        /// Joins the texts in item order, each followed by a semicolon; column 0 of MakeGrid gives
        /// "12;7;3;5;9;".
        /// </summary>
        static string Col(GridCtrl grid, int col)
        {
            string s = "";
            foreach (GridViewItem gvi in grid.Items)
                s += gvi.SubItems[col].Text + ";";
            return s;
        }

        [Fact]
        public void FillAndExportToCsv()
        {
            GridCtrl grid = MakeGrid();
            string file = Path.Combine(Path.GetTempPath(), "p008_grid.csv");
            // Expects a header line of column titles and then the rows in item order, so lines[2]
            // is the second row and 1 + 5 rows make 6 lines.
            Assert.True(grid.ExportToCSV(file, false, true));
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("Cow,Milk", lines[0]);
            Assert.Equal("7,41", lines[2]);
            Assert.Equal(6, lines.Length);
        }

        [Fact]
        public void SortByNumericColumn()
        {
            GridCtrl grid = MakeGrid();
            grid.Sort_Column_Items(1, SortOrder.Descending);
            Assert.Equal("41;30.5;30;29;28;", Col(grid, 1));
            // Ascending on Milk gives 28, 29, 30, 30.5, 41, so the cows come out 3, 9, 5, 12, 7.
            grid.Sort_Column_Items(1, SortOrder.Ascending);
            Assert.Equal("3;9;5;12;7;", Col(grid, 0));
        }

        [Fact]
        public void SerializeRoundTripPlainAndEncrypted()
        {
            GridCtrl grid = MakeGrid();
            // the settings the report files use (015 writes them, 022 reads them)
            XmlWriterSettings ws = new XmlWriterSettings();
            ws.ConformanceLevel = ConformanceLevel.Auto;
            XmlReaderSettings rs = new XmlReaderSettings();
            rs.ConformanceLevel = ConformanceLevel.Auto;
            // With ConformanceLevel.Auto on both sides, the writer and the reader accept either a
            // fragment or a whole document.
            string plain = grid.SerializeToXml(ws);
            GridCtrl copy = NewGrid();
            Assert.True(copy.DeserializeFromXml(plain, rs));
            Assert.Equal(Col(grid, 1), Col(copy, 1));
            Assert.Equal("Milk", copy.Columns[1].Text);

            byte[] key, iv;
            // This overload creates its own key and IV and returns them through the out
            // parameters; the result no longer shows the column titles in readable form.
            string cipher = grid.SerializeToXml(ws, true, out key, out iv);
            Assert.DoesNotContain("Milk", cipher);
            GridCtrl copy2 = NewGrid();
            Assert.True(copy2.DeserializeFromXml(cipher, rs, true, key, iv));
            Assert.Equal(Col(grid, 0), Col(copy2, 0));
            // a wrong key or no key and IV: the encrypted grid is not loaded
            byte[] otherKey = (byte[])key.Clone();
            // Flipping every bit of the first key byte is enough for the load to return false
            // rather than throw.
            otherKey[0] ^= 0xFF;
            Assert.False(NewGrid().DeserializeFromXml(cipher, rs, true, otherKey, iv));
            Assert.False(NewGrid().DeserializeFromXml(cipher, rs, true, null, null));
        }

        [Fact]
        public void TotalsAndStdDevHighlighting()
        {
            GridCtrl grid = MakeGrid();
            // Totals work from Value, not from Text, so each milk text is parsed into Value first.
            foreach (GridViewItem gvi in grid.Items)
                gvi.SubItems[1].Value = Convert.ToDouble(gvi.SubItems[1].Text);
            grid.CalculateTotals = true;
            foreach (GridViewItem gvi in grid.Items)
                gvi.SubItems[1].CalculateTotals = true;
            grid.RecalcTotals();
            GridCalcGroup totals = null;
            // Totals are held per calculation group, and the loop keeps the last group it finds.
            foreach (GridCalcGroup g in grid.Calculations.Values) totals = g;
            // Mean 158.5 / 5 = 31.7. The squared deviations 1.44, 86.49, 13.69, 2.89 and 7.29 sum
            // to 111.8, and 111.8 / 4 = 27.95, whose root is about 5.2868, so this is the sample
            // deviation.
            Assert.Equal(31.7, totals.Average(1), 6);
            Assert.Equal(5.286776, totals.CalcStdDev(1), 5);

            grid.HighlightValuesByStdDev(true);
            // 41 is above 31.7 + 5.29 = 36.99, while 30.5 in row 0 is within one deviation and
            // gets no tip.
            GridSubItem high = grid.Items[1].SubItems[1];   // 41: more than one deviation above
            Assert.NotEqual(Color.White, high.BackColor);
            Assert.Contains("one standard deviation or more above", high.ItemToolTip);
            Assert.Equal("", grid.Items[0].SubItems[1].ItemToolTip ?? "");
            // Switching highlighting off restores the white back colour.
            grid.HighlightValuesByStdDev(false);
            Assert.Equal(Color.White, high.BackColor);
        }

        [Fact]
        public void HighlightValuesOfDeserializedGrid()
        {
            // as the Reader: a report grid is read from XML, then highlighted
            GridCtrl grid = NewGrid();
            grid.CalculateTotals = true;
            grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
            grid.Columns.Add("Milk", 80, HorizontalAlignment.Right, ColumnTypes.Double);
            grid.Columns[1].UseSubItemValue = true;
            foreach (string s in new string[] { "30.5", "41", "28", "30", "29" })
            {
                GridSubItem gsi = new GridSubItem(s);
                gsi.CalculateTotals = true;
                grid.Items.Add("c").SubItems.Add(gsi);
            }
            XmlWriterSettings ws = new XmlWriterSettings();
            ws.ConformanceLevel = ConformanceLevel.Auto;
            XmlReaderSettings rs = new XmlReaderSettings();
            rs.ConformanceLevel = ConformanceLevel.Auto;
            // The copy is set up with CalculateTotals only; its columns, the value flag and each
            // cell's totals flag all come from the XML.
            GridCtrl copy = NewGrid();
            copy.CalculateTotals = true;
            Assert.True(copy.DeserializeFromXml(grid.SerializeToXml(ws), rs));
            copy.HighlightValuesByStdDev(true);
            Assert.Contains("one standard deviation or more above", copy.Items[1].SubItems[1].ItemToolTip);
            Assert.Equal("", copy.Items[0].SubItems[1].ItemToolTip ?? "");
        }

        // A percentage entered with its sign is kept as a fraction, a negative one as well.
        [Fact]
        public void PercentageEntryIsKeptAsAFraction()
        {
            GridCtrl grid = NewGrid();
            grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
            grid.Columns.Add("Change", 80, HorizontalAlignment.Right, ColumnTypes.Percentage);
            grid.Columns[1].UseSubItemValue = true;
            GridSubItem cell = new GridSubItem("0");
            grid.Items.Add("12").SubItems.Add(cell);
            // A percentage column reads the sign and divides by 100, so 50% is stored as 0.5 and
            // -20% as -0.2.
            cell.Text = "50%";
            Assert.Equal(0.5, cell.Value, 6);
            cell.Text = "-20%";
            Assert.Equal(-0.2, cell.Value, 6);
        }

        [Fact]
        public void InCellEditRaisesAfterItemEdit()
        {
            GridCtrl grid = MakeGrid();
            grid.LabelEdit = true;
            using (Form f = new Form())
            {
                f.Controls.Add(grid);
                f.Show();
                string edited = null;
                grid.AfterItemEdit += delegate(object s, GridLabelEditEventArgs e) { edited = e.Label; };
                // Row 2 is cow 3 and column 0 is the cow column, which is the cell checked below.
                grid.BeginEdit(2, 0);
                Assert.True(grid.EditBox.Visible);
                grid.EditBox.Text = "33";
                grid.Focus();          // the edit box loses focus: the edit is committed
                Application.DoEvents();
                Assert.Equal("33", grid.Items[2].SubItems[0].Text);
                Assert.Equal("33", edited);
            }
        }

        /// <summary>
        /// Exposes the protected OnKeyDown, and pairs a mouse down with a mouse up to make one left
        /// click at client coordinates.
        /// </summary>
        class KeyGrid : GridCtrl
        {
            public void Key(Keys k) { OnKeyDown(new KeyEventArgs(k)); }
            public void Press(int x, int y) { MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0); OnMouseDown(m); OnMouseUp(m); }
        }

        [Fact]
        public void EnterMovesDownUnderEitherSpelling()
        {
            KeyGrid grid = new KeyGrid();
            grid.Size = new Size(400, 200);
            grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
            for (int i = 0; i < 3; i++)
                grid.Items.Add(new string[] { "c" + i });
            grid.FullRowSelect = true;
            grid.EnterResult = EnterKeyAction.MoveDown;   // 015's spelling of Move_Down, the enum's 0
            using (Form f = new Form())
            {
                f.Controls.Add(grid);
                f.Show();
                Application.DoEvents();
                int y = 1;
                while (y < 100 && grid.GetItemAt(20, y) != grid.Items[0]) y++;
                grid.Press(20, y + 2);
                Assert.True(grid.Items[0].Selected);
                grid.Key(Keys.Return);
                Assert.True(grid.Items[1].Selected);
                Assert.False(grid.Items[0].Selected);
            }
        }

        [Fact]
        public void ProfileAndTempState()
        {
            GridCtrl grid = MakeGrid();
            grid.Columns[0].Width = 55;
            string profile;
            // The profile is a string that carries layout such as column widths, and the second
            // grid applies it when read back.
            Assert.True(grid.SaveProfileState(out profile));
            GridCtrl other = MakeGrid();
            other.AllowColumnDrop = true;
            Assert.True(other.GetProfileState(profile));
            Assert.Equal(55, other.Columns[0].Width);

            grid.Items[3].Selected = true;
            grid.Items[3].SubItems[1].HighlightSubItem = true;
            // The temp state keeps the selection, so restoring with true brings row 3 back to
            // selected after it was cleared.
            Assert.True(grid.SaveTempGridState());
            grid.Items[3].Selected = false;
            Assert.True(grid.RestoreTempGridState(true));
            Assert.True(grid.Items[3].Selected);
        }

        [Fact]
        public void AddRowsAndCellsByControlKind()
        {
            GridCtrl grid = MakeGrid();
            // The first string becomes the row's text and both strings become the combo's items.
            GridViewItem combo = grid.Items.Add(SubItemControl.ComboBox, "Dry", "Fresh");
            Assert.Equal("Dry", combo.Text);
            Assert.Equal(2, combo.ComboBox.Items.Count);
            // no extra arguments: an unchecked check box and a button without text
            Assert.True(grid.Items[0].SubItems.Add(SubItemControl.CheckBox).IsCheckBox);
            Assert.True(grid.Items[0].SubItems.Add(SubItemControl.Button).IsButton);
            // The two cells from MakeGrid plus the check box and the button give 4.
            Assert.Equal(4, grid.Items[0].SubItems.Count);
        }

        [Fact]
        public void NoFixedDecimalsFormatsValues()
        {
            GridCtrl grid = NewGrid();
            grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
            grid.Columns.Add("Milk", 80, HorizontalAlignment.Right, ColumnTypes.Double);
            grid.Columns.Add("Price", 80, HorizontalAlignment.Right, ColumnTypes.Currency);
            for (int c = 1; c < 3; c++)
            {
                grid.Columns[c].UseAutoFormatting = true;
                // With -1 no fixed decimal count applies: the Double keeps 30.25 as it is, while
                // the Currency cell still gets a symbol, a group separator and two decimals in the
                // culture the test expects.
                grid.Columns[c].NumberDecimals = -1;   // no fixed decimals
            }
            GridViewItem gvi = grid.Items.Add("12");
            gvi.SubItems.Add("").Value = 30.25;
            gvi.SubItems.Add("").Value = 1234.5;
            Assert.Equal("30.25", gvi.SubItems[1].Text);
            Assert.Equal("$1,234.50", gvi.SubItems[2].Text);
        }

        [Fact]
        public void EnterOnRowSelectedInCode()
        {
            KeyGrid grid = new KeyGrid();
            grid.Size = new Size(400, 200);
            grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
            for (int i = 0; i < 3; i++)
                grid.Items.Add(new string[] { "c" + i });
            grid.FullRowSelect = true;
            grid.EnterResult = EnterKeyAction.MoveDown;
            using (Form f = new Form())
            {
                f.Controls.Add(grid);
                f.Show();
                Application.DoEvents();
                // The row is selected in code, so no current cell exists before Enter; after two
                // presses the selection has to end on row 1.
                grid.Items[0].Selected = true;   // no cell highlighted yet
                grid.Key(Keys.Return);
                grid.Key(Keys.Return);
                Assert.True(grid.Items[1].Selected);
            }
        }

        [Fact]
        public void FirstVisibleItemMovesScrollBar()
        {
            GridCtrl grid = NewGrid();
            grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
            for (int i = 0; i < 30; i++)
                grid.Items.Add("c" + i);
            using (Form f = new Form())
            {
                f.Controls.Add(grid);
                f.Show();
                Application.DoEvents();
                VScrollBar bar = null;
                foreach (Control c in grid.Controls)
                    if (c is VScrollBar) bar = (VScrollBar)c;
                // The row height in pixels converts between the scroll bar's pixel value and a row
                // index.
                int h = grid.Items[0].ItemCellHeight;
                // past the last reachable offset: the last row that can start the view
                grid.FirstVisibleItemIndex = 29;
                int last = grid.FirstVisibleItemIndex;
                // Maximum + 1 - LargeChange is the highest value a WinForms scroll bar can be
                // scrolled to, so the index is held at the last row whose top lies at or before
                // that offset.
                Assert.True(last * h <= bar.Maximum + 1 - bar.LargeChange);
                Assert.True((last + 1) * h > bar.Maximum + 1 - bar.LargeChange);
                Assert.Equal(last * h, bar.Value);
                grid.FirstVisibleItemIndex = 0;
                Assert.Equal(0, bar.Value);
            }
        }

        [Fact]
        public void MultiColumnSortBreaksTiesOnTheNextColumn()
        {
            GridCtrl grid = NewGrid();
            grid.Columns.Add("Pen", 80, HorizontalAlignment.Left);
            grid.Columns.Add("Milk", 80, HorizontalAlignment.Right, ColumnTypes.Double);
            string[,] rows = { { "B", "30" }, { "A", "41" }, { "B", "28" }, { "A", "29" }, { "B", "35" } };
            for (int i = 0; i < rows.GetLength(0); i++)
                grid.Items.Add(rows[i, 0]).SubItems.Add(rows[i, 1]);
            // Pens sort ascending and ties break on Milk ascending as numbers: pen A gives 29 then
            // 41, and pen B gives 28, 30, 35.
            grid.Sort_Column_Items(new DynamicSortClass[] {
                new DynamicSortClass(0, ColumnTypes.String, SortOrder.Ascending),
                new DynamicSortClass(1, ColumnTypes.Double, SortOrder.Ascending) });
            Assert.Equal("A;A;B;B;B;", Col(grid, 0));
            Assert.Equal("29;41;28;30;35;", Col(grid, 1));
        }

        /// <summary>
        /// One pen row has three cows c0 to c2 with milk texts 30 to 32 embedded under it. Items
        /// holds the pen alone until the pen is expanded.
        /// </summary>
        static GridCtrl TreeGrid(out GridViewItem pen)
        {
            GridCtrl grid = NewGrid();
            grid.EmbeddedTreeView = true;
            grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
            grid.Columns.Add("Milk", 80, HorizontalAlignment.Right);
            pen = grid.Items.Add("Pen 1");
            pen.SubItems.Add("");
            for (int i = 0; i < 3; i++)
            {
                GridViewItem cow = new GridViewItem("c" + i);
                cow.SubItems.Add("3" + i);
                pen.EmbeddedItems.Add(cow);
            }
            return grid;
        }

        [Fact]
        public void EmbeddedRangesKeepRowsAndCellData()
        {
            // rows added as a range to an open pen show up, indented as their siblings
            GridViewItem pen;
            GridCtrl grid = TreeGrid(out pen);
            pen.Expand();
            GridViewItem added = new GridViewItem("c3");
            added.SubItems.Add("33");
            pen.EmbeddedItems.AddRange(new GridViewItem[] { added });
            // The pen is open, so the pen plus four cows make 5 rows, with the added row last.
            Assert.Equal(5, grid.Items.Count);
            Assert.Same(added, grid.Items[4]);
            Assert.Equal(pen.EmbeddedItems[0].LevelEmbedded, added.LevelEmbedded);

            // rows removed as a range from a closed pen keep their cells
            grid = TreeGrid(out pen);
            GridViewItem first = pen.EmbeddedItems[0];
            // Removes c0 and c1 while the pen is closed, leaving only c2.
            pen.EmbeddedItems.RemoveRange(0, 2);
            Assert.Equal("c0", first.SubItems[0].Text);
            Assert.Equal("30", first.SubItems[1].Text);
            Assert.Single(pen.EmbeddedItems);

            // a row cleared from a pen and added back sits at its siblings' level
            GridViewItem kept = pen.EmbeddedItems[0];
            Int32 level = kept.LevelEmbedded;
            pen.EmbeddedItems.Clear();
            pen.EmbeddedItems.Add(kept);
            Assert.Equal(level, kept.LevelEmbedded);
        }

        [Fact]
        public void SummaryRowsInsertAndClear()
        {
            // a bottom summary goes below the only data row, and into an empty grid
            GridCtrl grid = NewGrid();
            grid.UseSummaryItems = true;
            grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
            grid.Items.Add("12");
            // Inserting at 0 in the bottom summaries puts the row after all data rows: index 1
            // below one data row, and index 0 in an empty grid.
            grid.BottomSummaryItems.Insert(0, new GridViewItem("Total"));
            Assert.Equal("Total", grid.Items[1].Text);
            GridCtrl empty = NewGrid();
            empty.UseSummaryItems = true;
            empty.Columns.Add("Cow", 80, HorizontalAlignment.Left);
            empty.BottomSummaryItems.Insert(0, new GridViewItem("Total"));
            Assert.Equal("Total", empty.Items[0].Text);

            // clearing a pen's summaries after its rows were cleared comes back
            GridViewItem pen;
            TreeGrid(out pen);
            pen.TopSummaryItems.Add(new GridViewItem("Average"));
            pen.EmbeddedItems.Clear();
            // Runs the clear on a background thread with a five-second join, so a hang fails the
            // test instead of blocking the run; a background thread also does not keep the process
            // alive.
            System.Threading.Thread t = new System.Threading.Thread(() => pen.TopSummaryItems.Clear());
            t.IsBackground = true;
            t.Start();
            Assert.True(t.Join(5000));
            Assert.Empty(pen.TopSummaryItems);
        }

        class DropGrid : GridCtrl
        {
            // a row of this grid dragged in and dropped at a client point
            public void Drop(GridViewItem row, Point client, DragDropEffects effect)
            {
                DataObject data = new DataObject(row);
                Point s = PointToScreen(client);
                OnDragEnter(new DragEventArgs(data, 0, s.X, s.Y, effect, effect));
                OnDragDrop(new DragEventArgs(data, 0, s.X, s.Y, effect, effect));
            }
        }

        [Fact]
        public void RowDroppedBelowTheLastRowGoesToTheEnd()
        {
            foreach (DragDropEffects effect in new DragDropEffects[] { DragDropEffects.Move, DragDropEffects.Copy })
            {
                DropGrid grid = new DropGrid();
                grid.Size = new Size(400, 200);
                grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
                foreach (string s in new string[] { "12", "7", "3" })
                    grid.Items.Add(s);
                grid.AllowDrop = true;
                using (Form f = new Form())
                {
                    f.Controls.Add(grid);
                    f.Show();
                    Application.DoEvents();
                    // y = 180 lies below the three rows of the 200-pixel grid. Move takes row 12
                    // out and appends it at the end, while Copy appends a second 12.
                    grid.Drop(grid.Items[0], new Point(20, 180), effect);
                }
                Assert.Equal(effect == DragDropEffects.Move ? "7;3;12;" : "12;7;3;12;", Col(grid, 0));
            }
        }

        /// <summary>
        /// Invokes a protected Control method by name through reflection, for controls the test
        /// does not subclass.
        /// </summary>
        static void Raise(Control c, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        [Fact]
        public void SpinEditOfEmptyOrDecimalCellEnds()
        {
            // a throw in a focus handler goes to the message loop, whose error dialog would wait
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler caught = delegate(object s, System.Threading.ThreadExceptionEventArgs e) { thrown = e.Exception; };
            Application.ThreadException += caught;
            try
            {
                // The empty text with an Int override and 12.5 with a Percentage override cover
                // the two spin-edit cases.
                foreach (string text in new string[] { "", "12.5" })
                {
                    GridCtrl grid = MakeGrid();
                    grid.LabelEdit = true;
                    GridSubItem cell = grid.Items[0].SubItems[1];
                    cell.Text = text;
                    cell.ColumnTypeOverride = text == "" ? ColumnTypes.Int : ColumnTypes.Percentage;
                    // a handler that refuses the change of "12.5" puts the cell's text back
                    grid.AfterItemEdit += delegate(object s, GridLabelEditEventArgs e) { e.CancelEdit = text != ""; };
                    using (Form f = new Form())
                    {
                        f.Controls.Add(grid);
                        f.Show();
                        Application.DoEvents();
                        // Opens the spin editor on row 0, column 1, the Milk cell, then finds it
                        // among the grid's child controls.
                        grid.DisplaySpinControl(0, 1);
                        MyNumericUpDown spin = null;
                        foreach (Control c in grid.Controls)
                            if (c is MyNumericUpDown) spin = (MyNumericUpDown)c;
                        // Escape abandons the empty cell's edit, which leaves 0. The 12.5 cell is
                        // set to 13, but the handler cancels that change, so 12.5 returns.
                        if (text == "")
                            Raise(spin, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                        else
                            spin.Value = 13;
                        Raise(spin, "OnLostFocus", EventArgs.Empty);    // the edit ends
                        Assert.False(spin.Visible);
                        Assert.Equal(text == "" ? "0" : "12.5", cell.Text);
                    }
                }
            }
            finally
            {
                Application.ThreadException -= caught;
            }
            // Any exception raised in the focus handlers was caught into thrown and fails the test
            // here.
            Assert.Null(thrown);
        }

        [Fact]
        public void NextSiblingOfAnOpenGroupIsTheLastRow()
        {
            GridViewItem pen1;
            GridCtrl grid = TreeGrid(out pen1);
            GridViewItem pen2 = grid.Items.Add("Pen 2");
            pen1.Expand();
            Assert.Equal(5, grid.Items.Count);
            // With pen 1 open, Items holds pen 1, its three cows and pen 2, and the next sibling
            // skips over the cows.
            Assert.Same(pen2, grid.GetNextSiblingItem(pen1));
        }

        [Fact]
        public void BorderSetInCodeBecomesTheNeighboursOriginalBorder()
        {
            GridCtrl grid = MakeGrid();
            grid.UseSubItemBorder = true;
            GridSubItem cow = grid.Items[1].SubItems[0];
            GridSubItem milk = grid.Items[1].SubItems[1];
            // Setting the milk cell's left edge also writes the same BorderInfo object into the
            // cow cell's right edge. Both are read through the non-public original-settings
            // property.
            BorderInfo line = new BorderInfo(milk.BorderSettings, Pens.Red);
            milk.BorderSettings.LeftInfo = line;
            PropertyInfo orig = typeof(GridSubItem).GetProperty("int_Orig_BorderSettings", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Same(line, ((BorderSettings)orig.GetValue(milk, null)).LeftInfo);
            // the cell to the left shares that edge as its right side
            Assert.Same(line, ((BorderSettings)orig.GetValue(cow, null)).RightInfo);
            Assert.Same(Pens.Red, cow.BorderSettings.RightInfo.BorderPen);
        }

        [Fact]
        public void PaintErrorOfADualHeaderGridIsShown()
        {
            GridCtrl grid = MakeGrid();
            grid.DualHeaderControl = true;   // regular columns, but no top-level columns
            int shown = 0;
            // A WinForms timer checks the open forms every 50 ms and closes any ExceptionBox, so
            // an error box shown while painting cannot stall the run; counting them proves at
            // least one appeared.
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                // The open forms are copied first because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    if (f is RENREVIO.Ctrls.ExceptionBox) { shown++; f.Close(); }
            };
            t.Start();
            try
            {
                using (Bitmap shot = new Bitmap(400, 200))
                    grid.DrawToBitmap(shot, new Rectangle(0, 0, 400, 200));
            }
            finally
            {
                t.Dispose();
            }
            Assert.NotEqual(0, shown);
        }

        [Fact]
        public void TopBorderSetInCodeIsTheRowAbovesBottomBorder()
        {
            GridCtrl grid = MakeGrid();
            grid.UseSubItemBorder = true;
            PropertyInfo orig = typeof(GridSubItem).GetProperty("int_Orig_BorderSettings", BindingFlags.NonPublic | BindingFlags.Instance);
            // Row 2 first gets its own blue top. Row 1's top is then set red, which becomes row
            // 0's bottom, while row 2's top keeps the blue pen.
            GridSubItem under = grid.Items[2].SubItems[0];
            BorderInfo own = new BorderInfo(under.BorderSettings, Pens.Blue);
            under.BorderSettings.TopInfo = own;
            GridSubItem cell = grid.Items[1].SubItems[0];
            BorderInfo line = new BorderInfo(cell.BorderSettings, Pens.Red);
            cell.BorderSettings.TopInfo = line;
            Assert.Same(line, ((BorderSettings)orig.GetValue(grid.Items[0].SubItems[0], null)).BottomInfo);
            // the row below keeps its own top border (the row above it now draws it too, with the same pen)
            Assert.Same(Pens.Blue, ((BorderSettings)orig.GetValue(under, null)).TopInfo.BorderPen);
        }
    }
}
