using System;
using System.Collections;


namespace RENREVIO.EzFeed.EzUtility
{
	// class to hold series data
	public class SeriesObj
	{
		public string _DataValue;
		public string _Selection;

		// ArrayList of the Observations
		public ArrayList SeriesData;

		public SeriesObj()
		{
			// Created empty so callers can add Obsv items without a null check.
			SeriesData = new ArrayList();			
		}
	}

	// class to hold the obervation _dt (datetime), _yval (double Y axis observation value), _Xval (string X axis label)
	public class Obsv
	{
		public DateTime _dt;
		public string _Xval;
		public double _Yval;

		/// <summary>
		/// Keeps the date separately from the X label, so the label need not be a formatted date.
		/// </summary>
		public Obsv(DateTime dt, string Xval, Double Yval)
		{
			_dt = dt;
			_Xval = Xval;
			_Yval = Yval;
		}
	}

	public class HistoricalData
	{		
		/// <summary>
		/// Runs every clear against the same ezDB, with no transaction or error handling here, so
		/// an exception partway leaves the earlier tables already emptied.
		/// </summary>
		static public void HistDataClearAll(EzDB ezDB)
		{
			CurrentRecs.ClearAll (ezDB);		

			HistIngrData.ClearAll(ezDB);
			HistIngrGroupData.ClearAll(ezDB);

			InvActData.ClearAll (ezDB);
			InvActData.ClearAll (ezDB);

			
			HistRtnData.ClearAll (ezDB);
			HistPenData.ClearAll(ezDB);
			HistPenGroupData.ClearAll (ezDB);
			HistLoadActData.ClearAll(ezDB);
			HistPremixActData.ClearAll(ezDB);

			MilkPriceData.ClearAll(ezDB);
			BulkMilkTtlsData.ClearAll(ezDB);

			PenMilkWtData.ClearAll(ezDB);

			// Unlike the other clears this takes no database, so it does not go through ezDB.
			StartOfDayAdjustments.ClearAll();

			NoteData.ClearAll (ezDB);

			HistPenInfoData.ClearAll (ezDB);
		}
	}
}
