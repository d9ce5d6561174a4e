using System;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
#if false // second copy: Enums.cs holds the MilkRecordingType built with MovementType and MovementReason
    /// <summary>
    /// Unknown is the default (0) when the value is not set.
    /// </summary>
    public enum MilkRecordingType
    {
        Unknown,
        MilkSample,
        MilkRecording,
    }
#endif
    /// <summary>
    /// One test-day result for an animal, as opposed to a single milking.
    /// </summary>
    public class MilkRecording
    {
        /// <summary>
        /// The defaults are an official recording taken twice a day. Callers override these for
        /// samples or other schedules.
        /// </summary>
        public MilkRecording()
        {
            IsOfficial = true;
            NumberRecordingsPerDay = 2;
            MilkRecordingType = MilkRecordingType.MilkRecording;
        }

        public DateTime RecordingDateTime { get; set; }

        [XmlIgnore]
        public bool AmountMilkSpecified { get { return AmountMilk != null; } }
        public decimal? AmountMilk { get; set; }

        [XmlIgnore]
        public bool ProteinSpecified { get { return Protein != null; } }
        public decimal? Protein { get; set; }

        [XmlIgnore]
        public bool FatSpecified { get { return Fat != null; } }
        public decimal? Fat { get; set; }

        [XmlIgnore]
        public bool UreaSpecified { get { return Urea != null; } } 
        public decimal? Urea { get; set; }

        [XmlIgnore]
        public bool LactationValueSpecified { get { return LactationValue != null; } }
        public decimal? LactationValue { get; set; }

        [XmlIgnore]
        public bool SPPSpecified { get { return SPP != null; } }
        public decimal? SPP { get; set; }

        [XmlIgnore]
        public bool LactoseSpecified { get { return Lactose != null; } }
        public decimal? Lactose { get; set; }

        [XmlIgnore]
        public bool KetosisSpecified { get { return Ketosis != null; } }
        public int? Ketosis { get; set; }

        [XmlIgnore]
        public bool CellCountSpecified { get { return CellCount != null; } }
        public int? CellCount { get; set; }

        [XmlIgnore]
        public bool NumberRecordingsPerDaySpecified { get { return NumberRecordingsPerDay != null; } }
        public short? NumberRecordingsPerDay { get; set; }

        public bool IsOfficial { get; set; }

        public MilkRecordingType MilkRecordingType { get; set; }

        public override string ToString()
        {
            return String.Format("{0}: {1}", RecordingDateTime, AmountMilk);
        }

        /// <summary>
        /// Copies every property one by one. A property added to the class must also be added here,
        /// or clones will silently fall back to the constructor defaults. All copied values are
        /// value types or nullables, so the clone shares no mutable state.
        /// </summary>
        public MilkRecording Clone()
        {
            return new MilkRecording
            {
				RecordingDateTime = RecordingDateTime,
                AmountMilk = AmountMilk,
                Protein = Protein,
                Fat = Fat,
                Urea = Urea,
                LactationValue = LactationValue,
                SPP = SPP,
                Lactose = Lactose,
                Ketosis = Ketosis,
                CellCount = CellCount,
                NumberRecordingsPerDay = NumberRecordingsPerDay,
                IsOfficial = IsOfficial,
                MilkRecordingType = MilkRecordingType
            };
        }
    }
}
