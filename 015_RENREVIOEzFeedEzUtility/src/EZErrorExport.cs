/*
 * Modal dialog that proposes a file path for exporting errors and lets the user change it before
 * pressing OK or Cancel. On Load it takes the folder from the database name, switching to its
 * Errors subfolder when that exists. It also builds a file name from the dairy name and the
 * current time. Browse replaces only the folder and keeps that file name. _sPath and _sFile are
 * shared by Load, Browse and Filename, so Filename reflects the proposed path only once Load has
 * run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RENREVIO.EzFeed.EzUtility
{
   /// <summary>
   /// Modal export dialog. Callers read Filename after OK; it returns the textbox text, or joins
   /// _sPath and _sFile when the box is empty.
   /// </summary>
   public class EZErrorExport : System.Windows.Forms.Form
   {
      private System.Windows.Forms.Button _btnOK;
      private System.Windows.Forms.Button button1;
      private System.Windows.Forms.TextBox _txtPathFileName;
      private System.Windows.Forms.Label _lblFile;
      private System.Windows.Forms.Button _btnBrowse;
      /// <summary>
      /// Source of the database name and dairy name; only Load reads it.
      /// </summary>
      private EzDB _ezDb;

      /// <summary>
      /// Browse makes sure this ends in a backslash, because it is joined to _sFile with no
      /// separator.
      /// </summary>
      private string _sPath; // path
      private string _sFile; // file name

      private System.ComponentModel.Container components = null;

      /// <summary>
      /// constructor
      /// </summary>
      /// <param name="ezDb">ezDb database</param>
      public EZErrorExport(EzDB ezDb)
      {
         InitializeComponent();

         _ezDb = ezDb;
         this.CenterToScreen();
      }

      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if ( components != null )
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      private void InitializeComponent()
      {
         this._btnOK = new System.Windows.Forms.Button();
         this.button1 = new System.Windows.Forms.Button();
         this._txtPathFileName = new System.Windows.Forms.TextBox();
         this._lblFile = new System.Windows.Forms.Label();
         this._btnBrowse = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // _btnOK
         // 
         this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
         this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this._btnOK.Location = new System.Drawing.Point(104, 72);
         this._btnOK.Name = "_btnOK";
         this._btnOK.TabIndex = 0;
         this._btnOK.Text = "OK";
         // 
         // button1
         // 
         this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
         this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.button1.Location = new System.Drawing.Point(208, 72);
         this.button1.Name = "button1";
         this.button1.TabIndex = 1;
         this.button1.Text = "Cancel";
         // 
         // _txtPathFileName
         // 
         this._txtPathFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
         this._txtPathFileName.Location = new System.Drawing.Point(8, 32);
         this._txtPathFileName.Name = "_txtPathFileName";
         this._txtPathFileName.Size = new System.Drawing.Size(296, 20);
         this._txtPathFileName.TabIndex = 2;
         this._txtPathFileName.Text = "";
         // 
         // _lblFile
         // 
         this._lblFile.Location = new System.Drawing.Point(8, 16);
         this._lblFile.Name = "_lblFile";
         this._lblFile.Size = new System.Drawing.Size(136, 16);
         this._lblFile.TabIndex = 3;
         this._lblFile.Text = "Export to file:";
         this._lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _btnBrowse
         // 
         this._btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Right)));
         this._btnBrowse.Location = new System.Drawing.Point(312, 31);
         this._btnBrowse.Name = "_btnBrowse";
         this._btnBrowse.TabIndex = 4;
         this._btnBrowse.Text = "Browse...";
         this._btnBrowse.Click += new System.EventHandler(this.OnBtnClickBrowse);
         // 
         // EZErrorExport
         // 
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.ClientSize = new System.Drawing.Size(392, 102);
         this.ControlBox = false;
         this.Controls.Add(this._btnBrowse);
         this.Controls.Add(this._lblFile);
         this.Controls.Add(this._txtPathFileName);
         this.Controls.Add(this.button1);
         this.Controls.Add(this._btnOK);
         this.Name = "EZErrorExport";
         this.ShowInTaskbar = false;
         this.Text = "Export Error(s)";
         this.TopMost = true;
         this.Load += new EventHandler(EZErrorExport_Load);
         this.ResumeLayout(false);

      }
      #endregion
         
      /// <summary>
      /// On form Load
      /// </summary>
      private void EZErrorExport_Load(object sender, System.EventArgs e)
      {
         try
         {
            // set path: usually it'll be data dir + "\\Errors\\" if it is not present, data dir will be used
            _sPath = _ezDb.DatabaseName.Replace("EzFile.ezw","");
            // Example: a database name of "C:\Data\EzFile.ezw" gives _sPath "C:\Data\" and the
            // candidate "C:\Data\Errors\".
            string sPath = _sPath + @"Errors\";

            if (System.IO.Directory.Exists(sPath)) 
            {
               _sPath = sPath;
            }
                  
            // file name: EZError.[DairyName].[date].xml
            _sFile = string.Format("EZError.{0}.{1}.xml", _ezDb.Settings.dairyName, System.DateTime.Now.ToString("yyyy-MM-dd ddd HH-mm-ss"));

            // set textbox
            if(System.IO.Directory.Exists(_sPath))
            {
               _txtPathFileName.Text = string.Format("{0}{1}", _sPath, _sFile);
            }
            else
            {
               // Leaving the box empty makes Filename fall back to _sPath plus _sFile.
               _txtPathFileName.Text = "";
            }
         }
         catch(Exception ex)
         {  
            System.Windows.Forms.MessageBox.Show(string.Format("Exception: {0}", ex.Message));
         }
      }

      /// <summary>
      /// On 'Browse' button click
      /// </summary>
      private void OnBtnClickBrowse(object sender, System.EventArgs e)
      {
         try
         {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            folderBrowserDialog.SelectedPath = _sPath;
            folderBrowserDialog.ShowNewFolderButton = true;
            if(folderBrowserDialog.ShowDialog()==System.Windows.Forms.DialogResult.OK)
            {
               _sPath = folderBrowserDialog.SelectedPath;
               // FolderBrowserDialog returns folders without a trailing separator, except drive
               // roots such as "D:\".
               if (!_sPath.EndsWith("\\"))
               {
                  _sPath += "\\";
               }
               // Overwrites anything the user typed into the box, not just its folder part.
               _txtPathFileName.Text = string.Format("{0}{1}", _sPath, _sFile);
            }
         }
         catch(Exception ex)
         {  
            System.Windows.Forms.MessageBox.Show(string.Format("Exception: {0}", ex.Message));
         }
      }

      /// <summary>
      /// Text that is empty or only whitespace counts as no entry, and the joined _sPath and _sFile
      /// are returned instead.
      /// </summary>
      public string Filename { get { return _txtPathFileName.Text.Trim().Length > 0 ? _txtPathFileName.Text.Trim() : string.Format("{0}{1}", _sPath, _sFile); } }
   }
}
