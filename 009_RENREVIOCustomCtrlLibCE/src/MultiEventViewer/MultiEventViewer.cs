/*
 * Paints a grid of event rows as a custom WinForms control and lets the user edit each cell in
 * place. Each row is a strip of cells, and each cell has a header band holding its description
 * above a value band holding its text, a check box or a drop-down. PaintItems lays out every cell
 * on each paint and stores its Location, EditLocation and SpecialLocation rectangles on the
 * sub-item. It also sums the content size into _nHorzScroll and _nVertScroll, from which
 * BuildScroll sizes the scroll bars, so mouse hit tests and EnsureVisible always use the
 * rectangles of the last paint. One shared TextBox and one shared ComboBox act as editors:
 * BeforeItemEdit can veto opening one, AfterItemEdit can veto committing its value, and changing
 * EsiHighlighted or EiSelected commits whatever editor is open.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using RENREVIO.CustomCtrlLibCE.MultiEventViewer.Collections;


namespace RENREVIO.CustomCtrlLibCE.MultiEventViewer
{
	public class MultiEventViewer:System.Windows.Forms.Control
	{

		#region Private Fields

		private SolidBrush _bcBrush;
		private SolidBrush _sbHdr;
		private SolidBrush _sbDivider;
		private SolidBrush _sbSelBrush;
		private SolidBrush _sbSelText;
		private Pen _borderPen;
		private HScrollBar _hScrollBar;
		private VScrollBar _vScrollBar;
		private Font _defaultFont;
		private EventItemCollection _eventItems;
		/// <summary>
		/// Its Color is changed to each cell's TextColor while that cell is painted and then set
		/// back to ControlText.
		/// </summary>
		private SolidBrush _defaultTextBrush;
		/// <summary>
		/// Content width and height in pixels; OnPaint zeroes them and PaintItems adds to them row
		/// by row.
		/// </summary>
		private int _nHorzScroll;
		private int _nVertScroll;
		private bool _bMoveToNextEditable;
		private EventItem _eiSelected;
		/// <summary>
		/// The cell that has keyboard focus; OnMouseDown sometimes writes this field directly so
		/// that the property setter does not commit an editor.
		/// </summary>
		private EventSubItem _esiHighlighted;
		/// <summary>
		/// Counts left presses since the double-click timer last ticked, and each tick sets it back
		/// to 0.
		/// </summary>
		private int _numClicks;
		/// <summary>
		/// True while an editor is open; DisplayEditBox and DisplayComboBox set it, and HideEditBox
		/// and HideComboBox clear it.
		/// </summary>
		private bool _bEditing;
		/// <summary>
		/// Set by OnControlKeyDown and read by OnKeyPress, so the KeyPress that follows a key taken
		/// by the control is also marked handled.
		/// </summary>
		private bool _bKeyHandled;
		private ComboBox _gridCombo;
		private TextBox _gridText;
		/// <summary>
		/// Height of one band (header or value); PaintItems enlarges it to the measured text
		/// height, and ScaleControl multiplies it.
		/// </summary>
		private int _nSpacing = 16;
		private bool _bFullRowSelect = true;
		private bool _bEditable = true;
		private EnterKeyAction _enterKeyAction = EnterKeyAction.Move_Right;
		/// <summary>
		/// Drawn with single glyphs, one in the combo arrow box and one in a checked check box.
		/// </summary>
		private Font _fMarlett = new Font("Marlett", 10f, FontStyle.Regular);
		private System.Windows.Forms.Timer _dblClickTimer = new System.Windows.Forms.Timer();
		/// <summary>
		/// Combo selection at the moment the combo was opened; HideComboBox restores that item when
		/// the edit is cancelled.
		/// </summary>
		private int _nCmbSelIndex = -1;
		/// <summary>
		/// Index of the first row whose bottom is at or below the top edge; PaintItems recomputes
		/// it on each paint.
		/// </summary>
		private int _nVPosition = -1;
		/// <summary>
		/// Scale factors are kept as truncated integers, so a factor of 1.5 acts as 1 for all pixel
		/// sizes.
		/// </summary>
		private int _nScaleWidth = 1;
		private int _nScaleHeight = 1;
		private SizeF _sfFactor = new SizeF(1f, 1f);

		#endregion

		#region Constructor

		/// <summary>
		/// Builds the brushes from system colors and adds the two scroll bars and both editors as
		/// hidden child controls. The editors send KeyDown to OnControlKeyDown and KeyPress to
		/// OnKeyPress, so keys typed in an editor can move between cells.
		/// </summary>
		public MultiEventViewer()
		{
			_sbSelText = new SolidBrush(SystemColors.HighlightText);
			_sbSelBrush = new SolidBrush(SystemColors.Highlight);
			_bcBrush = new SolidBrush(SystemColors.Window);
			_borderPen = new Pen(SystemColors.WindowFrame);
			_sbHdr = new SolidBrush(SystemColors.Control);
			_sbDivider = new SolidBrush(SystemColors.ControlDark);
			_defaultFont = new Font("Arial", 10f, FontStyle.Regular);
			_defaultTextBrush = new SolidBrush(SystemColors.ControlText);

			_eventItems = new EventItemCollection(this);

			_hScrollBar = new HScrollBar();
			_hScrollBar.ValueChanged += new EventHandler(_hScrollBar_ValueChanged);
			this.Controls.Add(_hScrollBar);
			_hScrollBar.Visible = false;

			_vScrollBar = new VScrollBar();
			_vScrollBar.ValueChanged += new EventHandler(_vScrollBar_ValueChanged);
			this.Controls.Add(_vScrollBar);
			_vScrollBar.Visible = false;

			_gridCombo = new ComboBox();
			_gridCombo.Visible = false;
			_gridCombo.KeyDown += new KeyEventHandler(OnControlKeyDown);
			_gridCombo.KeyPress += new KeyPressEventHandler(OnKeyPress);
			_gridCombo.SelectedIndexChanged += new EventHandler(_gridCombo_SelectedIndexChanged);
			this.Controls.Add(_gridCombo);

			_gridText = new TextBox();
			_gridText.AcceptsTab = true;
			_gridText.Visible = false;
			_gridText.KeyDown += new KeyEventHandler(OnControlKeyDown);
			_gridText.KeyPress += new KeyPressEventHandler(OnKeyPress);
			this.Controls.Add(_gridText);

			// The click counter is reset at the system double-click interval, which is what
			// separates a single click from a repeated one.
			_dblClickTimer.Interval = SystemInformation.DoubleClickTime;
			_dblClickTimer.Enabled = false;
			_dblClickTimer.Tick += new EventHandler(OnDoubleClickTimer);
		}

		#endregion

		#region Public Events


		#region Labe Edit Event

		public event AfterLabelEditEventHandler AfterItemEdit;
		public event BeforeLabelEditEventHandler BeforeItemEdit;

		/// <summary>
		/// Raised when an edit is committed or a check box is toggled; a handler that sets Cancel
		/// makes the caller undo or discard the new value.
		/// </summary>
		protected virtual void OnAfterItemEdit(MEventLabelEditEventArgs Edit)
		{
			if (AfterItemEdit!=null)
			{
				AfterItemEdit(this, Edit);			
			}
		}

		/// <summary>
		/// Raised before an editor opens or a check box toggles; setting Cancel stops the action.
		/// </summary>
		protected virtual void OnBeforeItemEdit(MEventLabelEditEventArgs Edit)
		{
			if (BeforeItemEdit != null)
			{
				BeforeItemEdit(this, Edit);			
			}
		}

		#endregion

		#endregion

		
		#region Override Protected Methods

		/// <summary>
		/// The factor is truncated before use, so a factor of 2.0 turns _nSpacing 16 into 32; each
		/// further call multiplies the current value again.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{	
			_nScaleHeight = (int)factor.Height;
			_nScaleWidth  = (int)factor.Width;
			_sfFactor = factor;
			_nSpacing *=_nScaleWidth;
			base.ScaleControl (factor, specified);
		}

		/// <summary>
		/// The content size is zeroed and both bars hidden before PaintItems runs, which measures
		/// everything again and shows the bars through BuildScroll only if the content overflows.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)	
		{
			base.OnPaint(e);
			Rectangle r = new Rectangle(0,0,this.Size.Width-1,this.Size.Height-1);
			
			e.Graphics.FillRectangle(_bcBrush,r);
			
			_nHorzScroll = 0;
			_nVertScroll = 0;
			_hScrollBar.Visible = false;
			_vScrollBar.Visible = false;
			this.PaintItems(e.Graphics);

			// When both bars are shown, this fills the square where they would meet in the lower
			// right corner.
			if (_nHorzScroll > this.Width  && _nVertScroll > this.Height)
			{
				e.Graphics.FillRectangle(_bcBrush,Width-16*_nScaleWidth ,Height-16*_nScaleHeight,16*_nScaleWidth ,16*_nScaleHeight);
				
			}

			e.Graphics.DrawRectangle(_borderPen, r);

		}

		/// <summary>
		/// Handles navigation and check-box toggling for the control itself, and OnControlKeyDown
		/// also forwards keys here from the editors. Nothing happens until a row and a cell are
		/// selected.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown (e);
			
			Focus();

			if (e.Handled) return;


			if (EiSelected == null ||  EsiHighlighted == null ) return;

			// Any open editor is committed before the key acts, so every branch below starts with
			// the editors hidden.
			this.HideEditBox(EsiHighlighted);
			this.HideComboBox(EsiHighlighted);		

			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
			{
				// Enter on an edit cell opens the text editor. On a check box it toggles the value
				// between BeforeItemEdit and AfterItemEdit, and if AfterItemEdit cancels, the
				// value is flipped back.
				if (EsiHighlighted.ItemType == ItemType.EditBox )
				{
					this.DisplayEditBox(EsiHighlighted);							
				}
				else if (EsiHighlighted.ItemType == ItemType.CheckBox && this.Editable && EsiHighlighted.IsEditable)
				{
					MEventLabelEditEventArgs gl = new 					MEventLabelEditEventArgs(EsiHighlighted.Parent.Index,EsiHighlighted.Index, EsiHighlighted.IsChecked);
					OnBeforeItemEdit (gl);
					if (gl.Cancel == false)
					{
						EsiHighlighted.IsChecked=! EsiHighlighted.IsChecked;

						gl = new MEventLabelEditEventArgs(EsiHighlighted.Parent.Index,EsiHighlighted.Index, EsiHighlighted.IsChecked);
						OnAfterItemEdit (gl);
						if (gl.Cancel == true)
						{
							EsiHighlighted.IsChecked=! EsiHighlighted.IsChecked;
						}
						this.Invalidate();
					}
				}

			}
			else if (e.KeyCode == Keys.Space )
			{
				if (EsiHighlighted.ItemType == ItemType.CheckBox && this.Editable && EsiHighlighted.IsEditable)
				{
					MEventLabelEditEventArgs gl = new MEventLabelEditEventArgs(EsiHighlighted.Parent.Index,EsiHighlighted.Index, EsiHighlighted.IsChecked);
					OnBeforeItemEdit (gl);
					if (gl.Cancel == false)
					{
						EsiHighlighted.IsChecked=! EsiHighlighted.IsChecked;

						this.Invalidate();

						gl = new MEventLabelEditEventArgs(EsiHighlighted.Parent.Index,EsiHighlighted.Index, EsiHighlighted.IsChecked);
						OnAfterItemEdit (gl);
						if (gl.Cancel == true)
						{
							EsiHighlighted.IsChecked=! EsiHighlighted.IsChecked;
						}
					}
				}
			}
			else if (e.KeyCode == Keys.Left)
			{
				// Left and Right move within the current row and stop at its first or last cell;
				// they do not wrap.
				if (EsiHighlighted.Index != 0)
				{
					EsiHighlighted = EiSelected.SubItems[EsiHighlighted.Index -1];
					if (EsiHighlighted.Parent != EiSelected)
					{
						EiSelected = EsiHighlighted.Parent;
					}
					this.EnsureVisible(EiSelected.Index,EsiHighlighted.Index);
					this.Invalidate();
				}
			}
			else if (e.KeyCode == Keys.Right)
			{
				if (EsiHighlighted.Index != (EiSelected.SubItems.Count-1))
				{
					EsiHighlighted = EiSelected.SubItems[EsiHighlighted.Index +1];
					if (EsiHighlighted.Parent != EiSelected)
					{
						EiSelected = EsiHighlighted.Parent;
					}
					this.EnsureVisible(EiSelected.Index,EsiHighlighted.Index);

					this.Invalidate();
				}
			}
			else if (e.KeyCode == Keys.Up)
			{
				if (EiSelected.Index != 0)
				{
					// Up keeps the column index. If the row above has fewer cells it falls back to
					// column 0, so from column 4 into a row of 3 cells it lands on column 0.
					int i =  EsiHighlighted.Index;
					EiSelected = EventItems[EiSelected.Index-1];
					EsiHighlighted = (i>= EiSelected.SubItems.Count)? EiSelected.SubItems[0] as EventSubItem:EiSelected.SubItems[i] as EventSubItem;
					if (EsiHighlighted.Parent != EiSelected)
					{
						EiSelected = EsiHighlighted.Parent;
					}
					this.EnsureVisible(EiSelected.Index,EsiHighlighted.Index);

					this.Invalidate();

				}
			}
			else if (e.KeyCode == Keys.Down)
			{
				if (EiSelected.Index < (EventItems.Count-1))
				{
					int i =  EsiHighlighted.Index;
					EiSelected = EventItems[EiSelected.Index+1];
					EsiHighlighted = (i>= EiSelected.SubItems.Count)? EiSelected.SubItems[0] as EventSubItem:EiSelected.SubItems[i] as EventSubItem;
					if (EsiHighlighted.Parent != EiSelected)
					{
						EiSelected = EsiHighlighted.Parent;
					}
					this.EnsureVisible(EiSelected.Index,EsiHighlighted.Index);

					this.Invalidate();

				}
			}
			else if (e.KeyCode == Keys.Escape)
			{
				this.CancelEdit();
			}
			else if (e.KeyCode == Keys.Tab)
			{
				// Tab follows the EnterResult order, and Shift reverses it; the next cell is
				// looked up even when Shift then replaces it.
				EventSubItem temp = this.GetNextCell();
				if (e.Shift)
				{
					temp = this.GetPreviousCell();
				} 
				EsiHighlighted = temp;
				if (EsiHighlighted.Parent != EiSelected)
				{
					EiSelected = EsiHighlighted.Parent;
				}
				this.EnsureVisible(EiSelected.Index,EsiHighlighted.Index);
				this.Invalidate();
			}
			else if (e.KeyCode == Keys.Delete && this.Editable && EsiHighlighted.IsEditable)
			{
				// Delete clears the text directly, without raising BeforeItemEdit or
				// AfterItemEdit.
				EsiHighlighted.Text = "";
				this.Invalidate();
			}
			else if (e.KeyCode == Keys.Home)
			{
				EsiHighlighted = EiSelected.SubItems[0];
				this.EnsureVisible(EiSelected.Index,EsiHighlighted.Index);
				this.Invalidate();
			}
			else if (e.KeyCode == Keys.End)
			{
				EsiHighlighted = EiSelected.SubItems[EiSelected.SubItems.Count-1];
				this.EnsureVisible(EiSelected.Index,EsiHighlighted.Index);
				this.Invalidate();
			}
		}
		/// <summary>
		/// Finds the cell under the mouse from the rectangles stored by the last paint and moves
		/// the highlight there. Assigning EsiHighlighted commits any editor that is open on the old
		/// cell.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);
			
			this.Focus();

			EventSubItem esi = this.GetItemAt(new Point(e.X,e.Y));
			
			if (esi == null) return;

			if (esi != EsiHighlighted)
			{
				if (EsiHighlighted != null)
				{
					EsiHighlighted.Highlighted = false;
				}
				this.EsiHighlighted = esi;
				esi.Highlighted = true;
				this.Invalidate();
			}

			
			if (e.Button ==  MouseButtons.Left)
			{
				// Each left press starts the timer and adds to the click count, and the timer
				// resets the count after the double-click interval.
				_dblClickTimer.Enabled = true;
				_numClicks++;
				// A check box toggles only when the press falls inside its small box
				// (SpecialLocation), not anywhere in the cell.
				if (esi.ItemType ==  ItemType.CheckBox && this.Editable && esi.IsEditable)
				{
					Rectangle onBox = esi.SpecialLocation;
					if (onBox.Contains(e.X,e.Y))
					{
						MEventLabelEditEventArgs gl = new MEventLabelEditEventArgs(esi.Parent.Index,esi.Index, esi.IsChecked);
						OnBeforeItemEdit (gl);
						if (gl.Cancel == false)
						{
							esi.IsChecked=! esi.IsChecked;
							this.Invalidate();

							gl = new MEventLabelEditEventArgs(esi.Parent.Index,esi.Index, esi.IsChecked);
							OnAfterItemEdit (gl);
							if (gl.Cancel)
							{
								esi.IsChecked=! esi.IsChecked;
							}
						}
					}
				}

				
				// An edit cell opens its text box only on a repeated press within the double-click
				// interval inside its value band.
				if (esi.ItemType == ItemType.EditBox)
				{
					Rectangle onBox = esi.EditLocation;
					if (onBox.Contains(e.X,e.Y) && _numClicks > 1)
					{
						this.DisplayEditBox(esi);
					}
				}

				// A combo cell opens on the first press inside its value band, or on any repeated
				// press anywhere in the cell.
				if (_numClicks == 1)
				{		
					if (esi.ItemType == ItemType.ComboBox)
					{
						if (esi.EditLocation.Contains(e.X,e.Y))
						{
							this.DisplayComboBox(esi);							
						}
					}
				}
				if (_numClicks > 1)
				{
					if (esi.ItemType == ItemType.ComboBox)
					{
						this.DisplayComboBox(esi);							
					}
				}

				// Moving to another row clears the highlight first. Any editor of the old row was
				// committed when the highlight moved above, so an editor just opened stays open.
				if (esi.Parent != EiSelected)
				{
					if (EsiHighlighted != null)
					{
						EsiHighlighted.Highlighted = false;
						_esiHighlighted = null;
					}
					if (EiSelected != null)					
					{
						EiSelected.Selected = false;
					}

					
					esi.Parent.Selected = true;					
					_eiSelected = esi.Parent ;
					this.Invalidate();
				}				

				if (esi != this.EsiHighlighted)
				{
					if (EsiHighlighted != null)
					{
						EsiHighlighted.Highlighted = false;
					}

					_esiHighlighted = esi;
					esi.Highlighted = true;
					this.Invalidate();
				}		
			}

			// Focus goes back to the control unless an editor has just opened, so the editor keeps
			// focus.
			if (_bEditing == false) 
			{
				Focus();
			}	
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Uses the selected row, or row 0 when no row is selected.
		/// </summary>
		public void EnsureSubItemVisible (int SubItem)
		{
			this.EnsureVisible(((EiSelected != null)? EiSelected.Index :0),SubItem);
		}

		/// <summary>
		/// Uses the highlighted column, or column 0 when no cell is highlighted.
		/// </summary>
		public void EnsureItemVisible (int Item)
		{
			this.EnsureVisible(Item, ((EsiHighlighted != null)? EsiHighlighted.Index:0));
		}

		/// <summary>
		/// Scrolls so that the given cell can be seen and then selects it. Indices past the end are
		/// clamped to the last row or last cell. Visibility is judged from the rectangles of the
		/// last paint against the client area minus any visible scroll bar.
		/// </summary>
		public void EnsureVisible(int Item, int SubItem)
		{
			
			//Check validity of the arguments
			if (Item >= EventItems.Count)
			{
				Item = EventItems.Count-1;
			}
			
			if (SubItem >= EventItems[Item].SubItems.Count)
			{
				SubItem = EventItems[Item].SubItems.Count -1;
			}
			

			Point pt;
			Rectangle rect;

			// A cell counts as visible when its bottom-right corner is inside the area; a row
			// counts as visible when its bottom-left corner is, and a hidden row also hides its
			// cell.
			bool subItemVisible = EventItems[Item].SubItems[SubItem].Visible;
			
			bool itemVisible = EventItems[Item].Visible;

			//Find Location of the selected subItem
			if (subItemVisible)
			{
				pt = new Point( EventItems[Item].SubItems[SubItem].Location.Right, 
					EventItems[Item].SubItems[SubItem].Location.Bottom);

                Rectangle clientRect = ClientRectangle;
				rect = new Rectangle(clientRect.X,ClientRectangle.Y,(_vScrollBar.Visible?ClientRectangle.Width - _vScrollBar.Width: ClientRectangle.Width), (_hScrollBar.Visible? ClientRectangle.Height - _hScrollBar.Height:ClientRectangle.Height));
				if (!rect.Contains(pt.X,pt.Y))
				{
					subItemVisible = false;
				}
			}
			if ( itemVisible)
			{
				pt = new Point(0, EventItems[Item].Location.Bottom );

				Rectangle clientRect = ClientRectangle;
				rect = new Rectangle(clientRect.X,ClientRectangle.Y,(_vScrollBar.Visible?ClientRectangle.Width - _vScrollBar.Width: ClientRectangle.Width), (_hScrollBar.Visible? ClientRectangle.Height - _hScrollBar.Height:ClientRectangle.Height));
				if (!rect.Contains(pt.X,pt.Y))
				{
					itemVisible = false;
				}

				if (itemVisible == false)
				{
					subItemVisible = false;
				}
			}

			//if the Selected Item were not visible set it
			if ( (itemVisible == false) && _vScrollBar.Visible)
			{
				//Check validity of the arguments
				if (Item >= EventItems.Count)
				{
					Item = EventItems.Count-1;
				}
			
				if (SubItem >= EventItems[Item].SubItems.Count)
				{
					SubItem = EventItems[Item].SubItems.Count -1;
				}
			
				// Vertical scrolling goes through VScrollPos, which puts the target row at the
				// top.
				this.VScrollPos = Item;
			}


			if ( (subItemVisible == false)&& _hScrollBar.Visible && (SubItem >=0))
			{
				// The horizontal offset is 5 plus the widths of the cells before the target; with
				// cell widths 40 and 60 and SubItem 2, this gives 5 + 40 + 60 = 105.
				int pos = 0;

				if (SubItem > 0)
				{
					pos =5;
				}

				for (int i=0; i< SubItem; i++)
				{
					EventSubItem esiTemp = EventItems[Item].SubItems[i];
					pos += esiTemp.Width;
				}

				this._hScrollBar.Value = pos;
			}

			// Selection is set through the properties, so an editor open on another cell is
			// committed here.
			EiSelected = EventItems[Item]; 
			EsiHighlighted= EventItems[Item].SubItems[SubItem];
		}
		
		/// <summary>
		/// Searches linearly and returns the first cell whose row rectangle and cell rectangle both
		/// contain the point, or null when none does; the rectangles are those stored by the last
		/// paint.
		/// </summary>
		public EventSubItem GetItemAt(Point pt)
		{
			EventItem evi;
			
			foreach (EventItem subEventItem in EventItems)
			{
				evi = subEventItem;
			
				if (evi.Location.Contains(pt.X,pt.Y))
				{
					foreach (EventSubItem esi in evi.SubItems)
					{
						if (esi.Location.Contains(pt.X,pt.Y))
						{
							return esi;
						}
					}
				}
			
			}
		
			return null;
		}


		#endregion

		#region Internal Methods

		/// <summary>
		/// Finds the cell that precedes the highlighted one in the EnterResult order, and needs
		/// both EiSelected and EsiHighlighted to be set. The result stays null if EnterResult
		/// matches neither case.
		/// </summary>
		internal EventSubItem GetPreviousCell()
		{
			EventSubItem esi = null;
			int currItem = EiSelected.Index;
			int currSubItem = EsiHighlighted.Index;
			switch (EnterResult)
			{
				// With Move_Down, moving back goes up one row in the same column, using the row's
				// last cell if that row is shorter. From the top row it wraps to the last row one
				// column left; from column 0 it ends at the first cell of row 0.
				case EnterKeyAction.Move_Down:
					currItem--;
					if (currItem >=0 && currItem < EventItems.Count)
					{
						if (currSubItem < EventItems[currItem].SubItems.Count)
						{
							esi = EventItems[currItem].SubItems[currSubItem];
						}
						else
						{
							esi = EventItems[currItem].SubItems[EventItems[currItem].SubItems.Count-1];
						}
					}
					else
					{
						currItem = EventItems.Count-1 ;
						currSubItem--;
						if (currSubItem >=0 && currSubItem < EventItems[currItem].SubItems.Count)
						{
							if (currSubItem < EventItems[currItem].SubItems.Count)
							{
								esi = EventItems[currItem].SubItems[currSubItem];
							}
							else
							{
								esi = EventItems[currItem].SubItems[EventItems[currItem].SubItems.Count-1];
							}
							
						}
						else
						{
							currSubItem =0;
							currItem = 0;
							esi = EventItems[currItem].SubItems[currSubItem];
						}
					}
					break;
				// With Move_Right, moving back steps one cell left and, from the start of a row,
				// goes to the last cell of the row above. From the very first cell it stays on row
				// 0 column 0; with rows of 3 cells, (1,0) goes to (0,2).
				case EnterKeyAction.Move_Right:
					currSubItem --;
					
					if (currSubItem >=0 && currSubItem < EventItems[currItem].SubItems.Count)
					{
						if (currSubItem < EventItems[currItem].SubItems.Count)
						{
							esi = EventItems[currItem].SubItems[currSubItem];
						}
						else
						{
							esi = EventItems[currItem].SubItems[EventItems[currItem].SubItems.Count-1];
						}
					}
					else
					{
						currItem --;
						if (currItem >=0 && currItem < EventItems.Count)
						{
							currSubItem = EventItems[currItem].SubItems.Count -1;
							if (currSubItem < EventItems[currItem].SubItems.Count)
							{
								esi = EventItems[currItem].SubItems[currSubItem];
							}
							else
							{
								esi = EventItems[currItem].SubItems[EventItems[currItem].SubItems.Count-1];
							}
						}
						else
						{
							currItem=0;
							currSubItem = 0;
							esi = EventItems[currItem].SubItems[currSubItem];
						}
					}
					break;
			}
				return esi;
		}

		/// <summary>
		/// Finds the cell that follows the highlighted one in the EnterResult order, and needs both
		/// EiSelected and EsiHighlighted to be set. The result stays null if EnterResult matches
		/// neither case.
		/// </summary>
		internal EventSubItem GetNextCell()
		{
			EventSubItem esi = null;
			int currItem = EiSelected.Index;
			int currSubItem = EsiHighlighted.Index;
			switch (EnterResult)
			{
				// With Move_Down, moving forward goes down one row in the same column, using the
				// row's last cell if that row is shorter. Past the last row it wraps to row 0 in
				// the next column, and past row 0's last column back to (0,0).
				case EnterKeyAction.Move_Down:
					currItem ++;
					if (currItem < EventItems.Count)
					{
						EventItem currentObject = EventItems[currItem];
						if (currSubItem < currentObject.SubItems.Count)
						{
							esi = currentObject.SubItems[currSubItem];
						}
						else
						{
							esi = currentObject.SubItems[currentObject.SubItems.Count-1];
						}
					}
					else
					{
						currItem = 0;
						currSubItem ++;
						if (currSubItem < EventItems[currItem].SubItems.Count)
						{
							esi = EventItems[currItem].SubItems[currSubItem];
						}
						else
						{
							currSubItem = 0;
							esi = EventItems[currItem].SubItems[currSubItem];
						}
					}
					break;
				// With Move_Right, moving forward steps one cell right and, past the end, goes to
				// the first cell of the next row. After the last row it wraps to row 0; with 2
				// rows of 3 cells, (1,2) goes to (0,0).
				case EnterKeyAction.Move_Right:
					currSubItem ++;					
					if (currSubItem < EventItems[currItem].SubItems.Count)
					{
						esi = EventItems[currItem].SubItems[currSubItem];
					}
					else
					{
						currSubItem = 0;
						currItem ++;
						if (currItem < EventItems.Count)
						{
							if (currSubItem < EventItems[currItem].SubItems.Count)
							{
								esi = EventItems[currItem].SubItems[currSubItem];
							}
							else
							{
								esi = EventItems[currItem].SubItems[EventItems[currItem].SubItems.Count-1];
							}
						}
						else
						{
							currItem=0;
							esi = EventItems[currItem].SubItems[currSubItem];
						}
					}
					break;
			}
			return esi;

			
		}

		/// <summary>
		/// Hides both editors without raising AfterItemEdit and without writing back, so typed text
		/// or a new combo choice is dropped; _bEditing keeps its value.
		/// </summary>
		internal void CancelEdit()
		{
			if (_gridText.Visible == true)
			{
				_gridText.Hide();
			}
	
			if (_gridCombo.Visible == true)
			{
				_gridCombo.Hide();
			}
		}

		/// <summary>
		/// Opens the shared combo over a combo cell when editing is allowed for both the control
		/// and the cell. Any open editor is committed first, and BeforeItemEdit, raised with empty
		/// text, can stop the opening.
		/// </summary>
		private void DisplayComboBox(EventSubItem esi)
		{
			if (this.Editable == false)
			{
				return;
			}	

			if (esi.IsEditable == false)
			{
				return;
			}

			if (esi.ItemType!= ItemType.ComboBox)
			{
				return;
			}
			
			this.HideComboBox(EsiHighlighted);
			this.HideEditBox(EsiHighlighted);	

			this._gridCombo.Items.Clear();
			
			

			MEventLabelEditEventArgs gle = new MEventLabelEditEventArgs(esi.Parent.Index,esi.Index, "");
			OnBeforeItemEdit (gle);
			if (gle.Cancel == false)
			{
				this._bEditing = true;
			
				this._gridCombo.Bounds = esi.EditLocation;
				// The combo is made one pixel wider and taller than the value band.
				this._gridCombo.Height = this._gridCombo.Height +1;
				this._gridCombo.Width = this._gridCombo.Width + 1;
					
				
				if (esi.ComboBoxItems != null)
				{
					bool textFound = false;
					// Each choice is added in order, and the one whose string equals the cell text
					// is selected.
					for (int i=0; i < esi.ComboBoxItems.Count; i++)
					{
						_gridCombo.Items.Add(esi.ComboBoxItems[i]);
						if (this._gridCombo.Items[i].ToString() == esi.Text)
						{
							this._gridCombo.SelectedIndex = i;
							textFound = true;
						}
					}

					// If no choice matches, the cell text is put in first position and selected,
					// and then the cell's stored ComboSelIndex is applied, which takes precedence.
					if (textFound == false)
					{
						if (esi.Text != null)
						{
							if (this._gridCombo.Items.Count == 0)
							{
								this._gridCombo.Items.Add(esi.Text);
							}
							else
							{
								this._gridCombo.Items.Insert(0, esi.Text);
							}
							
							this._gridCombo.SelectedIndex = 0;
						}
						this._gridCombo.SelectedIndex = esi.ComboSelIndex;
					}
				}

				// The selection at opening is saved so that a cancelled AfterItemEdit can restore
				// it.
				this._nCmbSelIndex = this._gridCombo.SelectedIndex;

				this._gridCombo.Font = this._defaultFont;
				this._gridCombo.Show();
				this._gridCombo.Focus();
				this._gridCombo.BringToFront () ;			
			}
		}

		/// <summary>
		/// Opens the shared text box over an edit cell when editing is allowed for both the control
		/// and the cell. Any open editor is committed first, and BeforeItemEdit, raised with empty
		/// text, can stop the opening.
		/// </summary>
		private void DisplayEditBox(EventSubItem esi)
		{
			if (this.Editable == false)
			{
				return;
			}	
			if (esi.IsEditable == false)
			{
				return;
			}

			if (esi.ItemType != ItemType.EditBox)
			{
				return;
			}

			this.HideEditBox(EsiHighlighted);
			this.HideComboBox(EsiHighlighted);	
			MEventLabelEditEventArgs gle = new MEventLabelEditEventArgs(esi.Parent.Index,esi.Index, "");
			OnBeforeItemEdit (gle);
			if (gle.Cancel == false)
			{
				this._bEditing = true;

				this._gridText.Bounds = esi.EditLocation;
				this._gridText.Text = esi.Text;
				this._gridText.Font = this._defaultFont;
				this._gridText.Show();
				// The whole text is selected, so typing replaces the old value.
				this._gridText.SelectAll();
				this._gridText.Focus();
			}
		}

		/// <summary>
		/// Commits the text editor if it is open. The value goes to EsiHighlighted as it stands at
		/// call time, which is the old cell when the property setters call this. If AfterItemEdit
		/// sets Cancel, the typed text is discarded. _bEditing is cleared even when no editor was
		/// open.
		/// </summary>
		internal void HideEditBox(EventSubItem esi)
		{
			if (_gridText.Visible)
			{
				string text = this._gridText.Text;
				MEventLabelEditEventArgs gle = new MEventLabelEditEventArgs(this.EsiHighlighted.Parent.Index,this.EsiHighlighted.Index, this._gridText.Text);
				OnAfterItemEdit (gle);
				
				if (gle.Cancel == false)
				{
					EsiHighlighted.Text = this._gridText.Text;
				}
				this._gridText.Hide();
			}

			this._bEditing = false;
		}

		/// <summary>
		/// Commits the combo if it is open, using the selected item's string, or empty text when
		/// nothing is selected. If AfterItemEdit cancels, the item that was selected at opening is
		/// written back. _bEditing is cleared either way.
		/// </summary>
		internal void HideComboBox(EventSubItem esi)
		{
			if ( this._gridCombo.Visible == true)
			{
				string text = "";
				if (this._gridCombo.SelectedItem != null)
				{
					text = this._gridCombo.SelectedItem.ToString();
				}
				MEventLabelEditEventArgs gle = new MEventLabelEditEventArgs(this.EsiHighlighted.Parent.Index,this.EsiHighlighted.Index, text);
				OnAfterItemEdit (gle);
				if (gle.Cancel == false)
				{
					EsiHighlighted.Text = text;
				}
				else if (_nCmbSelIndex >= 0)
				{
					// If the combo opened with no selection, the text is left as it was.
					EsiHighlighted.Text = this._gridCombo.Items[_nCmbSelIndex].ToString();
				}

				this._gridCombo.Hide();
			}
			this._bEditing = false;
		}

		/// <summary>
		/// Sizes and places the scroll bars from the content size found by PaintItems; each bar is
		/// 16 pixels thick and sits along the right or bottom edge.
		/// </summary>
		private void BuildScroll()
		{
			// When both directions overflow, the content size is padded so that the other bar does
			// not cover the last column or row.
			if (this._nHorzScroll > Width  && _nVertScroll > this.Height )
			{
				this._nHorzScroll = this._nHorzScroll +  16;
				this._nVertScroll = this._nVertScroll +  32;
			}
			if (_nHorzScroll > Width)
			{
				_hScrollBar.Maximum = _nHorzScroll;
				_hScrollBar.Minimum = 0;
				_hScrollBar.Width = this.Width;
				_hScrollBar.Height = 16;
				if (_nVertScroll > this.Height)
				{
					_hScrollBar.Width = this.Width -16;
				}
				Point pos = new Point(0,Height -_hScrollBar.Height);
				_hScrollBar.Location = pos;
				// LargeChange is the size of the view, so the thumb's largest Value is the content
				// size minus the view plus one. SmallChange is content over view in integer
				// division, so 960 over 240 gives 4.
				_hScrollBar.LargeChange = this.Width;
				_hScrollBar.SmallChange = this._nHorzScroll / this.Width;
				_hScrollBar.Visible = true;
			}
			
			if (_nVertScroll > Height)
			{
				_vScrollBar.Maximum = _nVertScroll;
				_vScrollBar.Minimum = 0;
				_vScrollBar.Width = 16;
				_vScrollBar.Height = Height;
				if (_nHorzScroll > Width)
				{
					_vScrollBar.Height = Height - 16;
				}
				Point loc = new Point(Width - _vScrollBar.Width, 0);
				_vScrollBar.Location = loc;
				_vScrollBar.LargeChange = this.Height;
				_vScrollBar.SmallChange = this._nVertScroll/Height;
				_vScrollBar.Visible = true;
			}
		}
		/// <summary>
		/// Draws every row and records its geometry. The scroll bar values are negated into
		/// offsets, so scrolling right by 30 draws cells 30 pixels further left.
		/// </summary>
		private void PaintItems(Graphics g)
		{		

			EventItem  evi;
			EventSubItem esi;
			int hScrollPos = _hScrollBar.Value * -1;
			int vScrollPos = _vScrollBar.Value * -1;


			int itemXpos = hScrollPos + 5;
			int itemYpos = vScrollPos +2;

			// currX holds the vertical coordinate and currY the horizontal coordinate of the cell
			// being drawn, as their use in the Rectangle arguments shows.
			int currX = vScrollPos;
			int currY = hScrollPos;
			this._nVPosition =-1;
			for (int itemCnt=0; itemCnt < EventItems.Count; itemCnt++)
			{
				itemXpos = hScrollPos + (5 );

				ArrayList subList = new ArrayList();
				evi = EventItems[itemCnt];
				evi.Visible = false;

				int itemTotal = 0;

				bool selected = false;

				if (EiSelected != null && EiSelected == EventItems[itemCnt])
				{
					selected = true;
				}

				// The first row whose bottom (its top plus two bands) is at or below 0 becomes
				// _nVPosition.
				int itemHeight = itemYpos + _nSpacing *2;

				if (itemHeight >=0 && _nVPosition==-1)
				{
					_nVPosition = itemCnt;				
				}

				// The row rectangle starts at the current origin with zero size; its width and
				// height are set after its cells are drawn.
				evi.Location = new Rectangle(currY,currX,0,0);
				for (int subItemCnt=0; subItemCnt < evi.SubItems.Count; subItemCnt++)
				{
					esi = evi.SubItems[subItemCnt];

					Font f = esi.Font;
					if (f == null) f = _defaultFont;

					string desc = esi.Desc;
					string testStr = esi.Text;
	
					SizeF ssTest = g.MeasureString(testStr,f);
					SizeF ssDesc = g.MeasureString(desc,f);

					// A cell's width is the larger of its text width and its description width,
					// plus 3; combo cells add 15 for the arrow box. A combo with text 30 and
					// description 40 gives max(45,40)+3 = 48, and the row total grows by 48+5.
					int testWidth = (int) System.Math.Ceiling((double)ssTest.Width);
					if (esi.ItemType == ItemType.ComboBox)
					{
						testWidth = testWidth + 15 * _nScaleWidth;
					}
					
					int searchWidth = (int) System.Math.Ceiling((double)ssDesc.Width);

					int maxWidth = searchWidth;

					if (testWidth > searchWidth)
					{
						maxWidth = testWidth;
					}

					maxWidth += 3 * _nScaleWidth;
							
					itemTotal = itemTotal + maxWidth + 5*_nScaleWidth;

					// The band height grows to the text height when that reaches 16 scaled; it is
					// not reduced here, so a larger height carries over to later cells and paints.
					if ((int) ssTest.Height >=16 * _nScaleHeight)
					{
						_nSpacing= (int) ssTest.Height;
					}

					_defaultTextBrush.Color = esi.TextColor;
				
					RectangleF rectFsearch = new RectangleF(itemXpos,itemYpos,maxWidth,_nSpacing);
					Rectangle rectSearch = new Rectangle(currY,currX,maxWidth + 5 * _nScaleWidth,_nSpacing + _nScaleHeight);
					
					// The header band holds the description on the control color.
					g.FillRectangle(_sbHdr,rectSearch);

					g.DrawRectangle(_borderPen,rectSearch);
					
					g.DrawString(desc,f,_defaultTextBrush,rectFsearch);
					
		
					// The value band sits one pixel below the header band.
					rectSearch = new Rectangle(currY,currX+_nSpacing + 1,maxWidth + 5 * _nScaleWidth,_nSpacing + _nScaleHeight);
					rectFsearch = new RectangleF(itemXpos,itemYpos + _nSpacing,maxWidth,_nSpacing);
					// In the selected row, every cell except the highlighted one is filled with
					// the highlight color, so the focused cell shows in window color.
					if (selected && EsiHighlighted != null 
						&& EsiHighlighted != EventItems[itemCnt].SubItems[subItemCnt])
					{

						g.FillRectangle(_sbSelBrush,rectSearch);						
					}
					else
					{
						g.FillRectangle(_bcBrush,rectSearch);
					}

					g.DrawRectangle(_borderPen,rectSearch);


					// The value band is saved as EditLocation, which places the editors and is
					// used for click tests.
					EventItems[itemCnt].SubItems[subItemCnt].EditLocation = rectSearch;

					if (EventItems[itemCnt].SubItems[subItemCnt].ItemType != ItemType.CheckBox)
					{										
						g.DrawString (testStr,f,((selected 
							&& EsiHighlighted != null 
							&& EsiHighlighted != EventItems[itemCnt].SubItems[subItemCnt])? this._sbSelText:this._defaultTextBrush),rectFsearch);					

						if (EventItems[itemCnt].SubItems[subItemCnt].ItemType == ItemType.ComboBox)
						{
							// The arrow box fills the right 15 scaled pixels of a combo's value
							// band and is saved as SpecialLocation.
							int arrowWidth = 15 * _nScaleWidth;

							int currOffSetX = (rectSearch.X+ rectSearch.Width) - arrowWidth;
							int currOffSetY = rectSearch.Y;

							g.FillRectangle(_bcBrush ,currOffSetX,currOffSetY,arrowWidth,rectSearch.Height);
							g.DrawRectangle(_borderPen ,currOffSetX,currOffSetY,arrowWidth,rectSearch.Height);
							EventItems[itemCnt].SubItems[subItemCnt].SpecialLocation = new Rectangle(currOffSetX,currOffSetY,arrowWidth,rectSearch.Height);
							
							int stringX = currOffSetX+ 7 * _nScaleWidth;
							int stringY = rectSearch.Height/2;

							SizeF labelEditSize = 
								g.MeasureString("6",this._fMarlett);

							int labelWidth= (int) (labelEditSize.Width / 2);
							int labelHeight = (int ) (labelEditSize.Height /2);

							stringX = stringX - labelWidth;
							stringY = labelHeight + rectSearch.Y ;

							g.DrawString("6",_fMarlett,this._defaultTextBrush,stringX,stringY - 5);		
						}
						
					}
					else
					{
						// The check box is 11 scaled pixels square and centered in the value band;
						// its square is saved as SpecialLocation for click tests.
						Size onSize = new Size(11 *  _nScaleWidth,11 * _nScaleWidth);

						int offsetX = rectSearch.X + (rectSearch.Width/2 - onSize.Width/2);
						int offsetY = rectSearch.Y + (_nSpacing /2 - onSize.Height/2);

						
						Rectangle onBox = new Rectangle(offsetX ,offsetY,onSize.Width,onSize.Height);

						if (selected)
						{
							g.FillRectangle(_bcBrush,onBox);
						}

						g.DrawRectangle(_borderPen,onBox);


						if (EventItems[itemCnt].SubItems[subItemCnt].IsChecked)
						{


							g.DrawString("a",_fMarlett, 
								this._defaultTextBrush,offsetX,offsetY);

						}
						
						EventItems[itemCnt].SubItems[subItemCnt].SpecialLocation = onBox;
					}

					this._defaultTextBrush.Color = SystemColors.ControlText;

					Hashtable row = new Hashtable();

					// A cell's Location spans both bands but leaves out the 5-pixel gap, and its
					// Visible flag is set only when that rectangle lies wholly inside the client
					// area.
					Rectangle rectTemp = new Rectangle(currY,currX,maxWidth,_nSpacing * 2);
					
					EventItems[itemCnt].SubItems[subItemCnt].Location = rectTemp;

					if (ClientRectangle.Contains(rectTemp))
					{
						EventItems[itemCnt].SubItems[subItemCnt].Visible = true;
					}

					row.Add(subItemCnt,rectTemp);
					subList.Add(row);

					itemXpos = itemXpos  + maxWidth + 5 * _nScaleWidth;
					currY = currY + maxWidth + 5 * _nScaleWidth;

				}

				// In the selected row, the highlight strip runs from just past the last cell to
				// the right edge.
				if (selected)
				{
					Rectangle rectSelBox = new Rectangle(itemXpos - 4 * _nScaleWidth,itemYpos + _nSpacing,(this.Width -itemXpos),_nSpacing + _nScaleWidth);
					g.FillRectangle(_sbSelBrush, rectSelBox);
				}
				// Each row adds two bands and a 5-pixel divider to the height of the content.
				this._nVertScroll += (_nSpacing * 2) + 5 * _nScaleHeight;

				if (itemTotal > _nHorzScroll)
				{
					_nHorzScroll = itemTotal;
				}
				
				// A blank header band fills the space to the right of the last cell.
				if (currY < Width)
				{
					Rectangle rectSearch = new Rectangle(currY,currX,Width-currY-1,_nSpacing + 1);
					g.FillRectangle(_sbHdr,rectSearch);
					g.DrawRectangle(_borderPen,rectSearch);
				}

				itemYpos = itemYpos + (_nSpacing*2);
				currX = currX + (_nSpacing * 2);					
				
				// A row counts as visible when its bottom-left point lies inside the client area.
				evi.Location = new Rectangle(evi.Location.X,evi.Location.Y,itemTotal,_nSpacing*2);
				if (ClientRectangle.Contains(0,evi.Location.Bottom))
				{
					evi.Visible = true;
				}


				currY = hScrollPos;
				itemXpos = hScrollPos + (5 * _nScaleWidth);

				// A divider strip 5 scaled pixels high separates each row from the next.
				g.FillRectangle(_sbDivider,1,currX,Width-_nScaleWidth,(5 *_nScaleHeight));

				itemYpos = itemYpos + 5 * _nScaleWidth;
				currX    = currX + 5 * _nScaleHeight;

			}

			if (_nHorzScroll > Width || _nVertScroll > Height)
			{
				BuildScroll();
			}
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Maps a row index to a vertical scroll offset, assuming every row is two bands plus 5
		/// high; with _nSpacing 16, row 3 gives (32+5)*3 = 111.
		/// </summary>
		private int VScrollPos
		{
			get
			{
				return _nVPosition;
			}

			set
			{
				if (_nVPosition != value)
				{
					_nVPosition = value;
					_vScrollBar.Value = ((_nSpacing * 2) + 5)*value;
					Invalidate();
				}
			}
		}

		#endregion


		#region Public Properties

      	public EventSubItem EsiHighlighted
		{
			get
			{
				return _esiHighlighted;
			}
			// Moving to another cell first commits any editor that is open, against the cell being
			// left; setting the same cell does nothing beyond the assignment.
			set
			{
				if (value != _esiHighlighted)
				{
					this.HideComboBox(_esiHighlighted);
					this.HideEditBox(_esiHighlighted);	
				}
				_esiHighlighted = value;
			}
		}

		public EventItem EiSelected
		{
			get
			{
				return _eiSelected;
			}
			// Changing the row commits any open editor against the highlighted cell before the new
			// row is stored.
			set
			{
				if (value != _eiSelected)
				{
					this.HideComboBox(_esiHighlighted);
					this.HideEditBox(_esiHighlighted);	
				}
				_eiSelected = value;
			}
		}

		/// <summary>
		/// Chooses the order in which Tab, Enter and Shift move through cells in GetNextCell and
		/// GetPreviousCell.
		/// </summary>
		public EnterKeyAction EnterResult
		{
			get
			{
				return this._enterKeyAction;
			}
			set
			{
				this._enterKeyAction = value;
			}
		}

		/// <summary>
		/// Master switch checked before any toggle, delete or editor opening, together with each
		/// cell's IsEditable.
		/// </summary>
		public bool Editable
		{
			get
			{
				return this._bEditable;
			}
			set
			{
				this._bEditable = value;
			}
		}

		public bool MoveToNextEditable
		{
			get
			{
				return _bMoveToNextEditable;
			}
			set
			{
				_bMoveToNextEditable = value;
			}
		}

		public EventItemCollection EventItems
		{
			get
			{
				return _eventItems;
			}
		}

		public bool FullRowSelect
		{
			get
			{
				return _bFullRowSelect;
			}
			set
			{
				_bFullRowSelect = value;
			}
		}

		#endregion

		#region Key Events

		/// <summary>
		/// Applies the decision made by OnControlKeyDown for the same keystroke.
		/// </summary>
		private void OnKeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = _bKeyHandled;
		}

		/// <summary>
		/// Handles keys typed in either editor. Enter or Tab moves to the next cell (Shift moves to
		/// the previous one). Setting EsiHighlighted commits the current editor, and the next
		/// cell's editor opens at once so entry continues from cell to cell.
		/// </summary>
		private void OnControlKeyDown(object sender, KeyEventArgs e)
		{
			_bKeyHandled = false;
			if (e.KeyCode == Keys.Return ||  e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				_bKeyHandled = true;
				EventSubItem esi = this.GetNextCell();
				if (e.Shift)
				{
					esi = this.GetPreviousCell();
				} 
				
				this.EsiHighlighted = esi;
				if (esi.Parent != EiSelected)
				{
					EiSelected = esi.Parent;
				}
				this.EnsureVisible(EiSelected.Index,esi.Index);
				this.Invalidate();
				if (esi.ItemType == ItemType.EditBox)
				{
					this.DisplayEditBox(esi);
				}
				else if (esi.ItemType == ItemType.ComboBox)
				{
					this.DisplayComboBox(esi);
				}
			}
			// Escape closes the editor without committing.
			if (e.KeyCode == Keys.Escape)
			{
				_bKeyHandled = true;
				this.CancelEdit();
			}
			
			// Only the keys taken above are kept from the editor; others, such as Left, Right
			// and Delete, still edit its text.
			e.Handled = _bKeyHandled;
			// Navigation keys are passed on to the control's own OnKeyDown with Handled cleared,
			// which commits the editor and moves the highlight. Other keys raise the control's
			// KeyDown event.
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down ||
				e.KeyCode == Keys.Home || e.KeyCode == Keys.End ||
				e.KeyCode == Keys.Prior|| e.KeyCode == Keys.Next)
			{
				e.Handled = false;
				this.OnKeyDown(e);
			}
			else
			{
				base.OnKeyDown(e);
			}
		}

		#endregion

		#region On???? Events

		/// <summary>
		/// The timer is not stopped here, so it keeps resetting the count at every interval.
		/// </summary>
		private void OnDoubleClickTimer(object sender, System.EventArgs e)
		{
			_numClicks = 0;
		}

		#endregion

		#region UI Events
		/// <summary>
		/// Editors sit at the old coordinates, so scrolling commits them and repaints.
		/// </summary>
		private void _hScrollBar_ValueChanged(object sender, System.EventArgs e)
		{
			foreach (EventItem subEventItem in EventItems)
			{
				EventItem evi = subEventItem;
				if (evi.Visible == true)
				{
					evi.Visible = false;
					evi.Visible = true;
				}
			}
			this.HideEditBox(EsiHighlighted);
			this.HideComboBox(EsiHighlighted);
			this.Invalidate();
		}

		/// <summary>
		/// Marks every row as not visible; the repaint that follows sets the flags again.
		/// </summary>
		private void _vScrollBar_ValueChanged(object sender, System.EventArgs e)
		{
			 
			foreach (EventItem subEventItem in EventItems)
			{
				EventItem evi = subEventItem;
				
				evi.Visible = false;
			}
			this.HideEditBox(EsiHighlighted);
			this.HideComboBox(EsiHighlighted);
			this.Invalidate();
		}

		/// <summary>
		/// Records the new choice on the highlighted cell, including changes made while
		/// DisplayComboBox fills and selects the list.
		/// </summary>
		private void _gridCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			if (this.EsiHighlighted != null) 
			{
				this.EsiHighlighted.ComboSelIndex = _gridCombo.SelectedIndex;
			}
		}

		#endregion

		#region Delegate Deceleration

		/// <summary>
		/// Handlers receive the row index, cell index and value, and can set Cancel, which the
		/// control reads back.
		/// </summary>
		public delegate void AfterLabelEditEventHandler(object sender,MEventLabelEditEventArgs gle);
		public delegate void BeforeLabelEditEventHandler(object sender,MEventLabelEditEventArgs gle);

		#endregion

	}
}
