/*
 * Reads cow records and their related event files through a Dpw.Db handle and turns them into
 * CowVw views, with extra calls for drug withholding and treatment data that COM clients can use.
 * Connect parses the connection string and opens the database. GetNextCowSet then opens the files
 * implied by the requested Mne2 keys, where the key value divided by 1000 picks the file, and
 * fills one view per pass, key by key. LoadDrugTrkSet fetches a single cow and keeps its
 * drug-stage aggregate in dsa, which GetStages, GetTrmts and LoadTrmts read. The GetDateAfter*
 * methods read the aggregate of the last view held in cv. The FileOpenIndicator and
 * udfDBRefCounter counters persist across calls, while RecordReadIndicator is reset for every cow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.Dpw.Cow;
using RENREVIO.Common.Dpw.DrugTrack;
using RENREVIO.Common.Dpw.DrugTrack.Hlpr;
using RENREVIO.Common.Dpw.DrugTrack.Drug;
using RENREVIO.Common.Dpw.PQA;
using RENREVIO.Common.Dpw.PQA.Hlpr;
using System.Runtime.InteropServices;

namespace RENREVIO.Common
{
	/// <summary>
	/// With ClassInterfaceType.None, COM clients reach this class only through the interfaces it
	/// implements, such as ICowDataSourceCOM.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1D9307A8-68D2-46f0-B19C-7E272C5094AE")]
	public class CowDataSourceDb4 : ICowDataSource, IDisposable, ICowDataSourceCOM
	{
		private string ConnectionString = "";
		private string DatabaseName { get; set; }
		private string DatabaseMachine { get; set; }
		private string Herd { get; set; }

		RENREVIO.Common.Dpw.Db Db;
		string[] TreatmentArray;

		/// <summary>
		/// Counts calls per file indicator for the life of the instance, so CheckAndMarkFileOpen
		/// reports a file as new only on its first request.
		/// </summary>
		private Dictionary<int, int> FileOpenIndicator;
		/// <summary>
		/// Per-cow counter, cleared at the start of each pass in GetNextCowSet, so that only the
		/// first file-0 key of a pass advances to the next cow.
		/// </summary>
		private Dictionary<int, int> RecordReadIndicator;
		/// <summary>
		/// Shared by the 7000 and 12000 cases so that OpenUDF runs only while the counter is still
		/// zero; the counter is reset only in the constructors.
		/// </summary>
		private int udfDBRefCounter;

		/// <summary>
		/// Holds the last view built by GetNextCowSet; the GetDateAfter* methods read its
		/// drug-stage aggregate, so they need a prior pass that requested a 12000-range key.
		/// </summary>
		private CowVw cv { get; set; }

		private Random random;

		/// <summary>
		/// Set only by LoadDrugTrkSet; GetStages, GetTrmts and LoadTrmts depend on it having run
		/// first.
		/// </summary>
		private RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugStageAggregate dsa;

		/// <summary>
		/// Selects the date handling in GetNextCowSet: live mode raises currDate, and other modes
		/// may skip cows by lfthdte.
		/// </summary>
		private bool isLive = false;
		private int minDateAdjustment;
		/// <summary>
		/// The value 99999, set by the constructor, turns off the lfthdte cut-off in GetNextCowSet;
		/// any other value is the number of days subtracted from currDate.
		/// </summary>
		public int MinDateAdjustment
		{
			get { return minDateAdjustment; }
			set { minDateAdjustment = value; }
		}

		/// <summary>
		/// While this is null, DateDue is always DateTime.MinValue.
		/// </summary>
		private HerdOptions herdOptions;

		public CowDataSourceDb4()
		{
			FileOpenIndicator = new Dictionary<int, int>();
			RecordReadIndicator = new Dictionary<int, int>();
			udfDBRefCounter = 0;
			random = new Random();
			minDateAdjustment = 99999;
		}

		/// <summary>
		/// Only stores the database name and machine; Connect must still be called before any data
		/// access.
		/// </summary>
		public CowDataSourceDb4(string ConnectionString)
			: this()
		{
			ParseConnString(ConnectionString);
			udfDBRefCounter = 0;
		}

		public void Dispose()
		{
		}

		/// <summary>
		/// Returns the Db.Open error code, where 0 means success. isLive changes only on success,
		/// so a failed Connect keeps the previous value.
		/// </summary>
		public int Connect(string connectionString)
		{
			ParseConnString(connectionString);
			Db = new RENREVIO.Common.Dpw.Db();

			int ret = Db.Open(DatabaseName, DatabaseMachine, Herd);
			// A database whose name contains "lannolor" is treated as live. This changes how currDate
			// and lfthdte filtering work in GetNextCowSet.
			if (ret == 0)
				this.isLive = Db._dbMaster.DatabaseName.Contains("lannolor");

			herdOptions = new HerdOptions();
			return ret;
		}

		/// <summary>
		/// Returns 0 without doing anything if Connect never created Db.
		/// </summary>
		public int Disconnect()
		{
			int errNo = 0;
			if (Db != null)
				errNo = Db.Close();

			return errNo;
		}

		public int GetOpt(ref HerdOptions opt, int lHerd)
		{
			int errNo = Db.GetOpt(ref Db._dbMaster, ref opt, ref lHerd);
			return errNo;
		}

		/// <summary>
		/// Reads one cow in "GetCow" state with MaxCount 1 and keeps its drug-stage aggregate in
		/// dsa. HerdOptions are loaded only for live databases; any other database, or a failing
		/// GetOpt, leaves herdOptions null so DateDue is not computed.
		/// </summary>
		public int LoadDrugTrkSet(int Herd, int Ctl, string Hfr)
		{
			// Recomputed locally here; the isLive field is not updated.
			bool isLive = Db._dbMaster.DatabaseName.Contains("lannolor");

			herdOptions = new HerdOptions();
			int err = 0;
			if (isLive)
			{
				err = this.GetOpt(ref herdOptions, Herd);
				if (err != 0)
				{
					herdOptions = null;
				}
			}
			else
				herdOptions = null;

			int maxCount = 1;
			List<CowVw> cowviews;
			string searchState = "GetCow";
			Dictionary<Mne2, object> dataRequest = new Dictionary<Mne2, object>();
			dataRequest.Add(Mne2.Ctl, null);
			dataRequest.Add(Mne2.herd, null);
			dataRequest.Add(Mne2.Hfr, null);
			dataRequest.Add(Mne2.Calvdte, null);
			dataRequest.Add(Mne2.PrevDaysDry, null);
			dataRequest.Add(Mne2.DateDue, null);
			dataRequest.Add(Mne2.UDF_String11DrugStage, null);

			// GetNextCowSet reads constraints only from values that are IEnumerable<Constraint>,
			// so these string values leave both keys unconstrained.
			string dateRange = "2009/08/24,2009/10/30,+";
			dataRequest.Add(Mne2.UDF_String1Remarks, dateRange);
			dataRequest.Add(Mne2.UDF_String21ProtocolScheduled, dateRange);

			int currDate = 0;

			int eof = GetNextCowSet(out cowviews, Ctl, Herd, Hfr, maxCount, dataRequest, ref searchState, ref currDate);
			if (eof > 0)
			{
				CowVw cv = cowviews[0];
				dsa = cv.drugStageAggregate;

				DateTime meatWithholdEnds = cv.WitholdMeatUntil;
				DateTime milkWithholdEnds = cv.WitholdMilkUntil;
				DateTime witholdEnds = cv.WitholdMilkUntil;
				// eof is the pass count from GetNextCowSet, 1 after a normal single pass, and is
				// returned as is; 0 means the file ended first.
				return eof;
			}
			return 0;
		}

		public List<DrugStage> GetStages(DateTime dtBeg, DateTime dtEnd)
		{
			return dsa.GetStages(dtBeg, dtEnd);
		}

		// implements an COM ready spot function
		[ComVisible(true)]
		[return: MarshalAs(UnmanagedType.SafeArray)]
		public string[] GetTrmts(DateTime TargetDate, out int Count)
		{
			string[] Treatments = null;
			Count = GetTrmts(TargetDate, out Treatments);
			return (Treatments);
		}

		// implements an COM ready spot function
		public int LoadTrmts(DateTime TargetDate)
		{
			// Stores the array so that GetNextTrmt can later walk it one index at a time from COM.
			int Count = GetTrmts(TargetDate, out TreatmentArray);
			return Count;
		}

		// implements an COM ready spot function
		public int GetNextTrmt(int Index, out string treatment)
		{
			treatment = "";
			if (Index > (TreatmentArray.GetLength(0) - 1))
				return -1;
			treatment = TreatmentArray[Index];
			return 0;
		}

		public int GetTrmts(DateTime TargetDate, out string[] Treatments)
		{
			Treatments = new string[0];

			TreatmentStatusInstance tsi = new TreatmentStatusInstance();
			tsi.Completed = false;
			tsi.ProtStatus = TreatmentStatusInstance.ProtocolStatus.OnProt;

			List<TreatmentStatusInstance> tsic = new List<TreatmentStatusInstance>();
			// Covers the whole target day from its start up to 23:59:59, so TargetDate should
			// carry no time of day.
			TimeSpan oneDay = new TimeSpan(23, 59, 59);
			List<DatedTreatment> dtList = dsa.AggregateTreatments(TargetDate, TargetDate + oneDay, tsic);

			List<string> ts = new List<string>();

			string treatmentString;

			foreach (DatedTreatment dt in dtList)
			{
				// Each entry reads as the event date and time, a caret, then the treatment text.
				treatmentString = string.Format("{0}^{1}", dt.DateTimeX.ToString("yyy/MM/dd HH:mm:ss"), dt.TreatmentString);
				ts.Add(treatmentString);
			}
			Treatments = ts.ToArray();
			return ts.Count;
		}

		public DateTime GetDateAfterMilkWH(out string MilkOkToShipNote)
		{
			DateTime MilkOkToShip = cv._drugStageAggregate.MilkOkToShip;
			MilkOkToShipNote = cv._drugStageAggregate.MilkOkToShipNote;
			return (MilkOkToShip);
		}

		public DateTime GetDateAfterMilkWH()
		{
			DateTime MilkOkToShip = cv._drugStageAggregate.MilkOkToShip;
			return (MilkOkToShip);
		}

		public DateTime GetDateAfterMeatWH()
		{
			DateTime MeatOkToShip = cv._drugStageAggregate.MeatOkToShip;
			return (MeatOkToShip);
		}

		/// <summary>
		/// Note and the drug name come from the same aggregate as the date; all three reflect the
		/// last view loaded.
		/// </summary>
		public DateTime GetDateAfterMilkWH2(out string Note, out string DrugWithLongestWH)
		{
			DateTime MilkOkToShip = cv._drugStageAggregate.MilkOkToShip;
			Note = cv._drugStageAggregate.MilkOkToShipNote;
			DrugWithLongestWH = cv._drugStageAggregate.DrugWithLongestMilkWH;
			return (MilkOkToShip);
		}

		public DateTime GetDateAfterMeatWH(out string Note, out string DrugWithLongestWH)
		{
			DateTime MeatOkToShip = cv._drugStageAggregate.MeatOkToShip;
			Note = cv._drugStageAggregate.MilkOkToShipNote;
			DrugWithLongestWH = cv._drugStageAggregate.DrugWithLongestMeatWH;
			return (MeatOkToShip);
		}	

		/// <summary>
		/// Returns the number of passes made. A pass adds its view to cowviews only if GetMoreRecs
		/// ends true and the cow was not skipped, so cowviews can hold fewer than count entries.
		/// currDate and state are passed by ref so that the caller carries them between calls.
		/// </summary>
		public int GetNextCowSet(
			out List<CowVw> cowviews,
			int Ctl,
			int Herd,
			string Hfr,
			int MaxCount,
			Dictionary<Mne2, object> dataRequest,
			ref string state,
			ref int currDate)
		{
			int count = 0;

			cowviews = new List<CowVw>();
			Dpw.Cow.DB4Recs.Master cow = new Dpw.Cow.DB4Recs.Master();
			cow.herd = Herd;

			Dictionary<int, int> FilesToOpen = new Dictionary<int, int>();

			// Groups requested keys by file; for example, Ctl and herd both fall in file 0, while
			// key 12006 falls in file 12.
			foreach (Mne2 key in dataRequest.Keys)
			{
				int fileIndicator = (int)key / 1000;
				if (FilesToOpen.ContainsKey(fileIndicator))
				{
					FilesToOpen[fileIndicator]++;
				}
				else
				{
					FilesToOpen.Add(fileIndicator, 1);
				}
			}

			foreach (int dbIndicator in FilesToOpen.Keys)
			{
				int dbubStd = dbIndicator * 1000;
				switch (dbubStd)
				{
					case 0:
						if (this.CheckAndMarkFileOpen(dbubStd) == 0)
						{
							// only opening the grundstamm (info.mdb)
							cow.herd = Herd;
							// 72 and 32 are the character codes of 'H' and space, matching how
							// cv.Hfr is decoded further down.
							cow.hfr = (byte)((Hfr[0] != ' ') ? 72 : 32);
							cow.ctl = 0;
							Db.GetCow(ref Db._dbMaster, ref cow, false);
						}
						break;
					case 1:
						if (this.CheckAndMarkFileOpen(dbubStd) == 0)
						{

						}
						break;
					case 3000:
						if (this.CheckAndMarkFileOpen(dbubStd) == 0)
						{

						}
						break;
					case 7000:
						// Opens the user-defined-event database only while the shared counter is
						// still zero, for example on the first request of either key range.
						if (this.udfDBRefCounter++ <= 0)
							Db.OpenUDF(this.DatabaseName, this.DatabaseMachine, Herd.ToString());
						break;
					case 8000:
						if (this.CheckAndMarkFileOpen(dbubStd) == 0)
						{

						}
						break;
					case 12000:
						if (this.udfDBRefCounter++ < 1)
							Db.OpenUDF(this.DatabaseName, this.DatabaseMachine, Herd.ToString());
						break;
					case 14000:
						// Unlike the other files, this one is reopened on every call that requests
						// a 14000-range key.
						Db.OpenLact(DatabaseName, DatabaseMachine, Herd.ToString());
						break;
					default:
						break;
				}
			}

			bool GetMoreRecs;
			do
			{
				GetMoreRecs = false;

				List<DatedEvent> PQADatedEvents = null;
				List<DatedDrugStage> PQADrugEvents = null;
				List<BreedingEvent> REB = null;
				List<HealthEvent> HH = null;

				// Resetting here makes the first file-0 key of each pass fetch a fresh cow.
				RecordReadIndicator.Clear();

				bool NeedToCheckPQAProtocolStatus = false;
				bool skipCow = false;

				List<Mne2> dataRequestKeys = new List<Mne2>(dataRequest.Keys);
				int getcowCnt = 0;
				DB4RC SearchState = DB4RC.OK;

				// skipCow ends the key loop early, so a skipped cow gets no further fields and is
				// not added.
				for (int i = 0; i < dataRequestKeys.Count && !skipCow; i++)
				{
					Mne2 key = dataRequestKeys[i];

					IEnumerable<Constraint> constraints = null;
					// A value of any other type, such as a string, leaves constraints null, and
					// the key then counts as unconstrained.
					if (dataRequest[key] != null)
						constraints = dataRequest[key] as IEnumerable<Constraint>;

					if (constraints == null)
					{
						// Any unconstrained key sets the flag back to true, so the result depends
						// on key order: a failing herd check followed by an unconstrained key
						// still adds the view.
						GetMoreRecs = true;
					}

					int fileIndicator = (int)key / 1000;

					switch (fileIndicator * 1000)
					{
						case 0:
							// In "GetCow" state a record is fetched only when no view exists yet
							// or cow.ctl differs from Ctl. The extra marks make the check below
							// return non-zero, so GetNextCow is not called in this state.
							if (state == "GetCow")
							{
								if (cv == null || cow.ctl != Ctl)
								{
									cow.herd = Herd;
									cow.hfr = (byte)((Hfr[0] != ' ') ? 72 : 32);
									cow.ctl = Ctl;

									Db.GetCow(ref Db._dbMaster, ref cow, false);

									this.CheckAndMarkRecordReadIndicator(0);
									cv = new CowVw();
								}
								this.CheckAndMarkRecordReadIndicator(0);
							}

							// Outside "GetCow" state, the first file-0 key of a pass advances to
							// the next record, and later keys in the same pass reuse it.
							if (this.CheckAndMarkRecordReadIndicator(0) == 0)
							{
								SearchState = Db.GetNextCow(ref Db._dbMaster, ref cow, false);
								if (SearchState == DB4RC.EXCEP_END_OF_FILE)
									return count;

								cv = new CowVw();
								if (isLive)
								{
									// set current date
									if (cow.calvdte > currDate)
										currDate = cow.calvdte;
									if (cow.lbrddte > currDate)
										currDate = cow.lbrddte;
								}
								else
								{
									// Example: currDate 40000 and MinDateAdjustment 365 skip every
									// cow whose lfthdte is below 39635.
									if (MinDateAdjustment != 99999 && cow.lfthdte < (currDate - MinDateAdjustment))
									{
										skipCow = true;
										// This continue applies to the key loop, and its !skipCow
										// condition then ends the loop.
										continue;
									}
								}
							}

							if (SearchState == DB4RC.EXCEP_END_OF_FILE)
								return count;

							switch (key)
							{
								case Mne2.Rnd:
									cv.Random = random.Next(5000);
									break;
								case Mne2.Guid:
									cv.AnimalGUID = Guid.NewGuid();
									break;
								case Mne2.Dbg:
									cv.Db4Master = cow;
									break;
								case Mne2.herd:
									if (constraints != null)
									{
										foreach (Constraint c in constraints)
										{
											if (c.Type == ConstraintType.Herd)
											{
												if (cow.herd < c.StartValue || cow.herd > c.EndValue)
												{
													GetMoreRecs = false;
													// A herd above the range ends the whole call at
													// once, returning count without adding the current
													// view.
													if (cow.herd > c.EndValue)
														return count;
												}
											}
										}
									}
									cv.herd = cow.herd;
									break;
								case Mne2.Hfr:
									if (constraints != null)
									{
										foreach (Constraint c in constraints)
										{
											if (c.Type == ConstraintType.Hfr)
											{
												if (cow.hfr < c.StartValue || cow.hfr > c.EndValue)
													GetMoreRecs = false;
											}
										}
									}
									cv.Hfr = (cow.hfr == 32) ? " " : "H";
									break;
								case Mne2.Ctl:
									cv.Ctl = cow.ctl;
									break;
								case Mne2.tstrng:
									cv.tstrng = cow.tstrng;
									break;
								case Mne2.lactno:
									cv.Lactno = cow.lactno;
									break;
								case Mne2.Calvdte:
									cv.Calvdte = Dates.ConvertToDateTime(cow.calvdte);
									break;
								case Mne2.DateDue:
									if (herdOptions != null && cow.lbrddte != 0 && cow.lbrdno > 0 && cow.vckcde != "O" && cow.lbrdsre.Trim() != "HEAT")
									{
										int AdjustGsttoCheck = herdOptions.dysgst + 100;
										TimeSpan oneDay = new TimeSpan(AdjustGsttoCheck, 0, 0, 0);
										cv.DateDue = Dates.ConvertToDateTime(cow.lbrddte) + oneDay;
									}
									else
									{
										cv.DateDue = DateTime.MinValue;  // Hmmm...wish I could set it to null, but I don't want to change the method to support null...
									}
									break;
								case Mne2.PrevDaysDry:
									cv.PrevDaysDry = cow.prevdry;
									break;
								case Mne2.lbrdno:
									cv.lbrdno = cow.lbrdno;
									break;
								case Mne2.lbrddte:
									cv.lbrddte = Dates.ConvertToDateTime(cow.lbrddte);
									break;
								case Mne2.lbrdsre:
									cv.lbrdsre = cow.lbrdsre;
									break;
								case Mne2.lbrdtec:
									cv.lbrdtec = cow.lbrdtec;
									break;
								case Mne2.vckpgdt:
									cv.vckpgdt = Dates.ConvertToDateTime(cow.vckpgdt);
									break;
								case Mne2.vckcde:
									cv.vckcde = cow.vckcde;
									break;
								case Mne2.status:
									cv.status = cow.status;
									break;
								case Mne2.lfthdte:
									cv.lfthdte = Dates.ConvertToDateTime(cow.lfthdte);
									break;
								case Mne2.LfthStatus:
									cv.LfthStatus = cow.lfthsts;
									break;
								case Mne2.CowBarnName:
									cv.CowBarnName = cow.cowbn;
									break;
								case Mne2.bdywt:
									cv.bdywt = cow.bdywt;
									break;
							}
							break;
						case 3000:
						case 8000:
							{
								// Fetches the whole date range and stores copies of the lists, so
								// later calls that reuse REB and HH do not change the view's data.
								DateTime startDate = DateTime.MinValue; // start of time
								DateTime endDate = DateTime.MaxValue; // end of time - 12-31-9998 
								REB = new List<BreedingEvent>();
								HH = new List<HealthEvent>();
								string ebVersion = "";
								string logicalType = ""; // for files DHIPROD use BTREEU
								int hfr = (Hfr == " ") ? 32 : 72;
								getcowCnt += Db.GetReproHealthList(Herd, hfr, cv.Ctl, ref REB, ref HH, startDate, endDate, ebVersion, logicalType);

								// return a copy of the retrieved objects
								cv.Data[Mne2.BreedingData] = new List<BreedingEvent>(REB);
								cv.Data[Mne2.HealthData] = new List<HealthEvent>(HH);

								getcowCnt += ((List<BreedingEvent>)cv.Data[Mne2.BreedingData]).Count;
								getcowCnt += ((List<HealthEvent>)cv.Data[Mne2.HealthData]).Count;
							}
							break;
						case 7000:
							{
								DateTime start = DateTime.MinValue;
								DateTime end = DateTime.MaxValue;
								List<BreedingEvent> BEs = null;
								List<HealthEvent> HEs = null;  // file for string changse
								List<UdefEvent> UDEs = null;
								string logicalType = "";

								// Health and user-defined events are merged into one list, ordered
								// by StringChgEvent's own comparison.
								Db.GetEventLists(Herd, Hfr, cv.Ctl, ref BEs, ref HEs, ref UDEs, start, end, logicalType, "*S");

								List<StringChgEvent> sce = new List<StringChgEvent>();
								if (HEs != null)
								{
									foreach (HealthEvent he in HEs)
									{
										sce.Add(new StringChgEvent(he));
									}
								}
								if (UDEs != null && UDEs.Count != 0)
								{
									foreach (UdefEvent ude in UDEs)
									{
										sce.Add(new StringChgEvent(ude));
									}
								}
								sce.Sort();
								cv.StringChgEvents = sce;
							}
							break;
						case 10000:
							{
								int start = 0;
								int end = 99999;
								List<ProdEvent> testDaily = null;
								List<ProdEvent> testSampleOne = null;
								List<ProdEvent> DHIA_EON = null;
								string logicalType = ""; // for files DHIPROD and ReportTables use BTREEU

								Db.GetProdLists(Herd, cv.Ctl, ref testDaily, ref testSampleOne, ref DHIA_EON, start, end, logicalType);

								// Daily tests are appended after the sample-one tests; the
								// DHIA_EON list is not kept.
								testSampleOne.AddRange(testDaily);
								cv.Data[Mne2.ProdData] = new List<ProdEvent>(testSampleOne);
							}
							break;
						case 16000:
							{
								DateTime startDate = DateTime.MinValue; // start of time
								DateTime endDate = DateTime.MaxValue; // end of time - 12-31-9998 

								List<BreedingEvent> bbe = null;
								List<HealthEvent> bse = null;
								List<UdefEvent> bue = null;

								string logicalType = "U";
								Db.GetEventLists(cv.herd, cv.Hfr, cv.Ctl,
									ref bbe, ref bse, ref bue,
									startDate, endDate, logicalType, "W:|H:|R:|M:");

								// This continue moves on to the next key; a cow with no such
								// events keeps no Measurements object.
								if (bue == null || bue.Count == 0) continue;

								cv._Measurements = new Measurements();
								foreach (UdefEvent ee in bue)
								{
									// Example: "W:650 H:52 @" adds type 1 value 650 and type 2
									// value 52, then stops at "@". A bare token such as "655"
									// after "W:650" reuses the last type.
									string[] pairs = ee.Observation.Split(' ');
									int type = 0;
									foreach (string s in pairs)
									{
										string s2 = s.Trim();
										if (s2 == "")
											continue;
										if (s2 == "@")
											break;
										int idx = s2.IndexOf(':');
										string valStr = "";
										if (idx != -1)
										{
											// The single letter just before the colon picks the
											// type; any other letter sets type 0, which also drops
											// the bare tokens that follow.
											string t = s2.Substring(idx - 1, 1);
											if (t == "W")
												type = 1;
											else if (t == "H")
												type = 2;
											else if (t == "R")
												type = 3;
											else if (t == "M")
												type = 4;
											else
												type = 0;
											if (s2.Length < (idx + 2) || type == 0)
												continue;
											valStr = s2.Substring(idx + 1);
										}
										else
											valStr = s2;
										if (type != 0)
										{
											double val = 0;
											// A value that fails to parse is still added, as 0.
											double.TryParse(valStr, out val);
											cv._Measurements.Add(ee.Date_Time, (Measurements.mtype)type, val, cv.AgeInMonths);
										}
									}
								}
							}
							break;
						case 14000:
							{
								int startDate = 0;
								int endDate = 99999;
								List<PLact> PLactVC = null;
								List<UsdaEta> PLactET = null;
								List<PLact> PLactSV = null;
								string logicalType = "";
								Db.GetLactArray(Herd, Hfr, cv.Ctl, ref PLactVC, ref PLactET, ref PLactSV, startDate, endDate, logicalType, 0);
							}
							break;
						case 12000:
							// The PQA records are loaded only by the first 12000-range key of each
							// pass; later keys reuse the lists.
							if (!NeedToCheckPQAProtocolStatus)
							{
								NeedToCheckPQAProtocolStatus = true;
								PQADatedEvents = new List<DatedEvent>();
								PQADrugEvents = new List<DatedDrugStage>();

								string logicalType = "UDef11";
								DateTime sDate = DateTime.MinValue;
								DateTime eDate = DateTime.MaxValue;
								// A PQA_ProtocolScheduled constraint narrows the fetch window;
								// without one, all dates are read.
								if (constraints != null)
								{
									foreach (Constraint c in constraints)
									{
										switch (c.Type)
										{
											case ConstraintType.PQA_ProtocolScheduled:
												sDate = c.StartDate;
												eDate = c.EndDate;
												break;
											default:
												break;
										}
									}
								}

								string ebVersion = @"\\";
								// Pages of 1000 records: the first request is "Start1000", and
								// "Continue1000" is used once any record has come back.
								int returnRowSetSize = 1000;
								logicalType = "Start" + returnRowSetSize.ToString();
								List<IDB4Record> getPQAArrayResults = new List<IDB4Record>();

								do
								{
									getPQAArrayResults.Clear();
									Db.GetPQAArray(cv.herd, cv.Hfr, cv.Ctl, ref getPQAArrayResults, ref logicalType, sDate, eDate, ebVersion);

									//S:Protocol|S:Date|D:Value|

									foreach (IDB4Record rec in getPQAArrayResults)
									{
										UDef11 u11 = (UDef11)rec;
										string s = u11.Data + u11.Data2;
										DateTime dt = Dates.ConvertToDateTime(u11.date);
										PQADatedEvents.Add(new DatedEvent(dt, s));
										DateTime dt2 = Dates.ConvertToDateTime(u11.date);
										DrugStage ds = new DrugStage(s, dt2);
										PQADrugEvents.Add(new DatedDrugStage(dt, ds));
										string tt = ds.InvName;
										logicalType = "Continue" + returnRowSetSize.ToString();
									}
								} while (getPQAArrayResults.Count >= returnRowSetSize);

								cv._drugStageAggregate = new DrugStageAggregate(PQADrugEvents);

								if (constraints != null)
								{
									foreach (Constraint c in constraints)
									{
										switch (c.Type)
										{
											case ConstraintType.PQA_ProtocolScheduled:
												// With a scheduled-protocol constraint, a cow with
												// drug events is kept even if other checks cleared
												// the flag.
												GetMoreRecs = GetMoreRecs || PQADrugEvents.Count > 0;
												break;
											default:
												break;
										}
									}
								}
							}
							cv.PQADefEvents = PQADrugEvents;
							cv.PQAEvents = PQADatedEvents;

							// Withholding uses the view's Calvdte, DateDue and PrevDaysDry, which
							// are filled only if their keys were handled earlier in this pass.
							if (((int)key == 12006) || ((int)key == 12005))
							{
								cv._drugStageAggregate.DetermineAggregateWithholding("", "", cv.Calvdte, cv.DateDue, cv.PrevDaysDry);
								DateTime s1 = cv._drugStageAggregate.MilkOkToShip;
								DateTime s2 = cv._drugStageAggregate.MeatOkToShip;
							}
							else if ((int)key == 12010)
							{
								DateTime tmpBeg = DateTime.MinValue;
								DateTime tmpEnd = DateTime.MaxValue;
								// The financials always cover the full date range; the requested
								// value is read but not applied.
								if (dataRequest[key] != null)
								{
									string tmpBegString = (string)dataRequest[key];
								}
								cv.drugStageAggregate.DetermineFinancials(tmpBeg, tmpEnd);
							}
							break;
						default:
							break;
					}
				}

				if (GetMoreRecs && !skipCow)
				{
					cowviews.Add(cv);
				}
			} while (++count < MaxCount);
			return count;
		}

		/// <summary>
		/// Returns 0 only on the first call for an indicator. Trace: the first call adds 0, returns
		/// 0 and stores 1; the second call raises it to 2, returns 2 and stores 3.
		/// </summary>
		private int CheckAndMarkFileOpen(int FileIndicator)
		{
			if (FileOpenIndicator.ContainsKey(FileIndicator))
			{
				FileOpenIndicator[FileIndicator]++;
			}
			else
				FileOpenIndicator.Add(FileIndicator, 0);

			return FileOpenIndicator[FileIndicator]++;
		}

		/// <summary>
		/// Same counting as CheckAndMarkFileOpen, but on the per-cow dictionary that GetNextCowSet
		/// clears at every pass.
		/// </summary>
		private int CheckAndMarkRecordReadIndicator(int FileIndicator)
		{
			if (RecordReadIndicator.ContainsKey(FileIndicator))
			{
				RecordReadIndicator[FileIndicator]++;
			}
			else
				RecordReadIndicator.Add(FileIndicator, 0);

			return RecordReadIndicator[FileIndicator]++;
		}

		/// <summary>
		/// Takes "KEY=value" pairs separated by ';', for example
		/// "DATABASENAME=a;DATABASEMACHINE=b". Keys must match exactly in upper case, and segments
		/// with no '=' or more than one '=' are ignored. Herd is not set here.
		/// </summary>
		private void ParseConnString(string ConnString)
		{
			List<string> ls = new List<string>(ConnString.Split(';'));
			foreach (string s in ls)
			{
				List<string> l2 = new List<string>(s.Split('='));
				if (l2.Count != 2)
					continue;
				switch (l2[0])
				{
					case "DATABASENAME":
						this.DatabaseName = l2[1];
						break;
					case "DATABASEMACHINE":
						this.DatabaseMachine = l2[1];
						break;
				}
			}
		}
	}
}
