/*
 * Holds one row of pregnancy figures for a herd over the period BegDate to EndDate. It carries
 * eligible, pregnant, heat and bred counts, rates and bred percentages, and the animals behind the
 * row. No value is computed here, so the rates and percentages stay whatever they were last set
 * to, even when the counts change.
 */
using System;
using System.Collections.Generic;

namespace BrdAnalysis2
{
	public class BADatePreg2
	{
		public BADatePreg2()
		{
		}
		/// <summary>
		/// Null until a list is assigned; callers must check it before iterating.
		/// </summary>
		public List<AnimalIncluded> AnimalsIncluded;

		int i32_Herd;
		public int Herd { get { return this.i32_Herd; } set { this.i32_Herd = value; } }

        DateTime dDate;
		/// <summary>
		/// Date is a DateTime here, whereas BADaysOpenPreg and BADimPreg2 keep their date as a
		/// long.
		/// </summary>
		public DateTime Date { get { return dDate; } set { dDate = value; } }

		int l32_FldNo;
		public int FldNo   { get { return this.l32_FldNo; } set { this.l32_FldNo = value; } }

		int l32_bSeq;
		public int _bSeq { get { return this.l32_bSeq; } set { this.l32_bSeq = value; } }

        DateTime dBegDate;
		public DateTime BegDate { get { return dBegDate; } set { dBegDate = value; } }

        DateTime dEndDate;
		public DateTime EndDate { get { return dEndDate; } set { dEndDate = value; } }

		int i32_NumElig;
		public int NumElig { get { return this.i32_NumElig; } set { this.i32_NumElig = value; } }

		int i32_NumPreg;
		public int NumPreg { get { return this.i32_NumPreg; } set { this.i32_NumPreg = value; } }

		/// <summary>
		/// PregRate is stored on its own and is not derived from NumPreg and NumElig, so whoever
		/// changes one must keep the others consistent.
		/// </summary>
		double dPregRate;
		public double PregRate { get { return this.dPregRate; } set { this.dPregRate = value; } }

		int i32_DimConc;
		public int DimConc { get { return this.i32_DimConc; } set { this.i32_DimConc = value; } }

		double dPctAIBred;
		public double PctAIBred { get { return this.dPctAIBred; } set { this.dPctAIBred = value; } }

		double dPctBullBred;
		public double PctBullBred { get { return this.dPctBullBred; } set { this.dPctBullBred = value; } }

		double dHeatDetectRate;
		public double HeatDetectRate { get { return this.dHeatDetectRate; } set { this.dHeatDetectRate = value; } }

		int l32_NumHeat;
		public int NumHeat { get { return this.l32_NumHeat; } set { this.l32_NumHeat = value; } }

		int l32_HeatEligible;
		public int HeatEligible { get { return this.l32_HeatEligible; } set { this.l32_HeatEligible = value; } }

		int i32_Bred;
		public int Bred { get { return this.i32_Bred; } set { this.i32_Bred = value; } }

		int l32_NumElements;
		public int NumElements { get { return this.l32_NumElements; } set { this.l32_NumElements = value; } }
	}
}
