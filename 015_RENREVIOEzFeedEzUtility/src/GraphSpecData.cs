/*
 * Wraps one graph specification record read from EzDB, together with the graph's filter and
 * selection records, each turned into a GraphFilterData or GraphSelectionData object. The static
 * Constructor overloads, AddGraph and GetAllGraphSpecDatas fetch or create the record, wrap it
 * through the private constructor and then call GetData. GetData loads filters and selections only
 * when the static GetFilterData and GetSelectionsData switches are on. Property setters mark the
 * record dirty so UpdateDb writes it back, and Refresh rereads record, filters and selections and
 * retakes the Orig snapshots. Every method returning EZRC logs to the error list and turns any
 * exception into EZRC.Failed.
 */
using System;
using System.Collections;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public class GraphSpecData : BaseUtility
	{
		/// <summary>
		/// Only the private constructor assigns this; objects built through the internal
		/// constructor keep it null.
		/// </summary>
		private EzDB					_ezDB;

		/// <summary>
		/// Live list of GraphFilterData objects; the Filters property hands out this same
		/// reference, so a caller that changes that list changes this object's state.
		/// </summary>
		private ArrayList				_alFilters = new ArrayList();
		/// <summary>
		/// Snapshot taken at construction and after Refresh; ArrayList.Clone is shallow, so the
		/// snapshot shares the same element objects and only fixes which objects were in the list.
		/// </summary>
		private ArrayList				_alFiltersOrig = new ArrayList();

		private ArrayList				_alSelections = new ArrayList();
		private ArrayList				_alSelectionsOrig = new ArrayList();

		/// <summary>
		/// Static, so one setting applies to every instance; both default to false, and in that
		/// case GetData loads nothing and the lists stay empty after the static Constructor calls.
		/// </summary>
		private static bool				_getFilterData;
		private static bool				_getSelectionData;

		private RENREVIO.EzFeed.EzRecs.sGraphRec	_sGraphRec;
		private RENREVIO.EzFeed.EzRecs.sGraphRec	_sGraphRecOrig;

		/// <summary>
		/// Set by the DataValues, Name, Type and DateRanges setters and cleared only after a
		/// successful PutGraphSpec in UpdateDb; while false, UpdateDb writes nothing.
		/// </summary>
		private	bool					_updateSGraphRec;

		/// <summary>
		/// Keeps the caller's lists by reference, so this object and the caller share them, while
		/// the Orig fields get shallow clones; _ezDB stays null and _updateSGraphRec false here.
		/// </summary>
		internal GraphSpecData( RENREVIO.EzFeed.EzRecs.sGraphRec GrphRec, ArrayList alFilters, ArrayList alSelections )
		{
			this._sGraphRec = GrphRec;
			this._sGraphRecOrig = (RENREVIO.EzFeed.EzRecs.sGraphRec)GrphRec.Clone();

			this._alFilters = alFilters;
			this._alFiltersOrig = (ArrayList)alFilters.Clone();

			this._alSelections = alSelections;
			this._alSelectionsOrig = (ArrayList)alSelections.Clone();
		}

		/// <summary>
		/// Starts with empty lists and a clean dirty flag; the lists are filled later by GetData or
		/// Refresh, never here.
		/// </summary>
		private GraphSpecData( EzDB ezDB, RENREVIO.EzFeed.EzRecs.sGraphRec GrphRec )
		{
			this._ezDB = ezDB;

			this._sGraphRec = GrphRec;
			this._sGraphRecOrig = (RENREVIO.EzFeed.EzRecs.sGraphRec)GrphRec.Clone();

			this._alFilters = new ArrayList();
			this._alFiltersOrig = new ArrayList();

			this._alSelections = new ArrayList();
			this._alSelectionsOrig = new ArrayList();

			this._updateSGraphRec = false;
		}


		/// <summary>
		/// Builds a record holding only the GraphID, lets GetGraphSpec fill it by ref, wraps it and
		/// loads the enabled child lists. GrphData stays null unless every step succeeds, so
		/// callers must check the return code first. Example: with both static switches false, only
		/// the graph record is read and Filters and Selections come back empty.
		/// </summary>
		[ EZMethodInfo("Building/Retrieving graph specifications") ]

		public static EZRC Constructor( EzDB ezDB, int GraphID, out GraphSpecData GrphData )
		{

			EZRC ezrc = EZRC.Successful;

			GrphData = null;

			try
			{

				RENREVIO.EzFeed.EzRecs.sGraphRec sGraphRec = new RENREVIO.EzFeed.EzRecs.sGraphRec();
				sGraphRec.GraphID = GraphID;

				ezrc = ezDB.GetGraphSpec( ref sGraphRec );

				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}


				// The object is built before GetData so the child lookups can use its GraphID; it
				// is published through GrphData only after GetData succeeds.
				GraphSpecData gtmp = new GraphSpecData( ezDB, sGraphRec );

                ezrc = gtmp.GetData();

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
                }

                GrphData = gtmp;

            } catch(Exception e)
			{
				GrphData = null;
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
			
		/// <summary>
		/// Same as the ID overload, but it uses the passed record as it is instead of rereading it
		/// from the database; AddGraph relies on this to wrap the record it has just written.
		/// </summary>
		[ EZMethodInfo("Building/retrieving graph specifications") ]

		public static EZRC Constructor( EzDB ezDB, RENREVIO.EzFeed.EzRecs.sGraphRec sGrphrec, out GraphSpecData GrphData )
		{
			EZRC ezrc = EZRC.Successful;

			GrphData = null;


			try
			{

                GraphSpecData gtmp = new GraphSpecData( ezDB, sGrphrec );

                ezrc = gtmp.GetData();

                if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}

                GrphData = gtmp;

            } catch(Exception e)
			{
				GrphData = null;
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        #region properties
        /// <summary>
        /// Both return the live lists, not copies; they are null after a successful DeleteGraph.
        /// </summary>
        public ArrayList Selections{ get{ return this._alSelections; } }

		public ArrayList Filters{ get{ return this._alFilters; } }

		/// <summary>
		/// Static switches read by GetData, AddFilter and AddSelection; set them before
		/// constructing objects, because the static Constructor overloads read them through GetData
		/// at that moment.
		/// </summary>
		public static bool GetSelectionsData{ get{ return _getSelectionData; } set{ _getSelectionData = value; } }

		public static bool GetFilterData{ get{ return _getFilterData; } set{ _getFilterData = value; } }

		public RENREVIO.EzFeed.EzRecs.sGraphRec sGraphRec { get{ return _sGraphRec; } }

		/// <summary>
		/// Reads through the record, so once DeleteGraph has set the record to null this throws
		/// NullReferenceException.
		/// </summary>
		public int GraphID{ get{ return sGraphRec.GraphID; } }

		/// <summary>
		/// Each setter changes the in-memory record only and sets _updateSGraphRec; nothing reaches
		/// the database until UpdateDb is called.
		/// </summary>
		public string DataValues
		{
			get
			{
				return this.sGraphRec.DataValues;
			}
			set
			{
				this._sGraphRec.DataValues = value;
				this._updateSGraphRec = true;
			}
		}


		public string Name
		{
			get
			{
				return this._sGraphRec.Name;
			}
			set
			{
				this._sGraphRec.Name = value;
				this._updateSGraphRec = true;
			}
		}

		public byte Type
		{
			get
			{
				return this._sGraphRec.Type;
			}
			set
			{
				this._sGraphRec.Type = value;
				this._updateSGraphRec = true;
			}
		}

		public byte[] DateRanges
		{
			get
			{
				return this._sGraphRec.DateRanges;
			}
			set
			{
				this._sGraphRec.DateRanges = value;
				this._updateSGraphRec = true;
			}
		}

		public EzDB ezDB{ get{ return this._ezDB; } }

		#endregion

		#region public methods
		/// <summary>
		/// Unlike GetData, this always reloads both filters and selections, ignoring the static
		/// switches, and retakes each snapshot after its part is rebuilt. A filter or selection
		/// that fails to construct is logged and left out rather than aborting the refresh.
		/// </summary>
		[ EZMethodInfo("Refreshing graph specifications") ]
		public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// _updateSGraphRec is not reset here, so a later UpdateDb still writes if a setter
				// ran before the refresh.
				ezrc = _ezDB.GetGraphSpec( ref this._sGraphRec );

				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}

				this._sGraphRecOrig = (RENREVIO.EzFeed.EzRecs.sGraphRec)_sGraphRec.Clone();

				ArrayList alTmp = new ArrayList();
				ezrc = this._ezDB.GetGraphFilters( this._sGraphRec.GraphID, ref alTmp );

				// Only EZRC.Failed aborts; any other unsuccessful code falls through, and the list
				// is rebuilt from whatever alTmp holds, possibly nothing.
				if (ezrc == EZRC.Failed)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}

				// Cleared before rebuilding so repeated refreshes do not duplicate entries; the
				// old objects stay referenced by _alFiltersOrig until it is replaced below.
				this._alFilters.Clear();
				

				foreach ( RENREVIO.EzFeed.EzRecs.sGraphFilterRec sGrphFilRec in alTmp)
				{

					GraphFilterData gftmp;

					ezrc = GraphFilterData.Constructor( this._ezDB, sGrphFilRec, out gftmp );

					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						this._alFilters.Add( gftmp );
					}
				}

				this._alFiltersOrig = (ArrayList)this._alFilters.Clone();

				ArrayList alSels = new ArrayList();
				ezrc = this._ezDB.GetGraphSelections( this._sGraphRec.GraphID, ref alSels );

				// Selections abort on any unsuccessful code, not just Failed; the filters have
				// already been rebuilt by then, so an early return here leaves the new filters
				// beside the old selections.
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}


				this._alSelections.Clear();

				foreach ( RENREVIO.EzFeed.EzRecs.sGraphSelectionRec sGrphSelRec in alSels)
				{

					GraphSelectionData gstmp;

					ezrc = GraphSelectionData.Constructor( this._ezDB, sGrphSelRec, out gstmp );

					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						this._alSelections.Add( gstmp );
					}
				}

				this._alSelectionsOrig = (ArrayList)this._alSelections.Clone();

			}
			catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			// After the loops ezrc holds the result of the last selection constructed, or the
			// GetGraphSelections result when there were none, so one failed last item makes
			// Refresh report failure although the others loaded.
			return ezrc;
		}


		/// <summary>
		/// Resets the held record through its own Initialize; GetData and its helpers call this to
		/// clear the record after a failed load and do not check its return code.
		/// </summary>
		[ EZMethodInfo("Initializing graph specifications") ]
		public EZRC Initialize()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				this._sGraphRec.Initialize();
			}
			catch(Exception e)
			{
				this._ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Loads filters, then selections, each only if its static switch is on; with both off it
		/// returns Successful without touching the database. On failure it resets the record via
		/// Initialize before returning, and the static Constructor overloads then drop the object.
		/// </summary>
		[ EZMethodInfo("Retrieving graph specification information") ]
		public EZRC GetData()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				if (GraphSpecData.GetFilterData)
				{
					ezrc = this.GetData_Filters();
					if (ezrc != EZRC.Successful)
					{
						this.Initialize();

						ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
						return ezrc;
					}
				}

				if (GraphSpecData.GetSelectionsData)
				{
					ezrc = this.GetData_Selections();
					if (ezrc != EZRC.Successful)
					{
						this.Initialize();

						ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
						return ezrc;
					}
				}

			}
			catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Rebuilds _alFilters from the database without touching _alFiltersOrig; DeleteGraph calls
		/// it directly, so filters are loaded there even when GetFilterData is off.
		/// </summary>
		[ EZMethodInfo("Retrieving graph filter information") ]
		private EZRC GetData_Filters()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				ArrayList alTmp = new ArrayList();
				ezrc = _ezDB.GetGraphFilters( _sGraphRec.GraphID, ref alTmp );

				// As in Refresh, only EZRC.Failed stops here, and this path also resets the graph
				// record through Initialize.
				if (ezrc == EZRC.Failed)
				{
					this.Initialize();

					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}

				this._alFilters.Clear();

				// Records that fail to wrap are logged and skipped, and ezrc ends as the last
				// item's result, or the lookup's result when the list is empty.
				foreach (RENREVIO.EzFeed.EzRecs.sGraphFilterRec sGrphFilRec in alTmp)
				{
					GraphFilterData gftmp;

					ezrc = GraphFilterData.Constructor( this._ezDB, sGrphFilRec, out gftmp );

					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						this._alFilters.Add( gftmp );
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Same pattern as GetData_Filters for selections: only EZRC.Failed aborts, failed items
		/// are skipped, and _alSelectionsOrig is not updated.
		/// </summary>
		[ EZMethodInfo("Retrieving graph selection information") ]
		private EZRC GetData_Selections()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				ArrayList alTmp = new ArrayList();
				ezrc = _ezDB.GetGraphSelections( _sGraphRec.GraphID, ref alTmp );

				if (ezrc == EZRC.Failed)
				{
					this.Initialize();

					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}

				this._alSelections.Clear();

				foreach (RENREVIO.EzFeed.EzRecs.sGraphSelectionRec sGrphSelRec in alTmp)
				{
					GraphSelectionData gstmp;

					ezrc = GraphSelectionData.Constructor( this._ezDB, sGrphSelRec, out gstmp );

					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						this._alSelections.Add( gstmp );
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}


		/// <summary>
		/// Appends to the caller's list without clearing it, so two calls with the same list give
		/// duplicates. Each record is reread by GraphID through the static Constructor rather than
		/// wrapped directly, which means one more GetGraphSpec call per graph; graphs that fail are
		/// logged and skipped.
		/// </summary>
		[ EZMethodInfo("Retrieving all graph specifications") ]

		public static EZRC GetAllGraphSpecDatas( EzDB ezDB, ref ArrayList GprahSpecDatas)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				ArrayList alGraphRecs = new ArrayList();
				ezrc = ezDB.GetGraphSpecs( ref alGraphRecs);

				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}
	
				foreach (RENREVIO.EzFeed.EzRecs.sGraphRec sGrphRec in alGraphRecs)
				{
					// now create the graph data
					GraphSpecData gftmp;

					// ezrc is overwritten for each graph, so the method returns the last graph's
					// result, or Successful when no graphs are listed.
					ezrc = GraphSpecData.Constructor( ezDB, sGrphRec.GraphID, out gftmp );

					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
					else
					{
						GprahSpecDatas.Add( gftmp );
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Writes only the graph record, and only when a setter has marked it dirty; filters and
		/// selections are not written here.
		/// </summary>
		[ EZMethodInfo("Adding/updating graph specification information to the database") ]
		public EZRC UpdateDb( UpdateRec updateRec )
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// graph record first

				if (this._updateSGraphRec)
				{
					ezrc = this._ezDB.PutGraphSpec( ref this._sGraphRec );
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
						return ezrc;
					}
					// Cleared only after a successful write, so a failed PutGraphSpec leaves the
					// record marked and a later UpdateDb tries again.
					this._updateSGraphRec = false;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Creates a graph in three steps: reserve an ID, write the record with PutGraphSpec, then
		/// wrap the written record. If the last step fails, the record is already stored but
		/// GrphSpecData is null.
		/// </summary>
		[ EZMethodInfo("Adding graph") ]
		public static EZRC AddGraph( EzDB ezDB, byte[] DateRange, string grphname, byte type, string sDataValues, out GraphSpecData GrphSpecData )
		{
			GrphSpecData = null;

			EZRC ezrc = EZRC.Successful;

			try
			{
				// get the next available graph ID
				int nextGraphID = 0;
				ezrc = ezDB.GetNextAvailableGraphID( out nextGraphID );
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}
		
				RENREVIO.EzFeed.EzRecs.sGraphRec sGrphRec = new RENREVIO.EzFeed.EzRecs.sGraphRec();
		
				sGrphRec.GraphID = nextGraphID;
				sGrphRec.Type = type;
				sGrphRec.Name = grphname;
				sGrphRec.DateRanges = DateRange;
				sGrphRec.DataValues = sDataValues;

				ezrc = ezDB.PutGraphSpec( ref sGrphRec );
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}

                ezrc = GraphSpecData.Constructor( ezDB, sGrphRec, out GrphSpecData );
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Writes one filter row for this graph and EzRecType, then reads it back by GraphID, type
		/// and sequence number. The passed ezDB is used for each database call, not the _ezDB held
		/// by this object.
		/// </summary>
		[ EZMethodInfo("Adding graph filter") ]
		public EZRC AddFilter( EzDB ezDB, short EzRecType, string sFilter, out GraphFilterData filter )
		{
			filter = null;

			EZRC ezrc = EZRC.Successful;

			try
			{
				sGraphFilterRec sGrphFilRec = new sGraphFilterRec();
				sGrphFilRec.GraphID = this._sGraphRec.GraphID;
				sGrphFilRec.EzFeedRecType = EzRecType;

				// go and get the next available SeqNum for this graphs filters
				short nextSeqNum = 0;
				// The sequence number is asked for this graph and EzRecType together, and with
				// them it forms the key used to read the row back below.
				ezrc = ezDB.GetNextAvailableGraphFilterSeqNum( this._sGraphRec.GraphID, EzRecType, out nextSeqNum);

				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}

				sGrphFilRec.SeqNum = nextSeqNum;
				sGrphFilRec.RecIDs = sFilter;

				ezrc = ezDB.PutGraphFilter( ref sGrphFilRec );

				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}

				ezrc = GraphFilterData.Constructor( ezDB, this.GraphID, EzRecType, nextSeqNum, out filter );
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}

				// Added only when filters are being loaded, so _alFilters stays empty while
				// GetFilterData is off; the row is written either way.
				if (GraphSpecData.GetFilterData)
				{
					this._alFilters.Add( filter );
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Same as AddFilter, for selection rows: it uses the selection sequence counter and the
		/// GetSelectionsData switch.
		/// </summary>
		[ EZMethodInfo("Adding graph selection") ]
		public EZRC AddSelection( EzDB ezDB, short EzRecType, string sSelection, out GraphSelectionData selection )
		{
			selection = null;

			EZRC ezrc = EZRC.Successful;

			try
			{
				sGraphSelectionRec sGrphSelRec = new sGraphSelectionRec();
				sGrphSelRec.GraphID = this._sGraphRec.GraphID;
				sGrphSelRec.EzFeedRecType = EzRecType;

				// go and get the next available SeqNum for this graphs selections
				short nextSeqNum = 0;
				ezrc = ezDB.GetNextAvailableGraphSelSeqNum( this._sGraphRec.GraphID, EzRecType, out nextSeqNum);

				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}

				sGrphSelRec.SeqNum = nextSeqNum;
				sGrphSelRec.RecIDs = sSelection;

				ezrc = ezDB.PutGraphSelection( ref sGrphSelRec );

				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return ezrc;
				}

				ezrc = GraphSelectionData.Constructor( ezDB, this.GraphID, EzRecType, nextSeqNum, out selection );
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}

				if (GraphSpecData.GetSelectionsData)
				{
					this._alSelections.Add( selection );
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return ezrc;
		}


		/// <summary>
		/// Deletes the children first, then the graph record. Failed filter or selection deletions
		/// are logged but do not stop the graph record from being deleted; only an EZRC.Failed
		/// filter load or a failed DeleteGraph returns early. On success every list and record
		/// field is set to null, so the object cannot be used afterwards.
		/// </summary>
		[ EZMethodInfo("Deleting graph") ]
		public EZRC DeleteGraph( EzDB ezDB )
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Filters are reloaded whatever GetFilterData says, so every stored filter is
				// deleted, not just those loaded earlier.
				ezrc = this.GetData_Filters();

				if (ezrc == EZRC.Failed)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}

				foreach (GraphFilterData gfd in this._alFilters)
				{
					ezrc = gfd.DeleteGraphFilter( ezDB );
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					}
				}
			
				ezrc = this.GetData_Selections();
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
				}
				else
				{
					// The count is fixed before the loop starts, so it runs once for each
					// selection loaded above, whatever happens to the list inside it.
					for (int x=0, count=this._alSelections.Count; x<count; x++)
					{
						GraphSelectionData gsd = (GraphSelectionData)this._alSelections[0];		// alway remove top one since lists shift up

						ezrc = gsd.DeleteSelection( ezDB );

						if (ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
						}
					}
				}

                // ezDB here is the parameter, not the held _ezDB, as in the child deletions above.
                ezrc = ezDB.DeleteGraph( this._sGraphRec );

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
                }

                this._alFilters = null;
                this._alFiltersOrig = null;
                this._alSelections = null;
                this._alSelectionsOrig = null;
                this._sGraphRec = null;
                this._sGraphRecOrig = null;

            } catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return ezrc;
		}


		/// <summary>
		/// Deletes every selection row of this graph directly in the database, without using or
		/// changing _alSelections. Errors are suppressed during the read, so a lookup that returns
		/// neither Successful nor Failed is not logged; in that case the last stack trace error is
		/// cleared and the lookup's code is returned.
		/// </summary>
		[ EZMethodInfo("Deleting graph selections") ]
		public EZRC DeleteSelections()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				ArrayList alSels = new ArrayList();


				this._ezDB.Errors.SupressErrors = true;

				ezrc = this._ezDB.GetGraphSelections( GraphID, ref alSels );

				// Suppression is lifted before deleting so that failed row deletions are logged;
				// ezrc then ends as the last deletion's result.
				if (ezrc == EZRC.Successful)
				{
					this._ezDB.Errors.SupressErrors = false;

					foreach( RENREVIO.EzFeed.EzRecs.sGraphSelectionRec sGrphSelRec in alSels)
					{
						ezrc = this._ezDB.DeleteGraphSelection( sGrphSelRec );
						if (ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
						}
						
					}
				}
				else if (ezrc == EZRC.Failed)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					// SupressErrors has to be reset on every path that leaves the method normally,
					// or later calls on the same EzDB log nothing. An exception thrown inside the
					// try skips each of these resets, so the catch resets it as well.
					this._ezDB.Errors.SupressErrors = false;
					return ezrc;
				}
				else
				{
					ezDB.Errors.ClearLastStackTraceError();
				}
				this._ezDB.Errors.SupressErrors = false;
			}
			catch(Exception e)
			{
				this._ezDB.Errors.SupressErrors = false;
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Same pattern as DeleteSelections for filter rows; _alFilters is not changed.
		/// </summary>
		[ EZMethodInfo("Deleting graph filters") ]
		public EZRC DeleteFilters()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				ArrayList alFils = new ArrayList();

				this._ezDB.Errors.SupressErrors = true;

				ezrc = this._ezDB.GetGraphFilters( GraphID, ref alFils );

				if (ezrc == EZRC.Successful)
				{
					this._ezDB.Errors.SupressErrors = false;

					foreach( RENREVIO.EzFeed.EzRecs.sGraphFilterRec sGrphFilRec in alFils )
					{
						ezrc = this._ezDB.DeleteGraphFilter( sGrphFilRec );
						if (ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
						}
					}
				}
				else if (ezrc == EZRC.Failed)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					this._ezDB.Errors.SupressErrors = false;
					return ezrc;
				}
				else
				{
					ezDB.Errors.ClearLastStackTraceError();
				}
				this._ezDB.Errors.SupressErrors = false;
			}
			catch(Exception e)
			{
				this._ezDB.Errors.SupressErrors = false;
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Deletes the passed row through the given ezDB; the held lists keep any matching
		/// GraphFilterData object.
		/// </summary>
		[ EZMethodInfo("Deleting graph filter") ]
		public EZRC DeleteFilter( EzDB ezDB, sGraphFilterRec filRec )
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
                ezrc = ezDB.DeleteGraphFilter( filRec );

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
                }

            } catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Builds a key record from this graph's ID and EzRecType only; SeqNum and RecIDs keep
		/// their defaults, so which rows go depends on how DeleteGraphFilter matches such a record.
		/// </summary>
		[ EZMethodInfo("Deleting graph filter") ]
		public EZRC DeleteFilter( EzDB ezDB, short EzRecType )
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				sGraphFilterRec sGraphFilRec = new sGraphFilterRec();
				sGraphFilRec.GraphID = this._sGraphRec.GraphID;
				sGraphFilRec.EzFeedRecType = EzRecType;

				ezrc = this.DeleteFilter( ezDB, sGraphFilRec );
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical );
					return ezrc;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add( MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException );
				return EZRC.Failed;
			}
			return ezrc;
		}

		#endregion


	}
}
