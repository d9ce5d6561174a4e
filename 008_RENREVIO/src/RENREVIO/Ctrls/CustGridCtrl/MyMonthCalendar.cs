/*
 * A borderless popup form that edits a date cell of a GridCtrl through a MonthCalendar. On
 * activation it loads the edited cell's text into the calendar and keeps that text. Each date
 * change writes the selection straight into the cell. Any non-arrow key, or losing focus, hides
 * the form. When the form deactivates, the edit is either committed through the grid's OnAfterEdit
 * or, after Escape, restored. The grid's editing indices and flags are then cleared.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Summary description for MyMonthCalendar.
	/// </summary>
	public class MyMonthCalendar : Form
	{
		private MonthCalendar _monthCalendar;		
		private GridCtrl _grid = null;
		private GridSubItem _gsiEditingItem;		
		private bool _bEscapePressed = false;
		private string _sOrigText;

		//--------------------------------------------------------------------------

		#region Constructor

		public MyMonthCalendar(GridCtrl owner)
		{		
			_monthCalendar = new MonthCalendar();
			// Only one date can be selected, so SelectionStart is the chosen date.
			_monthCalendar.MaxSelectionCount = 1;
            _monthCalendar.ShowToday = false;
            _monthCalendar.ShowTodayCircle = false;
            _monthCalendar.KeyDown += new KeyEventHandler(_monthCalendar_KeyDown);

            ControlBox = false;
            ShowInTaskbar = false;
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;

            this.Controls.Add(_monthCalendar);
			this.Height = 160;
            this.Width = 196;
			_grid = owner;		

			_monthCalendar.DateChanged += new DateRangeEventHandler(_monthCalendar_DateChanged);
		} // end of constructor

		#endregion

		//--------------------------------------------------------------------------

		#region Public Methods

		public void SetDate(DateTime dt)
		{
			this._monthCalendar.SetDate(dt);
		}

		//--------------------------------------------------------------------------	
	
		#endregion

		//--------------------------------------------------------------------------

		#region Properties

        /// <summary>
        /// TodayDate.
        /// </summary>
        public DateTime TodayDate
        {
            get
            {
                return _monthCalendar.TodayDate;
            }
            set
            {
                _monthCalendar.TodayDate = value;
            }
        }

		//--------------------------------------------------------------------------	
	
		#endregion

		//--------------------------------------------------------------------------
		// OVERRIDES

		#region Overrides

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);
			this.Hide();
		}

		protected override void OnActivated(EventArgs e)
		{
			string sText;

			if(_grid.EditingRow >= 0 && _grid.EditingSubItem >= 0)
			{
				// Kept in a field so OnDeactivate can restore or overwrite the same sub-item.
				_gsiEditingItem = _grid.Items[_grid.EditingRow].SubItems[_grid.EditingSubItem];					
				sText = _gsiEditingItem.Text;

				if(sText != "")
				{
                    try
                    {
                        // DateTime.Parse throws FormatException for text that is not a date. The
                        // calendar then shows today's date instead.
                        _monthCalendar.SetDate(DateTime.Parse(sText));
                    }
                    catch (FormatException)
                    {
                        _monthCalendar.SetDate(DateTime.Now);                        
                    }
					_sOrigText = _gsiEditingItem.Text;
				}
				else
				{
					_monthCalendar.SetDate(DateTime.Now);
					_sOrigText = "";
				}				
			}
			base.OnActivated (e);
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate (e);
			
			// The calendar's current selection, formatted as a short date, is the proposed new
			// cell text.
			string sText = _monthCalendar.SelectionStart.ToShortDateString();
			string sOrigText;
			GridLabelEditEventArgs ge;
			
			// Runs when either index is not -1. The later checks also require both indices to be
			// zero or more before touching the cell.
			if(_grid.EditingRow != -1 || _grid.EditingSubItem != -1)
			{
				// This is the text captured on activation, before DateChanged wrote the live selection.
				sOrigText = _sOrigText;
				ge = new GridLabelEditEventArgs(sText, _grid.EditingRow, _grid.EditingSubItem);

				if(_bEscapePressed == false)
				{
					// Handlers may change ge.Label or set CancelEdit, and both are read below.
					_grid.OnAfterEdit(ge);
				}
				else
				{
					// Escape cancels without raising OnAfterEdit and puts the text from activation
					// back.
					ge.CancelEdit = true;
					_gsiEditingItem.Text = _sOrigText;
				}

				if(_bEscapePressed == false)
				{
					sText = ge.Label;
					if(_grid.EditingRow >= 0 && _grid.EditingSubItem >= 0)
					{
						_gsiEditingItem.Text = sText;
						// When cancelled, the cell gets its text from activation; the calendar is
						// only moved when that text is a valid date.
						if(ge.CancelEdit == true)
						{							
							_gsiEditingItem.Text = sOrigText;
							DateTime dtOrig;
							if(DateTime.TryParse(sOrigText, out dtOrig))
							{
								_monthCalendar.SetDate(dtOrig);
							}
						}	
						// Bounds are checked again against Items and SubItem_Count, so
						// OnHideDatePicker is raised only for a cell that still exists.
						if(_grid.EditingRow >= 0 && _grid.EditingRow < _grid.Items.Count && 
							_grid.EditingSubItem < _grid.Items[_grid.EditingRow].SubItems.SubItem_Count && _grid.EditingSubItem >= 0)
						{
							ge = new GridLabelEditEventArgs(_grid.EditingRow, _grid.EditingSubItem);
							_grid.OnHideDatePicker(ge);
							
						}
					}				
				}
				// Clears every editing flag the grid keeps for inline editors, so the grid leaves
				// edit mode whichever path was taken.
				_grid.EditingRow = -1;
				_grid.EditingSubItem = -1;
				_grid._bEditing = false;
				_grid._bComboVisible = false;
				_grid._bEditingCombo = false;
				_grid._bSpinVisible = false;
				_grid._bDatePickerVisible = false;
				_grid.Focus();
				if (!_grid.Updating)
				{
					_grid.Invalidate();
				}
			}			
			
			// Reset on every deactivation, so a cancel never carries over into the next edit.
			_bEscapePressed = false;
			this.Hide();
		}

		#endregion

		//--------------------------------------------------------------------------
		//EVENT HANDLING

		#region Event Handling

		private void _monthCalendar_KeyDown(object sender, KeyEventArgs e)
		{
			// Arrow keys stay with the calendar for moving between dates. Every other key,
			// including Enter, closes the popup, and only Escape marks the edit as cancelled.
			if(e.KeyCode != Keys.Up && 
				e.KeyCode != Keys.Down && 
				e.KeyCode != Keys.Left && 
				e.KeyCode != Keys.Right)
			{
				if(e.KeyCode == Keys.Escape)
				{
					_bEscapePressed = true;
				}
				this.Hide();
			}
		}

		//--------------------------------------------------------------------------	

		/// <summary>
		/// Accesses the _monthCalendar
		/// </summary>
		public MonthCalendar MonthCalendar
		{
			get
			{
				return this._monthCalendar;
			}
		}

		//--------------------------------------------------------------------------

		/// <summary>
		/// EventHandler: Occurs when a new date is selected in the control.
		/// </summary>
		private void _monthCalendar_DateChanged(object sender, DateRangeEventArgs e)
		{
			// Writes each new selection into the cell at once as a short date string, so the grid
			// shows it before the edit is committed. Repainting is skipped while the grid is
			// updating.
			if(_grid.EditingRow >= 0 && _grid.EditingSubItem >= 0)
			{
				_grid.Items[_grid.EditingRow].SubItems[_grid.EditingSubItem].Text = _monthCalendar.SelectionStart.ToShortDateString();
				if (!_grid.Updating)
				{
					_grid.Invalidate();
				}
			}
		} // end of  _monthCalendar_DateChanged

		#endregion

		//--------------------------------------------------------------------------
	} // end of class MyMonthCalendar
}
