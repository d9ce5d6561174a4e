using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel.Design;

using RENREVIO.Ctrls;
using RENREVIO.Ctrls.CustToolTips;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	#region GridControl Declaration (now derives from control)

	public partial class GridCtrl : Control
	{

		#region Methods

		/// <summary>
		/// This method will adjust the horizontal scroll attributes base upon the specified width adjustment
		/// </summary>
		/// <param name="nAdjustWidth">The amount to adjust</param>
		/// <param name="nColOrder">The Column order</param>
		internal void ResizeScrolling(int nAdjustWidth, int[] nColOrder)
		{

			// A null column order resets every horizontal offset to the far left and skips all
			// width bookkeeping below.
			if (nColOrder == null)
			{
				HorzScrollBar.Value = 0;
				HPosition = 0;
				_FirstColWidth = 0;
				_FirstDualColWidth = 0;
				_hNewPosition = 0;
				return;
			}

			int nRowIndicator = 0;

			if (_SelColumn != null)
			{
				nRowIndicator = _SelColumn.Width;
			}

			bool bMaxColWidth = false;

			// Captured before any change: the bar is at its far end when Value reaches Maximum + 1
			// - LargeChange, the largest value a user can scroll to. For example Maximum 999 and
			// LargeChange 200 give 800.
			if (HorzScrollBar.Value >= (HorzScrollBar.Maximum + 1) - HorzScrollBar.LargeChange)
			{
				bMaxColWidth = true;
			}


			///<summary>
			///Grow the width
			///</summary>
			if (HorzScrollBar.Visible && nAdjustWidth < 0)
			{
				///<summary>
				///This point is reached if the scroll bar is maxed out
				///and they drag the column (sell the with ) to zero. 
				///The scroll bar will shrink (vscroll bar will be showing too
				///from the resizing) and the will have to manual scroll and then drag 
				///again to shrink. It should normally not be any smaller trhan 53 pix because of borders
				///</summary>
				if (HorzScrollBar.Value >= (HorzScrollBar.Maximum + 1) -
														HorzScrollBar.LargeChange)
				{

					// The maximum is restored from HorzScrollMax before Value is pinned, so the
					// pinned value is computed against the current total width.
					HorzScrollBar.Maximum = HorzScrollMax;

					HorzScrollBar.Value = (HorzScrollBar.Maximum + 1) - HorzScrollBar.LargeChange;

					nColOrder = ColumnArray(GetColOrder(false, false));

					if (HPosition < nColOrder.Length)
					{

						///<summary>
						///adjust the first Column pos
						///</summary>
						if (Math.Abs(nAdjustWidth) > Columns[nColOrder[HPosition]].Width)
						{
							// A removal wider than the leading column cannot be absorbed by the
							// partial-width offset, so the maximum scroll is adjusted instead.
							// This is skipped when the selected column is 1 pixel wide.
							if (nRowIndicator != 1)
								AdjustMaxScroll(nAdjustWidth);
						}
						else
						{
							// When the bar is at its far end, shrinking a column pulls content
							// right, so the hidden part of the leading column grows by the amount
							// removed.
							FirstColWidth += Math.Abs(nAdjustWidth);

							// Once the hidden part covers the whole leading column, the start
							// steps back one column. The overflow beyond that column's width is
							// carried over, and HPosition never goes below 0.
							if (_FirstColWidth == 0 || _FirstColWidth >= Columns[nColOrder[HPosition]].Width)
							{
								int nSave = HPosition;

								if (HPosition != 0)
									HPosition--;

								if (_FirstColWidth > Columns[nColOrder[nSave]].Width)
									FirstColWidth -= Columns[nColOrder[nSave]].Width;
							}
						}
					}
				}
				else
				{
					///<summary>
					///find new HPosition for validation
					///</summary>

					int nOldHPos = HPosition;
					int nCol = 0;
					int nMaxWidth = 0;

					//use the temp array reordered temp array instead of 
					//the internal order list.
					nColOrder = ColumnArray(GetColOrder(false, LockFirstColumn));

					// This walks visible widths in display order until their sum reaches the
					// scroll value. nCol ends on the column that holds the left edge. With widths
					// 100,80,120 and Value 150, it stops at nCol 1 with nMaxWidth 180.
					while (nMaxWidth < HorzScrollBar.Value)
					{
						nMaxWidth += Columns[nColOrder[nCol]].Width;

						///<summary>
						///we don't want to go to far.
						///</summary>
						if (nMaxWidth < HorzScrollBar.Value)
							nCol++;
					}

					if (nOldHPos != nCol || _FirstColWidth != nMaxWidth - HorzScrollBar.Value)
					{
						// This is the visible remainder of the column that holds the left edge. In
						// the example above, 180 - 150 = 30.
						FirstColWidth = nMaxWidth - HorzScrollBar.Value;

						///<summary>
						///this fixes the height issue of trigger columns
						///</summary>
						if (nCol != nOldHPos && _FirstColWidth == 0)
							FirstColWidth = 1;

						HPosition = nCol;

						// Locked columns are excluded from the scroll order, so their count is
						// added back to get an index into the full column list.
						if (LockFirstColumn)
							HPosition += GetColumnsLocked;

						_hNewPosition = HPosition;

						///<summary>
						///reset
						///</summary>
						if (HorzScrollBar.Value == 0)
						{
							_hNewPosition = 0;
							HPosition = 0;
							_FirstColWidth = 0;

							if (LockFirstColumn)
							{
								HPosition = GetColumnsLocked;
								_hNewPosition = HPosition;
							}
						}
					}

					// This sums the width from the current start column to the right edge. If it
					// is less than the control width, the view is already showing the end and the
					// bar is pinned to its maximum.
					int nTemp = Columns[HPosition].Width - _FirstColWidth;
					for (int nIndex = HPosition + 1; nIndex < Columns.Count; nIndex++)
					{
						if (nIndex < nColOrder.Length)
							if (Columns[nColOrder[nIndex]].IsColumnVisible)
								nTemp += Columns[nColOrder[nIndex]].Width;
					}

					if (nTemp < this.Width)
						bMaxColWidth = true;


					if (bMaxColWidth)
					{
						HorzScrollBar.Value = (HorzScrollBar.Maximum + 1) - HorzScrollBar.LargeChange;
					}
				}

			}

			///<summary>
			///reduce the Width
			///</summary>
			else if (HorzScrollBar.Visible)
			{
				///<summary>
				///find new HPosition for validation
				///</summary>
				int nOldHPos = HPosition;
				int nCol = 0;
				int nMaxWidth = 0;

				//use the temp array reordered temp array instead of 
				//the internal order list.
				nColOrder = ColumnArray(GetColOrder(false, LockFirstColumn));

				while (nMaxWidth < HorzScrollBar.Value)
				{
					// Running past the last column means the scroll value is beyond the total
					// width. The horizontal bar is rebuilt and the method exits before indexing
					// out of range.
					if (nCol == nColOrder.Length)
					{
						BuildHorzScroll(false);
						_FirstColWidth = 0;
						return;
					}

					nMaxWidth += Columns[nColOrder[nCol]].Width;

					///<summary>
					///we don't want to go to far.
					///</summary>
					if (nMaxWidth < HorzScrollBar.Value)
						nCol++;

				}

				if (nOldHPos != nCol || _FirstColWidth != nMaxWidth - HorzScrollBar.Value)
				{
					FirstColWidth = nMaxWidth - HorzScrollBar.Value;

					///<summary>
					///this fixes the height issue of trigger columns
					///</summary>
					if (nCol != nOldHPos && _FirstColWidth == 0)
						FirstColWidth = 1;

					HPosition = nCol;

					if (LockFirstColumn)
						HPosition += GetColumnsLocked;

					_hNewPosition = HPosition;

					///<summary>
					///reset
					///</summary>
					if (HorzScrollBar.Value == 0)
					{
						_hNewPosition = 0;
						HPosition = 0;
						_FirstColWidth = 0;

						if (LockFirstColumn)
						{
							HPosition = GetColumnsLocked;
							_hNewPosition = HPosition;
						}
					}
				}

				// After a column shrinks, the scroll range is recomputed from the visible column
				// widths alone.
				HorzScrollMax = 0;
				for (int nIndex = 0; nIndex < this.Columns.Count; nIndex++)
					if (Columns[nIndex].IsColumnVisible)
						HorzScrollMax += Columns[nIndex].Width;

				HorzScrollBar.Maximum = HorzScrollMax;

				// A bar that was at its far end stays pinned there. Otherwise the value moves by
				// the width change so the content keeps its place.
				if (bMaxColWidth)
					HorzScrollBar.Value = (HorzScrollBar.Maximum + 1) - HorzScrollBar.LargeChange;
				else
					HorzScrollBar.Value += nAdjustWidth;

			}

			// The HScroll end-scroll event is raised with the pinned value so that painting and
			// dependent state follow the far-end position.
			if (bMaxColWidth && HorzScrollBar.Visible && HorzScrollBar.Value > 0)
				this.HScroll(HorzScrollBar, new ScrollEventArgs(ScrollEventType.EndScroll,
											((HorzScrollBar.Maximum + 1) - HorzScrollBar.LargeChange)));
		}

		#endregion Methods

		#region Override Methods


		protected override void OnClick(EventArgs e)
		{
			// A click closes at most one open editor, checked in this order: edit box, combo,
			// spin, date picker. Each branch clears the editing row and cell to -1.
			base.OnClick(e);

			///<summary>
			///need to check for  the textbox
			///after mouse click
			///</summary>
			if (_EditBox.Visible)
			{
				_EditBox.Hide();
				EditingRow = -1;
				EditingSubItem = -1;
				_bEditing = false;
			}

			///<summary>
			///need to check for for comboboxes as well
			///</summary>
			else if (_GridCombo.Visible)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetComboBox(_GridCombo);
				_bComboVisible = false;
			}
			///<summary>
			///need to get spin and the date picker
			///</summary>
			else if (_SpinNum.Visible)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetSpin(_SpinNum);
				_bSpinVisible = false;
			}

			else if (_mnthPicker.Visible && !_bDatePickerVisible && _bHidePicker)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetDateTimePicker(_mnthPicker);
				_bDatePickerVisible = false;
			}

			ShiftUp = false;

			if (!this.Updating)
				Invalidate();

		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{

			/// this is to handle the tool tip
			if (this._GridToolTip != null && this._GridToolTip.ToolTipVisible)
			{
				this._GridToolTip.HideToolTip();
			}

			// Any open editor is closed before scrolling, because its position would no longer
			// match its cell.
			base.OnMouseWheel(e);

			///<summary>
			///need to check for  the textbox
			///after mouse click
			///</summary>
			if (_EditBox.Visible)
			{
				_EditBox.Hide();
				EditingRow = -1;
				EditingSubItem = -1;
				_bEditing = false;
			}

			///<summary>
			///need to check for for comboboxes as well
			///</summary>
			else if (_GridCombo.Visible)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetComboBox(_GridCombo);
			}

			///<summary>
			///need to get spin and the date picker
			///</summary>
			else if (_SpinNum.Visible)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetSpin(_SpinNum);
			}
			else if (_mnthPicker.Visible)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetDateTimePicker(_mnthPicker);
			}

			bool bScrollUp = true;

			if (e.Delta < 0)
			{
				bScrollUp = false;
			}

			// The wheel scrolls horizontally only when there is no vertical bar. Otherwise it
			// scrolls rows.
			if (HorzScrollBar.Visible && !VertScrollBar.Visible)
			{
				/// try/catch for events dealing with resizing of column
				/// etc. causing an exception error

				try
				{
					int tVal = 0;

					///<summary>
					///use a temp array
					///</summary>
					int[] nAttributeIndex = ColumnArray(GetColOrder(false, false));

					if (bScrollUp)
					{

						///<summary>
						///if it is zero, move visible column to next item
						///otherwise, use the col width of the right column
						///and move that to the right (off the screen)
						///</summary>
						if (_FirstColWidth == 0)
						{
							// Scrolling left moves back a whole column only when no partial offset
							// remains. Otherwise the first step just clears the partial offset.
							int nTemp = HPosition;
							nTemp--;
							if (nTemp < 0)
								nTemp = 0;
							HPosition = nTemp;
						}
						else
						{
							_FirstColWidth = 0;
						}

						if (HPosition < 0)
						{
							HPosition = 0;
							tVal = 0;
						}

						for (int nIndex = 0; nIndex < HPosition; nIndex++)
						{
							tVal += Columns[nAttributeIndex[nIndex]].Width;
						}

						if (LockFirstColumn)
						{
							for (int nIndex = 0; nIndex < GetColumnsLocked; nIndex++)
							{
								tVal -= Columns[nIndex].Width;
							}

							// The start column is never left inside the locked block.
							if (HPosition < GetColumnsLocked)
								HPosition = GetColumnsLocked;
						}
						HorzScrollBar.Value = tVal;

					}

					else
					{
						///<summary>
						///if it is zero, move visible column to next item
						///otherwise, use the col width of the right column
						///and move that to the right (off the screen)
						///</summary>

						_FirstColWidth = 0;

						HPosition++;

						// HPosition may reach Columns.Count but not go past it. An out-of-range
						// Value then throws ArgumentException, which is handled below.
						if (HPosition > Columns.Count)
							HPosition--;

						for (int nIndex = 0; nIndex < HPosition; nIndex++)
						{
							tVal += Columns[nAttributeIndex[nIndex]].Width;
						}

						if (LockFirstColumn)
						{
							for (int nIndex = 0; nIndex < GetColumnsLocked; nIndex++)
							{
								tVal -= Columns[nIndex].Width;
							}
						}

						HorzScrollBar.Value = tVal;

						//if we need more checking to reset the
						//scrollbar
						if (tVal >= (HorzScrollBar.Maximum + 1) -
													HorzScrollBar.LargeChange)
						{
							// Reaching the last scrollable value snaps the view to the far end.
							HScrollToMax();
						}
					}

					if (!this.Updating)
						Invalidate();

					if (this.DualHeaderControl)
					{
						// The dual header offset follows the bar value plus 2, or the maximum
						// scroll value plus 3 at the far end.
						_FirstDualColWidth = HorzScrollBar.Value + 2;
						if (tVal >= (HorzScrollBar.Maximum + 1) -
													HorzScrollBar.LargeChange)
						{
							_FirstDualColWidth = (HorzScrollBar.Maximum + 1) - HorzScrollBar.LargeChange + 3;
						}
					}
				}

				catch (ArgumentException)
				{
					// An out-of-range Value is clamped back into the bar's valid range.
					if (HorzScrollBar.Value < 0)
					{
						HorzScrollBar.Value = 0;
					}
					if (HorzScrollBar.Value >= HorzScrollBar.Maximum)
					{
						HorzScrollBar.Value = (HorzScrollBar.Maximum + 1) - HorzScrollBar.LargeChange;
					}
				}
			}
			else if (VertScrollBar.Visible)
			{
				int nValue = 0;
				int nItem = 0;
				bool bGood = true;

				if (!bScrollUp)
				{

					// A downward scroll only moves if the bar is below its far end. At the end,
					// bGood stays false and the row position is left unchanged.
					if (VertScrollBar.Value < (VertScrollBar.Maximum + 1) - VertScrollBar.LargeChange)
					{
						int val = VertScrollBar.Value + VertScrollBar.SmallChange;
						if (val > VertScrollBar.Maximum)
							val = (VertScrollBar.Maximum + 1) - VertScrollBar.LargeChange;

						VertScrollBar.Value = val;
					}
					else
					{
						bGood = false;
					}

				}
				else
				{
					int val = VertScrollBar.Value - VertScrollBar.SmallChange;
					if (val < 0)
						val = 0;

					VertScrollBar.Value = val;
				}

				if (bGood)
				{
					// This sums row heights until they reach the bar value to find the top visible
					// row. The break keeps nItem within Items.Count.
					while (nValue < VertScrollBar.Value)
					{
						if (nValue < VertScrollBar.Value)
							nItem++;

						if (nItem >= Items.Count)
							break;

						nValue += Items[nItem].ItemCellHeight;
					}

					VPosition = nItem;

					///<summary>
					///(re)set tracking booleans
					///</summary>
					_bVTrackMoving = false;

					///<summary>
					///update  the combobox value after mousescroll
					///</summary>
					OnVScrollValue(new ScrollEventArgs(bScrollUp ? ScrollEventType.SmallIncrement :
															ScrollEventType.SmallDecrement, VertScrollBar.Value));
				}

				if (!this.Updating)
					Invalidate();

			}

		}


		protected override void OnKeyDown(KeyEventArgs e)
		{
			///<summary>
			///handle the tooltip when it is being displayed
			///</summary>
			if (this._GridToolTip != null && this._GridToolTip.ToolTipVisible)
			{
				this._GridToolTip.HideToolTip();
			}

			base.OnKeyDown(e);

			///call this first
			///in case implementations cancel built-in functionality
			OnGridKeyDown(e);

			///<summary>
			///reset column painting status
			///</summary>
			this.PaintToolTip = false;
			this.RePaintButton = true;
			this.ToolTip_Column = null;

			if (!this.Updating)
				Invalidate();

			///<summary>
			///if they handled explicitly, than allow
			///them to do so and ingore the base functionality.
			///</summary>
			if (e.Handled)
			{
				return;
			}

			///<summary>
			///reset the shift key functionality
			///</summary>
			if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift ||
														Control.ModifierKeys == 0)
			{
				// Shift-range state is cleared whenever Shift is not held.
				ShiftUp = false;
			}

			// A key press cancels any row drag in progress.
			_gviDraggingItem = null;

			try
			{
				///<summary>
				///Either Use the default KeySchema (which is the same as fps)
				///or use the programmer's schema. The programmer can take
				///advantage of the normal looping functionality in order
				///to call the grid column/row, function, along with all sorts
				/// of return events that would be needed. the return values 
				///are Keys.Left/Right (to represent left or right)
				///and updown (for up and down).
				///</summary>
				if (this.KeySchema == KeySchema.Default && this.Columns.Count > 0)
				{
					DefaultKeySchema(e);
				}

				else if (this.KeySchema == KeySchema.BRALEVIO)
				{
					// The BRALEVIO scheme runs its handler and then always throws. TELLETOR and FPS
					// always throw. For all three, the Escape handling below is never reached.
					BraleVioKeySchema(e);
					throw new NotSupportedException("KeySchema.BraleVio is not supported yet");
				}

				else if (this.KeySchema == KeySchema.TELLETOR)
				{
					throw new NotSupportedException("KeySchema.TELLETOR is not supported yet");
				}

				else if (this.KeySchema == KeySchema.FPS)
				{
					throw new NotSupportedException("KeySchema.FPS is not supported yet");
				}

				// _gviDraggingItem was cleared above, so this condition never holds here.
				if (e.KeyCode == Keys.Escape
									&& _gviDraggingItem != null)
				{
					Cursor = Cursors.Default;
					_gviDraggingItem = null;
					_bPaintDragArrow = false;
				}

				// Escape cancels a column drag and clears both the single and the dual header
				// selection state.
				if (e.KeyCode == Keys.Escape
									&& _bDraggingColumn)
				{
					_bDraggingColumn = false;
					_nColDepressed = -1;
					_bColHdrDepressed = false;
					_SelColumn = null;
					_bColumnDrag = false;

					///<summary>
					///dualheader control
					/// </summary>
					_bDualColHdrDepressed = false;
					_DualSelColumn = null;
					_nDualColDepressed = -1;
					_gviDraggingItem = null;
					_bPaintDragArrow = false;
					Invalidate();
				}
			}

			finally
			{
				if (!this.Updating)
					Invalidate();
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{

			///<summary>
			///handle the tooltip when it is being displayed
			///</summary>
			if (this._GridToolTip != null && this._GridToolTip.ToolTipVisible)
			{
				this._GridToolTip.HideToolTip();
			}

			base.OnKeyPress(e);

			///<summary>
			///if they handled explicitly, than allow
			///them to do so and ingore the base functionality.
			///</summary>
			if (e.Handled)
			{
				return;
			}

			///<summary>
			///this checker is for 13 - T
			///</summary>
			if (e.KeyChar == '\r' || e.KeyChar == 27 ||
					e.KeyChar == '\t' || e.KeyChar == 8 || e.KeyChar == '\n')
			{
				return;
			}

			///<summary>
			///include shift - in the case of having a (-)
			///</summary>
			if (ModifierKeys == Keys.Shift || ModifierKeys == 0)
			{
				///<summary>
				///get the edit box going when a char is pressed
				///(if it meets the criteria)
				///</summary>
				int nZero = RetreiveHiglightedItem();
				int nSubItem = RetrieveSubItemHighLight();

				if (nZero != -1 && nSubItem != -1)
				{
					GridSubItem gs = Items[nZero].SubItems.GetItem(nSubItem);

					if (LabelEdit && gs.IsEditAble && !gs.IsComboBox
						&& !gs.IsDateTimePicker
						&& !Columns[nSubItem].UsingColCombo
						&& !gs.IsSpin && !gs.IsLinkLabel)
					{
						///<summary>
						///if the Column editsbox has a checkbox in it, we 
						///dont' want an edit box to appear
						///</summary>
						if (!Columns[nSubItem].CheckBox && !gs.IsSpin && !gs.IsCheckBox)
						{
							// A new editor opens only after the previous cell has been validated.
							// The typed character becomes the initial edit text.
							if (_bItemValidated)
							{
								///<summary>
								///we are using a sep textbox (not the one of the subitem)
								///so that we have control: we we are return the
								///string of the textbox if editing is cancelled
								///</summary>
								if (nZero < this.Items.Count)
								{
									_bCameFromKeyPress = true;
									_sEditBoxValue = e.KeyChar.ToString();
								}

								DisplayEditControl(nZero, nSubItem);

							}
						}

					}

					////<summary>
					///Else if we have a spin button, we have to make sure that we have a number
					///either way, the databound cell will not be changed
					///</summary>
					else if (LabelEdit && gs.IsEditAble && gs.IsSpin)
					{
						string stemp = e.KeyChar.ToString();
						try
						{

							// Only a digit opens the spin editor. A non-numeric character throws
							// and is silently ignored.
							Convert.ToInt32(stemp);
							gs.Text = stemp;

							DisplaySpinControl(nZero, nSubItem);

						}
						catch
						{
						}
					}

					///<summary>
					///Else if we have a combo box as a subItem
					///</summary>
					else if (LabelEdit && gs.IsEditAble && gs.IsComboBox)
					{
						DisplayComboBox(nZero, nSubItem,
										Columns[nSubItem].UsingColCombo);
						// The combo box selects the first entry that starts with the typed
						// character. If there is no match, FindString gives -1 and the selection
						// is cleared.
						_GridCombo.SelectedIndex = _GridCombo.FindString(e.KeyChar.ToString());
					}

					///<summary>
					///Else if we have a date time picker as a subItem
					///</summary>
					else if (LabelEdit && gs.IsEditAble && gs.IsDateTimePicker)
					{
						DisplayDateTimePicker(nZero, nSubItem);
					}


					string sVal;
					sVal = e.KeyChar.ToString();
					// This runs whichever branch was taken. A space selects the existing edit text
					// instead of replacing it.
					if (sVal != " ")
					{
						_EditBox.Text = sVal;

						///<summary>
						///change the value
						///</summary>
						_EditBox.SelectionStart = _EditBox.Text.Length;
					}
					///<summary>
					///select
					///</summary>
					else
					{
						_EditBox.SelectionLength = _EditBox.Text.Length;
					}
				}

			}
		}


		protected override bool IsInputKey(Keys Keydata)
		{
			base.IsInputKey(Keydata);

			///<summary>
			///An input key for the left/right or ctrl key event
			///</summary>
			if (Keydata == Keys.Left || Keydata == Keys.Right ||
				Keydata == Keys.Up || Keydata == Keys.Down
				|| Keydata == Keys.Control || Keydata == Keys.Tab)
			{
				return true;
			}

			///<summary>
			///An input key for the return or shift (xor) event
			///</summary>
			if (Keydata == Keys.Return ||
				(Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				return true;
			}

			return false;
		}


		protected override void OnLeave(EventArgs e)
		{
			// Leave and focus loss close an editor only when its active flag is false. An editor
			// that just took focus is left open.
			if (_EditBox.Visible && !_bEditing)
			{
				_EditBox.Hide();

				///<summary>
				///reset variables so future clicks will call
				///this event
				///</summary>
				EditingRow = -1;
				EditingSubItem = -1;
				_bEditing = false;

				if (!this.Updating)
					Invalidate();

				return;
			}

			///<summary>
			///need to check for for comboboxes as well
			///</summary>
			else if (_GridCombo.Visible && !_bComboVisible)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetComboBox(_GridCombo);

				if (!this.Updating)
					Invalidate();

				return;
			}
			else if (_SpinNum.Visible && !_bSpinVisible)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetSpin(_SpinNum);

				if (!this.Updating)
					Invalidate();

				return;
			}


			else if (_mnthPicker.Visible && !_bDatePickerVisible)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetDateTimePicker(_mnthPicker);

				if (!this.Updating)
					Invalidate();

				return;
			}

			if (!this.Updating)
				Invalidate();

			///<summary>
			///bypass the base side event if we activate
			///any of these controls
			///</summary>
			if (_EditBox.Visible && _bEditing) return;
			if (_GridCombo.Visible && _bComboVisible) return;
			if (_SpinNum.Visible && _bSpinVisible) return;
			if (_mnthPicker.Visible && _bDatePickerVisible) return;

			///<summary>
			///if we got here, we are losing functionality
			///controls are not visible
			///</summary>
			base.OnLeave(e);

		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
		}

		protected override void OnLostFocus(EventArgs e)
		{

			///<summary>
			///handle the tooltip
			///</summary>
			if (this._GridToolTip != null)
			{
				this._GridToolTip.HideToolTip();
			}

			if (_EditBox.Visible && !_bEditing)
			{
				_EditBox.Hide();

				///<summary>
				///reset variables so future clicks will call
				///this event
				///</summary>
				EditingRow = -1;
				EditingSubItem = -1;
				_bEditing = false;

				if (!this.Updating)
					Invalidate();

				return;
			}

			///<summary>
			///need to check for for comboboxes as well
			///</summary>
			else if (_GridCombo.Visible && !_bComboVisible)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetComboBox(_GridCombo);

				if (!this.Updating)
					Invalidate();

				return;
			}
			else if (_SpinNum.Visible && !_bSpinVisible)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetSpin(_SpinNum);

				if (!this.Updating)
					Invalidate();

				return;
			}


			else if (_mnthPicker.Visible && !_bDatePickerVisible && _bHidePicker)
			{
				EditingRow = -1;
				EditingSubItem = -1;
				ResetDateTimePicker(_mnthPicker);

				if (!this.Updating)
					Invalidate();

				return;
			}

			if (!this.Updating)
				Invalidate();

			// As in OnLeave, the custom and base focus-lost handling is skipped while an editor
			// holds focus.
			if (_EditBox.Visible && _bEditing) return;
			if (_GridCombo.Visible && _bComboVisible) return;
			if (_SpinNum.Visible && _bSpinVisible) return;
			if (_mnthPicker.Visible && _bDatePickerVisible) return;

			OnLostFocusCustom(e);
			base.OnLostFocus(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);

			Focus();

			if (!this.Updating)
				Invalidate();

			OnEnterCustom(e);
		}

		protected override void OnQueryContinueDrag(QueryContinueDragEventArgs e)
		{
			base.OnQueryContinueDrag(e);

			if (e.EscapePressed && _gviDraggingItem != null)
			{
				_gviDraggingItem = null;
				_bPaintDragArrow = false;

				if (!this.Updating)
					Invalidate();
			}
		}

		protected override void OnDragEnter(DragEventArgs dea)
		{
			_bItemDragOff = false;

			// The new instance only supplies the type for GetData. A drag that does not carry a
			// GridViewItem yields null.
			GridViewItem gvi = new GridViewItem();
			gvi = (GridViewItem)dea.Data.GetData(gvi.GetType());

			// Only the first entering item is recorded. An existing drag is not replaced.
			if (gvi != null && _gviDraggingItem == null)
			{
				_gviDraggingItem = gvi;
				_DraggingEffects = dea.AllowedEffect;
			}

			base.OnDragEnter(dea);
		}

		#endregion
	}
	#endregion GridControl Declaration (now derives from control)

}
