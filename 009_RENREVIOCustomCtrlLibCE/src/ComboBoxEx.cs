/*
 * Draws a combo box entirely by hand, with drop-down list, editable drop-down and multi-select
 * styles. OnPaint paints the closed field, the open item list, check boxes and the selection
 * highlight, while mouse, key and focus handlers open and close the list and change the selection.
 * Opening moves the control onto the top-level form, grows its height by item rows, and chooses to
 * open up or down. Closing restores the remembered location, size and parent. In drop-down style a
 * child TextBox takes typing, and caret and selection positions are measured with MeasureString on
 * a cached Graphics. A timer polls the soft input panel and closes and reopens an open list when
 * the panel toggles.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms ;
using System.Runtime.InteropServices;
using RENREVIO.CustomCtrlLibCE.Collections;

namespace RENREVIO.CustomCtrlLibCE
{
	/// <summary>
	/// Owner-drawn combo box supporting drop-down list, editable drop-down and multi-select styles.
	/// </summary>
	public class ComboBoxEx : Control
	{
		/// <summary>
		/// Backing value for Expanded; the setter also moves, resizes and reparents the control.
		/// </summary>
		bool _bExpanded;
		/// <summary>
		/// Set by SetExpandDirection when the list would run past the bottom of the parent.
		/// Painting, hit testing and the scroll bar then put the field row at the bottom and the
		/// items above it.
		/// </summary>
		bool _bExpandUp;
		
		/// <summary>
		/// When set and the control has focus, PaintSelection fills the field with the highlight
		/// colour in the list styles. Opening clears it and closing sets it.
		/// </summary>
		bool _bPaintBlue;
		/// <summary>
		/// Set when there are more items than ExpandItemCount, so the open list needs the vertical
		/// scroll bar.
		/// </summary>
		bool _bShowVert;
		/// <summary>
		/// Index of the first item painted in the open list. It follows the scroll bar value and is
		/// forced to 0 when no scroll bar is shown.
		/// </summary>
		int _nVPosition = -1;
		
		bool _bEditing;
		bool _bCaretVisible;
		bool _bMouseHighlight;

		System.Drawing.Font _MarlettFont;
		System.Drawing.Font _TextFont;
		/// <summary>
		/// Graphics kept for the life of the control so caret and selection code can measure text
		/// outside a paint pass.
		/// </summary>
		System.Drawing.Graphics _graphics;
		Pen _borderPen;
		Pen _WindowPen;
		Pen _TextPen;
		/// <summary>
		/// Only X is used: the pixel column where the caret strip is drawn and invalidated.
		/// </summary>
		Point _ptCaretLoc = new Point(0,0);
		
		int _nSelectionStart;
		int _nSelectionLength;
		
		/// <summary>
		/// Counts mouse downs in drop-down style. The double-click timer clears it, and a count
		/// above one selects the word under the caret.
		/// </summary>
		int _numClicks;
		
		/// <summary>
		/// Drag-select anchor and current point in client coordinates. OnMouseMove compares their X
		/// values to decide the drag direction.
		/// </summary>
		Point _ptStartHighlight;
		Point _ptEndHighlight;
		
		SolidBrush _sbWindowBrush;
		SolidBrush _sbWindowText;
		SolidBrush _sbHighLigthText;
		SolidBrush _sbBlack;
		SolidBrush _sbHighlight;
		
		/// <summary>
		/// Parent the control had before the list first opened. Closing moves the control back into
		/// it.
		/// </summary>
		Control _origOwner;
		Timer _dblClickTimer = new Timer();

		
		/// <summary>
		/// A value of -1 means not yet captured. The first paint while closed records the real size
		/// and location, and closing the list restores them.
		/// </summary>
		Size _sOrigSize = new Size(-1,-1);
		Point _ptOrigLocation = new Point(-1,-1);
		
		Timer _CaretTimer;
		Timer _PaintTimer;

		VScrollBar _VScrollBar; 
		bool _bPaintOnlyCaret;
		
		/// <summary>
		/// Internal clipboard for cut, copy and paste. Only this string is read and written.
		/// </summary>
		string _sPasteData = "";
		
		/// <summary>
		/// True when the caret sits at the end of the selection rather than its start. Shift-arrow
		/// handling uses it to pick which end moves.
		/// </summary>
		bool _bCaretLast;
		
		int _nCaretIndex;

		/// <summary>
		/// -1 means no item is selected. SelectedItem and the Text getter both depend on this
		/// value.
		/// </summary>
		int _nSelectedIndex = -1;
		
		ComboBoxObjectCollection _Items;
		ComboBoxObjectCollection _SelItems;

		ComboBoxStyle _cbStyle = ComboBoxStyle.DropDownList;
		/// <summary>
		/// Rectangles recorded by PaintCheckBox during paint. In multi-select style a non-empty
		/// list makes a tap toggle an item instead of opening or closing the list.
		/// </summary>
		ArrayList _alChkLocations = new ArrayList();
		/// <summary>
		/// Pixel height of one list row. ScaleControl recomputes it as 15 times the vertical scale.
		/// </summary>
		int _nItemHeight;
		TextBox _editBox; 
		/// <summary>
		/// Set by the edit box's KeyDown for Return, Tab and Escape. KeyPress then marks the
		/// matching character handled so it is not typed.
		/// </summary>
		bool _bKeyHandled;
		/// <summary>
		/// Last scale factor seen. Closing the list reapplies it to the height.
		/// </summary>
		SizeF _sfFactor;
		/// <summary>
		/// Written by OnPaint with the count of painted rows and the first painted index.
		/// SetVPosition reads them to decide whether to scroll.
		/// </summary>
		int _nItemsVisible = -1;
		int _nFirstIndex = -1;
		/// <summary>
		/// Held true while the edit box is hidden during opening, so the focus change does not
		/// close the list it is opening.
		/// </summary>
		bool _bMaintainExpand;
		/// <summary>
		/// Bounds of the button glyph, refreshed on every paint.
		/// </summary>
		Rectangle _rectDropDown;
		
		/// <summary>
		/// Truncated integer scale factors used to multiply every pixel constant. A factor of 2
		/// doubles them; a factor of 1.5 truncates to 1.
		/// </summary>
		int _nScaleWidth = 1;
		int _nScaleHeight = 1;
		#region PInvoke

		[DllImport("coredll")]
		static extern bool SipGetInfo(ref SIPINFO si);
		#endregion
		/// <summary>
		/// Creates the pens, brushes, fonts, timers, hidden scroll bar and hidden edit box. The
		/// paint timer starts at once and polls the input panel every 250 ms. The caret timer
		/// starts off, and up to eight rows show by default.
		/// </summary>
		public ComboBoxEx()
		{
			_borderPen = new Pen(SystemColors.WindowFrame);
			_WindowPen = new Pen(SystemColors.Window);
			_TextPen = new Pen(SystemColors.WindowText);
			_sbWindowBrush = new SolidBrush(SystemColors.Window);
			_sbHighLigthText  = new SolidBrush(SystemColors.HighlightText);
			
			_MarlettFont = new Font("Marlett",9.5f,FontStyle.Regular);
			_sbWindowText = new SolidBrush(SystemColors.WindowText);
			_TextFont = new Font("Tahoma",9f,FontStyle.Regular);
			
			_sbBlack = new SolidBrush(Color.Black);
			
			_VScrollBar = new VScrollBar();
			_VScrollBar.ValueChanged += new System.EventHandler(_VScrollBar_ValueChanged);
			_nItemHeight = 15;

			_sbHighlight = new SolidBrush(SystemColors.Highlight);
			_bPaintBlue = false;
			
			_PaintTimer = new Timer();
			_PaintTimer.Tick += new EventHandler(_PaintTimer_Tick);
			_PaintTimer.Interval = 250;
			_PaintTimer.Enabled = true;
			
			_CaretTimer = new Timer();
			_CaretTimer.Tick += new EventHandler(_CaretTimer_Tick);
			_CaretTimer.Enabled = false;
			_CaretTimer.Interval = 500;
			_bEditing = false;
			Controls.Add(_VScrollBar);
			_VScrollBar.Hide();
			// Measuring needs a Graphics before any paint event arrives, so one is created here
			// and kept.
			_graphics = CreateGraphics();

			// Mouse downs that fall between two ticks of this timer count as a double click.
			_dblClickTimer.Interval = SystemInformation.DoubleClickTime;
			_dblClickTimer.Enabled = false;
			_dblClickTimer.Tick += new EventHandler(OnDoubleClickTimer);

			this.Disposed += new EventHandler(ComboBoxEx_Disposed);
			ParentChanged += new EventHandler(ComboBoxEx_ParentChanged);
			// Editor placed over the text area in drop-down style. Its KeyDown and KeyPress
			// handlers route navigation keys back to this control.
			_editBox = new TextBox();
			
			_editBox.AcceptsTab  = true;
			_editBox.Visible = false;
			_editBox.KeyDown += new KeyEventHandler(OnEditKeyDown);

			_editBox.KeyPress += new KeyPressEventHandler(OnEditKeyPress);
			Controls.Add(_editBox);
			ExpandItemCount = 8;
		}
		protected override void Dispose(bool disposing)
		{
			// The timers stop with the control, and the drawing objects it made are released.
			if(disposing)
			{
				_PaintTimer.Dispose();
				_CaretTimer.Dispose();
				_dblClickTimer.Dispose();
				_graphics.Dispose();
				_MarlettFont.Dispose();
				_TextFont.Dispose();
				_borderPen.Dispose();
				_WindowPen.Dispose();
				_TextPen.Dispose();
				_sbWindowBrush.Dispose();
				_sbWindowText.Dispose();
				_sbHighLigthText.Dispose();
				_sbBlack.Dispose();
				_sbHighlight.Dispose();
			}
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Ends a drag selection and records whether it ran left to right, which puts the caret at
		/// the end of the selection.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			
			_bMouseHighlight = false;
			_ptEndHighlight = new Point(e.X,e.Y);

			if(_ptEndHighlight.X > _ptStartHighlight.X)
			{
				CaretLast = true;
			}
			else
			{
				CaretLast = false;
			}	
		}
		
		/// <summary>
		/// While a drag is active, the selection grows by one character per move once the drag
		/// distance exceeds the width of the current selection. For example, with a start X of 10,
		/// a move to 40 and a selection 25 pixels wide, the distance 30 exceeds 25, so the length
		/// grows by one.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);
			
			if(_bMouseHighlight)
			{
				_ptEndHighlight = new Point(e.X,e.Y);
				if(_ptEndHighlight.X > _ptStartHighlight.X)
				{
					CaretLast = true;
				}
				else
				{
					CaretLast = false;
				}
				
				if(this.Text != "")
				{
					// With nothing selected, one character is measured, so the first step needs a
					// drag wider than one character.
					int nLength = SelectionLength;
					if(SelectionLength == 0 && SelectionStart < Text.Length)
						nLength = 1;
					
					string sOrigText = this.Text.Substring(SelectionStart,nLength);
					SizeF sfStringLength = _graphics.MeasureString(sOrigText,_TextFont);
					
					int n = 0;
					
					if(CaretLast)
					{
						n = _ptEndHighlight.X - _ptStartHighlight.X;
						if(n > (int)sfStringLength.Width)
						{
							int nOrigSelectionLen = SelectionLength;
							SelectionLength += 1;
							if(nOrigSelectionLen != SelectionLength)
							{
								SetCaretIndex(SelectionStart + SelectionLength);
								Invalidate();
							}
						}
					}
					else
					{
						// A leftward drag moves the start back by one, never below zero, and also
						// adds one to the length so the right end stays put.
						n = _ptStartHighlight.X - _ptEndHighlight.X;
						if(n > (int)sfStringLength.Width)
						{
							int nOrigSelLen = SelectionLength;
							int nOrigSelSt = SelectionStart;
							if(this.SelectionStart > 0)
							{
								SelectionStart -= 1;
							}
							SelectionLength += 1;
							if(nOrigSelLen != SelectionLength || nOrigSelSt != SelectionStart)
							{
							  
								SetCaretIndex(SelectionStart);
								Invalidate();
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Handles a tap in three ways by style: multi-select toggles the tapped item, drop-down
		/// opens from the button area or edits text, and drop-down list toggles the list and
		/// selects the tapped row.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);

			bool bEditBoxClick = false;

			// Toggle only when check box rows were painted. Removing an item sets tappedItem to
			// null, which clears SelectedItem below. A tap on no item closes the list.
			if(_cbStyle == ComboBoxStyle.MultiSelect && _alChkLocations.Count > 0 && Expanded)
			{
				object tappedItem = GetItemAt(e.X,e.Y);
				if(tappedItem != null)
				{
					if(!SelectedItems.Contains(tappedItem))
					{
						SelectedItems.Add(tappedItem);
					}
					else
					{
						SelectedItems.Remove(tappedItem);
						tappedItem = null;
					}
				}
				else
				{
					Expanded = false;
				}
				_bPaintBlue = true;
				SelectedItem = tappedItem;
			}
			else if(_cbStyle == ComboBoxStyle.DropDown)
			{
				_dblClickTimer.Enabled = true;
				object objItemTapped = GetItemAt(e.X,e.Y);
				bool bOrigExpanded = Expanded;
				// Only a tap in the rightmost 15 scaled pixels opens a closed list. Any other tap,
				// including one on an open list, closes it.
				if(e.X > (Width - 15 * _nScaleWidth) && !Expanded)
				{
					Expanded = true;
				}
				else
				{
					Expanded = false;
				}

				if(bOrigExpanded != Expanded)
				{
					if(Expanded)
					{
						// The flag keeps OnLostFocus from closing the list while the edit box
						// gives up focus.
						_bMaintainExpand = true;
						if(_bEditing)
							HideEditBox();
						_bMaintainExpand = false;
						if(SelectedItem != null)
						{
							SetCaretIndex(SelectedItem.ToString().Length);
							this.SelectAll();
						}

					}
					else if(!Expanded)
					{
						// A tap that closes the list selects the row under it, then the edit box
						// opens on that item's text.
						if(objItemTapped != null)
						{
							SelectedItem = objItemTapped;
						}
						DisplayEditBox();
						if(SelectedItem != null)
						{
							SetCaretIndex(SelectedItem.ToString().Length);
							this.SelectAll();
						}
					}
				}
				else
				{
					// When the open state did not change, the tap went to the text. A tap left of
					// the button counts as a text click and places the caret below.
					DisplayEditBox();
						
					if(e.X < (this.Width - 15 * _nScaleWidth))
						bEditBoxClick = true;
				}
				_bPaintBlue = true;
				_numClicks++;
			}
			else
			{
				object objItemTapped = GetItemAt(e.X,e.Y);
				Expanded = !Expanded;
				_bPaintBlue = true;
				if(objItemTapped != null)
				{
					SelectedItem = objItemTapped;
				}
			}

			// After a close in drop-down style, the tap starts a drag selection and, for a text
			// click, puts the caret at the nearest character boundary.
			if(Expanded)
			{
				_bPaintBlue = false;
			}
			else
			{
				if(_VScrollBar != null && Controls.Contains(_VScrollBar))
				{
					_VScrollBar.Hide();
					Controls.Remove(_VScrollBar);
				}
				if(_cbStyle == ComboBoxStyle.DropDown)
				{
					_bMouseHighlight = true;
					_ptStartHighlight = new Point(e.X,e.Y);
					if(bEditBoxClick)
					{
						SetCaretPos(new Point(e.X,e.Y));
						SelectionStart = CaretIndex;
						SelectionLength = 0;
					}
					if(_numClicks > 1)
					{
						// Word select: the end moves forward past the first space after the caret,
						// and the start walks back to just after the previous space. For "ab cd"
						// with the caret at 3, the end becomes 5 and the start 3, so Select(3,5)
						// picks "cd".
						int nWordEnd = CaretIndex;
						int nWordStart = CaretIndex;

						while(nWordEnd < Text.Length)
						{
							nWordEnd++;
							if(nWordEnd < Text.Length && (byte)Text[nWordEnd] == 32)
							{
								nWordEnd += 1;
								break;
							}
						}
						while(nWordStart > 0)
						{
							if(nWordStart >= Text.Length)
								nWordStart = Text.Length-1;
							if((byte)Text[nWordStart] == 32)
							{
								nWordStart += 1;
								break;
							}
							else
								nWordStart--;
						}
						// Select takes an end index, not a length.
						Select(nWordStart,nWordEnd);
						Invalidate();
						
					}
				}
			}
			
			Invalidate();
		}
		public override string ToString()
		{
			if(string.IsNullOrEmpty(Text))
				return string.Empty;
			return Text;
		}
		
		/// <summary>
		/// Up and Down move SelectedIndex by one and stop at the first and last items. For example,
		/// Up at index 0 stays at 0. Return toggles the list and highlights the field after a
		/// close.
		/// </summary>
		protected override void OnKeyDown (KeyEventArgs e)
		{
			base.OnKeyDown (e);

			if(e.KeyCode == Keys.Up)
			{
				SelectedIndex = (SelectedIndex > 0) ? SelectedIndex - 1 : SelectedIndex;
			}
			else if(e.KeyCode == Keys.Down)
			{
				SelectedIndex = (SelectedIndex < Items.Count - 1) ? SelectedIndex + 1 : SelectedIndex;
			}
			else if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
			{
				Expanded = !Expanded;
				if(!Expanded)
				{
					_bPaintBlue = true;
				}
				Invalidate();
			}
		}
		
		/// <summary>
		/// Text-editing key handling for an editable field. It covers toggling membership in
		/// multi-select, deletion, caret moves, Shift and Control selection, Home and End, and
		/// clipboard keys, keeping CaretIndex, SelectionStart, SelectionLength and CaretLast in
		/// step.
		/// </summary>
		private void DontCallTwo(KeyEventArgs e)
		{
			string oldText = Text;

			if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
			{
				if(DropDownStyle == ComboBoxStyle.MultiSelect && Expanded)
				{
					if(SelectedItems.Contains(SelectedItem))
					{
						SelectedItems.Remove(SelectedItem);
					}
					else
					{
						SelectedItems.Add(SelectedItem);
					}
					Invalidate();
				}
			}
			else if(e.KeyCode == Keys.Back && SelectionLength > 0 || e.KeyCode == Keys.Delete && SelectionLength > 0)
			{
				// The removal uses the text read while an item was still selected. The item is
				// then cleared, which also raises SelectedIndexChanged, so the edited text becomes
				// free text.
				oldText = oldText.Remove(SelectionStart,SelectionLength);
				SelectedItem = null;
				Text = oldText;
				if(CaretLast || Text == "")
					SetCaretIndex(SelectionStart);
				SelectionLength = 0;	

				Invalidate();
			}
				// backspace to remove chars
			else if(e.KeyCode == Keys.Back)
			{
				if(CaretIndex > 0 && oldText.Length > 0)
				{
					if(CaretIndex < oldText.Length)
					{
						oldText = oldText.Remove(CaretIndex - 1,1);
						SetCaretIndex(CaretIndex - 1);
					}
					else
					{
						oldText = oldText.Remove(CaretIndex - 1,1);
						SetCaretIndex(CaretIndex - 1);
					}
					SelectionStart = CaretIndex;
					Text = oldText;
					SelectedItem = null;
					e.Handled = true;
					Invalidate();
				}
			}
				// DEL to delete chars
			else if(e.KeyCode == Keys.Delete)
			{
				if(CaretIndex >= 0 && oldText.Length > 0 && CaretIndex < oldText.Length && CaretIndex >= 0)
				{
					oldText = oldText.Remove(CaretIndex,1);
					Text = oldText;
					SetCaretIndex(CaretIndex);
					SelectionStart = CaretIndex;
					SelectedItem = null;
					e.Handled = true;
					Invalidate();
				}
			}
			else if(e.KeyCode == Keys.Up ||e.KeyCode == Keys.Down)
			{
				// With no item selected, either arrow selects the first item and all its text.
				if(SelectedItem == null)
				{
					SelectedIndex = 0;
					SelectAll();
					Invalidate();
				}
				else if(e.KeyCode == Keys.Up)
				{
					if(SelectedIndex > 0)
					{
						SelectedIndex -= 1;
						SelectAll();
						Invalidate();
					}
				}
				else
				{
					if(SelectedIndex < Items.Count -1)
					{
						SelectedIndex += 1;
						SelectAll();
						Invalidate();
					}
				}
			}
				// left move the caret
			else if(e.KeyCode == Keys.Left)
			{
				if (CaretIndex > 0)
				{
					// Shift-Left with no selection makes the caret the start, so the selection
					// grows leftward. With the caret at the end, the selection shrinks instead.
					// For example, start 2 and length 3 with the caret at 5 becomes length 2 with
					// the caret at 4.
					if(e.Shift && !e.Control)
					{
						CaretIndex -= 1;
						if(SelectionLength == 0)
							CaretLast = false;
						if(CaretLast)
						{
							SelectionLength -= 1;
						}
						else
						{
							SelectionStart = CaretIndex;
							SelectionLength += 1;
						}
					}
					else if(e.Control)
					{
						if(CaretIndex > 0)
						{
							bool bFoundSpaceBlue = false;
							int i = 0;
							CaretIndex -= 1;
							i = CaretIndex;
							// Walks back from one before the caret to just after the previous
							// space, skipping a space directly before the caret. For "ab cd" with
							// the caret at 5 it stops at 3. With no space it reaches 0.
							for(;i > 0;i--)
							{
								if((byte)Text[i] == 32 && !bFoundSpaceBlue)
								{
									bFoundSpaceBlue = true;
									if(i == CaretIndex)
									{
										bFoundSpaceBlue = false;
										continue;
									}
									i++;
									break;
								}
								else if(bFoundSpaceBlue && (byte)Text[i] != 32)
								{
									break;
								}
							}
							CaretIndex = i;
							SetCaretIndex(CaretIndex);
							if(!e.Shift)
							{
								SelectionLength = 0;
								SelectionStart = CaretIndex;
							}
							else
							{
								if(SelectionLength == 0 && SelectionStart == 0)
									CaretLast = false;
								if(CaretLast)
								{
									if(CaretIndex < SelectionStart)
									{
										CaretLast = false;
										int nOrigSelSt = SelectionStart;
										SelectionStart = CaretIndex;
										SelectionLength = nOrigSelSt - CaretIndex;
									}
									else
									{
										SelectionLength = CaretIndex - SelectionStart;
									}
								}
								else
								{
									if(CaretIndex > (SelectionStart + SelectionLength))
									{
										CaretLast = true;
										SelectionStart += SelectionLength;
										SelectionLength = CaretIndex - SelectionStart;
									}
									else
									{
										// Caret at the start moving left: the start becomes the
										// caret and the length grows by the same amount, so the
										// end is fixed. For example, start 4 and length 3 with the
										// caret moving to 1 becomes start 1 and length 6, ending
										// at 7.
										int nOrigSelLen = SelectionLength;
										int nOrigSelSt = SelectionStart;
										SelectionStart = CaretIndex;
										int a = CaretIndex - nOrigSelSt;
										int b = nOrigSelLen - a;
										SelectionLength = b;
									}
								}
							}
						}
					}
					else
					{
						CaretIndex -= 1;
						SelectionStart = CaretIndex;
						SelectionLength = 0;
					}
					SetCaretIndex(CaretIndex);
					Invalidate();
				}
			}
				// right move the caret
			else if(e.KeyCode == Keys.Right)
			{
				if (CaretIndex < Text.Length)
				{
					if(e.Shift && !e.Control)
					{
						CaretIndex += 1;
						if(SelectionLength == 0)
							CaretLast = true;
						if(!CaretLast)
						{
							SelectionStart += 1;
							SelectionLength -= 1;
						}
						else
						{
							SelectionLength += 1;
						}
					}
					else if(e.Control)
					{
						if(CaretIndex < Text.Length)
						{
							bool bFoundSpaceBlue = false;
							int i = 0;
							i = CaretIndex;
							// Moves past the next space to the first non-space after it. For "ab
							// cd" with the caret at 0 it stops at 3. With no space it stops at
							// Text.Length.
							for(;i < Text.Length;i++)
							{
								if((byte)Text[i] == 32 && !bFoundSpaceBlue)
								{
									bFoundSpaceBlue = true;
									if(i == CaretIndex)
									{
										bFoundSpaceBlue = false;
									}
								}
								else if(bFoundSpaceBlue && (byte)Text[i] != 32)
								{
									break;
								}
							}
							CaretIndex = i;
							SetCaretIndex(CaretIndex);
							if(!e.Shift)
							{
								SelectionLength = 0;
								SelectionStart = CaretIndex;
					
							}
							else
							{
								if(SelectionLength == 0 && SelectionStart == 0)
									CaretLast = true;
								if(CaretLast)
								{
									// The selection keeps its start and extends its end to the
									// caret.
									Select(SelectionStart,CaretIndex);
								}
								else
								{
									if(CaretIndex > (SelectionStart + SelectionLength))
									{
										CaretLast = true;
										SelectionStart += SelectionLength;
										SelectionLength = CaretIndex - SelectionStart;
									}
									else
									{
										int nOrigSelLen = SelectionLength;
										int nOrigSelSt = SelectionStart;
										SelectionStart = CaretIndex;
										int a = CaretIndex - nOrigSelSt;
										int b = nOrigSelLen - a;
										SelectionLength = b;
									}
								}
							}
						}
					}
					else
					{
						CaretIndex += 1;
						SelectionStart = CaretIndex;
						SelectionLength = 0;
					}
					SetCaretIndex(CaretIndex);
				}
				else
				{
					SelectionStart = CaretIndex;
					SelectionLength = 0;
				}
				Invalidate();
			}
				// move caret to beginning of text
			else if(e.KeyCode == Keys.Home)
			{
				if(!e.Shift)
				{
					SetCaretIndex(0);
					SelectionStart = 0;
					SelectionLength = 0;
				}
				else
				{
					// Shift-Home selects from 0 to the caret, or to the old selection start when
					// text was already selected.
					CaretLast = false;
					if(SelectionLength == 0)
					{
						SelectionLength = CaretIndex;
					}
					else
						SelectionLength = SelectionStart;
					SelectionStart = 0;
					SetCaretIndex(0);
				}
			}
				// move caret to end of text
			else if(e.KeyCode == Keys.End)
			{
				if(!e.Shift)
				{
					SetCaretIndex(Text.Length);
					SelectionStart = Text.Length;
					SelectionLength = 0;
				}
				else
				{
					// Shift-End selects from the caret, or from the old selection end, to the end
					// of the text.
					CaretLast = true;
								
					if(SelectionLength == 0)
					{
						SelectionStart = CaretIndex;
					}
					else
						SelectionStart += SelectionLength;
					SelectionLength = Text.Length - SelectionStart;
					SetCaretIndex(Text.Length);
				}
			}
			else if(e.KeyCode == Keys.C || e.KeyCode == Keys.V || e.KeyCode == Keys.X && e.Control)
			{
				CutCopyPaste(e.KeyCode);
			}
			base.OnKeyDown (e);
		}

		/// <summary>
		/// Inserts a printable ASCII character (codes 32 to 126) at the caret and marks any other
		/// character handled. When an item is selected, its text becomes free text and any selected
		/// span is replaced first. For example, "abc" with the caret at 1 and 'x' typed gives
		/// "axbc" with the caret at 2.
		/// </summary>
		private void DontCallOne(KeyPressEventArgs e)
		{
			byte bKey = (byte)e.KeyChar;
			base.OnKeyPress(e);
			if(bKey >= 32 && bKey <= 126)
			{
				if(SelectedItem != null)
				{
					string sNewText = Text;
					SelectedItem = null;
					if(SelectionLength > 0)
						sNewText = sNewText.Remove(SelectionStart,SelectionLength);
					if(sNewText.Length > 0)
					{
						sNewText = sNewText.Insert(CaretIndex,new string(e.KeyChar,1));
					}
					else
					{
						sNewText = new string(e.KeyChar,1);
						CaretIndex = 0;
						SelectionStart = 0;
						SelectionLength = 0;
					}
					Text = sNewText;
				}
				else
				{
					Text = Text.Insert(CaretIndex,new string(e.KeyChar,1));
				}
				SetCaretIndex(CaretIndex + 1);
				SelectionStart += 1;
				Invalidate();
			}
			else
			{
				e.Handled = true;
			}
		}
		
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
		}
		
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged (e);
		}
		/// <summary>
		/// While false, the Location and Bounds setters move the control without replacing the
		/// remembered location. Code that moves the control itself clears it.
		/// </summary>
		bool _bModifyOrigLocation = true;
		/// <summary>
		/// Cleared while SetExpandDirection reparents the control, so the resulting focus loss does
		/// not run OnLostFocus.
		/// </summary>
		bool _bSetExpand = true;
		/// <summary>
		/// Keeps integer copies of the factor. The row height is rebuilt from 15 rather than
		/// multiplied again, so repeated calls do not compound. For example, a factor of 2 gives
		/// 30-pixel rows.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			_nScaleHeight = (int)factor.Height;
			_nScaleWidth = (int)factor.Width;
			
			_nItemHeight = 15;
			_nItemHeight *= _nScaleHeight;
			_sfFactor = factor;
			base.ScaleControl (factor, specified);
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			// Keeps the open list painted above sibling controls.
			BringToFront();

			RectangleF rectText;
			Point ptOrigin;

			string sDraw;

			float fItemLeft;
			float fItemTop;

			if(!Expanded || !_bExpandUp)
			{
				_nItemsVisible = -1;
				_nFirstIndex = -1;

				// The first paint while closed, with the -1 values still present, records the
				// layout that closing the list restores.
				if(_sOrigSize.Width == -1 && _sOrigSize.Height == -1 && _ptOrigLocation.X == -1 && _ptOrigLocation.Y == -1)
					if(!Expanded)
					{
						_sOrigSize = this.Size;
						_ptOrigLocation = this.Location;
					}

				ptOrigin = PointToClient(new Point(0,0));
				ptOrigin = new Point(0,0);
				e.Graphics.FillRectangle(_sbWindowBrush,ptOrigin.X,ptOrigin.Y,Width-1,Height-1);
				e.Graphics.DrawRectangle(_borderPen,ptOrigin.X,ptOrigin.Y,Width-1,Height-3);

				// Button area at the right edge. The glyph is drawn dark on the window colour when
				// closed and light on black when open.
				rectText = new RectangleF(Width - 12 * _nScaleWidth,4.5f * _nScaleHeight,12 * _nScaleWidth,11 * _nScaleHeight);

				if(!Expanded)
					e.Graphics.DrawString("6",_MarlettFont,_sbWindowText,rectText);
				else
				{
					e.Graphics.FillRectangle(_sbBlack,Width - 14 * _nScaleWidth,0,Width,21 * _nScaleWidth);
					e.Graphics.DrawString("6",_MarlettFont,_sbWindowBrush,rectText);
				}
				_rectDropDown = new Rectangle((int)rectText.X,(int)rectText.Y,(int)rectText.Width,(int)rectText.Height);


				sDraw = string.Empty;

				// Field text is drawn when an item, free text or multi-select choices exist.
				// Multi-select shows the choices joined, for example "Red, Blue".
				if(SelectedIndex >= 0 || Text != "" || SelectedItems.Count > 0 && _cbStyle == ComboBoxStyle.MultiSelect)
				{
					rectText = new RectangleF(3,2,Width - 18 * _nScaleWidth,Height);

					if(Text != null)
						sDraw = Text;
					
					if(DropDownStyle == ComboBoxStyle.MultiSelect && SelectedItems.Count > 0)
					{
						System.Text.StringBuilder sbSeleted = new System.Text.StringBuilder();
						for(int i = 0;i < SelectedItems.Count;i++)
						{
							object o = SelectedItems[i];

							if(i > 0)
								sbSeleted.Append(", ");
							sbSeleted.Append(o.ToString());
						}
						sDraw = sbSeleted.ToString();
					}
				}
					
				PaintSelection(sDraw,e.Graphics);
			}
			if(Expanded)
			{
				ptOrigin = PointToClient(new Point(0,0));
				ptOrigin = new Point(0,0);
				if(_bExpandUp)
				{
					e.Graphics.FillRectangle(_sbWindowBrush,ptOrigin.X,ptOrigin.Y,Width - 1,Height - 1);
					e.Graphics.DrawRectangle(_borderPen,ptOrigin.X,ptOrigin.Y,Width - 1,Height - 1);
					e.Graphics.DrawLine(_borderPen,0,Height - 21 * _nScaleHeight,Width,Height - 21 * _nScaleHeight);
					e.Graphics.FillRectangle(_sbBlack,Width - 14 * _nScaleHeight,Height - 21 * _nScaleHeight,16 * _nScaleWidth,21 * _nScaleHeight);

					rectText = new RectangleF(Width - 12,Height - 15.5f,12 * _nScaleWidth,11 * _nScaleHeight);

					string sText = Text;

					if(DropDownStyle == ComboBoxStyle.MultiSelect && SelectedItems.Count > 0)
					{
						System.Text.StringBuilder sbSeleted = new System.Text.StringBuilder();
						for(int i = 0;i < SelectedItems.Count;i++)
						{
							object o = SelectedItems[i];

							if(i > 0)
								sbSeleted.Append(", ");
							sbSeleted.Append(o.ToString());
						}
						sText = sbSeleted.ToString();
					}

					if(SelectedIndex >= 0)
					{
						PaintSelection(sText,e.Graphics);
					}
					else if(Text != "")
					{
						PaintSelection(sText,e.Graphics);
					}
					fItemLeft = 2;
					fItemTop = 2;
					if(!_bShowVert)
						_nVPosition = 0;
					// Records the first painted index and the row count for SetVPosition. The
					// count starts at one for a non-empty list and grows while the next row top
					// stays inside the control. Eight rows of 15 in a 141-pixel-high list from top
					// 21 give 8.
					_nFirstIndex = _nVPosition;
					_nItemsVisible = 0;
					if(Items.Count > 0)
						_nItemsVisible = 1;
					for(int i = _nVPosition;i < Items.Count;i++)
					{
						if(fItemTop >= Height - 21 * _nScaleHeight)
							break;
						Point ptImageLoc;
						if(DropDownStyle == ComboBoxStyle.MultiSelect)
						{
							int nHeightImage = (int)fItemTop + (2 * _nScaleHeight);
							ptImageLoc = new Point(3,nHeightImage);
							bool bChecked = false;
							if(SelectedItems.Contains(Items[i]))
								bChecked = true;
							PaintCheckBox(e.Graphics,ptImageLoc,bChecked);
							fItemLeft = 17 * _nScaleWidth;
						}

						rectText = new RectangleF(fItemLeft,fItemTop,Width,_nItemHeight);
						if(SelectedIndex >= 0)
						{
							// The selected row is found by reference equality. It is filled with
							// the highlight, and its check box is painted again on top of the
							// highlight.
							if(Items[i] == SelectedItem)
							{
								e.Graphics.FillRectangle(_sbHighlight,ptOrigin.X,(int)fItemTop - 1,Width,_nItemHeight + 1);
								e.Graphics.DrawString(Items[i].ToString(),_TextFont,_sbWindowBrush,rectText);
								if(DropDownStyle == ComboBoxStyle.MultiSelect)
								{
									int nHeightImage = (int)fItemTop + (2 * _nScaleHeight);
									ptImageLoc = new Point(3,nHeightImage);
									bool bChecked = false;
									if(SelectedItems.Contains(Items[i]))
										bChecked = true;
									PaintCheckBox(e.Graphics,ptImageLoc,bChecked);
								}
							}
							else
							{
								e.Graphics.DrawString(Items[i].ToString(),_TextFont,_sbWindowText,rectText.X,rectText.Y);
							}
						}
						else
						{
							e.Graphics.DrawString(Items[i].ToString(),_TextFont,_sbWindowText,rectText.X,rectText.Y);
						}
						fItemTop += _nItemHeight;
						if(fItemTop < Size.Height)
							_nItemsVisible++;
					}
				}
				else
				{
					// Downward layout: the list box starts under the 21-pixel field row. The check
					// box hit list is rebuilt from this paint.
					e.Graphics.FillRectangle(_sbWindowBrush,ptOrigin.X,21 * _nScaleHeight,Width - _nScaleWidth,Height - 22 * _nScaleHeight);
					e.Graphics.DrawRectangle(_borderPen,ptOrigin.X,21 * _nScaleHeight,Width - _nScaleWidth,Height - 22 * _nScaleHeight);


					fItemLeft = 2 * _nScaleWidth;
					fItemTop = 21 * _nScaleHeight;
					if(!_bShowVert)
						_nVPosition = 0;
					_alChkLocations.Clear();
					_nFirstIndex = _nVPosition;
					_nItemsVisible = 0;
					if(Items.Count > 0)
						_nItemsVisible = 1;
					for(int i = _nVPosition;i < Items.Count;i++)
					{
						if(fItemTop >= Height)
							break;
						Point ptImageLoc;
						if(DropDownStyle == ComboBoxStyle.MultiSelect)
						{
							int nHeightImage = (int)fItemTop + (2 * _nScaleHeight);
							ptImageLoc = new Point(3,nHeightImage);
							bool bChecked = false;
							if(SelectedItems.Contains(Items[i]))
								bChecked = true;
							PaintCheckBox(e.Graphics,ptImageLoc,bChecked);
							fItemLeft = 17 * _nScaleWidth;
						}

						rectText = new RectangleF(fItemLeft,fItemTop,Width,_nItemHeight);
						if(SelectedIndex >= 0)
						{
							if(Items[i] == SelectedItem)
							{
								e.Graphics.FillRectangle(_sbHighlight,ptOrigin.X,(int)fItemTop - 1,Width,_nItemHeight + 1);
								e.Graphics.DrawString(Items[i].ToString(),_TextFont,_sbWindowBrush,rectText.X,rectText.Y);
								if(DropDownStyle == ComboBoxStyle.MultiSelect)
								{
									int nHeightImage = (int)fItemTop + (2 * _nScaleHeight);
									ptImageLoc = new Point(3,nHeightImage);
									bool bChecked = false;
									if(SelectedItems.Contains(Items[i]))
										bChecked = true;
									PaintCheckBox(e.Graphics,ptImageLoc,bChecked);
								}
							}
							else
							{
								e.Graphics.DrawString(Items[i].ToString(),_TextFont,_sbWindowText,rectText.X,rectText.Y);
							}
						}
						else
						{
							e.Graphics.DrawString(Items[i].ToString(),_TextFont,_sbWindowText,rectText.X,rectText.Y);
						}
						fItemTop += _nItemHeight;
						if(fItemTop < Size.Height)
							_nItemsVisible++;
					}
				}
			}
			
			// The button is painted again last so nothing drawn above covers it. It sits at the
			// top when closed or opening down, and at the bottom when opening up.
			if(!Expanded || !_bExpandUp)
				rectText = new RectangleF(Width - 12 * _nScaleWidth,4.5f * _nScaleHeight,12 * _nScaleWidth,11 * _nScaleHeight);
			else
				rectText = new RectangleF(Width - 12 * _nScaleWidth,Height - 15.5f * _nScaleHeight,12 * _nScaleWidth,11 * _nScaleHeight);
			if(!Expanded)
			{
				int nPaintWidth = 13 * _nScaleWidth;
				int nPaintHeight = Height - 4 * _nScaleHeight;
				int nX = (Width - 1 - 14) * _nScaleWidth;
				int nY = 1;
				e.Graphics.FillRectangle(_sbWindowBrush,nX,nY,nPaintWidth,nPaintHeight);
				e.Graphics.DrawString("6",_MarlettFont,_sbWindowText,rectText);
				_rectDropDown = new Rectangle((int)rectText.X,(int)rectText.Y,(int)rectText.Width,(int)rectText.Height);
			}
			else
			{
				if(!_bExpandUp)
				{
					e.Graphics.FillRectangle(_sbBlack,Width - 14 * _nScaleWidth,0,Width,21 * _nScaleHeight);
					e.Graphics.DrawString("6",_MarlettFont,_sbWindowBrush,rectText);
				}
				else
				{
					e.Graphics.FillRectangle(_sbBlack,Width - 14 * _nScaleWidth,Height - 11 * _nScaleWidth,Width,21 * _nScaleHeight);
					e.Graphics.DrawString("6",_MarlettFont,_sbWindowBrush,rectText);
				}
				_rectDropDown = new Rectangle((int)rectText.X,(int)rectText.Y,(int)rectText.Width,(int)rectText.Height);
			}
			// The scroll bar is shown only while open with more items than fit, and removed once
			// closed.
			if(_bShowVert && Expanded)
				_VScrollBar.Show();
			else if(!Expanded && _VScrollBar.Visible)
				HideScrollBar();
		}
		
		/// <summary>
		/// Draws a 10-by-10 scaled box and records a full-width row rectangle starting at the box,
		/// which enables tap toggling. A checked box gets the "a" glyph in the Marlett font.
		/// </summary>
		void PaintCheckBox(Graphics g,Point ptLocation,bool bChecked)
		{
			g.FillRectangle(_sbWindowBrush,ptLocation.X,ptLocation.Y,10 * _nScaleWidth,10 * _nScaleHeight);
			g.DrawRectangle(_borderPen,ptLocation.X,ptLocation.Y,10 * _nScaleWidth,10 * _nScaleHeight);
			Rectangle r = new Rectangle(ptLocation.X,ptLocation.Y,this.Width,_nItemHeight);
			_alChkLocations.Add(r);
			if(bChecked)
			{
				g.DrawString("a",_MarlettFont,_sbWindowText,ptLocation.X,ptLocation.Y + (2  * _nScaleHeight));
			}
		}
		
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus (e);

			if(_cbStyle == ComboBoxStyle.DropDown)
				SelectAll();
		}
		
		/// <summary>
		/// Ignored while the control is being reparented. Otherwise it closes the list unless a
		/// drop-down edit or an opening is in progress, always closes in multi-select style,
		/// commits no edit, and clears the selection.
		/// </summary>
		protected override void OnLostFocus(EventArgs e)
		{
			if(_bSetExpand)
			{
				if(!_bMaintainExpand && (DropDownStyle != ComboBoxStyle.DropDown || !_bEditing))
					Expanded = false;
				if(_cbStyle == ComboBoxStyle.MultiSelect)
					Expanded = false;
				_bPaintBlue = false;
				base.OnLostFocus (e);

				HideScrollBar();
				if(!_bEditing)
					HideEditBox();
				SelectionStart = 0;
				SelectionLength = 0;
				Invalidate();
			}
		}

		/// <summary>
		/// Clicks while editing belong to the edit box and are not passed on.
		/// </summary>
		protected override void OnClick (EventArgs e)
		{
			if(!_bEditing)
			{
				Focus();
				base.OnClick (e);
				Invalidate();
			}
		}

		private void _VScrollBar_ValueChanged(object sender, EventArgs e)
		{
			_nVPosition = _VScrollBar.Value;
			Invalidate();
		}


		#region Properties
		bool _bAutoSize;
		/// <summary>
		/// When true, opening widens the control to fit the widest item, limited to the top-level
		/// form's width.
		/// </summary>
		public bool AutoExpandToLargestItemWhenExpanded
		{
			get{return _bAutoSize;}
			set{_bAutoSize = value;}
		}
		int _nExpandItemCount;
		/// <summary>
		/// Most rows shown before the scroll bar appears. Fewer items shrink the list to fit them.
		/// </summary>
		public int ExpandItemCount
		{
			get{return _nExpandItemCount;}
			set{_nExpandItemCount=value;}
		}
		
		int NumberItemsVisible
		{
			get{return _nItemsVisible;}
		}
	
		int FirstVisibleItemIndex
		{
			get{return _nFirstIndex;}
		}
		/// <summary>
		/// Created on first use, bound to this control.
		/// </summary>
		public ComboBoxObjectCollection SelectedItems
		{
			get
			{
				if(_SelItems == null)
				{
					_SelItems = new ComboBoxObjectCollection(this);
				}
				return _SelItems;
			}
		}
		
		bool PaintOnlyCaret
		{
			get{return _bPaintOnlyCaret;}
			set{_bPaintOnlyCaret = value;}
		}

		string PasteData
		{
			get { return _sPasteData; }
			set { _sPasteData = value; }
		}

		bool CaretLast
		{
			get{return _bCaretLast;}
			set{_bCaretLast=value;}
		}

		/// <summary>
		/// Negative values are clamped to 0. No upper bound is applied here.
		/// </summary>
		private int CaretIndex
		{
			get{return this._nCaretIndex; }
			set{ _nCaretIndex = value; 
				if(_nCaretIndex < 0)
					_nCaretIndex = 0;
			}
		}

		/// <summary>
		/// A value past the end moves to the end with zero length. Otherwise the length shrinks to
		/// fit. For example, with a text length of 5 and a length of 4, setting 3 gives a length of
		/// 2.
		/// </summary>
		public int SelectionStart
		{
			get{return this._nSelectionStart;}
			set
			{
				if(value > Text.Length)
				{
					_nSelectionStart = Text.Length;
					_nSelectionLength = 0;
					return;
				}
				if((Text.Length - value) < _nSelectionLength)
				{
					_nSelectionLength = Text.Length - value;
				}
				_nSelectionStart = value;
			}
		}
		
		public int SelectionLength
		{
			get{return _nSelectionLength;}
			set
			{
				// Negative lengths are rejected, and start + length is kept within the text. While
				// an item is selected, the selection is also kept within that item's text.
				if(value < 0)
					throw new System.ArgumentException("The value was less than zero.","value");
				if(value > Text.Length - _nSelectionStart)
					_nSelectionLength = Text.Length - _nSelectionStart;
				else
					_nSelectionLength = value;
				if(SelectedItem != null)
				{
					if((SelectionStart + _nSelectionLength) >= SelectedItem.ToString().Length)
						_nSelectionLength = SelectedItem.ToString().Length - SelectionStart;
				}
			}
		}
		
		public new string Text
		{
			get
			{
				// While an item is selected, Text reports that item's text rather than the base
				// text. Setting Text clears the selected index and keeps the selection within
				// the new text.
				if(SelectedItem != null)
					return SelectedItem.ToString();
				return base.Text;
			}
			set
			{
				base.Text = value;
				this._nSelectedIndex = -1;
				SelectionStart = _nSelectionStart;
				Invalidate();
			}
		}
		
		bool CaretVisible
		{
			get{return this._bCaretVisible;}
			set{_bCaretVisible = value;}
		}
		
		/// <summary>
		/// Created on first use and hooked so that emptying the list resets the selection to none.
		/// </summary>
		public ComboBoxObjectCollection Items
		{
			get
			{
				if(_Items == null)
				{
					_Items = new ComboBoxObjectCollection(this);
					_Items.CountZero += new EventHandler(_Items_CountZero);
				}
				return _Items;
			}
		}
		
		private ComboBoxStyle DropDownStyle
		{
			get{return this._cbStyle; }
			set{ _cbStyle = value; }
		}
		
		/// <summary>
		/// The height is always forced to 21 pixels, unscaled, whatever height is passed in.
		/// </summary>
		public new Size Size
		{
			get
			{
				return base.Size;
			}
			set
			{
				value.Height = 21;
				base.Size = value;
			}
		}

		/// <summary>
		/// Records the new position as the place to return to unless the control is moving itself,
		/// then forces the height to one scaled row.
		/// </summary>
		public new Rectangle Bounds
		{
			get
			{
				return base.Bounds;
			}
			set
			{
				if(_bModifyOrigLocation)
				{
					_ptOrigLocation = new Point(value.X,value.Y);
				}
				base.Bounds = value;
				Height = 21 * _nScaleHeight;
			}
		}
		
		public new Point Location
		{
			get
			{
				return base.Location;
			}
			set
			{
				if(_bModifyOrigLocation)
				{
					_ptOrigLocation = value;
				}
				base.Location = value;
			}

		}
		
		/// <summary>
		/// Raises SelectedIndexChanged only for a change to a real index. Setting -1 clears Text,
		/// and the list then scrolls to show the new index.
		/// </summary>
		public int SelectedIndex
		{
			get{ return this._nSelectedIndex; }
			set
			{
				int nOrigSelectedIndex = _nSelectedIndex;
				if(this._nSelectedIndex < -1)
					_nSelectedIndex = -1;
				this._nSelectedIndex = value;
				if(nOrigSelectedIndex != _nSelectedIndex)
				{
					if(_nSelectedIndex != -1)
						OnSelectedIndexChanged(new EventArgs());
				}
				if(_nSelectedIndex == -1)
					Text = "";
				SetVPosition(SelectedIndex);
				Invalidate();
			}
		}
		
		/// <summary>
		/// Null clears the selection and always raises the event. An item not in the list leaves
		/// the selection unchanged. A listed item raises the event only when its index differs.
		/// </summary>
		public object SelectedItem
		{
			get
			{
				if(_nSelectedIndex >= 0 && _nSelectedIndex < _Items.Count)
				{
					return _Items[_nSelectedIndex];
				}
				return null;
			}
			set
			{
				if(value == null)
				{
					_nSelectedIndex = -1;
					OnSelectedIndexChanged(new EventArgs());
					return;
				}

				if(_Items.Contains(value))
				{
					
					int n = this.Items.IndexOf(value);
					if(n != _nSelectedIndex)
					{
						_nSelectedIndex = n;
						OnSelectedIndexChanged(new EventArgs());
					}
				}
				SetVPosition(SelectedIndex);
			}
		}
		
		/// <summary>
		/// Closing restores the remembered location without overwriting it, resets the size,
		/// reapplies the scale to the height, moves the control back to its original owner, and
		/// refocuses when the owner changed. Opening is laid out by SetExpandDirection.
		/// </summary>
		public bool Expanded
		{
			get{ return this._bExpanded; }
			set
			{
				_bExpanded = value;
				if(!value)
				{
					_bModifyOrigLocation = false;
					this.Location = _ptOrigLocation;
					_bModifyOrigLocation = true;
					this.Size = _sOrigSize;

					ScaleControl(_sfFactor,BoundsSpecified.Height);
					
					bool bOwnerChanged = false;
					if(Parent.Controls.Contains(this) && Parent != _origOwner)
					{
						Parent.Controls.Remove(this);
						Parent = _origOwner;
						bOwnerChanged = true;
					}
					if(!Parent.Controls.Contains(this))
					{
						Parent.Controls.Add(this);
					}
					if(!Focused)
					{
						if(bOwnerChanged)
							Focus();
					}
					_bPaintBlue = true;
				}
				else
				{
					SetExpandDirection();
					_bPaintBlue = false;
				}
			}
		}
		
		/// <summary>
		/// Hides the editor without copying its text back.
		/// </summary>
		internal void CancelEdit()
		{
			if(_editBox.Visible)
			{
				_editBox.Hide();
			}
		}
		
		/// <summary>
		/// Commits the editor's text into Text before hiding it, and always ends editing.
		/// </summary>
		internal void HideEditBox()
		{
			if(_editBox.Visible)
			{
				Text = _editBox.Text;
				_editBox.Hide();
			}
			_bEditing = false;
		}
		
		/// <summary>
		/// Only in drop-down style: commits any open edit, then covers the field left of the button
		/// with the editor, loads Text into it, selects all and focuses it.
		/// </summary>
		internal void DisplayEditBox()
		{
			if(this.DropDownStyle != ComboBoxStyle.DropDown)
				return;
			HideEditBox();
			_bEditing = true;
			_editBox.Location = new Point(0,0);
			_editBox.Width = Width - 14 * _nScaleWidth;
			_editBox.Height = Height - 2 * _nScaleHeight;
			_editBox.Text = Text;
			_editBox.Show();
			_editBox.SelectAll();
			_editBox.Focus();
		}
		#endregion
		#region Methods
		/// <summary>
		/// X copies the selection into PasteData and removes it. C only copies. V replaces any
		/// selection with PasteData and puts the caret after it. For example, cutting "ell" from
		/// "hello" leaves "ho" with the caret at 1.
		/// </summary>
		private void CutCopyPaste(Keys Key)
		{
			if(Key == Keys.X)
			{
				if(SelectionLength == 0)
					return;

				PasteData = Text.Substring(SelectionStart,SelectionLength);

				string sOldText = Text;
				SelectedItem = null;
				Text = sOldText.Remove(SelectionStart,SelectionLength);
				SelectionLength = 0;
				SetCaretIndex(SelectionStart);

			}
			else if(Key == Keys.C)
			{
				if(SelectionLength == 0)
					return;
				PasteData = Text.Substring(SelectionStart,SelectionLength);
			}
			else if(Key == Keys.V)
			{
				string sOldText = Text;
				SelectedItem = null;
				if(SelectionLength != 0)
					sOldText = sOldText.Remove(SelectionStart,SelectionLength);
				sOldText = sOldText.Insert(CaretIndex,PasteData);
				Text = sOldText;
				SelectionStart = CaretIndex + PasteData.Length;
				SetCaretIndex(SelectionStart);
				SelectionLength = 0;
				
			}
			Invalidate();
		}
		/// <summary>
		/// Counts the characters of the selected item whose growing prefix is narrower than pt.X,
		/// giving 0 for a point at or left of the edge. It needs a valid SelectedIndex.
		/// </summary>
		private void GetPointIndex(Point pt,out int Index)
		{
			Index = 0;

			if(pt.X <= 0)
				return;

			string sOrigText = Items[SelectedIndex].ToString();
			string sPaintText = sOrigText.Substring(0,1);
			sOrigText = sOrigText.Remove(0,1);
			
			SizeF sfStringLength = _graphics.MeasureString(sPaintText,_TextFont);

			while(sfStringLength.Width < pt.X)
			{
				Index = ++Index;
				if(sOrigText.Length == 0)
					return;
				sPaintText += sOrigText.Substring(0,1);
				sOrigText = sOrigText.Remove(0,1);
				sfStringLength = _graphics.MeasureString(sPaintText,_TextFont);
				
			}
		}

		/// <summary>
		/// Walks the text one character at a time until nIndex, or the end of the text, and
		/// measures that prefix. The caret X becomes its width plus 2 scaled pixels, kept left of
		/// the button. For nIndex 2 on "abcd" it measures "ab". Empty text puts the caret at 0.
		/// </summary>
		private void SetCaretIndex(int nIndex)
		{
			if(Text == "")
			{
				CaretIndex = 0;
				this._ptCaretLoc.X = 2;
				return;
			}

			CaretIndex = 0;
			string sOrigText = this.Text;
			string sPaintText = sOrigText.Substring(0,1);
			sOrigText = sOrigText.Remove(0,1);
			
			SizeF sfStringLength = _graphics.MeasureString(sPaintText,_TextFont);

			while(this.CaretIndex < nIndex)
			{
				CaretIndex = ++CaretIndex;
				if(CaretIndex == nIndex || sOrigText.Length == 0)
					break;
				sPaintText += sOrigText.Substring(0,1);
				sOrigText = sOrigText.Remove(0,1);
				sfStringLength = _graphics.MeasureString(sPaintText,_TextFont);
			}
			if(CaretIndex > 0)
				this._ptCaretLoc.X = (int)sfStringLength.Width + (2 * _nScaleWidth);
			else
				_ptCaretLoc.X = 2 * _nScaleWidth;
			if(_ptCaretLoc.X > Width - 15 * _nScaleWidth)
				_ptCaretLoc.X = Width - 15 * _nScaleWidth;
		}

		/// <summary>
		/// Maps a click X to the nearest character boundary. Prefixes grow until their width
		/// reaches X, then X is compared with the midpoint of the last character. If a first
		/// character is 8 pixels wide, X 3 gives index 0 and X 6 gives index 1. A point past the
		/// text gives Text.Length.
		/// </summary>
		private void SetCaretPos(Point ptLocation)
		{
			CaretIndex = 0;
			if(ptLocation.X <= 0)
			{
				CaretIndex = 0;
				return;
			}
			if(Text != "")
			{
				SizeF sfStringLength = _graphics.MeasureString(Text,_TextFont);
				if(ptLocation.X > (int)sfStringLength.Width)
				{
					_ptCaretLoc.X = (int)sfStringLength.Width + (2 * _nScaleWidth);
					CaretIndex = Text.Length;
					return;
				}
				string sOrigText = Text;
				string sPaintText = sOrigText.Substring(0,1);
				sOrigText = sOrigText.Remove(0,1);
				sfStringLength = _graphics.MeasureString(sPaintText,_TextFont);
				float fOriginalStrWidth = 0;

				while(sfStringLength.Width < ptLocation.X)
				{
					CaretIndex = ++CaretIndex;
					if(sOrigText.Length == 0)
						break;
					sPaintText += sOrigText.Substring(0,1);
					sOrigText = sOrigText.Remove(0,1);
					fOriginalStrWidth = sfStringLength.Width;
					sfStringLength = _graphics.MeasureString(sPaintText,_TextFont);
				}

				float fDiff = sfStringLength.Width - fOriginalStrWidth;
				float fHalf = fDiff / 2;
				fHalf += fOriginalStrWidth;
				
				if(ptLocation.X < fHalf)
					sfStringLength.Width = fOriginalStrWidth;
				if(ptLocation.X <= sfStringLength.Width &&
					ptLocation.X > fHalf)
					CaretIndex = ++CaretIndex;

				if(CaretIndex == 0 && ptLocation.X > fHalf)
					CaretIndex = 1;

				if(CaretIndex > 0)
					this._ptCaretLoc.X = (int)sfStringLength.Width + (2 * _nScaleWidth);
				else
					_ptCaretLoc.X = 2 * _nScaleWidth;
			}
		}

		/// <summary>
		/// List styles draw the whole field text, filled with the highlight when focused and
		/// highlighted. Drop-down style draws plain text when unfocused. When open, it highlights
		/// the whole item. Otherwise it splits the text into left, selected and right parts and
		/// draws each at measured offsets.
		/// </summary>
		private void PaintSelection(string sText,Graphics g)
		{
			if(_cbStyle == ComboBoxStyle.DropDownList || _cbStyle == ComboBoxStyle.MultiSelect)
			{
				RectangleF rect;
				StringFormat sf = new StringFormat();
				sf.LineAlignment = StringAlignment.Center;
				SolidBrush sb;
				if(Focused && _bPaintBlue)
				{
					sb = _sbHighLigthText;
					rect = new RectangleF(2,2,Width - 15 * _nScaleWidth,Height - 7);
					g.FillRectangle(_sbHighlight,new Rectangle((int)rect.X,(int)rect.Y,(int)rect.Width,(int)rect.Height));
				}
				else
				{
					sb = _sbWindowText;
					if(!_bExpandUp)
						rect = new RectangleF(3,2,Width - 15 * _nScaleWidth,21 * _nScaleHeight);
					else
						rect = new RectangleF(3,Height-21 * _nScaleHeight,Width - 15 * _nScaleWidth,21 * _nScaleHeight);
				}
				g.DrawString(sText,_TextFont,sb,rect,sf);
				
			}
			else if(_cbStyle == ComboBoxStyle.DropDown)
			{
				// The shared brushes are recoloured below for an open list with no item, so the
				// highlight colours are reset on each pass.
				_sbHighlight.Color = System.Drawing.SystemColors.Highlight;
				_sbHighLigthText.Color = System.Drawing.SystemColors.HighlightText;
				RectangleF rect;
				
				if(!Focused)
				{
					rect =new RectangleF(3,2,Width - 18 * _nScaleWidth,21 * _nScaleHeight);
				
					g.DrawString(sText,_TextFont,_sbWindowText,rect);
				}
				else
				{
					
					// An open list always shows the whole selected item highlighted.
					if(Expanded && SelectedItem != null)
					{
						SelectionLength = SelectedItem.ToString().Length;
						SelectionStart = 0;
					}
					
				   string sSelect = sText.Substring(SelectionStart,SelectionLength);
				
					SizeF size = g.MeasureString(sSelect,_TextFont);
					SolidBrush sbHighlight,sbText;

					if(Expanded)
					{
						sbHighlight = _sbHighlight;
						sbText = _sbHighLigthText;
						if(SelectedItem == null)
						{
							sbHighlight.Color = System.Drawing.SystemColors.Window;
							sbText.Color = System.Drawing.SystemColors.WindowText;
						}
						else
						{	
							sbHighlight.Color = System.Drawing.SystemColors.Highlight;
							sbText.Color = System.Drawing.SystemColors.HighlightText;
						}
						SizeF sfActualStringSize;
						sfActualStringSize = g.MeasureString(sText,_TextFont);
						if(!_bExpandUp)
						{
							RectangleF rectAlign;
							if(sfActualStringSize.Width < Width - 17 * _nScaleWidth)
							{
								rectAlign = new RectangleF(3,2,Width - 17 * _nScaleWidth,sfActualStringSize.Height);
							}
							else
							{
								// Text wider than the field is shifted left so its end stays
								// visible. With a width of 100, text 120 wide and scale 1, it
								// starts at -34.
								int nSubLeft = Width - (int)sfActualStringSize.Width - 17 * _nScaleHeight;

								rectAlign = new RectangleF(nSubLeft + 3,2,sfActualStringSize.Width,sfActualStringSize.Height);
							}
						
							g.FillRectangle(sbHighlight,2,2,(int)size.Width,17 * _nScaleHeight);
							g.DrawString(sText,_TextFont,sbText,rectAlign);
						}
						else
						{
							RectangleF rectAlign;
							if(sfActualStringSize.Width < Width - 17 * _nScaleWidth)
							{
								rectAlign = new RectangleF(3,Height - 23 * _nScaleWidth,Width - 17 * _nScaleWidth,sfActualStringSize.Height);
							}
							else
							{
								int nSubLeft = Width - (int)sfActualStringSize.Width - 17 * _nScaleWidth;

								rectAlign = new RectangleF(nSubLeft + 3,Height - 23 * _nScaleHeight,sfActualStringSize.Width,sfActualStringSize.Height);
							}
							g.FillRectangle(sbHighlight,2,Height - 23 * _nScaleHeight,(int)size.Width,17 * _nScaleHeight);
							g.DrawString(sText,_TextFont,sbText,rectAlign);
						}
						
						return;
						
					}
					string sLeft = "";
					string sRight = "";
					
					if(SelectionStart > 0)
						sLeft = sText.Substring(0,SelectionStart);
					if(SelectionStart + SelectionLength < sText.Length)
						sRight = sText.Substring(SelectionStart + SelectionLength,(sText.Length) - (SelectionStart + SelectionLength));
					
					if(sLeft != "")
					{
						SizeF sfLenTestString = g.MeasureString(sLeft,_TextFont);
						RectangleF rectAlign;
						if(sfLenTestString.Width < Width - 17 * _nScaleWidth)
						{
							rectAlign = new RectangleF(3,2,Width - 17 * _nScaleWidth,sfLenTestString.Height);
						}
						else
						{
							int nSubLeft = Width - (int)sfLenTestString.Width - 17 * _nScaleWidth;

							rectAlign = new RectangleF(nSubLeft + 3,2,sfLenTestString.Width,sfLenTestString.Height);
						}
					
						g.DrawString(sLeft,_TextFont,_sbWindowText,rectAlign);
					

						RectangleF rectHigh = new RectangleF(3 + sfLenTestString.Width,2,size.Width,Height);
						g.FillRectangle(_sbHighlight,3 + (int)sfLenTestString.Width,2,(int)size.Width,Height - 4 * _nScaleHeight);
						g.DrawString(sSelect,_TextFont,_sbHighLigthText,rectHigh);
						
						if(sRight != "")
						{
							float nTotalWidth = ((3 + sfLenTestString.Width + size.Width)) * _nScaleWidth;
							rectHigh = new RectangleF(nTotalWidth,2,Width - (17 - nTotalWidth) * _nScaleWidth,Height);
							g.DrawString(sRight,_TextFont,_sbWindowText,rectHigh);
						}
					}
					else
					{
						if(sLeft == "" && sRight == "")
						{

							RectangleF rectAll = new RectangleF(3,2,Width - 17 * _nScaleWidth,Height);
							g.FillRectangle(_sbHighlight,2,2,(int)size.Width,Height - 4 * _nScaleHeight);
							g.DrawString(sText,_TextFont,_sbHighLigthText,rectAll);
						}
						else if(sLeft == "" && sRight != "")
						{
							RectangleF rectAlign = new RectangleF(3,2,size.Width,Height);
							g.FillRectangle(_sbHighlight,3,2,(int)size.Width,Height - 4 * _nScaleHeight);
							g.DrawString(sSelect,_TextFont,_sbHighLigthText,rectAlign);
							
							float nTotalWidth = ((3 + size.Width)) * _nScaleWidth;
							rectAlign = new RectangleF(nTotalWidth,2,Width - (17 - nTotalWidth) * _nScaleWidth,Height);
							g.DrawString(sRight,_TextFont,_sbWindowText,rectAlign);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Selects the whole text and puts the caret after it.
		/// </summary>
		public void SelectAll()
		{
			SelectionStart = 0;
			SelectionLength = this.Text.Length;

			SetCaretIndex(SelectionStart + SelectionLength);
		}
		
		/// <summary>
		/// The second argument is an end index. For example, Select(3,5) selects two characters and
		/// puts the caret at 5.
		/// </summary>
		public void Select(int Start,int End)
		{
			SelectionStart = Start;
			SelectionLength = End - Start;

			SetCaretIndex(SelectionStart + SelectionLength);
		}
		
		private void HideScrollBar()
		{
			_VScrollBar.Hide();
			Controls.Remove(_VScrollBar);
		}
		#endregion

		#region "Obsolete Functions"
		/// <summary>
		/// Marks editing in drop-down style, starts the caret blink timer, and optionally places
		/// the caret at the given point.
		/// </summary>
		private void DisplayEditBox(int X,int Y,bool bSetCaret)
		{
			
			if(_cbStyle == ComboBoxStyle.DropDown)
			{
				_bEditing = true;
				if(!_CaretTimer.Enabled)
					_CaretTimer.Enabled = true;
				if(bSetCaret)
					SetCaretPos(new Point(X,Y));
			}

		}
		/// <summary>
		/// Ends editing and stops the caret blink timer.
		/// </summary>
		private void HideEditBox1()
		{
			_bEditing = false;
			_CaretTimer.Enabled = false;
		}
		#endregion

		#region Front End Size, and Position functionality
		
		/// <summary>
		/// This method iss used to determine if the comboBox will expand upwards or 
		/// downwards.  It checks on the owner of the Combobox to see how much free space
		/// it has.  If the space is too small it expands upwards.  If it has enough space or
		/// owner is set to topmost window then it expands downwards.
		/// </summary>
		private void SetExpandDirection()
		{
			// Rows to show: the item count capped by ExpandItemCount, with 2 for an empty list.
			// For example, 3 items of height 15 under a 21-pixel field give a total height of 66.
			int nExpand = this.ExpandItemCount;
			if(_origOwner == null)
				_origOwner = Parent;
			if(_Items == null)
			{
				nExpand = 2;
			}
			else if(_Items.Count <= ExpandItemCount)
			{
				nExpand = this._Items.Count;
				_bShowVert = false;
				if(nExpand == 0)
					nExpand = 2;
			}
			else
				_bShowVert = true;

			int nTotalHeight = _nItemHeight * nExpand + Size.Height;
			
			// The control moves to the top-level form so the list can extend past its owner's
			// bounds. Lost-focus handling is suspended during the move.
			_bSetExpand = false;
			Parent = TopLevelControl;
			if(!Parent.Controls.Contains(this))
			{
				Parent.Controls.Add(this);
			}
			_bSetExpand = true;

			// The field's position is mapped from the owner's coordinates to the top-level form's
			// client coordinates.
			Point ptTopLevPoint = TopLevelControl.PointToClient(_origOwner.PointToScreen(Location));
			Point ptOrigPoint = _origOwner.PointToScreen(Location);
			Point ptContPoint =_origOwner.PointToClient(ptOrigPoint);

			int nOrigHeight = Height;
			Height = nTotalHeight;
			int nParentHeight = Parent.Height;
			
			// Opening upward keeps the field row in place. For example, with Y 250, a total of 141
			// and a field height of 21, the new top is 130 and the bottom stays at 271.
			int nNewTop = ptTopLevPoint.Y - nTotalHeight + nOrigHeight;

			_bExpandUp = (((ptTopLevPoint.Y + Height) > nParentHeight) ? true : false);
			
			if(Expanded)
			{
				if(AutoExpandToLargestItemWhenExpanded)
				{
					int nWidth = 0;
					Graphics g = this.CreateGraphics();
					foreach(object o in Items)
					{
						string st = o.ToString();
						SizeF size = g.MeasureString(st,_TextFont);
						int i = (int)Math.Ceiling(size.Width) + (15 * _nScaleWidth);
						if(i > nWidth)
							nWidth = i;
					}
					// Auto width is limited to the form's width and starts at X 0 when it would be
					// wider. Otherwise it is shifted left so its right edge stays on the form.
					if(nWidth > TopLevelControl.Width)
					{
						nWidth = TopLevelControl.Width;
						ptOrigPoint = new Point(0,ptOrigPoint.Y);
						ptTopLevPoint = new Point(ptOrigPoint.X,ptTopLevPoint.Y);
					}
					else if(nWidth + ptOrigPoint.X > TopLevelControl.Width)
					{
						ptOrigPoint = new Point(TopLevelControl.Width - nWidth,ptOrigPoint.Y);
						ptTopLevPoint = new Point(ptOrigPoint.X,ptTopLevPoint.Y);
						
					}
					if(nWidth > Width)
					{
						Size = new Size(nWidth,Size.Height);
					}
				}
				_bModifyOrigLocation = false;
				if(_bExpandUp)
				{
					this.Location = new Point(ptOrigPoint.X,nNewTop);
				}
				else
					this.Location = ptTopLevPoint;
				_bModifyOrigLocation = true;
				this.Height = nTotalHeight;
				if(_bShowVert)
				{
					BuildVertScrollBar();
				}
			}
			else
			{
				HideScrollBar();
			}
			this.BringToFront();
		}
		
		/// <summary>
		/// This method set the scroll value of the VerticalScorllBar.  It make sure it is only called
		/// if the new value needs to be reset.
		/// </summary>
		/// <param name="nSelectedIndex">Value to set the VerticalScrollBar too</param>
		private void SetVPosition(int nSelectedIndex)
		{
			if(nSelectedIndex != this._nVPosition ||
				nSelectedIndex != _VScrollBar.Value)
			{
				// Scrolls only when the index is before the first painted row or at or beyond the
				// painted row count. That count is compared as an index.
				if(nSelectedIndex < FirstVisibleItemIndex || nSelectedIndex >= NumberItemsVisible)
				{
					_nVPosition = nSelectedIndex;
					_VScrollBar.Value = _nVPosition < 0 ? 0 : _nVPosition;
				}
			}
			if(_nVPosition == -1)
				_nVPosition = 0;
			
		}
		/// <summary>
		/// This method returns the Item that was tapped
		/// </summary>
		/// <param name="X">X coordinate relative to Combobox</param>
		/// <param name="Y">Y coordinate relative to Combobox</param>
		/// <returns>Item tapped or null if item is blank</returns>
		private object GetItemAt(int X,int Y)
		{
			if(this.Items.Count == 0)
				return null;
			if(Expanded)
			{
				// Rows start 23 scaled pixels down when opening down and 2 pixels down when
				// opening up, counting from the first painted index. For example, at scale 1
				// opening down, Y 40 falls in the second row. Edges are inclusive, so a shared
				// edge belongs to the upper row.
				int nTop = 2;
				int nBottom = 2 + _nItemHeight;
				
				if(!_bExpandUp)
				{
					nTop = 23 * _nScaleHeight;
					nBottom = 23 * _nScaleHeight + _nItemHeight;
				}
				else
				{
					// Taps on the bottom field row of an upward list match no item.
					if(Height - 21 * _nScaleHeight < Y)
						return null;

				}
				for(int i = _nVPosition;i < Items.Count;i++)
				{
					if(Y >= nTop && Y <= nBottom)
					{
						return Items[i];
					}
					nTop = nBottom;
					nBottom += _nItemHeight;
				}
			}
			return null;
		}
		
		/// <summary>
		/// This method builds the vertical scroll bar
		/// </summary>
		private void BuildVertScrollBar()
		{
			if(_VScrollBar == null)
			{
				_VScrollBar = new VScrollBar();
				Controls.Add(_VScrollBar);
			}
			else if(!Controls.Contains(_VScrollBar))
				Controls.Add(_VScrollBar);
			
			// Placed along the right edge beside the item rows: above the field row when opening
			// up, below it when opening down.
			_VScrollBar.Size = new Size(14 * _nScaleWidth,Height - 21 * _nScaleHeight);
			if(_bExpandUp)
				_VScrollBar.Location = new Point(Width - 14 * _nScaleWidth,0);
			else
				_VScrollBar.Location = new Point(Width - 14 * _nScaleWidth,21 * _nScaleHeight);
			_VScrollBar.SmallChange = 1;
			_VScrollBar.Minimum = 0;
			// One scroll step per item, with a range from 0 to the last index.
			_VScrollBar.Maximum = _Items.Count - 1;
			_VScrollBar.LargeChange = 8;
			SetVPosition(SelectedIndex);
		}
		#endregion
		
		#region Event Handlinga
		/// <summary>
		/// Return and Tab commit and reopen the editor, and Escape hides it without committing.
		/// Navigation keys go on to this control's OnKeyDown, which changes the selected item.
		/// Every other key goes to the base handler.
		/// </summary>
		private void OnEditKeyDown(object sender,KeyEventArgs e)
		{
			_bKeyHandled = false;
		
			if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				_bKeyHandled = true;
				DisplayEditBox();
			}
			
			if(e.KeyCode == Keys.Escape)
			{
				_bKeyHandled = true;
				CancelEdit();
			}
			e.Handled = true;
			if(e.KeyCode == Keys.Up ||
				e.KeyCode == Keys.Down ||
				e.KeyCode == Keys.Home ||
				e.KeyCode == Keys.End ||
				e.KeyCode == Keys.Prior ||
				e.KeyCode == Keys.Next)
			{
				e.Handled = false;
				OnKeyDown(e);
			}
			else
				base.OnKeyDown(e);
			
		}
		
		private void OnEditKeyPress(object sender,KeyPressEventArgs e)
		{
			e.Handled = _bKeyHandled;
		}

		/// <summary>
		/// Emptying Items clears the selection and, through SelectedIndex, the text.
		/// </summary>
		private void _Items_CountZero(object sender, EventArgs e)
		{
			this.SelectedIndex = -1;
		}

		private void ComboBoxEx_ParentChanged(object sender, EventArgs e)
		{
			// Only the first parent is recorded as the owner to return to, so the later move to
			// the top-level form does not replace it.
			if(_origOwner == null)
				_origOwner = Parent;
		}

		bool _bDisposed;

		private void ComboBoxEx_Disposed(object sender, EventArgs e)
		{
			// Read by the paint timer so it stops touching a disposed control.
			_bDisposed = true;
		}

		public event System.EventHandler SelectedIndexChanged;

		protected virtual void OnSelectedIndexChanged(EventArgs e)
		{
			if(SelectedIndexChanged != null)
				SelectedIndexChanged(this,e);
		}
		#endregion

		/// <summary>
		/// The timer keeps ticking once enabled, and each tick clears the count.
		/// </summary>
		private void OnDoubleClickTimer(object sender,EventArgs e)
		{
			_numClicks = 0;
		}
		
		/// <summary>
		/// Toggles the caret flag and repaints only the caret strip, one scaled pixel wide at the
		/// caret X, in the field row.
		/// </summary>
		private void _CaretTimer_Tick (object sender, EventArgs e)
		{
			CaretVisible = !CaretVisible;
			if(_bEditing)
			{
				PaintOnlyCaret = true;
				if(_ptCaretLoc.X <= 1)
					_ptCaretLoc.X = 2;
				Rectangle r;
				if(!_bExpandUp)
				{
					r = new Rectangle(_ptCaretLoc.X,3 * _nScaleHeight,1 * _nScaleWidth,16 * _nScaleHeight);
				}
				else
				{
					r = new Rectangle(_ptCaretLoc.X,Height - 24 * _nScaleHeight,1 * _nScaleWidth,16 * _nScaleHeight);
				}
				Invalidate(r);
			}
		}

		/// <summary>
		/// Compares the soft input panel state with the last tick. When the panel comes on with the
		/// control inside the visible desktop, it repaints. When the panel toggles while the list
		/// is open, one tick closes the list and a later tick reopens it, laying the list out again
		/// for the new space.
		/// </summary>
		private void _PaintTimer_Tick(object sender, EventArgs e)
		{
			SIPINFO si;

			si = new SIPINFO();

            si.cbSize = Marshal.SizeOf(typeof(SIPINFO));

			SipGetInfo(ref si);
			if(!_bDisposed)
			{
				try
				{
					if(si.fdwFlags == (int)SIPINFOFLAGS.SIPF_ON && _fdwFlags == (int)SIPINFOFLAGS.SIPF_OFF && si.rcVisibleDesktop.Contains(this.Bounds))
					{
						Invalidate();
					}
					if(si.fdwFlags == (int)SIPINFOFLAGS.SIPF_OFF && _fdwFlags == (int)SIPINFOFLAGS.SIPF_ON && Expanded)
					{
						_bDone = false;
					}
					if(si.fdwFlags == (int)SIPINFOFLAGS.SIPF_ON && _fdwFlags == (int)SIPINFOFLAGS.SIPF_OFF && Expanded)
					{
						_bDone = false;
					}
					if(!_bDone)
					{
						if(Expanded)
						{
							Expanded = false;
							_bReExpand = true;
							Invalidate();
						}
						else if(_bReExpand)
						{
							Expanded = true;
							_bReExpand = false;
							Invalidate();
							_bDone = true;
						}
						
					}
				}
				catch(ObjectDisposedException)
				{
				}
			}
			// The state is stored even for a disposed control, so the next tick compares against
			// it.
			_fdwFlags = si.fdwFlags;
		}
		/// <summary>
		/// Starts as on, so a first tick that finds the panel off while the list is open triggers
		/// the close-and-reopen cycle.
		/// </summary>
		int _fdwFlags = (int)SIPINFOFLAGS.SIPF_ON;
		bool _bDone = true;
		bool _bReExpand;
	}
}
