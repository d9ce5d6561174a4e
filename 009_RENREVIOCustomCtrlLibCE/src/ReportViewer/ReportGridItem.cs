/*
 * Represents one row of a report grid: a list of cells painted side by side, plus child rows
 * nested under it. Each row knows its grid, its parent row and its nesting level.
 * UpdateEmbeddedInfo sets these and carries them down the child tree whenever a row is attached. A
 * row can also be filled from XML, where a GVI element carries the level and GSI elements carry
 * the cells.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Drawing;

namespace RENREVIO.CustomCtrlLibCE.ReportViewer
{
    public class ReportGridItem
    {
        #region Constructors
        public ReportGridItem()
        {
        }

        internal ReportGridItem(ReportGrid grid)
        {
            _grid = grid;
        }

        #endregion

        #region Properties

        internal ReportGrid Grid
        {
            get { return _grid; }
            set { _grid = value; }
        }

        internal ReportGridItem ParentItem
        {
            get { return _parentItem; }
        }

        internal List<ReportGridSubItem> SubItems
        {
            get { return _subItems; }
        }

        internal List<ReportGridItem> EmbeddedItems
        {
            get { return _embeddedItems; }
        }

        internal int LevelEmbedded
        {
            get { return _levelEmbedded; }
        }
        #endregion

        #region Class Variables

        private ReportGrid _grid;
        private ReportGridItem _parentItem;
        private int _levelEmbedded;

        private List<ReportGridSubItem> _subItems = new List<ReportGridSubItem>();
        private List<ReportGridItem> _embeddedItems = new List<ReportGridItem>();
        #endregion

        #region Methods
        /// <summary>
        /// Cells take their widths and string formats from the grid's columns by index. A cell
        /// beyond the last column gets width 0 and a centered format that is not cached. With
        /// widths 50 and 80 and x = 10, the cells are drawn at x = 10 and x = 60.
        /// </summary>
        internal void CustomPaint(Graphics g, int x, int y)
        {
            for (int i = 0; i < _subItems.Count; i++ )
            {
                ReportGridSubItem s = _subItems[i];

                int width = 0;
                StringFormat sf = null;
                
                if (i < _grid.ColumnWidths.Count)
                {
                    width = _grid.ColumnWidths[i].Width;
                    sf = _grid.ColumnWidths[i].StringFormat;
                }
              
                if (sf == null)
                {
                    sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    // Caches the default format on the column so later paints reuse it.
                    if (i < _grid.ColumnWidths.Count)
                        _grid.ColumnWidths[i].StringFormat = sf;
                }

                // When the row has child rows, the cell in the column matching the row's nesting
                // level is drawn as an embedded link.
                s.CustomPaint(g, x, y, width, _grid.ItemHeight, sf, _embeddedItems.Count > 0 && i == _levelEmbedded);

                x += width;
            }
        }

        public void AddSubItem(string text)
        {
            ReportGridSubItem si = new ReportGridSubItem(_grid, text);
            _subItems.Add(si);
        }

        public void AddSubItem(ReportGridSubItem subItem)
        {
            subItem.Grid = _grid;
            _subItems.Add(subItem);
        }

        public void AddEmbeddedItem(ReportGridItem item)
        {
            UpdateEmbeddedInfo(_grid, item, this);
            _embeddedItems.Add(item);
        }

        public static void UpdateEmbeddedInfo(ReportGrid grid, ReportGridItem item, ReportGridItem parent)
        {
            item.Grid = grid;
            item._parentItem = parent;
            // A root row is level 0 and each child is one deeper. Recursing with item as the
            // parent renumbers a whole attached subtree: a row with one grandchild added under a
            // level-1 row becomes level 2, and its grandchild becomes level 3.
            item._levelEmbedded = parent != null ? parent.LevelEmbedded + 1 : 0;

            foreach (ReportGridSubItem s in item.SubItems)
                s.Grid = grid;
            
            foreach (ReportGridItem i in item.EmbeddedItems)
                UpdateEmbeddedInfo(grid, i, item);
        }


        /// <summary>
        /// The level read is returned through levelEmbedded rather than stored in the row, and any
        /// exception makes the result false.
        /// </summary>
        internal bool LoadFromXml(XmlReader xmlReader, bool singleColumnTreeView, out int levelEmbedded)
        {
            bool success = true;
            levelEmbedded = 0;
            try
            {
                if (xmlReader.Read() && xmlReader.Name == "GVI")
                {
                    _subItems.Clear();
                    if (xmlReader.MoveToAttribute("Level"))
                    {
                        levelEmbedded = xmlReader.ReadContentAsInt();
                    }

                    // Unless the grid is a single-column tree view, one empty cell is inserted per
                    // level so the data cells shift right; Level 2 gives two blank cells before
                    // the first GSI cell.
                    if (!singleColumnTreeView)
                        for (int i = 0; i < levelEmbedded; i++)
                            AddSubItem(new ReportGridSubItem(""));


                    while (xmlReader.Read())
                    {
                        if (xmlReader.Name == "GSI")
                        {
                            ReportGridSubItem si = new ReportGridSubItem("");
                            success &= si.LoadFromXml(xmlReader.ReadSubtree());
                            // Once any cell fails, success stays false and no later cells are
                            // added, though reading continues until the reader has no more nodes.
                            if (success)
                                AddSubItem(si);
                        }
                    }
                }
            }
            catch (Exception)
            {
                success = false;
            }
            return success;
        }
        #endregion
    }
}
