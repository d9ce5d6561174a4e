namespace LANNOLOR.Host
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	//
	// Password dialog of the host logon. With CheckSecurity set it asks the user to type the
	// current password again (Logon.CheckAndResetTimeout after the security timeout) and closes
	// with OK only when it matches NewPassword; otherwise it takes a new password, typed twice,
	// and returns it in NewPassword.
	//
	public class PasswordChangeForm : Form
	{
		private Label _user_label = new Label();
		private TextBox _pwd = new TextBox();
		private TextBox _confirm = new TextBox();
		private Button _ok = new Button();
		private Button _cancel = new Button();

		public bool CheckSecurity { get; set; }
		public string Username { get; set; }
		public string NewPassword { get; set; }

		public PasswordChangeForm()
		{
			Text = "Host Password";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(280, 130);

			_user_label.SetBounds(10, 10, 260, 20);
			_pwd.SetBounds(10, 35, 260, 20);
			_pwd.UseSystemPasswordChar = true;
			_confirm.SetBounds(10, 60, 260, 20);
			_confirm.UseSystemPasswordChar = true;
			_ok.SetBounds(110, 95, 75, 25);
			_ok.Text = "OK";
			_ok.Click += new EventHandler(OkClick);
			_cancel.SetBounds(195, 95, 75, 25);
			_cancel.Text = "Cancel";
			_cancel.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { _user_label, _pwd, _confirm, _ok, _cancel });
			AcceptButton = _ok;
			CancelButton = _cancel;
		}

		protected override void OnLoad(EventArgs e)
		{
			_user_label.Text = "User: " + Username;
			_confirm.Visible = !CheckSecurity;
			base.OnLoad(e);
		}

		private void OkClick(object sender, EventArgs e)
		{
			if (CheckSecurity)
			{
				if (_pwd.Text != NewPassword)
				{
					MessageBox.Show(this, "The password is not correct.", Text);
					return;
				}
			}
			else
			{
				if (_pwd.Text.Length == 0 || _pwd.Text != _confirm.Text)
				{
					MessageBox.Show(this, "The new passwords do not match.", Text);
					return;
				}
				NewPassword = _pwd.Text;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
