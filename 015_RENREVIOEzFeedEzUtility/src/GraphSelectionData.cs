/*
 * Wraps one graph selection record with the same read, edit-tracking and concurrency-checked write
 * cycle as the graph filter wrapper. Constructor fetches or wraps a record, the RecIDs setter
 * marks it dirty, and UpdateDb re-reads the stored row, compares its RecIDs with the cloned
 * snapshot, and merges or refuses by UpdateRec mode before PutGraphSelection. Deleting a selection
 * also removes the matching wrapper from the Selections collection of the graph's GraphSpecData.
 * Errors go to ezDB.Errors with EZRC codes, except in CreateSelection, which throws.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{

	public class  GraphSelectionData : BaseUtility
	{
		EzDB _ezDB;
		private sGraphSelectionRec _sSelectionRec;
		/// <summary>
		/// Snapshot from the last read or write; UpdateDb compares only its RecIDs with the stored
		/// row.
		/// </summary>
		private sGraphSelectionRec _sSelectionRecOrig;
		/// <summary>
		/// Set only by the RecIDs setter and cleared after a successful write.
		/// </summary>
		bool _UpdateSelectionRec;

        /// <summary>
        /// No database handle is set here, so _ezDB stays null.
        /// </summary>
        internal GraphSelectionData(sGraphSelectionRec sSelRec)
        {
            _sSelectionRec = sSelRec;
            _sSelectionRecOrig = (sGraphSelectionRec)sSelRec.Clone();
        }
		private GraphSelectionData(EzDB ezDB, sGraphSelectionRec sSelRec)
		{
			_ezDB = ezDB;
			_sSelectionRec = sSelRec;
			_sSelectionRecOrig = (sGraphSelectionRec)sSelRec.Clone();

			_UpdateSelectionRec = false;
		}

		/// <summary>
		/// This one builds the object, based on many parameters
		/// </summary>
		/// <param name="ezDB"></param>
		[EZMethodInfo("Building/retrieving graph selection")]
		public static EZRC Constructor(EzDB ezDB, int GraphID, short EzRecType, short iSeqNum, out GraphSelectionData SelectionData)
		{
			EZRC retVal = EZRC.Successful;
			SelectionData = null;
			try
			{		
				// Only GraphID and the record type are set as keys before GetGraphSelection fills
				// the record through ref.
				sGraphSelectionRec sGraphSelRec     = new sGraphSelectionRec();
				sGraphSelRec.GraphID				= GraphID;
				sGraphSelRec.EzFeedRecType			= EzRecType;

				retVal = ezDB.GetGraphSelection(ref sGraphSelRec);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return retVal;
				}
			
				ArrayList SelectionDatas = new ArrayList();
                SelectionData = new GraphSelectionData(ezDB, sGraphSelRec);
                SelectionDatas.Add(SelectionData);
            
				if (retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return retVal;
				}
			}
			catch (Exception e)
			{
				SelectionData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return retVal;
		}
		[EZMethodInfo("Building/retrieving graph selection")]
		public static EZRC Constructor(EzDB ezDB, sGraphSelectionRec sSelrec, out GraphSelectionData SelData)
		{
			EZRC retVal = EZRC.Successful;
			SelData = null;
			try
			{	
				// Wraps the caller's record without reading the database.
				SelData = new GraphSelectionData(ezDB, sSelrec);
			}
			catch (Exception e)
			{
				SelData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return retVal;
		}

		public int GraphID
		{
			get{return _sSelectionRec.GraphID;}
			
		}

		public short EzRecType
		{
			get{return _sSelectionRec.EzFeedRecType;}
		}

		public short SeqNum
		{
			get{return _sSelectionRec.SeqNum;}
		}


		public string RecIDs
		{
			get{return _sSelectionRec.RecIDs;}
			// Assigning RecIDs is what UpdateDb looks for; the other fields have no setter here.
			set{_sSelectionRec.RecIDs = value;
				_UpdateSelectionRec = true;}
		}

		public sGraphSelectionRec sGraphSelectionRec
		{
			get{return _sSelectionRec;}
		}

		public EzDB ezDB
		{
			get{return _ezDB;}
		}
		
		
		[EZMethodInfo("Refreshing graph selection information")]
		public override EZRC Refresh()
		{
			
			EZRC retVal = EZRC.Successful;
			
			try
			{
				
				// Reloads by the live record's keys; the snapshot is re-based only when the read
				// succeeds.
				retVal = _ezDB.GetGraphSelection(ref _sSelectionRec);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);

					return retVal;
				}

				_sSelectionRecOrig = (sGraphSelectionRec)_sSelectionRec.Clone();
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return retVal;
		}

		[EZMethodInfo("Initializing graph selection")]
		public EZRC Initialize()
		{
			EZRC retVal = EZRC.Successful;
			try
			{
				// Resets through the record's own Initialize; the dirty flag and the snapshot stay
				// as they were.
				_sSelectionRec.Initialize();
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return retVal;
		}

		[EZMethodInfo("Retrieving all graph selections")]
		public static EZRC GetAllGraphSelectionDatas(EzDB ezDB, ref ArrayList SelectionDatas)
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				Hashtable htResults = new Hashtable();

				retVal = ezDB.GetAllGraphSelections(ref htResults);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return retVal;
				}
			
				ArrayList alKeys = new ArrayList(htResults.Keys);
				for(int i=0; i<alKeys.Count; i++)
				{
					// Table values are lists of records under int keys; each record is read again
					// through Constructor, and failed ones are logged and skipped, leaving retVal
					// as the last record's result.
					ArrayList al = (ArrayList)htResults[(int)alKeys[i]];
					foreach(sGraphSelectionRec sRec in al)
					{
						GraphSelectionData sd;
						retVal = Constructor(ezDB, sRec.GraphID, sRec.EzFeedRecType, sRec.SeqNum, out sd);
						if (retVal != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
						}
						else
						{
							// Appended to the caller's list, which is not cleared first.
							SelectionDatas.Add(sd);
						}
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return retVal;
		}
		
		[EZMethodInfo("Adding/updating changed graph selection information in database")]
        public EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                if (_UpdateSelectionRec == true)
                {
                    sGraphSelectionRec sDb = new sGraphSelectionRec();
                    sDb.GraphID = _sSelectionRec.GraphID;
                    sDb.EzFeedRecType = _sSelectionRec.EzFeedRecType;
                    sDb.SeqNum = _sSelectionRec.SeqNum;
                    
                    retVal = _ezDB.GetGraphSelection(ref sDb);
                    // Any non-success result of the re-read stops the update, with a critical
                    // error logged.
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return retVal;
                    }

                    // Stored RecIDs differing from the snapshot is taken as a change by another
                    // user; when they match, the local record is written as it is.
                    if (_sSelectionRecOrig.RecIDs != sDb.RecIDs)
                    {
                        // Under UpdateRec.No an outside change refuses the write: the error is
                        // logged and the re-read's Successful code is returned.
                        if (updateRec == UpdateRec.No)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "The record has been updated by another user since it was last read.", EZErrorLevel.cCritical);
                            return retVal;
                        }

                        // A conflict means both sides changed RecIDs, to different values.
                        // Example: snapshot "4", stored "4,5" and local "4,6" conflict; with local
                        // still "4", the stored "4,5" is kept and written back.
                        bool bUpdateConflict = false;

                        if (_sSelectionRecOrig.RecIDs != _sSelectionRec.RecIDs)
                        {
                            if (sDb.RecIDs != _sSelectionRec.RecIDs)
                                bUpdateConflict = true;
                            sDb.RecIDs = _sSelectionRec.RecIDs;
                        }

                        // Only IfNoConflicts refuses on a conflict; any mode other than No writes
                        // the local RecIDs over the stored ones.
                        if ((bUpdateConflict == true) && (updateRec == UpdateRec.IfNoConflicts))
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "The record has been updated (w/ conflicts) by another user since it was last read.", EZErrorLevel.cCritical);
                            return retVal;
                        }

                        // The merged stored copy becomes the live record, so the write keeps the
                        // stored SeqNum and other stored fields.
                        _sSelectionRec = sDb;
                    }

                    // PutGraphSelection takes the record by ref; the snapshot is cloned from
                    // whatever it leaves there.
                    retVal = _ezDB.PutGraphSelection(ref _sSelectionRec);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return retVal;
                    }
                    // Snapshot and flag are reset only after the write succeeds, so a failed write
                    // stays pending.
                    _sSelectionRecOrig = (sGraphSelectionRec)_sSelectionRec.Clone();
                    _UpdateSelectionRec = false;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }
		/// <summary>
		/// Deletes the related Database information for this object
		/// </summary>
		/// <returns></returns>
		[EZMethodInfo("Deleting graph selection")]
		public EZRC DeleteSelection(EzDB ezDB)
		{
			EZRC retVal = EZRC.Successful;
			
			try
			{

				GraphSelectionData dbSelData;

				//first get the record as it is in the database
				retVal = GraphSelectionData.Constructor(_ezDB,	this.GraphID, this.EzRecType, 
					this.SeqNum, out dbSelData);
				
				if (retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return retVal;
				}
				
				// The live record is what gets deleted, through the ezDB argument rather than this
				// object's handle.
				retVal = ezDB.DeleteGraphSelection(_sSelectionRec);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return retVal;
				}
				
				// Delete the selection out of the collection
				if (dbSelData != null)
				{
					// Errors are suppressed while the owning GraphSpecData is built; if that
					// fails, the error it recorded is cleared, and suppression is switched off
					// again afterwards.
					_ezDB.Errors.SupressErrors = true;
					GraphSpecData gsd;
					retVal = GraphSpecData.Constructor(_ezDB, GraphID, out gsd);
					if (retVal == EZRC.Successful)
					{
						gsd.Selections.Remove(dbSelData);
					}
					else
					{
						ezDB.Errors.ClearLastStackTraceError();
					}
					_ezDB.Errors.SupressErrors = false;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return retVal;
		}

		[EZMethodInfo("Creating graph selection")]
		public static EZRC CreateSelection(ArrayList alTypes, out string sFilter)
		{
			sFilter = "";
			EZRC retVal = EZRC.Successful;
			string StrLog = "";
			
			try
			{
				StringBuilder sb = new StringBuilder();
				// Joins the list with commas: 1, 2 and 9 give "1,2,9", and an empty list gives an
				// empty string and Successful.
				for (int i=0; i< alTypes.Count; i++)
				{
					// A non-int element is still appended; the failure is raised as an exception
					// only after the loop ends.
					if (!(alTypes[i] is int))
					{	
						StrLog = "All types in ArrayList must be of type int";
						retVal = EZRC.Failed;
					}
					if (i!=0)
					{
						sb.Append(",");
					}
					sb.Append(alTypes[i].ToString());
				}

				sFilter = sb.ToString();
			}
			catch (Exception e)
			{
				StrLog = e.Message;
				retVal = EZRC.Failed;
			}
		
			// Failure is thrown instead of returned, so callers only ever receive Successful.
			if (retVal != EZRC.Successful)
			{
				throw new Exception(string.Format("Creating graph selection.  {0}", StrLog));
			}
			
			return retVal;
		}

	}
}
