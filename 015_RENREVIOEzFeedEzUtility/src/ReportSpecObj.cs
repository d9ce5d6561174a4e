/*
 * Holds what a report is built from. The constructor turns the control's selection entries into
 * SelectionObj records once, while most other properties read the ReportPropertiesCtrl each time
 * they are called, so they follow later edits to the control. Failures are added to ezDb.Errors
 * rather than thrown. sGrouping and sDataValues flatten the grouping and data-value lists into
 * comma-separated ID strings.
 */
using System;
using System.Collections;
using System.Text;

using RENREVIO.EzFeed.EzRecs;
using RENREVIO.Ctrls.DateRangePicker;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Holds the information a report is built from.
	/// </summary>
	public class ReportSpecObj
	{
		private ArrayList _alSelectionList;
		private ReportGraphSubTypes _eReportType;
		private EzDB _ezDb;
		private ArrayList _alGrpList;
		private ReportSpecData _rsd;
		/// <summary>
		/// Kept so that the name, dates, type, grouping and data values are read from the control
		/// on each call.
		/// </summary>
		private ReportPropertiesCtrl _rpc;

		[EZMethodInfo("Building/retrieving report specification information")]
		public ReportSpecObj(EzDB ezDb, ReportPropertiesCtrl rpc, ReportSpecData rsd)
		{
			try
			{
				_ezDb = ezDb;
				_rsd = rsd;
				_rpc = rpc;

				_alSelectionList = new ArrayList();
				// Each selection entry adds exactly one SelectionObj, even when none of its IDs
				// parse, in which case its ID list is empty.
				foreach (FilterData fld in rpc.Selection)
				{
					HdFilterType ezRecType = (HdFilterType)fld.EzRecType;
					ArrayList alRecIDs = new ArrayList();
					string[] ids = fld.RecIDs.Split(new Char[] {','});
					foreach (string id in ids)
					{
						if (id!=null)
						{
							// A piece that does not convert is logged and skipped, and the
							// remaining IDs are still read; "3,x,4" gives [3,4] plus one logged
							// error.
							try
							{
								int actualID = Convert.ToInt32(id);
								alRecIDs.Add(actualID);
							}
							catch (Exception eX)
							{ezDb.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), eX, EZErrorLevel.bException);}
						}//add valid IDs
					}//for the records	
					_alSelectionList.Add(new SelectionObj(ezRecType, alRecIDs));				
				}//for the selection list
			}
			catch(Exception e)
			{ezDb.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);}//catch (Exception e)
		}//constructor
		public EzDB EzDB
		{
			get{return _ezDb;}
		}//EzDb
		public ReportSpecData ReportSpecData
		{
			get{return _rsd;}
		}//ReportSpecData
		public string ReportName
		{
			get{return _rpc.ReportName;}
		}//ReportName
		public DateTime BeginningDate
		{
			get{return _rpc.DateRangePicker.BeginningDate;}
		}//BeginningDate
		public DateTime EndingDate
		{
			get
			{
				DateTime temp = _rpc.DateRangePicker.EndingDate;
				DateRangeCollection drc = _rpc.DateRangePicker.SummaryDateRanges;
                // If the date picker's checkbox is checked and there are DRs, use the first DR's ending date
                if (_rpc.DateRangePicker.SingleObservation && drc.Count > 0)
				{
					temp = drc[0].Ending;
				}
				return temp;
			}
		}//EndingDate
		public ArrayList SelectionRecs
		{
			get{return _alSelectionList;}
		}//SelectionRecs
		public DateRangeCollection DateRanges
		{
			get {return _rpc.DateRangePicker.SummaryDateRanges;}
		}//DateRanges
		public ReportGraphSubTypes ReportType
		{
			get{return _rpc.ReportType;}
		}//ReportType
		public ArrayList Grouping
		{
			get{return _rpc.Grouping;}
		}//Grouping
        public ArrayList GroupingNotEmbedded
        {
            get { return _rpc.GroupingNotEmbedded; }
        }//GroupingNotEmbedded
		/// <summary>
		/// Embedded types come first, then ';', then the non-embedded types; [2,5] and [7] give
		/// "2,5;7".
		/// </summary>
		internal string sGrouping
		{
			get
			{
				StringBuilder sb = new StringBuilder();

                // Embedded Group By
				foreach (HdFilterType ezRecType in _rpc.Grouping)
				{
					sb.Append(string.Format("{0},", (int)ezRecType));
				}
				// Only strips the trailing comma when at least one type was appended.
				if (sb.Length>0)
				{sb.Remove(sb.Length-1, 1);}
                sb.Append(";");

                // Not Embed Group By
                foreach (HdFilterType ezRecType in _rpc.GroupingNotEmbedded)
                {
                    sb.Append(string.Format("{0},", (int)ezRecType));
                }
                // With no non-embedded types, the character removed here is the ';', so [2,5] and
                // [] give "2,5".
                if (sb.Length > 0)
                { sb.Remove(sb.Length - 1, 1); }

				return sb.ToString();
			}//get
		}//sGrouping
		internal string sDataValues
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				// For [10,12] this gives "10,12"; an empty list gives "".
				foreach (int id in _rpc.SelectedDataValues)
				{
					sb.Append(string.Format("{0},", id));
				}
				if (sb.Length>0)
				{sb.Remove(sb.Length-1, 1);}

				return sb.ToString();
			}
		}//sDataValues
		public ArrayList DataValues
		{
			get{return _rpc.SelectedDataValues;}
		}//DataValues
	}//class ReportSpecObj
}//RENREVIO.EzFeed.EzUtility
