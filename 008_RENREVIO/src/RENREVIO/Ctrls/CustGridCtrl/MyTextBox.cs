using System;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// A cell editor that keeps every key, including Enter and Tab, so the grid and not the form
    /// decides how focus moves.
    /// </summary>
    public class MyTextBox : TextBox
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public MyTextBox() : base()
        {
            // With these on, Enter and Tab reach the text box and are not taken by the form's
            // accept button or tab order.
            AcceptsReturn = true;
            AcceptsTab = true;
        }
        #endregion Constructors

        /// <summary>
        /// The base still runs, but a plain Enter or Tab is reported as handled so the form does
        /// not act on it; modified keys such as Shift+Tab pass through.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Boolean lret = base.ProcessDialogKey(keyData);
            switch (keyData)
            {
                case Keys.Enter:
                case Keys.Tab:
                    return true;
            }
            return lret;
        }

        /// <summary>
        /// Raises the KeyDown event.  (Inherited from Control)
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Raises the KeyPress event.  
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r') || (e.KeyChar == '\t'))
            {
                // Stops a carriage return or tab character from being typed into the text, while
                // the KeyDown event for those keys still fires.
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Raises the TextChanged event.  
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Gets or sets the number of characters selected in the text box.
        /// Copied from: System.Windows.Forms.TextBoxBase.cs to make 
        /// it a public accessable member.
        /// </summary>
        public override Int32 SelectionLength
        {
            get
            {
                return base.SelectionLength;
            }
            set
            {
                base.SelectionLength = value;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Every character and key counts as input, so no key is treated as a dialog key before the
        /// control sees it.
        /// </summary>
        protected override bool IsInputChar(char charCode)
        {
            return true;
        }

        protected override bool IsInputKey(Keys keydata)
        {
            return true;
        }
    }
}
