/*
 * Reads update records for one herd from a DB4 file and turns them into grouped events or
 * control-number changes. Open sets the herd and opens or creates the file, and it has to run
 * before any read. The private Get fills one slot of a ten-element record array, chosen by a type
 * byte, and reports the type name. The DateTime GetUpdInRange walks the file from a herd key and
 * collects matching records. The string overload turns those records into Event keys in _slEvents,
 * a SortedList ordered by EventComparer whose values are lists of control numbers.
 * GetCtlChgInRange walks the file the same way and builds CtlChg entries from UEnr and UDefLC
 * records.
 */
namespace RENREVIO.Common.Dpw.Upd
{
    using System;
    using System.Collections;
    using System.Globalization;
    using LANNOLOR.Common;
    using LANNOLOR.DB4CLR;

    /// <summary>
    /// Holds one control-number change as GetCtlChgInRange builds it. The Orig fields take the
    /// record's herd, hfr and old control number. The New fields take the target herd, hfr and new
    /// control number.
    /// </summary>
    public class CtlChg : IComparable
    {
        public long _lOrigHerd;
        public string _sOrigHfr;
        public long _lOrigCtl;
        public long _lNewHerd;
        public string _sNewHfr;
        public long _lNewCtl;

        public CtlChg(long origHerd, string origHfr, long origCtl, long newHerd, string newHfr, long newCtl)
        {
            this._lOrigHerd = origHerd;
            this._sOrigHfr = origHfr;
            this._lOrigCtl = origCtl;
            this._lNewHerd = newHerd;
            this._sNewHfr = newHfr;
            this._lNewCtl = newCtl;
        }

        /// <summary>
        /// The herd is compared before the control number.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Only the Orig herd and Orig control are compared, so entries that differ only in hfr
            // or in New values compare equal. obj must be a CtlChg or the cast throws. Example:
            // herd 5 control 9 sorts before herd 6 control 1.
            var chg = (CtlChg) obj;
            if (this._lOrigHerd != chg._lOrigHerd)
            {
                return this._lOrigHerd < chg._lOrigHerd ? -1 : 1;
            }
            if (this._lOrigCtl < chg._lOrigCtl)
            {
                return -1;
            }
            if (this._lOrigCtl > chg._lOrigCtl)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Changes only the New side. The Orig values that CompareTo uses stay the same, so the
        /// entry keeps its place in a sorted collection.
        /// </summary>
        public void Update(long newHerd, string newHfr, long newCtl)
        {
            this._lNewHerd = newHerd;
            this._sNewHfr = newHfr;
            this._lNewCtl = newCtl;
        }
    }

    /// <summary>
    /// An event of one type on one date. BegDateTime and EndDateTime span the recorded dates, and
    /// Count tallies extra postings.
    /// </summary>
    public class Event
    {
        public int Type;
        public DateTime Date;
        public DateTime BegDateTime;
        public DateTime EndDateTime;
        public int Count;

        public Event(int type, DateTime date, DateTime dateRecorded)
        {
            this.Type = type;
            this.Date = date;
            // Count starts at 0, and PostEvent raises it only when another control number joins an
            // existing key. It therefore ends one less than that key's list length.
            this.Count = 0;
            this.BegDateTime = dateRecorded;
            this.EndDateTime = dateRecorded;
        }

        /// <summary>
        /// Returns -1 when date already lies between BegDateTime and EndDateTime, inclusive.
        /// Otherwise it widens whichever end date falls beyond and returns 0; type and dateRecorded
        /// play no part. Example: with both ends on 5 January, adding 3 January moves BegDateTime
        /// to 3 January, and then adding 4 January returns -1.
        /// </summary>
        public int Add(int type, DateTime date, DateTime dateRecorded)
        {
            if ((date <= this.EndDateTime) && (date >= this.BegDateTime))
            {
                return -1;
            }
            if (date > this.EndDateTime)
            {
                this.EndDateTime = date;
            }
            if (date < this.BegDateTime)
            {
                this.BegDateTime = date;
            }
            return 0;
        }

        /// <summary>
        /// GetUpdInRange posts plain integer literals, not these members, but each literal equals
        /// one of these values (0x15 is UBRDPREG's 21, 0x3d is USOLDDAIRY's 61). A change here has
        /// to be matched there.
        /// </summary>
        public enum Types
        {
            UBRD = 20,
            UBRDPREG = 21,
            UPREG = 30,
            UOPEN = 31,
            UOKB = 32,
            UDRY = 40,
            UENR = 100,
            USTR = 70,
            UHTH = 80,
            UCALV = 50,
            UABORT = 51,
            UDIED = 60,
            USOLDDAIRY = 61,
            USOLDBEEF = 62,
            UDEFLC = 90,
            UDEFC = 91,
            UDEFL = 92,
            UDEFF = 93,
            UDEFC1500 = 94,
            UDEFCLASS = 95
        }
    }

    public class EventComparer : IComparer
    {
        /// <summary>
        /// Orders by Date, then by Type. BegDateTime, EndDateTime and Count are ignored, so two
        /// events with the same date and type compare as 0. The SortedList then treats them as one
        /// key, and PostEvent relies on that to group control numbers.
        /// </summary>
        public int Compare(object x, object y)
        {
            Event event2 = (Event) x;
            Event event3 = (Event) y;
            if (event2.Date < event3.Date)
            {
                return -1;
            }
            if ((event2.Date == event3.Date) && (event2.Type < event3.Type))
            {
                return -1;
            }
            if (event2.Date > event3.Date)
            {
                return 1;
            }
            if ((event2.Date == event3.Date) && (event2.Type > event3.Type))
            {
                return 1;
            }
            return 0;
        }
    }

    public class Db : IDisposable
    {
        /// <summary>
        /// Created by the constructor and replaced by Open. Only an explicit Dispose() releases it.
        /// </summary>
        public DB4 _db;
        /// <summary>
        /// Set by Open. Both reading methods build their starting key from it, and the DateTime
        /// GetUpdInRange also drops records of other herds.
        /// </summary>
        private int _Herd;
        /// <summary>
        /// Recreated by every call of the string GetUpdInRange. PostEvent writes into it, so it
        /// must exist before any event is posted.
        /// </summary>
        public SortedList _slEvents;
        private string _Path;
        private string _Machine;
        /// <summary>
        /// The constructor creates a DB4 because this starts as "DB4". Open overwrites it with the
        /// setting and accepts only the exact string "Db4".
        /// </summary>
        private string _DbType = "DB4";

        public Db()
        {
            if (this._DbType == "DB4")
            {
                this._db = new DB4();
            }
        }

        ~Db()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// Only the Dispose() path (finalizing false) releases _db and suppresses finalization. The
        /// finalizer passes true, so it releases nothing.
        /// </summary>
        protected void Dispose(bool finalizing)
        {
            if (!finalizing)
            {
                if (this._db != null)
                {
                    this._db.Dispose();
                }
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Uses the same base as DateMethods, but day 0 gives 28 December 1800 rather than
        /// DateTime.MinValue. Day 1 gives 29 December 1800.
        /// </summary>
        private DateTime ConvertToDateTime(long lDate)
        {
            var StartDateTime = new DateTime(1800, 12, 0x1c, 0, 0, 0, 0);
            return StartDateTime.AddDays(lDate);
        }

        private long ConvertFromDateTime(DateTime dt)
        {
            var StartDateTime = new DateTime(1800, 12, 0x1c, 0, 0, 0, 0);
            var span = dt.Subtract(StartDateTime);
            return span.Days;
        }

        /// <summary>
        /// Parses both bounds with Convert.ToDateTime in the current culture and gathers records
        /// through the DateTime overload. It then posts one or more events per record into
        /// _slEvents. The returned array is the empty collection, so callers read the result from
        /// _slEvents.
        /// </summary>
        public string[] GetUpdInRange(string StartDateTime, string EndDateTime, string Hfr, string Ctl)
        {
            // A fresh list keeps events from an earlier call out of this result.
            this._slEvents = new SortedList(new EventComparer());
            var strArray = new string[0];
            string[] collection =
            {
            };
            var list = new ArrayList();
            this.GetUpdInRange(Convert.ToDateTime(StartDateTime), Convert.ToDateTime(EndDateTime), Hfr, Ctl,
                ref list);
            strArray = collection;
            new ArrayList();
            var index = 0;
            while (index < list.Count)
            {
                string upperInvariant;
                IDB4Record record;
                // The list holds only the nine types the DateTime overload adds, and each case
                // here matches one of them.
                var recordType = ((IDB4Record) list[index]).RecordType;
                switch (recordType)
                {
                    case "UBrd":
                    {
                        record = (UBrd) list[index];
                        // Each event is dated by the record's own event date, and its recorded
                        // date comes from lDate. The control number becomes the grouping value as
                        // an invariant-culture string.
                        var iEventType = 20;
                        var dt = this.ConvertToDateTime(((UBrd) record).lNewBrdDate);
                        var dtRecorded = this.ConvertToDateTime(((UBrd) record).lDate);
                        upperInvariant = ((UBrd) record).lCtl.ToString(null, CultureInfo.InvariantCulture).ToUpperInvariant();
                        this.PostEvent(iEventType, dt, dtRecorded, upperInvariant);
                        // A "P" code posts a second event, type 21, with the same dates and
                        // control number as the type 20 event.
                        if (((UBrd) record).cOldVetCkCode == "P")
                        {
                            var iBrdPregEventType = 0x15;
                            var dtBrdPreg = this.ConvertToDateTime(((UBrd) record).lNewBrdDate);
                            var dtBrdPregRecorded = this.ConvertToDateTime(((UBrd) record).lDate);
                            upperInvariant = ((UBrd) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                                .ToUpperInvariant();
                            this.PostEvent(iBrdPregEventType, dtBrdPreg, dtBrdPregRecorded, upperInvariant);
                        }
                        break;
                    }
                    case "UVet":
                    {
                        record = (UVet) list[index];
                        // "P" posts type 30 and "O" posts type 31, both at lNewPregDate. Any other
                        // code posts neither.
                        if (((UVet) record).cNewPregCode == "P")
                        {
                            var iEventType = 30;
                            var dt = this.ConvertToDateTime(((UVet) record).lNewPregDate);
                            var dtRecorded = this.ConvertToDateTime(((UVet) record).lDate);
                            upperInvariant = ((UVet) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                                .ToUpperInvariant();
                            this.PostEvent(iEventType, dt, dtRecorded, upperInvariant);
                        }
                        else if (((UVet) record).cNewPregCode == "O")
                        {
                            var iEventType = 0x1f;
                            var dt = this.ConvertToDateTime(((UVet) record).lNewPregDate);
                            var dtRecorded = this.ConvertToDateTime(((UVet) record).lDate);
                            upperInvariant = ((UVet) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                                .ToUpperInvariant();
                            this.PostEvent(iEventType, dt, dtRecorded, upperInvariant);
                        }
                        // This check is independent of the pregnancy code, so one UVet record can
                        // post two events. The second is type 32 at lNewOkToBrdDate.
                        if (((UVet) record).cNewOkToBrd != " ")
                        {
                            var iEventType = 0x20;
                            var dt = this.ConvertToDateTime(((UVet) record).lNewOkToBrdDate);
                            var dtRecorded = this.ConvertToDateTime(((UVet) record).lDate);
                            upperInvariant = ((UVet) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                                .ToUpperInvariant();
                            this.PostEvent(iEventType, dt, dtRecorded, upperInvariant);
                        }
                        break;
                    }
                    case "UDry":
                    {
                        record = (UDry) list[index];
                        var iEventType = 40;
                        var dt = this.ConvertToDateTime(((UDry) record).lNewTermDate);
                        var dtRecorded = this.ConvertToDateTime(((UDry) record).lDate);
                        upperInvariant = ((UDry) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                            .ToUpperInvariant();
                        this.PostEvent(iEventType, dt, dtRecorded, upperInvariant);
                        break;
                    }
                    case "UCalv":
                    {
                        record = (UCalv) list[index];
                        var iEventType = 50;
                        var dt = this.ConvertToDateTime(((UCalv) record).lNewCalvDate);
                        var dtRecorded = this.ConvertToDateTime(((UCalv) record).lDate);
                        upperInvariant = ((UCalv) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                            .ToUpperInvariant();
                        this.PostEvent(iEventType, dt, dtRecorded, upperInvariant);
                        break;
                    }
                    case "UEnr":
                    {
                        record = (UEnr) list[index];
                        var iEventType = 100;
                        var dt = this.ConvertToDateTime(((UEnr) record).lNewStatusDate);
                        var dtRecorded = this.ConvertToDateTime(((UEnr) record).lDate);
                        upperInvariant = ((UEnr) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                            .ToUpperInvariant();
                        this.PostEvent(iEventType, dt, dtRecorded, upperInvariant);
                        break;
                    }
                    case "ULeft":
                    {
                        record = (ULeft) list[index];
                        // Codes "7", "8" and "9" post types 61, 62 and 60 at lNewLactTermDate. A
                        // record holds one code, so at most one event posts, and any other code
                        // posts nothing.
                        if (((ULeft) record).cNewStatusLvHerd == "7")
                        {
                            var iEventType = 0x3d;
                            var dt = this.ConvertToDateTime(((ULeft) record).lNewLactTermDate);
                            var dtRecorded = this.ConvertToDateTime(((ULeft) record).lDate);
                            upperInvariant = ((ULeft) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                                .ToUpperInvariant();
                            this.PostEvent(iEventType, dt, dtRecorded, upperInvariant);
                        }
                        if (((ULeft) record).cNewStatusLvHerd == "8")
                        {
                            var iEventType = 0x3e;
                            var dt = this.ConvertToDateTime(((ULeft) record).lNewLactTermDate);
                            var dtRecorded = this.ConvertToDateTime(((ULeft) record).lDate);
                            upperInvariant = ((ULeft) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                                .ToUpperInvariant();
                            this.PostEvent(iEventType, dt, dtRecorded, upperInvariant);
                        }
                        else if (((ULeft) record).cNewStatusLvHerd == "9")
                        {
                            var iEventType = 60;
                            var dt = this.ConvertToDateTime(((ULeft) record).lNewLactTermDate);
                            var dtRecorded = this.ConvertToDateTime(((ULeft) record).lDate);
                            upperInvariant = ((ULeft) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                                .ToUpperInvariant();
                            this.PostEvent(iEventType, dt, dtRecorded, upperInvariant);
                        }
                        break;
                    }
                    case "UStr":
                    {
                        record = (UStr) list[index];
                        var iEventType = 70;
                        // UStr, UHlth and UDefLC carry no separate event date, so the recorded
                        // date serves as both the event date and the recorded date.
                        var dtRecorded = this.ConvertToDateTime(((UStr) record).lDate);
                        upperInvariant = ((UStr) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                            .ToUpperInvariant();
                        this.PostEvent(iEventType, dtRecorded, dtRecorded, upperInvariant);
                        break;
                    }
                    case "UHlth":
                    {
                        record = (UHlth) list[index];
                        var iEventType = 80;
                        var dtRecorded = this.ConvertToDateTime(((UHlth) record).lDate);
                        upperInvariant = ((UHlth) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                            .ToUpperInvariant();
                        this.PostEvent(iEventType, dtRecorded, dtRecorded, upperInvariant);
                        // cDiag needs at least five characters, otherwise Substring throws and the
                        // loop ends with that exception. A match posts type 51 on top of the type
                        // 80 already posted.
                        if (((UHlth) record).cDiag.Substring(0, 5) == "ABORT")
                        {
                            var iAbortEventType = 0x33;
                            var dtAbortRecorded = this.ConvertToDateTime(((UHlth) record).lDate);
                            upperInvariant = ((UHlth) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                                .ToUpperInvariant();
                            this.PostEvent(iAbortEventType, dtAbortRecorded, dtAbortRecorded, upperInvariant);
                        }
                        break;
                    }
                    case "UDefLC":
                    {
                        record = (UDefLC) list[index];
                        var eventType = 90;
                        var dtRecorded = this.ConvertToDateTime(((UDefLC) record).lDate);
                        upperInvariant = ((UDefLC) record).lCtl.ToString(null, CultureInfo.InvariantCulture)
                            .ToUpperInvariant();
                        this.PostEvent(eventType, dtRecorded, dtRecorded, upperInvariant);
                        break;
                    }
                }
                index++;
            }
            return strArray;
        }

        /// <summary>
        /// Builds a key and looks it up through EventComparer, so only date and type decide a
        /// match. Example: two UDry records for controls 101 and 102 with the same term date share
        /// one key, with list [101, 102] and Count 1. The stored key keeps the recorded dates of
        /// its first posting. A repeated control number is added again, not merged.
        /// </summary>
        private void PostEvent(int EventType, DateTime dt, DateTime dtRecorded, string sCtl)
        {
            var index = 0;
            Event key = new Event(EventType, dt, dtRecorded);
            index = this._slEvents.IndexOfKey(key);
            if ((index = this._slEvents.IndexOfKey(key)) > -1)
            {
                Event event3 = (Event) this._slEvents.GetKey(index);
                ((ArrayList) this._slEvents.GetByIndex(index)).Add(sCtl);
                event3.Count = event3.Count + 1;
            }
            else
            {
                var value = new ArrayList();
                value.Add(sCtl);
                this._slEvents.Add(key, value);
            }
        }

        /// <summary>
        /// Reads every record after the herd key in file order and collects the known update types
        /// of this herd, recorded from StartDateTime to EndDateTime, in al. The Hfr and Ctl
        /// arguments are not used to filter the records.
        /// </summary>
        public int GetUpdInRange(DateTime StartDateTime, DateTime EndDateTime, string Hfr, string Ctl, ref ArrayList al)
        {
            // Slot order matters: the private Get fills slot 0 for UBrd through slot 8 for UDefLC,
            // and slot 9 for the key format.
            IDB4Record[] dbRecord =
            {
                new UBrd(), new UVet(), new UDry(), new UCalv(),
                new UEnr(), new ULeft(), new UStr(), new UHlth(),
                new UDefLC(), new UpdateRecFmt()
            };
            DB4RC read = DB4RC.OK;
            string sType = "";
            // The first Get call (set = 9) serializes this record as the lookup key, with only the
            // herd set and date, time and control zeroed.
            UpdateRecFmt key = new UpdateRecFmt();
            key.lHerd = this._Herd;
            key.lDate = 0;
            key.lTime = 0;
            key.lCtl = 0;
            dbRecord[9] = key;
            var set = 9;
            do
            {
                read = this.Get(ref this._db, ref dbRecord, set, false, ref sType);
                // An EOF from the keyed read is treated as success, and reading goes on with Next.
                // Any other non-zero result, or EOF from a Next, ends the loop.
                if ((set > 0) && (read == DB4RC.EOF))
                {
                    set = -1;
                    read = 0;
                }
                else if (read != 0)
                {
                    break;
                }
                // Every later call reads the next record in file order.
                set = -1;
                // Every update record starts with RecId, lHerd and lDate.
                IDB4Record rec = Array.Find(dbRecord, r => r.RecordType == sType);
                // rec is null for "Other" records and for the empty sType after a keyed EOF, so
                // they skip the filter. The switch below then ignores them.
                if (rec != null)
                {
                    object[] items = rec.ItemArray;
                    // items[2] is the recorded day count and items[1] the herd. A record of
                    // another herd or out of range continues the loop with read still 0, so the
                    // walk does not stop and reads on to the end of the file.
                    DateTime recorded = this.ConvertToDateTime(Convert.ToInt64(items[2]));
                    if (Convert.ToInt32(items[1]) != this._Herd || recorded < StartDateTime || recorded > EndDateTime)
                        continue;
                }
                switch (sType)
                {
                    case "UBrd":
                        // The filled instance goes into al and the slot gets a fresh object.
                        // Without that, the next record of the same type would overwrite an object
                        // al already holds.
                        al.Add(dbRecord[0]);
                        dbRecord[0] = new UBrd();
                        break;

                    case "UVet":
                        al.Add(dbRecord[1]);
                        dbRecord[1] = new UVet();
                        break;

                    case "UDry":
                        al.Add(dbRecord[2]);
                        dbRecord[2] = new UDry();
                        break;

                    case "UCalv":
                        al.Add(dbRecord[3]);
                        dbRecord[3] = new UCalv();
                        break;

                    case "UEnr":
                        al.Add(dbRecord[4]);
                        dbRecord[4] = new UEnr();
                        break;

                    case "ULeft":
                        al.Add(dbRecord[5]);
                        dbRecord[5] = new ULeft();
                        break;

                    case "UStr":
                        al.Add(dbRecord[6]);
                        dbRecord[6] = new UStr();
                        break;

                    case "UHlth":
                        al.Add(dbRecord[7]);
                        dbRecord[7] = new UHlth();
                        break;

                    case "UDefLC":
                        al.Add(dbRecord[8]);
                        dbRecord[8] = new UDefLC();
                        break;
                }
            } while (read == 0);
            // Returns 0 whether records were found or not. A read error other than the first EOF
            // only ends the loop.
            return 0;
        }

        /// <summary>
        /// Walks from the same herd key as GetUpdInRange, but records are not checked against
        /// _Herd. A bound equal to DateTime.MinValue switches that side of the date filter off.
        /// UEnr records yield changes within one herd, and UDefLC "TTO" records yield changes to
        /// another herd.
        /// </summary>
        public int GetCtlChgInRange(DateTime StartDateTime, DateTime EndDateTime, string Hfr, string Ctl,
            ref ArrayList al)
        {
            IDB4Record[] dbRecord =
            {
                new UBrd(), new UVet(), new UDry(), new UCalv(),
                new UEnr(), new ULeft(), new UStr(), new UHlth(),
                new UDefLC(), new UpdateRecFmt()
            };
            DB4RC read = DB4RC.OK;
            DateTime time;
            var sOrigHfr = " ";
            long num = 0;
            long lNewCtl = 0;
            var sNewHfr = " ";
            string sType = "";
            UpdateRecFmt key = new UpdateRecFmt();
            key.lHerd = this._Herd;
            key.lDate = 0;
            key.lTime = 0;
            key.lCtl = 0;
            dbRecord[9] = key;
            var set = 9;
            do
            {
                read = this.Get(ref this._db, ref dbRecord, set, false, ref sType);
                if ((set > 0) && (read == DB4RC.EOF))
                {
                    set = -1;
                    read = 0;
                }
                else if (read != 0)
                {
                    break;
                }
                set = -1;
                if (sType == "UEnr")
                {
                    UEnr record = (UEnr) dbRecord[4];
                    if (StartDateTime > DateTime.MinValue)
                    {
                        time = DateMethods.ClaToDateTime(record.lDate);
                        // Each unit of lTime adds 1000 ticks, or 0.1 millisecond, to the day. So
                        // lTime 10 adds 1 millisecond.
                        var ticks = Convert.ToInt64(record.lTime);
                        ticks *= 1000L;
                        time = time.AddTicks(ticks);
                        if (time < StartDateTime)
                        {
                            continue;
                        }
                    }
                    if (EndDateTime > DateTime.MinValue)
                    {
                        time = DateMethods.ClaToDateTime(record.lDate);
                        var ticks = Convert.ToInt64(record.lTime);
                        ticks *= 1000L;
                        time = time.AddTicks(ticks);
                        if (time > EndDateTime)
                        {
                            continue;
                        }
                    }
                    // "T" records the original hfr as "H", and "X" uses the record's own cHfr. Any
                    // other code skips the record, and the slot is not replaced.
                    if (record.cNTCCode == "T")
                    {
                        sOrigHfr = "H";
                    }
                    else if (record.cNTCCode == "X")
                    {
                        sOrigHfr = record.cHfr;
                    }
                    else
                    {
                        continue;
                    }
                    var chg = new CtlChg(record.lHerd, sOrigHfr, record.lOldControlNumber, record.lHerd,
                        record.cHfr, record.lNewControlNumber);
                    al.Add(chg);
                    dbRecord[4] = new UEnr();
                }
                else if (sType == "UDefLC")
                {
                    UDefLC rc2 = (UDefLC) dbRecord[8];
                    // UDefLC records are filtered on the day alone, with no time part.
                    if (StartDateTime > DateTime.MinValue)
                    {
                        time = DateMethods.ClaToDateTime(rc2.lDate);
                        if (time < StartDateTime)
                        {
                            continue;
                        }
                    }
                    if (EndDateTime > DateTime.MinValue)
                    {
                        time = DateMethods.ClaToDateTime(rc2.lDate);
                        if (time > EndDateTime)
                        {
                            continue;
                        }
                    }
                    // cNewChar needs at least three characters, and for "TTO" at least fourteen.
                    // The new herd comes from characters 4 to 13 with dashes removed, so
                    // "12-3456789" there gives 123456789. int.Parse throws on anything left that
                    // is not a number.
                    if (rc2.cNewChar.Substring(0, 3) == "TTO")
                    {
                        sOrigHfr = rc2.cHfr;
                        num =
                            int.Parse(rc2.cNewChar.Substring(4, 10).Replace("-", ""),
                                CultureInfo.InvariantCulture);
                        // ctlStart skips "NCTL" and one more character. For "NCTL H42 " it lands
                        // on "H", which becomes sNewHfr, and the number "42" up to the next space
                        // becomes lNewCtl. Without "NCTL", both values carry over from an earlier
                        // record.
                        var index = rc2.cNewChar.IndexOf("NCTL");
                        if (index > -1)
                        {
                            var ctlStart = index + 5;
                            // Without the "H" prefix, sNewHfr is not reset and keeps " " or an
                            // earlier record's "H".
                            if (rc2.cNewChar.Substring(ctlStart, 1) == "H")
                            {
                                sNewHfr = rc2.cNewChar.Substring(ctlStart, 1);
                                ctlStart++;
                            }
                            // If no space follows the number, lNewCtl keeps its value from an earlier
                            // record, and the same is true of sNewHfr.
                            var ctlEnd = rc2.cNewChar.IndexOf(" ", ctlStart);
                            if (ctlEnd > -1)
                            {
                                lNewCtl =
                                    int.Parse(rc2.cNewChar.Substring(ctlStart, ctlEnd - ctlStart));
                            }
                        }
                        var chg2 = new CtlChg(rc2.lHerd, rc2.cHfr, rc2.lCtl, num, sNewHfr, lNewCtl);
                        al.Add(chg2);
                        dbRecord[8] = new UDefLC();
                    }
                }
            } while (read == 0);
            return 0;
        }

        /// <summary>
        /// Returns true for UEnr records with code "X" or "T", and for UDefLC field 0x15 whose text
        /// starts with "TFROM". Every other record returns false. GetCtlChgInRange takes only
        /// UDefLC text starting with "TTO", so a UDefLC accepted here is not one it turns into a
        /// CtlChg.
        /// </summary>
        public bool IsCtlChange(IDB4Record dbRec)
        {
            var flag = false;
            var recordType = dbRec.RecordType;
            switch (recordType)
            {
                case "UEnr":
                    var iRec = (UEnr) dbRec;
                    if ((iRec.cNTCCode == "X") || (iRec.cNTCCode == "T"))
                    {
                        flag = true;
                    }
                    break;

                case "UDefLC":
                    UDefLC rc2 = (UDefLC) dbRec;
                    if ((rc2.iUserDefFldNumber == 0x15) && rc2.cNewChar.StartsWith("TFROM"))
                    {
                        flag = true;
                    }
                    break;
            }
            return flag;
        }

        /// <summary>
        /// Mode 0 reads by the record's bytes as a key, and Mode 1 reads the next record. Any other
        /// mode returns OK and leaves record and nRecLth untouched apart from the zero length.
        /// </summary>
        public DB4RC Get(int Mode, IDB4Record idbr, ref byte[] record, out int nRecLth)
        {
            DB4RC rc = DB4RC.OK;
            nRecLth = 0;
            if (Mode == 0)
            {
                rc = this._db.Read(idbr.ByteArray, record, out nRecLth);
            }
            else if (Mode == 1)
            {
                rc = this._db.Next(record, out nRecLth, false);
            }
            return rc;
        }

        /// <summary>
        /// Uses the same mode rule, passing the record object to DB4 instead of byte buffers.
        /// </summary>
        public DB4RC Get(int Mode, IDB4Record idbr)
        {
            DB4RC rc = DB4RC.OK;
            if (Mode == 0)
            {
                rc = this._db.Read(idbr);
            }
            else if (Mode == 1)
            {
                rc = this._db.Next(idbr, false);
            }
            return rc;
        }

        /// <summary>
        /// Mode 0 reads by key and Mode 1 reads the next record into the array. Any other mode
        /// returns OK without reading.
        /// </summary>
        public DB4RC Get(int Mode, UpdateRecFmt key, IDB4Record[] idbr, string sType)
        {
            DB4RC rc = DB4RC.OK;
            if (Mode == 0)
            {
                rc = this._db.Read(key);
            }
            else if (Mode == 1)
            {
                rc = this._db.Next(idbr, out sType);
            }
            return rc;
        }

        /// <summary>
        /// Set &gt;= 0 reads by the key in slot Set, -1 reads the next record and -2 the previous
        /// one. On a successful read the type byte picks the slot to fill and the name written to
        /// strType. A failed read leaves strType unchanged, and callers stop on non-zero results
        /// apart from the first EOF.
        /// </summary>
        private DB4RC Get(ref DB4 db, ref IDB4Record[] db4Rec, int Set, bool bProtect, ref string strType)
        {
            DB4RC rc = DB4RC.OK;
            var recbuf = new byte[1];
            short nErrCode = 0;
            // For a keyed read, the slot's record is serialized to become the lookup key.
            if (Set > -1)
            {
                recbuf = new byte[db4Rec[Set].RecordLth];
                recbuf = db4Rec[Set].GetByteArray(out nErrCode);
            }
            // A 5000-byte zeroed buffer receives the raw record, whatever its type.
            var buffer2 = new byte[0x1388];
            for (var i = 0; i < buffer2.Length; i++)
            {
                buffer2[i] = 0;
            }
            var recordLth = 0;
            var protect = false;
            try
            {
                if (Set == -1)
                {
                    rc = db.Next(buffer2, out recordLth, protect);
                }
                else if (Set == -2)
                {
                    rc = db.Prev(buffer2, out recordLth, protect);
                }
                else if (Set >= 0)
                {
                    rc = db.Read(recbuf, buffer2, out recordLth, protect);
                }
            }
            catch (DB4Exception exception)
            {
                // Any other DB4Exception is reported as EOF, and an "Earlier version" message
                // leaves the result at 0.
                if (!exception.Message.StartsWith("Earlier version"))
                {
                    rc = DB4RC.EOF;
                }
            }
            if (rc == DB4RC.OK)
            {
                // The byte at offset 0x18 selects the slot: 2, 3, 4, 5, 6, 7, 8, 10 and 13 map to
                // slots 0, 1, 2, 3, 5, 6, 7, 4 and 8. An unmatched value with bytes 7 and 8 both
                // zero fills slot 9. Anything else is named "Other" and fills no slot.
                if (buffer2[0x18] == 2)
                {
                    db4Rec[0].SetByteArray(buffer2, db4Rec[0].RecordLth);
                    strType = "UBrd";
                }
                else if (buffer2[0x18] == 3)
                {
                    db4Rec[1].SetByteArray(buffer2, db4Rec[1].RecordLth);
                    strType = "UVet";
                }
                else if (buffer2[0x18] == 4)
                {
                    db4Rec[2].SetByteArray(buffer2, db4Rec[2].RecordLth);
                    strType = "UDry";
                }
                else if (buffer2[0x18] == 5)
                {
                    db4Rec[3].SetByteArray(buffer2, db4Rec[3].RecordLth);
                    strType = "UCalv";
                }
                else if (buffer2[0x18] == 10)
                {
                    db4Rec[4].SetByteArray(buffer2, db4Rec[4].RecordLth);
                    strType = "UEnr";
                }
                else if (buffer2[0x18] == 6)
                {
                    db4Rec[5].SetByteArray(buffer2, db4Rec[5].RecordLth);
                    strType = "ULeft";
                }
                else if (buffer2[0x18] == 7)
                {
                    db4Rec[6].SetByteArray(buffer2, db4Rec[6].RecordLth);
                    strType = "UStr";
                }
                else if (buffer2[0x18] == 8)
                {
                    db4Rec[7].SetByteArray(buffer2, db4Rec[7].RecordLth);
                    strType = "UHlth";
                }
                else if (buffer2[0x18] == 13)
                {
                    db4Rec[8].SetByteArray(buffer2, db4Rec[8].RecordLth);
                    strType = "UDefLC";
                }
                else if ((buffer2[7] == 0) && (buffer2[8] == 0))
                {
                    db4Rec[9].SetByteArray(buffer2, db4Rec[9].RecordLth);
                    strType = "UpdateRecFmt";
                }
                else
                {
                    strType = "Other";
                }
            }
            return rc;
        }

        /// <summary>
        /// Opens LANNOLOR200U.uw under Path and creates the file if opening fails. The DB type setting
        /// is read and then written back, so it is saved with a default of "Db4". Any other value
        /// returns -1 and opens nothing.
        /// </summary>
        public int Open(string Path, string Machine, int Herd)
        {
            // _Herd is set before the setting check, so even a -1 return leaves the herd in place
            // for later reads.
            this._Herd = Herd;
            // The setting lives at a fixed path. Writing the value straight back saves the "Db4"
            // default when no entry exists yet.
            var settings = new Settings("C:\\Updates settings.xml", SerializationMethod.Xml, 10);
            this._DbType = (string) settings.GetEntry("Updates", "DBType", "Db4");
            settings.SetEntry("Updates", "DBType", this._DbType, true, true);
            if (this._DbType != "Db4")
            {
                return -1;
            }
            // Releases the DB4 from the constructor or an earlier Open before replacing it.
            if (this._db != null)
            {
                this._db.Dispose();
            }
            this._db = new DB4();
            this._db.DatabaseName = Path + "LANNOLOR200U.uw";
            this._db.MachineName = Machine;
            this._Path = Path;
            this._Machine = Machine;
            var rc2 = this._db.Open();
            // A non-zero open result leads to creating the file with a compressed 27-byte key and
            // records of up to 500 bytes. If Create fails, its code is returned. If Create
            // succeeds, the file is reopened, and a failed reopen throws.
            if (rc2 != 0)
            {
                this._db.KeyCompressed = true;
                this._db.KeyLth = 0x1b;
                this._db.MaxRecLth = 500;
                rc2 = this._db.Create();
                if (rc2 == 0)
                {
                    rc2 = this._db.Open();
                    if (rc2 != 0)
                    {
                        throw new Exception("Unable to open Update database: " + rc2);
                    }
                }
            }
            // 0 means the file is open and ready for the reading methods.
            return (int) rc2;
        }
    }
}
