using System;
using System.Collections.Generic;

namespace RENREVIO.CustomCtrlLibCE
{
    /// <summary>
    /// EventArgs for the sort event triggered by the SortableGrid class.
    /// </summary>
    public class SortEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Set by the handler when the checkbox part of the header was clicked; the constructor
        /// leaves it false.
        /// </summary>
        private bool _bUseCheckBoxSort;
        private GridColumn _column;
        private SortOrder _sortOrder;
        private System.Collections.IComparer _comparer;
        /// <summary>
        /// Defaults to false, so Comparer is ignored unless a handler sets this as well.
        /// </summary>
        private bool _bUseCustomComparer = false;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="sortColumn">Column index.</param>
        /// <param name="sortOrder">Sort order.</param>
        public SortEventArgs( GridColumn sortColumn, SortOrder sortOrder )
            : base()
        {
            // The column cannot be changed after construction, while the order can be changed by a
            // handler.
            _sortOrder = sortOrder;
            _column = sortColumn;
        }

        /// <summary>
        /// Comparer to use to sort items.
        /// Only valid if UseCustomComparer is true.
        /// </summary>
        public System.Collections.IComparer Comparer
        {
            get { return _comparer; }
            // No check ties this to UseCustomComparer; a comparer set alone stays unused by that
            // flag's contract.
            set { _comparer = value; }
        }

        /// <summary>
        /// Specifies whether the user is providing a custom comparer 
        /// to make items sorted data type-wise or not.
        /// </summary>
        public bool UseCustomComparer
        {
            get { return _bUseCustomComparer; }
            set { _bUseCustomComparer = value; }
        }

        /// <summary>
        /// Indicated whether the checkbox attribute of the column (header) was clicked.
        /// </summary>
        public bool UseCheckBoxSort
        {
            get { return _bUseCheckBoxSort; }
            set { _bUseCheckBoxSort = value; }
        }

        /// <summary>
        /// Column where the event occured.
        /// </summary>
        public GridColumn SortColumn
        {
            get { return _column; }
        }

        /// <summary>
        /// SortOrder of the sort.
        /// </summary>
        public SortOrder SortOrder
        {
            // Writable so a handler can flip the direction before the grid sorts.
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }
    }
}
