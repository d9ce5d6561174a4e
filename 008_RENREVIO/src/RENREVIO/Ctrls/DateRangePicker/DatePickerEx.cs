/*
 * A WinForms control that lets the user choose a date as a fixed calendar day, as today, or as a
 * count of days, weeks, months, quarters or years back, and turns that choice into a DateTime
 * through DateResolverEx.ResolveDate. The type combo and the value text box call ResolveDate from
 * their change handlers, while a calendar pick changes the type and text, which then resolves. The
 * _bChangedInternally flag keeps the text and calendar handlers from acting while a resolve is
 * running. ResolveDate remembers the last date and type so ResolvedDateChanged fires only on a
 * real change, and Serialize and Deserialize store type and value as nine bytes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.DateRangePicker
{
    public class DatePickerEx : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox _grpDate;
        private System.Windows.Forms.Label _lblValue;
        private System.Windows.Forms.Label _lblType;
        private System.Windows.Forms.ComboBox _cmbType;
        private System.Windows.Forms.TextBox _tbValue;
        private System.Windows.Forms.MonthCalendar _mcResolvedDate;
        /// <summary>
        /// Passed to DateResolverEx.ResolveDate, which uses it to adjust the resolved date; its
        /// CalendarEnd value also sets the extra flag passed to ResolveDate.
        /// </summary>
        private DateAdjType _dateAdjType;
        /// <summary>
        /// True only while ResolveDate runs, so calendar and text box changes made during a resolve
        /// are not handled as user input.
        /// </summary>
        private bool _bChangedInternally;
        /// <summary>
        /// Last count parsed from the text box; it is written back into the text box when the type
        /// switches to Day, Week, Month, Quarter or Year, so the count carries across those types.
        /// </summary>
        private int _iValueBack;

        public delegate void DateTypeChangedHandler(object sender, DateType dateType);
        public delegate void ResolvedDateChangedHandler(object sender, DateTime dateTime);
        /// <summary>
        /// DateTypeChanged is raised after each combo selection change, and ResolvedDateChanged
        /// only when the resolved date or the type differs from the last one recorded.
        /// </summary>
        public event DateTypeChangedHandler DateTypeChanged;
        public event ResolvedDateChangedHandler ResolvedDateChanged;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Last date reported through ResolvedDateChanged; it starts at the calendar's minimum, so
        /// the first resolve to a later date raises the event.
        /// </summary>
        private DateTime _dtLastResolvedDT = new DateTime(1800, 1, 1);
        /// <summary>
        /// Type at the last reported resolve; the DateType setter also stores the outgoing type
        /// here before switching.
        /// </summary>
        private DateType _lastDateType = DateType.Today;

        public DatePickerEx()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The fields built by InitializeComponent must exist before Initialize fills the combo
            // and hooks their events.
            Initialize();
        }

        public DatePickerEx(DateAdjType dateAdjType)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Initialize();

            // Set after Initialize, which only selects Today and never resolves, so no resolve
            // runs with the default adjustment.
            _dateAdjType = dateAdjType;
        }

        public void Initialize()
        {
            DateTime _dtMin = new DateTime(1800, 1, 1);

            // Text and the Today selection are set before any handler is attached, so building the
            // control raises neither event.
            _tbValue.Text = DateTime.Today.ToShortDateString();
            _tbValue.Enabled = false;
            _tbValue.Visible = true;


            _mcResolvedDate.MinDate = _dtMin;
            // Dates after today cannot be picked; ResolveDate restores this limit on each call.
            _mcResolvedDate.MaxDate = DateTime.Today;

            _cmbType.Items.Add(new ComboBoxItem("Date (Fixed)", DateType.Date));
            _cmbType.Items.Add(new ComboBoxItem("Today", DateType.Today));
            _cmbType.Items.Add(new ComboBoxItem("Day", DateType.Day));
            _cmbType.Items.Add(new ComboBoxItem("Week", DateType.Week));
            _cmbType.Items.Add(new ComboBoxItem("Month", DateType.Month));
            _cmbType.Items.Add(new ComboBoxItem("Quarter", DateType.Quarter));
            _cmbType.Items.Add(new ComboBoxItem("Year", DateType.Year));
            // Index 1 is the Today item, so a new control starts on Today.
            _cmbType.SelectedIndex = 1;

            _cmbType.SelectedIndexChanged +=
                new System.EventHandler(this.OnTypeSelIndexChanged);

            _mcResolvedDate.DateChanged +=
                new DateRangeEventHandler(this.OnResolvedDatePickerChanged);

            _tbValue.TextChanged +=
                new System.EventHandler(this.OnDateValueTextChanged);

            this.EnabledChanged += new EventHandler(this.OnEnabledChanged);

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._grpDate = new System.Windows.Forms.GroupBox();
            this._mcResolvedDate = new System.Windows.Forms.MonthCalendar();
            this._tbValue = new System.Windows.Forms.TextBox();
            this._lblValue = new System.Windows.Forms.Label();
            this._cmbType = new System.Windows.Forms.ComboBox();
            this._lblType = new System.Windows.Forms.Label();
            this._grpDate.SuspendLayout();
            this.SuspendLayout();

            this._grpDate.Controls.Add(this._mcResolvedDate);
            this._grpDate.Controls.Add(this._tbValue);
            this._grpDate.Controls.Add(this._lblValue);
            this._grpDate.Controls.Add(this._cmbType);
            this._grpDate.Controls.Add(this._lblType);
            this._grpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._grpDate.Location = new System.Drawing.Point(0, 0);
            this._grpDate.Name = "_grpDate";
            this._grpDate.Size = new System.Drawing.Size(288, 128);
            this._grpDate.TabIndex = 0;
            this._grpDate.TabStop = false;
            this._grpDate.Text = "Date Picker";
            // 
            // _mcResolvedDate
            // 
            this._mcResolvedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this._mcResolvedDate.Location = new System.Drawing.Point(132, 16);
            this._mcResolvedDate.MaxSelectionCount = 1;
            this._mcResolvedDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this._mcResolvedDate.Name = "_mcResolvedDate";
            this._mcResolvedDate.TabIndex = 2;
            this._mcResolvedDate.TrailingForeColor = System.Drawing.SystemColors.ActiveCaption;
            // 
            // _tbValue
            // 
            this._tbValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._tbValue.Location = new System.Drawing.Point(4, 84);
            this._tbValue.Name = "_tbValue";
            this._tbValue.Size = new System.Drawing.Size(121, 20);
            this._tbValue.TabIndex = 1;
            this._tbValue.Text = "";
            // 
            // _lblValue
            // 
            this._lblValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._lblValue.Location = new System.Drawing.Point(4, 64);
            this._lblValue.Name = "_lblValue";
            this._lblValue.Size = new System.Drawing.Size(121, 20);
            this._lblValue.TabIndex = 3;
            this._lblValue.Text = "# of days back:";
            this._lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _cmbType
            // 
            this._cmbType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._cmbType.Location = new System.Drawing.Point(4, 36);
            this._cmbType.Name = "_cmbType";
            this._cmbType.Size = new System.Drawing.Size(121, 21);
            this._cmbType.TabIndex = 0;
            // 
            // _lblType
            // 
            this._lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._lblType.Location = new System.Drawing.Point(4, 16);
            this._lblType.Name = "_lblType";
            this._lblType.Size = new System.Drawing.Size(72, 21);
            this._lblType.TabIndex = 1;
            this._lblType.Text = "Beginning of:";
            this._lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DatePickerEx
            // 
            this.Controls.Add(this._grpDate);
            this.Name = "DatePickerEx";
            this.Size = new System.Drawing.Size(292, 132);
            this._grpDate.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion



        /// <summary>
        /// The DatePickerEx's MinDate property.  This is one of the constraints 
        /// used when resolving a date. The resolved date will never be lower than
        /// the minimum date.
        /// </summary>
        [Browsable(false)]
        public DateTime MinDate
        {
            // Reads and writes the calendar's limit directly; a resolved date earlier than this is
            // raised to it.
            get { return _mcResolvedDate.MinDate; }
            set { _mcResolvedDate.MinDate = value; }
        }

        /// <summary>
        /// The DatePickerEx's MaxDate property.  This is one of the constraints 
        /// used when resolving a date. The resolved date will never be greater than
        /// the maximum date.
        /// </summary>
        [Browsable(false)]
        public DateTime MaxDate
        {
            // ResolveDate resets the calendar maximum to today on every call, so a value set here
            // holds only until the next resolve.
            get { return _mcResolvedDate.MaxDate; }
            set { _mcResolvedDate.MaxDate = value; }
        }

        /// <summary>
        /// The resolved date.
        /// </summary>
        [Browsable(false)]
        public DateTime ResolvedDate
        {
            // Each read runs a full resolve, which also moves the calendar selection and may raise
            // ResolvedDateChanged.
            get { return ResolveDate(); }
        }

        /// <summary>
        /// The DatePickerEx's DateAdjType property.  This is how the end 
        /// date of a date range will be adjusted to be inclusive of the time 
        /// period selected. If you were choosing a whole month, for instance, 
        /// you'd want to have the end date go to the last second of that month.
        /// </summary>
        public DateAdjType DateAdjType
        {
            get { return _dateAdjType; }
            set { _dateAdjType = value; }
        }

        /// <summary>
        /// The DatePickerEx's date type combo label.
        /// </summary>
        public System.Windows.Forms.Label LabelForDateType
        {
            get{ return this._lblType; }
        }

        /// <summary>
        /// The DatePickerEx's date value text box label.
        /// </summary>
        public System.Windows.Forms.Label LabelForDateValue
        {
            get{ return this._lblValue; }
        }

        /// <summary>
        /// The DatePickerEx's date picker border group box.
        /// </summary>
        public System.Windows.Forms.GroupBox GroupBox
        {
            get{ return this._grpDate; }
        }

        #region Date Type GetSet
        /// <summary>
        /// The date type selected on the DatePickerEx.
        /// </summary>
        public DateType DateType
        {
            get
            {
                // The item's Tag holds the DateType the item was created with in Initialize.
                if (_cmbType.SelectedItem != null)
                {
                    return (DateType)((ComboBoxItem)(_cmbType.SelectedItem)).Tag;
                }
                else
                {
                    // Error is returned only when nothing is selected; every switch on DateType in
                    // this class then leaves the controls unchanged.
                    return DateType.Error;
                }
            }
            set
            {
                try
                {
                    if (_cmbType.SelectedItem != null)
                    {
                        // The outgoing type is stored so the next ResolveDate sees a type change
                        // and raises ResolvedDateChanged.
                        _lastDateType = (DateType)((ComboBoxItem)(_cmbType.SelectedItem)).Tag;
                    }
                    else
                    {
                        _lastDateType = DateType.Error;
                    }

                    // A value with no matching item leaves the selection as it was; a match
                    // changes the selection, which runs OnTypeSelIndexChanged and resolves.
                    foreach (ComboBoxItem cboItem in _cmbType.Items)
                    {
                        if ((DateType)cboItem.Tag == value)
                        {
                            _cmbType.SelectedItem = cboItem;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region Date Value GetSet
        /// <summary>
        /// The date value selected (or entered) on a DatePickerEx.
        /// </summary>
        public long DateValue
        {
            get
            {
                long iRet = 0;

                // The number means different things per type: ticks of a date for Date and Today,
                // a count of periods back for every other type.
                switch (DateType)
                {
                    case DateType.Date:
                        // Date reads the calendar's selected day, so the text box contents play no
                        // part here.
                        DateTime dtTemp = _mcResolvedDate.SelectionStart;
                        iRet = dtTemp.Ticks;
                        break;
                    case DateType.Today:
                        iRet = DateTime.Today.Ticks;
                        break;
                    default:
                        if (_tbValue.Text.Length > 0)
                        {
                            try
                            {
                                // For example, Week with text "3" returns 3 and keeps 3 in
                                // _iValueBack; text that is not an integer returns 0 and leaves
                                // _iValueBack alone.
                                iRet = Convert.ToInt32(_tbValue.Text);
                                _iValueBack = System.Convert.ToInt32(iRet);

                            }
                            catch (Exception)
                            {
                                iRet = 0;
                            }
                        }
                        break;
                }

                return iRet;
            }
            set
            {
                try
                {
                    // The current DateType decides how the number is read, so when both are
                    // restored the type has to be set first.
                    switch (DateType)
                    {
                        case DateType.Date:
                            // Ticks outside the calendar's MinDate and MaxDate make the calendar
                            // throw, and the catch below drops the whole assignment.
                            DateTime dtTemp = new DateTime(value);
                            _mcResolvedDate.SelectionStart = dtTemp;
                            _tbValue.Text = _mcResolvedDate.SelectionStart.ToShortDateString();
                            break;
                        case DateType.Today:
                            // Today ignores the value passed in and always selects the current
                            // day.
                            _mcResolvedDate.SelectionStart = DateTime.Today;
                            _tbValue.Text = DateTime.Today.ToShortDateString();
                            break;
                        default:
                            // Writing the count raises TextChanged, which resolves the date again.
                            _tbValue.Text = value.ToString();
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs when the combo selection changes, including changes made through the DateType
        /// setter.
        /// </summary>
        private void OnTypeSelIndexChanged(object sender, System.EventArgs e)
        {
            // Set label state information
            switch (DateType)
            {
                case DateType.Date:
                    _lblValue.Text = "Date:";
                    _tbValue.Enabled = false;
                    _tbValue.Text = _mcResolvedDate.SelectionStart.ToShortDateString();
                    break;
                case DateType.Today:
                    _lblValue.Text = "Date:";
                    _tbValue.Enabled = false;
                    _mcResolvedDate.MaxDate = DateTime.Today;
                    _mcResolvedDate.SelectionStart = DateTime.Today;
                    _tbValue.Text = DateTime.Today.ToShortDateString();
                    break;
                case DateType.Day:
                    _lblValue.Text = "# of days back:";
                    _tbValue.Enabled = true;
                    // The stored count is restored; if it differs from the current text,
                    // TextChanged resolves the date before the explicit call below.
                    _tbValue.Text = _iValueBack.ToString();
                    break;
                case DateType.Week:
                    _lblValue.Text = "# of weeks back:";
                    _tbValue.Enabled = true;
                    _tbValue.Text = _iValueBack.ToString();
                    break;
                case DateType.Month:
                    _lblValue.Text = "# of months back:";
                    _tbValue.Enabled = true;
                    _tbValue.Text = _iValueBack.ToString();
                    break;
                case DateType.Quarter:
                    _lblValue.Text = "# of quarters back:";
                    _tbValue.Enabled = true;
                    _tbValue.Text = _iValueBack.ToString();
                    break;
                case DateType.Year:
                    _lblValue.Text = "# of years back:";
                    _tbValue.Enabled = true;
                    _tbValue.Text = _iValueBack.ToString();
                    break;
            } // end switch
            // Resolves even when the text did not change and no TextChanged fired, so a type
            // switch always yields a fresh date.
            ResolveDate();

            // Copying the delegate first means a handler removed during the check cannot leave a
            // null to call.
            DateTypeChangedHandler temp = DateTypeChanged;
            if (temp != null)
                temp(this, DateType);
        }

        /// <summary>
        /// Resolve the date based on the date type and date value entered.
        /// </summary>
        public DateTime ResolveDate()
        {
            // This is to prevent infinite looping.  [OnDateValueTextChanged() <-> OnResolvedDatePickerChanged()]
            _bChangedInternally = true;
            DateTime dtRet = new DateTime();

            try
            {
                // The limit goes back to today first, so the clamp below always uses the current
                // day even if MaxDate was set in between.
                _mcResolvedDate.MaxDate = DateTime.Today;
                // The last argument is true only when the adjustment type is CalendarEnd.
                dtRet = DateResolverEx.ResolveDate(DateType, DateValue, _dateAdjType, (_dateAdjType == DateAdjType.CalendarEnd));

                // A date earlier than MinDate is replaced by MinDate itself, time included.
                if (dtRet < _mcResolvedDate.MinDate)
                {
                    dtRet = _mcResolvedDate.MinDate;
                }
                else if (dtRet.Date > _mcResolvedDate.MaxDate)
                {
                    // Only the date is clamped and the time of day is kept: a result two days
                    // ahead at 23:59:59 becomes today at 23:59:59.
                    dtRet = new DateTime(_mcResolvedDate.MaxDate.Year,
                        _mcResolvedDate.MaxDate.Month,
                        _mcResolvedDate.MaxDate.Day,
                        dtRet.Hour, dtRet.Minute, dtRet.Second, dtRet.Millisecond);
                }

                // Calendar events raised here reach OnResolvedDatePickerChanged while the flag is
                // set, so they are ignored.
                _mcResolvedDate.SelectionStart = dtRet.Date;
                _mcResolvedDate.SelectionEnd = dtRet.Date;

                // For example, switching from Day to Week with a count of 0 can give the same
                // date, yet the type changed, so the event still fires.
                if (dtRet != _dtLastResolvedDT || DateType != _lastDateType)
                {
                    _lastDateType = DateType;
                    _dtLastResolvedDT = dtRet;

                    ResolvedDateChangedHandler temp = ResolvedDateChanged;
                    if (temp != null)
                        temp(this, dtRet);
                }
            }
            catch (Exception)
            {
                // Any failure in resolving or clamping returns the default DateTime instead of
                // throwing to the caller.
                dtRet = new DateTime();
            }

            // This is to prevent infinite looping.  [OnDateValueTextChanged <-> OnResolvedDatePickerChanged]
            _bChangedInternally = false;
            return dtRet;
        }

        private void OnDateValueTextChanged(object sender, System.EventArgs e)
        {
            // This test is here to prevent infinite looping.
            // [OnDateValueTextChanged() <- ResolveDate() -> OnResolvedDatePickerChanged()]
            if (_bChangedInternally == false)
            {
                // Each edit of the count re-resolves, so typing "12" resolves once after "1" and
                // once after "12".
                ResolveDate();
            }
        }

        private void OnResolvedDatePickerChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            if (_bChangedInternally == false)
            {
                // A date the user picks that equals the last resolved date is left alone, so the
                // current type is kept.
                if (_mcResolvedDate.SelectionStart != _dtLastResolvedDT)
                {
                    try
                    {
                        // Picking the current day switches to Today, any other day to Date; the
                        // type change resolves through OnTypeSelIndexChanged.
                        if (_mcResolvedDate.SelectionStart == DateTime.Today)
                        {
                            DateType = DateType.Today;
                        }
                        else
                        {
                            DateType = DateType.Date;
                        }
                        // Writing the text re-resolves, which records the new date and raises
                        // ResolvedDateChanged.
                        _tbValue.Text = _mcResolvedDate.SelectionStart.ToShortDateString();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Layout is one byte of DateType followed by the eight bytes of DateValue in the
        /// platform's byte order, nine bytes in all.
        /// </summary>
        public byte[] Serialize()
        {
            // A DateType value above 255 would be cut to its low byte by the cast below.
            byte[] baRet = new byte[9];
            baRet[0] = (byte)DateType;
            // For Day, Week, Month, Quarter or Year this reads the text box as a count, so Week
            // with "3" gives the value 3 in bytes 1 to 8.
            byte[] baDateValue = System.BitConverter.GetBytes(DateValue);

            System.Array.Copy(baDateValue, 0, baRet, 1, baDateValue.Length);
            return baRet;
        }

        public void Deserialize(byte[] baData)
        {
            // The type is restored before the value so that DateValue reads the number as ticks or
            // as a count according to the saved type; an array shorter than nine bytes makes the
            // value read throw.
            DateType = (DateType)baData[0];
            DateValue = System.BitConverter.ToInt64(baData, 1);
        }

        /// <summary>
        /// The calendar background is greyed while the control is disabled and white otherwise.
        /// </summary>
        private void OnEnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                _mcResolvedDate.BackColor = Color.White;
            }
            else
            {
                _mcResolvedDate.BackColor = Color.LightGray;
            }
        }
    }

    /// <summary>
    /// Pairs the text shown in the combo with a tag object; DatePickerEx stores a DateType in the
    /// tag and matches on it.
    /// </summary>
    public class ComboBoxItem
    {
        private object _oTag;
        private string _sText = "";

        public ComboBoxItem(string sText, object oTag)
        {
            _sText = sText;
            _oTag = oTag;
        }

        public string Text
        {
            get { return _sText; }
            set { _sText = value; }
        }

        public object Tag
        {
            get { return _oTag; }
            set { _oTag = value; }
        }

        /// <summary>
        /// The combo box shows this string, so the item appears under its text rather than its type
        /// name.
        /// </summary>
        public override string ToString()
        {
            return _sText;
        }
    }
}
