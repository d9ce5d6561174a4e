/*
 * Holds the data of one milking of one animal: timing, yield, milk composition, per-quarter
 * conductivity, blood, yield and flow, device and parlor ids, attachment counts and sensor values.
 * Almost every value is nullable and paired with an XmlIgnore'd bool Specified property that
 * returns whether it holds a value; XmlSerializer reads such a flag to decide whether to write its
 * member, so unset readings are left out of the XML instead of being written as empty or zero.
 * Reference-typed members without a flag are left out only when null.
 */
using System;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
    public class Milking
    {
        /// <summary>
        /// Not nullable, so it is always serialized; an unset value is written as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime StartDateTime { get; set; }

        [XmlIgnore]
        public bool EndDateTimeSpecified { get { return EndDateTime != null; } }
        public DateTime? EndDateTime { get; set; }

        [XmlIgnore]
        public bool AmountMilkSpecified { get { return AmountMilk != null; } }
        /// <summary>
        /// Yield as a decimal; ToString prints it next to StartDateTime.
        /// </summary>
        public decimal? AmountMilk { get; set; }

        [XmlIgnore]
        public bool ProteinSpecified { get { return Protein != null; } }
        public decimal? Protein { get; set; }

        [XmlIgnore]
        public bool FatSpecified { get { return Fat != null; } }
        public decimal? Fat { get; set; }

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

        /// <summary>
        /// A string with no Specified flag, written whenever it is not null, even when it is empty.
        /// </summary>
        public string ConductivityFlag { get; set; }

        [XmlIgnore]
        public bool BloodSpecified { get { return Blood != null; } }
        public decimal? Blood { get; set; }

        [XmlIgnore]
        public bool PeakFlowSpecified { get { return PeakFlow != null; } }
        public decimal? PeakFlow { get; set; }

        [XmlIgnore]
        public bool MeanFlowSpecified { get { return MeanFlow != null; } }
        public decimal? MeanFlow { get; set; }

        [XmlIgnore]
        public bool ManualDetachSpecified { get { return ManualDetach != null; } }
        public bool? ManualDetach { get; set; }

        [XmlIgnore]
        public bool TemperatureAlertSpecified { get { return TemperatureAlert != null; } }
        public bool? TemperatureAlert { get; set; }

        [XmlIgnore]
        public bool ManualModeSpecified { get { return ManualMode != null; } }
        public bool? ManualMode { get; set; }

        [XmlIgnore]
        public bool MaxMilkFlowSpecified { get { return MaxMilkFlow != null; } }
        public decimal? MaxMilkFlow { get; set; }

        /// <summary>
        /// Unlike the other flags, this one tests IsNullOrEmpty, so an empty sample id is left out
        /// just like a null one.
        /// </summary>
        [XmlIgnore]
        public bool MilkRecordingSampleIdSpecified { get { return !String.IsNullOrEmpty(MilkRecordingSampleId); } }
        public string MilkRecordingSampleId { get; set; }

        [XmlIgnore]
        public bool TemperatureSpecified { get { return Temperature != null; } }
        public decimal? Temperature { get; set; }

        [XmlIgnore]
        public bool NumberOfMilkingSpecified { get { return NumberOfMilking != null; } }
        public short? NumberOfMilking { get; set; }


		/// <summary>
		/// Held as byte?, so values run from 0 to 255; an unchecked cast of 300 from int would
		/// store 44.
		/// </summary>
		public byte? MilkingNumber { get; set; }
        [XmlIgnore]
        public bool MilkingNumberSpecified { get { return MilkingNumber != null; } }


        /// <summary>
        /// Typed as object, so any id type fits; with no Specified flag it is left out of the XML
        /// only when null.
        /// </summary>
        public object MilkingDeviceId { get; set; }


        /// <summary>
        /// MilkingDeviceId, MilkingDeviceNumber, MilkingDeviceName and ParlorNumber have the same
        /// types as MilkingDevice's Id, Number, Name and Parlor.
        /// </summary>
        public int? MilkingDeviceNumber { get; set; }
        [XmlIgnore]
        public bool StallNumberSpecified { get { return MilkingDeviceNumber != null; } }


        public string MilkingDeviceName { get; set; }


        public int? ParlorNumber { get; set; }
        [XmlIgnore]
        public bool ParlourNumberSpecified { get { return ParlorNumber != null; } }

        /// <summary>
        /// The session times, the cluster attach and removal times and EndTime are all optional
        /// DateTime values, each written only when set.
        /// </summary>
        [XmlIgnore]
        public bool SessionEndTimeSpecified { get { return SessionEndTime != null; } }
        public DateTime? SessionEndTime { get; set; }

        [XmlIgnore]
        public bool SessionStartTimeSpecified { get { return SessionStartTime != null; } }
        public DateTime? SessionStartTime { get; set; }

        [XmlIgnore]
        public bool ClusterAttachmentTimeSpecified { get { return ClusterAttachmentTime != null; } }
        public DateTime? ClusterAttachmentTime { get; set; }

        [XmlIgnore]
        public bool ClusterRemovalTimeSpecified { get { return ClusterRemovalTime != null; } }
        public DateTime? ClusterRemovalTime { get; set; }

        [XmlIgnore]
        public bool EndTimeSpecified { get { return EndTime != null; } }
        public DateTime? EndTime { get; set; }


		/// <summary>
		/// The four flow buckets are short?, so each holds at most 32767.
		/// </summary>
		public short? FlowZeroToFifteen { get; set; }
        [XmlIgnore]
        public bool FlowZerotoFifteenSpecified { get { return FlowZeroToFifteen != null; } }

        public short? FlowFifteenToThirty { get; set; }
        [XmlIgnore]
        public bool FlowFifteentoThirtySpecified { get { return FlowFifteenToThirty != null; } }

        public short? FlowThirtyToSixty { get; set; }
        [XmlIgnore]
        public bool FlowThirtyToSixtySpecified { get { return FlowThirtyToSixty != null; } }

        public short? FlowSixtyTo120 { get; set; }
        [XmlIgnore]
        public bool FlowSixtyTo120Specified { get { return FlowSixtyTo120 != null; } }

        /// <summary>
        /// A float rather than the decimal used for AmountMilk, Protein and Fat, so it carries
        /// binary rounding; for example, 0.1 is stored only approximately.
        /// </summary>
        public float? TakeOffFlow { get; set; }
        [XmlIgnore]
        public bool TakeOffFlowSpecified { get { return TakeOffFlow != null; } }

		public short? LowMilkFlowPercentage { get; set; }
        [XmlIgnore]
        public bool LowMilkFlowPercentageSpecified { get { return LowMilkFlowPercentage != null; } }

        /// <summary>
        /// Conductivity and MaxConductivity are whole numbers held as short?, unlike the float
        /// per-quarter conductivities below.
        /// </summary>
        public short? Conductivity { get; set; }
        [XmlIgnore]
        public bool ConductivitySpecified { get { return Conductivity != null; } }
        public short? MaxConductivity { get; set; }
        [XmlIgnore]
        public bool MaxConductivitySpecified { get { return MaxConductivity != null; } }

        /// <summary>
        /// A whole-number short?, beside the decimal Blood above.
        /// </summary>
        public short? MaxBlood { get; set; }
        [XmlIgnore]
        public bool MaxBloodSpecified { get { return MaxBlood != null; } }

		/// <summary>
		/// The kick-off, slip, block and attachment counts are byte?, so each runs from 0 to 255.
		/// </summary>
		public byte? NumberKickOff { get; set; }
        [XmlIgnore]
        public bool NumberKickOffSpecified { get { return NumberKickOff != null; } }


		public byte? Slips { get; set; }
        [XmlIgnore]
        public bool SlipsSpecified { get { return Slips != null; } }


		public byte? Blocks { get; set; }
        [XmlIgnore]
        public bool BlocksSpecified { get { return Blocks != null; } }


		public byte? NumberAttachements { get; set; }
        [XmlIgnore]
        public bool NumberAttachementsSpecified { get { return NumberAttachements != null; } }


		/// <summary>
		/// A nullable bool, so unknown stays distinct from false and is left out of the XML.
		/// </summary>
		public bool? IncompleteMilking { get; set; }
        [XmlIgnore]
        public bool IncompleteMilkingSpecified { get { return IncompleteMilking != null; } }


		/// <summary>
		/// Each per-quarter group (conductivity, blood, yield, peak flow and mean flow) has one
		/// member for each of the suffixes LF, RF, LR and RR, each with its own flag, so a single
		/// missing quarter is left out on its own.
		/// </summary>
		public float? ConductivityLF { get; set; }
        [XmlIgnore]
        public bool ConductivityLFSpecified { get { return ConductivityLF != null; } }

        public float? ConductivityRF { get; set; }
        [XmlIgnore]
        public bool ConductivityRFSpecified { get { return ConductivityRF != null; } }

        public float? ConductivityLR { get; set; }
        [XmlIgnore]
        public bool ConductivityLRSpecified { get { return ConductivityLR != null; } }

        public float? ConductivityRR { get; set; }
        [XmlIgnore]
        public bool ConductivityRRSpecified { get { return ConductivityRR != null; } }


		/// <summary>
		/// The per-quarter blood values are short?, unlike the float conductivities, yields and
		/// flows.
		/// </summary>
		public short? BloodLF { get; set; }
        [XmlIgnore]
        public bool BloodLFSpecified { get { return BloodLF != null; } }

        public short? BloodRF { get; set; }
        [XmlIgnore]
        public bool BloodRFSpecified { get { return BloodRF != null; } }

        public short? BloodLR { get; set; }
        [XmlIgnore]
        public bool BloodLRSpecified { get { return BloodLR != null; } }

        public short? BloodRR { get; set; }
        [XmlIgnore]
        public bool BloodRRSpecified { get { return BloodRR != null; } }


		/// <summary>
		/// The quarter yields are independent values; AmountMilk is not computed from them in this
		/// class.
		/// </summary>
		public float? QuarterLFYield { get; set; }
        [XmlIgnore]
        public bool QuarterLFYieldSpecified { get { return QuarterLFYield != null; } }

        public float? QuarterRFYield { get; set; }
        [XmlIgnore]
        public bool QuarterRFYieldSpecified { get { return QuarterRFYield != null; } }

        public float? QuarterLRYield { get; set; }
        [XmlIgnore]
        public bool QuarterLRYieldSpecified { get { return QuarterLRYield != null; } }

        public float? QuarterRRYield { get; set; }
        [XmlIgnore]
        public bool QuarterRRYieldSpecified { get { return QuarterRRYield != null; } }


		/// <summary>
		/// Float per-quarter values alongside the decimal PeakFlow; nothing here ties them to it.
		/// </summary>
		public float? PeakFlowLF { get; set; }
        [XmlIgnore]
        public bool PeakFlowLFSpecified { get { return PeakFlowLF != null; } }

        public float? PeakFlowRF { get; set; }
        [XmlIgnore]
        public bool PeakFlowRFSpecified { get { return PeakFlowRF != null; } }

        public float? PeakFlowLR { get; set; }
        [XmlIgnore]
        public bool PeakFlowLRSpecified { get { return PeakFlowLR != null; } }

        public float? PeakFlowRR { get; set; }
        [XmlIgnore]
        public bool PeakFlowRRSpecified { get { return PeakFlowRR != null; } }


		/// <summary>
		/// Float per-quarter values alongside the decimal MeanFlow, and also independent of it.
		/// </summary>
		public float? MeanFlowLF { get; set; }
        [XmlIgnore]
        public bool MeanFlowLFSpecified { get { return MeanFlowLF != null; } }

        public float? MeanFlowRF { get; set; }
        [XmlIgnore]
        public bool MeanFlowRFSpecified { get { return MeanFlowRF != null; } }

        public float? MeanFlowLR { get; set; }
        [XmlIgnore]
        public bool MeanFlowLRSpecified { get { return MeanFlowLR != null; } }

        public float? MeanFlowRR { get; set; }
        [XmlIgnore]
        public bool MeanFlowRRSpecified { get { return MeanFlowRR != null; } }


		/// <summary>
		/// A short? value, kept separate from the bool TeatsNotFoundForCleaning flag below.
		/// </summary>
		public short? NotMilkedTeats { get; set; }
        [XmlIgnore]
        public bool NotMilkedTeatsSpecified { get { return NotMilkedTeats != null; } }


		public bool? TeatsNotFoundForCleaning { get; set; }
        [XmlIgnore]
        public bool TeatsNotFoundForCleaningSpecified { get { return TeatsNotFoundForCleaning != null; } }


		/// <summary>
		/// A plain int?; nothing in the class bounds it.
		/// </summary>
		public int? Performance { get; set; }
        [XmlIgnore]
        public bool PerformanceSpecified { get { return Performance != null; } }


		/// <summary>
		/// FatPercentage, ProteinPercentage and LactosePercentage are float? and sit beside the
		/// decimal Fat, Protein and Lactose above; each pair is set and serialized independently.
		/// </summary>
		public float? FatPercentage { get; set; }
		[XmlIgnore]
		public bool FatPercentageSpecified { get { return FatPercentage != null; } }


		public float? ProteinPercentage { get; set; }
		[XmlIgnore]
		public bool ProteinPercentageSpecified { get { return ProteinPercentage != null; } }


		public float? LactosePercentage { get; set; }
		[XmlIgnore]
		public bool LactosePercentageSpecified { get { return LactosePercentage != null; } }


		/// <summary>
		/// SCC is an int? like CellCount above, but the two are separate members with separate
		/// flags.
		/// </summary>
		public int? SCC { get; set; }
		[XmlIgnore]
		public bool SCCSpecified {  get { return SCC != null; } }

        
		/// <summary>
		/// BHB, LDH, Progesterone and Urea are float? lab values, each omitted from the XML when
		/// null.
		/// </summary>
		public float? BHB { get; set; }
        [XmlIgnore]
        public bool BHBSpecified { get { return BHB != null; } }


		public float? LDH { get; set; }
        [XmlIgnore]
        public bool LDHSpecified { get { return LDH != null; } }


		public float? Progesterone { get; set; }
        [XmlIgnore]
        public bool ProgesteroneSpecified { get { return Progesterone != null; } }


		public float? Urea { get; set; }
        [XmlIgnore]
        public bool UreaSpecified { get { return Urea != null; } }

        /// <summary>
        /// Formats StartDateTime with the current culture, then AmountMilk; a null amount prints
        /// nothing, so a milking with no yield gives the date followed by ": ".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}: {1}", StartDateTime, AmountMilk);
        }

    }
}
