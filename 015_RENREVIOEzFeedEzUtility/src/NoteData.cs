/*
 * Keeps a process-wide, time-sorted cache of notes for a date range and hands out filtered views
 * of it. Each constructor wraps one source record: a stored note (user or Rx), a ration change
 * note from RtnIngrChange or RtnChangeNote, or a weather note, and every property dispatches on
 * whichever of these is non-null. Build fills the cache for a range by merging the four sources
 * and sorting them by tick time. Get calls Build first and then filters the cached list by day,
 * text and type. New, Update_NoteText and DeleteNote write a stored note through EzDB and then
 * keep the cached list in step.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
    public class NoteData
    {
        /// <summary>
        /// Values run 0 to 6 in declared order and are stored in the note's noteType field as a
        /// short; Type maps a stored 6 back to Rx.
        /// </summary>
        public enum NoteType : short
        {
            NotSet = 0
            , User
            , RtnIngrChange
            , RtnDmChange
            , Weather
            , RtnAnalysisChange
            , Rx
        }

        //all notes
        private static List<NoteData> _listNoteDatas = new List<NoteData>();
        /// <summary>
        /// Returns the live cache list itself, so anything a caller adds, removes or reorders
        /// changes what Get and Build see afterwards.
        /// </summary>
        public static List<NoteData> listNoteDatas
        {
            get { return _listNoteDatas; }
        }

        //the currently loaded dates
        private static DateTime _buildStartDate = new DateTime(0L);
        /// <summary>
        /// Day bounds of the range the cache was last loaded for; tick 0 means nothing is loaded.
        /// The getters drop the time of day, though Build already stores dates only.
        /// </summary>
        internal static DateTime BuildStartDate
        {
            get { return _buildStartDate.Date; }
        }
        private static DateTime _buildEndDate = new DateTime(0L);
        internal static DateTime BuildEndDate
        {
            get { return _buildEndDate.Date; }
        }

        //whether the currently loaded dates completely cover the desired range
        private static bool _haveCoreInfo = false;
        /// <summary>
        /// Set only in Build after all four sources have loaded, and cleared by ClearAll; while it
        /// is false, the next Build reloads.
        /// </summary>
        internal static bool HaveCoreInfo
        {
            get { return _haveCoreInfo; }
        }

        /// <summary>
        /// The EzDB a note was loaded or created through; Update_NoteText saves through this one.
        /// </summary>
        private EzDB _ezDB;
        public EzDB ezDB
        {
            get { return _ezDB; }
        }
        /// <summary>
        /// Filled only for stored notes loaded by Build; a note made by New keeps the empty string.
        /// </summary>
        private string _userName = "";


        /// <summary>
        /// Each constructor sets a single source record. The getters test _sNote, then
        /// _rtnChangeNote, then _weatherNote, so that order decides which record a note reports
        /// from.
        /// </summary>
        internal NoteData(EzDB ezDB, sNote noteRec)
        {
            _ezDB = ezDB;
            _sNote = noteRec;
        }
        internal NoteData(EzDB ezDB, RtnChangeNote rtnChangeNote)
        {
            _ezDB = ezDB;
            _sNote = null;
            _rtnChangeNote = rtnChangeNote;
        }
        internal NoteData(EzDB ezDB, WeatherNote weatherNote)
        {
            _ezDB = ezDB;
            _sNote = null;
            _weatherNote = weatherNote;
        }

        /// <summary>
        /// Empties the cache and resets the loaded range to tick 0, so the next Build must reload.
        /// ezDB is used only to log a failure.
        /// </summary>
        [EZMethodInfo("Clearing all historical note information from memory.")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                _listNoteDatas.Clear();
                _buildStartDate = new DateTime(0L);
                _buildEndDate = new DateTime(0L);
                _haveCoreInfo = false;
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return (rc);
        }

        /// <summary>
        /// Loads the cache for whole days from startDate to endDate. A range inside the loaded one
        /// reuses the cached list as is. Otherwise the cache is cleared and only the new range is
        /// loaded, not a union: with 1–10 March loaded, 5–8 March reuses it, 5–12 March reloads
        /// 5–12, and a later request for 1–4 March reloads again.
        /// </summary>
        [EZMethodInfo("Building/retrieving historical note information.")]
        internal static EZRC Build(EzDB ezDB, DateTime startDate, DateTime endDate)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // Times are dropped so that the range checks below compare days only.
                startDate = startDate.Date;
                endDate = endDate.Date;
                // The range is replaced before loading, so if a later step fails HaveCoreInfo stays
                // false, and the next call clears the partial list and reloads its own range.
                if (!_haveCoreInfo || startDate < _buildStartDate || endDate > _buildEndDate)
                {
                    rc = ClearAll(ezDB);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    _buildStartDate = startDate;
                    _buildEndDate = endDate;
                }

                if (!_haveCoreInfo)
                {
                    ArrayList notes;
                    // Stored notes load first. Each one gets its user's name looked up here,
                    // because Tooltip reads that name later without a database call.
                    rc = ezDB.GetNotes(startDate, endDate, out notes);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    string strUser = "";
                    foreach (sNote nn in notes)
                    {
                        NoteData note = new NoteData(ezDB, nn);
                        // The rc from this lookup is replaced by the next load below, so a failed
                        // name lookup does not stop the build.
                        rc = CurrentRecs.GetUserName(ezDB, nn.userID, out strUser);
                        note._userName = strUser;
                        _listNoteDatas.Add(note);
                    }

                    //rtn ingr change notes
                    ArrayList rtnIngrChangeNotesByDate;
                    // Ingredient change notes are built from the ration ingredient history and
                    // come already grouped per day and ration.
                    rc = RtnIngrChange.GetNotesByDate(ezDB, startDate, endDate, out rtnIngrChangeNotesByDate);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    foreach (RtnChangeNote rn in rtnIngrChangeNotesByDate)
                    {
                        NoteData note = new NoteData(ezDB, rn);
                        _listNoteDatas.Add(note);
                    }

                    //rtn dm change notes
                    ArrayList rtnDmChangeNotesByDate;
                    // The other ration change notes come from RtnChangeNote; their kind is read
                    // later from each note's RtnChangeType.
                    rc = RtnChangeNote.GetRtnChangeNotesByDate(ezDB, startDate, endDate, out rtnDmChangeNotesByDate);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    foreach (RtnChangeNote rn in rtnDmChangeNotesByDate)
                    {
                        NoteData note = new NoteData(ezDB, rn);
                        _listNoteDatas.Add(note);
                    }

                    //weather notes
                    ArrayList weatherNotes;
                    rc = WeatherNote.GetNotesByDate(ezDB, startDate, endDate, out weatherNotes);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    foreach (WeatherNote wn in weatherNotes)
                    {
                        NoteData note = new NoteData(ezDB, wn);
                        _listNoteDatas.Add(note);
                    }

                    _haveCoreInfo = true;

                    // Sorts the merged sources by DateTimeTicks, oldest first. List.Sort is not
                    // stable, so notes with equal ticks may come out in any order.
                    _listNoteDatas.Sort(_noteSorter);
                }
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Start: {0}, End: {1}", startDate.ToString("G"), endDate.ToString("G")), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return (rc);
        }

        /// <summary>
        /// Orders notes by DateTimeTicks, ascending. Weather notes carry midnight ticks, so they
        /// sort before any timed note of the same day.
        /// </summary>
        [EZMethodInfo("Sorting notes.")]
        public class NoteSorter : IComparer<NoteData>
        {
            public NoteSorter() { }
            public Int32 Compare(NoteData x, NoteData y)
            {
                Int64 xTicks = x.DateTimeTicks;
                Int64 yTicks = y.DateTimeTicks;
                if (xTicks < yTicks) return (-1);
                if (xTicks > yTicks) return (1);
                return (0);
            }
        }
        /// <summary>
        /// One shared comparer instance, used by both Build and New.
        /// </summary>
        private static NoteSorter _noteSorter = new NoteSorter();

        /// <summary>
        /// Saves a new stored note for the given day and adds it to the cache. The time part of
        /// date is dropped, and GetNote_FirstAvialableDateTime takes dt by reference and may change
        /// it before its ticks are stored, so the saved time can differ from midnight.
        /// </summary>
        [EZMethodInfo("Creating a new note record.")]
        public static EZRC New(EzDB ezDB, DateTime date, string noteText, out NoteData noteData, NoteType type = NoteType.User)
        {
            noteData = null;
            EZRC rc = EZRC.Successful;
            try
            {
                DateTime dt = date.Date;
                rc = ezDB.GetNote_FirstAvialableDateTime(ref dt);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return rc;
                }

                sNote nn = new sNote();
                nn.dateTime = dt.Ticks;
                nn.noteText = noteText;
                // The enum value is stored as a short. Only 6 reads back as Rx; any other value
                // reads back as User.
                nn.noteType = (short)type;
                rc = ezDB.PutNote(ref nn);
                // A failed save is logged and reported, and the note is not cached.
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // PutNote takes nn by reference, so the cached copy holds what PutNote left in it.
                // The note is added even when date lies outside the loaded range; Get's day filter
                // hides it there.
                noteData = new NoteData(ezDB, nn);
                _listNoteDatas.Add(noteData);
                // Re-sorting keeps the list in time order, which Get relies on for its output
                // order.
                _listNoteDatas.Sort(_noteSorter);
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Note: {0}, Date:{1}", noteText, date.ToString("G")), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return (rc);
        }

        /// <summary>
        /// The setter replaces the wrapped record without saving it or re-sorting the cache.
        /// </summary>
        private sNote _sNote;
        public sNote SNote
        {
            get { return _sNote; }
            set { _sNote = value; }
        }
        private RtnChangeNote _rtnChangeNote;
        private WeatherNote _weatherNote;

        /// <summary>
        /// Worked out from the source record on every read. For stored notes only noteType 6 gives
        /// Rx; every other value, 0 included, gives User. A change note of an unlisted kind gives
        /// NotSet.
        /// </summary>
        public NoteType Type
        {
            get
            {
                if (_sNote != null)
                {
                    if (_sNote.noteType != 6)
                    {
                        return NoteType.User;
                    }
                    else
                    {
                        return NoteType.Rx;
                    }
                }
                else if (_rtnChangeNote != null)
                {
                    if (_rtnChangeNote.RtnChangeType == RtnChangeNote.ChangeType.RtnDmChange)
                    {
                        return NoteType.RtnDmChange;
                    }
                    else if (_rtnChangeNote.RtnChangeType == RtnChangeNote.ChangeType.RtnIngrChange)
                    {
                        return NoteType.RtnIngrChange;
                    }
                    else if (_rtnChangeNote.RtnChangeType == RtnChangeNote.ChangeType.RtnAnalysisChange)
                    {
                        return NoteType.RtnAnalysisChange;
                    }
                    else return NoteType.NotSet;
                }
                else if (_weatherNote != null)
                {
                    return NoteType.Weather;
                }
                return NoteType.NotSet;
            }
        }
        /// <summary>
        /// The note's day with the time dropped; Get filters on this. A note with no source record
        /// gives tick 0.
        /// </summary>
        public DateTime Date
        {
            get
            {
                if (_sNote != null)
                {
                    return new DateTime(_sNote.dateTime).Date;
                }
                else if (_rtnChangeNote != null)
                {
                    return _rtnChangeNote.Date;
                }
                else if (_weatherNote != null)
                {
                    return _weatherNote.Date;
                }
                return new DateTime(0L);
            }
        }
        /// <summary>
        /// Full time of the note. Weather notes have only a date, so for them this is that date's
        /// midnight.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                if (_sNote != null)
                {
                    return new DateTime(_sNote.dateTime);
                }
                else if (_rtnChangeNote != null)
                {
                    return _rtnChangeNote.DateTime;
                }
                else if (_weatherNote != null)
                {
                    return _weatherNote.Date;
                }
                return new DateTime(0L);
            }
        }
        /// <summary>
        /// Sort key for NoteSorter and equal to DateTime.Ticks; stored notes return their saved
        /// ticks directly.
        /// </summary>
        public Int64 DateTimeTicks
        {
            get
            {
                if (_sNote != null)
                {
                    return _sNote.dateTime;
                }
                else if (_rtnChangeNote != null)
                {
                    return _rtnChangeNote.DateTime.Ticks;
                }
                else if (_weatherNote != null)
                {
                    return _weatherNote.Date.Ticks;
                }
                return 0L;
            }
        }
        /// <summary>
        /// The text that Get's search is matched against; weather notes supply their own Text here.
        /// </summary>
        public string NoteText
        {
            get
            {
                if (_sNote != null)
                {
                    return _sNote.noteText;
                }
                else if (_rtnChangeNote != null)
                {
                    return _rtnChangeNote.Text;
                }
                else if (_weatherNote != null)
                {
                    return _weatherNote.Text;
                }
                return "";
            }
        }
        /// <summary>
        /// Stored notes show the user name found by Build. Weather notes and notes with no source
        /// record return an empty string.
        /// </summary>
        public string Tooltip
        {
            get
            {
                if (_sNote != null)
                {
                    return String.Format("This 'user' note was enter by {0}", this._userName);
                }
                else if (_rtnChangeNote != null)
                {
                    return _rtnChangeNote.Tooltip;
                }
                return "";
            }
        }
        /// <summary>
        /// Stored notes reuse their full text as the summary; weather notes have none and return an
        /// empty string.
        /// </summary>
        public string Summary
        {
            get
            {
                if (_sNote != null)
                {
                    return _sNote.noteText;
                }
                else if (_rtnChangeNote != null)
                {
                    return _rtnChangeNote.Summary;
                }
                return "";
            }
        }
        public string UserName
        {
            get { return _userName; }
        }

        /// <summary>
        /// Only User and Rx notes, which both wrap a stored note, are changed and saved. For any
        /// other kind nothing happens and Successful is returned. A null type keeps the current
        /// noteType.
        /// </summary>
        [EZMethodInfo("Updating a note record.")]
        public EZRC Update_NoteText(string noteText, NoteType? type = null)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                if (this.Type == NoteType.User || this.Type == NoteType.Rx)
                {
                    string oldText = _sNote.noteText;
                    short oldType = _sNote.noteType;
                    _sNote.noteText = noteText;
                    if (type.HasValue)
                    {
                        _sNote.noteType = (short)type.Value;
                    }
                    // The cached record is changed before saving, so if the save fails the old
                    // text and type are put back, the failure is logged and reported.
                    rc = ezDB.PutNote(ref _sNote);
                    if (rc != EZRC.Successful)
                    {
                        _sNote.noteText = oldText;
                        _sNote.noteType = oldType;
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Note: {0}, Date:{1}", noteText, DateTime.ToString("G")), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return (rc);
        }

        /// <summary>
        /// Makes sure the cache covers the requested days, then walks the sorted list, so results
        /// come out oldest first. A note is kept when its day lies in the range with both ends
        /// included, its text contains searchText ignoring case, and its type is not switched off.
        /// </summary>
        [EZMethodInfo("Retrieving notes.")]
        public static EZRC Get(EzDB ezDB, DateTime startDate, DateTime endDate, string searchText, bool bGetUserNotes, bool bGetRtnChangeNotes, bool bGetRtnDmChangeNotes, bool bGetRtnAnalysisChangeNotes, bool bGetWeatherNotes, out List<NoteData> results)
        {
            results = new List<NoteData>();
            EZRC rc = EZRC.Successful;
            try
            {
                startDate = startDate.Date;
                endDate = endDate.Date;

                rc = Build(ezDB, startDate, endDate);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // A null or empty searchText matches every note.
                bool bIncludesearchText = true;
                if (searchText == null || searchText.Length == 0)
                {
                    bIncludesearchText = false;
                }

                foreach (NoteData noteData in _listNoteDatas)
                {
                    if (noteData.Date >= startDate && noteData.Date <= endDate)
                    {
                        // Both sides are lower-cased, so "Hay" finds "hay bales".
                        if (!bIncludesearchText || noteData.NoteText.ToLower().Contains(searchText.ToLower()))
                        {
                            // Each flag removes only its own type: bGetRtnChangeNotes controls
                            // ingredient change notes, and Rx or NotSet notes pass every flag.
                            if (bGetUserNotes || noteData.Type != NoteType.User)
                            {
                                if (bGetRtnChangeNotes || noteData.Type != NoteType.RtnIngrChange)
                                {
                                    if (bGetRtnDmChangeNotes || noteData.Type != NoteType.RtnDmChange)
                                    {
                                        if (bGetRtnAnalysisChangeNotes || noteData.Type != NoteType.RtnAnalysisChange)
                                        {
                                            if (bGetWeatherNotes || noteData.Type != NoteType.Weather)
                                            {
                                                results.Add(noteData);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("start: {0}, end: {1}", startDate.ToString("G"), endDate.ToString("G")), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return (rc);
        }

        /// <summary>
        /// Marks the stored record as deleted and saves it instead of erasing it, then drops this
        /// note from the cache. Only notes that wrap a stored record have _sNote; for any other
        /// note the first assignment throws and the method reports Failed.
        /// </summary>
        [EZMethodInfo("Deleting a note")]
        public EZRC DeleteNote(EzDB ezDB)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                _sNote.deletedFlag = 1;
                rc = ezDB.PutNote(ref _sNote);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                _listNoteDatas.Remove(this);
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, Note: {1}", Date.ToString("G"), NoteText), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return (rc);
        }
    }
}
