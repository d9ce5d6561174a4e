/*
 * Provides IComparer implementations for sorting non-generic collections of feed records and their
 * data wrapper classes, plus a small log-writing viewer. UtilityClassesSorter chooses its keys
 * from the exact runtime type of the first argument. Many types compare on display order and then
 * on their ID, others on one key only, and PossFSPenFdngData uses four keys whose order depends on
 * the SortBy property. The two alpha sorters order ingredients or brokers by name.
 * UtilityClassViewer opens, uses and closes its log file entirely within its constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// 	Summary description for UtilityClassesSorter.
    /// 	sorts record structs and utility data classes by display order, then by id
    /// </summary>
	public class UtilityClassesSorter : IComparer {
	    /// <summary>
	    /// Read only in the PossFSPenFdngData branch of Compare; the other types ignore it.
	    /// </summary>
	    private SortBy   _sortBy;
		public SortBy SortBy { 
			get {
				return _sortBy;
			}

			set {
				_sortBy = value; 
			}
		}
		public UtilityClassesSorter(){}
		/// <summary>
		/// Both arguments are cast to the type of x, so y must be the same type. A branch that sets
		/// only xval and yval leaves the secondary keys at 0, so items whose primary keys tie
		/// compare as equal.
		/// </summary>
		public int Compare(object x, object y) {
			//                                            
			// first handle record structs 
			//                                            
			long xval = 0;
			// Every key is held as long, so IDs, display orders and the dateTime field of
			// sStartOfDay go through one comparison at the end.
			long yval = 0;
			long xval2 = 0;
			long yval2 = 0;
			// Boxed ints compare by value, so plain ID lists can be sorted with the same comparer.
			if (x.GetType() == typeof(int)) {
				xval = (int)x;
				yval = (int)y;
			} else if (x.GetType() == typeof(sStartOfDay)) {
				xval = ((sStartOfDay)x).dateTime;
				yval = ((sStartOfDay)y).dateTime;

			} else if (x.GetType() == typeof(sRtnIngr)) {
				xval = ((sRtnIngr)x).dispOrder;
				yval = ((sRtnIngr)y).dispOrder;

			} else if (x.GetType() == typeof(sLoadList)) {
				xval = ((sLoadList)x).dispOrder;
				yval = ((sLoadList)y).dispOrder;

			} else if (x.GetType() == typeof(sLoadListItem)) {
				xval = ((sLoadListItem)x).dispOrder;
				yval = ((sLoadListItem)y).dispOrder;

			} else if (x.GetType() == typeof(sRtnListItem)) {
				xval = ((sRtnListItem)x).dispOrder;
				yval = ((sRtnListItem)y).dispOrder;

			} else if (x.GetType() == typeof(sUnldingTgt)) {
				xval = ((sUnldingTgt)x).dispOrder;
				yval = ((sUnldingTgt)y).dispOrder;

			} else if (x.GetType() == typeof(sLoadTgt)) {
                // Loads with the same display order fall back to loadID.
                xval = ((sLoadTgt)x).dispOrder;
                yval = ((sLoadTgt)y).dispOrder;
                xval2 = ((sLoadTgt)x).loadID;
                yval2 = ((sLoadTgt)y).loadID;


                // fdng rtn
            } else if (x.GetType() == typeof(FlexRtnData)) {
                // FlexRtnData returns directly, comparing RtnID first and then FdngID; display
                // order is not consulted.
                xval2 = 0;
                yval2 = 0;

                xval = ((FlexRtnData)x).RtnID;
                yval = ((FlexRtnData)y).RtnID;
                xval2 = ((FlexRtnData)x).FdngID;
                yval2 = ((FlexRtnData)y).FdngID;
                if (xval < yval) {
                    return -1;
                } else if (xval > yval) {
                    return 1;
                } else if (xval2 < yval2) {
                    return -1;
                } else if (xval2 > yval2) {
                    return 1;
                } else {
                    return 0;
                }

            } else if (x.GetType() == typeof(PossFSPenFdngData)) {
                xval2 = 0;
                yval2 = 0;

                int xval3 = 0;
                int yval3 = 0;
                int xval4 = 0;
                int yval4 = 0;
                // SortBy decides which four fields are compared and in what order; with
                // SortBy.Fdng, for example, two rows with equal FdngID and SubFdngID are ordered
                // by PenID, then by RtnID_ThisScenario. A SortBy value that matches none of the
                // cases leaves every key at 0, so all such items compare equal.
                switch (_sortBy) {
                    case SortBy.Pen:
                        xval = ((PossFSPenFdngData)x).PenID;
                        yval = ((PossFSPenFdngData)y).PenID;

                        xval2 = ((PossFSPenFdngData)x).FdngID;
                        yval2 = ((PossFSPenFdngData)y).FdngID;

                        xval3 = ((PossFSPenFdngData)x).SubFdngID;
                        yval3 = ((PossFSPenFdngData)y).SubFdngID;

                        xval4 = ((PossFSPenFdngData)x).RtnID_ThisScenario;
                        yval4 = ((PossFSPenFdngData)y).RtnID_ThisScenario;
                        break;

                    case SortBy.Fdng:
                        xval = ((PossFSPenFdngData)x).FdngID;
                        yval = ((PossFSPenFdngData)y).FdngID;

                        xval2 = ((PossFSPenFdngData)x).SubFdngID;
                        yval2 = ((PossFSPenFdngData)y).SubFdngID;

                        xval3 = ((PossFSPenFdngData)x).PenID;
                        yval3 = ((PossFSPenFdngData)y).PenID;

                        xval4 = ((PossFSPenFdngData)x).RtnID_ThisScenario;
                        yval4 = ((PossFSPenFdngData)y).RtnID_ThisScenario;
                        break;

                    case SortBy.Rtn:
                        xval = ((PossFSPenFdngData)x).RtnID_ThisScenario;
                        yval = ((PossFSPenFdngData)y).RtnID_ThisScenario;

                        xval2 = ((PossFSPenFdngData)x).PenID;
                        yval2 = ((PossFSPenFdngData)y).PenID;

                        xval3 = ((PossFSPenFdngData)x).FdngID;
                        yval3 = ((PossFSPenFdngData)y).FdngID;

                        xval4 = ((PossFSPenFdngData)x).SubFdngID;
                        yval4 = ((PossFSPenFdngData)y).SubFdngID;
                        break;

                    case SortBy.Load:
                        xval = ((PossFSPenFdngData)x).LoadID_CurrentRtns;
                        yval = ((PossFSPenFdngData)y).LoadID_CurrentRtns;

                        xval2 = ((PossFSPenFdngData)x).PenID;
                        yval2 = ((PossFSPenFdngData)y).PenID;

                        xval3 = ((PossFSPenFdngData)x).FdngID;
                        yval3 = ((PossFSPenFdngData)y).FdngID;

                        xval4 = ((PossFSPenFdngData)x).SubFdngID;
                        yval4 = ((PossFSPenFdngData)y).SubFdngID;
                        break;
                }

                // Each later key is consulted only when all earlier keys tie.
                if (xval < yval) {
                    return -1;
                } else if (xval > yval) {
                    return 1;
                } else if (xval2 < yval2) {
                    return -1;
                } else if (xval2 > yval2) {
                    return 1;
                } else if (xval3 < yval3) {
                    return -1;
                } else if (xval3 > yval3) {
                    return 1;
                } else if (xval4 < yval4) {
                    return -1;
                } else if (xval4 > yval4) {
                    return 1;
                } else {
                    return 0;
                }

			//                                           
			// and now handle everything else
			//                                           
			} else if (x.GetType() == typeof(LoadTgtData)) {
                xval = ((LoadTgtData)x).DispOrder;
                yval = ((LoadTgtData)y).DispOrder;
                xval2 = ((LoadTgtData)x).LoadID;
                yval2 = ((LoadTgtData)y).LoadID;

            } else if (x.GetType() == typeof(LoadListData)) {
                xval = ((LoadListData)x).DispOrder;
                yval = ((LoadListData)y).DispOrder;
                xval2 = ((LoadListData)x).LoadListID;
                yval2 = ((LoadListData)y).LoadListID;

            } else if (x.GetType() == typeof(LoadListItemData)) {
                xval = ((LoadListItemData)x).DispOrder;
                yval = ((LoadListItemData)y).DispOrder;
                xval2 = ((LoadListItemData)x).ItemID;
                yval2 = ((LoadListItemData)y).ItemID;

            } else if (x.GetType() == typeof(RtnListData)) {
                xval = ((RtnListData)x).DispOrder;
                yval = ((RtnListData)y).DispOrder;
                xval2 = ((RtnListData)x).RtnListID;
                yval2 = ((RtnListData)y).RtnListID;

            } else if (x.GetType() == typeof(RtnListItemData)) {
                xval = ((RtnListItemData)x).DispOrder;
                yval = ((RtnListItemData)y).DispOrder;
                xval2 = ((RtnListItemData)x).ItemID;
                yval2 = ((RtnListItemData)y).ItemID;

            } else if (x.GetType() == typeof(BrokerData)) {
				xval = ((BrokerData)x).DispOrder;
				yval = ((BrokerData)y).DispOrder;
                xval2 = ((BrokerData)x).BrokerID;
				yval2 = ((BrokerData)y).BrokerID;

			} else if (x.GetType() == typeof(IngrGroupData)) {
                IngrGroupData x1 = (IngrGroupData)x;
                IngrGroupData y1 = (IngrGroupData)y;

                // Positive IDs sort ahead of negative ones before display order is looked at, so
                // ID 7 with display order 50 precedes ID -2147483645 with display order 1. An ID
                // of 0 triggers neither rule and falls through to display order.
                if ((x1.IngrGroupID > 0) && (y1.IngrGroupID < 0)) return -1; 
                if ((x1.IngrGroupID < 0) && (y1.IngrGroupID > 0)) return 1;

                xval = ((IngrGroupData)x).DispOrder;
                yval = ((IngrGroupData)y).DispOrder;
                xval2 = ((IngrGroupData)x).IngrGroupID;
                yval2 = ((IngrGroupData)y).IngrGroupID;

            } else if (x.GetType() == typeof(IngrData)) {
				xval = ((IngrData)x).DispOrder;
				yval = ((IngrData)y).DispOrder;
                xval2 = ((IngrData)x).IngrID;
                yval2 = ((IngrData)y).IngrID;

			} else if (x.GetType() == typeof(FdngData)) {
                xval = ((FdngData)x).DispOrder;
                yval = ((FdngData)y).DispOrder;
                xval2 = ((FdngData)x).FdngID;
                yval2 = ((FdngData)y).FdngID;

			} else if (x.GetType() == typeof(PenTgtData)) {
				xval = ((PenTgtData)x).DispOrder;
				yval = ((PenTgtData)y).DispOrder;
                xval2 = ((PenTgtData)x).PenID;
				yval2 = ((PenTgtData)y).PenID;

			} else if (x.GetType() == typeof(PenGroupData)) {
                // InitPenGroupID is Int32.MinValue plus the number of PenClassification values;
                // with 4 values it would be -2147483644.
                int NumPenClassifications = Enum.GetValues(typeof(PenClassification)).Length;
                int InitPenGroupID = System.Int32.MinValue + NumPenClassifications;
                PenGroupData x1 = (PenGroupData)x;
                PenGroupData y1 = (PenGroupData)y;

				if ((x1.PenGroupID > 0) && (y1.PenGroupID < 0)) return -1; 
				if ((x1.PenGroupID < 0) && (y1.PenGroupID > 0)) return 1; 

                // Of two negative IDs, one at or below InitPenGroupID comes first whatever the
                // display orders. With InitPenGroupID = MinValue + 4, ID MinValue + 2 precedes
                // MinValue + 9.
                if (x1.PenGroupID < 0 && y1.PenGroupID < 0) {
                    if (x1.PenGroupID > InitPenGroupID && y1.PenGroupID <= InitPenGroupID) return 1;
                    if (x1.PenGroupID <= InitPenGroupID && y1.PenGroupID > InitPenGroupID) return -1;
                }
				xval = ((PenGroupData)x).DispOrder;
				yval = ((PenGroupData)y).DispOrder;
                xval2 = ((PenGroupData)x).PenGroupID;
                yval2 = ((PenGroupData)y).PenGroupID;

            } else if (x.GetType() == typeof(RtnData)) {
                xval = ((RtnData)x).DispOrder;
                yval = ((RtnData)y).DispOrder;
                xval2 = ((RtnData)x).RtnID;
                yval2 = ((RtnData)y).RtnID;

            } else if (x.GetType() == typeof(RtnIngrData)) {
				// The display order comes from the wrapped sRtnIngr record, and IngrID breaks
				// ties.
				xval = ((RtnIngrData)x).SRtnIngr.dispOrder;
				yval = ((RtnIngrData)y).SRtnIngr.dispOrder;
                xval2 = ((RtnIngrData)x).IngrID;
                yval2 = ((RtnIngrData)y).IngrID;

			} else if (x.GetType() == typeof(PreData)) {
				xval = ((PreData)x).DispOrder;
				yval = ((PreData)y).DispOrder;
                xval2 = ((PreData)x).RtnID;
                yval2 = ((PreData)y).RtnID;

			} else if (x.GetType() == typeof(PreIngrData)) {
				xval = ((PreIngrData)x).SRtnIngr.dispOrder;
				yval = ((PreIngrData)y).SRtnIngr.dispOrder;
                xval2 = ((PreIngrData)x).IngrID;
                yval2 = ((PreIngrData)y).IngrID;

			} else if (x.GetType() == typeof(FdngScenData)) {
                xval = ((FdngScenData)x).DispOrder;
                yval = ((FdngScenData)y).DispOrder;
                xval2 = ((FdngScenData)x).FdngScenID;
                yval2 = ((FdngScenData)y).FdngScenID;

            } else if (x.GetType() == typeof(LdingTgtData)) {
				// Only the display order of the attached rtnIngrData is compared, so equal display
				// orders compare as equal.
				xval = ((LdingTgtData)x).rtnIngrData.DispOrder;
				yval = ((LdingTgtData)y).rtnIngrData.DispOrder;
			} else if (x.GetType() == typeof(UnldingTgtData)) {
				xval = ((UnldingTgtData)x).SUnldingTgt.dispOrder;
				yval = ((UnldingTgtData)y).SUnldingTgt.dispOrder;
                xval2 = ((UnldingTgtData)x).SUnldingTgt.penID;
                yval2 = ((UnldingTgtData)y).SUnldingTgt.penID;
            } else if (x.GetType() == typeof(HistLdingActData)) {
                // Loading history is ordered by sqlMixOrder, then by startTime; unloading history
                // below uses the same pair.
                xval = ((HistLdingActData)x).SLdingAct.sqlMixOrder;
                yval = ((HistLdingActData)y).SLdingAct.sqlMixOrder;
                xval2 = ((HistLdingActData)x).SLdingAct.startTime;
                yval2 = ((HistLdingActData)y).SLdingAct.startTime;
			} else if (x.GetType() == typeof(HistUnldingActData)) {
				xval = ((HistUnldingActData)x).SUnldingAct.sqlMixOrder;
				yval = ((HistUnldingActData)y).SUnldingAct.sqlMixOrder;
                xval2 = ((HistUnldingActData)x).SUnldingAct.startTime;
                yval2 = ((HistUnldingActData)y).SUnldingAct.startTime;
            } else if (x.GetType() == typeof(HistIngrData)) {
                // The history classes from here on compare on DispOrder alone.
                xval = ((HistIngrData)x).DispOrder;
                yval = ((HistIngrData)y).DispOrder;
            } else if (x.GetType() == typeof(HistIngrGroupData)) {
                xval = ((HistIngrGroupData)x).DispOrder;
                yval = ((HistIngrGroupData)y).DispOrder;
            } else if (x.GetType() == typeof(HistPenData)) {
                xval = ((HistPenData)x).DispOrder;
                yval = ((HistPenData)y).DispOrder;
            } else if (x.GetType() == typeof(HistPenGroupData)) {
                xval = ((HistPenGroupData)x).DispOrder;
                yval = ((HistPenGroupData)y).DispOrder;
            } else if (x.GetType() == typeof(HistRtnData)) {
                xval = ((HistRtnData)x).DispOrder;
                yval = ((HistRtnData)y).DispOrder;
            } else {
                // Any type not listed above is rejected, including a class derived from a listed
                // one, because each check compares exact runtime types.
                throw( new NotSupportedException("Sorter: unsupported type"));
			}
			// Shared two-key tail for every branch that did not return early.
			if (xval < yval) return -1;
			if (xval > yval) return 1;
			if (xval2 < yval2) return -1;
			if (xval2 > yval2) return 1;
			return 0;
		}
	}

    /// <summary>
    /// Orders IngrData by Name with String.CompareTo, which follows the current culture; any other
    /// type, or a mix of types, raises NotSupportedException.
    /// </summary>
    public class IngrDataAlphaSorter : IComparer {
	    private SortBy   _sortBy;
		public SortBy SortBy { 
			get {
				return _sortBy;
			}

			set {
				_sortBy = value; 
			}
		}
		public IngrDataAlphaSorter(){}
		public int Compare(object x, object y) {
			//                                           
			//  handle class
			//                                           
            if (x.GetType() == typeof(IngrData) && y.GetType() == typeof(IngrData)) {
                IngrData x1 = (IngrData)x;
                IngrData y1 = (IngrData)y;
                return x1.Name.CompareTo(y1.Name);

			} else {
			    throw( new NotSupportedException("Sorter: unsupported type"));
			}
		}
	}

    /// <summary>
    /// Applies the same name ordering to BrokerData, with the same rejection of other types.
    /// </summary>
    public class BrokerDataAlphaSorter : IComparer {
        private SortBy _sortBy;
        public SortBy SortBy {
            get {
                return _sortBy;
            }

            set {
                _sortBy = value;
            }
        }
        public BrokerDataAlphaSorter() { }
        public int Compare(object x, object y) {
            //                                           
            //  handle class
            //                                           
            if (x.GetType() == typeof(BrokerData) && y.GetType() == typeof(BrokerData)) {
                BrokerData x1 = (BrokerData)x;
                BrokerData y1 = (BrokerData)y;
                return x1.Name.CompareTo(y1.Name);

            } else {
                throw (new NotSupportedException("Sorter: unsupported type"));
            }
        }
    }


    /// <summary>
    /// Summary description for UtilityClassViewer.
    /// </summary>
    public class UtilityClassViewer {
        private DateTime _dt;
        private EzDB _ezDB;
        private StreamWriter _logWriter;

        ///      constructor 
        public UtilityClassViewer(EzDB ezDB) {
            // Creates or overwrites the log file at the fixed path, runs TestStuff and closes the
            // writer before the constructor returns.
            _ezDB = ezDB;
            _dt = DateTime.Now;
            // temp: for debugging
            string LogFileName = @"c:\EZfeed4w\UtilityClass-results.log";
            // FileShare.None makes the open fail with an IOException while another handle has the
            // file open.
            FileStream fstream = new FileStream(LogFileName,
                                                    FileMode.Create,
                                                    FileAccess.Write,
                                                    FileShare.None);
            _logWriter = new StreamWriter(fstream);
            // AutoFlush pushes each log line to the file as it is written rather than at Close.
            _logWriter.AutoFlush = true;
            TestStuff();
            _logWriter.Close();
        }

        /// <summary>
        /// Returns Successful without writing to the log.
        /// </summary>
        public EZRC TestStuff() {
            EZRC ezrc = EZRC.Successful;
            return ezrc;
        }

        /// <summary>
        /// Writes one line through _logWriter; this can only succeed while the writer is open,
        /// which is during the constructor's call to TestStuff.
        /// </summary>
        public void log(string newEntry) {
            _logWriter.WriteLine(newEntry);
        }
    }
}
