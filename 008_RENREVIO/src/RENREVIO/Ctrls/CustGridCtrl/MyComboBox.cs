/*
 * A ComboBox that claims every key as input, so none goes to dialog-key handling.
 */
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    public class MyComboBox : ComboBox
    {
        public MyComboBox() : base() { }

        protected override bool IsInputKey(Keys keydata)
        {
            return true;
        }
    }
}
