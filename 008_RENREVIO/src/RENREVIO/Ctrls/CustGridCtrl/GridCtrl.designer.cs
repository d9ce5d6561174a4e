using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.ComponentModel;
using System.Windows.Forms.Design;

namespace RENREVIO.Ctrls.CustGridCtrl {
	public partial class GridCtrl : Control {
		#region Grid Button Functions

		public void DisplayButton(int nRow, int nSubItem) {
			#region Initial Condition Checks

			if( this.CancelPendingEdits ) {
				this.CancelPendingEdits = false;
				return;
			}

			if( nRow == -1 && nSubItem == -1 ) {
				if( this._GridButton.Visible ) {
					this.HideButton(nRow, nSubItem, this._GridButton);
				}
				return;
			}
			#endregion Initial Condition Checks

			GridSubItem gsi = this.Items[nRow].SubItems.GetItem(nSubItem);
			if( gsi.IsDateTimePicker || gsi.IsLinkLabel || gsi.IsComboBox || gsi.IsCheckBox || gsi.IsSpin ) {
				return;
			}

			ButtonProperties bp = gsi.ButtonProps;
			if( this.Controls.Contains(this._GridButton) ) {
				if( this._GridButton.Item != nRow || this._GridButton.SubItem != nSubItem ) {
					this.HideButton(this._nEditingRow, this._nEditingSubItem, this._GridButton);
					return;
				}
			}
			if( this.Items[nRow].SubItems.GetItem(nSubItem).IsButton ) {
				if( !this._GridButton.Visible ) {
					this.OnButtonVisiblityChanging(new ButtonEventArgs(nRow, nSubItem, bp));
				}

				this.UpdateButtonLocation(nRow, nSubItem);
				this._GridButton.ButtonProps = bp;
				if( !this.Controls.Contains(this._GridButton) ) {
					this._GridButton.Item = nRow;
					this._GridButton.SubItem = nSubItem;
					this.Controls.Add(this._GridButton);

					this._GridButton.Click += new EventHandler(_GridButton_Click);
					this._GridButton.LostFocus += new EventHandler(_GridButton_LostFocus);

					this._GridButton.Visible = true;
				}
			}
		}

		public void HideButton(int nRow, int nSubItem, Button button) {
			if( this.Controls.Contains(button) ) {
				this.Controls.Remove(button);
				this._GridButton.Item = -1;
				this._GridButton.SubItem = -1;
				this._GridButton.ButtonProps = null;
			}
			this._GridButton.LostFocus -= new EventHandler(_GridButton_LostFocus);
			this._GridButton.Click -= new EventHandler(_GridButton_Click);

			if( nRow >= 0 && nRow < this.Items.Count ) {
				if( nSubItem >= 0 && nSubItem < this.Items[nRow].SubItems.SubItem_Count ) {
					if( this.Items[nRow].SubItems.GetItem(nSubItem).IsButton ) {
						this.Items[nRow].SubItems.GetItem(nSubItem).ButtonProps.ButtonDisplayed = false;
					}
				}
			}
			button.Hide();
		}

		#endregion Grid Button Functions

		#region Custom Cell Display Methods

		public void DisplayDateTimePicker(int nRow, int nSubItem) {
			#region Initial Condition Checks
			if( this.CancelPendingEdits ) {
				this.CancelPendingEdits = false;
				return;
			}

			this.HandleKeyPress = false;

			GridSubItem gsi = this.Items[nRow].SubItems.GetItem(nSubItem);
			if( gsi.IsComboBox || gsi.IsLinkLabel || gsi.IsButton || gsi.IsCheckBox || gsi.IsSpin ) {
				return;
			}

			if( this.LabelEdit ) {
				if( !gsi.IsEditAble ) {
					return;
				}

				GridLabelEditEventArgs gle = new GridLabelEditEventArgs(nRow, nSubItem);
				this.OnBeforeDisplayDatePicker(gle);
				if( gle.CancelEdit ) {
					return;
				}

				Point screenPoint = this.GetLocationPoints(nRow, nSubItem);

				if( nRow == -1 || nSubItem == -1 ) {
					throw new Exception("Exception in DisplayDateTimePicker -1's");
				}
				this.EditingRow = nRow;
				this.EditingSubItem = nSubItem;

				screenPoint = this.PointToScreen(screenPoint);
				Rectangle rect = Screen.PrimaryScreen.Bounds;
				rect = Screen.GetWorkingArea(this);

				if( screenPoint.X + this._mnthPicker.Width > rect.Right ) {
					int sz = this._mnthPicker.Width - this.Columns[nSubItem].Width;
					screenPoint.X -= sz;
				}
				if( screenPoint.Y + this._mnthPicker.Height > rect.Bottom ) {
					screenPoint.Y -= this._mnthPicker.Height + gsi.owner.ItemCellHeight;
				}
				if( screenPoint.X < rect.X ) {
					screenPoint.X = rect.X;
				}

				this._mnthPicker.Location = new Point(screenPoint.X, screenPoint.Y + this.Items[nRow].ItemCellHeight);
				this._mnthPicker.Font = Control.DefaultFont;
				if( nSubItem < this.Items[nRow].SubItems.SubItem_Count ) {
					this._mnthPicker.Font = this.Items[nRow].SubItems.GetItem(nSubItem).Font;
				}

				this._bHidePicker = false;
				this._bDatePickerVisible = true;

				if( gsi.Text != "" ) {
					try {
						this._mnthPicker._mnthCal.TodayDate = DateTime.Now;
						this._mnthPicker.OrigianlData = gsi.Text;
						DateTime dt = DateTime.Parse(gsi.Text);
						this._mnthPicker._mnthCal.SelectionRange = new SelectionRange(dt, dt);
					} catch( FormatException ) {
						this._mnthPicker._mnthCal.SelectionRange = new SelectionRange(DateTime.Now, DateTime.Now);
					}
				} else {
					this._mnthPicker._mnthCal.SelectionRange = new SelectionRange(DateTime.Now, DateTime.Now);
				}

				this._mnthPicker.Show();
				this._mnthPicker.BringToFront();

				this._mnthPicker.DateChanged -= new DateRangeEventHandler(_mnthPicker_DateChanged);
				this._mnthPicker.VisibleChanged -= new EventHandler(_mnthPicker_VisibleChanged);
				this._mnthPicker.CalKeyDown -= new KeyEventHandler(_mnthPicker_CalKeyDown);

				this._mnthPicker.DateChanged += new DateRangeEventHandler(_mnthPicker_DateChanged);
				this._mnthPicker.VisibleChanged += new EventHandler(_mnthPicker_VisibleChanged);
				this._mnthPicker.CalKeyDown += new KeyEventHandler(_mnthPicker_CalKeyDown);

				this._bHidePicker = true;

				if( !this.Updating ) {
					this.Invalidate();
				}
			}
			#endregion Initial Condition Checks
		}


		public void DisplayComboBox(int nRow, int nSubItem, bool UseColumnCombo) {
			#region Initial Condition Checks
			if( this.CancelPendingEdits ) {
				this.CancelPendingEdits = false;
				return;
			}

			this.HandleKeyPress = false;

			GridSubItem gsi = this.Items[nRow].SubItems.GetItem(nSubItem);
			if( gsi.IsDateTimePicker || gsi.IsLinkLabel || gsi.IsButton || gsi.IsCheckBox || gsi.IsSpin ) {
				return;
			}

			if( this.LabelEdit ) {
				if( !gsi.IsEditAble ) {
					return;
				}

				GridLabelEditEventArgs gle = new GridLabelEditEventArgs(nRow, nSubItem);
				this.OnBeforeDisplayCombo(gle);
				if( gle.CancelEdit ) {
					return;
				}

				Point screenPoint = this.GetLocationPoints(nRow, nSubItem);

				if( nRow == -1 || nSubItem == -1 ) {
					throw new Exception("Exception in DisplayCombo -1's");
				}
				this.EditingRow = nRow;
				this.EditingSubItem = nSubItem;

				if( !UseColumnCombo ) {
					this._GridCombo = this.Items[nRow].SubItems.GetItem(nSubItem).ItemCombo;
				} else {
					this._GridCombo = this.Columns[nSubItem].ColumnWideCombo;
				}

				this._GridCombo.Size = new Size(this.Columns[nSubItem].Width, this.Items[nRow].ItemCellHeight);
				for( int i = 0; i < this._GridCombo.Items.Count; i++ ) {
					string s = this._GridCombo.Items[i].ToString();
					SizeF nWidth = this.DefaultGraphics.MeasureString(s, this._GridCombo.Font);
					if( nWidth.Width > this._GridCombo.Width ) {
						this._GridCombo.Width = (int)nWidth.Width + 15;
					}
				}
				this._GridCombo.Location = new Point(screenPoint.X - 1, screenPoint.Y);
				this._GridCombo.Height = this._nSpacing;
				this._GridCombo.Visible = true;
				this._GridCombo.DropDownStyle = ComboBoxStyle.DropDownList;
				this._GridCombo.Font = Control.DefaultFont;
				if( nSubItem < this.Items[nRow].SubItems.SubItem_Count ) {

					this._GridCombo.Font = this.Items[nRow].SubItems.GetItem(nSubItem).Font;
				}

				if( this.Columns[nSubItem].Width < this._GridCombo.Size.Width ) {
					this.Columns[nSubItem].Width = this._GridCombo.Size.Width;
				}
				this._GridCombo.Width += 4;
				this.Controls.Add(this._GridCombo);

				this._GridCombo.LostFocus += new EventHandler(ComboLostFocus);
				this._GridCombo.SelectedIndexChanged += new EventHandler(GridSelIndexChanged);
				this._GridCombo.VisibleChanged += new EventHandler(ComboVisChanged);
				this._GridCombo.KeyDown += new KeyEventHandler(ComboKeyDown);
				this._GridCombo.LocationChanged += new EventHandler(_GridCombo_LocationChanged);

				this._bComboVisible = true;

				if( this.Items[nRow].SubItems.GetItem(nSubItem).Text.Length != 0 ) {
					for( int i = 0; i < _GridCombo.Items.Count; i++ ) {
						if( _GridCombo.Items[i].ToString() == this.Items[nRow].SubItems.GetItem(nSubItem).Text ) {
							this._GridCombo.SelectedIndex = i;
							break;
						}
					}
				} else if( this._GridCombo.SelectedIndex != -1 ) {
					this.Items[nRow].SubItems.GetItem(nSubItem).Text = this._GridCombo.SelectedItem.ToString();
				}

				this._GridCombo.Show();
				this._GridCombo.BringToFront();
				this._OldSelIndex = this._GridCombo.SelectedIndex;
				this._GridCombo.Focus();

				if( nRow == -1 || nSubItem == -1 ) {
					throw new Exception("Exception in DisplayComboBox -1's");
				}
				this.EditingRow = nRow;
				this.EditingSubItem = nSubItem;
				this._bEditingCombo = true;

				if( !this.Updating ) {
					this.Invalidate();
				}
			}
			#endregion Initial Condition Checks
		}

		#endregion Custom Cell Display Methods

		#region Grid Modification Methods

		public void ToggleSelection(bool bSelect) {
			for( int i = 0; i < this.Items.Count; i++ ) {
				this.Items[i].Selected = bSelect;
			}
			if( !this.Updating ) {
				this.Invalidate();
			}
		}

		public void TransposeControl() {
			#region Check for IsTransposeable
			if( !this.IsTransposable ) {
				throw new InvalidOperationException("The TransposeControl Method is not Supported if the IsTransposable property is false");
			}
			#endregion Check for IsTransposeable

			#region Check that items and columns exist
			if( this.Items.Count == 0 || this.Columns.Count == 0 ) {
				throw new InvalidOperationException("There must be Items and Columns to Complete this operation");
			}
			#endregion Check that items and columns exist

			GridTransposeEventArgs gte = new GridTransposeEventArgs(this.Items.Count, this.Columns.Count);
			this.OnTransposeCtrl(gte);
			bool bLock = this.LockFirstColumn;

			#region Transpose Grid
			if( !gte.CancelTranspose ) {
				GridCtrl tCtrl = new GridCtrl();

				#region Init Transpose Vars
				int i = 0;
				int[] arrColumns = ColumnArray(GetColOrder(false, false));
				int nRow = 0;
				ArrayList arrValues = this.GetColumnItems(arrColumns[i], nRow, true);
				#endregion Init Transpose Vars

				#region row / column selected functionality
				if( this._bOriginalDisplay ) {
					this._bOriginalDisplay = false;
					this._FirstColHeader = this.Columns[arrColumns[0]];
				} else {
					this._bOriginalDisplay = true;
				}
				#endregion row / column selected functionality
				
				#region Create Transposed Control
				if( !this._bDualHeaderCtrl && !this._bWasDualHeader ) {
					#region IsTransposable with single header grid
					if( this.SetModifiedFlag ) {
						#region True to save Modified Settings

						if( !this._bOriginalDisplay ) {
							tCtrl.Columns.Add(" ", -3, this.Columns[arrColumns[0]].TextAlignment);
						} else {
							tCtrl.Columns.Add(_FirstColHeader.Text, _FirstColHeader.Width, _FirstColHeader.TextAlignment);
						}

						for( ; i < arrValues.Count; ++i ) {
							tCtrl.Columns.Add((string)arrValues[i], -3, this.Items[i].SubItems.GetItem(0).TextAlignOverride);
						}

						#region Add Data Rows
						for( i = 1; i < arrColumns.Length; ++i ) {
							GridViewItem gvi = new GridViewItem(this.Columns[arrColumns[i]].Text);
							gvi.SubItems.GetItem(0).OverrideColumnAlignment = true;
							gvi.SubItems.GetItem(0).TextAlignOverride = this.Columns[arrColumns[i]].TextAlignment;

							GridSubItem[] newSubItem = GetColumnSubItems(arrColumns[i], nRow, true);

							for( int j = 0; j < newSubItem.Length; ++j ) {
								if( newSubItem[j] != null ) {
									gvi.SubItems.Add(newSubItem[j]);
								}
							}
							tCtrl.Items.Add(gvi);
						}
						#endregion Add Data Rows
						
						// Save original settings and save the transposed settings
						bool bOrig = this._bOriginalDisplay;
						GridColumnHeader[] gchOldSettings = this.columnHeaders;

						#region Clear Grid setup transposed columns and items
						this.Columns.Clear();
						this.Items.Clear();
						this.ResetControl();
						this.ResetItems();
						#endregion Clear Grid setup transposed columns and items

						#region Create Columns
						for( int c = 0; c < tCtrl.Columns.Count; c++ ) {
							GridColumnHeader headerNix = tCtrl.Columns[c];
							GridColumnHeader header = (GridColumnHeader)headerNix.Clone();
							this.Columns.Add(header);
						}
						#endregion Create Columns

						#region Create Items

						for( int r = 0; r < tCtrl.Items.Count; r++ ) {
							GridViewItem itemNix = tCtrl.Items[r];
							GridViewItem item = (GridViewItem)itemNix.Clone();
							this.Items.Add(item);
						}
						#endregion Create Items

						#region Transform Back to settings
						this._bOriginalDisplay = bOrig;
						this._TransposedColOrder = tCtrl.columnHeaders;
						this._NonTransposeColOrder = gchOldSettings;
						this.SetModifiedFlag = false;
						#endregion Transform Back to settings
						#endregion True to save Modified Settings
					} else {
						#region Use to Not Save Modified Settings

						#region Initializations
						GridColumnHeader[] arrNonHeaders = this._NonTransposeColOrder;
						GridColumnHeader[] arrTransHeaders = this._TransposedColOrder;
						if( _bOriginalDisplay ) {
							tCtrl.columnHeaders = _NonTransposeColOrder;
						} else {
							tCtrl.columnHeaders = _TransposedColOrder;
						}
						#endregion Initializations

						#region Add Data Rows
						for( i = 1; i < arrColumns.Length; ++i ) {
							GridViewItem gvi = new GridViewItem(this.Columns[arrColumns[i]].Text);
							GridSubItem[] newSubItem = this.GetColumnSubItems(arrColumns[i], nRow, true);
						
							for( int j = 0; j < newSubItem.Length; ++j ) {
								gvi.SubItems.Add(newSubItem[j]);
							}
							tCtrl.Items.Add(gvi);
						}
						#endregion Add Data Rows

						#region Finish up Transform
						bool bOrig = this._bOriginalDisplay;
						bool bSet = this.SetModifiedFlag;

						this.Columns.Clear();
						this.Items.Clear();
						this.ResetControl();
						this.ResetItems();
						this.SetModifiedFlag = bSet;
						this._bOriginalDisplay = bOrig;
						this._NonTransposeColOrder = arrNonHeaders;
						this._TransposedColOrder = arrTransHeaders;
						this.columnHeaders = tCtrl.columnHeaders;
						this.GridItemCollection = tCtrl.GridItemCollection;
						#endregion Finish up Transform

						#endregion Use to Not Save Modified Settings
					}

					#endregion IsTransposable with single header grid
				} else if( _bWasDualHeader ) {
					#region Dual Header -> Single Header
					_bDualHeaderCtrl = true; // This is used intentionally to create second header
					_bWasDualHeader = false;

					#region Setup Columns
					tCtrl.Columns.Add(this._FirstColHeader);
					i = 0;
					for( int t = 0, DataColumn = 0; t < this.TopLevelColumns.Length; ++t ) {
						i = 0;

						if( t == 0 ) {
							i = 1;
						}
						for( ; i < this.TopLevelColumns[t].NumberColumnsToSpan; ++i ) {
							string s = this.Items[DataColumn].Text;
							int ix = s.IndexOf("::");
							if( ix != -1 ) {
								int start = ix + 2;
								int end = s.Length - start;
								s = s.Substring(start, end);
							}
							tCtrl.Columns.Add(s, -3, HorizontalAlignment.Left);
							DataColumn++;
						}
					}
					#endregion Setup Columns

					#region Setup Items
					for( i = 1; i < this.Columns.Count; ++i ) {
						GridViewItem gvi = new GridViewItem(this.Columns[i].Text);
						gvi.IsEditable = false;
						for( int row = 0; row < this.Items.Count; ++row ) {
							if( i < this.Items[row].SubItems.SubItem_Count ) {
								GridSubItem gsi = (GridSubItem)this.Items[row].SubItems.GetItem(i).Clone();
								gsi.OverrideColumnAlignment = true;
								gsi.OverrideColumnType = true;
								gsi.OverrideNumberofDecimals = true;
								gvi.SubItems.Add(gsi);
							}
						}
						tCtrl.Items.Add(gvi);
					}
					#endregion Setup Items

					#region clean up in preparation to transfer to original
					GridColumnHeader[] gchDual = this.TopLevelColumns;
					bool bOrig = this._bOriginalDisplay;

					this.Columns.Clear();
					this.Items.Clear();
					this.ResetControl();
					this.ResetItems();

					this.TopLevelColumns = gchDual;
					this._bOriginalDisplay = bOrig; // Needed because of call to ResetControl above
					#endregion clean up in preparation to transfer to original

					#region Transfer to original control
					for( i = 0; i < tCtrl.Columns.Count; ++i ) {
						tCtrl.Columns[i].GridCtrl = null;
						this.Columns.Add(tCtrl.Columns[i]);
					}
					for( i = 0; i < tCtrl.Items.Count; ++i ) {
						tCtrl.Items[i].internalGrid = null; // This is important because the Items.add function will decrement item count to zero if Count > 0
						this.Items.Add(tCtrl.Items[i]);
					}
					#endregion Transfer to original control

					#endregion Dual Header -> Single Header
				} else {
					#region Single Header -> Dual Header
					tCtrl.Columns.Add(" ", -3, this.Columns[0].TextAlignment);
					for( i = 0; i < this.Items.Count; ++i ) {
						tCtrl.Columns.Add(this.Items[i].Text, -3, this.Items[i].SubItems.GetItem(0).TextAlignOverride);
					}

					i = 1;
					// Old Behavior
					int t1 = 0;
					if( this.TopLevelColumns[t1].NumberColumnsToSpan == 1 ) {
						t1 = 1;
						for( ; t1 < this.TopLevelColumns.Length; ++t1 ) {
							string strTemp = this.TopLevelColumns[t1].Text;
							for( int n = 0; n < this.TopLevelColumns[t1].NumberColumnsToSpan; ++n ) {
								GridViewItem gvi = new GridViewItem(String.Format("{0}{1}{2}", (strTemp.Length == 0 ? "" : strTemp), (strTemp.Length == 0 ? "" : "::"), this.Columns[i].Text));
								gvi.IsEditable = false;
								for( int row = 0; row < this.Items.Count; ++row ) {
									if( i < this.Items[row].SubItems.SubItem_Count ) {
										GridSubItem gsi = (GridSubItem)this.Items[row].SubItems.GetItem(i).Clone();
										gsi.OverrideColumnAlignment = true;
										gsi.OverrideColumnType = true;
										gsi.OverrideNumberofDecimals = true;
										gvi.SubItems.Add(gsi);
									}
								}
								tCtrl.Items.Add(gvi);
								++i;
							}
						}
					} else {
						// New Behavior
						t1 = 0;
						for( ; t1 < this.TopLevelColumns.Length; ++t1 ) {
							string strTemp = this.TopLevelColumns[t1].Text;
							int n = 0;
							if( i == 1 ) {
								n = 1;
							}
							for( ; n < this.TopLevelColumns[t1].NumberColumnsToSpan; ++n ) {
								GridViewItem gvi = new GridViewItem(String.Format("{0}{1}{2}", (strTemp == "" ? "" : strTemp), (strTemp == null ? "" : "::"), this.Columns[i].Text));
								for( int row = 0; row < this.Items.Count; ++row ) {
									if( i < this.Items[row].SubItems.SubItem_Count ) {
										GridSubItem gsi = (GridSubItem)this.Items[row].SubItems.GetItem(i).Clone();
										gsi.OverrideColumnAlignment = true;
										gsi.OverrideColumnType = true;
										gsi.OverrideNumberofDecimals = true;
										gvi.SubItems.Add(gsi);
									}
								}
								tCtrl.Items.Add(gvi);
								++i;
							}

							if( i == 1 && t1 == 0 ) {
								// Keyed to reference original behavior please compare code above
								i++;
							}
						}
					}

					// Finish setup
					GridColumnHeader[] gchSingle = this.TopLevelColumns;
					bool bOrig = this._bOriginalDisplay;

					this.Columns.Clear();
					this.Items.Clear();
					this.ResetControl();
					this.ResetItems();

					this._bDualHeaderCtrl = false;
					this._bWasDualHeader = true;
					this.TopLevelColumns = gchSingle;
					this._bOriginalDisplay = bOrig; // Needed because of call to ResetControl above
					#region Transfer to original control
					for( i = 0; i < tCtrl.Columns.Count; ++i ) {
						GridColumnHeader gchTemp = tCtrl.Columns[i];
						gchTemp.GridCtrl = null;
						this.Columns.Add(gchTemp);
					}
					for( i = 0; i < tCtrl.Items.Count; ++i ) {
						tCtrl.Items[i].internalGrid = null; // This is important because the Items.add function will decrement item count to zero if Count > 0
						this.Items.Add(tCtrl.Items[i]);
					}
					#endregion Transfer to original control
					#endregion Single Header -> Dual Header
				}
				#endregion Create Transposed Control

				#region Ensure visible columns are displayed in the grid
				int nMaxColWidth = 0;
				for( i = 0; i < this.Columns.Count; ++i ) {
					if( this.Columns[i].IsColumnVisible ) {
						if( this.Columns[i].Width < 0 ) {
							this.ResizeColumnHeader(this.DefaultGraphics, this.Columns[i], i);
						}
						nMaxColWidth += this.Columns[i].Width;
					}
				}
				this.HorzScrollMax = nMaxColWidth;
				#endregion Ensure visible columns are displayed in the grid

				this.LockFirstColumn = bLock;
			}
			#endregion Transpose Grid

			this._VertScrollMax = this.Items.Count * this._nSpacing;
		}

		#endregion Grid Modification Methods

		#region Sort Methods
		public void Sort_Column_Items() {
			#region Checks for no sort specified
			if( this._nSortedColumn == -1 ) {
				this._nSortedColumn = 0;
			}

			Sort_Column_Items(this._nSortedColumn, this._SortingOrder == SortOrder.None ? SortOrder.Ascending : this._SortingOrder);
			#endregion Checks for no sort specified
		}

		private void Sort_Column_Items(DynamicSortInfo dsi) {
			throw new System.NotSupportedException("This Function is no longer used please use the Sort_Column_Items(DynamicSortInfo [] dsi) function");
		}

		public void Sort_Column_Items(int nColumn, SortOrder sortOrd) {
			if( this.Columns.Count > 0 ) {
				DynamicSortClass[] dsc = new DynamicSortClass[1];
				DynamicSortClass temp = new DynamicSortClass(nColumn, Columns[nColumn].ColumnDataType, sortOrd);
				dsc[0] = temp;
				Sort_Column_Items(dsc);
			}
		}

		public void Sort_Column_Items(DynamicSortClass[] arDSC) {
			#region Quick Return Checks
			ArrayList al = new ArrayList(arDSC);
			if( al.Count == 0 || this.Items.Count == 0 || this.Columns.Count == 0 || this._SortingOrder == SortOrder.None ) {
				return;
			}

			for( int i = 0; i < al.Count; i++ ) {
				DynamicSortClass x = (DynamicSortClass)al[i];
				if( x.Index == -1 ) {
					return;
				}
			}
			#endregion Quick Return Checks

			Hashtable htExpandedItems = new Hashtable();
			if( EmbeddedTreeView ) {
				#region Collapse Embedded Tree Items
				for( int i = 0; i < this.Items.Count; i++ ) {
					if( this.Items[i].IsExpanded ) {
						if( !htExpandedItems.ContainsKey(this.Items[i].LevelEmbedded) ) {
							htExpandedItems.Add(this.Items[i].LevelEmbedded, new ArrayList());
						}
						((ArrayList)htExpandedItems[this.Items[i].LevelEmbedded]).Add(this.Items[i]);
					}
				}

				this.CollapseAll();
				#endregion Collapse Embedded Tree Items
			}

			ArrayList alKeys = new ArrayList(SortGroup.Keys);

			ArrayListSorter primarySorter = new ArrayListSorter();

			SortedList tempSorter = new SortedList();

			for( int j = 0; j < alKeys.Count; j++ ) {
				int key = (int)alKeys[j];
				ArrayList tempVals = (ArrayList)SortGroup[key];
				primarySorter = new ArrayListSorter();
				foreach( GridViewItem g in tempVals ) {
					primarySorter.Add(g);
				}
				tempSorter.Add(key, primarySorter);
			}

			ArrayList arrTopSummaryItems = new ArrayList();
			ArrayList arrBottomSummaryItems = new ArrayList();

			if( (EmbeddedTreeView && this.EmbeddedSort == EmbeddedSort.Group) || this.EmbeddedSort == EmbeddedSort.Items ) {
				#region Traditional Group Sort of a single tree node
				primarySorter = new ArrayListSorter();
				ArrayList arrAllKeys = new ArrayList(tempSorter.Keys);
				for( int i = 0; i < arrAllKeys.Count; i++ ) {
					Sorter s = new Sorter(al, this);
					ArrayListSorter tempAS = (ArrayListSorter)tempSorter[arrAllKeys[i]];
					tempAS.Sort(s);
					primarySorter.AddRange(tempAS);
				}
				#endregion Traditional Group Sort of a single tree node
			} else if( EmbeddedTreeView ) {
				#region Embedded Grid Tree Item Sort
				if( this.EmbeddedSort == EmbeddedSort.EmbeddedItems ) {
					DynamicSortClass dsc = (DynamicSortClass)al[0];
					#region Sort Embedded Items
					for( int i = 0; i < this.Items.Count; i++ ) {
						if( Items[i].ContainsEmbeddedItems ) {
							Items[i].SortEmbeddedItems(dsc.SortOrd, dsc.Index, this);
						}
					}
					#endregion Sort Embedded Items

					#region Re-Expand Items
					ArrayList alCount = new ArrayList(htExpandedItems.Keys);
					#region Top Down Expansion
					for( int i = 0; i < alCount.Count; i++ ) {
						foreach( GridViewItem gvi in (ArrayList)htExpandedItems[alCount[i]] ) {
							gvi.Expand();
						}
					}
					#endregion Top Down Expansion
					#endregion Re-Expand Items
					_bReorder = false; // flag as expanded items and not re-ordered
				}
				#endregion Embedded Grid Tree Item Sort
			} else if( !EmbeddedTreeView ) {
				#region Normal Grid Column with groups in tact

				primarySorter = new ArrayListSorter();
				ArrayList arrAllKeys = new ArrayList(tempSorter.Keys);
				for( int i = 0; i < arrAllKeys.Count; i++ ) {
					Sorter s = new Sorter(al, this);
					ArrayListSorter tempAS = (ArrayListSorter)tempSorter[arrAllKeys[i]];
					tempAS.Sort(s);

					if( this.TopSummaryItems != null ) {
						#region get top summary items
						foreach( GridViewItem xGvi in this.TopSummaryItems ) {
							if( tempAS.Contains(xGvi) ) {
								tempAS.Remove(xGvi);
								arrTopSummaryItems.Add(xGvi);
							}
						}
						#endregion get top summary items
					}

					if( this.BottomSummaryItems != null ) {
						#region get bottom summary items
						foreach( GridViewItem xGvi in this.BottomSummaryItems ) {
							if( tempAS.Contains(xGvi) ) {
								tempAS.Remove(xGvi);
								arrBottomSummaryItems.Add(xGvi);
							}
						}
						#endregion get bottom summary items
					}

					primarySorter.AddRange(tempAS);
				}
				#endregion Normal Grid Column with groups in tact
			}

			if( _bReorder ) {
				DynamicSortClass dsc = (DynamicSortClass)al[0];
				ReOrderGrid(primarySorter, htExpandedItems, dsc.Index, dsc.SortOrd);

				foreach( GridViewItem xGvi in arrTopSummaryItems ) {
					xGvi.internalGrid = null; // This is important because the Items.add function will decrement item count to zero if Count > 0
					this.TopSummaryItems.Add(xGvi);
				}

				foreach( GridViewItem xGvi in arrBottomSummaryItems ) {
					xGvi.internalGrid = null; // This is important because the Items.add function will decrement item count to zero if Count > 0
					this.BottomSummaryItems.Add(xGvi);
				}
			}
		}

		private void ReOrderGrid(ArrayList argvi, Hashtable htExpandedItems, int nColumn, SortOrder sortOrd) {
			if( !this._bReorder ) {
				return;
			}

			bool bShowHorz = this._bShowHorz;
			bool bShowVert = this.ShowVert;
			int nTemp = this._VertScrollMax;
			int htemp = this.HorzScrollMax;
			int nSmall = this.VertScrollBar.SmallChange;
			int nLarge = this.VertScrollBar.LargeChange;
			GridColumnHeader gchColTemp = this._SelColumn;
			ArrayList alTemp = null;
			GridViewItem gvi = null;
			GridSubItem gsi = null;

			if( this._nEditingRow != -1 && this._nEditingSubItem != -1 && this._nEditingRow < this.Items.Count ) {
				if( this._nEditingSubItem < this.Items[this._nEditingRow].SubItems.Count ) {
					gvi = this.Items[this._nEditingRow];
					gsi = gvi.SubItems.GetItem(this._nEditingSubItem);
				}
			}

			if( savedSelectedItems != null )
				alTemp = new ArrayList(savedSelectedItems);

			ResetSelection();
			Items.Clear();
			GridItemsTable.Clear();

			for( int i = 0; i < argvi.Count; i++ ) {

				((GridViewItem)argvi[i]).ID = i;
				((GridViewItem)argvi[i]).SortGroup = ((GridViewItem)argvi[i]).SortGroup;

				GridItemsTable.Add(i, (GridViewItem)argvi[i]);

				if( gvi != null ) {
					if( argvi[i] == (object)gvi ) {
						this._nEditingRow = i;
						for( int x = 0; x < gvi.SubItems.SubItem_Count; x++ ) {
							if( gsi == gvi.SubItems.GetItem(x) ) {
								this._nEditingSubItem = x;
							}
						}
					}
				}
			}

			if( alTemp != null ) {
				for( int i = 0; i < alTemp.Count; i++ ) {
					((GridViewItem)alTemp[i]).Selected = true;
				}
			}
			this.Items.ItemCount = argvi.Count;
			this.nextID = argvi.Count;
			this._bShowHorz = bShowHorz;
			this.ShowVert = bShowVert;
			this._nSortedColumn = nColumn;
			this._VertScrollMax = nTemp;
			this.HorzScrollMax = htemp;
			this._SelColumn = gchColTemp;
			this.VertScrollBar.Value = 0;
			this.VertScrollBar.Maximum = this._VertScrollMax;
			this.VertScrollBar.SmallChange = nSmall;
			this.VertScrollBar.LargeChange = nLarge;

			if( (EmbeddedTreeView && this.EmbeddedSort == EmbeddedSort.Group) || this.EmbeddedSort == EmbeddedSort.EmbeddedItems ) {
				#region Sort All Embedded Items

				#region Sort Individual Lists
				for( int i = 0; i < Items.Count; i++ ) {
					if( Items[i].ContainsEmbeddedItems ) {
						Items[i].SortEmbeddedItems(sortOrd, nColumn, this);
					}
				}
				#endregion Sort Individual Lists

				#region Re-Expand Items
				ArrayList alCount = new ArrayList(htExpandedItems.Keys);
				alCount.Sort();
				#region Top Down Expansion
				for( int i = 0; i < alCount.Count; i++ ) {
					foreach( GridViewItem gviItem in (ArrayList)htExpandedItems[alCount[i]] ) {
						if( gviItem.GridCtrl != null ) {
							gviItem.Expand();
						}
					}
				}
				#endregion Top Down Expansion
				#endregion Re-Expand Items

				#endregion Sort All Embedded Items
			} else {
				#region Sort only the top level

				#region Re-Expand Items
				ArrayList alCount = new ArrayList(htExpandedItems.Keys);
				alCount.Sort();
				#region Top Down Expansion
				for( int i = 0; i < alCount.Count; i++ ) {
					foreach( GridViewItem gviItem in (ArrayList)htExpandedItems[alCount[i]] ) {
						if( gviItem.GridCtrl != null ) {
							gviItem.Expand();
						}
					}
				}
				#endregion Top Down Expansion
				#endregion Re-Expand Items

				#endregion Sort only the top level
			}

			if( SelectedIndices.Count != 0 ) {
				EnsureVisible(SelectedIndices[SelectedIndices.Count - 1]);
			}

			if( !this.Updating  ) {
				this.Invalidate();
			}
		}
		#endregion Sort Methods

		public void BeginEdit(int nRow, int nSubItem) {
			#region Highlight SubItem
			this.ResetSubItemHighLight();
			int nOldNumColsToOffSet = 0;
			if( this.Items[nRow].IsEmbedded ) {
				nOldNumColsToOffSet = this.Items[nRow].LevelEmbedded;
			}

			this.Items[nRow].SubItems.GetItem(nSubItem + nOldNumColsToOffSet).HighlightSubItem = true;
			#endregion Highlight SubItem

			bool bEnsureVisible = true;
			if( this.Items[nRow].SubItems.GetItem(nSubItem + nOldNumColsToOffSet).IsEditAble ) {
				bEnsureVisible = DisplayEditControl(nRow, nSubItem + nOldNumColsToOffSet);
			}
			if( bEnsureVisible ) {
				EnsureVisible(nRow, nSubItem + nOldNumColsToOffSet);
			}
		}	 
	}
}
