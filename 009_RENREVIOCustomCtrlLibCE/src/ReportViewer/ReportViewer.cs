using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace RENREVIO.CustomCtrlLibCE.ReportViewer
{
    public partial class ReportViewer : UserControl
    {
        LevelIndicator _levelIndicator;
        ReportGrid _grid;

        public ReportViewer()
        {
            InitializeComponent();

            _levelIndicator = new LevelIndicator();
            _levelIndicator.LevelSelected += new LevelIndicator.LevelSelectedDelegate(_levelIndicator_LevelSelected);
            _levelIndicator.Dock = DockStyle.Top;
            this.Controls.Add(_levelIndicator);

            _grid = new ReportGrid();
            _grid.DrillDown += new ReportGrid.EmbeddedItemDrillDownDelegate(_grid_DrillDown);
            _grid.Dock = DockStyle.Fill;
            this.Controls.Add(_grid);
        }

        /// <summary>
        /// Adds a single heading in the specified row.
        /// </summary>
        public void AddHeading(int rowIndex, string text)
        {
            AddHeading(rowIndex, text, 1);
        }

        /// <summary>
        /// Adds a heading to the specified row that spans one or more columns.
        /// </summary>
        public void AddHeading(int rowIndex, string text, int numColumnsToSpan)
        {
            // Missing heading rows are created up to rowIndex, so headings may be added to any row
            // index, leaving earlier rows empty.
            while (rowIndex >= _grid.HeadingRows.Count)
            {
                _grid.HeadingRows.Add(new List<ReportGridHeading>());
            }
            _grid.HeadingRows[rowIndex].Add(new ReportGridHeading(_grid, text, numColumnsToSpan));
            _grid.Refresh();
        }

        /// <summary>
        /// Adds a set of values as columns of a single row.
        /// </summary>
        public void AddItem(string[] values)
        {
            ReportGridItem item = new ReportGridItem(_grid);

            for (int i = 0; i < values.Length; i++)
            {
                item.SubItems.Add(new ReportGridSubItem(_grid, values[i]));
            }

            _grid.ItemsAll.Add(item);
        }

        /// <summary>
        /// Adds a single row consisting of columns which may or may not have embedded items.
        /// </summary>
        public void AddItem(ReportGridItem item)
        {
            // Embedded info is set up before the item joins the grid, with null as the starting
            // parent for a top-level row.
            ReportGridItem.UpdateEmbeddedInfo(_grid, item, null);
            _grid.ItemsAll.Add(item);
        }

        /// <summary>
        /// Properly sizes columns based on their data.
        /// </summary>
        public void AutoSize()
        {
            _grid.AutoSize();
        }

        /// <summary>
        /// Called when the user selects a new level from the level indicator.
        /// </summary>
        private void _levelIndicator_LevelSelected(object sender, Level level)
        {
            ReportGridItem item = level.Tag as ReportGridItem;
            if (item != null)
            {
                // Choosing a level shows the parent of the item stored in that level, stepping
                // back out of the drill-down.
                _grid.EmbeddedItem = item.ParentItem;
                _levelIndicator.SendToBack();

                _grid.AutoSize();
                this.Refresh();
            }
        }

        /// <summary>
        /// Called in response to the ReportGrid's EmbeddedItemDrillDown event.
        /// </summary>
        private void _grid_DrillDown(object sender, DrillDownArgs item)
        {
            // Each drill-down pushes a level tagged with the drilled item so a later selection can
            // return to it.
            _levelIndicator.AddLevel(item.Text, item.Item);
            _levelIndicator.SendToBack();

            this.Refresh();
        }

        /// <summary>
        /// Loads the viewer's data from an XML file.
        /// </summary>
        /// <param name="file">Name of the file to be processed.</param>
        /// <returns>True if successful, false otherwise.</returns>
        public bool LoadFromXml(string file)
        {
            bool success = false;

            try
            {
                FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                string str = sr.ReadToEnd();
                sr.Close();

                StringReader sreader = new StringReader(str);

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ConformanceLevel = ConformanceLevel.Auto;
                settings.IgnoreComments = true;
                settings.ValidationType = ValidationType.None;

                XmlReader reader = XmlReader.Create(sreader, settings);

                bool foundDetail = false;
                // Only the first Detail element is processed; everything after it is ignored.
                while ((foundDetail == false) &&
                    (reader.Read() == true))
                {

                    string name = reader.Name;
                    switch (name)
                    {
                        case "Detail":

                            success = false;

                            string keyString = "";
                            if (reader.MoveToAttribute("Key"))
                            {
                                keyString = reader.ReadContentAsString();
                            }
                            // A missing Key or IV attribute leaves an empty string, which decodes
                            // to an empty array rather than throwing.
                            byte[] key = Convert.FromBase64String(keyString);

                            string ivString = "";
                            if (reader.MoveToAttribute("IV"))
                            {
                                ivString = reader.ReadContentAsString();
                            }
                            byte[] IV = Convert.FromBase64String(ivString);

                            // MoveToElement returns from the attribute back to the Detail element
                            // so its text content can be read.
                            if (reader.MoveToElement())
                            {
                                string detail = reader.ReadElementContentAsString();
                                success = _grid.LoadFromXML(detail, settings, true, key, IV);
                            }
                            foundDetail = true;
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure is rethrown to the caller, so false is returned only when no Detail
                // element was found or it could not be loaded.
                success = false;
                throw;
            }

            return success;
        }
    }
}
