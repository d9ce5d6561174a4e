/*
 * Runs the grid's in-place editors (text box, combo, numeric spinner and date picker) and raises
 * the grid's public events. Key-down handlers commit, cancel or move an edit: they validate the
 * typed text with ValidateColumn and forward navigation keys to the grid's OnKeyDown. Lost-focus
 * handlers write the final label into the cell, reset EditingRow and EditingSubItem to -1 and hand
 * focus back. The handlers share _bEscapePressed, _bItemValidated and HandleKeyPress, so Escape or
 * a committing key-down must come before the lost-focus or key-press event that reads the flag.
 * Most protected On* raisers set CameFromGrid to false while subscribers run and back to true
 * afterwards; for a row embedded under an expanded tree parent, they shift the sub-item index by
 * LevelEmbedded around the call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustToolTips;
using RENREVIO.Ctrls.ToolTips;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	///	<summary>
	///	Grid control
	///	</summary>
	public partial class GridCtrl :System.Windows.Forms.Control
	{
		#region Private Event Handlers

		/// <summary>
		/// Commits or cancels a date-picker edit when the picker loses focus. It then starts a 50
		/// ms timer that gives focus back to the grid, unless the picker regains focus first.
		/// </summary>
		private void _dtDatePicker_LostFocus(object sender, EventArgs e)
		{
			// The label passed to the after-edit handlers starts as the picker's text, so the cell
			// text becomes whatever d.Label holds after OnAfterItemEdit.
			string val = ((Control)sender).Text;
			// The body runs while a cell is being edited, and it resets both indexes to -1 at its
			// end. A later lost-focus event with no edit open therefore skips straight to the
			// timer.
			if(EditingRow != -1 || EditingSubItem != -1)
			{
				GridSubItem gsi = this.Items[EditingRow].SubItems.GetItem(EditingSubItem);
				// The old text is captured before any handler runs, so a cancelled edit can put it
				// back.
				string strOldVal = gsi.Text;
				GridLabelEditEventArgs d = new GridLabelEditEventArgs(val, 
					EditingRow, EditingSubItem);
				if(!_bEscapePressed)
				{
					this.OnAfterItemEdit(d);
				}
				else
				{
					// An Escape recorded by _dtDatePicker_KeyDown turns the commit into a cancel,
					// and AfterItemEdit is not raised.
					d.CancelEdit = true;
				}
				val = d.Label;
				if(EditingRow >= 0  && EditingSubItem >= 0)
				{
					// The cell first gets the handler's label and is then overwritten with its old
					// text if the edit was cancelled. It ends with one or the other.
					gsi.Text = val;
					if(d.CancelEdit)
					{
						gsi.Text = strOldVal;
					}
					// The row and sub-item are checked against Items and SubItem_Count before
					// OnDatePickerHidden indexes into them.
					if(EditingRow >= 0 && EditingRow < Items.Count && 
						EditingSubItem < this.Items[EditingRow].SubItems.SubItem_Count &&
						EditingSubItem >= 0)
					{
						d = new GridLabelEditEventArgs(
							EditingRow, EditingSubItem);
						OnDatePickerHidden(d);
					}
				}
				// All editor flags are cleared together, so every editor kind counts as closed
				// after this point.
				EditingRow = -1;
				EditingSubItem = -1;
				_bEditing = false;
				_bComboVisible = false;
				_bEditingCombo = false;
				_bSpinVisible = false;
				_bDatePickerVisible = false;
				if(!this.Updating)
				{
					this.Invalidate();
				}
			}
			// The timer is created once and reused. It moves the grid's Focus call out of the
			// lost-focus event, 50 ms later.
			if(_tmpTimer == null)
			{
				_tmpTimer = new Timer();
				this._tmpTimer.Interval = 50;
				this._tmpTimer.Tick += new EventHandler(_tmpTimer_Tick);
			}
			_tmpTimer.Start();
		}

		private void _dtDatePicker_GotFocus(object sender, EventArgs e)
		{
			// If the picker gets focus back before the tick, the pending refocus is dropped and
			// the picker keeps focus.
			if(_tmpTimer != null && _tmpTimer.Enabled)
			{
				_tmpTimer.Stop();
			}
		}

		private void _tmpTimer_Tick(object sender, EventArgs e)
		{
			// Stopping first makes each Start produce exactly one Focus call.
			this._tmpTimer.Stop();
			this.Focus();
		}

		/// <summary>
		/// Commits or cancels a combo edit on lost focus. Unlike the date picker, it returns focus
		/// at once to whichever control was active, and falls back to the grid.
		/// </summary>
		private void ComboLostFocus(object sender, EventArgs e)
		{
			string val = this._GridCombo.Text;
			string strOldValue = "";
			if(EditingRow != -1 || EditingSubItem != -1)
			{
				strOldValue = this.Items[EditingRow].SubItems.GetItem(EditingSubItem).Text;
				GridLabelEditEventArgs d = new GridLabelEditEventArgs(
					val, EditingRow, EditingSubItem);
				Control ctrlTemp = null; 
				// The active form's focused control is remembered before any event runs, so focus
				// can go back to it afterwards instead of always to the grid.
				if(Form.ActiveForm != null && Form.ActiveForm.ActiveControl != null)
				{
					ctrlTemp = Form.ActiveForm.ActiveControl; 
				}
				if(!_bEscapePressed)
				{
					this.OnAfterItemEdit(d);
				}
				else
				{
					d.CancelEdit = true;
				}
				val = d.Label;
				if(EditingRow >= 0  && EditingSubItem >= 0)
				{
					this.Items[EditingRow].SubItems.GetItem(EditingSubItem).Text = val;
					if(d.CancelEdit)
					{
						this.Items[EditingRow].SubItems.GetItem(EditingSubItem).Text = strOldValue;
						// A cancelled edit also restores the list selection saved in _OldSelIndex,
						// not only the cell text.
						this._GridCombo.SelectedIndex = _OldSelIndex;
					}
					this._GridCombo.Hide();
					// ResetComboBox runs only when Hide has left the combo visible.
					if(this._GridCombo.Visible)
					{
						this.ResetComboBox(this._GridCombo);
					}
					// A visible per-cell combo in any valid row and sub-item is hidden here; a cell under a
					// column-wide combo has no combo of its own.
					if(EditingRow >= 0 && EditingRow < Items.Count && 
						EditingSubItem >= 0 && EditingSubItem < this.Items[EditingRow].SubItems.SubItem_Count
						&& this.Items[EditingRow].SubItems.GetItem(EditingSubItem).IsComboBox
						&& this.Items[EditingRow].SubItems.GetItem(EditingSubItem).ItemCombo.Visible)
					{
						this.Items[EditingRow].SubItems.GetItem(EditingSubItem).ItemCombo.Hide();
					}
					if(EditingRow >= 0 && EditingRow < Items.Count && 
						EditingSubItem < this.Items[EditingRow].SubItems.SubItem_Count &&
						EditingSubItem >= 0)
					{
						d = new GridLabelEditEventArgs(
							EditingRow, EditingSubItem);
						OnComboHidden(d);
					}
				}
				EditingRow = -1;
				EditingSubItem = -1;
				_bEditing = false;
				_bComboVisible = false;
				_bEditingCombo = false;
				_bSpinVisible = false;
				_bDatePickerVisible = false;
				// Focus goes to the remembered control. If its Focus call returns false, or no
				// control was found, the grid takes focus.
				if(ctrlTemp != null)
				{
					bool bRetVal = ctrlTemp.Focus();
					if(!bRetVal)
					{
						this.Focus();
					}
				}
				else
				{
					this.Focus();
				}
				if(!this.Updating)
				{
					this.Invalidate();
				}
			}
		}

		private void _SpinNum_Click(object sender, EventArgs e)
		{
		}

		private void _SpinNum_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Forwards spinner key presses to the grid's OnKeyPress. A tab reported through IsTabKey
		/// is sent on as a '\t' character. When a preceding key-down set HandleKeyPress, the press
		/// goes out with Handled true and the flag is cleared, so only one press is swallowed.
		/// </summary>
		private void _SpinNum_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(((MyNumericUpDown)sender).IsTabKey)
			{
				e = new KeyPressEventArgs('\t');
			}
			if(HandleKeyPress)
			{
				e.Handled = true;
				HandleKeyPress = false;
			}
			base.OnKeyPress(e);
		}

		/// <summary>
		/// Return, Tab, Shift+Tab and Alt+Left/Right validate the spinner text for the editing
		/// column. They reach the grid's OnKeyDown only if the text passes. Each of these keys sets
		/// HandleKeyPress so its following key press is swallowed.
		/// </summary>
		private void SpinKeyDown(object sender,KeyEventArgs kea)
		{
			String val = _SpinNum.Text;
			// A tab reported through IsTabKey is replaced by a plain Tab key, so the Tab branch
			// below handles it.
			if(((MyNumericUpDown)sender).IsTabKey)
			{
				kea = new KeyEventArgs(Keys.Tab);
			}
			// With no cell in edit, the key is dropped here and never reaches base.OnKeyDown.
			if(EditingRow == -1 || EditingSubItem == -1)
			{
				return;
			}
			if(kea.KeyCode == Keys.Return)
			{
				_bItemValidated = this.ValidateColumn(EditingSubItem, val);
				if(_bItemValidated)
				{
					this.OnKeyDown(kea);
				}
				HandleKeyPress = true;
				if(!this.Updating)
				{
					this.Invalidate();
				}
			}
			else if(kea.KeyCode == Keys.Escape)
			{
				// Escape puts the cell's own text back into the spinner; thousands separators are
				// stripped first because Convert cannot parse them, e.g. "1,250" becomes 1250. An empty
				// cell puts back 0, the value the spinner opened with.
				if(this.Items[EditingRow].SubItems.GetItem(EditingSubItem).ColumnTypeOverride == ColumnTypes.Int )
				{
					string s = this.Items[EditingRow].SubItems.GetItem(EditingSubItem).Text;
					s = s.Replace(",","");
					_SpinNum.Value = (s.Length != 0) ? Convert.ToInt32(s) : 0;
				}
				else if(this.Items[EditingRow].SubItems.GetItem(EditingSubItem).ColumnTypeOverride == ColumnTypes.Percentage)
				{
					string stVal = this.Items[EditingRow].SubItems.GetItem(EditingSubItem).Text;
					stVal = stVal.Replace(",","");
					_SpinNum.Value = (stVal.Length != 0) ? Convert.ToDecimal(stVal) : 0;
				}
				// Escape hides the spinner and clears _bEditing, but leaves EditingRow and
				// EditingSubItem set.
				_SpinNum.Hide();
				_bEditing = false;
				HandleKeyPress = true;
			}
			else if(kea.KeyCode == Keys.Tab && kea.Modifiers == Keys.Shift || kea.KeyCode == Keys.Tab)
			{
				_bItemValidated = this.ValidateColumn(EditingSubItem, val);
				if(_bItemValidated)
				{
					this.OnKeyDown(kea);
				}
				HandleKeyPress = true;
				if(!this.Updating)
				{
					this.Invalidate();
				}
			}
			else if(kea.KeyCode == Keys.Right || kea.KeyCode == Keys.Left)
			{
				// Plain Left and Right stay inside the spinner; only with Alt held do they leave
				// the cell.
				if((ModifierKeys & Keys.Alt) == Keys.Alt)
				{
					_bItemValidated = this.ValidateColumn(EditingSubItem, val);
					if(_bItemValidated)
					{
						this.OnKeyDown(kea);
					}
					HandleKeyPress = true;
				}
			}
			// Every key that gets this far, forwarded or not, is also raised as the grid's own
			// KeyDown through the base Control.
			base.OnKeyDown(kea);
		}

		/// <summary>
		/// Return, Tab and Alt+Left/Right go to the grid's OnKeyDown without any validation. Escape
		/// sets _bEscapePressed so the later lost-focus handler cancels instead of committing, then
		/// resets _mnthPicker.
		/// </summary>
		private void _dtDatePicker_KeyDown(object sender,KeyEventArgs kea)
		{
			if(kea.KeyCode == Keys.Return)
			{
				this.OnKeyDown(kea);
				if(!this.Updating)
				{
					this.Invalidate();
				}
			}
			else if(kea.KeyCode == Keys.Escape)
			{
				_bEscapePressed = true;
				this.ResetDateTimePicker(_mnthPicker);
				_bEditing = false;
			}
			else if(kea.KeyCode == Keys.Tab|| (kea.KeyCode == Keys.Tab && kea.Modifiers == Keys.Shift)) 
			{
				this.OnKeyDown(kea);
				if(!this.Updating)
				{
					this.Invalidate();
				}
			}
			else if(kea.KeyCode == Keys.Right || kea.KeyCode == Keys.Left)
			{
				if((ModifierKeys & Keys.Alt) == Keys.Alt)
				{
					this.OnKeyDown(kea);
				}
			}
			base.OnKeyDown(kea);
		}

		/// <summary>
		/// Handles combo keys the same way as the date picker. Escape resets _GridCombo, and
		/// ComboLostFocus then restores the old cell text and _OldSelIndex.
		/// </summary>
		private void ComboKeyDown(object sender,KeyEventArgs kea)
		{
			if(kea.KeyCode == Keys.Return)
			{
				this.OnKeyDown(kea);
				if(!this.Updating)
				{
					this.Invalidate();
				}
			}
			else if(kea.KeyCode == Keys.Escape)
			{
				this._bEscapePressed = true;
				this.ResetComboBox(this._GridCombo);
				_bEditing = false;
			}
			else if(kea.KeyCode == Keys.Tab || (kea.KeyCode == Keys.Tab && kea.Modifiers == Keys.Shift)) 
			{
				this.OnKeyDown(kea);
				if(!this.Updating)
				{
					this.Invalidate();
				}
			}
			else if(kea.KeyCode == Keys.Right || kea.KeyCode == Keys.Left)
			{
				if((ModifierKeys & Keys.Alt) == Keys.Alt)
				{
					this.OnKeyDown(kea);
				}
			}
			base.OnKeyDown(kea);
		}

		private void GridSelIndexChanged(object sender,EventArgs e)
		{
		}

		/// <summary>
		/// The text box is committed only if ValidateColumn accepts its text. Otherwise the box is
		/// shown again on top and the edit state is kept, so the user stays in the cell to correct
		/// it.
		/// </summary>
		private void EditLostFocus(object sender,EventArgs e)
		{
			if(EditingRow != -1 && EditingSubItem != -1)
			{
				string val = _EditBox.Text;
				string strOldVal = Items[EditingRow].SubItems.GetItem(EditingSubItem).Text;

				_bItemValidated = this.ValidateColumn(EditingSubItem, val);
				if(_bItemValidated)
				{
					_EditBox.Hide();
					GridLabelEditEventArgs d = new GridLabelEditEventArgs(val, 
						EditingRow, EditingSubItem);
					if(!_bEscapePressed)
					{
						this.OnAfterItemEdit(d);
					}
					else
					{
						// The Escape flag is consumed here so the next edit starts as a commit.
						this._bEscapePressed = false;
						d.CancelEdit = true;
					}
					// Subscribers of AfterItemEdit may rewrite Label, and the rewritten label is
					// what reaches the cell.
					val = d.Label;
				
					if(EditingRow >= 0  && EditingSubItem >= 0 && !d.CancelEdit)
					{
						Items[EditingRow].SubItems.GetItem(EditingSubItem).Text = 
							d.CancelEdit? strOldVal : val;
					}
					EditingRow = -1;
					EditingSubItem = -1;
					_bEditing = false;
					// Focus returns to the grid after a successful commit or cancel, not to
					// whatever control was clicked.
					this.Focus();
					if(!this.Updating)
					{
						this.Invalidate();
					}

				}
				else
				{
					_EditBox.Show();
					_EditBox.BringToFront();
				}
			}
		}

		/// <summary>
		/// Lets other types in the assembly feed key presses into the edit-box key-press handling.
		/// </summary>
		internal void CustomKeyPress(object sender,KeyPressEventArgs e)
		{
			EditKeyPress(sender,e);
		}
		/// <summary>
		/// A one-shot flag set by key-down handlers and cleared by the next key press. It makes
		/// that key press reach the grid's KeyPress subscribers with Handled already true.
		/// </summary>
		private bool HandleKeyPress
		{
			get
			{
				return _bHandleKeyPress;
			}
			set
			{
				_bHandleKeyPress = value;
			}
		}

		private void EditKeyPress(object sender,KeyPressEventArgs e)
		{
			if(HandleKeyPress)
			{
				e.Handled = true;
				HandleKeyPress = false;
			}
			base.OnKeyPress(e);
		}

		/// <summary>
		/// EditBoxKeyDown subscribers see the key first, with the editor as sender. Return, Tab,
		/// Alt+Left/Right, and Up/Down in a single-line box then validate the text captured before
		/// that event. They are forwarded to OnKeyDown only when the text is valid.
		/// </summary>
		private void EditKeyDown(object sender,KeyEventArgs e)
		{
			string val = _EditBox.Text;
			this.OnEditBoxKeyDown(sender,e);
			if(e.KeyCode == Keys.Return)
			{
				_bItemValidated = this.ValidateColumn(EditingSubItem, val);
				if(e.KeyCode == Keys.Return)
				{
					HandleKeyPress = true;
				}
				if(_bItemValidated)
				{
					this.OnKeyDown(e);
				}
				if(!this.Updating)
				{
					this.Invalidate();
				}
			}
			else if(e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				// In a multiline box, Up and Down move the caret, so they are left to the text
				// box.
				if(!_EditBox.Multiline)
				{
					_bItemValidated = this.ValidateColumn(EditingSubItem, val);
					if(e.KeyCode == Keys.Return)
					{
						HandleKeyPress = true;
					}
					if(_bItemValidated)
					{
						this.OnKeyDown(e);
					}
					if(!this.Updating)
					{
						this.Invalidate();
					}
				}
			}
			else if(e.KeyCode == Keys.Escape)
			{
				_bEscapePressed = true;
				// Escape puts the cell's text back into the box before hiding it. It flags the
				// escape so EditLostFocus cancels instead of committing.
				_EditBox.Text = Items[EditingRow].SubItems.GetItem(EditingSubItem).Text;
				_EditBox.Hide();
				_bEditing = false;
				HandleKeyPress = true;
			}
			else if(e.KeyCode == Keys.Tab && e.Modifiers == Keys.Shift || e.KeyCode == Keys.Tab)
			{	
				_bItemValidated = this.ValidateColumn(EditingSubItem, val);
				HandleKeyPress = true;
				if(_bItemValidated)
				{
					this.OnKeyDown(e);
				}
				if(!this.Updating)
				{
					this.Invalidate();
				}
			}
			else if(e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
			{
				if((ModifierKeys & Keys.Alt) == Keys.Alt)
				{
					_bItemValidated = this.ValidateColumn(EditingSubItem, val);
					HandleKeyPress = true;
					if(_bItemValidated)
					{
						this.OnKeyDown(e);
					}
				}
			}
			// With Ctrl held, the key never reaches base.OnKeyDown, so the grid's KeyDown
			// subscribers don't see Ctrl combinations typed in the box.
			if((ModifierKeys & Keys.Control) == Keys.Control)
			{
				return;
			}
			if((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) )
			{
				_bSelectAllText = true;
			}
			base.OnKeyDown(e);
		}
		#endregion

		#region private functions

		/// <summary>
		/// On each tick while a tooltip text is pending and none is showing, finds the item type
		/// under the mouse. It shows the tip only if the pointer lies inside the control's screen
		/// rectangle. ToolTipDisplay subscribers can cancel or replace the text, and the timer
		/// stops once a tip is shown.
		/// </summary>
		private void _ToolTipTimer_Tick(object sender,EventArgs e)
		{
			// Ticks that arrive after the control is disposed are ignored.
			if(this.IsDisposed)
			{
				return;
			}
			Point ptTemp = RENREVIO.Ctrls.CustGridCtrl.GridCtrl.MousePosition;
			Point ptCursor = new Point(ptTemp.X, 
				RENREVIO.Ctrls.CustGridCtrl.GridCtrl.MousePosition.Y );
			_ptToolLocation = PointToClient(ptCursor);
			if(_sToolTip != "" && !_GridToolTip.ToolTipVisible) // process tool tips
			{
				ItemType itemType = this.GetItemType(this._ptToolLocation);
				// The tip is placed below the pointer by the cursor height minus 10: a 32-pixel
				// cursor moves it 22 pixels down. The bounds check uses this shifted point.
				ptCursor.Y += (this.Cursor.Size.Height - 10);
				Point ptScreenLoc = PointToScreen(Point.Empty);
				Rectangle rectTemp = new Rectangle(ptScreenLoc, this.Size);
				if(rectTemp.Contains(ptCursor))
				{
					RENREVIO.Ctrls.CustToolTips.ToolTipDisplayEventArgs tdea = 
						new RENREVIO.Ctrls.CustToolTips.ToolTipDisplayEventArgs(_ptToolLocation, _sToolTip, itemType);
					this.OnToolTipDisplay(tdea);
					if(!tdea.Cancel)
					{
						_sToolTip = tdea.ToolTip;
						_GridToolTip.ShowToolTip(_sToolTip, ptCursor);
						_ToolTipTimer.Stop();
					}
				}
			}
		}

		private void _customToolTip_AfterToolTipHidden(object sender, 
			RENREVIO.Ctrls.ToolTips.AfterToolTipHiddenEventArgs e)
		{
		}

		private void _customToolTip_BeforeToolTipDisplay(object sender, 
			RENREVIO.Ctrls.ToolTips.ToolTipDisplayEventArgs e)
		{
		}

		/// <summary>
		/// These internal wrappers let other types in the assembly raise the protected highlight
		/// events.
		/// </summary>
		internal void in_OnHighlightChanged(HighLightEventArgs hea) 
		{ 
			this.OnHighLightChanged(hea); 
		}
		internal void in_OnHighlightChanging(HighLightEventArgs hea) 
		{ 
			this.OnHighLightChanging(hea);
		}
		/// <summary>
		/// For an embedded row under an expanded parent, SubItem is lowered by LevelEmbedded while
		/// subscribers run and raised again afterwards. For example, sub-item 3 at level 2 appears
		/// as 1 to handlers and is 3 again on return.
		/// </summary>
		protected virtual void OnHighLightChanged(HighLightEventArgs hea) 
		{ 
			this.CameFromGrid = false;
			// Out-of-range items raise nothing, but RePaintButton and CameFromGrid are still set.
			if(hea.Item < Items.Count  && hea.Item >= 0)
			{
				if(EmbeddedTreeView && Items[hea.Item].IsEmbedded 
					&& Items[hea.Item].ParentItem.IsExpanded && hea.SubItem >= 1)
				{
					hea.in_SubItem = hea.SubItem - Items[hea.Item].LevelEmbedded; 
				}
				if(HighLightChanged != null) 
					HighLightChanged(this,hea); 
				if(EmbeddedTreeView && Items[hea.Item].IsEmbedded 
					&& Items[hea.Item].ParentItem.IsExpanded)
				{
					hea.in_SubItem = hea.SubItem + Items[hea.Item].LevelEmbedded; 
				}
			}
			this.RePaintButton = true;
			this.CameFromGrid = true;
		}

		protected virtual void OnScrollBarVisChanged(ScrollVisibilityEventArgs svea)
		{
			if(this.ScrollVisibilityChanged != null) 
				ScrollVisibilityChanged(this,svea);
		}

		protected virtual void OnHighLightChanging(HighLightEventArgs hea) 
		{ 
			this.CameFromGrid = false;
			if(hea.Item < Items.Count  && hea.Item >= 0)
			{
				if(EmbeddedTreeView && Items[hea.Item].IsEmbedded 
					&& Items[hea.Item].ParentItem.IsExpanded && hea.SubItem >= 1)
				{
					hea.in_SubItem = hea.SubItem - Items[hea.Item].LevelEmbedded; 
				}
				if(HighLightChanging != null) 
					HighLightChanging(this,hea); 
				if(EmbeddedTreeView && Items[hea.Item].IsEmbedded 
					&& Items[hea.Item].ParentItem.IsExpanded)
				{
					hea.in_SubItem = hea.SubItem + Items[hea.Item].LevelEmbedded; 
				}
			}
			this.CameFromGrid = true;
		}

		/// <summary>
		/// Dispatches only the two Before event kinds; any other EmbededEventType throws.
		/// </summary>
		internal void ExpandEvents(EmbededEventType eET,
			ref GridEmbededTreeCancelEventArgs CancelEvent)
		{
			CameFromGrid = true;
			if(eET == EmbededEventType.BeforeCollapse)
			{
				this.OnBeforeCollapse(CancelEvent);
				return;
			}
			else if(eET == EmbededEventType.BeforeExpand)
			{
				OnBeforeExpand(CancelEvent);
				return;
			}
			else
			{
				throw (new Exception
					("Event type is wrong for ExpandEvents method"));
			}
		}

		/// <summary>
		/// Dispatches only the two After event kinds; any other EmbededEventType throws.
		/// </summary>
		internal void ExpandEvents(EmbededEventType eET, 
			GridEmbededTreeEventArgs Event)
		{
			CameFromGrid = true;
			if(eET == EmbededEventType.AfterCollapse)
			{
				OnAfterCollapse(Event);
				return;
			}
			else if(eET == EmbededEventType.AfterExpand)
			{
				OnAfterExpand(Event);
				return;
			}
			else
			{
				throw (new Exception
					("Event type is wrong for ExpandEvents method"));
			}
		}

		/// <summary>
		/// The sender passed on is the editor that received the key, not the grid.
		/// </summary>
		protected virtual void OnEditBoxKeyDown(object sender,
			System.Windows.Forms.KeyEventArgs args)
		{
			if(EditBoxKeyDown != null) 
			{
				EditBoxKeyDown(sender, args); 
			}
		}

		protected virtual void OnBeforeExpand(GridEmbededTreeCancelEventArgs e) 
		{
			CameFromGrid = false;
			if(BeforeExpand != null) 
			{
				BeforeExpand(this,e); 
			}
			CameFromGrid = true;

		}
		protected virtual void OnAfterExpand(GridEmbededTreeEventArgs e)
		{
			CameFromGrid = false;
			if(AfterExpand != null)
			{
				AfterExpand(this,e);
			}
			CameFromGrid = true;
		}
		protected virtual void OnBeforeCollapse(GridEmbededTreeCancelEventArgs e) 
		{
			CameFromGrid = false;
			if(BeforeCollapse != null)
			{
				BeforeCollapse(this,e);
			}
			CameFromGrid = true;
		}
		protected virtual void OnAfterCollapse(GridEmbededTreeEventArgs e) 
		{
			CameFromGrid = false;
			if(AfterCollapse != null)
			{
				AfterCollapse(this,e); 
			}
			CameFromGrid = true;
		}
		protected virtual void OnItemDrag(ItemDragEventArgs idea)
		{
			CameFromGrid = false;
			if(ItemDrag != null)
			{
				ItemDrag(this,idea);
			}
			CameFromGrid = true;
		}
		protected virtual void OnColumnHeaderClick(ColumnClickEventArgs ce)
		{
			CameFromGrid = false;
			if(this.ColumnHeaderClick != null)
			{
				ColumnHeaderClick(this,ce);
			}
			CameFromGrid = true;
		}
		/// <summary>
		/// Cancels the spinner for a non-editable cell before any subscriber hears of it. Otherwise
		/// BeforeDisplaySpin subscribers get the tree-adjusted sub-item and may set CancelEdit
		/// themselves.
		/// </summary>
		protected virtual void OnBeforeDisplaySpin(GridLabelEditEventArgs glSpin)
		{
			if(EmbeddedTreeView && Items[glSpin.Item].IsEmbedded 
				&& Items[glSpin.Item].ParentItem.IsExpanded && glSpin.SubItem >= 1)
			{
				glSpin.in_SubItem = glSpin.SubItem - Items[glSpin.Item].LevelEmbedded; 
			}
			if(!Items[glSpin.Item].SubItems.GetItem(glSpin.SubItem).IsEditAble)
			{
				glSpin.CancelEdit = true;
				return;
			}
			CameFromGrid = false;
			if(this.BeforeDisplaySpin != null)
			{
				BeforeDisplaySpin(this,glSpin);
			}
			if(EmbeddedTreeView && Items[glSpin.Item].IsEmbedded 
				&& Items[glSpin.Item].ParentItem.IsExpanded)
			{
				glSpin.in_SubItem = glSpin.SubItem + Items[glSpin.Item].LevelEmbedded; 
			}
			CameFromGrid = true;
		}
		protected virtual void OnSpinHidden(GridLabelEditEventArgs glSpin)
		{
			CameFromGrid = false;
			if(EmbeddedTreeView && Items[glSpin.Item].IsEmbedded 
				&& Items[glSpin.Item].ParentItem.IsExpanded && glSpin.SubItem >= 1)
			{
				glSpin.in_SubItem = glSpin.SubItem - Items[glSpin.Item].LevelEmbedded; 
			}
			if(this.SpinHidden != null)
			{
				SpinHidden(this,glSpin);
			}
			if(EmbeddedTreeView && Items[glSpin.Item].IsEmbedded 
				&& Items[glSpin.Item].ParentItem.IsExpanded)
			{
				glSpin.in_SubItem = glSpin.SubItem + Items[glSpin.Item].LevelEmbedded; 
			}
			CameFromGrid = true;
		}

		/// <summary>
		/// Raises ButtonVisibilityChanging with the caller's sender, applying the same sub-item
		/// shift for embedded rows.
		/// </summary>
		protected virtual void OnButtonClick(object sender, ButtonEventArgs e)
		{
			CameFromGrid = false;
			if(EmbeddedTreeView && Items[e.Item].IsEmbedded 
				&& Items[e.Item].ParentItem.IsExpanded && e.SubItem >= 1)
			{
				e.in_SubItem = e.SubItem - Items[e.Item].LevelEmbedded; 
			}
			if(ButtonVisibilityChanging != null)
			{
				ButtonVisibilityChanging(sender, e);
			}
			if(EmbeddedTreeView && Items[e.Item].IsEmbedded 
				&& Items[e.Item].ParentItem.IsExpanded)
			{
				e.in_SubItem = e.SubItem + Items[e.Item].LevelEmbedded; 
			}
			CameFromGrid = true;
		}

		protected virtual void OnButtonVisiblityChanging(ButtonEventArgs e)
		{
			CameFromGrid = false;
			if(EmbeddedTreeView && Items[e.Item].IsEmbedded && 
				Items[e.Item].ParentItem.IsExpanded && e.SubItem >= 1)
			{
				e.in_SubItem = e.SubItem - Items[e.Item].LevelEmbedded;
			}
			if(ButtonVisChanging != null)
			{
				this.ButtonVisChanging(this, e); 
			}
			if(EmbeddedTreeView && Items[e.Item].IsEmbedded && 
				Items[e.Item].ParentItem.IsExpanded)
			{
				e.in_SubItem = e.SubItem + Items[e.Item].LevelEmbedded;
			}
			CameFromGrid = true;
		}

		/// <summary>
		/// Editability is checked on the unshifted sub-item before the shift, and a non-editable
		/// cell is cancelled without raising BeforeDisplayDatePicker.
		/// </summary>
		protected virtual void OnBeforeDisplayDatePicker(GridLabelEditEventArgs glPicker)
		{
			if(!Items[glPicker.Item].SubItems.GetItem(glPicker.SubItem).IsEditAble)
			{
				glPicker.CancelEdit = true;
				return;
			}
			if(EmbeddedTreeView && Items[glPicker.Item].IsEmbedded 
				&& Items[glPicker.Item].ParentItem.IsExpanded 
				&& glPicker.SubItem >= 1)
			{
				glPicker.in_SubItem = glPicker.SubItem - 
					Items[glPicker.Item].LevelEmbedded; 
			}
			CameFromGrid = false;
			if(this.BeforeDisplayDatePicker != null)
			{
				BeforeDisplayDatePicker(this, glPicker);
			}
			if(EmbeddedTreeView && Items[glPicker.Item].IsEmbedded 
				&& Items[glPicker.Item].ParentItem.IsExpanded)
			{
				glPicker.in_SubItem = glPicker.SubItem + 
					Items[glPicker.Item].LevelEmbedded;
			}
			CameFromGrid = true;
		}

		/// <summary>
		/// Lets other types in the assembly raise DatePickerHidden.
		/// </summary>
		internal void OnHideDatePicker(GridLabelEditEventArgs glPicker)
		{
			this.OnDatePickerHidden(glPicker);
		}
		protected virtual void OnDatePickerHidden(GridLabelEditEventArgs glPicker)
		{
			CameFromGrid = false;
			if(EmbeddedTreeView && Items[glPicker.Item].IsEmbedded 
				&& Items[glPicker.Item].ParentItem.IsExpanded 
				&& glPicker.SubItem >= 1)
			{
				glPicker.in_SubItem = glPicker.SubItem - 
					Items[glPicker.Item].LevelEmbedded; 
			}
			if(this.DatePickerHidden != null)
			{
				DatePickerHidden(this,glPicker);
			}
			if(EmbeddedTreeView && Items[glPicker.Item].IsEmbedded 
				&& Items[glPicker.Item].ParentItem.IsExpanded)
			{
				glPicker.in_SubItem = glPicker.SubItem + 
					Items[glPicker.Item].LevelEmbedded;
			}
			CameFromGrid = true;
		}

		/// <summary>
		/// Works like the date-picker raiser: a non-editable cell is cancelled silently, otherwise
		/// BeforeComboDisplay may cancel.
		/// </summary>
		protected virtual void OnBeforeDisplayCombo(GridLabelEditEventArgs glCombo)
		{
			if(!Items[glCombo.Item].SubItems.GetItem(glCombo.SubItem).IsEditAble)
			{
				glCombo.CancelEdit = true;
				return;
			}
			if(EmbeddedTreeView && Items[glCombo.Item].IsEmbedded 
				&& Items[glCombo.Item].ParentItem.IsExpanded 
				&& glCombo.SubItem >= 1)
			{
				glCombo.in_SubItem = glCombo.SubItem - 
					Items[glCombo.Item].LevelEmbedded; 
			}
			CameFromGrid = false;
			if(this.BeforeComboDisplay != null)
			{
				BeforeComboDisplay(this, glCombo);
			}
			if(EmbeddedTreeView && Items[glCombo.Item].IsEmbedded 
				&& Items[glCombo.Item].ParentItem.IsExpanded)
			{
				glCombo.in_SubItem = glCombo.SubItem + 
					Items[glCombo.Item].LevelEmbedded;
			}
			CameFromGrid = true;
		}

		protected virtual void OnComboHidden(GridLabelEditEventArgs glCombo)
		{
			CameFromGrid = false;
			if(EmbeddedTreeView && Items[glCombo.Item].IsEmbedded 
				&& Items[glCombo.Item].ParentItem.IsExpanded 
				&& glCombo.SubItem >= 1)
			{
				glCombo.in_SubItem = glCombo.SubItem - 
					Items[glCombo.Item].LevelEmbedded; 
			}
			if(this.ComboHidden != null)
			{
				ComboHidden(this,glCombo);
			}
			if(EmbeddedTreeView && Items[glCombo.Item].IsEmbedded 
				&& Items[glCombo.Item].ParentItem.IsExpanded)
			{
				glCombo.in_SubItem = glCombo.SubItem + 
					Items[glCombo.Item].LevelEmbedded;
			}
			CameFromGrid = true;
		}

		/// <summary>
		/// Clears HandleKeyPress so a flag left from an earlier edit cannot swallow the first key
		/// of this one. A non-editable cell is cancelled before BeforeItemEdit is raised.
		/// </summary>
		protected virtual void OnBeforeItemEdit(GridLabelEditEventArgs glEdit)
		{
			this.HandleKeyPress = false;
			if(!Items[glEdit.Item].SubItems.GetItem(glEdit.SubItem).IsEditAble)
			{
				glEdit.CancelEdit = true;
				return;
			}
			CameFromGrid = false;
			if(EmbeddedTreeView && Items[glEdit.Item].IsEmbedded 
				&& Items[glEdit.Item].ParentItem.IsExpanded 
				&& glEdit.SubItem >= 1)
			{
				glEdit.in_SubItem = glEdit.SubItem - 
					Items[glEdit.Item].LevelEmbedded; 
			}
			if(this.BeforeItemEdit != null)
			{
				BeforeItemEdit(this, glEdit);
			}
			if(EmbeddedTreeView && Items[glEdit.Item].IsEmbedded 
				&& Items[glEdit.Item].ParentItem.IsExpanded)
			{
				glEdit.in_SubItem = glEdit.SubItem + 
					Items[glEdit.Item].LevelEmbedded;
			}
			CameFromGrid = true;
		}

		/// <summary>
		/// Lets other types in the assembly run the after-edit processing.
		/// </summary>
		internal void OnAfterEdit(GridLabelEditEventArgs glEdit)
		{
			this.OnAfterItemEdit(glEdit);
		}
		/// <summary>
		/// Acts only when the last validation passed. If it failed, the edit box is shown again
		/// instead.
		/// </summary>
		protected virtual void OnAfterItemEdit(GridLabelEditEventArgs glEdit)
		{
			CameFromGrid = false;
			if(_bItemValidated)
			{
				// An unchanged label raises nothing and leaves the cell's Value as it was.
				if(Items[glEdit.Item].SubItems[glEdit.SubItem].Text != glEdit.Label)
				{
					if(EmbeddedTreeView && Items[glEdit.Item].IsEmbedded 
						&& Items[glEdit.Item].ParentItem.IsExpanded 
						&& glEdit.SubItem >= 1)
					{
						glEdit.in_SubItem = glEdit.SubItem - 
							Items[glEdit.Item].LevelEmbedded; 
					}
					if(this.AfterItemEdit != null)
					{
						AfterItemEdit(this, glEdit);
					}
					// When subscribers leave the edit uncancelled, the cell's Value is derived
					// from the label by column type. A per-cell override takes precedence over the
					// column's type.
					if(!glEdit.CancelEdit)
					{
						if(EmbeddedTreeView && Items[glEdit.Item].IsEmbedded 
							&& Items[glEdit.Item].ParentItem.IsExpanded)
						{
							glEdit.in_SubItem = glEdit.SubItem + 
								Items[glEdit.Item].LevelEmbedded;
						}
						string strItemValue = glEdit.Label;
						ColumnTypes CT = this.Columns[glEdit.SubItem].ColumnDataType;
						if(Items[glEdit.Item].SubItems[glEdit.SubItem].OverrideColumnType)
						{
							CT = Items[glEdit.Item].SubItems[glEdit.SubItem].ColumnTypeOverride;
						}
						if(	 CT == ColumnTypes.Percentage )
						{
							// convert to double
							strItemValue = strItemValue.Replace("%","");
							double dTemp = Convert.ToDouble(strItemValue) * .01;
							Items[glEdit.Item].SubItems.GetItem(glEdit.SubItem).Value = dTemp;
							strItemValue = dTemp.ToString();
						}
						else if(CT != ColumnTypes.DateTime && CT != ColumnTypes.Date 
							&& CT != ColumnTypes.String && CT != ColumnTypes.Time)
						{
							// convert to double
							try
							{
								// Other numeric types parse to double. A parse failure is
								// swallowed, and Value keeps its previous content.
								Items[glEdit.Item].SubItems.GetItem(glEdit.SubItem).Value = 
									Convert.ToDouble(strItemValue);
							}
							catch(Exception)
							{
							}
						}
						glEdit.Label = strItemValue;
						// ResizeItem receives the final label, so column sizing follows the
						// converted text.
						this.ResizeItem(glEdit.Item, glEdit.SubItem,glEdit.Label);
					}
				}
			}
			else
			{
				_EditBox.Show();
				_EditBox.BringToFront();
			}
			CameFromGrid = true;
		}

		/// <summary>
		/// SelectedIndexChanged is raised only while at least one item is selected. The grid button
		/// is hidden on every call.
		/// </summary>
		protected virtual void OnSelectedIndexChanged(EventArgs e)
		{			
			CameFromGrid = false;
			if(SelectedItems != null && SelectedItems.Count > 0 
				&& SelectedIndexChanged != null)
			{
				SelectedIndexChanged(this, e);
			}
			RePaintButton = true;
			HideButton(0,0,this._GridButton);
			CameFromGrid = true;
		}

		protected virtual void OnColumnResize(EventArgs e)
		{
			CameFromGrid = false;
			if(ColumnResize != null)
			{
				ColumnResize(this, e);
			}
			RePaintButton = true;
			CameFromGrid = true;
		}

		/// <summary>
		/// A column reorder always sets the modified flag, whatever subscribers do.
		/// </summary>
		protected virtual void OnColumnReOrder(GridColumnReOrderEventArgs e)
		{
			CameFromGrid = false;
			if(ColumnReOrder != null)
			{
				ColumnReOrder(this, e);
			}
			SetModifiedFlag = true;
			RePaintButton = true;
			CameFromGrid = true;
		}

		/// <summary>
		/// Public and raised without toggling CameFromGrid, unlike most raisers here.
		/// </summary>
		public virtual void OnItemIndex(ItemIndexEventArgs e)
		{
			if(ItemIndex != null)
			{
				this.ItemIndex(this, e);
			}
		}

		protected virtual void OnEditBox_TextChanged(EditTextBox_ChangedArgs e)
		{
			if(this.EditBoxTextChanged != null)
			{
				EditBoxTextChanged(this, e);
			}
		}

		protected virtual void OnToolTipDisplay(RENREVIO.Ctrls.CustToolTips.ToolTipDisplayEventArgs gle)
		{
			if(this.ToolTipDisplay != null)
			{
				this.ToolTipDisplay(this, gle);
			}
		}

		/// <summary>
		/// Applies the embedded-row sub-item shift around LinkLabelClick but leaves CameFromGrid
		/// unchanged.
		/// </summary>
		protected virtual void OnLinkLabelClick(GridLinkLabelEditEventArgs e)
		{
			if(EmbeddedTreeView && Items[e.Item].IsEmbedded 
				&& Items[e.Item].ParentItem.IsExpanded && e.SubItem >= 1)
			{
				e.in_SubItem = e.SubItem - Items[e.Item].LevelEmbedded;
			}
			if(this.LinkLabelClick != null)
			{
				LinkLabelClick(this,e);
			}
			if(EmbeddedTreeView && Items[e.Item].IsEmbedded 
				&& Items[e.Item].ParentItem.IsExpanded)
			{
				e.in_SubItem = e.SubItem + Items[e.Item].LevelEmbedded;
			}
		}

		protected virtual void OnEndDragDrop(GridDragDropEventArgs e)
		{
			if(this.EndDragDrop != null)
			{
				this.EndDragDrop(this, e);
			}
		}
		#endregion
	}
}
