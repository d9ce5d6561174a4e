/*
 * Holds one young-stock animal's values as plain get/set properties with no checks. The three
 * dates are nullable, so a missing birth, breeding or vet-check date stays null rather than
 * reading as DateTime.MinValue.
 */
using System;

namespace Renrevio.Common
{
	public class DpmYoungStockByMonthAnimal 
	{
		private int _tString;
		private string _ctl;
		private DateTime? _dateOfBirth;
		private DateTime? _dateBred;
		private DateTime? _vetCheckDate;
		private string _vetCheckCode;
		private int _daysSinceBred;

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

		public DateTime? DateOfBirth
		{
			get { return _dateOfBirth; }
			set { _dateOfBirth = value; }
		}

		public DateTime? DateBred
		{
			get { return _dateBred; }
			set { _dateBred = value; }
		}

		public DateTime? VetCheckDate
		{
			get { return _vetCheckDate; }
			set { _vetCheckDate = value; }
		}

		public string VetCheckCode
		{
			get { return _vetCheckCode; }
			set { _vetCheckCode = value; }
		}

		/// <summary>
		/// Nothing here derives this from DateBred, so the two can disagree unless the caller sets
		/// both together.
		/// </summary>
		public int DaysSinceBred
        {
			get { return _daysSinceBred; }
			set { _daysSinceBred = value; }
		}

		public DpmYoungStockByMonthAnimal()
		{
		
		}



	}
}
