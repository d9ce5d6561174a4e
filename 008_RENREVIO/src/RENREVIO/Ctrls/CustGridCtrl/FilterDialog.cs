/*
 * Form that lets the user build display filters for a GridCtrl, choosing a column, a level, a
 * comparison type and value, and an action with its detail. The constructor builds the designer
 * controls, clears their design-time error marks, stores the target grid and preselected column,
 * and adds a five-column list grid to the filters panel. SetupControls then fills the column,
 * comparison and action combo boxes and calls FillFilterGrid to list filters. The Add button
 * checks that the required combos have a selection, and Clear resets the entry fields and error
 * marks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RENREVIO.Ctrls.DateRangePicker;

namespace RENREVIO.Ctrls.CustGridCtrl
{
  /// <summary>
  /// Provides filtering capabilities for GridCtrl
  /// </summary>
  public class FilterDialog : Form
  {
    #region Fields (12) 

    private ComboBox _cmbAction;
    private ComboBox _cmbActionDetail;
    private ComboBox _cmbColumns;
    private ComboBox _cmbComparisonType;
    private ComboBox _cmbLevel;
    private System.ComponentModel.IContainer components;
    private GroupBox _grpNewFilter;
    private GroupBox _grpAllFilters;
    private TextBox _txtComparisonValue;
    private Label _lblActionDetail;
    private Label _lblAction;
    private Label _lblComparisonValue;
    private Label _lblComparisonType;
    private Label _lblColumn;
    private Button _btnClear;
    private Button _btnAdd;
    private GroupBox _grpActionInfo;
    private GroupBox _grpComparisonInfo;
    private Button _btnRemoveFilter;
    private Panel _panAllFilters;
    private Button _btnOK;
    private Button _btnMoveDown;
    private Button _btnMoveUp;
    private ErrorProvider _errorProvider;
    private Label _lblLevel;

    // Private declaration of objects
    private GridCtrl _grid;

    /// <summary>
    /// Column chosen by the caller; SetupControls selects the matching entry in the column combo
    /// when it finds the same header object.
    /// </summary>
    private GridColumnHeader _gch;
    /// <summary>
    /// List grid for the filters, built in code rather than by the designer and placed inside
    /// _panAllFilters.
    /// </summary>
    private GridCtrl _gridFilters;
    #endregion Fields 

    #region Constructors (1) 

    /// <summary>
    /// Initializes a new instance of the <see cref="FilterDialog"/> class.
    /// </summary>
    /// <param name="grid">The grid.</param>
    /// <param name="gchSelected">The GCH selected.</param>
    public FilterDialog(GridCtrl grid, GridColumnHeader gchSelected)
    {
      InitializeComponent();
      
      // InitializeComponent sets error text on several controls at design time, so clearing here
      // keeps their error icons hidden until validation fails.
      _errorProvider.Clear();

      // Initialize globals
      _grid = grid;
      _gch = gchSelected;
      _gridFilters = new GridCtrl();
      _gridFilters.LabelEdit = false;
      // Each column is a string column, so FillFilterGrid adds every cell, including descriptions,
      // as text.
      _gridFilters.Columns.Add("Column", -3, HorizontalAlignment.Left,ColumnTypes.String);
      _gridFilters.Columns.Add("Comparison", -3, HorizontalAlignment.Left,ColumnTypes.String);
      _gridFilters.Columns.Add("Value", -3, HorizontalAlignment.Left, ColumnTypes.String);
      _gridFilters.Columns.Add("Action", -3, HorizontalAlignment.Left, ColumnTypes.String);
      _gridFilters.Columns.Add("Color/Font", -3, HorizontalAlignment.Left, ColumnTypes.String);
      _gridFilters.Dock = DockStyle.Fill;
      _panAllFilters.Controls.Add(_gridFilters);
      // Must run after _grid, _gch and _gridFilters are assigned, because it reads all three.
      SetupControls();
    }

    #endregion Constructors 

    #region Methods (7) 

    // Public Methods (2) 

    /// <summary>
    /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Form" /> and its child controls and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    // Private Methods (5) 

    /// <summary>
    /// Fills the grid with the current filters.
    /// </summary>
    private void FillFilterGrid()
    {
      GridViewItem item;

      // Updating brackets the rebuild and is reset at the end, so the grid is cleared and refilled
      // as one batch.
      _gridFilters.Updating = true;
      _gridFilters.Items.Clear();

      List<Filter> filters = new List<Filter>();
      foreach (Filter filter in filters)
      {
        // Each row carries its Filter object, and the sub-items below follow the grid's column
        // order: comparison, value, action, then an empty Color/Font cell.
        item = new GridViewItem(filter.GridColumnHeader.Text, filter);
        item.SubItems.Add(CustomAttribute.GetDescription(filter.ComparisonType));
        item.SubItems.Add(filter.Value);
        item.SubItems.Add(CustomAttribute.GetDescription(filter.ActionType));
        item.SubItems.Add("");
        _gridFilters.Items.Add(item);
      }

      // Widths are recalculated after all rows are added, so each column fits its longest entry.
      _gridFilters.ResizeAllColumns(AutoSizeType.AutoSizeByLargest);

      _gridFilters.Updating = false;
    }

    /// <summary>
    /// Handles the Click event of the _btnAdd control.
    /// </summary>
    private void _btnAdd_Click(object sender, EventArgs e)
    {
      // Checks run in this order and stop at the first empty combo, so only one error is shown per
      // click.
      if (_cmbColumns.SelectedItem == null)
      {
        DisplayError(_cmbColumns, "You must select a column to filter.");
        return;
      }
      if (_cmbComparisonType.SelectedItem == null)
      {
        DisplayError(_cmbComparisonType, "You must select a comparison type.");
        return;
      }
      if (_cmbAction.SelectedItem == null)
      {
        DisplayError(_cmbAction, "You must select an action.");
        return;
      }
    }

    /// <summary>
    /// Displays the error.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="error">The error.</param>
    private void DisplayError(Control control, string error)
    {
      // An empty string passed to SetError clears that control's error icon, and the message box
      // is skipped for it.
      _errorProvider.SetError(control, error);
      if (error != "")
      {
        MessageBox.Show(error);
      }
    }

    /// <summary>
    /// Handles the Click event of the _btnClear control.
    /// </summary>
    private void _btnClear_Click(object sender, EventArgs e)
    {
      // Also clears any error icons left by a failed Add.
      _errorProvider.Clear();
      _cmbColumns.SelectedItem = null;
      _cmbComparisonType.SelectedItem = null;
      _txtComparisonValue.Text = "";
      _cmbAction.SelectedItem = null;
      _cmbActionDetail.SelectedItem = null;
    }

    /// <summary>
    /// Initializes the component.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialog));
      this._grpNewFilter = new System.Windows.Forms.GroupBox();
      this._grpActionInfo = new System.Windows.Forms.GroupBox();
      this._cmbAction = new System.Windows.Forms.ComboBox();
      this._lblAction = new System.Windows.Forms.Label();
      this._cmbActionDetail = new System.Windows.Forms.ComboBox();
      this._lblActionDetail = new System.Windows.Forms.Label();
      this._grpComparisonInfo = new System.Windows.Forms.GroupBox();
      this._lblComparisonValue = new System.Windows.Forms.Label();
      this._lblComparisonType = new System.Windows.Forms.Label();
      this._cmbComparisonType = new System.Windows.Forms.ComboBox();
      this._txtComparisonValue = new System.Windows.Forms.TextBox();
      this._btnClear = new System.Windows.Forms.Button();
      this._btnAdd = new System.Windows.Forms.Button();
      this._cmbColumns = new System.Windows.Forms.ComboBox();
      this._lblColumn = new System.Windows.Forms.Label();
      this._grpAllFilters = new System.Windows.Forms.GroupBox();
      this._btnMoveDown = new System.Windows.Forms.Button();
      this._btnMoveUp = new System.Windows.Forms.Button();
      this._btnRemoveFilter = new System.Windows.Forms.Button();
      this._panAllFilters = new System.Windows.Forms.Panel();
      this._btnOK = new System.Windows.Forms.Button();
      this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this._cmbLevel = new System.Windows.Forms.ComboBox();
      this._lblLevel = new System.Windows.Forms.Label();
      this._grpNewFilter.SuspendLayout();
      this._grpActionInfo.SuspendLayout();
      this._grpComparisonInfo.SuspendLayout();
      this._grpAllFilters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // _grpNewFilter
      // 
      this._grpNewFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this._grpNewFilter.Controls.Add(this._lblLevel);
      this._grpNewFilter.Controls.Add(this._cmbLevel);
      this._grpNewFilter.Controls.Add(this._grpActionInfo);
      this._grpNewFilter.Controls.Add(this._grpComparisonInfo);
      this._grpNewFilter.Controls.Add(this._btnClear);
      this._grpNewFilter.Controls.Add(this._btnAdd);
      this._grpNewFilter.Controls.Add(this._cmbColumns);
      this._grpNewFilter.Controls.Add(this._lblColumn);
      this._grpNewFilter.Location = new System.Drawing.Point(12, 12);
      this._grpNewFilter.Name = "_grpNewFilter";
      this._grpNewFilter.Size = new System.Drawing.Size(468, 173);
      this._grpNewFilter.TabIndex = 0;
      this._grpNewFilter.TabStop = false;
      this._grpNewFilter.Text = "New Filter";
      // 
      // _grpActionInfo
      // 
      this._grpActionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this._grpActionInfo.Controls.Add(this._cmbAction);
      this._grpActionInfo.Controls.Add(this._lblAction);
      this._grpActionInfo.Controls.Add(this._cmbActionDetail);
      this._grpActionInfo.Controls.Add(this._lblActionDetail);
      this._grpActionInfo.Location = new System.Drawing.Point(237, 66);
      this._grpActionInfo.Name = "_grpActionInfo";
      this._grpActionInfo.Size = new System.Drawing.Size(225, 73);
      this._grpActionInfo.TabIndex = 2;
      this._grpActionInfo.TabStop = false;
      this._grpActionInfo.Text = "Action Information";
      // 
      // _cmbAction
      // 
      this._cmbAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._cmbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this._errorProvider.SetError(this._cmbAction, "You must select an action.");
      this._cmbAction.FormattingEnabled = true;
      this._cmbAction.Location = new System.Drawing.Point(52, 19);
      this._cmbAction.Name = "_cmbAction";
      this._cmbAction.Size = new System.Drawing.Size(151, 21);
      this._cmbAction.TabIndex = 0;
      // 
      // _lblAction
      // 
      this._lblAction.AutoSize = true;
      this._lblAction.Location = new System.Drawing.Point(6, 23);
      this._lblAction.Name = "_lblAction";
      this._lblAction.Size = new System.Drawing.Size(40, 13);
      this._lblAction.TabIndex = 3;
      this._lblAction.Text = "Action:";
      // 
      // _cmbActionDetail
      // 
      this._cmbActionDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._cmbActionDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this._cmbActionDetail.FormattingEnabled = true;
      this._cmbActionDetail.Location = new System.Drawing.Point(52, 45);
      this._cmbActionDetail.Name = "_cmbActionDetail";
      this._cmbActionDetail.Size = new System.Drawing.Size(151, 21);
      this._cmbActionDetail.TabIndex = 1;
      // 
      // _lblActionDetail
      // 
      this._lblActionDetail.AutoSize = true;
      this._lblActionDetail.Location = new System.Drawing.Point(6, 49);
      this._lblActionDetail.Name = "_lblActionDetail";
      this._lblActionDetail.Size = new System.Drawing.Size(34, 13);
      this._lblActionDetail.TabIndex = 4;
      this._lblActionDetail.Text = "Color:";
      // 
      // _grpComparisonInfo
      // 
      this._grpComparisonInfo.Controls.Add(this._lblComparisonValue);
      this._grpComparisonInfo.Controls.Add(this._lblComparisonType);
      this._grpComparisonInfo.Controls.Add(this._cmbComparisonType);
      this._grpComparisonInfo.Controls.Add(this._txtComparisonValue);
      this._grpComparisonInfo.Location = new System.Drawing.Point(6, 66);
      this._grpComparisonInfo.Name = "_grpComparisonInfo";
      this._grpComparisonInfo.Size = new System.Drawing.Size(225, 73);
      this._grpComparisonInfo.TabIndex = 1;
      this._grpComparisonInfo.TabStop = false;
      this._grpComparisonInfo.Text = "Comparison Information";
      // 
      // _lblComparisonValue
      // 
      this._lblComparisonValue.AutoSize = true;
      this._lblComparisonValue.Location = new System.Drawing.Point(6, 49);
      this._lblComparisonValue.Name = "_lblComparisonValue";
      this._lblComparisonValue.Size = new System.Drawing.Size(37, 13);
      this._lblComparisonValue.TabIndex = 2;
      this._lblComparisonValue.Text = "Value:";
      // 
      // _lblComparisonType
      // 
      this._lblComparisonType.AutoSize = true;
      this._lblComparisonType.Location = new System.Drawing.Point(6, 23);
      this._lblComparisonType.Name = "_lblComparisonType";
      this._lblComparisonType.Size = new System.Drawing.Size(34, 13);
      this._lblComparisonType.TabIndex = 1;
      this._lblComparisonType.Text = "Type:";
      // 
      // _cmbComparisonType
      // 
      this._cmbComparisonType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._cmbComparisonType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this._errorProvider.SetError(this._cmbComparisonType, "You must select a comparison type.");
      this._cmbComparisonType.FormattingEnabled = true;
      this._cmbComparisonType.Location = new System.Drawing.Point(46, 19);
      this._cmbComparisonType.Name = "_cmbComparisonType";
      this._cmbComparisonType.Size = new System.Drawing.Size(160, 21);
      this._cmbComparisonType.TabIndex = 0;
      // 
      // _txtComparisonValue
      // 
      this._txtComparisonValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._txtComparisonValue.Location = new System.Drawing.Point(46, 45);
      this._errorProvider.SetError(this._txtComparisonValue, "Please enter a valid value for the selected column.");
      this._txtComparisonValue.Name = "_txtComparisonValue";
      this._txtComparisonValue.Size = new System.Drawing.Size(160, 20);
      this._txtComparisonValue.TabIndex = 1;
      // 
      // _btnClear
      // 
      this._btnClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this._btnClear.Location = new System.Drawing.Point(245, 144);
      this._btnClear.Name = "_btnClear";
      this._btnClear.Size = new System.Drawing.Size(75, 23);
      this._btnClear.TabIndex = 4;
      this._btnClear.Text = "Clear";
      this._btnClear.UseVisualStyleBackColor = true;
      this._btnClear.Click += new System.EventHandler(this._btnClear_Click);
      // 
      // _btnAdd
      // 
      this._btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this._btnAdd.Location = new System.Drawing.Point(148, 144);
      this._btnAdd.Name = "_btnAdd";
      this._btnAdd.Size = new System.Drawing.Size(75, 23);
      this._btnAdd.TabIndex = 3;
      this._btnAdd.Text = "Add";
      this._btnAdd.UseVisualStyleBackColor = true;
      this._btnAdd.Click += new System.EventHandler(this._btnAdd_Click);
      // 
      // _cmbColumns
      // 
      this._cmbColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._cmbColumns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this._errorProvider.SetError(this._cmbColumns, "You must select a column.");
      this._cmbColumns.FormattingEnabled = true;
      this._cmbColumns.Location = new System.Drawing.Point(57, 14);
      this._cmbColumns.Name = "_cmbColumns";
      this._cmbColumns.Size = new System.Drawing.Size(390, 21);
      this._cmbColumns.TabIndex = 0;
      // 
      // _lblColumn
      // 
      this._lblColumn.AutoSize = true;
      this._lblColumn.Location = new System.Drawing.Point(6, 18);
      this._lblColumn.Name = "_lblColumn";
      this._lblColumn.Size = new System.Drawing.Size(45, 13);
      this._lblColumn.TabIndex = 0;
      this._lblColumn.Text = "Column:";
      // 
      // _grpAllFilters
      // 
      this._grpAllFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._grpAllFilters.Controls.Add(this._btnMoveDown);
      this._grpAllFilters.Controls.Add(this._btnMoveUp);
      this._grpAllFilters.Controls.Add(this._btnRemoveFilter);
      this._grpAllFilters.Controls.Add(this._panAllFilters);
      this._grpAllFilters.Location = new System.Drawing.Point(12, 191);
      this._grpAllFilters.Name = "_grpAllFilters";
      this._grpAllFilters.Size = new System.Drawing.Size(468, 241);
      this._grpAllFilters.TabIndex = 1;
      this._grpAllFilters.TabStop = false;
      this._grpAllFilters.Text = "All Filters";
      // 
      // _btnMoveDown
      // 
      this._btnMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this._btnMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("_btnMoveDown.Image")));
      this._btnMoveDown.Location = new System.Drawing.Point(413, 138);
      this._btnMoveDown.Name = "_btnMoveDown";
      this._btnMoveDown.Size = new System.Drawing.Size(49, 68);
      this._btnMoveDown.TabIndex = 2;
      this._btnMoveDown.Text = "Move Down";
      this._btnMoveDown.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
      this._btnMoveDown.UseVisualStyleBackColor = true;
      // 
      // _btnMoveUp
      // 
      this._btnMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this._btnMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("_btnMoveUp.Image")));
      this._btnMoveUp.Location = new System.Drawing.Point(413, 19);
      this._btnMoveUp.Name = "_btnMoveUp";
      this._btnMoveUp.Size = new System.Drawing.Size(49, 68);
      this._btnMoveUp.TabIndex = 1;
      this._btnMoveUp.Text = "Move Up";
      this._btnMoveUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this._btnMoveUp.UseVisualStyleBackColor = true;
      // 
      // _btnRemoveFilter
      // 
      this._btnRemoveFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this._btnRemoveFilter.AutoSize = true;
      this._btnRemoveFilter.Location = new System.Drawing.Point(6, 212);
      this._btnRemoveFilter.Name = "_btnRemoveFilter";
      this._btnRemoveFilter.Size = new System.Drawing.Size(127, 23);
      this._btnRemoveFilter.TabIndex = 3;
      this._btnRemoveFilter.Text = "Remove Selected Filter";
      this._btnRemoveFilter.UseVisualStyleBackColor = true;
      // 
      // _panAllFilters
      // 
      this._panAllFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._panAllFilters.Location = new System.Drawing.Point(6, 19);
      this._panAllFilters.Name = "_panAllFilters";
      this._panAllFilters.Size = new System.Drawing.Size(401, 187);
      this._panAllFilters.TabIndex = 0;
      // 
      // _btnOK
      // 
      this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this._btnOK.Location = new System.Drawing.Point(202, 437);
      this._btnOK.Name = "_btnOK";
      this._btnOK.Size = new System.Drawing.Size(87, 23);
      this._btnOK.TabIndex = 2;
      this._btnOK.Text = "OK";
      this._btnOK.UseVisualStyleBackColor = true;
      // 
      // _errorProvider
      // 
      this._errorProvider.ContainerControl = this;
      // 
      // _cmbLevel
      // 
      this._cmbLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this._errorProvider.SetError(this._cmbLevel, "You must select a level.");
      this._cmbLevel.FormattingEnabled = true;
      this._cmbLevel.Location = new System.Drawing.Point(57, 39);
      this._cmbLevel.Name = "_cmbLevel";
      this._cmbLevel.Size = new System.Drawing.Size(390, 21);
      this._cmbLevel.TabIndex = 5;
      // 
      // _lblLevel
      // 
      this._lblLevel.AutoSize = true;
      this._lblLevel.Location = new System.Drawing.Point(6, 42);
      this._lblLevel.Name = "_lblLevel";
      this._lblLevel.Size = new System.Drawing.Size(36, 13);
      this._lblLevel.TabIndex = 6;
      this._lblLevel.Text = "Level:";
      // 
      // FilterDialog
      // 
      this.AcceptButton = this._btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(492, 466);
      this.ControlBox = false;
      this.Controls.Add(this._btnOK);
      this.Controls.Add(this._grpAllFilters);
      this.Controls.Add(this._grpNewFilter);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FilterDialog";
      this.Text = "Filters";
      this._grpNewFilter.ResumeLayout(false);
      this._grpNewFilter.PerformLayout();
      this._grpActionInfo.ResumeLayout(false);
      this._grpActionInfo.PerformLayout();
      this._grpComparisonInfo.ResumeLayout(false);
      this._grpComparisonInfo.PerformLayout();
      this._grpAllFilters.ResumeLayout(false);
      this._grpAllFilters.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
      this.ResumeLayout(false);

    }

    private void SetupControls()
    {
      // Without a grid there are no columns to offer, so setup stops and the combos stay empty.
      if (_grid == null)
      {
        // Bad form... error
        DisplayError(this, "Invalid parameter - GridCtrl");
        this.Close();
        // Exit Method
        return;
      }
      // Add columns
      foreach (GridColumnHeader GCH in _grid.Columns)
      {
        // Created supportable Combo Box Item and add it to the combo box's items
        _cmbColumns.Items.Add(new ComboBoxItem(GCH.Text, GCH));
        // If the passed in GCH is the same as the this column, 
        //   select it in the Combo Box
        if (GCH == _gch)
        {
          // The item just added is the last one, so Count - 1 selects it; if the match is the
          // third column, Count is 3 and index 2 is selected. If no header matches, nothing is
          // selected.
          _cmbColumns.SelectedIndex = _cmbColumns.Items.Count - 1;
        }
      }


      // Add Comparison Types - user selects what type of comparison is being made to the selected column
      {
        // Items follow the enum's declared order; each shows its description text and carries the
        // enum value, so the selected item keeps the value itself.
        Array aryEnums = Enum.GetValues(typeof(ComparisonType));
        for (int i = 0; i < aryEnums.Length; i++)
        {
          ComparisonType Comparison = (ComparisonType)aryEnums.GetValue(i);
          string sComaprisonDescription = CustomAttribute.GetDescription(Comparison);
          _cmbComparisonType.Items.Add(new ComboBoxItem(sComaprisonDescription, Comparison));
        }


        // Add Action Types - user selects what type of action will take place when filter is met
        {
          Array aryActions = Enum.GetValues(typeof(ActionType));
          for (int i = 0; i < aryActions.Length; i++)
          {
            ActionType Action = (ActionType)aryActions.GetValue(i);
            string sactionDescription = CustomAttribute.GetDescription(Action);             
            _cmbAction.Items.Add(new ComboBoxItem(sactionDescription, Action));
          }
        }        

        // Fill the Grid of all the current filters
        FillFilterGrid();
      }
    }

    #endregion Methods 
  }
}
