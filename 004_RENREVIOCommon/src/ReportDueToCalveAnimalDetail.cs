/*
 * Carries one animal's row of values as plain get/set properties, with no validation or derived
 * fields. DueDate is non-nullable and reads as DateTime.MinValue until set, while DaysInString and
 * ProjectedDaysInCloseUp are nullable, so an unknown count stays null instead of 0.
 */
using System;

namespace Renrevio.Common
{
	public class ReportDueToCalveAnimalDetail 
	{
		
		private int _tString;
		private string _ctl;
		private DateTime _dueDate;
		private string _breedSire;
		private double _calfEstPta;
		/// <summary>
		/// As a byte, this holds only 0 through 255; a caller assigning from a wider integer type
		/// needs an explicit cast.
		/// </summary>
		private byte _lact;
		private int? _daysInString;
		/// <summary>
		/// This and the next three counts default to 0 and cannot be null, so an unset value reads
		/// the same as a zero count.
		/// </summary>
		private int _calvingEaseGT2;
		private int _milkFever;
		private int _ketosis;
		private int _twins;
		private int? _projectedDaysInCloseUp;
		/// <summary>
		/// It is an int like the counts above, and it defaults to 0.
		/// </summary>
		private int _et;

		public int TString
		{
			get { return _tString; }
			set { _tString = value; }
		}

		public string Ctl
		{
			get { return _ctl; }
			set { _ctl = value; }
		}

		public DateTime DueDate
		{
			get { return _dueDate; }
			set { _dueDate = value; }
		}

		public string BreedSire
		{
			get { return _breedSire; }
			set { _breedSire = value; }
		}

		public double CalfEstPta
		{
			get { return _calfEstPta; }
			set { _calfEstPta = value; }
		}

		public byte Lact
		{
			get { return _lact; }
			set { _lact = value; }
		}

		public int? DaysInString
		{
			get { return _daysInString; }
			set { _daysInString = value; }
		}

		public int CalvingEaseGT2
		{
			get { return _calvingEaseGT2; }
			set { _calvingEaseGT2 = value; }
		}

		public int  MilkFever
		{
			get { return _milkFever; }
			set { _milkFever = value; }
		}

		public int Ketosis
		{
			get { return _ketosis; }
			set { _ketosis = value; }
		}

		public int Twins
		{
			get { return _twins; }
			set { _twins = value; }
		}

		public int? ProjectedDaysInCloseUp
		{
			get { return _projectedDaysInCloseUp; }
			set { _projectedDaysInCloseUp = value; }
		}

		public int ET
		{
			get { return _et; }
			set { _et = value; }
		}

		public ReportDueToCalveAnimalDetail()
		{
			
		}
		
	}
}
