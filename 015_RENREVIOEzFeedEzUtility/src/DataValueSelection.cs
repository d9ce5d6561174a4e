/*
 * Shows a dialog where the user ticks data values for one report graph subtype, in a two-column
 * grid with an embedded tree. The constructor builds the grid, wires its edit and expand handlers,
 * and fills it for the given subtype. SelectedDataValues reads or sets the ticks by comparing each
 * row's Tag with data values. Both accessors save the grid's temporary state, walk every item,
 * restore the state, and set Updating around the work.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class DataValueSelection : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Panel _panGrid;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
        /// <summary>
        /// The subtype chosen at construction; it picks which value type the SelectedDataValues
        /// getter casts each checked row's Tag to.
        /// </summary>
        private ReportGraphSubTypes _graphType;
        private GridCtrl _gridDataValue;

        public DataValueSelection(ReportGraphSubTypes graphType)
        {
            InitializeComponent();
            this.CenterToScreen();

            _graphType = graphType;

            //create custom Data Value Grid...allow selection of multiple data values
            _gridDataValue = new GridCtrl();
            // Both columns are added with the same width argument, -3; the first column's subitem
            // is the one the selection code tests for a checkbox.
            _gridDataValue.Columns.Add("Data Type", -3, HorizontalAlignment.Left, ColumnTypes.None);
            _gridDataValue.Columns.Add("Selection", -3, HorizontalAlignment.Left, ColumnTypes.None);
            _gridDataValue.GridLines = true;
            _gridDataValue.LabelEdit = true;
            _gridDataValue.EmbeddedTreeView = true;
            _gridDataValue.UseToolTips = true;
            _gridDataValue.ToolTipWidth = 650;
            _gridDataValue.AfterItemEdit += new GridCtrl.AfterLabelEditEventHandler(OnDataValueGridAfterItemEdit);
            _gridDataValue.AfterExpand += new GridCtrl.EmbeddedTreeEventHandler(OnDataValueGridAfterExpand);
            _gridDataValue.Dock = DockStyle.Fill;
            this._panGrid.Controls.Add(_gridDataValue);

            //load the appropriate values in the grid
            FillDataValueGrid(_graphType);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DataValueSelection));
            this._panGrid = new System.Windows.Forms.Panel();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _panGrid
            // 
            this._panGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this._panGrid.Location = new System.Drawing.Point(8, 8);
            this._panGrid.Name = "_panGrid";
            this._panGrid.Size = new System.Drawing.Size(440, 276);
            this._panGrid.TabIndex = 0;
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(136, 292);
            this._btnOK.Name = "_btnOK";
            this._btnOK.TabIndex = 1;
            this._btnOK.Text = "OK";
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(240, 292);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.TabIndex = 2;
            this._btnCancel.Text = "Cancel";
            // 
            // DataValueSelection
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(456, 326);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._panGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataValueSelection";
            this.Text = "Data Value Selection";
            this.ResumeLayout(false);

        }
        #endregion

        #region SelectedDataValues Property
        /// <summary>
        /// The getter returns each distinct checked value once; the setter ticks rows whose Tag
        /// matches a value in the list and unticks the rest.
        /// </summary>
        public ArrayList SelectedDataValues
        {
            get
            {
                //determine which is the chosen tree node and return the necessary values...
                _gridDataValue.Updating = true;
                // Stays empty if anything in the try block throws, because it is replaced only
                // after the loop finishes.
                ArrayList retVal = new ArrayList();
                // The keys act as a set, so a value tagged on several rows appears only once in
                // the result.
                Hashtable hshSelected = new Hashtable();
                try
                {
                    ReportGraphSubTypes graphType = _graphType;
                    _gridDataValue.SaveTempGridState();
					ArrayList items = _gridDataValue.GetAllItems();
					foreach(GridViewItem item in items)
					{
						// Only rows whose first subitem is a ticked checkbox and that carry a Tag
						// count, so header or tree rows without a checkbox are skipped.
						if(item.SubItems.Count > 0 && item.SubItems[0].IsCheckBox
							&& item.SubItems[0].IsChecked
							&& item.Tag != null)
						{
							// A subtype not listed here adds nothing, giving an empty result; a
							// Tag of another type makes the cast throw, and the catch then returns
							// an empty list.
							switch(graphType)
							{
								case ReportGraphSubTypes.Pen:
									PenDataValues pdValue = (PenDataValues)item.Tag;
									if(!hshSelected.ContainsKey(pdValue))
										hshSelected.Add(pdValue, null);
									break;
								case ReportGraphSubTypes.Ration:
									RtnDataValues rdValue = (RtnDataValues)item.Tag;
									if(!hshSelected.ContainsKey(rdValue))
										hshSelected.Add(rdValue, null);
									break;
								case ReportGraphSubTypes.RtnIngr:
									RtnIngrDataValues ridValue = (RtnIngrDataValues)item.Tag;
									if(!hshSelected.ContainsKey(ridValue))
										hshSelected.Add(ridValue, null);
									break;
								case ReportGraphSubTypes.InvIngr:
									InvIngrDataValues iidValue = (InvIngrDataValues)item.Tag;
									if(!hshSelected.ContainsKey(iidValue))
										hshSelected.Add(iidValue, null);
									break;
								case ReportGraphSubTypes.FeederMixerLoad:
									FeederMixerLoadDataValues ffmlValue = (FeederMixerLoadDataValues)item.Tag;
									if(!hshSelected.ContainsKey(ffmlValue))
										hshSelected.Add(ffmlValue, null);
									break;
							}
						}
					}

                    // Order follows Hashtable key order, not grid row order.
                    retVal = new ArrayList(hshSelected.Keys);
                    _gridDataValue.RestoreTempGridState();
                }
                catch (Exception)
                {
                }
                // Runs after the catch too, so Updating is cleared whether or not the collection
                // succeeded.
                _gridDataValue.Updating = false;
                return retVal;
            }
            set
            {
                try
                {
                    _gridDataValue.Updating = true;
                    _gridDataValue.SaveTempGridState();
					ArrayList items = _gridDataValue.GetAllItems();

                    // Incoming values are reduced to a set of ints, so a list of {3, 3, 5} becomes
                    // {3, 5}.
                    Hashtable htValues = new Hashtable(value.Count);
                    for(int index=0; index < value.Count; index++)
                    {
                        int iValue = Convert.ToInt32(value[index]);
                        if(!htValues.ContainsKey(iValue))
                            htValues.Add(iValue, 0);
                    }

					foreach(GridViewItem item in items)
					{
						if(item.SubItems.Count > 0 && item.SubItems[0].IsCheckBox)
						{
							// Tags are compared as ints, so with the set {3, 5} a row tagged 5 is
							// ticked and a row tagged 4 is unticked.
							int iValue = Convert.ToInt32(item.Tag);
							item.SubItems[0].IsChecked = htValues.ContainsKey(iValue);
						}
					}

                    _gridDataValue.RestoreTempGridState();
                    _gridDataValue.Updating = false;
                }
                catch(Exception) {}
            }
        }
        #endregion
    }
}
