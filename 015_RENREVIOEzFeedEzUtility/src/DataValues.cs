using System;
using System.Collections;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The list of summary data values (EzDataValues) a report of one sub type can show, each with
    /// a check box: pen reports list the Pen_ values, ration reports the Rtn_ values and
    /// ingredient reports the Ingr_ values.
    /// </summary>
    public class DataValues : UserControl
    {
        private CheckedListBox _list;
        private ReportGraphSubTypes _subType;

        /// <summary>Raised when a value is checked or unchecked.</summary>
        public event EventHandler SelectionChanged;

        public DataValues()
        {
            _list = new CheckedListBox();
            _list.CheckOnClick = true;
            _list.Dock = DockStyle.Fill;
            _list.ItemCheck += new ItemCheckEventHandler(OnItemCheck);
            Controls.Add(_list);
        }

        private class Item
        {
            public EzDataValues Value;
            public override string ToString() { return CustomAttrib.GetDisplayName(Value); }
        }

        /// <summary>Setting the sub type lists its values, none checked.</summary>
        public ReportGraphSubTypes ReportGraphSubTypes
        {
            get { return _subType; }
            set
            {
                _subType = value;
                string prefix;
                switch (value)
                {
                    case ReportGraphSubTypes.Pen: prefix = "Pen_"; break;
                    case ReportGraphSubTypes.Ration: prefix = "Rtn_"; break;
                    default: prefix = "Ingr_"; break;
                }
                _list.Items.Clear();
                foreach (EzDataValues v in Enum.GetValues(typeof(EzDataValues)))
                    if (v.ToString().StartsWith(prefix))
                        _list.Items.Add(new Item { Value = v });
            }
        }

        /// <summary>The checked values (EzDataValues); setting checks exactly the given ones.</summary>
        public ArrayList SelectedDataValues
        {
            get
            {
                ArrayList values = new ArrayList();
                foreach (Item item in _list.CheckedItems)
                    values.Add(item.Value);
                return values;
            }
            set
            {
                for (int i = 0; i < _list.Items.Count; i++)
                    _list.SetItemChecked(i, value != null && value.Contains(((Item)_list.Items[i]).Value));
            }
        }

        /// <summary>Unchecks every value.</summary>
        public void Clear()
        {
            for (int i = 0; i < _list.Items.Count; i++)
                _list.SetItemChecked(i, false);
        }

        private void OnItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the change: report it once the list holds the new state.
            BeginInvokeIfCreated(() => { if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty); });
        }

        private void BeginInvokeIfCreated(Action action)
        {
            if (IsHandleCreated)
                BeginInvoke(action);
            else
                action();
        }
    }
}
