/*
 * Wraps one EzDB connection, opened from a folder or file path, and offers typed read methods over
 * it. The constructor turns the path into the EzFile.ezw database in that folder and opens it.
 * Each read method then queries the shared _ezDB and turns the ArrayList or dictionary it fills
 * into a typed result. It returns null when the call reports anything but EZRC.OK. Caught
 * exceptions go to the Windows event log through SaveWarning, each tagged with its own remark, and
 * are then rethrown unchanged. Dispose closes the connection, so all reads must come before it.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

using RENREVIO.EzFeed.EzUtility;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using System.Linq;
using System.Diagnostics;

namespace EZFeed
{
    public class EZFeedFile: IDisposable
    {
        #region Private Variables
        /// <summary>
        /// Assigned only in the constructor and shared by every read method and by Dispose.
        /// </summary>
        private EzDB _ezDB;
        #endregion

        #region Public Methods
        /// <summary>
        /// A DB4Exception raised while closing is logged and rethrown, so a using block passes it
        /// on to the caller.
        /// </summary>
        public void Dispose()
        {
            try
            {
                _ezDB.Close();
            }
            catch (DB4Exception e)
            {
                SaveWarning("Brimemex", e, "EZFeedFile 1 :");
                throw;
            }
        }

        #region Constructor
        /// <summary>
        /// path may name a folder or an existing file, since a file is replaced by its folder: both
        /// "C:\feed\export.txt" and "C:\feed" open "C:\feed\EzFile.ezw".
        /// </summary>
        public EZFeedFile(string path)
        {
            try
            {
                //Call to function with all ezfeed data in it
                if (File.Exists(path))
                {
                    var fileInfo = new FileInfo(path);
                    // Only an existing file is swapped for its folder; a path that does not exist
                    // is used as a folder as it stands.
                    path = fileInfo.DirectoryName;
                }

                var fullPath = Path.Combine(path, "EzFile.ezw");
                _ezDB = new EzDB(fullPath, Environment.MachineName, false);

            }
            catch (DB4Exception e)
            {
                // The logged exception is the InnerException, not the caught one; if that is null,
                // only the remark is logged. The caught exception is still rethrown.
                SaveWarning("Brimemex", e.InnerException, "EZFeedFile 2 :");
                throw;
            }
        }
        #endregion

        #region Read methods
        #region GetStartDate
        public DateTime GetStartDate()
        {
            try
            {
                // Unlike the other read methods, any exception type is logged here before it is
                // rethrown.
                return _ezDB.GetDataStartDate();
            }
            catch (Exception e)
            {
                SaveWarning("Brimemex", e, "EZFeedFile 3 :");
                throw;
            }
        }
        #endregion

        #region isEZFile
        /// <summary>
        /// _ezDB is set only in the constructor, which throws rather than finishing when the open
        /// fails, so any constructed instance returns true here.
        /// </summary>
        public bool isEZFile()
        {
            try
            {
                //_ezDB is not null when the correct port number, machine name is used
                if (_ezDB != null)
                    return true;
                else return false;
            }


            catch (DB4Exception e)
            {
                SaveWarning("Brimemex", e, "EZFeedFile 4 :");
                throw;
            }

        }
        #endregion

        #region ReadHistPenData
        public List<HistPenData> ReadHistPenData(DateTime startDate, DateTime endDate)
        {
            try
            {
                bool incLocStat = true;
                bool incGrData = true;
                ArrayList ezList = new ArrayList();

                // The first range starts one day before startDate, and startDate and endDate are
                // also passed unchanged. For startDate 10 March the first range is 9 March to
                // endDate. Both include flags are true.
                if (HistPenData.Get(startDate.AddDays(-1), endDate, _ezDB, startDate, endDate, incLocStat, incGrData, out ezList) == EZRC.OK)
                {
                    // Cast throws InvalidCastException if any element of the list is of another
                    // type.
                    return ezList.Cast<HistPenData>().ToList();
                }
                else return null;
            }
            catch (DB4Exception e)
            {
                SaveWarning("Brimemex", e, "EZFeedFile 10 :");
                throw;
            }
        }
        #endregion

        #region ReadEZIngredients
        ///Get all ingredients defined in ezfeed
        /// <param name="startDate">startDate like 01/01/2009 00:00:00 </param>

        public List<IngrData> ReadEZIngredients(DateTime startDate)
        {
            try
            {
                ArrayList ezList = new ArrayList();

                // ezList is passed by ref, so the call fills the list created here. A code other
                // than EZRC.OK returns null, never a partial list.
                if (IngrData.GetAllIngrDatas(_ezDB, startDate, ref ezList) == EZRC.OK)
                {
                    return ezList.Cast<IngrData>().ToList();
                }
                else return null;
            
            }
            catch (DB4Exception e)
            {
                SaveWarning("Brimemex", e, "EZFeedFile 5 :");
                throw;
            }
        }
        #endregion

        #region ReadEZIngredientsInv
        public Dictionary<int, Dictionary<DateTime, sIngrInv>> ReadEZIngredientsInv(DateTime startDate, DateTime endDate)
        {
            try
            {
                bool exceptCorrect = false;
                // Outer key int, inner key DateTime, each leading to one sIngrInv. This instance
                // is replaced by the out argument, and exceptCorrect is always passed as false.
                Dictionary<int, Dictionary<DateTime, sIngrInv>> dict = new Dictionary<int, Dictionary<DateTime, sIngrInv>>();

                if (_ezDB.GetIngredientInventories(startDate, endDate, out dict, exceptCorrect) == EZRC.OK)
                {
                    return dict;
                }
                else return null;
            }
            catch (DB4Exception e)
            {
                SaveWarning("Brimemex", e, "EZFeedFile 6 :");
                throw;
            }
        }
        #endregion

        #region ReadEZRations
        public List<RtnData> ReadEZRations(DateTime startDate)
        {
            try
            {
                ArrayList ezList = new ArrayList();

                if (RtnData.GetAllRtnDatas(_ezDB, startDate, ref ezList) == EZRC.OK)
                {
                    return ezList.Cast<RtnData>().ToList();
                }
                else return null;
            }
            catch (DB4Exception e)
            {
                SaveWarning("Brimemex", e, "EZFeedFile 7 :");
                throw;
            }
        }
        #endregion

        #region ReadEZLoads
        public List<LoadTgtData> ReadEZLoads(DateTime startDate)
        {
            try
            {
                ArrayList ezList = new ArrayList();

                // Only a COMException is logged here; a DB4Exception or any other type reaches the
                // caller with no event log entry.
                if (LoadTgtData.GetAllLoadTgtDatas(_ezDB, startDate, ref ezList) == EZRC.OK)
                {
                    return ezList.Cast<LoadTgtData>().ToList();
                }
                else return null;
            }
            catch (COMException e)
            {
                SaveWarning("Brimemex", e, "EZFeedFile 8 :");
                throw;
            }
        }
        #endregion

        #region ReadActUnLoads
        public List<HistUnldingActData> ReadHistActUnLoads(DateTime startDate, int penID)
        {
            try
            {
                ArrayList ezList = new ArrayList();

                // The range runs from five days before startDate to two days after it: startDate
                // 10 March gives 5 March to 12 March.
                if (HistUnldingActData.Get(startDate.AddDays(-5), startDate.AddDays(2), _ezDB, startDate, penID, out ezList) == EZRC.OK)
                {
                    return ezList.Cast<HistUnldingActData>().ToList();
                }
                else return null;
            }
            catch (DB4Exception e)
            {
                SaveWarning("Brimemex", e, "EZFeedFile 9 :");
                throw;
            }
        }
        #endregion

        #region ReadHistActLoads
        /// <summary>
        /// For startDate 15 June the range passed below is 16 May through 15 July; ingrID is passed
        /// straight to the query.
        /// </summary>
        public List<HistLdingActData> ReadHistActLoads(DateTime startDate, int ingrID)
        {
            try
            {
                ArrayList ezList = new ArrayList();

                // The query window runs from 30 days before startDate to 30 days after.
                if (HistLdingActData.Get(startDate.AddDays(-30), startDate.AddDays(30), _ezDB, startDate, ingrID, out ezList) == EZRC.OK)
                {
                    return ezList.Cast<HistLdingActData>().ToList();
                }
                else return null;
            }
            catch (DB4Exception e)
            {
                // The remark "EZFeedFile 10 :" is shared with ReadHistPenData and ReadActLoads, so
                // the remark alone cannot tell their log entries apart.
                SaveWarning("Brimemex", e, "EZFeedFile 10 :");
                throw;
            }
        }

        //For EZIngrData, this function returns a list of sLdingAct in lieu of HistLdingActData.
        public List<sLdingAct> ReadActLoads(DateTime startDate)
        {
            try
            {
                ArrayList eZList = new ArrayList();

                // startDate is passed as both bounds, so only that single date is queried; the
                // last argument is false.
                if (_ezDB.GetLdingActs(startDate, startDate, out eZList, false) == EZRC.OK)
                {
                    return eZList.Cast<sLdingAct>().ToList();
                }
                else return null;
            }
            catch (DB4Exception e)
            {
                SaveWarning("Brimemex", e, "EZFeedFile 10 :");
                throw;
            }
        }

        #endregion
        #endregion

        #region Date Time Conversion

        /// <summary>
        /// Adds the day count to 28 December 1800: 0 gives 28 December 1800, 1 gives 29 December
        /// 1800, and null gives null. A count past the DateTime range throws.
        /// </summary>
        public static DateTime? ToDateTime(long? value)
        {
            return value == null ? (DateTime?)null : (DateTime?)(new DateTime(1800, 12, 28) + TimeSpan.FromDays((long)value));
        }
        /// <summary>
        /// Same conversion for int counts; a negative count gives a date before 28 December 1800.
        /// </summary>
        public static DateTime? ToDateTime(int? value)
        {
            return value == null ? (DateTime?)null : (DateTime?)(new DateTime(1800, 12, 28) + TimeSpan.FromDays((int)value));
        }
        #endregion

        #region Save Warning
        /// <summary>
        /// Sends a warning to the (Windows-) event log
        /// </summary>
        /// <param name="Source">Example: MGDoc</param>
        /// <param name="Exception">Exception object</param>
        /// <param name="remarks">example: MGDoc4-visual tool document sender: unable to send document to Email address</param>
        public static void SaveWarning(string Source = "Brimemex", System.Exception Exception = null, string remarks = null)
        {
            // Order of the text: remarks or empty, then the exception's ToString, then inner
            // details. For an AggregateException where only the second entry has its own
            // InnerException, just "Exception[1].InnerException: ..." is added. The index counts
            // every entry, null ones included.
            string eventDetails = null;

            try
            {
                //Make up one parameter from several, because there is only 32kb of space in the log for the description
                eventDetails = remarks ?? string.Empty;
                if (Exception != null)
                {
                    eventDetails = eventDetails + Environment.NewLine + Exception.ToString();
                    //In the case of AggregateException get also InnerExceptions
                    if (Exception is AggregateException)
                    {
                        // The extra section is added only when at least one entry has its own
                        // InnerException.
                        if (((AggregateException)Exception).InnerExceptions.Any(e => e != null && e.InnerException != null))
                        {
                            eventDetails = eventDetails + Environment.NewLine + "InnerExceptions: " + Environment.NewLine +
                                           string.Join(Environment.NewLine + "*************************",
                                                       ((AggregateException)Exception).InnerExceptions.Select((Exception e, int index) => new { Index = index, InnerException = e == null ? null : e.InnerException })
                                                       .Where(x => x.InnerException != null)
                                                       .Select(x => string.Format("Exception[{0}].InnerException: {1}", x.Index, x.InnerException)));
                        }
                    }
                    else if (Exception.InnerException != null)
                    {
                        eventDetails = eventDetails + Environment.NewLine + "InnerException: " + Environment.NewLine + Exception.InnerException.ToString();
                    }

                }

                // Any failure while building or writing the entry is swallowed by the empty catch,
                // so logging never throws inside the caller's catch block and the caller's rethrow
                // still runs.
                EventLog.WriteEntry(Source, eventDetails, EventLogEntryType.Warning);
            }
            catch
            {
            }
        }
        #endregion
        #endregion
    }
}
