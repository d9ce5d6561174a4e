/*
 * A fixed-size dialog that proposes a target file for a report grid and lets the user edit the
 * path and choose whether to include column headings. On OK it creates any missing folder and asks
 * the grid to write the file. It closes with OK only after a write that succeeds, and otherwise
 * stays open and shows a message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Asks where to write a report grid as comma separated values (the file name is proposed) and
    /// whether to include the column headings, then writes it through the grid.
    /// </summary>
    public class ExportToCSV : Form
    {
        private TextBox _txtPathFileName;
        private CheckBox _chkHeadings;
        private Button _btnOK;
        private Button _btnCancel;
        private Label _lblFile;
        private GridCtrl _grid;
        private string _sDataPath;

        public ExportToCSV(string sDataPath, string sPathFileName, string sReportName, GridCtrl grid)
        {
            _sDataPath = sDataPath;
            _grid = grid;
            InitializeComponent();
            this.Text = string.Format("Export '{0}'", sReportName);
            _txtPathFileName.Text = sPathFileName;
        }

        private void InitializeComponent()
        {
            _lblFile = new Label();
            _txtPathFileName = new TextBox();
            _chkHeadings = new CheckBox();
            _btnOK = new Button();
            _btnCancel = new Button();
            SuspendLayout();
            _lblFile.Text = "Export to file:";
            _lblFile.SetBounds(8, 12, 136, 16);
            _txtPathFileName.SetBounds(8, 32, 376, 20);
            _chkHeadings.Text = "Include column headings";
            _chkHeadings.Checked = true;
            _chkHeadings.SetBounds(8, 60, 200, 20);
            _btnOK.Text = "OK";
            _btnOK.SetBounds(224, 92, 75, 23);
            _btnOK.Click += new EventHandler(OnClickOK);
            _btnCancel.Text = "Cancel";
            _btnCancel.DialogResult = DialogResult.Cancel;
            _btnCancel.SetBounds(309, 92, 75, 23);
            ClientSize = new System.Drawing.Size(392, 124);
            Controls.AddRange(new Control[] { _lblFile, _txtPathFileName, _chkHeadings, _btnOK, _btnCancel });
            AcceptButton = _btnOK;
            CancelButton = _btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ResumeLayout(false);
        }

        /// <summary>The file the grid is written to.</summary>
        public string Filename { get { return _txtPathFileName.Text; } set { _txtPathFileName.Text = value; } }

        public bool IncludeHeadings { get { return _chkHeadings.Checked; } set { _chkHeadings.Checked = value; } }

        /// <summary>Writes the grid to Filename, creating its folder; false when nothing was written.</summary>
        public bool Export()
        {
            string sFolder = Path.GetDirectoryName(Filename);
            // A bare file name has an empty folder part, so no folder is created for it.
            if (!string.IsNullOrEmpty(sFolder) && !Directory.Exists(sFolder))
                Directory.CreateDirectory(sFolder);
            // A null grid returns false here, so OK shows the failure message instead of closing
            // the dialog.
            return _grid != null && _grid.ExportToCSV(Filename, false, IncludeHeadings);
        }

        private void OnClickOK(object sender, EventArgs e)
        {
            if (Export())
            {
                // Cancel closes the dialog through CancelButton, so OK is the only result set in
                // code, and only after Export succeeds.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(string.Format("Unable to write {0}.", Filename), Text);
            }
        }
    }
}
