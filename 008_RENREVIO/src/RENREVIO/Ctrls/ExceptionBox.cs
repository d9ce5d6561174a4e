using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.Ctrls
{
	/// <summary>
	/// Dialog that shows an exception message with optional details.
	/// </summary>
	public class ExceptionBox : Form
	{
        /// <summary>
        /// Height of details
        /// </summary>
        private const int DETAILS_SIZE = 190;

        /// <summary>
		/// Button to diplay more details in the message.
		/// </summary>
		private Button _detailsBtn;

        /// <summary>
        /// Details.
        /// </summary>
        private RichTextBox _details;

		/// <summary>
		/// OK button.
		/// </summary>
		private Button _OkBtn;

		/// <summary>
        /// Message.
		/// </summary>
        private RichTextBox _message;

		/// <summary>
		/// If the details has been shown.
		/// </summary>
		private bool detailsShown = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Container components = null;
        
		public ExceptionBox(Exception exception, string message)
		{
			InitializeComponent();

			_message.Text = message;
			// The designer size includes the details area. Removing DETAILS_SIZE (190) starts the
			// dialog collapsed, with the details hidden.
			Height -= DETAILS_SIZE;
			// exception must not be null. String.Format writes a null Source or StackTrace as
			// empty text.
			_details.Text = String.Format("Source: {0}\n\nStack Trace:\n{1}", exception.Source, exception.StackTrace);
			detailsShown = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this._detailsBtn = new Button();
			this._details = new RichTextBox();
			this._OkBtn = new Button();
			this._message = new RichTextBox();
			this.SuspendLayout();
			// 
			// _detailsBtn
			// 
			this._detailsBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this._detailsBtn.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this._detailsBtn.Location = new Point(280, 128);
			this._detailsBtn.Name = "_detailsBtn";
			this._detailsBtn.Size = new Size(104, 23);
			this._detailsBtn.TabIndex = 0;
			this._detailsBtn.Text = "Show Details  >>";
			this._detailsBtn.Click += new EventHandler(this._detailsBtn_Click);
			// 
			// _details
			// 
			this._details.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
				| AnchorStyles.Left)
				| AnchorStyles.Right)));
			this._details.AutoSize = true;
			this._details.Location = new Point(8, 160);
			this._details.Name = "_details";
			this._details.ReadOnly = true;
			this._details.Size = new Size(376, 176);
			this._details.TabIndex = 1;
			this._details.Text = "";
			this._details.Visible = false;
			// 
			// _OkBtn
			// 
			this._OkBtn.DialogResult = DialogResult.OK;
			this._OkBtn.Location = new Point(144, 128);
			this._OkBtn.Name = "_OkBtn";
			this._OkBtn.TabIndex = 3;
			this._OkBtn.Text = "OK";
			// 
			// _message
			// 
			this._message.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
				| AnchorStyles.Right)));
			this._message.BackColor = SystemColors.Control;
			this._message.BorderStyle = BorderStyle.None;
			this._message.Location = new Point(8, 8);
			this._message.Name = "_message";
			this._message.ReadOnly = true;
			this._message.Size = new Size(376, 112);
			this._message.TabIndex = 4;
			this._message.Text = "Exception message";
			// 
			// ExceptionBox
			// 
			this.AcceptButton = this._OkBtn;
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(392, 349);
			this.Controls.Add(this._message);
			this.Controls.Add(this._OkBtn);
			this.Controls.Add(this._details);
			this.Controls.Add(this._detailsBtn);
			this.Name = "ExceptionBox";
			this.ShowInTaskbar = false;
			this.Text = "Exception Box";
			this.ResumeLayout(false);
		}
        
		/// <summary>
		/// Responser for disply more datail.
		/// </summary>
        private void _detailsBtn_Click(object sender, System.EventArgs e)
		{
			// Show or hide the details
			if (!detailsShown)
			{
				_detailsBtn.Text = "<<  Hide Details";
				// Growing and shrinking by the same 190 returns the dialog to its collapsed height
				// after each pair of clicks.
				Height += DETAILS_SIZE;
			}
			else
			{
				_detailsBtn.Text = "Show Details  >>";
				Height -= DETAILS_SIZE;
			}
			// Visibility is flipped separately from detailsShown. Both start hidden and false, so
			// they stay in step.
			_details.Visible = !_details.Visible;
			detailsShown = !detailsShown;
		}
	}
}
