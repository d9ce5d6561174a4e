/*
 * Lets the user edit the three sections of a header or footer and pick one font for them. The
 * caller fills and reads the section properties and CustomFont around ShowDialog. The code buttons
 * write into whichever section box last had focus, which _txtFocused tracks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.ApplicationBlocks
{
	/// <summary>
	/// The custom header/footer dialog: left, centre and right sections, each text with the
	/// codes &amp;[Page], &amp;[Pages], &amp;[Date] and &amp;[Time], and one font for all three.
	/// </summary>
	public class HeaderFooter : Form
	{
		private TextBox _txtLeft;
		private TextBox _txtMiddle;
		private TextBox _txtRight;
		/// <summary>
		/// The section box that last had focus; clicking a code button moves focus to the button,
		/// so this field keeps the box to write into. It starts as the left box.
		/// </summary>
		private TextBox _txtFocused;
		private Font _font = new Font("Arial", 10.0f);

		public HeaderFooter()
		{
			Text = "Header/Footer";
			ClientSize = new Size(480, 200);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			ShowInTaskbar = false;

			_txtLeft = MakeSection("Left section:", 8);
			_txtMiddle = MakeSection("Center section:", 164);
			_txtRight = MakeSection("Right section:", 320);
			_txtFocused = _txtLeft;

			int x = 8;
			foreach (string code in new string[] { "&[Page]", "&[Pages]", "&[Date]", "&[Time]" })
			{
				Button b = new Button();
				// A single & in a button's Text marks a mnemonic and is not shown, so it is
				// doubled to display the code; Tag keeps the raw code for insertion.
				b.Text = code.Replace("&", "&&");
				b.Tag = code;
				b.Bounds = new Rectangle(x, 8, 70, 24);
				b.Click += new EventHandler(OnInsertCode);
				Controls.Add(b);
				// Buttons are 70 wide with a 6 gap; after the four codes x is 8 + 4 × 76 = 312,
				// where the Font button goes.
				x += 76;
			}
			Button btnFont = new Button();
			btnFont.Text = "Font...";
			btnFont.Bounds = new Rectangle(x, 8, 70, 24);
			btnFont.Click += new EventHandler(OnFont);
			Controls.Add(btnFont);

			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Bounds = new Rectangle(312, 168, 76, 24);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Bounds = new Rectangle(396, 168, 76, 24);
			Controls.AddRange(new Control[] { ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		private TextBox MakeSection(string caption, int x)
		{
			Label l = new Label();
			l.Text = caption;
			l.Bounds = new Rectangle(x, 40, 152, 16);
			TextBox t = new TextBox();
			t.Multiline = true;
			t.Bounds = new Rectangle(x, 58, 152, 100);
			// Each box records itself on Enter, so the code buttons insert into the box focused
			// last.
			t.Enter += delegate { _txtFocused = t; };
			Controls.AddRange(new Control[] { l, t });
			return t;
		}

		private void OnInsertCode(object sender, EventArgs e)
		{
			// Replaces any selected text in that box, or inserts at the caret, then gives focus
			// back to the box.
			_txtFocused.SelectedText = (string)((Button)sender).Tag;
			_txtFocused.Focus();
		}

		private void OnFont(object sender, EventArgs e)
		{
			using (FontDialog fd = new FontDialog())
			{
				fd.Font = _font;
				// Only OK replaces _font; on Cancel the previous font stays.
				if (fd.ShowDialog() == DialogResult.OK)
					_font = fd.Font;
			}
		}

		public string LeftSection
		{
			get { return _txtLeft.Text; }
			set { _txtLeft.Text = value; }
		}

		public string MiddleSection
		{
			get { return _txtMiddle.Text; }
			set { _txtMiddle.Text = value; }
		}

		public string RightSection
		{
			get { return _txtRight.Text; }
			set { _txtRight.Text = value; }
		}

		public Font CustomFont
		{
			get { return _font; }
			set { _font = value; }
		}
	}
}
