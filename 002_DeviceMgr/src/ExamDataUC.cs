/*
 * Edits one exam item's name and active state in a single row, bound to either an ExamData or a
 * CompositeExamInfo. Setting either property loads the trimmed name into the text box and records
 * it in OriginalText. Text edits set Modified and raise ExamNameHasChanged. Leaving the text box
 * writes the text back into whichever bound objects are non-null. Button clicks and Up/Down keys
 * are not acted on here; they are passed to the host through ExamButtonClicked and
 * NaviagtionKeyPress.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RENREVIO.Common.Dpw.PdaPlus.DB4Recs;

namespace DeviceMgr
{
    public partial class ExamDataUC : UserControl
    {
        public delegate void ExamDataButtonEventHandler(object sender, ExamDataButtonEventArgs e);

        ExamData examData;
        CompositeExamInfo examInfo;

		bool hideSelection;

        public ExamDataUC()
        {
            InitializeComponent();
            this.HideSelection = true;
            this.Modified = false;
        }
        
        #region Properties
            
        /// <summary>
        /// The active state lives only in the toggle button's image index: 0 means active and any
        /// other index means inactive. The setter uses 1 for inactive.
        /// </summary>
        public bool Active
        {
            get
            {
                if (ActiveInactive.ImageIndex != 0)
                    return false;
                return true;
            }
            set
            {
                if (value == true)
                    ActiveInactive.ImageIndex = 0;
                else
                    ActiveInactive.ImageIndex = 1;
            }
        }

        public CompositeExamInfo ExamInfo
        {
            get
            {
                return examInfo;
            }

            set
            {
                // Reassigning the same reference does nothing, so an unsaved edit in the text box
                // survives. Assigning null clears the text but leaves Active and OriginalText as
                // they were.
                if (value != examInfo)
                {
                    ExamDataName.Text = string.Empty;
                    examInfo = value;
                    if (examInfo != null)
                    {
                        // Keep the original text so we can compare later
                        OriginalText = examInfo.ExamInfo.Name.Trim();
                        // OriginalText is set before the text box so that the TextChanged raised
                        // here finds equal values and does not flag Modified.
                        ExamDataName.Text = examInfo.ExamInfo.Name.Trim();
                        // Only a stored value of 1 counts as active; 0, 2 or any other number
                        // loads as inactive.
                        Active = (examInfo.ExamInfo.Active == 1 ? true : false);
                    }
                }
            }
        }

        public ExamData ExamDataInfo
        {
            get
            {
                return examData;
            }
            set
            {
                if (value != examData)
                {
                    ExamDataName.Text = string.Empty;
                    examData = value;
                    if (examData != null)
                    {
                        // Keep the original text so we can compare later
                        OriginalText = examData.Name.Trim();
                        ExamDataName.Text = examData.Name.Trim();
                        Active = (examData.Active == 1 ? true : false);
                    }
                }
            }
        }

        /// <summary>
        /// When true, the border shows only while focus is inside the control, since Enter draws it
        /// and Leave removes it. When false, the border stays drawn.
        /// </summary>
        public bool HideSelection
		{
			get
			{
				return this.hideSelection;
			}
			set
			{
				this.hideSelection = value;

				if(this.hideSelection)
				{
					this.BorderStyle = System.Windows.Forms.BorderStyle.None;
				}
				else
				{
					this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				}
				this.Invalidate();
			}

		}

        public bool Modified { get; set; }

        public int MaxTextLength
        {
            get
            {
                return ExamDataName.MaxLength;
            }
            set
            {
                ExamDataName.MaxLength = value;
            }
        }

        string OriginalText { get; set; }
        public bool IsNew { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// With AllControls false, the toggle button stays clickable so the row can still be
        /// reactivated. Active is always set false, which switches the icon to inactive.
        /// </summary>
        public void DisableControls(bool AllControls)
        {
            Up.Enabled = false;
            Down.Enabled = false;
            ExamDataName.Enabled = false;
            RemoveItem.Enabled = false;
            if(AllControls)
                ActiveInactive.Enabled = false;
            Active = false;
        }

        public void DisableControls()
        {
            DisableControls(false);
        }

        /// <summary>
        /// Active is always set true, even when AllControls is false and the toggle button keeps
        /// its current Enabled state.
        /// </summary>
        public void EnableControls(bool AllControls)
        {
            Up.Enabled = true;
            Down.Enabled = true;
            ExamDataName.Enabled = true;
            RemoveItem.Enabled = true;
            if (AllControls)
                ActiveInactive.Enabled = true;
            Active = true;
        }

        public void EnableControls()
        {
            EnableControls(false);
        }

        public void ToggleActiveInActiveEnabled(bool Enabled)
        {
            ActiveInactive.Enabled = Enabled;
        }
        #endregion

        #region Events

        void Button_Click(object sender, EventArgs e)
        {
            // Down is the default, so any sender not matched below, which is the Down button, maps
            // to ButtonType.Down.
            ButtonType ButtonType = ButtonType.Down;
            if (sender == Up)
                ButtonType = ButtonType.Up;
            else if (sender == ActiveInactive)
                ButtonType = ButtonType.ActiveInActive;
            else if (sender == RemoveItem)
                ButtonType = ButtonType.Remove;
            
            // If user clicked a button directly, always force the click event
            if (ExamButtonClicked != null)
                ExamButtonClicked(this, new ExamDataButtonEventArgs(ButtonType));
            // Reselects the whole name after the host has handled the click.
            ExamDataName.SelectAll();
        }
		private void ExamDataUC_Leave(object sender, EventArgs e)
		{
			// Clears any highlight left by SelectAll when focus moves away from this row.
			ExamDataName.SelectionLength = 0;
			if(this.HideSelection == true)
			{
				this.BorderStyle = System.Windows.Forms.BorderStyle.None;
			}
		}

		private void ExamDataUC_Enter(object sender, EventArgs e)
		{
			// Shows the border on entry whatever HideSelection is. Only Leave looks at that flag.
			base.OnGotFocus(e);
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		}

        private void ExamDataName_Leave(object sender, EventArgs e)
        {
            // Both objects are updated if both are bound. The stored text is not trimmed, and
            // Description is overwritten with the name.
            if (examData != null)
            {
                examData.Name = ExamDataName.Text;
                examData.Description = ExamDataName.Text;
            }
            if (examInfo != null)
            {
                examInfo.ExamInfo.Name = ExamDataName.Text;
                examInfo.ExamInfo.Description = ExamDataName.Text;
            }
        }
        #endregion

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Up and Down arrows are forwarded, which lets the host move between rows.
            // Other keys get normal handling.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (NaviagtionKeyPress != null)
                {
                    NaviagtionKeyPress(this, e);
                }
            }
        }

        private void ExamDataName_TextChanged(object sender, EventArgs e)
        {
            // OriginalText follows each new text rather than keeping the loaded name, and Modified
            // stays true once set. The event's sender is the text box, not this control.
            if(OriginalText != ExamDataName.Text)
            {
                Modified = true;
                OriginalText = ExamDataName.Text;
                if (ExamNameHasChanged != null)
                    ExamNameHasChanged(sender, e);
            }
        }

        // in some of the screens the validated event is being fired whereas the textchanged is not
        // this is happening when the user sets the name and then selects the next tab
        // need to ensure that the name is captured correctly

        private void ExamDataName_Validated(object sender, EventArgs e)
        {
            // If TextChanged has already recorded this text, the values match here and the event
            // is not raised a second time.
            if (OriginalText != ExamDataName.Text)
            {
                Modified = true;
                OriginalText = ExamDataName.Text;
                if (ExamNameHasChanged != null)
                    ExamNameHasChanged(sender, e);
            }
        }

        public event ExamDataButtonEventHandler ExamButtonClicked;
        public event KeyEventHandler NaviagtionKeyPress;
        public event EventHandler ExamNameHasChanged;
    }
}
