using System;
using RENREVIO.Common.Dpw.DrugTrack.Hlpr;

namespace RENREVIO.Common
{
    /// <summary>
    /// One dated cow event as the herd files list it: the date, the record kind ("B" breeding,
    /// "H" health, "U" user-defined) and the event text.
    /// </summary>
    public class EventX
    {
        private DateTime dateTimeX;
        private string type;
        private string sEvent;

        public EventX() { }
        public EventX(DateTime dt, string Type, string Event)
        {
            dateTimeX = dt;
            type = Type;
            sEvent = Event;
        }
        public DateTime DateTimeX
        {
            get { return this.dateTimeX; }
            set { this.dateTimeX = value; }
        }
        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }
        public string Event
        {
            get { return this.sEvent; }
            set { this.sEvent = value; }
        }
    }

    /// <summary>
    /// A breeding event; Tcn is the technician (or sire) code of the record.
    /// </summary>
    public class BreedingEvent : EventX
    {
        private string tcn;

        public BreedingEvent() { }
        public BreedingEvent(DateTime dt, string Type, string Event, string Tcn)
            : base(dt, Type, Event)
        {
            tcn = Tcn;
        }
        public string Tcn
        {
            get { return this.tcn; }
            set { this.tcn = value; }
        }
    }

    /// <summary>
    /// A health event with up to four further remarks.
    /// </summary>
    public class HealthEvent : EventX
    {
        private string[] remarks;

        public HealthEvent() { remarks = new string[] { "", "", "", "" }; }
        public HealthEvent(DateTime dt, string Type, string Event, string Remark1, string Remark2, string Remark3, string Remark4)
            : base(dt, Type, Event)
        {
            remarks = new string[] { Remark1, Remark2, Remark3, Remark4 };
        }
        public string[] Remarks
        {
            get { return this.remarks; }
        }
    }

    /// <summary>
    /// A user-defined event: its observation text.
    /// </summary>
    public class UdefEvent : EventX
    {
        public UdefEvent() { }
        public UdefEvent(DateTime dt, string Type, string Observation)
            : base(dt, Type, Observation)
        {
        }
        public string Observation
        {
            get { return this.Event; }
            set { this.Event = value; }
        }
        public DateTime Date_Time
        {
            get { return this.DateTimeX; }
            set { this.DateTimeX = value; }
        }
    }

    /// <summary>
    /// A string change taken from a health or user-defined event; lists of them sort by date.
    /// </summary>
    public class StringChgEvent : EventX, IComparable<StringChgEvent>
    {
        public StringChgEvent() { }
        public StringChgEvent(HealthEvent he)
            : base(he.DateTimeX, he.Type, he.Event)
        {
        }
        public StringChgEvent(UdefEvent ude)
            : base(ude.DateTimeX, ude.Type, ude.Observation)
        {
        }
        public int CompareTo(StringChgEvent other)
        {
            return this.DateTimeX.CompareTo(other.DateTimeX);
        }
    }

    /// <summary>
    /// A date paired with an event record text (a PQA record, a drug-stage definition record, or a
    /// selected health/user-defined event with its report type).
    /// </summary>
    public class DatedEvent
    {
        /// <summary>
        /// Report types of selected events: the transition-alert kinds and the string-change kinds.
        /// </summary>
        public enum EventType
        {
            None = 0,
            MilkFever,
            RetainedPlacenta,
            DisplacedAbomasum,
            Metritis,
            Ketosis,
            Lameness,
            Mastitis,
            Pneumonia,
            StrChg1,
            StrChg4,
            Dis2,
            Metritis2,
            Ketosis2,
            Lameness2,
            Mastitis2,
            Pneumonia2
        }

        private DateTime dateTimeX;
        private object eventX;
        private EventType type;

        public DatedEvent() { }
        public DatedEvent(DateTime dt, object eventx)
        {
            DateTimeX = dt;
            EventX = eventx;
        }
        public DatedEvent(long date, object eventx, EventType Type)
            : this(RENREVIO.Common.DateRoutine.Dates.ConvertToDateTime(date), eventx)
        {
            type = Type;
        }
        public DateTime DateTimeX
        {
            get { return this.dateTimeX; }
            set { this.dateTimeX = value; }
        }
        public object EventX
        {
            get { return this.eventX; }
            set { this.eventX = value; }
        }
        public EventType Type
        {
            get { return this.type; }
            set { this.type = value; }
        }
    }

    /// <summary>
    /// One treatment of a drug stage: its number, date and time, treatment record text and stage.
    /// </summary>
    public class DatedTreatment
    {
        private int treatmentNumber;
        private DateTime dateTimeX;
        private string treatmentString;
        private DrugStage stage;

        public DatedTreatment() { }
        public DatedTreatment(int TreatmentNumber, DateTime dt, string Treatment, DrugStage Stage)
        {
            treatmentNumber = TreatmentNumber;
            dateTimeX = dt;
            treatmentString = Treatment;
            stage = Stage;
        }
        public int TreatmentNumber
        {
            get { return this.treatmentNumber; }
            set { this.treatmentNumber = value; }
        }
        public DateTime DateTimeX
        {
            get { return this.dateTimeX; }
            set { this.dateTimeX = value; }
        }
        public string TreatmentString
        {
            get { return this.treatmentString; }
            set { this.treatmentString = value; }
        }
        public DrugStage Stage
        {
            get { return this.stage; }
            set { this.stage = value; }
        }
    }
}
