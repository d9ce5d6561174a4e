using System;
using System.Collections;

using RENREVIO.EzFeed.EzRecs;
using RENREVIO.Ctrls.DateRangePicker;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// This class defines a GraphSpecObj which is the basis for building a Graph.
	/// </summary>
	public class GraphSpecObj
	{
		private string _sGraphName;
		private DateTime _dtBegDate;
		private DateTime _dtEndDate;
		private ArrayList _alDataValues;
		private ArrayList _alSelectionList;
		private ArrayList _alFilterList;
		private DateRangeCollection _drcDateRanges;
		private ReportGraphSubTypes _eGraphType;

		/// <summary>
		/// Builds a snapshot from the control. Any failure is logged to ezDb.Errors rather than
		/// thrown, so the object can come out partly filled.
		/// </summary>
		[EZMethodInfo("Building/retrieving graph specification information")]
		public GraphSpecObj(EzDB ezDb, GraphPropertiesCtrl gpc)
		{
			try
			{
				_sGraphName = gpc.GraphName;
				_dtBegDate = gpc.DateRangePicker.BeginningDate;
				_dtEndDate = gpc.DateRangePicker.EndingDate;
				_drcDateRanges = gpc.DateRangePicker.SummaryDateRanges;
                // If the date picker's checkbox is checked and there are DRs, use the first DR's ending date
                if (gpc.DateRangePicker.SingleObservation && _drcDateRanges.Count > 0)
		    	{
			    	_dtEndDate = _drcDateRanges[0].Ending;
			    }
			    _eGraphType = gpc.GraphType;

				ArrayList alSelDataValues = gpc.SelectedDataValues;
				// Duplicate data value IDs are dropped in place, keeping the first occurrence; for
				// example, 5,7,5 becomes 5,7. The control's own list is changed, since no copy is
				// made.
				Hashtable duplHT = new Hashtable(alSelDataValues.Count);
				for (int i=0; i<alSelDataValues.Count; i++)
				{
					int id = (int)alSelDataValues[i];
					if (!duplHT.ContainsKey(id))
					{duplHT.Add(id, 0);}
					else
					{
						alSelDataValues.RemoveAt(i);
						// Stepping i back after RemoveAt makes the next pass re-check the item
						// that moved into this slot.
						i--;
					}
				}//for all the data values
				_alDataValues = alSelDataValues;

				_alSelectionList = new ArrayList();
				// duplSelHT is filled for both selections and filters but never read afterwards.
				Hashtable duplSelHT = new Hashtable();
				ArrayList selectionList = gpc.Selection;
				foreach (GraphSelectionData gsd in selectionList)
				{
					HdFilterType ezRecType = (HdFilterType)gsd.EzRecType;
					if (!duplSelHT.ContainsKey(ezRecType))
					{duplSelHT.Add(ezRecType, null);}

					ArrayList alRecIDs = new ArrayList();
					string[] ids = gsd.RecIDs.Split(new Char[] {','});
					foreach (string id in ids)
					{
						// Split never returns null entries, so an empty piece gets through this
						// check. Convert.ToInt32 then throws on it, and the catch logs it and
						// moves on to the next ID.
						if (id!=null)
						{
							try
							{
								int actualID = Convert.ToInt32(id);

								//if GroupAll, get the names
								if (actualID == int.MaxValue - 1)
								{
									HdFilter hdFilter = new HdFilter(ezDb);
									hdFilter.Type = ezRecType;
									Hashtable ht;
									EZRC ezrc = hdFilter.GetPossibleSelections(ezDb, _dtBegDate, _dtEndDate, out ht);
									if (ezrc == EZRC.Successful)
									{
										ArrayList keysAL = new ArrayList(ht.Keys);//get the keys from the hashtable
										//for each key create a SelectionObj and add it to alSelectionList
										for (int k=0; k<keysAL.Count; k++)
										{
											int currID = (int)keysAL[k];
											_alSelectionList.Add(new SelectionObj(ezRecType, currID));				
										}//for each key create a SelectionObj and add it to alSelectionList
									}//successful
								}//if GroupAll, get the names
								else
								{//not in GroupAll just add the dt and sc to the SelectionObj
									// The plain IDs of one record (a combined selection) share
									// one SelectionObj; for "3,4" that one object holds [3,4].
									alRecIDs.Add(actualID);
									if (alRecIDs.Count == 1)
									{_alSelectionList.Add(new SelectionObj(ezRecType, alRecIDs));}
								}//not in GroupAll just add the dt and sc to the SelectionObj
							}
							catch (Exception eX)
							{ezDb.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), eX, EZErrorLevel.bException);}
						}//add valid IDs
					}//for the records	
				}//for the selection list

				_alFilterList = new ArrayList();
				ArrayList filterList = gpc.Filters;
				foreach (GraphFilterData gfd in filterList)
				{
					HdFilterType ezRecType = (HdFilterType)gfd.EzRecType;
					if (!duplSelHT.ContainsKey(ezRecType))
					{duplSelHT.Add(ezRecType, null);}

					ArrayList alRecIDs = new ArrayList();
					string[] ids = gfd.RecIDs.Split(new Char[] {','});
					foreach (string id in ids)
					{
						// Unlike the selection loop, empty pieces are skipped here so that a
						// trailing comma is not logged as an error.
						if (id.Length<=0)
						{continue;}

						try
						{
							int actualID = Convert.ToInt32(id);
							//if GroupAll, get the names
							if (actualID == int.MaxValue - 1)
							{
								HdFilter hdFilter = new HdFilter(ezDb);
								hdFilter.Type = ezRecType;
								Hashtable ht;
								EZRC ezrc = hdFilter.GetPossibleSelections(ezDb, _dtBegDate, _dtEndDate, out ht);
								if (ezrc == EZRC.Successful)
								{
									ArrayList keysAL = new ArrayList(ht.Keys);
									//for each key create a SelectionObj and add it to alFilterList
									for (int k=0; k<keysAL.Count; k++)
									{
										int currID = (int)keysAL[k];
										_alFilterList.Add(new SelectionObj(ezRecType, currID));				
									}//for each key create a SelectionObj and add it to alFilterList
								}//successful
							}//if GroupAll, get the names
							else
							{//not in GroupAll just add the dt and sc to the SelectionObj
								alRecIDs.Add(actualID);
								if (alRecIDs.Count == 1)
								{_alFilterList.Add(new SelectionObj(ezRecType, alRecIDs));}
							}//not in GroupAll just add the dt and sc to the SelectionObj
						}
						catch (Exception eX)
						{ezDb.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), eX, EZErrorLevel.bException);}
					}//for the records			
				}//for the filter list
			}
			catch(Exception e)
			{ezDb.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);}//catch (Exception e)
		}//GraphSpecObj constructor
		public string GraphName
		{
			get {return _sGraphName;}
			set {_sGraphName = value;}
		}//GraphName
		public DateTime BeginningDate
		{
			get {return _dtBegDate;}
			set {_dtBegDate = value;}
		}//BeginningDate
		public DateTime EndingDate
		{
			get {return _dtEndDate;}
			set {_dtEndDate = value;}
		}//EndingDate
		public ArrayList DataValues
		{
			get {return _alDataValues;}
			set {_alDataValues = value;}
		}//DataValues
		public ArrayList SelectionRecs
		{
			get {return _alSelectionList;}
			set {_alSelectionList = value;}
		}//SelectionRecs
		public ArrayList FilterRecs
		{
			get {return _alFilterList;}
			set {_alFilterList = value;}
		}//FilterRecs
		public DateRangeCollection DateRanges
		{
			get {return _drcDateRanges;}
			set {_drcDateRanges = value;}
		}//DateRanges
		public ReportGraphSubTypes GraphType
		{
			get {return _eGraphType;}
			set {_eGraphType = value;}
		}//GraphType
	}//GraphSpecObj
}//RENREVIO.EzFeed.EzUtility
