/*
 * A NumericUpDown that treats Tab as Return. Command-key and dialog-key handling swap a Tab for
 * Return before the base class sees it, and IsTabKey records whether the last command key was a
 * Tab, so a caller can still tell a Tab commit from a real Return. The remaining overrides only
 * pass through to the base class.
 */
using System;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    public class MyNumericUpDown : NumericUpDown
    {
        #region Properties
        #region Local Variables
        private bool _bIsTabKey;
        #endregion Local Variables
        #region Public Methods
        /// <summary>
        /// Set only in ProcessCmdKey, and it keeps its value until the next command key arrives.
        /// </summary>
        public bool IsTabKey
        {
            get { return _bIsTabKey; }
        }
        #endregion Public Methods
        #endregion Properties

        #region Constructors
        public MyNumericUpDown()
            : base()
        {
            _bIsTabKey = false;
        }
        #endregion Constructors

        #region Overrided Methods
        protected override bool ProcessKeyMessage(ref Message m)
        {
            bool b = base.ProcessKeyMessage(ref m);
            return b;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A Tab rewrites both keyData and the message fields in place, so the base call sees a
            // Return keystroke instead of Tab.
            if (keyData == Keys.Tab)
            {
                _bIsTabKey = true;
                keyData = Keys.Return;
                msg.WParam = new IntPtr(13);
                msg.LParam = new IntPtr(1835009);
                msg.Result = new IntPtr(0);
                msg.Msg = 256;
            }
            else
            {
                _bIsTabKey = false;
            }

            bool b = base.ProcessCmdKey(ref msg, keyData);
            return b;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Dialog-key handling gets the same Tab-to-Return swap, but only keyData changes here.
            if (keyData == Keys.Tab)
            {
                keyData = Keys.Return;
            }
            Boolean b = base.ProcessDialogKey(keyData);
            return b;
        }
        protected override void OnTextBoxKeyPress(object source, System.Windows.Forms.KeyPressEventArgs e)
        {
            base.OnTextBoxKeyPress(source, e);
        }
        public override bool PreProcessMessage(ref Message msg)
        {
            return base.PreProcessMessage(ref msg);
        }

        protected override bool ProcessTabKey(bool forward)
        {
            bool b = base.ProcessTabKey(forward);
            return b;
        }
        protected override bool ProcessKeyPreview(ref Message m)
        {
            return base.ProcessKeyPreview(ref m);
        }
        #endregion Overrides
    }
}
