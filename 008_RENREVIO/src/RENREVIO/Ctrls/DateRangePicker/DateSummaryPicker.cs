using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.DateRangePicker.DateRanges
{
	/// <summary>
	/// Picks a date span (a beginning and an ending DatePickerEx) and how it is summarized: a
	/// number of days, weeks, months, quarters or years per range. SummaryDateRanges cuts the span
	/// into those ranges.
	/// </summary>
	public class DateSummaryPicker : System.Windows.Forms.UserControl
	{
		private DatePickerEx _dpeBeginning;
		private DatePickerEx _dpeEnding;
		private System.Windows.Forms.GroupBox _grpSummary;
		private System.Windows.Forms.ComboBox _cmbSummaryType;
		private System.Windows.Forms.NumericUpDown _nudSummaryValue;
		private System.Windows.Forms.CheckBox _chkSingleObservation;

		public delegate void DatePickerEventArgs(DateType dtType, int iValue);
		/// <summary>
		/// Raised when the summary type or count changes.
		/// </summary>
		public event DatePickerEventArgs DateSummaryChanged;

		public DateSummaryPicker()
		{
			InitializeComponent();
			_cmbSummaryType.Items.Add(new ComboBoxItem("Day", DateType.Day));
			_cmbSummaryType.Items.Add(new ComboBoxItem("Week", DateType.Week));
			_cmbSummaryType.Items.Add(new ComboBoxItem("Month", DateType.Month));
			_cmbSummaryType.Items.Add(new ComboBoxItem("Quarter", DateType.Quarter));
			_cmbSummaryType.Items.Add(new ComboBoxItem("Half Year", DateType.HalfYear));
			_cmbSummaryType.Items.Add(new ComboBoxItem("Year", DateType.Year));
			_cmbSummaryType.Items.Add(new ComboBoxItem("Whole Range", DateType.Extends));
			_cmbSummaryType.SelectedIndex = 0;
			_cmbSummaryType.SelectedIndexChanged += new EventHandler(OnSummaryChanged);
			_nudSummaryValue.ValueChanged += new EventHandler(OnSummaryChanged);
		}

		private void InitializeComponent()
		{
			_dpeBeginning = new DatePickerEx(DateAdjType.CalendarBegin);
			_dpeEnding = new DatePickerEx(DateAdjType.CalendarEnd);
			_grpSummary = new System.Windows.Forms.GroupBox();
			_cmbSummaryType = new System.Windows.Forms.ComboBox();
			_nudSummaryValue = new System.Windows.Forms.NumericUpDown();
			_chkSingleObservation = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(_nudSummaryValue)).BeginInit();
			this.SuspendLayout();

			_dpeBeginning.Location = new Point(0, 0);
			_dpeBeginning.Name = "_dpeBeginning";
			_dpeEnding.Location = new Point(296, 0);
			_dpeEnding.Name = "_dpeEnding";

			_grpSummary.Text = "Summarize by";
			_grpSummary.Location = new Point(0, 136);
			_grpSummary.Size = new Size(588, 48);
			_cmbSummaryType.DropDownStyle = ComboBoxStyle.DropDownList;
			_cmbSummaryType.Location = new Point(8, 18);
			_cmbSummaryType.Size = new Size(120, 21);
			_nudSummaryValue.Location = new Point(136, 18);
			_nudSummaryValue.Size = new Size(56, 20);
			_nudSummaryValue.Minimum = 1;
			_nudSummaryValue.Maximum = 1000;
			_nudSummaryValue.Value = 1;
			_chkSingleObservation.Text = "Single observation";
			_chkSingleObservation.Location = new Point(208, 18);
			_chkSingleObservation.Size = new Size(160, 20);
			_grpSummary.Controls.Add(_cmbSummaryType);
			_grpSummary.Controls.Add(_nudSummaryValue);
			_grpSummary.Controls.Add(_chkSingleObservation);

			this.Controls.Add(_dpeBeginning);
			this.Controls.Add(_dpeEnding);
			this.Controls.Add(_grpSummary);
			this.Name = "DateSummaryPicker";
			this.Size = new Size(592, 188);
			((System.ComponentModel.ISupportInitialize)(_nudSummaryValue)).EndInit();
			this.ResumeLayout(false);
		}

		private void OnSummaryChanged(object sender, EventArgs e)
		{
			DatePickerEventArgs temp = DateSummaryChanged;
			if (temp != null)
				temp(SummaryType, SummaryValue);
		}

		[Browsable(false)]
		public DatePickerEx BeginningDateEx
		{
			get { return _dpeBeginning; }
		}

		[Browsable(false)]
		public DatePickerEx EndingDateEx
		{
			get { return _dpeEnding; }
		}

		[Browsable(false)]
		public DateTime BeginningDate
		{
			get { return _dpeBeginning.ResolvedDate; }
		}

		[Browsable(false)]
		public DateTime EndingDate
		{
			get { return _dpeEnding.ResolvedDate; }
		}

		/// <summary>
		/// The period each summary range spans; a type not in the list leaves the selection as it is.
		/// </summary>
		public DateType SummaryType
		{
			get
			{
				if (_cmbSummaryType.SelectedItem == null)
					return DateType.Error;
				return (DateType)((ComboBoxItem)_cmbSummaryType.SelectedItem).Tag;
			}
			set
			{
				foreach (ComboBoxItem cboItem in _cmbSummaryType.Items)
				{
					if ((DateType)cboItem.Tag == value)
					{
						_cmbSummaryType.SelectedItem = cboItem;
						break;
					}
				}
			}
		}

		/// <summary>
		/// How many periods of SummaryType one range spans (at least 1).
		/// </summary>
		public int SummaryValue
		{
			get { return (int)_nudSummaryValue.Value; }
			set { _nudSummaryValue.Value = Math.Max(_nudSummaryValue.Minimum, Math.Min(_nudSummaryValue.Maximum, value)); }
		}

		public bool SingleObservation
		{
			get { return _chkSingleObservation.Checked; }
			set { _chkSingleObservation.Checked = value; }
		}

		/// <summary>
		/// 24 bytes: the beginning and ending DatePickerEx (9 bytes each, see DatePickerEx.Serialize),
		/// then the summary type (1 byte), the summary count (Int32, machine byte order) and
		/// SingleObservation (1 byte).
		/// </summary>
		public byte[] Serialize()
		{
			byte[] baRet = new byte[24];
			Array.Copy(_dpeBeginning.Serialize(), 0, baRet, 0, 9);
			Array.Copy(_dpeEnding.Serialize(), 0, baRet, 9, 9);
			baRet[18] = (byte)SummaryType;
			Array.Copy(BitConverter.GetBytes(SummaryValue), 0, baRet, 19, 4);
			baRet[23] = (byte)(SingleObservation ? 1 : 0);
			return baRet;
		}

		/// <summary>
		/// Reads what Serialize writes; a shorter array sets only the parts it holds.
		/// </summary>
		public void Deserialize(byte[] baData)
		{
			if (baData == null || baData.Length < 18)
				return;
			byte[] baPart = new byte[9];
			Array.Copy(baData, 0, baPart, 0, 9);
			_dpeBeginning.Deserialize(baPart);
			Array.Copy(baData, 9, baPart, 0, 9);
			_dpeEnding.Deserialize(baPart);
			if (baData.Length < 24)
				return;
			SummaryType = (DateType)baData[18];
			SummaryValue = BitConverter.ToInt32(baData, 19);
			SingleObservation = baData[23] != 0;
		}

		/// <summary>
		/// BeginningDate to EndingDate cut into ranges of SummaryValue SummaryType periods.
		/// </summary>
		[Browsable(false)]
		public DateRangeCollection SummaryDateRanges
		{
			get { return DateResolverEx.ResolveDateRanges(BeginningDate, EndingDate, SummaryType, SummaryValue); }
		}
	}
}
