/*
 * Carries one cow's row of values as plain get/set properties over private fields, with no
 * validation or derived values. DryOffDate is a non-nullable DateTime, so an unset date reads as
 * DateTime.MinValue.
 */
using System;

namespace Renrevio.Common
{
	public class ReportDryOffCowsDetail 
	{
		private int _pen;
		private string _ctl;
		private DateTime _dryOffDate;
		private double _milk;
		private int _scc;
		/// <summary>
		/// Stored exactly as given; nothing here scales or bounds it.
		/// </summary>
		private double _relValPercent;
		private int _lactNumber;

		public int Pen
		{
			get { return _pen; }
			set { _pen = value; }
		}

		public string Ctl
		{
			get { return _ctl; }
			set { _ctl = value; }
		}

		public DateTime DryOffDate
		{
			get { return _dryOffDate; }
			set { _dryOffDate = value; }
		}

		public double Milk
		{
			get { return _milk; }
			set { _milk = value; }
		}

		public int SCC		
        {
			get { return _scc; }
			set { _scc= value; }
		}

		public double RelValPercent
		{
			get { return _relValPercent; }
			set { _relValPercent = value; }
		}

		public int LactNumber
		{
			get { return _lactNumber; }
			set { _lactNumber = value; }
		}

		public ReportDryOffCowsDetail()
		{
			
		}

	}
}
