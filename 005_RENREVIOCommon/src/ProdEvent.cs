/*
 * Holds one test-day production record for an animal, built from a Prod0 or Prod1 record and
 * ordered by date, then by production type, so that collections of them can be sorted
 * chronologically. Each constructor copies the source values into private backing fields through
 * the public properties, and sets any value the source shape lacks to zero or null. FCM, ECM and
 * Scs are not stored: they are computed on each read from the stored milk and component values
 * through CommonMethods.
 */
using System;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common
{
    /// <summary>
    /// A single production test-day record.
    /// </summary>
    public class ProdEvent : IComparable
    {
        /// <summary>
        /// Test date, converted from the source record's date in both filling constructors; it is
        /// the primary sort key in CompareTo.
        /// </summary>
        private DateTime date_Time;
        /// <summary>
        /// _Dim and _Interval are not assigned by any constructor here, so they stay 0 until a
        /// caller sets Dim or Interval.
        /// </summary>
        private int _Dim;
        private int _Interval;
        /// <summary>
        /// Secondary sort key: fixed at 0 for Prod0 records, and copied from the source mno for
        /// Prod1 records.
        /// </summary>
        private int prodType;
        private string _State;
        private string _Category;
        private int _Herd;
        private int _Ctl;
        private int _Mno;
        private int _Tstr;
        /// <summary>
        /// _Milk1 is an int while _Milk2 to _Milk4 are short; the Prod0 constructor puts its single
        /// milk value here and zeroes the other three.
        /// </summary>
        private int _Milk1;
        private short _Milk2;
        private short _Milk3;
        private short _Milk4;
        private short _SampleNo;
        private string _TCar;
        private short _Time1;
        private short _Time2;
        private short _Time3;
        private short _Time4;
        private string _Data1;
        private string _Data2;
        private string _Data3;
        private string _Data4;
        private short _Fat;
        private short _Pro;
        private short _Scc;
        private short _Snf;
        private short _Lactose;
        private short _MUN;
        private int _Milk305;
        private string _PCar;
        /// <summary>
        /// Set only through RvPct; neither filling constructor assigns it.
        /// </summary>
        private double _RvPct;

        public ProdEvent()
        {
        }

        /// <summary>
        /// Maps a Prod0 record, which carries one milk value and no per-milking times, data, SNF,
        /// lactose or urea, so those fields get 0 or null. ProdType is fixed at 0, so on the same
        /// date this event orders before a Prod1 event with a positive mno.
        /// </summary>
        public ProdEvent(Prod0 p)
        {
            date_Time = RENREVIO.Common.DateRoutine.Dates.ConvertToDateTime(p.date);
            ProdType = 0;
            State = "";
            Category = null;
            Herd = p.herd;
            Ctl = p.ctl;
            Mno = p.mno;
            Tstr = p.tstr;
            Milk1 = p.milk;
            Milk2 = 0;
            Milk3 = 0;
            Milk4 = 0;
            SampleNo = 0;
            TCar = p.tcar;
            Time1 = 0;
            Time2 = 0;
            Time3 = 0;
            Time4 = 0;
            Data1 = null;
            Data2 = null;
            Data3 = null;
            Data4 = null;
            Fat = p.fat;
            Pro = p.pro;
            Scc = p.scc;
            Snf = 0;
            Lactose = 0;
            MUN = 0;
            milk305 = p.milk305;
            PCar = p.pcar;
        }

        /// <summary>
        /// Maps a Prod1 record field for field: ProdType copies mno, so events on one date order by
        /// mno, and the source urea value goes into MUN.
        /// </summary>
        public ProdEvent(Prod1 p)
        {
            date_Time = RENREVIO.Common.DateRoutine.Dates.ConvertToDateTime(p.date);
            ProdType = p.mno;
            State = "";
            Category = null;
            Herd = p.herd;
            Ctl = p.ctl;
            Mno = p.mno;
            Tstr = p.tstr;
            Milk1 = p.mlk1;
            Milk2 = p.mlk2;
            Milk3 = p.mlk3;
            Milk4 = p.mlk4;
            SampleNo = p.smpl;
            TCar = p.tcar;
            Time1 = p.time1;
            Time2 = p.time2;
            Time3 = p.time3;
            Time4 = p.time4;
            Data1 = p.data1;
            Data2 = p.data2;
            Data3 = p.data3;
            Data4 = p.data4;
            Fat = p.fat;
            Pro = p.pro;
            Scc = p.scc;
            Snf = p.snf;
            Lactose = p.lactose;
            MUN = p.urea;
            milk305 = p.milk305;
            PCar = p.pcar;
        }

        public ProdEvent(ProdByMilking p)
        {
        }

        public DateTime Date_Time
        {
            get { return date_Time; }
            set { date_Time = value; }
        }

        public int Dim
        {
            get { return _Dim; }
            set { _Dim = value; }
        }

        public int Interval
        {
            get { return _Interval; }
            set { _Interval = value; }
        }

        public int ProdType
        {
            get { return prodType; }
            set { prodType = value; }
        }

        public string State
        {
            get { return _State; }
            set { _State = value; }
        }

        public string Category
        {
            get { return _Category; }
            set { _Category = value; }
        }

        #region IComparable Members

        /// <summary>
        /// Orders by Date_Time, then by ProdType on equal dates; for example, two events on the
        /// same day with ProdType 0 and 2 give -1 for the first. obj must be a non-null ProdEvent:
        /// another type makes the cast throw InvalidCastException, and null fails on p.Date_Time.
        /// </summary>
        public int CompareTo(object obj)
        {
            ProdEvent p = (ProdEvent)obj;
            // compare the dates first
            if (Date_Time < p.Date_Time) return -1;
            // on a tie look at the production type
            if (Date_Time == p.Date_Time) return ProdType.CompareTo(p.ProdType);
            // Reached only when this date is later than p's date.
            return 1;
        }

        #endregion

        public int Herd
        {
            get { return _Herd; }
            set { _Herd = value; }
        }

        public int Ctl
        {
            get { return _Ctl; }
            set { _Ctl = value; }
        }

        public int Mno
        {
            get { return _Mno; }
            set { _Mno = value; }
        }

        public int Tstr
        {
            get { return _Tstr; }
            set { _Tstr = value; }
        }

        public int Milk1
        {
            get { return _Milk1; }
            set { _Milk1 = value; }
        }

        public short Milk2
        {
            get { return _Milk2; }
            set { _Milk2 = value; }
        }

        public short Milk3
        {
            get { return _Milk3; }
            set { _Milk3 = value; }
        }

        public short Milk4
        {
            get { return _Milk4; }
            set { _Milk4 = value; }
        }

        public short SampleNo
        {
            get { return _SampleNo; }
            set { _SampleNo = value; }
        }

        public string TCar
        {
            get { return _TCar; }
            set { _TCar = value; }
        }

        public short Time1
        {
            get { return _Time1; }
            set { _Time1 = value; }
        }

        public short Time2
        {
            get { return _Time2; }
            set { _Time2 = value; }
        }

        public short Time3
        {
            get { return _Time3; }
            set { _Time3 = value; }
        }

        public short Time4
        {
            get { return _Time4; }
            set { _Time4 = value; }
        }

        public string Data1
        {
            get { return _Data1; }
            set { _Data1 = value; }
        }

        public string Data2
        {
            get { return _Data2; }
            set { _Data2 = value; }
        }

        public string Data3
        {
            get { return _Data3; }
            set { _Data3 = value; }
        }

        public string Data4
        {
            get { return _Data4; }
            set { _Data4 = value; }
        }

        public short Fat
        {
            get { return _Fat; }
            set { _Fat = value; }
        }

        public short Pro
        {
            get { return _Pro; }
            set { _Pro = value; }
        }

        public short Scc
        {
            get { return _Scc; }
            set { _Scc = value; }
        }

        public short Snf
        {
            get { return _Snf; }
            set { _Snf = value; }
        }

        public short Lactose
        {
            get { return _Lactose; }
            set { _Lactose = value; }
        }

        public short MUN
        {
            get { return _MUN; }
            set { _MUN = value; }
        }

        public int milk305
        {
            get { return _Milk305; }
            set { _Milk305 = value; }
        }

        public string PCar
        {
            get { return _PCar; }
            set { _PCar = value; }
        }

        public double RvPct
        {
            get { return _RvPct; }
            set { _RvPct = value; }
        }

        /// <summary>
        /// Returns 0 without calling CalcFCM when milk or fat is 0, so a record lacking either
        /// value yields 0 rather than a computed figure.
        /// </summary>
        public double FCM
        {
            get
            {
                if (Milk1 == 0 || Fat == 0) return 0d;
                return CommonMethods.CalcFCM(Milk1, Fat);
            }
        }

        /// <summary>
        /// Likewise returns 0 if milk, fat or protein is 0; only Milk1 enters the calculation, not
        /// Milk2 to Milk4.
        /// </summary>
        public double ECM
        {
            get
            {
                if (Milk1 == 0 || Fat == 0 || Pro == 0) return 0d;
                return CommonMethods.CalcECM(Milk1, Fat, Pro);
            }
        }

        /// <summary>
        /// Unlike FCM and ECM there is no zero guard: Scc goes to CalcSCS as it is, even when it is
        /// 0.
        /// </summary>
        public double Scs
        {
            get { return CommonMethods.CalcSCS(Scc); }
        }
    }
}
