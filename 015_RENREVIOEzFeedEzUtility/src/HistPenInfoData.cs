using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// This is not like AnimalInfoData in the EzRecs library which retrieves everything from the DB.
	///   -In fact this is not to be used in the EzRecs library at all.
	///   -This class retrieves only the things necessary for the HistPenData class.
	///      -The Build operation actually retrieves all the PenInfo records for all pens.
	///         -This is much more efficient than trying to look up individual penInfo records after determining what the PenIDs are.
	/// </summary>
	public class HistPenInfoData
	{
		#region Member Variables
		#region Shared Member Variables
		/// <summary>
		/// Two levels: date at midnight maps to a Hashtable of penID to HistPenInfoData. It is
		/// shared by every instance and caller.
		/// </summary>
		private static Hashtable _allPenInfoDatasHT = new Hashtable();			// Build retrieves the period of PenInfo records in new Records found
		private static DateTime _htStartDate = new DateTime(0);
		private static DateTime _htEndDate = new DateTime(0);
		private static bool _building = false;
		/// <summary>
		/// It stays true until ClearAll, so Build fills the table only once per cached range.
		/// </summary>
		private static bool _haveCoreInfo = false;		// This signifies that the raw info has been retrieved (pre calculations)
		private static bool _getExpectedInfo = true; // This signifies whether we retrieved the expected penInfo values for every penInfo date and penID
		private static PenInfoDataScope _penInfoDataScope = PenInfoDataScope.All; // This signifies whether we're retrieving everything or only the scope of everything
		#endregion
		#region Instance Member Variables
		private EzDB _ezDB;
		private sPenInfo _sPenInfo; // Non-expected part of the penInfo info (which includes a dt record and a penID)
		private sPenInfo _sPenInfoOrig; // This is for verifying if any values change
		private HistPenData _histPenData; // This is the pen this status is
		private DateTime _dtDate = new DateTime(0);
		private bool _updateSPenInfo; // Flag to update record
		#region Expected Values
		// These are the 'after the fact' values for when the penInfo records don't exist.  These are calculated in the Build function.
		// This is because the array of numbers created can get very lengthy, so we'll calculate the expected info to speed things up
		// NOTE: DIM & DCC could be easily calcluated since we have the baseline point to add days from, but since it's not
		//         a heavy-cost calculation, we'll calculate all values in the Build step.
		private double _expectedDIM;
		private double _expectedDCC;
		private double _expectedPercPreg;
		private double _expectedLact;
		private double _expectedAge;
		private double _expectedTdMilk;
		private double _expectedTdBfPerc;
		private double _expectedTdProtPerc;
		private double _expectedTdSnfPerc;
		private double _expectedTdLactosePerc;
		private double _expectedTdOsPerc;
		private double _expectedTdScc;
		private double _expectedTdMun;
		private double _expectedAnimalWt;
		private double _expectedBodyScore;
		#endregion
		#endregion
		#endregion
		#region Properties
		#region Static Properties
		public static Hashtable AllPenInfoDatasHT
		{
			get{return _allPenInfoDatasHT;}
		}

		public static PenInfoDataScope penInfoDataScope
		{
			get{return _penInfoDataScope;}
			set{_penInfoDataScope = value;}
		}
		
		#region Internal Use Only
		internal static DateTime HtStartDate
		{
			get {return _htStartDate.Date;}
		}
		internal static DateTime HtEndDate
		{
			get {return _htEndDate.Date;}
		}
		#endregion
		#endregion
		#region Instance Properties
		public EzDB ezDB
		{
			get {return _ezDB;}
		}

		public HistPenData ParentHistPenData
		{
			get {return _histPenData;}
		}

		public int PenCount
		{
			get {return _histPenData.Count;}
		}
		
		public string PenName
		{
			get {return _histPenData.Name;}
		}
		
		public sPenInfo SPenInfo
		{
			get{return _sPenInfo;}
		}

		public int PenID
		{
			get{return _histPenData.PenID;}
		}
		
		public DateTime Date
		{
			get{return _dtDate;}
		}

		#region Non-Expected Values
		public double DIM
		{
			get
			{
				// With no stored record the getter returns -1, and the setter does nothing. Every
				// field below follows this pattern.
				if(_sPenInfo != null)
				{
					return _sPenInfo.DIM;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.DIM = value;
					_updateSPenInfo = true;
				}
			}
		}
		
		public double DCC
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.DCC;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.DCC = value;
					_updateSPenInfo = true;
				}
			}
		}
		
		public double PercPreg
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.percPreg;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.percPreg = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double Age
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Age;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Age = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double AnimalWt
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.animalWt;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.animalWt = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double BodyScore
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.bodyScore;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.bodyScore = value;
					_updateSPenInfo = true;
				}
			}
		}
		
		public double Lact
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Lact = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double TdMilk
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.TdMilk;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.TdMilk = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double TdBfPerc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.TdBfPerc;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.TdBfPerc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double TdProtPerc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.TdProtPerc;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.TdProtPerc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double TdSnfPerc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.TdSnfPerc;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.TdSnfPerc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double TdLactosePerc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.TdLactosePerc;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.TdLactosePerc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double TdOsPerc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.TdOsPerc;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.TdOsPerc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double TdScc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.TdScc;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.TdScc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double TdMun
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.TdMun;
				}
				return -1.0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.TdMun = value;
					_updateSPenInfo = true;
				}
			}
		}
		
		public int TdMilkCount
		{
			get
			{
				if (_sPenInfo != null)
				{
					return _sPenInfo.TdMilkCount;
				}
				return -1;
			}
			set
			{
				if (_sPenInfo != null)
				{
					_sPenInfo.TdMilkCount = value;
					_updateSPenInfo = true;
				}
			}
		}
		#endregion
		#region Expected Values
		public double DIM_Expected
		{
			get
			{
				// Any value of 0 or above in a stored record wins. A -1 falls back to the value
				// carried forward during Build, which may itself be -1 when nothing was found.
				if(DIM >= 0)
				{
					return DIM;
				}
				else
				{
					return _expectedDIM;
				}
			}
		}

		public double DCC_Expected
		{
			get
			{
				if(DCC >= 0)
				{
					return DCC;
				}
				else
				{
					return _expectedDCC;
				}
			}
		}

		public double PercPreg_Expected
		{
			get
			{
				if(PercPreg >= 0)
				{
					return PercPreg;
				}
				else
				{
					return _expectedPercPreg;
				}
			}
		}

		public double Age_Expected
		{
			get
			{
				if(Age >= 0)
				{
					return Age;
				}
				else
				{
					return _expectedAge;
				}
			}
		}

		public double AnimalWt_Expected
		{
			get
			{
				// Weight alone requires a value above 0, so a stored 0 shows the carried-forward
				// weight.
				if(AnimalWt > 0)
				{
					return AnimalWt;
				}
				else
				{
					return _expectedAnimalWt;
				}
			}
		}

		public double BodyScore_Expected
		{
			get
			{
				if(BodyScore >= 0)
				{
					return BodyScore;
				}
				else
				{
					return _expectedBodyScore;
				}
			}
		}
  
		public double Lact_Expected
		{
			get
			{
				if(Lact >= 0)
				{
					return Lact;
				}
				else
				{
					return _expectedLact;
				}
			}
		}
  
		public double TdMilk_Expected
		{
			get
			{
				if(TdMilk >= 0)
				{
					return TdMilk;
				}
				else
				{
					return _expectedTdMilk;
				}
			}
		}
  
		public double TdBfPerc_Expected
		{
			get
			{
				if(TdBfPerc >= 0)
				{
					return TdBfPerc;
				}
				else
				{
					return _expectedTdBfPerc;
				}
			}
		}
  
		public double TdProtPerc_Expected
		{
			get
			{
				if(TdProtPerc >= 0)
				{
					return TdProtPerc;
				}
				else
				{
					return _expectedTdProtPerc;
				}
			}
		}
  
		public double TdSnfPerc_Expected
		{
			get
			{
				if(TdSnfPerc >= 0)
				{
					return TdSnfPerc;
				}
				else
				{
					return _expectedTdSnfPerc;
				}
			}
		}
  
		public double TdLactosePerc_Expected
		{
			get
			{
				if(TdLactosePerc >= 0)
				{
					return TdLactosePerc;
				}
				else
				{
					return _expectedTdLactosePerc;
				}
			}
		}
  
		public double TdOsPerc_Expected
		{
			get
			{
				if(TdOsPerc >= 0)
				{
					return TdOsPerc;
				}
				else
				{
					return _expectedTdOsPerc;
				}  
			}
		}
  
		public double TdScc_Expected
		{
			get
			{
				if(TdScc >= 0)
				{
					return TdScc;
				}
				else
				{
					return _expectedTdScc;
				}
			}
		}
  
		public double TdMun_Expected
		{
			get
			{
				if(TdMun >= 0)
				{
					return TdMun;
				}
				else
				{
					return _expectedTdMun;
				}
			}
		}
		#endregion
		#region Internal Values
		public double Lact1Period1_Count
		{
			get
			{
				if(_sPenInfo != null)
				{
					// The count is the stored fraction times the pen's head count. Example: 0.25
					// with 80 head gives 20.
					return _sPenInfo.Lact1Period1Perc * PenCount;
				}
				return 0;
			}
			set
			{
				// The count setter stores count divided by head count and is skipped when the pen
				// is empty, so it never divides by zero.
				if(_sPenInfo != null && PenCount > 0)
				{
					_sPenInfo.Lact1Period1Perc = value / PenCount;
					_updateSPenInfo = true;
				}
			}
		}

		public double Lact1Period1_Perc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact1Period1Perc;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Lact1Period1Perc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double Lact1Period2_Count
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact1Period2Perc * PenCount;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null && PenCount > 0)
				{
					_sPenInfo.Lact1Period2Perc = value / PenCount;
					_updateSPenInfo = true;
				}
			}
		}

		public double Lact1Period2_Perc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact1Period2Perc;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Lact1Period2Perc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double Lact1Period3_Count
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact1Period3Perc * PenCount;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null && PenCount > 0)
				{
					_sPenInfo.Lact1Period3Perc = value / PenCount;
					_updateSPenInfo = true;
				}
			}
		}

		public double Lact1Period3_Perc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact1Period3Perc;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Lact1Period3Perc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double Lact2Period1_Count
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact2Period1Perc * PenCount;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null && PenCount > 0)
				{
					_sPenInfo.Lact2Period1Perc = value / PenCount;
					_updateSPenInfo = true;
				}
			}
		}

		public double Lact2Period1_Perc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact2Period1Perc;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Lact2Period1Perc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double Lact2Period2_Count
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact2Period2Perc * PenCount;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null && PenCount > 0)
				{
					_sPenInfo.Lact2Period2Perc = value / PenCount;
					_updateSPenInfo = true;
				}
			}
		}

		public double Lact2Period2_Perc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact2Period2Perc;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Lact2Period2Perc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double Lact2Period3_Count
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact2Period3Perc * PenCount;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null && PenCount > 0)
				{
					_sPenInfo.Lact2Period3Perc = value / PenCount;
					_updateSPenInfo = true;
				}
			}
		}

		public double Lact2Period3_Perc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Lact2Period3Perc;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Lact2Period3Perc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double Dcc191Lact1_Count
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Dcc191Lact1Perc * PenCount;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null && PenCount > 0)
				{
					_sPenInfo.Dcc191Lact1Perc = value / PenCount;
					_updateSPenInfo = true;
				}
			}
		}

		public double Dcc191Lact1_Perc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Dcc191Lact1Perc;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Dcc191Lact1Perc = value;
					_updateSPenInfo = true;
				}
			}
		}
		
		public double Dcc191Lact1_AvgDCC
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Dcc191Lact1AvgDcc;
				}
				return -1;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Dcc191Lact1AvgDcc = value;
					_updateSPenInfo = true;
				}
			}
		}

		public double Dcc191Lact2_Count
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Dcc191Lact2Perc * PenCount;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null && PenCount > 0)
				{
					_sPenInfo.Dcc191Lact2Perc = value / PenCount;
					_updateSPenInfo = true;
				}
			}
		}
		
		public double Dcc191Lact2_Perc
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Dcc191Lact2Perc;
				}
				return 0;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Dcc191Lact2Perc = value;
					_updateSPenInfo = true;
				}
			}
		}
		
		public double Dcc191Lact2_AvgDCC
		{
			get
			{
				if(_sPenInfo != null)
				{
					return _sPenInfo.Dcc191Lact2AvgDcc;
				}
				return -1;
			}
			set
			{
				if(_sPenInfo != null)
				{
					_sPenInfo.Dcc191Lact2AvgDcc = value;
					_updateSPenInfo = true;
				}
			}
		}
		#endregion
		#endregion
		#endregion
		#region Contructors
		// Any core value is derived from a hard-copy penInfo record
		public HistPenInfoData(EzDB ezDB, DateTime dt, sPenInfo penInfo,
							   double expDIM, double expDCC, double expPercPreg, double expAge,
							   double expLact, double expectedTdMilk, double expectedTdBfPerc, double expectedTdProtPerc, double expectedTdSnfPerc, 
							   double expectedTdLactosePerc, double expectedTdOsPerc, double expectedTdScc, double expectedTdMun, 
							   double expectedAnimalWt, double expectedBodyScore,
							   HistPenData histPenData)
		{
			_ezDB = ezDB;
			_dtDate = dt;
			_sPenInfo = penInfo;
			// The snapshot lets UpdateDb detect which fields were edited. penInfo must not be null
			// here.
			_sPenInfoOrig = (sPenInfo)penInfo.Clone();
			_histPenData = histPenData;
			
			// The expected denotes those items in the penInfo ObjectTree that are not specifically related to the particular stats in this penInfoDate object
			// It taps into the penInfo ObjectTree to get the most accurate number of the animals for a particular classification
			_expectedDIM = expDIM;
			_expectedDCC = expDCC;
			_expectedPercPreg = expPercPreg;
			_expectedAge = expAge;
			_expectedLact = expLact;
			_expectedTdMilk = expectedTdMilk;
			_expectedTdBfPerc = expectedTdBfPerc;
			_expectedTdProtPerc = expectedTdProtPerc;
			_expectedTdSnfPerc = expectedTdSnfPerc;
			_expectedTdLactosePerc = expectedTdLactosePerc;
			_expectedTdOsPerc = expectedTdOsPerc;
			_expectedTdScc = expectedTdScc;
			_expectedTdMun = expectedTdMun;
			_expectedAnimalWt = expectedAnimalWt;
			_expectedBodyScore = expectedBodyScore;
		}

		// Any core value is derived from an expected penInfo record
		public HistPenInfoData(EzDB ezDB, DateTime dt,
							   double expDIM, double expDCC, double expPercPreg, double expAge,
		                       double expLact, double expectedTdMilk, double expectedTdBfPerc, double expectedTdProtPerc, double expectedTdSnfPerc, 
		                       double expectedTdLactosePerc, double expectedTdOsPerc, double expectedTdScc, double expectedTdMun, 
							   double expectedAnimalWt, double expectedBodyScore,
							   HistPenData histPenData)
		{
			_ezDB = ezDB;
			_dtDate = dt;
			// A placeholder day with no stored record: every value getter returns -1 and the
			// setters do nothing until CreateRealPenInfoData runs.
			_sPenInfo = null;
			_sPenInfoOrig = null;
			_histPenData = histPenData;
			
			// The expected denotes those items in the penInfo ObjectTree that are not specifically related to the particular stats in this penInfoDate object
			// It taps into the penInfo ObjectTree to get the most accurate number of the animals for a particular classification
			_expectedDIM = expDIM;
			_expectedDCC = expDCC;
			_expectedPercPreg = expPercPreg;
			_expectedAge = expAge;
			_expectedLact = expLact;
			_expectedTdMilk = expectedTdMilk;
			_expectedTdBfPerc = expectedTdBfPerc;
			_expectedTdProtPerc = expectedTdProtPerc;
			_expectedTdSnfPerc = expectedTdSnfPerc;
			_expectedTdLactosePerc = expectedTdLactosePerc;
			_expectedTdOsPerc = expectedTdOsPerc;
			_expectedTdScc = expectedTdScc;
			_expectedTdMun = expectedTdMun;
			_expectedAnimalWt = expectedAnimalWt;
			_expectedBodyScore = expectedBodyScore;
		}
		
		// This constructor is used for updating the database with penInfo data records from a specific PenID (perhaps from the coreExcel converted to Ez4.0)
		public HistPenInfoData(EzDB ezDB, DateTime dt, sPenInfo penInfo, HistPenData histPenData)
		{
			_ezDB = ezDB;
			_dtDate = dt;
			_sPenInfo = penInfo;
			_sPenInfoOrig = (sPenInfo)penInfo.Clone();
			_histPenData = histPenData;
			
			// No need to go back in time when flat.
			// These do not have histGroup info
			_expectedDIM = -1;
			_expectedDCC = -1;
			_expectedPercPreg = -1;
			_expectedAge = -1;
			_expectedLact = -1;
			_expectedTdMilk = -1;
			_expectedTdBfPerc = -1;
			_expectedTdProtPerc = -1;
			_expectedTdSnfPerc = -1;
			_expectedTdLactosePerc = -1;
			_expectedTdOsPerc = -1;
			_expectedTdScc = -1;
			_expectedTdMun = -1;
			_expectedAnimalWt = -1;
			_expectedBodyScore = -1;
		}		
		#endregion
		#region Functions
		#region Create/Get functions
		/// <summary>
		/// Clear table of penInfoDatas.
		/// </summary>
		[EZMethodInfo("Clearing all penInfo information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				// Reset truth variables
				_htStartDate = new DateTime(0);
				_htEndDate = new DateTime(0);
				_getExpectedInfo = true;
				_haveCoreInfo = false;
				_building = false;
				_allPenInfoDatasHT.Clear();
				_penInfoDataScope = HistPenInfoData.PenInfoDataScope.All;
			}
			catch(Exception x)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),x, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}
		
		/// <summary>
		/// Retrieving all penInfo information.
		///   Note that this needs just to run for the core information and the expected information will be calculated separately.
		///   This function retrieves only the core penInfo stuff.
		/// </summary>
		[EZMethodInfo("Building/retrieving records for all penInfos")]
		internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end, bool getExpectedInfo, PenInfoDataScope penInfoDataScope)
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				// Do we have truth or do we have to build?
				start = start.Date;
				end = end.Date;
				// This guards against re-entry while a build is in progress, for example when a
				// pen lookup calls back into this class. Such a caller gets Successful with
				// whatever the table currently holds.
				if(_building)
				{
					return retVal; // These are null/empty or old/bad HistPenInfoData.  Entities will re-request Date (if necessary) when re-initialized.
				}
				// The cache is rebuilt only when the request widens it: an earlier start, a later
				// end, expected info not gathered before, or All scope after a milk-only build.
				// Narrower requests reuse the existing table.
				if(start < _htStartDate  ||
				   end > _htEndDate      ||
				   getExpectedInfo && !_getExpectedInfo  ||
				   penInfoDataScope == PenInfoDataScope.All && _penInfoDataScope != PenInfoDataScope.All)
				{
					// Re-build if necessary
					retVal = ClearAll(ezDB);
					if(retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
						// A failed clear is logged but does not stop the build.
						retVal = EZRC.Successful;
					}
					// The stored range is the requested one, not the 45-day look-back. A later
					// call with the same start therefore does not trigger a rebuild.
					_htStartDate = start; // This the desired start date!  Even though we'll have data going back 45 days before this.
					_htEndDate = end;     // This the desired end date!
				}
				// This is overwritten even without a rebuild. A later call passing false lowers
				// the flag, and the next call passing true then forces a full rebuild.
				_getExpectedInfo = getExpectedInfo;
				// The scope is only ever widened, from milk pens to All, and is never narrowed
				// back outside ClearAll.
				if(_penInfoDataScope != PenInfoDataScope.All && penInfoDataScope == PenInfoDataScope.All)
				{
					_penInfoDataScope = penInfoDataScope; // We'll do anything once, but nothing after that!
				}
				
				// Build the table now
				_building = true;
				// Once core info exists the table is not rebuilt until ClearAll resets this flag,
				// which the range check above does when needed.
				if(!_haveCoreInfo) // Obviously we can't do this twice!
				{
					HistPenInfoData hpid = null;
					HistPenData hpd = null;
					Hashtable penInfoForDateHT, penInfosForDateHT;
					sPenInfo foundPenInfo = null;
					sPenInfo mostRecentFoundPenInfoDIM = null;
					sPenInfo mostRecentFoundPenInfoDCC = null;
					sPenInfo mostRecentFoundPenInfoPercPreg = null;
					sPenInfo mostRecentFoundPenInfoAge = null;
					sPenInfo mostRecentFoundPenInfoLact = null;
					sPenInfo mostRecentFoundPenInfoTdMilk = null;
					sPenInfo mostRecentFoundPenInfoTdBfPerc = null;
					sPenInfo mostRecentFoundPenInfoTdProtPerc = null;
					sPenInfo mostRecentFoundPenInfoTdSnfPerc = null;
					sPenInfo mostRecentFoundPenInfoTdLactosePerc = null;
					sPenInfo mostRecentFoundPenInfoTdOsPerc = null;
					sPenInfo mostRecentFoundPenInfoTdScc = null;
					sPenInfo mostRecentFoundPenInfoTdMun = null;
					sPenInfo mostRecentFoundPenInfoAnimalWt = null;
					sPenInfo mostRecentFoundPenInfoBodyScore = null;
					double expectedDIM;
					double expectedDCC;
					double expectedPercPreg;
					double expectedAge;
					double expectedLact;
					double expectedTdMilk;
					double expectedTdBfPerc;
					double expectedTdProtPerc;
					double expectedTdSnfPerc;
					double expectedTdLactosePerc;
					double expectedTdOsPerc;
					double expectedTdScc;
					double expectedTdMun;
					double expectedAnimalWt;
					double expectedBodyScore;
					TimeSpan daySpan = new TimeSpan(0);
					double diffDays = 0;

					// Get hard-copy penInfo records
					DateTime dateRecordsBuildStartAt = start.AddDays(-45);
					DateTime getRecordsBuildStartAt = start;
					if(_getExpectedInfo)
					{
						getRecordsBuildStartAt = dateRecordsBuildStartAt; // We'll go to 45 days
					}
					retVal = ezDB.GetPenInfoRecs_All(getRecordsBuildStartAt, end, out penInfosForDateHT);
					if(retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ArrayList allPossiblePenIDsAL = null;
					// Pen lists come from the requested range only, not the 45-day look-back.
					if(_penInfoDataScope == PenInfoDataScope.All)
					{
						retVal = HistPenData.Get_AllPossiblePenIDs(start,end,ezDB,out allPossiblePenIDsAL);
					}
					else // _penInfoDataScope == PenInfoDataScope.MilkPensOnly
					{
						retVal = HistPenData.Get_AllPossibleMilkPenIDs(start,end,ezDB,out allPossiblePenIDsAL);
					}
					if(retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					
					// Step through possible date range and fill in expected information
					for(int ii = 0; ii < allPossiblePenIDsAL.Count; ii++)
					{
						// Anchors are reset for each pen so that values never leak from one pen
						// into the next.
						mostRecentFoundPenInfoDIM = null;
						mostRecentFoundPenInfoDCC = null;
						mostRecentFoundPenInfoPercPreg = null;
						mostRecentFoundPenInfoAge = null;
						mostRecentFoundPenInfoLact = null;
						mostRecentFoundPenInfoTdMilk = null;
						mostRecentFoundPenInfoTdBfPerc = null;
						mostRecentFoundPenInfoTdProtPerc = null;
						mostRecentFoundPenInfoTdSnfPerc = null;
						mostRecentFoundPenInfoTdLactosePerc = null;
						mostRecentFoundPenInfoTdOsPerc = null;
						mostRecentFoundPenInfoTdScc = null;
						mostRecentFoundPenInfoTdMun = null;
						mostRecentFoundPenInfoAnimalWt = null;
						mostRecentFoundPenInfoBodyScore = null;
						int penID = (int)allPossiblePenIDsAL[ii];
						// The day loop runs from start to end inclusive. For a single-day range,
						// start equals end and the body runs exactly once.
						for(DateTime dt = start; dt <= end; dt = dt.AddDays(1))
						{
							// Get penInfo's histGroup/bulkTank/whatever
							retVal = HistPenData.Get(start, end, ezDB, dt.AddDays(1).AddTicks(-1), penID, HistPenData.GetActualInfo, HistPenData.GetSpreadRfsl, out hpd);
							// A hard failure is only logged. Execution falls through with hpd as
							// returned, and the day is still stored.
							if(retVal == EZRC.Failed)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(),String.Format("Unable to obtain bulkTank group for penID:{0} on date:{1}.",penID,dt),EZErrorLevel.cCritical);
							}
							else if(retVal == EZRC.RequestNotSuccessful) // We've not found the cow group - for instance, before some cow group was created (this group could be a group we've not tracked for intance)
							{
								ezDB.Errors.ClearLastStackTraceError();
								retVal = EZRC.Successful;
								continue;
							}
							
							// Check if penInfo record is available
							foundPenInfo = null;
							if(penInfosForDateHT.ContainsKey(dt.Date))
							{
								penInfoForDateHT = (Hashtable)penInfosForDateHT[dt.Date];
								if(penInfoForDateHT.ContainsKey(penID))
								{
									// Entry exists so we need to load it for updating later
									foundPenInfo = (sPenInfo)penInfoForDateHT[penID];
									// Each field tracks its own latest valid record. A record can
									// carry some fields and leave others at -1, and a -1 must not
									// replace an earlier good value.
									if(foundPenInfo.DIM >= 0)
									{
										mostRecentFoundPenInfoDIM = foundPenInfo;
									}
									if(foundPenInfo.DCC >= 0)
									{
										mostRecentFoundPenInfoDCC = foundPenInfo;
									}
									if(foundPenInfo.percPreg >= 0)
									{
										mostRecentFoundPenInfoPercPreg = foundPenInfo;
									}
									if(foundPenInfo.Age >= 0)
									{
										mostRecentFoundPenInfoAge = foundPenInfo;
									}
									if(foundPenInfo.Lact >= 0)
									{
										mostRecentFoundPenInfoLact = foundPenInfo;
									}
									if(foundPenInfo.TdMilk >= 0)
									{
										mostRecentFoundPenInfoTdMilk = foundPenInfo;
									}
									if(foundPenInfo.TdBfPerc >= 0)
									{
										mostRecentFoundPenInfoTdBfPerc = foundPenInfo;
									}
									if(foundPenInfo.TdProtPerc >= 0)
									{
										mostRecentFoundPenInfoTdProtPerc = foundPenInfo;
									}
									if(foundPenInfo.TdSnfPerc >= 0)
									{
										mostRecentFoundPenInfoTdSnfPerc = foundPenInfo;
									}
									if(foundPenInfo.TdLactosePerc >= 0)
									{
										mostRecentFoundPenInfoTdLactosePerc = foundPenInfo;
									}
									if(foundPenInfo.TdOsPerc >= 0)
									{
										mostRecentFoundPenInfoTdOsPerc = foundPenInfo;
									}
									if(foundPenInfo.TdScc >= 0)
									{
										mostRecentFoundPenInfoTdScc = foundPenInfo;
									}
									if(foundPenInfo.TdMun >= 0)
									{
										mostRecentFoundPenInfoTdMun = foundPenInfo;
									}
									// Weight uses > 0 rather than >= 0, matching
									// AnimalWt_Expected. A stored weight of 0 is treated as absent
									// and does not become the carried-forward value.
									if(foundPenInfo.animalWt > 0)
									{
										mostRecentFoundPenInfoAnimalWt = foundPenInfo;
									}
									if(foundPenInfo.bodyScore >= 0)
									{
										mostRecentFoundPenInfoBodyScore = foundPenInfo;
									}
								}
							}
							// The backward search runs only once per pen, on the first day of the
							// range. After that, each field's most recent record carries forward
							// through the forward walk, so repeating the search each day would
							// find nothing new.
							if((dt.Date == start.Date) && _getExpectedInfo)
							{
								// Run it back before the start date looking for something to:
								//  Have something to stand on for DIM and DCC
								//  Get something to put the average for the rest of the bits
								//  Since this is creating records used only for retrieving expected values and not saved to the DB, we need to do this for the entire failing range desired
								sPenInfo foundPenInfoBack = null;
								if(mostRecentFoundPenInfoDIM == null || mostRecentFoundPenInfoDCC == null || mostRecentFoundPenInfoPercPreg == null || mostRecentFoundPenInfoAge == null || mostRecentFoundPenInfoLact == null ||
								   mostRecentFoundPenInfoTdMilk == null || mostRecentFoundPenInfoTdBfPerc == null || mostRecentFoundPenInfoTdProtPerc == null || 
								   mostRecentFoundPenInfoTdSnfPerc == null || mostRecentFoundPenInfoTdLactosePerc == null || mostRecentFoundPenInfoTdOsPerc == null ||
								   mostRecentFoundPenInfoTdScc == null || mostRecentFoundPenInfoTdMun == null || mostRecentFoundPenInfoAnimalWt == null || mostRecentFoundPenInfoBodyScore == null)
								{
									// This walks back at most 45 days, down to
									// dateRecordsBuildStartAt. Those days are present in
									// penInfosForDateHT only when expected info was requested,
									// because the query started 45 days early just in that case. A
									// field with no valid value in that window stays -1 for every
									// day until a real record appears.
									for(DateTime dtBack = start.AddDays(-1); dtBack >= dateRecordsBuildStartAt; dtBack = dtBack.AddDays(-1))
									{
										if(penInfosForDateHT.ContainsKey(dtBack.Date))
										{
											penInfoForDateHT = (Hashtable)penInfosForDateHT[dtBack.Date];
											if(penInfoForDateHT.ContainsKey(penID))
											{
												// Entry exists so we need to load it for updating later
												foundPenInfoBack = (sPenInfo)penInfoForDateHT[penID];
												// The first hit walking backwards is the newest
												// valid value for that field, so each anchor is
												// filled only while it is still null. Later, older
												// records cannot overwrite it.
												if(mostRecentFoundPenInfoDIM == null && foundPenInfoBack.DIM >= 0)
												{
													mostRecentFoundPenInfoDIM = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoDCC == null && foundPenInfoBack.DCC >= 0)
												{
													mostRecentFoundPenInfoDCC = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoPercPreg == null && foundPenInfoBack.percPreg >= 0)
												{
													mostRecentFoundPenInfoPercPreg = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoAge == null && foundPenInfoBack.Age >= 0)
												{
													mostRecentFoundPenInfoAge = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoLact == null && foundPenInfoBack.Lact >= 0)
												{
													mostRecentFoundPenInfoLact = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoTdMilk == null && foundPenInfoBack.TdMilk >= 0)
												{
													mostRecentFoundPenInfoTdMilk = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoTdBfPerc == null && foundPenInfoBack.TdBfPerc >= 0)
												{
													mostRecentFoundPenInfoTdBfPerc = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoTdProtPerc == null && foundPenInfoBack.TdProtPerc >= 0)
												{
													mostRecentFoundPenInfoTdProtPerc = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoTdSnfPerc == null && foundPenInfoBack.TdSnfPerc >= 0)
												{
													mostRecentFoundPenInfoTdSnfPerc = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoTdLactosePerc == null && foundPenInfoBack.TdLactosePerc >= 0)
												{
													mostRecentFoundPenInfoTdLactosePerc = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoTdOsPerc == null && foundPenInfoBack.TdOsPerc >= 0)
												{
													mostRecentFoundPenInfoTdOsPerc = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoTdScc == null && foundPenInfoBack.TdScc >= 0)
												{
													mostRecentFoundPenInfoTdScc = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoTdMun == null && foundPenInfoBack.TdMun >= 0)
												{
													mostRecentFoundPenInfoTdMun = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoAnimalWt == null && foundPenInfoBack.animalWt > 0)
												{
													mostRecentFoundPenInfoAnimalWt = foundPenInfoBack;
												}
												if(mostRecentFoundPenInfoBodyScore == null && foundPenInfoBack.bodyScore >= 0)
												{
													mostRecentFoundPenInfoBodyScore = foundPenInfoBack;
												}
											}
										}
										// Stop as soon as every field has an anchor. Searching
										// older days could only find staler values, and those are
										// never used.
										if(mostRecentFoundPenInfoDIM != null && mostRecentFoundPenInfoDCC != null && mostRecentFoundPenInfoPercPreg != null && mostRecentFoundPenInfoAge != null && mostRecentFoundPenInfoLact != null &&
										   mostRecentFoundPenInfoTdMilk != null && mostRecentFoundPenInfoTdBfPerc != null && mostRecentFoundPenInfoTdProtPerc != null && mostRecentFoundPenInfoTdSnfPerc != null &&
										   mostRecentFoundPenInfoTdLactosePerc != null && mostRecentFoundPenInfoTdOsPerc != null && mostRecentFoundPenInfoTdScc != null && mostRecentFoundPenInfoTdMun != null &&
										   mostRecentFoundPenInfoAnimalWt != null && mostRecentFoundPenInfoBodyScore != null)
										{
											break; // We have all the spots we need to fill in the expected values
										}
									}
								}
							}
							
							// If there is data available, update, else put expected info in
							if(mostRecentFoundPenInfoDIM != null)
							{
								// Ticks elapsed since the anchor record, so DIM grows one per
								// calendar day. Example: anchor DIM 100 on day 10, dt is day 13,
								// so expectedDIM is 103. The record date is in ticks, and a
								// non-midnight stamp gives a fractional day count.
								daySpan = new TimeSpan(dt.Ticks - mostRecentFoundPenInfoDIM.date);
								diffDays = daySpan.TotalDays;
								expectedDIM = mostRecentFoundPenInfoDIM.DIM + diffDays; // This is safe because mostRecentFoundPenInfoDIM.DIM >= 0
							}
							else
							{
								expectedDIM = -1;
							}
							if(mostRecentFoundPenInfoDCC != null)
							{
								// DCC is carried forward the same way as DIM. An anchor of 50
								// three days back yields 53 here.
								daySpan = new TimeSpan(dt.Ticks - mostRecentFoundPenInfoDCC.date);
								diffDays = daySpan.TotalDays;
								expectedDCC = mostRecentFoundPenInfoDCC.DCC + diffDays; // This is safe because mostRecentFoundPenInfoDCC.DCC >= 0
							}
							else
							{
								expectedDCC = -1;
							}
							if(mostRecentFoundPenInfoPercPreg != null)
							{
								// Unlike the day counters, percentage and yield values are copied
								// forward unchanged from the latest record that held a valid one.
								expectedPercPreg = mostRecentFoundPenInfoPercPreg.percPreg; // average out percPreg - they might have transfered cows in, and if nothing transfers it won't matter
							}
							else
							{
								expectedPercPreg = -1;
							}
							if(mostRecentFoundPenInfoAge != null)
							{
								// Age also advances one per day from the anchor, so Age 700 five
								// days back becomes 705.
								daySpan = new TimeSpan(dt.Ticks - mostRecentFoundPenInfoAge.date);
								diffDays = daySpan.TotalDays;
								expectedAge = mostRecentFoundPenInfoAge.Age + diffDays; // This is safe because mostRecentFoundPenInfoAge.Age >= 0
							}
							else
							{
								expectedAge = -1;
							}
							if(mostRecentFoundPenInfoLact != null)
							{
								expectedLact = mostRecentFoundPenInfoLact.Lact; // This doesn't change for a particular penID
							}
							else
							{
								expectedLact = -1;
							}
							if(mostRecentFoundPenInfoTdMilk != null)
							{
								expectedTdMilk = mostRecentFoundPenInfoTdMilk.TdMilk;
							}
							else
							{
								expectedTdMilk = -1;
							}
							if(mostRecentFoundPenInfoTdBfPerc != null)
							{
								expectedTdBfPerc = mostRecentFoundPenInfoTdBfPerc.TdBfPerc;
							}
							else
							{
								expectedTdBfPerc = -1;
							}
							if(mostRecentFoundPenInfoTdProtPerc != null)
							{
								expectedTdProtPerc = mostRecentFoundPenInfoTdProtPerc.TdProtPerc;
							}
							else
							{
								expectedTdProtPerc = -1;
							}
							if(mostRecentFoundPenInfoTdSnfPerc != null)
							{
								expectedTdSnfPerc = mostRecentFoundPenInfoTdSnfPerc.TdSnfPerc;
							}
							else
							{
								expectedTdSnfPerc = -1;
							}
							if(mostRecentFoundPenInfoTdLactosePerc != null)
							{
								expectedTdLactosePerc = mostRecentFoundPenInfoTdLactosePerc.TdLactosePerc;
							}
							else
							{
								expectedTdLactosePerc = -1;
							}
							if(mostRecentFoundPenInfoTdOsPerc != null)
							{
								expectedTdOsPerc = mostRecentFoundPenInfoTdOsPerc.TdOsPerc;
							}
							else
							{
								expectedTdOsPerc = -1;
							}
							if(mostRecentFoundPenInfoTdScc != null)
							{
								expectedTdScc = mostRecentFoundPenInfoTdScc.TdScc;
							}
							else
							{
								expectedTdScc = -1;
							}
							if(mostRecentFoundPenInfoTdMun != null)
							{
								expectedTdMun = mostRecentFoundPenInfoTdMun.TdMun;
							}
							else
							{
								expectedTdMun = -1;
							}
							if(mostRecentFoundPenInfoAnimalWt != null)
							{
								expectedAnimalWt = mostRecentFoundPenInfoAnimalWt.animalWt;
							}
							else
							{
								expectedAnimalWt = -1;
							}
							if(mostRecentFoundPenInfoBodyScore != null)
							{
								expectedBodyScore = mostRecentFoundPenInfoBodyScore.bodyScore;
							}
							else
							{
								expectedBodyScore = -1;
							}
							
							// Get the histGroup with the penInfo data
							if(foundPenInfo != null)
							{
								hpid = new HistPenInfoData(ezDB, dt,
															foundPenInfo, 
															expectedDIM, expectedDCC, expectedPercPreg, expectedAge, 
															expectedLact, expectedTdMilk, expectedTdBfPerc, expectedTdProtPerc, expectedTdSnfPerc, 
															expectedTdLactosePerc, expectedTdOsPerc, expectedTdScc, expectedTdMun, 
															expectedAnimalWt, expectedBodyScore,
															hpd);
							}
							else
							{
								hpid = new HistPenInfoData(ezDB, dt,
														   expectedDIM, expectedDCC, expectedPercPreg, expectedAge, 
														   expectedLact, expectedTdMilk, expectedTdBfPerc, expectedTdProtPerc, expectedTdSnfPerc, 
														   expectedTdLactosePerc, expectedTdOsPerc, expectedTdScc, expectedTdMun, 
														   expectedAnimalWt, expectedBodyScore,
														   hpd);
							}
							// Only the first entry for a date and pen is kept. A repeated id in
							// the pen list adds nothing new.
							if(!_allPenInfoDatasHT.ContainsKey(dt))
							{
								_allPenInfoDatasHT.Add(dt,new Hashtable());
							}
							Hashtable PentInfoDatesForDatesHT = (Hashtable)_allPenInfoDatasHT[dt];
							if(!PentInfoDatesForDatesHT.ContainsKey(penID))
							{
								PentInfoDatesForDatesHT.Add(penID,hpid);
							}
						} // End for each day of time period
					} // End for each penID
				} // End if we don't have penInfoData
				// This is set even when every pen was skipped, so an empty table counts as built.
				_haveCoreInfo = true;
			}
			catch(Exception x)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),x, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			finally
			{
				// It is cleared in finally so that an exception during the build does not block
				// every later build.
				_building = false;
			}

			return retVal;
		}
		
		#region updateable support functions
		[EZMethodInfo("Refreshing penInfoDatas for an updated record")]
		internal static EZRC Refresh_ForUpdatedValue(EzDB ezDB, HistPenInfoData updatedHPID, PenInfoChangeType changeType)
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				int penID = updatedHPID.PenID;
				DateTime dateUpdatedAt = updatedHPID.Date;
				
				HistPenInfoData workingHIG = null;
				TimeSpan daySpan = new TimeSpan(0);
				double diffDays = 0;

				// These come from sPenInfo, so if they are present we can skip running this particular variable
				double updatedVarDIM = -1;
				double updatedVarDCC = -1;
				double updatedVarPercPreg = -1;
				double updatedVarAge = -1;
				double updatedVarLact = -1;
				double updatedVarTdMilk = -1;
				double updatedVarTdBfPerc = -1;
				double updatedVarTdProtPerc = -1;
				double updatedVarTdSnfPerc = -1;
				double updatedVarTdLactosePerc = -1;
				double updatedVarTdOsPerc = -1;
				double updatedVarTdScc = -1;
				double updatedVarTdMun = -1;
				double updatedVarAnimalWt = -1;
				double updatedVarBodyScore = -1;
				if(changeType == PenInfoChangeType.DIM)
				{
					updatedVarDIM = updatedHPID.DIM;
				}
				else if(changeType == PenInfoChangeType.DCC)
				{
					updatedVarDCC = updatedHPID.DCC;
				}
				else if(changeType == PenInfoChangeType.PercPreg)
				{
					updatedVarPercPreg = updatedHPID.PercPreg;
				}
				else if(changeType == PenInfoChangeType.Age)
				{
					updatedVarAge = updatedHPID.Age;
				}
				else if(changeType == PenInfoChangeType.Lact)
				{
					updatedVarLact = updatedHPID.Lact;
				}
				else if(changeType == PenInfoChangeType.TdMilk)
				{
					updatedVarTdMilk = updatedHPID.TdMilk;
				}
				else if(changeType == PenInfoChangeType.TdBfPerc)
				{
					updatedVarTdBfPerc = updatedHPID.TdBfPerc;
				}
				else if(changeType == PenInfoChangeType.TdProtPerc)
				{
					updatedVarTdProtPerc = updatedHPID.TdProtPerc;
				}
				else if(changeType == PenInfoChangeType.TdSnfPerc)
				{
					updatedVarTdSnfPerc = updatedHPID.TdSnfPerc;
				}
				else if(changeType == PenInfoChangeType.TdLactosePerc)
				{
					updatedVarTdLactosePerc = updatedHPID.TdLactosePerc;
				}
				else if(changeType == PenInfoChangeType.TdOsPerc)
				{
					updatedVarTdOsPerc = updatedHPID.TdOsPerc;
				}
				else if(changeType == PenInfoChangeType.TdScc)
				{
					updatedVarTdScc = updatedHPID.TdScc;
				}
				else if(changeType == PenInfoChangeType.TdMun)
				{
					updatedVarTdMun = updatedHPID.TdMun;
				}
				else if(changeType == PenInfoChangeType.AnimalWt)
				{
					updatedVarAnimalWt = updatedHPID.AnimalWt;
				}
				else if(changeType == PenInfoChangeType.BodyScore)
				{
					updatedVarBodyScore = updatedHPID.BodyScore;
				}
				else if(changeType == PenInfoChangeType.Lact1Period1Perc ||
					    changeType == PenInfoChangeType.Lact1Period2Perc ||
					    changeType == PenInfoChangeType.Lact1Period3Perc ||
					    changeType == PenInfoChangeType.Lact2Period1Perc || 
					    changeType == PenInfoChangeType.Lact2Period2Perc ||
					    changeType == PenInfoChangeType.Lact2Period3Perc)
				{
					return EZRC.Successful; // Don't do things that don't matter!
				}
			
				// Step ahead in time filling in the values for the case where nonExistant penInfo records were filled with arrayed expected values in the Build operation
				if(dateUpdatedAt.Date < _htEndDate)
				{
					// There is data after that we need to propogate fields with since it would have been previously incorrect with out new update value!
					DateTime dt = dateUpdatedAt.Date.AddDays(1);
					for(; dt <= _htEndDate; dt = dt.AddDays(1))
					{
						// The whole-day offset from the edited day is used to advance DIM, DCC and
						// Age. Example: DIM set to 120 on day 5 gives 122 on day 7.
						daySpan = new TimeSpan(dt.Ticks - dateUpdatedAt.Date.Ticks);
						diffDays = daySpan.TotalDays;
						// Days with no entry for this pen are skipped rather than ending the walk,
						// so gaps do not stop propagation.
						if(_allPenInfoDatasHT.ContainsKey(dt.Date))
						{
							Hashtable _nthPenInfoDatasHT = (Hashtable)_allPenInfoDatasHT[dt.Date];
							if(_nthPenInfoDatasHT.ContainsKey(penID))
							{
								workingHIG = (HistPenInfoData)_nthPenInfoDatasHT[penID];
								// Only the one field named by changeType is re-propagated. An edit
								// touching several fields refreshes just the one matched last in
								// UpdateDb.
								if(changeType == PenInfoChangeType.DIM)
								{
									// Propagation stops at the first later day that has its own
									// valid value for this field. Days beyond it were anchored on
									// that record instead.
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.DIM >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedDIM = updatedVarDIM + diffDays;
									}
								}									
								else if(changeType == PenInfoChangeType.DCC)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.DCC >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedDCC = updatedVarDCC + diffDays;
									}
								}									
								else if(changeType == PenInfoChangeType.PercPreg)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.percPreg >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedPercPreg = updatedVarPercPreg;
									}
								}									
								else if(changeType == PenInfoChangeType.Age)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.Age >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedAge = updatedVarAge + diffDays;
									}
								}									
								else if(changeType == PenInfoChangeType.Lact)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.Lact >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedLact = updatedVarLact;
									}
								}									
								else if(changeType == PenInfoChangeType.TdMilk)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.TdMilk >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedTdMilk = updatedVarTdMilk;
									}
								}									
								else if(changeType == PenInfoChangeType.TdBfPerc)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.TdBfPerc >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedTdBfPerc = updatedVarTdBfPerc;
									}
								}									
								else if(changeType == PenInfoChangeType.TdProtPerc)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.TdProtPerc >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedTdProtPerc = updatedVarTdProtPerc;
									}
								}									
								else if(changeType == PenInfoChangeType.TdSnfPerc)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.TdSnfPerc >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedTdSnfPerc = updatedVarTdSnfPerc;
									}
								}									
								else if(changeType == PenInfoChangeType.TdLactosePerc)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.TdLactosePerc >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedTdLactosePerc = updatedVarTdLactosePerc;
									}
								}									
								else if(changeType == PenInfoChangeType.TdOsPerc)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.TdOsPerc >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedTdOsPerc = updatedVarTdOsPerc;
									}
								}									
								else if(changeType == PenInfoChangeType.TdScc)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.TdScc >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedTdScc = updatedVarTdScc;
									}
								}									
								else if(changeType == PenInfoChangeType.TdMun)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.TdMun >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedTdMun = updatedVarTdMun;
									}
								}
								else if(changeType == PenInfoChangeType.AnimalWt)
								{
									// This stop uses >= 0, while the build and the getters treat
									// only a weight above 0 as real.
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.animalWt >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedAnimalWt = updatedVarAnimalWt;
									}
								}									
								else if(changeType == PenInfoChangeType.BodyScore)
								{
									if(workingHIG.SPenInfo != null && workingHIG.SPenInfo.bodyScore >= 0) // we reached a point when a non-expected value occurs, so no need to modify the data any longer
									{
										break;
									}
									else
									{
										workingHIG._expectedBodyScore = updatedVarBodyScore;
									}
								}									
							}
						}
					}
				}
			}
			catch(Exception x)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),x, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			finally
			{
				// This resets the build guard even though this method never sets it.
				_building = false;
			}

			return retVal;
		}
		#endregion
		
		/// <summary>
		/// Retrieving specific historical penInfo information.
		///   They are allowed to retrieve a date now.  It can be a future date.  It just gets expected values that will be incorrect.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical penInfo information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, bool getExpectedInfo, bool getBogusPIDs, PenInfoDataScope penInfoDataScope, EzDB ezDB, DateTime dt, int penID, out HistPenInfoData penInfoData)
		{
			penInfoData = null;
			EZRC retVal = EZRC.Successful;

			try
			{
				// Check things
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				// Every Get goes through Build first, so the parameters can widen or refresh the
				// shared cache as a side effect.
				retVal = Build(ezDB,buildStart,buildEnd,getExpectedInfo,penInfoDataScope);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Run the request
				if(_allPenInfoDatasHT.ContainsKey(dt.Date))
				{
						Hashtable penInfosForPenInfoDateHT = (Hashtable)_allPenInfoDatasHT[dt.Date];
						if(penInfosForPenInfoDateHT.ContainsKey(penID))
						{
							penInfoData = (HistPenInfoData)penInfosForPenInfoDateHT[penID];
							// With getBogusPIDs, placeholder days that have no database record are
							// returned too, and their values come from the Expected getters.
							// Without it, only real records count as found.
							if(penInfoData.SPenInfo != null | getBogusPIDs)
							{
								return EZRC.Successful;
							}
							else
							{
								penInfoData = null; // There is no data available there!
							}
						}
				}
				// And if we couldn't find it ...
				if(penInfoData == null)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),Environment.StackTrace,String.Format("Data not found.  Build start: {0}, Build end: {1}, Date: {2}",buildStart.ToString("G"),buildEnd.ToString("G"),dt.ToString("G")),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful; // We tried everything we knew
				}
			}
			catch(Exception x)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),String.Format("Build start: {0}, Build end: {1}, Date: {2}",buildStart.ToString("G"),buildEnd.ToString("G"),dt.ToString("G")), x, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}

		/// <summary>
		/// Retrieving all possible penInfo information.
		///   They are allowed to retrieve a date now.  It can be a future date.  It just gets expected values that will be incorrect.
		/// </summary>
		[EZMethodInfo("Retrieving all possible penInfo information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, bool getExpectedInfo, bool getBogusPIDs, PenInfoDataScope penInfoDataScope, EzDB ezDB, DateTime dt, out ArrayList penInfoDatas)
		{
			penInfoDatas = new ArrayList();
			EZRC retVal = EZRC.Successful;

			try
			{
				// Check things
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				retVal = Build(ezDB,buildStart,buildEnd,getExpectedInfo,penInfoDataScope);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Run the request
				Hashtable penInfosForDateHT = null;
				HistPenInfoData hpid;
				// A date not in the cache returns Successful with an empty list.
				if(_allPenInfoDatasHT.ContainsKey(dt.Date))
				{
					penInfosForDateHT = (Hashtable)_allPenInfoDatasHT[dt.Date];
					ArrayList penInfosForTimePeriodAL = new ArrayList(penInfosForDateHT.Keys);
					for(int jj = 0; jj < penInfosForTimePeriodAL.Count; jj++)
					{
						int penID = (int)penInfosForTimePeriodAL[jj];
						hpid = (HistPenInfoData)penInfosForDateHT[penID];
						if(hpid.SPenInfo != null | getBogusPIDs)
						{
							penInfoDatas.Add(hpid);
						}
					}
				}
			}
			catch(Exception x)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),String.Format("Build start: {0}, Build end: {1}, Date: {2}",buildStart.ToString("G"),buildEnd.ToString("G"),dt.ToString("G")), x, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}

		/// <summary>
		/// Retrieving all penInfo information for a particular PenID.
		///   They are allowed to retrieve a date now.  It can be a future date.  It just gets expected values that will be incorrect.
		/// </summary>
		[EZMethodInfo("Retrieving all possible penInfo information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, bool getExpectedInfo, bool getBogusPIDs, PenInfoDataScope penInfoDataScope, EzDB ezDB, DateTime dt, ArrayList penIDs, out ArrayList penInfoDatas)
		{
			penInfoDatas = new ArrayList();
			EZRC retVal = EZRC.Successful;

			try
			{
				// Check things
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				retVal = Build(ezDB,buildStart,buildEnd,getExpectedInfo,penInfoDataScope);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Run the request
				Hashtable penInfosForDateHT = null;
				HistPenInfoData hpid;
				if(_allPenInfoDatasHT.ContainsKey(dt.Date))
				{
					penInfosForDateHT = (Hashtable)_allPenInfoDatasHT[dt.Date];
					// A null penIDs list means every pen cached for that date.
					if(penIDs == null) // Return all of them
					{
						ArrayList penInfosForTimePeriodAL = new ArrayList(penInfosForDateHT.Keys);
						for(int jj = 0; jj < penInfosForTimePeriodAL.Count; jj++)
						{
							int penID = (int)penInfosForTimePeriodAL[jj];
							hpid = (HistPenInfoData)penInfosForDateHT[penID];
							if(hpid.SPenInfo != null | getBogusPIDs)
							{
								penInfoDatas.Add(hpid);
							}
						}
					}
					else // Return only penID records that were asked for
					{
						for(int jj = 0; jj < penIDs.Count; jj++)
						{
							int penID = (int)penIDs[jj];
							// Requested ids that are not cached for the date are silently left
							// out.
							if(penInfosForDateHT.ContainsKey(penID))
							{
								hpid = (HistPenInfoData)penInfosForDateHT[penID];
								if(hpid.SPenInfo != null | getBogusPIDs)
								{
									penInfoDatas.Add(hpid);
								}
							}
						}
					}
				}
			}
			catch(Exception x)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),String.Format("Build start: {0}, Build end: {1}, Date: {2}",buildStart.ToString("G"),buildEnd.ToString("G"),dt.ToString("G")), x, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}
		#endregion
		
		#region Update/Add functions
		/// <summary>
		/// Updating this specific instance to the database.
		/// </summary>
		[EZMethodInfo("Saving changed penInfo information to the database")]
		public EZRC UpdateDb()
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				PenInfoChangeType changeType = PenInfoChangeType.None;
				
				// Update only sPenInfo recs - the things tweaked in the GUI world
				if(_updateSPenInfo)
				{
					DateTime dt = new DateTime(_sPenInfo.date).Date;
					sPenInfo tempSPenInfo = new sPenInfo();
					tempSPenInfo.penID = _sPenInfo.penID;
					// The current database row is re-read so that only fields changed here are
					// written over it. Concurrent edits to other fields are kept, and a row
					// deleted meanwhile is reported instead of being revived.
					retVal = _ezDB.GetPenInfo_Protected(_sPenInfo.penID, dt, out tempSPenInfo);
					if(retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),String.Format("The record was deleted since last retrieved.  Date: {0}, PenID: {1}",Date.ToString("G"),_sPenInfoOrig.penID),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful; 
					}
			
					// Sub in modifications and check versioning and update
					if(_sPenInfoOrig.DIM != _sPenInfo.DIM)
					{
						tempSPenInfo.DIM = _sPenInfo.DIM;
						changeType = PenInfoChangeType.DIM;
					}
					if(_sPenInfoOrig.DCC != _sPenInfo.DCC)
					{
						tempSPenInfo.DCC = _sPenInfo.DCC;
						changeType = PenInfoChangeType.DCC;
					}
					if(_sPenInfoOrig.Lact != _sPenInfo.Lact)
					{
						tempSPenInfo.Lact = _sPenInfo.Lact;
						changeType = PenInfoChangeType.Lact;
					}
					if(_sPenInfoOrig.percPreg != _sPenInfo.percPreg)
					{
						tempSPenInfo.percPreg = _sPenInfo.percPreg;
						changeType = PenInfoChangeType.PercPreg;
					}
					if(_sPenInfoOrig.Age != _sPenInfo.Age)
					{
						tempSPenInfo.Age = _sPenInfo.Age;
						changeType = PenInfoChangeType.Age;
					}
					if(_sPenInfoOrig.TdMilk != _sPenInfo.TdMilk)
					{
						tempSPenInfo.TdMilk = _sPenInfo.TdMilk;
						changeType = PenInfoChangeType.TdMilk;
					}
					if(_sPenInfoOrig.TdBfPerc != _sPenInfo.TdBfPerc)
					{
						tempSPenInfo.TdBfPerc = _sPenInfo.TdBfPerc;
						changeType = PenInfoChangeType.TdBfPerc;
					}
					if(_sPenInfoOrig.TdProtPerc != _sPenInfo.TdProtPerc)
					{
						tempSPenInfo.TdProtPerc = _sPenInfo.TdProtPerc;
						changeType = PenInfoChangeType.TdProtPerc;
					}
					if(_sPenInfoOrig.TdSnfPerc != _sPenInfo.TdSnfPerc)
					{
						tempSPenInfo.TdSnfPerc = _sPenInfo.TdSnfPerc;
						changeType = PenInfoChangeType.TdSnfPerc;
					}
					if(_sPenInfoOrig.TdLactosePerc != _sPenInfo.TdLactosePerc)
					{
						tempSPenInfo.TdLactosePerc = _sPenInfo.TdLactosePerc;
						changeType = PenInfoChangeType.TdLactosePerc;
					}
					if(_sPenInfoOrig.TdOsPerc != _sPenInfo.TdOsPerc)
					{
						tempSPenInfo.TdOsPerc = _sPenInfo.TdOsPerc;
						changeType = PenInfoChangeType.TdOsPerc;
					}
					if(_sPenInfoOrig.TdScc != _sPenInfo.TdScc)
					{
						tempSPenInfo.TdScc = _sPenInfo.TdScc;
						changeType = PenInfoChangeType.TdScc;
					}
					if(_sPenInfoOrig.TdMun != _sPenInfo.TdMun)
					{
						tempSPenInfo.TdMun = _sPenInfo.TdMun;
						changeType = PenInfoChangeType.TdMun;
					}
					if(_sPenInfoOrig.animalWt != _sPenInfo.animalWt)
					{
						tempSPenInfo.animalWt = _sPenInfo.animalWt;
						changeType = PenInfoChangeType.AnimalWt;
					}
					if(_sPenInfoOrig.bodyScore != _sPenInfo.bodyScore)
					{
						tempSPenInfo.bodyScore = _sPenInfo.bodyScore;
						changeType = PenInfoChangeType.BodyScore;
					}
					if(_sPenInfoOrig.Lact1Period1Perc != _sPenInfo.Lact1Period1Perc)
					{
						tempSPenInfo.Lact1Period1Perc = _sPenInfo.Lact1Period1Perc;
						changeType = PenInfoChangeType.Lact1Period1Perc;
					}
					if(_sPenInfoOrig.Lact1Period2Perc != _sPenInfo.Lact1Period2Perc)
					{
						tempSPenInfo.Lact1Period2Perc = _sPenInfo.Lact1Period2Perc;
						changeType = PenInfoChangeType.Lact1Period2Perc;
					}
					if(_sPenInfoOrig.Lact1Period3Perc != _sPenInfo.Lact1Period3Perc)
					{
						tempSPenInfo.Lact1Period3Perc = _sPenInfo.Lact1Period3Perc;
						changeType = PenInfoChangeType.Lact1Period3Perc;
					}
					if(_sPenInfoOrig.Lact2Period1Perc != _sPenInfo.Lact2Period1Perc)
					{
						tempSPenInfo.Lact2Period1Perc = _sPenInfo.Lact2Period1Perc;
						changeType = PenInfoChangeType.Lact1Period1Perc;
					}
					if(_sPenInfoOrig.Lact2Period2Perc != _sPenInfo.Lact2Period2Perc)
					{
						tempSPenInfo.Lact2Period2Perc = _sPenInfo.Lact2Period2Perc;
						changeType = PenInfoChangeType.Lact1Period1Perc;
					}
					if(_sPenInfoOrig.Lact2Period3Perc != _sPenInfo.Lact2Period3Perc)
					{
						tempSPenInfo.Lact2Period3Perc = _sPenInfo.Lact2Period3Perc;
						changeType = PenInfoChangeType.Lact1Period1Perc;
					}
					if(_sPenInfoOrig.Dcc191Lact1Perc != _sPenInfo.Dcc191Lact1Perc)
					{
						tempSPenInfo.Dcc191Lact1Perc = _sPenInfo.Dcc191Lact1Perc;
						changeType = PenInfoChangeType.Dcc191Lact1Perc;
					}
					if(_sPenInfoOrig.Dcc191Lact1AvgDcc != _sPenInfo.Dcc191Lact1AvgDcc)
					{
						tempSPenInfo.Dcc191Lact1AvgDcc = _sPenInfo.Dcc191Lact1AvgDcc;
						changeType = PenInfoChangeType.Dcc191Lact1AvgDcc;
					}
					if(_sPenInfoOrig.Dcc191Lact2Perc != _sPenInfo.Dcc191Lact2Perc)
					{
						tempSPenInfo.Dcc191Lact2Perc = _sPenInfo.Dcc191Lact2Perc;
						changeType = PenInfoChangeType.Dcc191Lact2Perc;
					}
					if(_sPenInfoOrig.Dcc191Lact2AvgDcc != _sPenInfo.Dcc191Lact2AvgDcc)
					{
						tempSPenInfo.Dcc191Lact2AvgDcc = _sPenInfo.Dcc191Lact2AvgDcc;
						changeType = PenInfoChangeType.Dcc191Lact2AvgDcc;
					}
					if(_sPenInfoOrig.TdMilkCount != _sPenInfo.TdMilkCount)
					{
						tempSPenInfo.TdMilkCount = _sPenInfo.TdMilkCount;
						changeType = PenInfoChangeType.TdMilkCount;
					}
					
					// Now that we've decided it's safe to update this record - we could have done it on a deleted record from before but now that's not possible!
					_sPenInfo = tempSPenInfo;
					
					// Update the record
					retVal = _ezDB.UpdatePenInfo(ref _sPenInfo);
					if(retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// A fresh snapshot makes the next edit compare against what was just saved.
					_sPenInfoOrig = (sPenInfo)_sPenInfo.Clone();
					_updateSPenInfo = false;
					// The cache is updated only after the database write succeeds, so later
					// placeholder days never reflect a value that was not saved.
					retVal = Refresh_ForUpdatedValue(_ezDB, this, changeType);
					if(retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
			catch(Exception x)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),String.Format("Date: {0}, PenID: {1}",Date.ToString("G"),_sPenInfoOrig.penID), x, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}

		/// <summary>
		/// For creating a penInfo if we don't have one already.
		///   We are allowed to create only the changed type - i.e. if they change value for BFPd, set all other values to -1!
		/// </summary>
		[EZMethodInfo("Adding a penInfo record")]
		public EZRC CreateRealPenInfoData(EzDB ezDB, PenInfoChangeType changeType, double newValue)
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				// Seed some starting values
				double DIM = -1;
				double DCC = -1;
				double percPreg = -1;
				double Age = -1;
				double Lact = -1;
				double tdMilk = -1;
				double tdBfPerc = -1;
				double tdProtPerc = -1;
				double tdSnfPerc = -1;
				double tdLactosePerc = -1;
				double tdOsPerc = -1;
				double tdScc = -1;
				double tdMun = -1;
				int tdMilkCount = -1;
				double animalWt = -1;
				double bodyScore = -1;
				double lact1Period1Perc = -1;
				double lact1Period2Perc = -1;
				double lact1Period3Perc = -1;
				double lact2Period1Perc = -1;
				double lact2Period2Perc = -1;
				double lact2Period3Perc = -1;
				double dcc191Lact1Perc = -1;
				double dcc191Lact1AvgDcc = -1;
				double dcc191Lact2Perc = -1;
				double dcc191Lact2AvgDcc = -1;
				
				// We'll only load in the desired values if they changed
				if(changeType == PenInfoChangeType.DIM)
				{
					DIM = newValue;
				}
				else if(changeType == PenInfoChangeType.DCC)
				{
					DCC = newValue;
				}
				else if(changeType == PenInfoChangeType.PercPreg)
				{
					percPreg = newValue;
				}
				else if(changeType == PenInfoChangeType.Age)
				{
					Age = newValue;
				}
				else if(changeType == PenInfoChangeType.Lact)
				{
					Lact = newValue;
				}
				else if(changeType == PenInfoChangeType.TdMilk)
				{
					tdMilk = newValue;
				}
				else if(changeType == PenInfoChangeType.TdBfPerc)
				{
					tdBfPerc = newValue;
				}
				else if(changeType == PenInfoChangeType.TdProtPerc)
				{
					tdProtPerc = newValue;
				}
				else if(changeType == PenInfoChangeType.TdSnfPerc)
				{
					tdSnfPerc = newValue;
				}
				else if(changeType == PenInfoChangeType.TdLactosePerc)
				{
					tdLactosePerc = newValue;
				}
				else if(changeType == PenInfoChangeType.TdOsPerc)
				{
					tdOsPerc = newValue;
				}
				else if(changeType == PenInfoChangeType.TdScc)
				{
					tdScc = newValue;
				}
				else if(changeType == PenInfoChangeType.TdMun)
				{
					tdMun = newValue;
				}
				else if(changeType == PenInfoChangeType.AnimalWt)
				{
					// Weight is cut to a whole number before it is stored, so 612.8 is saved as
					// 612.
					animalWt = (int)newValue;
				}
				else if(changeType == PenInfoChangeType.BodyScore)
				{
					bodyScore = newValue;
				}
				else if(changeType == PenInfoChangeType.Lact1Period1Perc)
				{
					lact1Period1Perc = newValue;
				}
				else if(changeType == PenInfoChangeType.Lact1Period2Perc)
				{
					lact1Period2Perc = newValue;
				}
				else if(changeType == PenInfoChangeType.Lact1Period3Perc)
				{
					lact1Period3Perc = newValue;
				}
				else if(changeType == PenInfoChangeType.Lact2Period1Perc)
				{
					lact2Period1Perc = newValue;
				}
				else if(changeType == PenInfoChangeType.Lact2Period2Perc)
				{
					lact2Period2Perc = newValue;
				}
				else if(changeType == PenInfoChangeType.Lact2Period3Perc)
				{
					lact2Period3Perc = newValue;
				}
				else if(changeType == PenInfoChangeType.Dcc191Lact1Perc)
				{
					dcc191Lact1Perc = newValue;
				}
				else if(changeType == PenInfoChangeType.Dcc191Lact1AvgDcc)
				{
					dcc191Lact1AvgDcc = newValue;
				}
				else if(changeType == PenInfoChangeType.Dcc191Lact2Perc)
				{
					dcc191Lact2Perc = newValue;
				}
				else if(changeType == PenInfoChangeType.Dcc191Lact2AvgDcc)
				{
					dcc191Lact2AvgDcc = newValue;
				}
				else if(changeType == PenInfoChangeType.TdMilkCount)
				{
					// The count is rounded to the nearest integer, so 12.6 is saved as 13.
					tdMilkCount = Convert.ToInt32(newValue);
				}
				
				// Create structure and put the record
				sPenInfo sp = new sPenInfo();
				sp.date = Date.Ticks;
				sp.penID = PenID;
				sp.DIM = DIM;
				sp.DCC = DCC;
				sp.percPreg = percPreg;
				sp.Age = Age;
				sp.Lact = Lact;
				sp.TdMilk = tdMilk;
				sp.TdBfPerc = tdBfPerc;
				sp.TdProtPerc = tdProtPerc;
				sp.TdSnfPerc = tdSnfPerc;
				sp.TdLactosePerc = tdLactosePerc;
				sp.TdOsPerc = tdOsPerc;
				sp.TdScc = tdScc;
				sp.TdMun = tdMun;
				sp.animalWt = animalWt;
				sp.bodyScore = bodyScore;
				sp.Lact1Period1Perc = lact1Period1Perc;
				sp.Lact1Period2Perc = lact1Period2Perc;
				sp.Lact1Period3Perc = lact1Period3Perc;
				sp.Lact2Period1Perc = lact2Period1Perc;
				sp.Lact2Period2Perc = lact2Period2Perc;
				sp.Lact2Period3Perc = lact2Period3Perc;
				sp.Dcc191Lact1Perc = dcc191Lact1Perc;
				sp.Dcc191Lact1AvgDcc = dcc191Lact1AvgDcc;
				sp.Dcc191Lact2Perc = dcc191Lact2Perc;
				sp.Dcc191Lact2AvgDcc = dcc191Lact2AvgDcc;
				sp.TdMilkCount = tdMilkCount;
				retVal = ezDB.PutPenInfo(ref sp);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// This object now holds the real record, so later reads use it instead of the
				// expected values.
				_sPenInfo = sp;
				_sPenInfoOrig = (sPenInfo)sp.Clone();
				// Later placeholder days pick up the new value up to the next real record.
				retVal = Refresh_ForUpdatedValue(ezDB, this, changeType);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception x)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),String.Format("Date: {0}, PenID: {1}",Date.ToString("G"),PenID), x, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return retVal;
		}

		/// <summary>
		/// For deleting a penInfo if we have one to delete.
		/// </summary>
		[EZMethodInfo("Deleting a penInfo record")]
		public EZRC Delete()
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				// Could check versioning, but a protected delete should be fine, and if the record is so old it was deleted before this version of data was
				// even read (i.e. some other user already deleted it) who cares?
				DateTime dt = new DateTime(_sPenInfo.date).Date;
				sPenInfo tempPenInfo = new sPenInfo();
				tempPenInfo.penID = _sPenInfo.penID;
				retVal = _ezDB.GetPenInfo_Protected(_sPenInfo.penID, dt, out tempPenInfo);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),String.Format("The record was deleted since last retrieved.  Date: {0}, PenID: {1}",dt.ToString("G"),PenID),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful; 
				}
				// The delete is a soft delete: the row is flagged and written back rather than
				// removed.
				tempPenInfo.deletedFlag = 1;
				
				// Now that we've decided it's safe to update this record - we could have done it on a deleted record from before but now that's not possible!
				_sPenInfo = tempPenInfo;
				
				retVal = _ezDB.UpdatePenInfo(ref _sPenInfo);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Remove from the hastable
				if(_allPenInfoDatasHT.ContainsKey(dt))
				{
					Hashtable penInfoInfoHT = (Hashtable)_allPenInfoDatasHT[dt];
					if(penInfoInfoHT.ContainsKey(PenID))
					{
						penInfoInfoHT.Remove(PenID);
					}
					if(penInfoInfoHT.Count == 0)
					{
						_allPenInfoDatasHT.Remove(dt);
					}
				}
			}
			catch(Exception x)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),String.Format("PenID: {0}",PenID), x, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}
		
		/// <summary>
		/// Putting penInfoDate Record (or updated existing record).
		///    NOTE that part of the update will ALWAYS be an update of the penInfo record.  So this is an add/update of penInfoDate and penInfoWithinPeriod!
		/// </summary>
		[EZMethodInfo("Adding a penInfo record")]
		public static EZRC  AddUpdatePenInfoRecord(EzDB ezDB, DateTime date, int penID, 
													double DIM, double DCC, double percPreg, double Age, 
		   										    double Lact, double tdMilk, int tdMilkCount, double tdBfPerc, double tdProtPerc, double tdSnfPerc, double tdLactosePerc, double tdOsPerc, double tdScc, double tdMun, 
													double lact1Period1Perc, double lact1Period2Perc, double lact1Period3Perc, double lact2Period1Perc, double lact2Period2Perc,
													double lact2Period3Perc, double dcc191Lact1Perc, double dcc191Lact1AvgDcc, double dcc191Lact2Perc, double dcc191Lact2AvgDcc,
													double animalWt, double bodyScore)
		{
			EZRC retVal = EZRC.Successful;
			
			try
			{
				// Get the record
				date = date.Date;
				sPenInfo sp;
				retVal = ezDB.GetPenInfo(penID, date, out sp,false);
				// Only a hard failure aborts. RequestNotSuccessful means no row exists yet, so a
				// blank one is created.
				if(retVal == EZRC.Failed)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				else if(retVal == EZRC.RequestNotSuccessful) // Create the record
				{
					ezDB.Errors.ClearLastStackTraceError();
					retVal = EZRC.Successful;
					sp = new sPenInfo();
					sp.date = date.Ticks;
					sp.penID = penID;
					sp.DIM = -1;
					sp.DCC = -1;
					sp.percPreg = -1;
					sp.Age = -1;
					sp.Lact = -1;
					sp.TdMilk = -1;
					sp.TdBfPerc = -1;
					sp.TdProtPerc = -1;
					sp.TdSnfPerc = -1;
					sp.TdLactosePerc = -1;
					sp.TdOsPerc = -1;
					sp.TdScc = -1;
					sp.TdMun = -1;
					sp.Lact1Period1Perc = -1;
					sp.Lact1Period2Perc = -1;
					sp.Lact1Period3Perc = -1;
					sp.Lact2Period1Perc = -1;
					sp.Lact2Period2Perc = -1;
					sp.Lact2Period3Perc = -1;
					sp.Dcc191Lact1Perc = -1;
					sp.Dcc191Lact1AvgDcc = -1;
					sp.Dcc191Lact2Perc = -1;
					sp.Dcc191Lact2AvgDcc = -1;
                    sp.TdMilkCount = -1;
                    sp.animalWt = -1;
                    sp.bodyScore = -1;
				}
			
				// Set the values the best we can
				if(DIM > -1)
				{
					sp.DIM = DIM;
				}
				if(DCC > -1)
				{
					sp.DCC = DCC;
				}
				if(percPreg > -1)
				{
					sp.percPreg = percPreg;
				}
				if(Age > -1)
				{
					sp.Age = Age;
				}
				if(Lact > -1)
				{
					sp.Lact = Lact;
				}
				if(tdMilk > -1)
				{
					sp.TdMilk = tdMilk;
				}
				if(tdBfPerc > -1)
				{
					sp.TdBfPerc = tdBfPerc;
				}
				if(tdProtPerc > -1)
				{
					sp.TdProtPerc = tdProtPerc;
				}
				if(tdSnfPerc > -1)
				{
					sp.TdSnfPerc = tdSnfPerc;
				}
				if(tdLactosePerc > -1)
				{
					sp.TdLactosePerc = tdLactosePerc;
				}
				if(tdOsPerc > -1)
				{
					sp.TdOsPerc = tdOsPerc;
				}
				if(tdScc > -1)
				{
					sp.TdScc = tdScc;
				}
				if(tdMun > -1)
				{
					sp.TdMun = tdMun;
				}
				if(lact1Period1Perc > -1)
				{
					sp.Lact1Period1Perc = lact1Period1Perc;
				}
				if(lact1Period2Perc > -1)
				{
					sp.Lact1Period2Perc = lact1Period2Perc;
				}
				if(lact1Period3Perc > -1)
				{
					sp.Lact1Period3Perc = lact1Period3Perc;
				}
				if(lact2Period1Perc > -1)
				{
					sp.Lact2Period1Perc = lact2Period1Perc;
				}
				if(lact2Period2Perc > -1)
				{
					sp.Lact2Period2Perc = lact2Period2Perc;
				}
				if(lact2Period3Perc > -1)
				{
					sp.Lact2Period3Perc = lact2Period3Perc;
				}
				if(dcc191Lact1Perc > -1)
				{
					sp.Dcc191Lact1Perc = dcc191Lact1Perc;
				}
				if(dcc191Lact1AvgDcc > -1)
				{
					sp.Dcc191Lact1AvgDcc = dcc191Lact1AvgDcc;
				}
				if(dcc191Lact2Perc > -1)
				{
					sp.Dcc191Lact2Perc = dcc191Lact2Perc;
				}
				if(dcc191Lact2AvgDcc > -1)
				{
					sp.Dcc191Lact2AvgDcc = dcc191Lact2AvgDcc;
				}
				if(tdMilkCount > -1)
				{
					sp.TdMilkCount = tdMilkCount;
				}
				if(animalWt > -1)
				{
					sp.animalWt = animalWt;
				}
				if(bodyScore > -1)
				{
					sp.bodyScore = bodyScore;
				}
				// This writes straight to the database and does not touch the cache, so cached
				// days reflect it only after a rebuild.
				retVal = ezDB.PutPenInfo(ref sp);
				if(retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception x)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),String.Format("Date: {0}, PenID: {1}",date.ToString("G"),penID), x, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return retVal;
		}
		#endregion
		#endregion
		#region Enums
		public enum PenInfoChangeType
		{
			None,
			DIM,
			DCC,
			PercPreg,
			Age,
			Lact,
			TdMilk,
			TdMilkCount,
			TdBfPerc,
			TdProtPerc,
			TdSnfPerc,
			TdLactosePerc,
			TdOsPerc,
			TdScc,
			TdMun,
			Lact1Period1Perc,
			Lact1Period2Perc,
			Lact1Period3Perc,
			Lact2Period1Perc,
			Lact2Period2Perc,
			Lact2Period3Perc,
			Dcc191Lact1Perc,
			Dcc191Lact1AvgDcc,
			Dcc191Lact2Perc,
			Dcc191Lact2AvgDcc,
			AnimalWt,
			BodyScore
		}
		
		public enum PenInfoDataScope
		{
			All,
			MilkPensOnly
		}
		#endregion
	}
}
