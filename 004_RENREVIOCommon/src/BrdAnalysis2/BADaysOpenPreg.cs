/*
 * Holds one row of pregnancy results for a herd, grouped by a range from BegDaysOpen to
 * EndDaysEnd, with a heat interval, a pregnancy count, pregnant, AI-bred, AI-pregnant and
 * bull-bred percentages, and the animals behind the row. Every value is stored exactly as set.
 */
using System;
using System.Collections.Generic;

namespace BrdAnalysis2
{
	public class BADaysOpenPreg
	{
		public BADaysOpenPreg()
		{
		}
		/// <summary>
		/// Null until a list is assigned.
		/// </summary>
		public List<AnimalIncluded> AnimalsIncluded;

		int l32_Herd;
		public int Herd { get { return this.l32_Herd; } set { this.l32_Herd = value; } }

		long dtDate;
		/// <summary>
		/// Date is a long; nothing in this class converts it to or from a DateTime.
		/// </summary>
		public long Date { get { return this.dtDate; } set { this.dtDate = value; } }

		Int16 s16_FldNo;
		/// <summary>
		/// FldNo and the range bounds are Int16, which limits them to -32768..32767, while FldCode,
		/// Seq and vers are bytes, which limits them to 0..255.
		/// </summary>
		public Int16 FldNo { get { return this.s16_FldNo; } set { this.s16_FldNo = value; } }

		byte b8_FldCode;
		public byte FldCode { get { return this.b8_FldCode; } set { this.b8_FldCode = value; } }

		byte b8_Seq;
		public byte Seq { get { return this.b8_Seq; } set { this.b8_Seq = value; } }

		byte b8_vers;
		public byte vers { get { return this.b8_vers; } set { this.b8_vers = value; } }

		Int16 s16_BegDaysOpen;
		public Int16 BegDaysOpen { get { return this.s16_BegDaysOpen; } set { this.s16_BegDaysOpen = value; } }

		Int16 s16_EndDaysEnd;
		public Int16 EndDaysEnd { get { return this.s16_EndDaysEnd; } set { this.s16_EndDaysEnd = value; } }

		Int16 s16_HeatInterval;
		public Int16 HeatInterval { get { return this.s16_HeatInterval; } set { this.s16_HeatInterval = value; } }

		int l32_NumPreg;
		public int NumPreg { get { return this.l32_NumPreg; } set { this.l32_NumPreg = value; } }

		double pctPreg;
		public double PctPreg { get { return this.pctPreg; } set { this.pctPreg = value; } }

		double pctAIBred;
		public double PctAIBred { get { return this.pctAIBred; } set { this.pctAIBred = value; } }

		double pctAIPreg;
		public double PctAIPreg { get { return this.pctAIPreg; } set { this.pctAIPreg = value; } }

		double aiBred;
		public double AIBred { get { return this.aiBred; } set { this.aiBred = value; } }

		double pctBullBred;
		public double PctBullBred { get { return this.pctBullBred; } set { this.pctBullBred = value; } }
		
		int l32_NumElements;
        public int NumElements { get { return this.l32_NumElements; } set { this.l32_NumElements = value; } }
	}
}
