/*
 * Shows a fixed-size dialog that stays above other windows, centred on the screen, without
 * minimize or maximize boxes. The constructor lays out the text and the buttons, and each button
 * closes the form with its DialogResult when the form is shown with ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// A message box that stays above every other window: the text, and OK or Yes/No buttons that
    /// close it with their DialogResult.
    /// </summary>
    public class MessageBoxTopMost : Form
    {
        public MessageBoxTopMost(MessageBoxButtons buttons, string sText, string sCaption)
        {
            this.Text = sCaption;
            this.TopMost = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new Size(420, 160);

            Label label = new Label();
            label.Text = sText;
            label.SetBounds(12, 12, 396, 100);
            this.Controls.Add(label);

            // Any value other than YesNo, OKCancel for example, gets the single OK button.
            if (buttons == MessageBoxButtons.YesNo)
            {
                AddButton("Yes", DialogResult.Yes, 246);
                AddButton("No", DialogResult.No, 333);
            }
            else
            {
                // Only the OK layout sets an AcceptButton, so Enter closes it with OK; the Yes/No
                // layout has none.
                this.AcceptButton = AddButton("OK", DialogResult.OK, 333);
            }
        }

        /// <summary>
        /// Each button is 75 wide, so 246 and 333 leave a 12-pixel gap.
        /// </summary>
        private Button AddButton(string sText, DialogResult result, int x)
        {
            Button button = new Button();
            button.Text = sText;
            button.DialogResult = result;
            button.SetBounds(x, 124, 75, 24);
            this.Controls.Add(button);
            return button;
        }
    }
}
