/*
 * Holds one row of pregnancy results for a herd over a Dim range from BegDim to EndDim. It carries
 * eligible and pregnant counts, a pregnancy rate, services per conception overall and for pregnant
 * cows, a survival-curve percentage, heat counts with a detection rate, and the included animals.
 * The rates are stored as given and are never recomputed from the counts.
 */
using System;
using System.Collections.Generic;

namespace BrdAnalysis2
{
	public class BADimPreg2
	{
		public BADimPreg2 ()
		{
		}
		/// <summary>
		/// Null until a list is assigned.
		/// </summary>
		public List<AnimalIncluded> AnimalsIncluded;

		int l32_Herd;
		/// <summary>
		/// Unlike the other row classes, these property names carry type prefixes, and dDate holds
		/// a long despite its prefix.
		/// </summary>
		public int lHerd { get { return this.l32_Herd; } set { this.l32_Herd = value; } }

        long l64_Date;
		public long dDate { get { return this.l64_Date; } set { this.l64_Date = value; } }

		Int16 s16_FldNo;
		/// <summary>
		/// shFldNo, BegDim, EndDim and HeatInterval are Int16, which limits them to -32768..32767.
		/// </summary>
		public Int16 shFldNo	{ get { return this.s16_FldNo; } set { this.s16_FldNo = value; } }

		byte b8_FldCode;
		public byte bFldCode  { get { return this.b8_FldCode; } set { this.b8_FldCode = value; } }

		byte b8_Seq;
		public byte bSeq { get { return this.b8_Seq; } set { this.b8_Seq = value; } }

		byte b8_vers;
		public byte vers { get { return this.b8_vers; } set { this.b8_vers = value; } }

		Int16 s16_BegDim;
		public Int16 BegDim  { get { return this.s16_BegDim; } set { this.s16_BegDim = value; } }

		Int16 s16_EndDim;
		public Int16 EndDim  { get { return this.s16_EndDim; } set { this.s16_EndDim = value; } }

		Int16 s16_HeatInterval;
		public Int16 HeatInterval  { get { return this.s16_HeatInterval; } set { this.s16_HeatInterval = value; } }
		
		int num;
		/// <summary>
		/// NumElig is stored in the field num.
		/// </summary>
		public int NumElig  { get { return this.num; } set { this.num = value; } }

		int l32_NumPreg;
		public int NumPreg  { get { return this.l32_NumPreg; } set { this.l32_NumPreg = value; } }

		double pctPreg;
		/// <summary>
		/// PregRate is backed by pctPreg, and ServPerConcPregCows by dServPerConcPregCow.
		/// </summary>
		public double PregRate  { get { return this.pctPreg; } set { this.pctPreg = value; } }

		double dServPerConc;
		public double ServPerConc  { get { return this.dServPerConc; } set { this.dServPerConc = value; } }

		double dServPerConcPregCow;
		public double ServPerConcPregCows  { get { return this.dServPerConcPregCow; } set { this.dServPerConcPregCow = value; } }

		double dPctSurvivalCurve;
		public double PctSurvivalCurve  { get { return this.dPctSurvivalCurve; } set { this.dPctSurvivalCurve = value; } }
       
		int l32_NumElements;
		public int NumElements  { get { return this.l32_NumElements; } set { this.l32_NumElements = value; } }
		
		int ip32_NumHeat;
		public int NumHeat  { get { return this.ip32_NumHeat; } set { this.ip32_NumHeat = value; } }
		
		int l32_HeatEligible;
		public int HeatEligible  { get { return this.l32_HeatEligible; } set { this.l32_HeatEligible = value; } }
		
		double dHeatDetectRate;
		public double HeatDetectRate { get { return this.dHeatDetectRate; } set { this.dHeatDetectRate = value; } }
	}
}
