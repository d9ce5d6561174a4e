/*
 * Runs a modal page-setup dialog that edits a CustomPageSettings object and mirrors it into a
 * PrintDocument and a PrinterSettings. Control event handlers write each change straight into
 * _customPgSettings. Custom or preset header and footer sections are also kept in _htHeader and
 * _htFooter until Closing replays them. At Load, FillData builds the lists and controls from the
 * settings, and RestoreSettings then lays values from the settings file at the restore path over
 * them. The byte-array constructor instead restores the layout written by SeralizeToByteArray. On
 * close, UpdateSettings copies control state into the settings and document, SaveSettings writes
 * the file only after an OK result, and GetSavedSettings reads the same keys into a new settings
 * object without showing a form.
 */
namespace RENREVIO.Ctrls.PrintStuff
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing.Printing;
	using System.Text;
	using System.IO;
	using LANNOLOR.Common;
	using CustomControls.ApplicationBlocks;

	public partial class PageSetupCustom : System.Windows.Forms.Form
	{
		/// <summary>
		/// Pending header sections from the custom dialog or a preset, keyed by HorizontalAlignment
		/// with an ArrayList of raw section strings for each key; each edit replaces the table, and
		/// Closing applies it only when it holds entries.
		/// </summary>
		private System.Collections.Hashtable _htHeader;
		/// <summary>
		/// Footer counterpart of _htHeader, filled and applied in the same way.
		/// </summary>
		private System.Collections.Hashtable _htFooter;
		/// <summary>
		/// Printer whose paper sizes and resolutions FillData lists; FillData creates a default one
		/// when none is set, and Closing hands it to the settings and the document.
		/// </summary>
		private System.Drawing.Printing.PrinterSettings _printerSettings;
		/// <summary>
		/// Stored and returned through RepBuilder; no other code in the form reads it.
		/// </summary>
		private ReportBuilder _repBuilder;
		/// <summary>
		/// Set by the Print Preview button just before the form closes with OK, so the caller can
		/// tell which button was used.
		/// </summary>
		private bool _bDisplayPrintPreview;
		/// <summary>
		/// Set by the Print button in the same way, read through DisplayPrint.
		/// </summary>
		private bool _bDisplayPrint;
		private PrintDocument _document;
		/// <summary>
		/// The object that every handler writes into; each constructor creates one, and
		/// PageSettings can swap it for another.
		/// </summary>
		private CustomPageSettings _customPgSettings;
		/// <summary>
		/// Read only by FillData, which shows or hides the grid option check boxes from it.
		/// </summary>
		private bool _bOptionsGrid = true;
		/// <summary>
		/// Read only by FillData, which adds or removes the Header/Footer tab from it.
		/// </summary>
		private bool _bOptionsHeaderFooter = true;
		/// <summary>
		/// Settings file read by RestoreSettings at Load and written by SaveSettings after an OK
		/// close; when it is null, both steps return without doing anything.
		/// </summary>
		private string _sRestorePath;

		#region Control Declarations
		private System.Windows.Forms.Button _btnOK;
		private System.Windows.Forms.Button _btnCancel;
		private System.Windows.Forms.TabControl _tabCtrl;
		private System.Windows.Forms.TabPage _tabPage;
		private System.Windows.Forms.TabPage _tabMargins;
		private System.Windows.Forms.TabPage _tabHdr;
		private System.Windows.Forms.GroupBox _grpOrient;
		private System.Windows.Forms.Button _btnPrint;
		private System.Windows.Forms.Button _btnOptions;
		private System.Windows.Forms.Button _btnPrntPreview;
		private System.Windows.Forms.GroupBox _grpScaling;
		private System.Windows.Forms.RadioButton _radLandScape;
		private System.Windows.Forms.RadioButton _radPortrait;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.RadioButton _radAdjustTo;
		private System.Windows.Forms.RadioButton _radFitTo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox _cmbPaperSize;
		private System.Windows.Forms.ComboBox _cmbPrintQuality;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox _chkHorz;
		private System.Windows.Forms.CheckBox _chkVert;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox _txtHeader;
		private System.Windows.Forms.TextBox _txtFooter;
		private System.Windows.Forms.ComboBox _cmbHeader;
		private System.Windows.Forms.ComboBox _cmbFooter;
		private System.Windows.Forms.Button _btnCustFooter;
		private System.Windows.Forms.Button _btnCustHdr;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox _chkGridlines;
		private System.Windows.Forms.CheckBox _chkColHdings;
		private System.Windows.Forms.CheckBox _chkRptColumns;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton _radDown;
		private System.Windows.Forms.RadioButton _radOver;
		private System.Windows.Forms.PictureBox _picOver;
		private System.Windows.Forms.PictureBox _picDown;
		private System.Windows.Forms.NumericUpDown _numBottom;
		private System.Windows.Forms.NumericUpDown _numRight;
		private System.Windows.Forms.NumericUpDown _numTop;
		private System.Windows.Forms.NumericUpDown _numLeft;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.NumericUpDown _numTall;
		private System.Windows.Forms.NumericUpDown _numWide;
		private System.Windows.Forms.NumericUpDown _numPercentNorm;
		private System.Windows.Forms.TextBox _txtFirstPage;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private GroupBox groupBox4;
		private CheckBox _chkPrintNonVis;
		private CheckBox _chkAlt;
		private CheckBox _chkResizeCol;
		private CheckBox _chkAltColText;
		#endregion

		#region Constructors

		public PageSetupCustom(byte[] baData)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The settings object must exist before RestoreFromByteArray writes into it. Its false
			// result is ignored, so a short array leaves the defaults, and a damaged one can leave
			// some fields applied. No restore path is set, so neither file step runs for this
			// form.
			_customPgSettings = new CustomPageSettings();
			_document = new PrintDocument();
			RestoreFromByteArray(baData);
		}

		public PageSetupCustom(string FullRestorePath)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_customPgSettings = new CustomPageSettings();
			_document = new PrintDocument();
			// The path is only stored here; RestoreSettings reads it at Load and SaveSettings
			// writes it on an OK close.
			_sRestorePath = FullRestorePath;
		}

		/// <summary>
		/// This is an alternate constructor where the Report Builder is created externally and passed in
		/// </summary>
		public PageSetupCustom(ReportBuilder repBuilder, string FullRestorePath)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_customPgSettings = new CustomPageSettings();
			_document = new PrintDocument();
			_repBuilder = repBuilder;
			_sRestorePath = FullRestorePath;
		}

		public PageSetupCustom()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_document = new PrintDocument();
			_customPgSettings = new CustomPageSettings();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Membership
		/// <summary>
		/// Column headings control the two dependent boxes. Checking enables and checks repeat
		/// locked columns and enables non-visible columns. Unchecking disables and clears both, and
		/// the change runs their handlers, which store false in RptColHeadings and
		/// PrintNonVisibleColumns.
		/// </summary>
		private void _chkColHdings_CheckedChanged(object sender, EventArgs e)
		{
			if (_chkColHdings.Checked)
			{
				_chkRptColumns.Enabled = true;
				_chkRptColumns.Checked = true;
				_chkPrintNonVis.Enabled = true;
			}
			else
			{
				_chkRptColumns.Enabled = false;
				_chkRptColumns.Checked = false;
				_chkPrintNonVis.Enabled = false;
				_chkPrintNonVis.Checked = false;
			}
			_customPgSettings.ColHeadings = _chkColHdings.Checked;
		}

		/// <summary>
		/// Serves both _numTall and _numWide, so a change in either box stores both counts.
		/// Checking _radFitTo runs ScalingChanging, which switches Scaling to FitTo, so editing a
		/// count also selects that mode.
		/// </summary>
		private void _numTall_ValueChanged(object sender, EventArgs e)
		{
			_radFitTo.Checked = true;
			_customPgSettings.PagesWide = Decimal.ToInt32(_numWide.Value);
			_customPgSettings.PagesTall = Decimal.ToInt32(_numTall.Value);
		}

		/// <summary>
		/// Editing the percentage selects Adjust to through ScalingChanging and stores the
		/// whole-number value; the box keeps it between 10 and 400.
		/// </summary>
		private void _numPercentNorm_ValueChanged(object sender, EventArgs e)
		{
			_radAdjustTo.Checked = true;
			_customPgSettings.ScalePercentage = Decimal.ToInt32(_numPercentNorm.Value);
		}

		/// <summary>
		/// Leaving a margin box stores its value again, in the same way as a value change.
		/// </summary>
		private void MarginsLeave(object sender, EventArgs e)
		{
			MarginsChanged(sender, e);
		}

		/// <summary>
		/// Serves all four margin boxes, which show inches with two decimals. The value times 100
		/// is stored in hundredths of an inch, so 0.75 becomes 75 and 1 becomes 100. The sender is
		/// matched by reference to choose the side.
		/// </summary>
		private void MarginsChanged(object sender, EventArgs e)
		{
			NumericUpDown numControl = (NumericUpDown)sender;
            int nValue = System.Convert.ToInt32((numControl.Value * 100));

			if(sender == _numLeft)
			{
				_customPgSettings.Margins.Left = nValue;
			}
			else if(sender == _numRight)
			{
				_customPgSettings.Margins.Right = nValue;
			}
			else if(sender == _numTop)
			{
				_customPgSettings.Margins.Top = nValue;
			}
			else if(sender == _numBottom)
			{
				_customPgSettings.Margins.Bottom = nValue;
            }
		}

		/// <summary>
		/// Handles both Custom buttons and tells header from footer by the sender. The pending
		/// table for that side is replaced before the dialog opens, so after Cancel it stays empty
		/// and Closing leaves that side of the settings unchanged.
		/// </summary>
		private void AddHeaderFooter(object sender, System.EventArgs e)
		{
			HeaderFooter dlg = new HeaderFooter();

			bool bHeader = true;
			if(sender == _btnCustFooter)
				bHeader = false;

			if(bHeader)
				_htHeader = new Hashtable();
			else
				_htFooter = new Hashtable();

			if(DialogResult.OK == dlg.ShowDialog())
			{
				// After OK, the edited side is cleared in the settings and its pending table is
				// reset. The side just edited is applied at close.
				_customPgSettings.ClearHeaderFooters(bHeader);
				if(bHeader)
					_htHeader = new Hashtable();
				else
					_htFooter = new Hashtable();

				// The preview box for the edited side takes the dialog font, and the single
				// settings font is overwritten for either side, so header and footer share the
				// last font chosen.
				if(bHeader)
					_txtHeader.Font = dlg.CustomFont;
				else
					_txtFooter.Font = dlg.CustomFont;
				
				_customPgSettings.Font = dlg.CustomFont;

				// These are preview strings with the tokens rendered by BuildHeaderFooter, for
				// example Page &[Page] shown as Page 1; the raw sections, not these, go into the
				// pending table.
				string sLeft = BuildHeaderFooter(dlg.LeftSection);
				string sMiddle = BuildHeaderFooter(dlg.MiddleSection);
				string sRight = BuildHeaderFooter(dlg.RightSection);

				// Each alignment gets a list holding one section, so Closing adds exactly one
				// section per position, empty sections included.
				ArrayList list = new ArrayList();
				if(bHeader)
				{
					list.Add(dlg.LeftSection);
					_htHeader.Add(HorizontalAlignment.Left, list);

					list = new ArrayList();
					list.Add(dlg.MiddleSection);
					_htHeader.Add(HorizontalAlignment.Center, list);

					list = new ArrayList();
					list.Add(dlg.RightSection);
					_htHeader.Add(HorizontalAlignment.Right, list);
				}
				else
				{
					list = new ArrayList();
					list.Add(dlg.LeftSection);
					_htFooter.Add(HorizontalAlignment.Left, list);

					list = new ArrayList();
					list.Add(dlg.MiddleSection);
					_htFooter.Add(HorizontalAlignment.Center, list);

					list = new ArrayList();
					list.Add(dlg.RightSection);
					_htFooter.Add(HorizontalAlignment.Right, list);
				}

				string cmbEntire = "";
				string Entire = "";

				// The preview is added as a plain string, not a ComboBoxItem, and then selected;
				// SelectionChanging returns early for such items, so selecting it leaves the
				// pending table as built here. Each custom edit adds another item to the list.
				Cancatonate(sLeft, sMiddle, sRight, out cmbEntire, out Entire);
				if(bHeader)
				{
					_cmbHeader.Items.Add(cmbEntire);
					_txtHeader.Text = Entire;
					_cmbHeader.SelectedIndex = _cmbHeader.Items.Count -1;
				}
				else
				{
					_cmbFooter.Items.Add(cmbEntire);
					_txtFooter.Text = Entire;
					_cmbFooter.SelectedIndex = _cmbFooter.Items.Count - 1;
				}
			}
		}

		/// <summary>
		/// Joins the non-empty previews. cmbEntire separates them with a comma and a space for the
		/// list, and Entire separates them with two tabs for the preview box. With left A, an empty
		/// middle and right C, the results are A, C and A followed by two tabs and C. When all
		/// three are empty, both outputs stay empty.
		/// </summary>
		private void Cancatonate(string sLeft, string sMiddle, string sRight, out string cmbEntire, out string Entire)
		{
			cmbEntire = "";
			Entire = "";
			if(sLeft != "" && sMiddle != "" && sRight != "")
			{
				cmbEntire = String.Format("{0}, {1}, {2}", sLeft, sMiddle, sRight);
				Entire = String.Format("{0}\t\t{1}\t\t{2}", sLeft, sMiddle, sRight);
			}
			else if(sLeft != "" && sMiddle != "")
			{
				cmbEntire = String.Format("{0}, {1}", sLeft, sMiddle, sRight);
				Entire = String.Format("{0}\t\t{1}", sLeft, sMiddle, sRight);
			}
			else if(sLeft != "" && sRight != "")
			{
				cmbEntire = String.Format("{0}, {1}", sLeft, sRight);
				Entire = String.Format("{0}\t\t{1}", sLeft, sRight);
			}
			else if(sMiddle != "" && sRight != "")
			{
				cmbEntire = String.Format("{0}, {1}", sMiddle, sRight);
				Entire = String.Format("{0}\t\t{1}", sMiddle, sRight);
			}
			else if(sLeft != "")
			{
				cmbEntire = String.Format("{0}", sLeft);
				Entire = String.Format("{0}", sLeft);
			}
			else if(sRight != "")
			{
				cmbEntire = String.Format("{0}", sRight);
				Entire = String.Format("{0}", sRight);
			}
			else if(sMiddle != "")
			{
				cmbEntire = String.Format("{0}", sMiddle);
				Entire = String.Format("{0}", sMiddle);
			}
		}

		/// <summary>
		/// Marks print as the chosen action and closes with OK, so Closing also writes the settings
		/// file.
		/// </summary>
		private void _btnPrint_Click(object sender, System.EventArgs e)
		{
			_bDisplayPrint = true;
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Works like the Print button but sets the preview flag instead.
		/// </summary>
		private void _btnPrntPreview_Click(object sender, System.EventArgs e)
		{
			_bDisplayPrintPreview = true;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void _btnOptions_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Both scaling radios raise this, once for the radio being unchecked and once for the one
		/// being checked. Reading _radAdjustTo each time leaves Scaling matching the final state.
		/// </summary>
		private void ScalingChanging(object sender, EventArgs e)
		{
			if(_radAdjustTo.Checked)
				_customPgSettings.Scaling = Scaling.AdjustToFit;
			else
                _customPgSettings.Scaling = Scaling.FitTo;
		}

		/// <summary>
		/// Raised by both orientation radios; Landscape follows whichever is checked when the event
		/// fires, so the last event of a switch sets the final value.
		/// </summary>
		private void OrientationChanging(object sender, EventArgs e)
		{
			if(_radPortrait.Checked)
				_customPgSettings.Landscape = false;
			else
				_customPgSettings.Landscape = true;
		}

		/// <summary>
		/// FillData must run before RestoreSettings. FillData clears and refills the lists and
		/// resets the header and footer to none, and RestoreSettings then lays the saved values
		/// over that. In the reverse order, FillData would overwrite the values read from the file.
		/// </summary>
		private void PageSetupCustom_Load(object sender, System.EventArgs e)
		{
			//Turn off the center on page controls
			label11.Visible = false;
			_chkHorz.Visible = false;
			_chkVert.Visible = false;
			groupBox1.Visible = false;

			FillData();
            RestoreSettings();		
        }

		private void _tabCtrl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each tab switch moves the Print, Print Preview and Options buttons from their
			// current parent onto the newly selected page, so they appear on every tab.
			_btnPrint.Parent.Controls.Remove(_btnPrint);
			_btnPrntPreview.Parent.Controls.Remove(_btnPrntPreview);
			_btnOptions.Parent.Controls.Remove(_btnOptions);

			_tabCtrl.SelectedTab.Controls.Add(_btnPrint);
			_tabCtrl.SelectedTab.Controls.Add(_btnPrntPreview);
			_tabCtrl.SelectedTab.Controls.Add(_btnOptions);
		}

		/// <summary>
		/// Shows the picture for the checked page-order radio; when neither radio is checked, both
		/// pictures keep their state.
		/// </summary>
		private void CheckPageOrder(object sender, System.EventArgs e)
		{
			if(_radDown.Checked)
			{
				_picOver.Visible = false;
				_picDown.Visible = true;
			}
			else if(_radOver.Checked)
			{
				_picDown.Visible = false;
				_picOver.Visible = true;
			}
		}
		
		/// <summary>
		/// The selection is null while FillData clears the list; otherwise the item's tag is the
		/// PaperSize that FillData stored with it.
		/// </summary>
		private void _cmbPaperSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_cmbPaperSize.SelectedItem == null)
				return;
			
			_customPgSettings.PaperSize = (PaperSize)((ComboBoxItem)_cmbPaperSize.SelectedItem)._tag;
		}

		/// <summary>
		/// As with paper size, the tag is the PrinterResolution that FillData stored with the item.
		/// </summary>
		private void _cmbPrintQuality_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_cmbPrintQuality.SelectedItem == null)
				return;
			
			_customPgSettings.PrinterResolution = (PrinterResolution)((ComboBoxItem)_cmbPrintQuality.SelectedItem)._tag;
		}

		/// <summary>
		/// Applies a preset from the header or footer list at once and also records it as pending
		/// for Closing. Items added as plain preview strings are not ComboBoxItem instances, so
		/// selecting them changes nothing here. The tag -1 marks the (none) entry, which clears
		/// that side.
		/// </summary>
		private void SelectionChanging(object sender, System.EventArgs e)
		{
			bool bHeader = true;
			if(sender == _cmbFooter)
				bHeader = false;

			ComboBox cmb = sender as ComboBox;
			if(cmb == null)
				return;

			if(cmb.SelectedItem == null)
				return;

			ComboBoxItem sel;
			sel = cmb.SelectedItem as ComboBoxItem;
			if(sel == null)
				return;

			string sItem = sel._tag as string;
			if(sItem == null)
				return;

			if(sItem == "-1")
			{
				if(bHeader)
				{
					_txtHeader.Text = "";
					_htHeader = new Hashtable();
					_customPgSettings.ClearHeaderFooters(true);
				}
				else
				{
					_txtFooter.Text = "";
					_htFooter = new Hashtable();
					_customPgSettings.ClearHeaderFooters(false);
				}
				return;
			}

			// For the tag Page &[Page] of &[Pages],&[Date], the preview is Page 1 of ? followed by
			// a space and today's date. The comma split gives the left section Page &[Page] of
			// &[Pages] and the centre section &[Date]. Up to three parts go to left, centre and
			// right; any further parts appear only in the preview.
			string sData = BuildEntrieHeaderFooter(sItem);
			if(bHeader)
			{
				_htHeader = new Hashtable();
				_customPgSettings.ClearHeaderFooters(true);
				// A tag whose preview is empty clears the side without adding any sections.
				if(sData != "")
				{
					string[] sSections = sItem.Split(',');
					if(sSections.Length >= 1)
					{
						ArrayList list = new ArrayList();
						list.Add(sSections[0]);
						_htHeader.Add(HorizontalAlignment.Left, list);
						_customPgSettings.AddHeader(sSections[0], HorizontalAlignment.Left);
					}
					if(sSections.Length >= 2)
					{
						ArrayList list = new ArrayList();
						list.Add(sSections[1]);
						_htHeader.Add(HorizontalAlignment.Center, list);
						_customPgSettings.AddHeader(sSections[1], HorizontalAlignment.Center);
					}
					if(sSections.Length >= 3)
					{
						ArrayList list = new ArrayList();
						list.Add(sSections[2]);
						_htHeader.Add(HorizontalAlignment.Right, list);
						_customPgSettings.AddHeader(sSections[2], HorizontalAlignment.Right);
					}
				}
				_txtHeader.Text = sData;
			}
			else
			{
				_htFooter = new Hashtable();
				_customPgSettings.ClearHeaderFooters(false);
				if(sData != "")
				{
					string[] sSections = sItem.Split(',');
					if(sSections.Length >= 1)
					{
						ArrayList list = new ArrayList();
						list.Add(sSections[0]);
						_htFooter.Add(HorizontalAlignment.Left, list);
						_customPgSettings.AddFooter(sSections[0], HorizontalAlignment.Left);
					}
					if(sSections.Length >= 2)
					{
						ArrayList list = new ArrayList();
						list.Add(sSections[1]);
						_htFooter.Add(HorizontalAlignment.Center, list);
						_customPgSettings.AddFooter(sSections[1], HorizontalAlignment.Center);
					}
					if(sSections.Length >= 3)
					{
						ArrayList list = new ArrayList();
						list.Add(sSections[2]);
						_htFooter.Add(HorizontalAlignment.Right, list);
						_customPgSettings.AddFooter(sSections[2], HorizontalAlignment.Right);
					}
				}
				_txtFooter.Text = sData;
			}
		}

		/// <summary>
		/// Runs for every close, Cancel included. The printer goes into the settings first and from
		/// there to the document, so both use the same printer.
		/// </summary>
		private void PageSetupCustom_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			_customPgSettings.PrinterSettings = _printerSettings;
			if(_document != null)
				_document.PrinterSettings = _customPgSettings.PrinterSettings;
			
			ArrayList keys = null;
			// Pending sections from the custom dialog or a preset replace that side in the settings
			// on every close, Cancel included. Only the file save depends on OK.
			if(_htHeader != null && _htHeader.Count > 0)
			{
				// The side is cleared and rebuilt from the table, so a preset that
				// SelectionChanging already applied is replaced by the same sections.
				_customPgSettings.ClearHeaderFooters(true);
				keys = new ArrayList(_htHeader.Keys);
				for(int i=0; i<keys.Count; i++)
				{
					ArrayList list = (ArrayList)_htHeader[(HorizontalAlignment)keys[i]];
					for(int j=0; j<list.Count; j++)
					{
						_customPgSettings.AddHeader((string)list[j], (HorizontalAlignment)keys[i]);
					}
				}
			}
			if(_htFooter != null && _htFooter.Count > 0)
			{
				_customPgSettings.ClearHeaderFooters(false);
				keys = new ArrayList(_htFooter.Keys);
				for(int i=0; i<keys.Count; i++)
				{
					ArrayList list = (ArrayList)_htFooter[(HorizontalAlignment)keys[i]];
					for(int j=0; j<list.Count; j++)
					{
						_customPgSettings.AddFooter((string)list[j], (HorizontalAlignment)keys[i]);
					}
				}
			}
			// UpdateSettings copies the remaining control values into the settings and pushes
			// margins, orientation, paper and resolution to the document, even after Cancel. Only
			// the file write waits for OK, which the OK, Print and Print Preview buttons all give.
			UpdateSettings();
			if(DialogResult == DialogResult.OK)
			{
				SaveSettings();
            }
        }

		private void _chkGridlines_CheckedChanged(object sender, EventArgs e)
		{
			_customPgSettings.GridLines = _chkGridlines.Checked;
		}

		private void _chkAlt_CheckedChanged(object sender, EventArgs e)
		{
			_customPgSettings.AltGridLines = _chkAlt.Checked;
		}

		private void _chkRptColumns_CheckedChanged(object sender, EventArgs e)
		{
			_customPgSettings.RptColHeadings = _chkRptColumns.Checked;
		}

		private void _chkPrintNonVis_CheckedChanged(object sender, EventArgs e)
		{
			_customPgSettings.PrintNonVisibleColumns = _chkPrintNonVis.Checked;
		}

		private void _chkResizeCol_CheckedChanged(object sender, EventArgs e)
		{
			_customPgSettings.ResizeColumns = _chkResizeCol.Checked;
		}

		/// <summary>
		/// Any casing of Auto is accepted and leaves FirstPageNumber unchanged. Other text must
		/// parse as an integer after trimming, so 3 stores 3, while empty or non-numeric text keeps
		/// the focus in the box and shows a message. UpdateSettings reads the number again later
		/// through FirstPgNum.
		/// </summary>
		private void _txtFirstPage_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(_txtFirstPage.Text.ToUpper() != "AUTO")
			{
				try
				{
					_customPgSettings.FirstPageNumber = System.Convert.ToInt32(_txtFirstPage.Text.Trim());
				}
				catch(Exception ex)
				{
					e.Cancel = true;
					MessageBox.Show(String.Format("Invalid first page number entered.  Exception: {0}", ex.Message));
				}
			}
		}

		#endregion

		#region Properties
		/// <summary>
		/// Only FillData reads this, so a change made after Load takes effect when FillData runs
		/// again through PageSettings or PrinterSettings.
		/// </summary>
		public bool OptionsGrid
		{
			get{return _bOptionsGrid;}
			set{_bOptionsGrid = value;}
		}

		/// <summary>
		/// Like OptionsGrid, this takes effect at the next FillData, which adds or removes the
		/// Header/Footer tab.
		/// </summary>
		public bool OptionsHeaderFooter
		{
			get{return _bOptionsHeaderFooter;}
			set{_bOptionsHeaderFooter = value;}
		}

		/// <summary>
		/// Enables or disables the whole scaling group box directly; the stored Scaling value is
		/// not changed.
		/// </summary>
		public bool ScalingEnabled
		{
			get{return _grpScaling.Enabled;}
			set{_grpScaling.Enabled = value;}
		}

		/// <summary>
		/// True after the Print Preview button closed the form; the dialog result alone cannot tell
		/// this apart from OK or Print.
		/// </summary>
		public bool DisplayPrintPreview
		{
			get{return _bDisplayPrintPreview;}
		}

		public bool DisplayPrint
		{
			get{return _bDisplayPrint;}
		}

		/// <summary>
		/// Sets or returns the CustomPageSettings object associated with this control object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CustomPageSettings PageSettings
		{
			// Returns the object the handlers write into, so the caller sees every change made in
			// the dialog.
			get{return _customPgSettings;}
			// Reloads the controls from the new settings. FillData clears and refills the list
			// items on each call.
			set
			{
				_customPgSettings = value;
				FillData();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public ReportBuilder RepBuilder
		{
			get{return _repBuilder;}
			set{_repBuilder = value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public PrintDocument Document
		{
			get{return _document;}
			// Copies the document's default page settings into the current settings and then keeps
			// the document, so its paper, margins and printer become the starting values. The
			// value must not be null. The controls are refreshed at the next FillData, for example
			// at Load, not here.
			set
			{
				_customPgSettings.Color = value.DefaultPageSettings.Color;
				_customPgSettings.Landscape = value.DefaultPageSettings.Landscape;
				_customPgSettings.Margins = value.DefaultPageSettings.Margins;
				_customPgSettings.PaperSize = value.DefaultPageSettings.PaperSize;
				_customPgSettings.PaperSource = value.DefaultPageSettings.PaperSource;
				_customPgSettings.PrinterResolution = value.DefaultPageSettings.PrinterResolution;
				_customPgSettings.PrinterSettings = value.DefaultPageSettings.PrinterSettings;

				_document = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private int FirstPgNum
		{
			// Only the exact text Auto returns 0 here, but any text that does not parse, such as
			// auto, also returns 0 through the catch.
			get
			{
				if(_txtFirstPage.Text == "Auto")
					return 0;
				try
				{
					int nValue = System.Convert.ToInt32(_txtFirstPage.Text);
					return nValue;
				}
				catch(Exception)
				{
					return 0;
				}
			}
			set{_txtFirstPage.Text = value.ToString();}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private int PagesTall
		{
			get{return System.Convert.ToInt32(_numTall.Value);}
			// A value outside the box range, 1 to the NumericUpDown default maximum of 100, makes
			// this assignment throw.
			set
			{
				decimal d = System.Convert.ToDecimal(value);
				_numTall.Value = d;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private int PagesWide
		{
			get{return System.Convert.ToInt32(_numWide.Value);}
			set
			{
				decimal d = System.Convert.ToDecimal(value);
				_numWide.Value = d;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private decimal PercentofNormal
		{
			// The box limits this to 10 to 400, and its arrows step by 5.
			get{return _numPercentNorm.Value;}
			set{_numPercentNorm.Value = value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public PrinterSettings PrinterSettings
		{
			get{return _printerSettings;}
			// Copies the printer into the settings when both are present and then reruns FillData,
			// so the paper and resolution lists show what this printer offers.
			set
			{
                _printerSettings = value;
				if(_customPgSettings != null && value != null)
					_customPgSettings.PrinterSettings = value;
				FillData();
            }
        }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private bool ResizeColumns
		{
			get
			{
				// Returns false whenever the box is disabled, whatever its check state, so
				// UpdateSettings stores false for a disabled option.
				if(_chkResizeCol.Enabled == false)
					return false;
				return _chkResizeCol.Checked;
			}
			set{_chkResizeCol.Checked = value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private bool UseAltColumnText
		{
			get
			{
				if(_chkAltColText.Enabled == false)
					return false;
				return _chkAltColText.Checked;
			}
			set{_chkAltColText.Checked = value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private bool PrintNonVis
		{
			get
			{
				// This box is disabled while column headings are off, so it then reads false.
				if(_chkPrintNonVis.Enabled == false)
					return false;
				return _chkPrintNonVis.Checked;
			}
			set{_chkPrintNonVis.Checked = value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private bool GridLines
		{
			get{return _chkGridlines.Checked;}
			set
			{                
				_chkGridlines.Checked = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private bool ColumnHeadings
		{
			get{return _chkColHdings.Checked;}
			set{_chkColHdings.Checked = value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private bool RptLockedColumns
		{
			get
			{
				// Like PrintNonVis, this is disabled and reads false while column headings are
				// off.
				if(_chkRptColumns.Enabled == false)
					return false;
				return _chkRptColumns.Checked;
			}
			set{_chkRptColumns.Checked = value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private bool AltGridLines
		{
			get{return _chkAlt.Checked;}
			set{_chkAlt.Checked = value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private bool CenterHorz
		{
			get{return _chkHorz.Checked;}
			set{_chkHorz.Checked = value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private bool CenterVert
		{
			get{return _chkVert.Checked;}
			set{_chkVert.Checked = value;}
		}

		/// <summary>
		/// Copies the control-backed properties into the settings and overwrites what the handlers
		/// stored. It then pushes margins, orientation, paper size, paper source and resolution
		/// from the settings to the document's default page settings. FirstPageNumber comes from
		/// the text box, so Auto stores 0.
		/// </summary>
		private void UpdateSettings()
		{
			_customPgSettings.AltGridLines = AltGridLines;
			_customPgSettings.CenterHorizontally = CenterHorz;
			_customPgSettings.CenterVertically = CenterVert;
			_customPgSettings.ColHeadings = ColumnHeadings;
			_customPgSettings.FirstPageNumber = FirstPgNum;
			_customPgSettings.GridLines = GridLines;
			_customPgSettings.PagesTall = PagesTall;
			_customPgSettings.PagesWide = PagesWide;
			_customPgSettings.RptColHeadings = RptLockedColumns;
			_customPgSettings.ScalePercentage = System.Convert.ToInt32 (PercentofNormal);
			_customPgSettings.PrintNonVisibleColumns = PrintNonVis;
			_customPgSettings.ResizeColumns = ResizeColumns;
			_customPgSettings.UseAltColumnText = UseAltColumnText;

			if(_document != null)
			{
				_document.DefaultPageSettings.Margins = _customPgSettings.Margins;
				_document.DefaultPageSettings.Landscape = _customPgSettings.Landscape;
				_document.DefaultPageSettings.PaperSize = _customPgSettings.PaperSize;
				_document.DefaultPageSettings.PaperSource = _customPgSettings.PaperSource;
				_document.DefaultPageSettings.PrinterResolution = _customPgSettings.PrinterResolution;
			}

		}

		/// <summary>
		/// Rebuilds every control from _customPgSettings. A missing printer gets a default
		/// PrinterSettings, and a missing settings object is built from it. Otherwise the printer
		/// is taken from the settings, which replaces any printer set earlier. Setting control
		/// values runs their handlers, which write those values back into the settings.
		/// </summary>
		private void FillData()
		{
			if(_printerSettings == null)
				_printerSettings = new PrinterSettings();
			if(_customPgSettings == null)
				_customPgSettings = new CustomPageSettings(_printerSettings);
			else
				_printerSettings = _customPgSettings.PrinterSettings;

            // Checking a radio runs OrientationChanging, which stores the same value again.
            if (_customPgSettings.Landscape)
                _radLandScape.Checked = true;
            else
                _radPortrait.Checked = true;

			// The stored paper size is selected if the printer offers it, or Letter when none is
			// stored. With several matching entries the last one wins; with none, nothing is
			// selected here.
			PaperSize current = _customPgSettings.PaperSize;
			ArrayList names = new ArrayList(_customPgSettings.PrinterSettings.PaperSizes);
			_cmbPaperSize.Items.Clear();
			for(int i=0; i<names.Count; i++)
			{
				PaperSize size = (PaperSize)names[i];
				// Each entry shows the paper name and carries the PaperSize itself, which
				// _cmbPaperSize_SelectedIndexChanged stores when the selection moves.
				_cmbPaperSize.Items.Add(new ComboBoxItem(size.PaperName, size));
				if(current != null ? (size.Kind == current.Kind && size.PaperName == current.PaperName) : size.Kind == PaperKind.Letter)
					_cmbPaperSize.SelectedIndex = i;
			}

			PrinterResolution curRes = _customPgSettings.PrinterResolution;
			_cmbPrintQuality.Items.Clear();
			int nRes = 0;
			for(int i = 0; i < _customPgSettings.PrinterSettings.PrinterResolutions.Count; i++)
			{
				PrinterResolution resolution = _customPgSettings.PrinterSettings.PrinterResolutions[i];
				// Entries show only the resolution kind, so several entries of kind Custom look
				// alike; a match needs the same kind and the same X and Y.
				_cmbPrintQuality.Items.Add(new ComboBoxItem(resolution.Kind.ToString(), resolution));
				if(curRes != null && resolution.Kind == curRes.Kind && resolution.X == curRes.X && resolution.Y == curRes.Y)
					nRes = i;
			}
			// The stored resolution is selected if offered, else the first. This throws if the
			// printer reports no resolutions, since index 0 then does not exist.
			_cmbPrintQuality.SelectedIndex = nRes;

            // Captured first, since the box handlers below select an option and store both
            // page counts.
            Scaling scaling = _customPgSettings.Scaling;
            int nTall = _customPgSettings.PagesTall;
            int nWide = _customPgSettings.PagesWide;
						
			// Each assignment can run a box handler. The percentage selects Adjust to, and the
			// page counts select Fit to and store both counts, so the mode can switch in between.
			// The two radio lines below then reinstate the captured value.
			_numPercentNorm.Value = _customPgSettings.ScalePercentage;
			_numTall.Value = nTall;
			_numWide.Value = nWide;
			_radAdjustTo.Checked = scaling == Scaling.AdjustToFit;
			_radFitTo.Checked = scaling == Scaling.FitTo;
			// A first page number of 1 or less is shown as Auto, which UpdateSettings turns back
			// into 0.
			_txtFirstPage.Text = (_customPgSettings.FirstPageNumber <= 1) ? "Auto" : _customPgSettings.FirstPageNumber.ToString();
			// Margins are stored in hundredths of an inch and shown in inches, so 75 appears as
			// 0.75. A value above 200 exceeds the box maximum of 2 and makes the assignment throw.
			_numTop.Value = Convert.ToDecimal(_customPgSettings.Margins.Top / 100f);
			_numBottom.Value = Convert.ToDecimal(_customPgSettings.Margins.Bottom / 100f);
			_numLeft.Value = Convert.ToDecimal(_customPgSettings.Margins.Left / 100f);
			_numRight.Value = Convert.ToDecimal(_customPgSettings.Margins.Right / 100f);
			_chkGridlines.Checked = _customPgSettings.GridLines;
			// The grid options are shown or hidden together according to OptionsGrid; their check
			// states load either way.
			_chkGridlines.Visible = _bOptionsGrid;
			_chkColHdings.Checked = _customPgSettings.ColHeadings;
			_chkColHdings.Visible = _bOptionsGrid;
			_chkAlt.Checked = _customPgSettings.AltGridLines;
			_chkAlt.Visible = _bOptionsGrid;
			_chkRptColumns.Checked = _customPgSettings.RptColHeadings;
			_chkRptColumns.Visible = _bOptionsGrid;
			_chkPrintNonVis.Checked = _customPgSettings.PrintNonVisibleColumns;
			_chkPrintNonVis.Visible = _bOptionsGrid;
			_chkResizeCol.Checked = _customPgSettings.ResizeColumns;
			_chkResizeCol.Visible = _bOptionsGrid;
			if(_bOptionsHeaderFooter == true)
			{
				// The Contains check keeps the tab from being added twice when FillData runs more
				// than once.
				if(!_tabCtrl.TabPages.Contains(_tabHdr))
					_tabCtrl.TabPages.Add(_tabHdr);
			}
			else
				_tabCtrl.TabPages.Remove(_tabHdr);

			_cmbHeader.Items.Clear();
			// Preset tags hold the raw section text with &[...] tokens, and the comma separates
			// sections for SelectionChanging; (none) carries -1. The date preset shows today's
			// date as its text while its tag keeps the &[Date] token.
			_cmbHeader.Items.Add(new ComboBoxItem("(none)" ,"-1"));
			_cmbHeader.Items.Add(new ComboBoxItem("Page 1" ,"Page &[Page]"));
			_cmbHeader.Items.Add(new ComboBoxItem("Page 1 of ?" ,"Page &[Page] of &[Pages]"));
			_cmbHeader.Items.Add(new ComboBoxItem(String.Format("Page 1 of ?,{0}", DateTime.Now.ToShortDateString()) ,"Page &[Page] of &[Pages],&[Date]"));

			_cmbFooter.Items.Clear();
			_cmbFooter.Items.Add(new ComboBoxItem("(none)" ,"-1"));
			_cmbFooter.Items.Add(new ComboBoxItem("Page 1" ,"Page &[Page]"));
			_cmbFooter.Items.Add(new ComboBoxItem("Page 1 of ?" ,"Page &[Page] of &[Pages]"));
			_cmbFooter.Items.Add(new ComboBoxItem(String.Format("Page 1 of ?,{0}", DateTime.Now.ToShortDateString()) ,"Page &[Page] of &[Pages],&[Date]"));

			// The lists were just cleared, so setting index 0 runs SelectionChanging with the -1
			// tag. That empties the preview and clears that side in both the settings and the
			// pending table.
			_cmbHeader.SelectedIndex = 0;
			_cmbFooter.SelectedIndex = 0;
			
			// When this changes the index, _tabCtrl_SelectedIndexChanged moves the action buttons
			// onto the first tab.
			_tabCtrl.SelectedIndex = 0;

			// Finishes by copying the refreshed control state into the settings and the document.
			UpdateSettings();
		}

		/// <summary>
		/// Renders a tag that may hold several comma-separated sections as one preview line. Each
		/// part goes through BuildHeaderFooter, and the parts are joined by single spaces. Page
		/// &amp;[Page],&amp;[Time] gives Page 1, a space and the current short time. An empty input
		/// gives an empty string, because the one empty part and its trailing space are removed.
		/// </summary>
		public string BuildEntrieHeaderFooter(string sMultiple)
		{
			string[] sItem = sMultiple.Split(',');
			if(sItem == null)
				return BuildHeaderFooter(sMultiple);

			StringBuilder strBldr = new StringBuilder();
			for(int i=0; i<sItem.Length; i++)
			{
				strBldr.Append(BuildHeaderFooter(sItem[i]));
				strBldr.Append(" ");
			}
			strBldr.Remove(strBldr.Length - 1, 1);
            return strBldr.ToString();
		}

		/// <summary>
		/// Builds preview text by replacing tokens of the form &amp;[name]. Page becomes 1, Pages
		/// becomes ?, Date becomes today's short date and Time the current short time; an unknown
		/// name is dropped. An &amp;[ with no closing bracket loses only its ampersand, so
		/// &amp;[Page prints as [Page. All other characters are copied.
		/// </summary>
		public string BuildHeaderFooter(string sData)
		{
			StringBuilder strBldr = new StringBuilder();
			for(int i=0; i<sData.Length; i++)
			{
				if(sData[i] == '&' && i + 1 < sData.Length && sData[i + 1] == '[')
				{
					int nEnd = sData.IndexOf("]", i);
					if(nEnd == -1)
						continue;
					// The name starts two characters after the ampersand; i jumps to the closing
					// bracket, so the loop resumes just after it.
					string sItem = sData.Substring(i+2, nEnd - (i+2));
					i = nEnd;
                    switch(sItem)
					{
						case "Page":
							strBldr.Append("1");
							break;
						case "Pages":
							strBldr.Append("?");
							break;
						case "Date":
							strBldr.Append(DateTime.Now.Date.ToShortDateString());
							break;
						case "Time":
							strBldr.Append(DateTime.Now.ToShortTimeString());
							break;
						default:
							break;
					}
				}
				else
					strBldr.Append(sData[i]);
			}
			return strBldr.ToString();
		}

		/// <summary>
		/// Reads the settings file into a new settings object without a form; an empty path or a
		/// missing file returns null, and so does a null path, because File.Exists is false for
		/// null. Boolean options are stored as integers, and only 1 reads as true, so 2 reads as
		/// false.
		/// </summary>
		public static CustomPageSettings GetSavedSettings(string sFullPathName)
		{
			if(sFullPathName == "")
				return null;
			if(!File.Exists(sFullPathName))
				return null;
			CustomPageSettings cPgSettings = new CustomPageSettings();
            // Settings is opened with the same arguments that SaveSettings and RestoreSettings
            // use, and every entry sits in Print_Section under the keys SaveSettings writes.
            Settings settings = new Settings(sFullPathName, SerializationMethod.BinarySerializer, 60);
			// Each result is cast directly to int or string, so an entry stored with another type
			// throws.
			int nVal = (int)settings.GetEntry("Print_Section", "Orientation", 0);
			cPgSettings.Landscape = (nVal == 1 ? true : false);
			cPgSettings.Scaling = (Scaling)(int)settings.GetEntry("Print_Section", "Scaling", 0);
			cPgSettings.ScalePercentage = (int)settings.GetEntry("Print_Section", "Scaling_Percent", 100);
			cPgSettings.PagesWide = (int)settings.GetEntry("Print_Section", "Pages_Wide", 1);
			cPgSettings.PagesTall = (int)settings.GetEntry("Print_Section", "Pages_Tall", 1);
			// The margins are one string in the order left, top, right, bottom, in hundredths of
			// an inch, matching the format SaveSettings writes. Fewer than four comma parts, or a
			// part that is not an integer, throws.
			string sMargins = (string)settings.GetEntry("Print_Section", "Margins", "100,100,100,100");
            string[] sParts = sMargins.Split(',');
            cPgSettings.Margins.Left = System.Convert.ToInt32(sParts[0]);
            cPgSettings.Margins.Top = System.Convert.ToInt32(sParts[1]);
            cPgSettings.Margins.Right = System.Convert.ToInt32(sParts[2]);
            cPgSettings.Margins.Bottom = System.Convert.ToInt32(sParts[3]);
			
			nVal = (int)settings.GetEntry("Print_Section", "GridLines", 1);
			cPgSettings.GridLines = (nVal == 1 ? true : false);
			nVal = (int)settings.GetEntry("Print_Section", "Alternating_Lines", 1);
			cPgSettings.AltGridLines = (nVal == 1 ? true : false);
			nVal = (int)settings.GetEntry("Print_Section", "Resize_Columns", 1);
			cPgSettings.ResizeColumns = (nVal == 1 ? true : false);
			nVal = (int)settings.GetEntry("Print_Section", "UseAlternating_ColText", 1);
			cPgSettings.UseAltColumnText = (nVal == 1 ? true : false);
			nVal = (int)settings.GetEntry("Print_Section", "ColumnHdings", 1);
			cPgSettings.ColHeadings = (nVal == 1 ? true : false);
			nVal = (int)settings.GetEntry("Print_Section", "RepeatLocked", 1);
			cPgSettings.RptColHeadings = (nVal == 1 ? true : false);
			nVal = (int)settings.GetEntry("Print_Section", "NonVisibleColumns", 1);
			cPgSettings.PrintNonVisibleColumns = (nVal == 1 ? true : false);

			// Only non-empty sections are added, each under its own alignment.
			string sLeftHeader = (string)settings.GetEntry("Print_Section", "LeftHeader", "");
			if(sLeftHeader != "")
				cPgSettings.AddHeader(sLeftHeader, HorizontalAlignment.Left);
			string sCenterHeader = (string)settings.GetEntry("Print_Section", "CenterHeader", "");
			if(sCenterHeader != "")
				cPgSettings.AddHeader(sCenterHeader, HorizontalAlignment.Center);
			string sRightHeader = (string)settings.GetEntry("Print_Section", "RightHeader", "");
			if(sRightHeader != "")
				cPgSettings.AddHeader(sRightHeader, HorizontalAlignment.Right);

			string sLeftFooter = (string)settings.GetEntry("Print_Section", "LeftFooter", "");
			if(sLeftFooter != "")
				cPgSettings.AddFooter(sLeftFooter, HorizontalAlignment.Left);
			string sCenterFooter = (string)settings.GetEntry("Print_Section", "CenterFooter", "");
			if(sCenterFooter != "")
				cPgSettings.AddFooter(sCenterFooter, HorizontalAlignment.Center);
			string sRightFooter = (string)settings.GetEntry("Print_Section", "RightFooter", "");
			if(sRightFooter != "")
				cPgSettings.AddFooter(sRightFooter, HorizontalAlignment.Right);

			return cPgSettings;
		}

		/// <summary>
		/// Writes the current settings to the restore path and returns at once when the path is
		/// null or empty. Closing calls it only after an OK result.
		/// </summary>
		public void SaveSettings()
		{
			if(String.IsNullOrEmpty(_sRestorePath))
				return;
            Settings settings = new Settings(_sRestorePath, SerializationMethod.BinarySerializer, 60);
			// Booleans are written as 1 or 0 and Scaling as its integer value, the forms that
			// GetSavedSettings and RestoreSettings read back.
			settings.SetEntry("Print_Section", "Orientation", (_customPgSettings.Landscape == true ? 1 : 0));
			settings.Save();
            settings.SetEntry("Print_Section", "Scaling", (int)_customPgSettings.Scaling);
			settings.Save();
			settings.SetEntry("Print_Section", "Scaling_Percent", _customPgSettings.ScalePercentage);
			settings.Save();
			settings.SetEntry("Print_Section", "Pages_Wide", _customPgSettings.PagesWide);
			settings.Save();
			settings.SetEntry("Print_Section", "Pages_Tall", _customPgSettings.PagesTall);
			settings.Save();
			// The margins go out as one comma-separated string in the order left, top, right,
			// bottom, for example 100,75,75,100.
			string format = "{0},{1},{2},{3}";
			string sValue = String.Format(format, _customPgSettings.Margins.Left,
			_customPgSettings.Margins.Top, _customPgSettings.Margins.Right, 
			_customPgSettings.Margins.Bottom);             
			settings.SetEntry("Print_Section", "Margins", sValue);
			settings.Save();

			settings.SetEntry("Print_Section", "Alternating_Lines", (_customPgSettings.AltGridLines == true ? 1 : 0));
			settings.Save();
			settings.SetEntry("Print_Section", "Resize_Columns", (_customPgSettings.ResizeColumns == true ? 1 : 0));
			settings.Save();
			settings.SetEntry("Print_Section", "UseAlternating_ColText", (_customPgSettings.UseAltColumnText == true ? 1 : 0));
			settings.Save();
			settings.SetEntry("Print_Section", "GridLines", (_customPgSettings.GridLines == true ? 1 : 0));
			settings.Save();
			settings.SetEntry("Print_Section", "ColumnHdings", (_customPgSettings.ColHeadings == true ? 1 : 0));
			settings.Save();
			settings.SetEntry("Print_Section", "RepeatLocked", (_customPgSettings.RptColHeadings == true ? 1 : 0));
			settings.Save();
			settings.SetEntry("Print_Section", "NonVisibleColumns", (_customPgSettings.PrintNonVisibleColumns == true ? 1 : 0));
			settings.Save();

			// Only the section at index 0 of each alignment is written, so any further sections at
			// the same position are not kept.
			string sHF = _customPgSettings.GetHeader(HorizontalAlignment.Left, 0);
			settings.SetEntry("Print_Section", "LeftHeader", sHF);
			settings.Save();
			sHF = _customPgSettings.GetHeader(HorizontalAlignment.Center, 0);
			settings.SetEntry("Print_Section", "CenterHeader", sHF);
			settings.Save();
			sHF = _customPgSettings.GetHeader(HorizontalAlignment.Right, 0);
			settings.SetEntry("Print_Section", "RightHeader", sHF);
			settings.Save();
			sHF = _customPgSettings.GetFooter(HorizontalAlignment.Left, 0);
			settings.SetEntry("Print_Section", "LeftFooter", sHF);
			settings.Save();
			sHF = _customPgSettings.GetFooter(HorizontalAlignment.Center, 0);
			settings.SetEntry("Print_Section", "CenterFooter", sHF);
			settings.Save();
			sHF = _customPgSettings.GetFooter(HorizontalAlignment.Right, 0);
			settings.SetEntry("Print_Section", "RightFooter", sHF);
			settings.Save();
		}

		/// <summary>
		/// Applies the settings file to both the settings and the controls at Load, after FillData.
		/// Restored header and footer sections are added without clearing that side first.
		/// </summary>
		public void RestoreSettings()
		{
			// A null path passes this check, but File.Exists returns false for null, so the method
			// still returns.
			if(_sRestorePath == "")
				return;
			if(!File.Exists(_sRestorePath))
				return;
            Settings settings = new Settings(_sRestorePath, SerializationMethod.BinarySerializer, 60);
			int nVal = (int)settings.GetEntry("Print_Section", "Orientation", 0);
			_customPgSettings.Landscape = (nVal == 1 ? true : false);
			// Setting the radio runs OrientationChanging, which stores the same value again.
			if(_customPgSettings.Landscape == true)
				_radLandScape.Checked = true;
			else
				_radPortrait.Checked = true;

			_customPgSettings.Scaling = (Scaling)(int)settings.GetEntry("Print_Section", "Scaling", 0);
			_customPgSettings.ScalePercentage = (int)settings.GetEntry("Print_Section", "Scaling_Percent", 100);
			_customPgSettings.PagesWide = (int)settings.GetEntry("Print_Section", "Pages_Wide", 1);
			_customPgSettings.PagesTall = (int)settings.GetEntry("Print_Section", "Pages_Tall", 1);

			// The branch for 0 shows Adjust to and the percentage. This path does not clamp, so a
			// stored percentage outside the box range of 10 to 400 makes the assignment throw.
			if(_customPgSettings.Scaling == 0)
			{
				_radAdjustTo.Checked = true;
				_numPercentNorm.Value = _customPgSettings.ScalePercentage;
			}
			else
			{
				// Each change raises _numTall_ValueChanged, which stores both counts from the boxes,
				// so Wide is read before Tall is set and the second event leaves the restored pair.
				int nWide = _customPgSettings.PagesWide;
				_radFitTo.Checked = true;
				_numTall.Value = _customPgSettings.PagesTall;
				_numWide.Value = nWide;
			}

			// Uses the same margin string as GetSavedSettings. Loading the boxes runs
			// MarginsChanged, which writes the box value times 100 back, so 75 stays 75.
			string sMargins = (string)settings.GetEntry("Print_Section", "Margins", "100,100,100,100");
            string[] sParts = sMargins.Split(',');
            _customPgSettings.Margins.Left = System.Convert.ToInt32(sParts[0]);
            _customPgSettings.Margins.Top = System.Convert.ToInt32(sParts[1]);
            _customPgSettings.Margins.Right = System.Convert.ToInt32(sParts[2]);
            _customPgSettings.Margins.Bottom = System.Convert.ToInt32(sParts[3]);
			
			_numLeft.Value = Convert.ToDecimal(_customPgSettings.Margins.Left / 100f);
			_numTop.Value = Convert.ToDecimal(_customPgSettings.Margins.Top/ 100f);
			_numRight.Value = Convert.ToDecimal(_customPgSettings.Margins.Right / 100f);
			_numBottom.Value = Convert.ToDecimal(_customPgSettings.Margins.Bottom/ 100f);

			// The third argument here is the current value as 1 or 0, whereas GetSavedSettings
			// passes a fixed 1.
			nVal = (int)settings.GetEntry("Print_Section", "GridLines", (_customPgSettings.GridLines == true ? 1 : 0));
			_customPgSettings.GridLines = (nVal == 1 ? true : false);
			if(_customPgSettings.GridLines == true)
				_chkGridlines.Checked = true;
			else
				_chkGridlines.Checked = false;

			nVal = (int)settings.GetEntry("Print_Section", "Resize_Columns", (_customPgSettings.ResizeColumns == true ? 1 : 0));
			_customPgSettings.ResizeColumns = (nVal == 1 ? true : false);
			if(_customPgSettings.ResizeColumns == true)
				_chkResizeCol.Checked = true;
			else
				_chkResizeCol.Checked = false;
			nVal = (int)settings.GetEntry("Print_Section", "UseAlternating_ColText", (_customPgSettings.UseAltColumnText == true ? 1 : 0));
			_customPgSettings.UseAltColumnText = (nVal == 1 ? true : false);
			if(_customPgSettings.UseAltColumnText == true)
				_chkAltColText.Checked = true;
			else
				_chkAltColText.Checked = false;

			nVal = (int)settings.GetEntry("Print_Section", "Alternating_Lines", (_customPgSettings.AltGridLines == true ? 1 : 0));
			_customPgSettings.AltGridLines = (nVal == 1 ? true : false);
			if(_customPgSettings.AltGridLines == true)
				_chkAlt.Checked = true;
			else
				_chkAlt.Checked = false;

			nVal = (int)settings.GetEntry("Print_Section", "ColumnHdings", (_customPgSettings.ColHeadings == true ? 1 : 0));
			_customPgSettings.ColHeadings = (nVal == 1 ? true : false);
			if(_customPgSettings.ColHeadings == true)
				_chkColHdings.Checked = true;
			else
				_chkColHdings.Checked = false;

			nVal = (int)settings.GetEntry("Print_Section", "RepeatLocked", (_customPgSettings.RptColHeadings == true ? 1 : 0));
			_customPgSettings.RptColHeadings = (nVal == 1 ? true : false);
			if(_customPgSettings.RptColHeadings == true)
				_chkRptColumns.Checked = true;
			else
				_chkRptColumns.Checked = false;

			nVal = (int)settings.GetEntry("Print_Section", "NonVisibleColumns", (_customPgSettings.PrintNonVisibleColumns == true ? 1 : 0));
			_customPgSettings.PrintNonVisibleColumns = (nVal == 1 ? true : false);
			if(_customPgSettings.PrintNonVisibleColumns == true)
				_chkPrintNonVis.Checked = true;
			else
				_chkPrintNonVis.Checked = false;

			// The raw sections go into the settings at once; a preview string is built below from
			// the same values.
			string sLeftHeader = (string)settings.GetEntry("Print_Section", "LeftHeader", "");
			if(sLeftHeader != "")
				_customPgSettings.AddHeader(sLeftHeader, HorizontalAlignment.Left);

			string sCenterHeader = (string)settings.GetEntry("Print_Section", "CenterHeader", "");
			if(sCenterHeader != "")
				_customPgSettings.AddHeader(sCenterHeader, HorizontalAlignment.Center);

			string sRightHeader = (string)settings.GetEntry("Print_Section", "RightHeader", "");
			if(sRightHeader != "")
				_customPgSettings.AddHeader(sRightHeader, HorizontalAlignment.Right);

			string sEntire = "";
			string sFormat = "";
			// The tokens are rendered for display only; the raw text is already in the settings.
			sLeftHeader = BuildHeaderFooter(sLeftHeader);
			sCenterHeader = BuildHeaderFooter(sCenterHeader);
			sRightHeader = BuildHeaderFooter(sRightHeader);
			Cancatonate(sLeftHeader, sCenterHeader, sRightHeader, out sEntire, out sFormat);
			if(sEntire != "")
			{
				// The combined preview becomes a plain string item and is selected.
				// SelectionChanging ignores items that are not ComboBoxItem instances, so the
				// restored sections stay in the settings and the pending table stays empty.
				_cmbHeader.Items.Add(sEntire);
				_txtHeader.Text = sFormat;
				_cmbHeader.SelectedIndex = _cmbHeader.Items.Count - 1;
			}

			string sLeftFooter = (string)settings.GetEntry("Print_Section", "LeftFooter", "");
			if(sLeftFooter != "")
				_customPgSettings.AddFooter(sLeftFooter, HorizontalAlignment.Left);
			string sCenterFooter = (string)settings.GetEntry("Print_Section", "CenterFooter", "");
			if(sCenterFooter != "")
				_customPgSettings.AddFooter(sCenterFooter, HorizontalAlignment.Center);
			string sRightFooter = (string)settings.GetEntry("Print_Section", "RightFooter", "");
			if(sRightFooter != "")
				_customPgSettings.AddFooter(sRightFooter, HorizontalAlignment.Right);

			sLeftFooter = BuildHeaderFooter(sLeftFooter);
			sCenterFooter = BuildHeaderFooter(sCenterFooter);
			sRightFooter = BuildHeaderFooter(sRightFooter);

			sEntire = "";
			sFormat = "";
			Cancatonate(sLeftFooter, sCenterFooter, sRightFooter, out sEntire, out sFormat);
			// Same as the header: the footer preview is added as a plain string and selected
			// without disturbing the restored sections.
			if(sEntire != "")
			{
				_cmbFooter.Items.Add(sEntire);
				_txtFooter.Text = sFormat;
				_cmbFooter.SelectedIndex = _cmbFooter.Items.Count - 1;
			}
		}


        public byte[] SeralizeToByteArray()
		{
			// Includes the header and footer text.
			return SeralizeToByteArray(true);
		}

		/// <summary>
		/// Packs the settings into a fixed layout that RestoreFromByteArray reads. Offset 0 holds
		/// Landscape in 1 byte. Offsets 1, 5, 9 and 13 hold Scaling, ScalePercentage, PagesWide and
		/// PagesTall, and 17, 21, 25 and 29 hold the left, top, right and bottom margins, 4 bytes
		/// each. Offsets 33 to 39 hold AltGridLines, ResizeColumns, UseAltColumnText, GridLines,
		/// ColHeadings, RptColHeadings and PrintNonVisibleColumns, 1 byte each, for 40 bytes. With
		/// headers, six 50-byte ASCII fields follow at 40, 90, 140, 190, 240 and 290, giving 340
		/// bytes.
		/// </summary>
		public byte[] SeralizeToByteArray(bool bSaveHdrFtr)
        {
			int size = 4 * 8 + 1 * 8; //8 ints + 8 bools
			if(bSaveHdrFtr == true)
				size += (50 * 6);
			byte[] ba = new byte[size];
			int offset = 0;

			// BitConverter writes in the machine's byte order and writes a bool as a single byte,
			// so each step advances offset by bData.Length.
			byte[] bData = BitConverter.GetBytes(_customPgSettings.Landscape);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

            bData = BitConverter.GetBytes((int)_customPgSettings.Scaling);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			bData = BitConverter.GetBytes(_customPgSettings.ScalePercentage);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			bData = BitConverter.GetBytes(_customPgSettings.PagesWide);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			bData = BitConverter.GetBytes(_customPgSettings.PagesTall);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;
            
			bData = BitConverter.GetBytes(_customPgSettings.Margins.Left);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			bData = BitConverter.GetBytes(_customPgSettings.Margins.Top);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;
            
			bData = BitConverter.GetBytes(_customPgSettings.Margins.Right);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;
            
			bData = BitConverter.GetBytes(_customPgSettings.Margins.Bottom);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			bData = BitConverter.GetBytes(_customPgSettings.AltGridLines);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			bData = BitConverter.GetBytes(_customPgSettings.ResizeColumns);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			bData = BitConverter.GetBytes(_customPgSettings.UseAltColumnText);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			bData = BitConverter.GetBytes(_customPgSettings.GridLines);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			bData = BitConverter.GetBytes(_customPgSettings.ColHeadings);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			bData = BitConverter.GetBytes(_customPgSettings.RptColHeadings);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			bData = BitConverter.GetBytes(_customPgSettings.PrintNonVisibleColumns);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			// Without headers, the 40-byte array is complete; RestoreFromByteArray treats exactly
			// 40 bytes as holding no header text.
			if(bSaveHdrFtr == false)
				return ba;

			int BAsize = 50;
			// Each field holds the section at index 0, padded with spaces to 50 characters. Longer
			// text is cut to its first 50 characters, and characters outside ASCII become ? in the
			// encoding.
			string sHF = _customPgSettings.GetHeader(HorizontalAlignment.Left, 0);
			bData = new byte[BAsize];
			if(sHF.Length < BAsize)
				sHF = sHF.PadRight(BAsize, ' ');
			ASCIIEncoding.ASCII.GetBytes(sHF, 0, BAsize, bData, 0);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			sHF = _customPgSettings.GetHeader(HorizontalAlignment.Center, 0);
			bData = new byte[BAsize];
			if(sHF.Length < BAsize)
				sHF = sHF.PadRight(BAsize, ' ');
			ASCIIEncoding.ASCII.GetBytes(sHF, 0, BAsize, bData, 0);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			sHF = _customPgSettings.GetHeader(HorizontalAlignment.Right, 0);
			bData = new byte[BAsize];
			if(sHF.Length < BAsize)
				sHF = sHF.PadRight(BAsize, ' ');
			ASCIIEncoding.ASCII.GetBytes(sHF, 0, BAsize, bData, 0);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			sHF = _customPgSettings.GetFooter(HorizontalAlignment.Left, 0);
			bData = new byte[BAsize];
			if(sHF.Length < BAsize)
				sHF = sHF.PadRight(BAsize, ' ');
			ASCIIEncoding.ASCII.GetBytes(sHF, 0, BAsize, bData, 0);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			sHF = _customPgSettings.GetFooter(HorizontalAlignment.Center, 0);
			bData = new byte[BAsize];
			if(sHF.Length < BAsize)
				sHF = sHF.PadRight(BAsize, ' ');
			ASCIIEncoding.ASCII.GetBytes(sHF, 0, BAsize, bData, 0);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			sHF = _customPgSettings.GetFooter(HorizontalAlignment.Right, 0);
			bData = new byte[BAsize];
			if(sHF.Length < BAsize)
				sHF = sHF.PadRight(BAsize, ' ');
			ASCIIEncoding.ASCII.GetBytes(sHF, 0, BAsize, bData, 0);
			Array.Copy(bData, 0, ba, offset, bData.Length);
			offset += bData.Length;

			return ba;
        }
		
		/// <summary>
		/// Reads the layout from SeralizeToByteArray into the settings and the controls. It returns
		/// false for fewer than 40 bytes, and a null array also returns false through the catch.
		/// Fields are applied as they are read, so a failure part way through leaves the earlier
		/// ones applied. A longer array is read as if it held all six 50-byte text fields, so one
		/// shorter than 340 fails at the first field that runs past its end.
		/// </summary>
		private bool RestoreFromByteArray(byte[] baData)
		{
			try
			{
				if(baData.Length < 40)
					return false;
				int offset = 0;
				// BitConverter.ToBoolean reads any non-zero byte as true.
				_customPgSettings.Landscape = BitConverter.ToBoolean(baData, offset);
				offset += 1;
				if(_customPgSettings.Landscape == true)
					_radLandScape.Checked = true;
				else
					_radPortrait.Checked = true;

				// Scaling is cast from the stored integer without a range check.
				_customPgSettings.Scaling = (Scaling)BitConverter.ToInt32(baData, offset);
				offset += 4;
				_customPgSettings.ScalePercentage = BitConverter.ToInt32(baData, offset);
				offset += 4;
				_customPgSettings.PagesWide = BitConverter.ToInt32(baData, offset);
				offset += 4;
				_customPgSettings.PagesTall = BitConverter.ToInt32(baData, offset);
				offset += 4;

				if(_customPgSettings.Scaling == 0)
				{
					_radAdjustTo.Checked = true;
					// The percentage is clamped to the box range of 10 to 400 before loading, so a
					// stored 5 becomes 10.
					if(_customPgSettings.ScalePercentage < _numPercentNorm.Minimum)
						_customPgSettings.ScalePercentage = System.Convert.ToInt32(_numPercentNorm.Minimum);
					if(_customPgSettings.ScalePercentage > _numPercentNorm.Maximum)
						_customPgSettings.ScalePercentage = System.Convert.ToInt32(_numPercentNorm.Maximum);
					_numPercentNorm.Value = _customPgSettings.ScalePercentage;
				}
				else
				{
					// Page counts are not clamped here. A value outside the box range throws, and
					// the catch returns false with the earlier fields already applied. Wide is read
					// first, as setting Tall stores both counts from the boxes.
					int nWide = _customPgSettings.PagesWide;
					_radFitTo.Checked = true;
					_numTall.Value = _customPgSettings.PagesTall;
					_numWide.Value = nWide;
				}
				
				_customPgSettings.Margins.Left = BitConverter.ToInt32(baData, offset);
				offset += 4;
				_customPgSettings.Margins.Top = BitConverter.ToInt32(baData, offset);
				offset += 4;
				_customPgSettings.Margins.Right = BitConverter.ToInt32(baData, offset);
				offset += 4;
				_customPgSettings.Margins.Bottom = BitConverter.ToInt32(baData, offset);
				offset += 4;

				// Each margin is converted from hundredths to inches. A value outside the box
				// range is replaced, the left one by 1 and the others by their box minimum, so a
				// stored left margin of 250 shows as 1.00. Setting a box runs MarginsChanged,
				// which stores the box value times 100 back when the value changes.
				decimal dTmp = Convert.ToDecimal(_customPgSettings.Margins.Left / 100f);
				decimal dMin = 1;
				if(dTmp < _numLeft.Minimum || dTmp > _numLeft.Maximum)
					dTmp = dMin;
				_numLeft.Value = dTmp;
				dTmp = Convert.ToDecimal(_customPgSettings.Margins.Top / 100f);
				if(dTmp < _numTop.Minimum || dTmp > _numTop.Maximum)
					dTmp = _numTop.Minimum;
				_numTop.Value = dTmp;
				dTmp = Convert.ToDecimal(_customPgSettings.Margins.Right / 100f);
				if(dTmp < _numRight.Minimum || dTmp > _numRight.Maximum)
					dTmp = _numRight.Minimum;
				_numRight.Value = dTmp;
				dTmp = Convert.ToDecimal(_customPgSettings.Margins.Bottom / 100f);
				if(dTmp < _numBottom.Minimum || dTmp > _numBottom.Maximum)
					dTmp = _numBottom.Minimum;
				_numBottom.Value = dTmp;

				_customPgSettings.AltGridLines = BitConverter.ToBoolean(baData, offset);
				offset += 1;
				if(_customPgSettings.AltGridLines == true)
					_chkAlt.Checked = true;
				else
					_chkAlt.Checked = false;

				_customPgSettings.ResizeColumns = BitConverter.ToBoolean(baData, offset);
				offset += 1;
				if(_customPgSettings.ResizeColumns == true)
					_chkResizeCol.Checked = true;
				else
					_chkResizeCol.Checked = false;

				_customPgSettings.UseAltColumnText = BitConverter.ToBoolean(baData, offset);
				offset += 1;
				if(_customPgSettings.UseAltColumnText == true)
					_chkAltColText.Checked = true;
				else
					_chkAltColText.Checked = false;

				_customPgSettings.GridLines = BitConverter.ToBoolean(baData, offset);
				offset += 1;
				if(_customPgSettings.GridLines == true)
					_chkGridlines.Checked = true;
				else
					_chkGridlines.Checked = false;

				_customPgSettings.ColHeadings = BitConverter.ToBoolean(baData, offset);
				offset += 1;
				if(_customPgSettings.ColHeadings == true)
					_chkColHdings.Checked = true;
				else
					_chkColHdings.Checked = false;

				_customPgSettings.RptColHeadings = BitConverter.ToBoolean(baData, offset);
				offset += 1;
				if(_customPgSettings.RptColHeadings == true)
					_chkRptColumns.Checked = true;
				else
					_chkRptColumns.Checked = false;

				_customPgSettings.PrintNonVisibleColumns = BitConverter.ToBoolean(baData, offset);
				offset += 1;
				if(_customPgSettings.PrintNonVisibleColumns == true)
					_chkPrintNonVis.Checked = true;
				else
					_chkPrintNonVis.Checked = false;

				if(baData.Length == 40)
					return true;

				int BAsize = 50;
				// The text fields start at offset 40. TrimEnd removes the padding, and also any
				// trailing spaces that were part of the text.
				string sLeftHeader = ASCIIEncoding.ASCII.GetString(baData, offset, BAsize).TrimEnd(new char[]{' '});
				offset += BAsize;
				if(sLeftHeader != "")
					_customPgSettings.AddHeader(sLeftHeader, HorizontalAlignment.Left);

				string sCenterHeader = ASCIIEncoding.ASCII.GetString(baData, offset, BAsize).TrimEnd(new char[]{' '});
				offset += BAsize;
				if(sCenterHeader != "")
					_customPgSettings.AddHeader(sCenterHeader, HorizontalAlignment.Center);

				string sRightHeader = ASCIIEncoding.ASCII.GetString(baData, offset, BAsize).TrimEnd(new char[]{' '});
				offset += BAsize;
				if(sRightHeader != "")
					_customPgSettings.AddHeader(sRightHeader, HorizontalAlignment.Right);

				string sEntire = "";
				string sFormat = "";
				// The previews are built from text already added to the settings; selecting the
				// plain string item below leaves those sections untouched.
				sLeftHeader = BuildHeaderFooter(sLeftHeader);
				sCenterHeader = BuildHeaderFooter(sCenterHeader);
				sRightHeader = BuildHeaderFooter(sRightHeader);
				Cancatonate(sLeftHeader, sCenterHeader, sRightHeader, out sEntire, out sFormat);
				if(sEntire != "")
				{
					_cmbHeader.Items.Add(sEntire);
					_txtHeader.Text = sFormat;
					_cmbHeader.SelectedIndex = _cmbHeader.Items.Count - 1;
				}

				string sLeftFooter = ASCIIEncoding.ASCII.GetString(baData, offset, BAsize).TrimEnd(new char[]{' '});
				offset += BAsize;
				if(sLeftFooter != "")
					_customPgSettings.AddFooter(sLeftFooter, HorizontalAlignment.Left);

				string sCenterFooter = ASCIIEncoding.ASCII.GetString(baData, offset, BAsize).TrimEnd(new char[]{' '});
				offset += BAsize;
				if(sCenterFooter != "")
					_customPgSettings.AddFooter(sCenterFooter, HorizontalAlignment.Center);

				string sRightFooter = ASCIIEncoding.ASCII.GetString(baData, offset, BAsize).TrimEnd(new char[]{' '});
				offset += BAsize;
				if(sRightFooter != "")
					_customPgSettings.AddFooter(sRightFooter, HorizontalAlignment.Right);

				sLeftFooter = BuildHeaderFooter(sLeftFooter);
				sCenterFooter = BuildHeaderFooter(sCenterFooter);
				sRightFooter = BuildHeaderFooter(sRightFooter);

				sEntire = "";
				sFormat = "";
				Cancatonate(sLeftFooter, sCenterFooter, sRightFooter, out sEntire, out sFormat);
				if(sEntire != "")
				{
					_cmbFooter.Items.Add(sEntire);
					_txtFooter.Text = sFormat;
					_cmbFooter.SelectedIndex = _cmbFooter.Items.Count - 1;
				}
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		#endregion
	}
}
