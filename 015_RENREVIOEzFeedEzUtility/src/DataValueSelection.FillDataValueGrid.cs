using System;
using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class DataValueSelection : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lists the data values of the graph type (pen, ration, ration ingredient, inventory
        /// ingredient or feeder/mixer/load values), one row each: its name, an unticked check box,
        /// and the value as the row's Tag (what SelectedDataValues reads).
        /// </summary>
        private void FillDataValueGrid(ReportGraphSubTypes graphType)
        {
            Type valueType;
            switch (graphType)
            {
                case ReportGraphSubTypes.Pen: valueType = typeof(PenDataValues); break;
                case ReportGraphSubTypes.Ration: valueType = typeof(RtnDataValues); break;
                case ReportGraphSubTypes.RtnIngr: valueType = typeof(RtnIngrDataValues); break;
                case ReportGraphSubTypes.InvIngr: valueType = typeof(InvIngrDataValues); break;
                case ReportGraphSubTypes.FeederMixerLoad: valueType = typeof(FeederMixerLoadDataValues); break;
                default: return;
            }

            _gridDataValue.Updating = true;
            _gridDataValue.Items.Clear();
            foreach (object value in Enum.GetValues(valueType))
            {
                GridViewItem gvi = _gridDataValue.Items.Add(new GridViewItem(CustomAttrib.GetDisplayName(value), value));
                gvi.SubItems.Add(false);
            }
            _gridDataValue.Updating = false;
        }
    }
}
