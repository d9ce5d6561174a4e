/*
 * Reads a herd's standard health-event list from the lannolor251c.cw database, puts a short
 * mnemonic in front of each event line, and uses such lines to pick dated health or user-defined
 * records out of a cow's record arrays. GetScanString builds the newline-separated, tab-fielded
 * scan text, and GetCloseupStrings reads a second stored string unchanged. ScanForEvents and
 * ScanForTransistionEvents take scan lines and pass each one to SelHealthArray or SelUdfArray.
 * Those methods filter records by date window and text match, and append DatedEvent entries whose
 * type comes from GetEventType. The transition variant also limits each line's end date to a set
 * number of days after calving.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Database;

namespace RENREVIO.Common.Dpw
{
    /// <summary>
    /// Exposed to COM under a fixed GUID with no generated class interface, so COM callers reach it
    /// only through IEventScan. Apart from the disposed flag it keeps no state between calls, so
    /// its public methods can be called in any order.
    /// </summary>
    [Guid("91F03ED8-4F83-46A2-ABEE-2C9C33823D8E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class EventScan : IEventScan, IDisposable 
    {
         /// <summary>
         /// Only Dispose(bool) checks this flag; the other methods keep working after disposal.
         /// </summary>
         bool   disposed = false;

        public EventScan()
        {
        }

        /// <summary>
        /// Fills scanString with one line per standard event, each prefixed by its mnemonic and a
        /// tab. _PassHerd must parse as an Int32 herd key; a parse failure lands in the catch and
        /// yields the built-in five-event list.
        /// </summary>
        public void GetScanString(ref string scanString,string _PassPath, string _PassMachine, string _PassHerd)
        {
            ReportDb rc4 = new ReportDb();
            ReportDbFile sdHealth = new ReportDbFile();
            sdHealth._sDBPath = _PassPath;
            
            try
            {
                // Path.Combine supplies the separator, so _PassPath may end with or without one
                // here.
                DB4RC retcode = sdHealth.Open(Path.Combine(_PassPath, "lannolor251c.cw"), _PassMachine);
                if (retcode == DB4RC.SUCCESS)
                {
                    const int FILNUM = 44;
                    const string MNEMON = "StdEventMap";
                    rc4.Seq = 0;
                    int lHerd = Convert.ToInt32(_PassHerd);
                    // Reads the StdEventMap record of table 44 for the herd into rc4. A non-zero
                    // result leaves scanString as the caller passed it, and that text still goes
                    // through the cross-reference below.
                    int ret = sdHealth.GetData(FILNUM, MNEMON, lHerd, 0, ref rc4);
                    if (ret == 0)
                    {
                        scanString = rc4.sMemberList;
                        // Stored lists use ';' between events and '|' between fields. These become
                        // newline and tab to match the line and field splits used later, so
                        // "Ketosis;Metritis|x" becomes "Ketosis\nMetritis\tx".
                        scanString = scanString.Replace(";", "\n");
                        scanString = scanString.Replace("|", "\t");
                    }
                    sdHealth.Close();
                }
                else
                {
                    // When the database cannot be opened, this fixed list of five names takes the
                    // place of the stored map; the catch below uses the same list.
                    scanString = "Milk Fever\nRetained Placenta\nDisplaced Abomasum\nMetritis\nKetosis";
                }
            }
            catch (Exception)
            {
                scanString = "Milk Fever\nRetained Placenta\nDisplaced Abomasum\nMetritis\nKetosis";
            }

            SortedList sNameMne = new SortedList();
            SortedList sMneName = new SortedList();
            int mode = 1;
            // Both ref arguments are sMneName, so the two lists CrossRefStdItem creates end up in
            // one variable, and that single list holds both name-to-mnemonic and mnemonic-to-name
            // pairs. A line whose first field is "Ketosis" then comes back as "KETO\tKetosis",
            // while a line whose first field matches nothing comes back starting with a tab.
            scanString = CrossRefStdItem(ref scanString, ref sMneName, ref sMneName, mode);
        }

        /// <summary>
        /// Copies the herd's Close-up Strings record from table 50 into _sCloseupStrings without
        /// reformatting. Returns an empty string unless an exception occurs, in which case the
        /// output is cleared and the returned text carries the exception message. An open failure
        /// or a missing record returns empty and leaves the output as passed in.
        /// </summary>
        public string GetCloseupStrings(ref string _sCloseupStrings, string _PassPath, string _PassMachine, string _PassHerd)
        {
            ReportDb rc4 = new ReportDb();
            ReportDbFile sdHealth = new ReportDbFile();
            sdHealth._sDBPath = _PassPath;

            try
            {
                // The file name is appended by plain concatenation with no machine argument, so
                // _PassPath must already end with a directory separator for this call.
                DB4RC retcode = sdHealth.Open(_PassPath + "lannolor251c.cw");
                if (retcode == DB4RC.SUCCESS)
                {
                    const int FILNUM = 50;
                    const string MNEMON = "Close-up Strings";
                    rc4.Seq = 0;
                    int lHerd = Convert.ToInt32(_PassHerd);
                    int ret = sdHealth.GetData(FILNUM, MNEMON, lHerd, 0, ref rc4);
                    if (ret == 0)
                    {
                        _sCloseupStrings = rc4.sMemberList;
                    }
                    sdHealth.Close();
                }
            }
            catch (Exception ex)
            {
                _sCloseupStrings = string.Empty;
                return string.Format("Close-up strings not found. {0}", ex.Message);
            }

            return string.Empty;
        }

        /// <summary>
        /// Rewrites scanString line by line, putting the mnemonic found for each line's first tab
        /// field in front of that line. When either map is null or empty, both are filled with the
        /// nine built-in pairs. The maps are ref parameters, so the caller's variables receive the
        /// new lists.
        /// </summary>
        private String CrossRefStdItem(ref string scanString, ref SortedList xrNameMne, ref SortedList xrMneName, int mode)
        {
            // Set up Cross reference
            if (xrNameMne == null || xrMneName == null || xrNameMne.Count == 0 || xrMneName.Count == 0)
            {
                xrNameMne = new SortedList();
                xrMneName = new SortedList();
                // The lookup below is an exact SortedList key match, so a scan line's first field
                // must equal one of these names or mnemonics, case included.
                SetStdItem("Displaced Abomasum", "DISP", ref xrNameMne, ref xrMneName);
                SetStdItem("Ketosis", "KETO", ref xrNameMne, ref xrMneName);
                SetStdItem("Lameness", "LAME", ref xrNameMne, ref xrMneName);
                SetStdItem("Mastitis", "MAST", ref xrNameMne, ref xrMneName);
                SetStdItem("Pnemonia", "PNU", ref xrNameMne, ref xrMneName);
                SetStdItem("Other", "OTHER", ref xrNameMne, ref xrMneName);
                SetStdItem("Metritis", "METR", ref xrNameMne, ref xrMneName);
                SetStdItem("Milk Fever", "MILK", ref xrNameMne, ref xrMneName);
                SetStdItem("Retained Placenta", "RETP", ref xrNameMne, ref xrMneName);
            }

            // Split always yields at least one element, so aStrs[0] below exists even for an empty
            // line; a trailing newline in the input produces a final empty element.
            string[] aEvents = scanString.Split('\n');
            scanString = "";
            for (int i = 0; i < aEvents.GetLength(0); i++)
            {
                string sAEvent = aEvents[i];
                string[] aStrs = sAEvent.Split('\t');
                string val = "";
                if (xrMneName.ContainsKey(aStrs[0]) != false)
                {
                    val = (string)xrMneName[aStrs[0]];
                }
                // Each output line is mnemonic, tab, original line, newline, so the result always
                // ends with a newline and an empty input line becomes "\t\n".
                scanString = string.Format("{0}{1}\t{2}\n", scanString, val, sAEvent);
            }
            return scanString;
        }

        /// <summary>
        /// Fills both directions at once; the SortedList indexer replaces an existing key, so a
        /// repeated name or mnemonic keeps the last value written.
        /// </summary>
        private void SetStdItem(string Name, string Mnemonic, ref SortedList sNameMneList, ref SortedList sMneNameList)
        {
            sNameMneList[Name] = Mnemonic;
            sMneNameList[Mnemonic] = Name;
        }

        private void SetStdItem(string Name, string Mnemonic, ref SortedList sList)
        {
            sList[Name] = Mnemonic;
        }

        /// <summary>
        /// Selects from db4HealthRecs the records inside BegDate..EndDate whose event text matches
        /// any line of InHealth, stores them in db4SelectedRecs and returns their count. Every
        /// match also appends a DatedEvent to Events, which is never cleared here, so repeated
        /// calls accumulate. Records must be in ascending date order, because the first one after
        /// EndDate stops the scan.
        /// </summary>
        public int SelHealthArray(ref IDB4Record[] db4HealthRecs, ref IDB4Record[] db4SelectedRecs, int BegDate, int EndDate, string InHealth, ref List<Common.DatedEvent> Events, bool transitionEvents = false)
        {
            try
            {
                ArrayList selRecs = new ArrayList();
                string[] aEvents = InHealth.Split('\n');
                List<SelItem2> SelItem2s = new List<SelItem2>();

                for (int i = 0; i < aEvents.GetLength(0); i++)
                {
                    // Blank lines and a lone tab, such as CrossRefStdItem emits for an empty input
                    // line, are dropped before SelItem2 parses them.
                    if (aEvents[i] != "" && aEvents[i] != "\t")
                        SelItem2s.Add(new SelItem2(aEvents[i]));
                }
                // Each element is cast to Cow.DB4Recs.Health; an element of another type throws,
                // the outer catch swallows it, and db4SelectedRecs is then not replaced.
                foreach (Cow.DB4Recs.Health rec in db4HealthRecs)
                {
                    if (rec.date < BegDate)
                    { continue; }
                    else
                    {
                        if (rec.date > EndDate)
                        { break; }
                        else
                        {
                            // Items are tried in order and the first match wins, so a record is
                            // added once and tagged with that item's mnemonic even if later items
                            // would also match.
                            for (int j = 0; j < SelItem2s.Count; j++)
                            {
                                string Data = rec.sEvent.Trim();
                                SelItem2 selItem = SelItem2s[j];
                                try
                                {
                                    // Three match rules apply, all case-insensitive through
                                    // ToUpper. Type 2 looks for Arg anywhere from index Start on,
                                    // type 1 compares the Length characters at Start with Arg, and
                                    // type 1 with Length 0 compares the whole trimmed text. For
                                    // example, type 1 with Start 0, Length 4 and Arg "keto"
                                    // matches "KETOSIS LEFT".
                                    if (selItem.TypeOfSel == 2 && Data.Length >= selItem.Length &&
                                        Data.ToUpper().IndexOf(selItem.Arg.ToUpper(), selItem.Start) > -1)
                                    {
                                        selRecs.Add(rec);
                                    }
                                    else if (selItem.TypeOfSel == 1 && Data.Length >= (selItem.Start + selItem.Length) &&
                                             Data.ToUpper().Substring(selItem.Start, selItem.Length) == selItem.Arg.ToUpper())
                                    {
                                        selRecs.Add(rec);
                                    }
                                    else if (selItem.TypeOfSel == 1 && selItem.Length == 0 && Data.Trim().ToUpper() == selItem.Arg.ToUpper())
                                    {
                                        selRecs.Add(rec);
                                    }
                                    else
                                    {
                                        // No rule matched, so the event and break below are
                                        // skipped and the next item is tried.
                                        continue;
                                    }

                                    DatedEvent.EventType EventType = GetEventType(selItem.Mnemonic, transitionEvents);
                                    Events.Add(new DatedEvent(rec.date, Data, EventType));
                                    // Stops at the first matching item; the outer loop then moves
                                    // on to the next record.
                                    break;
                                }
                                catch (Exception ex1)
                                {
                                    // An item that throws, such as one whose Start lies past the
                                    // end of the text in IndexOf, counts as no match, and the next
                                    // item is tried.
                                    string ss = ex1.Message; ss = ex1.Message;
                                }
                            }
                        }
                    }
                }
                db4SelectedRecs = (IDB4Record[])selRecs.ToArray(typeof(IDB4Record));
            }
            catch (Exception ex2)
            {
                string ss = ex2.Message;
            }
            // If the outer catch ran before the assignment above, the count comes from the array
            // the caller passed in.
            return db4SelectedRecs.GetLength(0);
        }

        /// <summary>
        /// Maps a mnemonic to an event type. With transitionEvents set, each disease gets its own
        /// transition type. Otherwise MILK gives StrChg4, DISP gives Dis2, and the rest their
        /// second variants. RETP gives RetainedPlacenta either way, STRCHG always gives StrChg1,
        /// and OTHER or any unknown mnemonic gives 0.
        /// </summary>
        private DatedEvent.EventType GetEventType(string EventCategory, bool transitionEvents = false)
        {
            DatedEvent.EventType eventType = 0;
            switch (EventCategory)
            {
                case "MILK":
                    eventType = transitionEvents ? DatedEvent.EventType.MilkFever : DatedEvent.EventType.StrChg4;
                    break;
                case "RETP":
                    {
                        DatedEvent.EventType eType = (transitionEvents) ? DatedEvent.EventType.RetainedPlacenta : DatedEvent.EventType.RetainedPlacenta;
                        eventType = eType;
                        eventType = eType;
                        break;
                    }
                case "DISP":
                    {
                        DatedEvent.EventType eType = (transitionEvents) ? DatedEvent.EventType.DisplacedAbomasum : DatedEvent.EventType.Dis2;
                        eventType = eType;
                        eventType = eType;
                        break;
                    }
                case "METR":
                    {
                        DatedEvent.EventType eType = (transitionEvents) ? DatedEvent.EventType.Metritis : DatedEvent.EventType.Metritis2;
                        eventType = eType;
                        eventType = eType;
                        break;
                    }
                case "KETO":
                    {
                        DatedEvent.EventType eType = (transitionEvents) ? DatedEvent.EventType.Ketosis : DatedEvent.EventType.Ketosis2;
                        eventType = eType;
                        eventType = eType;
                        break;
                    }
                case "LAME":
                    {
                        DatedEvent.EventType eType = (transitionEvents) ? DatedEvent.EventType.Lameness : DatedEvent.EventType.Lameness2;
                        eventType = eType;
                        eventType = eType;
                        break;
                    }
                case "MAST":
                    {
                        DatedEvent.EventType eType = (transitionEvents) ? DatedEvent.EventType.Mastitis : DatedEvent.EventType.Mastitis2;
                        eventType = eType;
                        eventType = eType;
                        break;
                    }
                case "PNU":
                    {
                        DatedEvent.EventType eType = (transitionEvents) ? DatedEvent.EventType.Pneumonia : DatedEvent.EventType.Pneumonia2;
                        eventType = eType;
                        eventType = eType;
                        break;
                    }
                case "OTHER":
                    eventType = 0;
                    break;
                case "STRCHG":
                    eventType = DatedEvent.EventType.StrChg1;
                   break;
            }
            return eventType;
        }

        /// <summary>
        /// Same selection and return value as SelHealthArray, applied to the user-defined records,
        /// but only selection lines containing "UDF21" are used. Matching runs on rec.Data
        /// untrimmed, so for the first two rules leading spaces count toward Start.
        /// </summary>
        private int SelUdfArray(ref IDB4Record[] db4UdfRecs, ref IDB4Record[] db4SelectedRecs, int BegDate, int EndDate, string InEvents, ref List<Common.DatedEvent> Events, bool transitionEvents = false)
        {
            try
            {
                ArrayList selRecs = new ArrayList();
                string[] aEvents = InEvents.Split('\n');
                ArrayList selItemList = new ArrayList();
                for (int i = 0; i < aEvents.GetLength(0); i++)
                {
                    if (aEvents[i] != "" && aEvents[i] != "\t"
                        && aEvents[i].IndexOf("UDF21") > -1
                        )
                        selItemList.Add(new SelItem2(aEvents[i]));
                }
                // Elements are cast to Cow.DB4Recs.UDef11 and must be in ascending date order, as
                // the break after EndDate assumes.
                foreach (Cow.DB4Recs.UDef11 rec in db4UdfRecs)
                {
                    if (rec.date < BegDate)
                    { continue; }
                    else
                    {
                        if (rec.date > EndDate)
                        { break; }
                        else
                        {
                            for (int j = 0; j < selItemList.Count; j++)
                            {
                                SelItem2 selItem = (SelItem2)selItemList[j];
                                try
                                {
                                    if (selItem.TypeOfSel == 2 && rec.Data.Length >= selItem.Length &&
                                        rec.Data.ToUpper().IndexOf(selItem.Arg.ToUpper(), selItem.Start) > -1)
                                    {
                                        selRecs.Add(rec);
                                    }
                                    else if (selItem.TypeOfSel == 1 && rec.Data.Length >= (selItem.Start + selItem.Length) &&
                                             rec.Data.ToUpper().Substring(selItem.Start, selItem.Length) == selItem.Arg.ToUpper())
                                    {
                                        selRecs.Add(rec);
                                    }
                                    else if (selItem.TypeOfSel == 1 && selItem.Length == 0 && rec.Data.Trim().ToUpper() == selItem.Arg.ToUpper())
                                    {
                                        selRecs.Add(rec);
                                    }
                                    else
                                    {
                                        continue;
                                    }

                                    DatedEvent.EventType eventType = GetEventType(selItem.Mnemonic, transitionEvents);
                                    Events.Add(new DatedEvent(rec.date, rec.Data, eventType));
                                    break;
                                }
                                catch (Exception ex1)
                                {
                                    string ss = ex1.Message; ss = ex1.Message;
                                }
                            }
                        }
                    }
                }
                db4SelectedRecs = (IDB4Record[])selRecs.ToArray(typeof(IDB4Record));
            }
            catch (Exception ex2)
            {
                string ss = ex2.Message;
            }
            return db4SelectedRecs.GetLength(0);
        }
        /// <summary>
        /// Runs each usable line of Scan as its own selection over the same date window. Events
        /// collects matches from every line, while db4SelectedRecs and recs are overwritten per
        /// line. Afterwards they hold only the last scanned line's results, and RestrictHealth
        /// holds that line's text.
        /// </summary>
        public void ScanForEvents(Cow.DB4Recs.Master Cow, string[] Scan, bool HeifersOnly, 
                                  ref IDB4Record[] db4HealthRecs, ref IDB4Record[] db4UdefRecs, 
                                  ref string RestrictHealth,
                                  ref int SelBegDate, ref int SelEndDate, ref List<Common.DatedEvent> Events,
                                  ref IDB4Record[] db4SelectedRecs, ref int recs, bool transitionEvents = false)
        {
            for (int i = 0; i < Scan.GetLength(0); i++)
            {
                // Empty lines and lines starting with a tab are skipped. CrossRefStdItem output
                // starts with a tab exactly when the line had no known mnemonic, so only
                // recognised events get scanned.
                if (Scan[i] == "")
                    continue;
                if (Scan[i].Length > 0)
                {
                    if (Scan[i][0] == '\t')
                        continue;
                }
                db4SelectedRecs = null;
                RestrictHealth = Scan[i];
                string[] varScan = RestrictHealth.Split('\t');
                // A line with at least five tab fields whose fifth field is not exactly "Health"
                // goes to the user-defined records; shorter lines go to the health records.
                if (varScan.Length >= 5 && varScan[4] != "Health")
                {
                    recs = SelUdfArray(ref db4UdefRecs, ref db4SelectedRecs, SelBegDate, SelEndDate, RestrictHealth, ref Events, transitionEvents);
                }
                else
                {
                    recs = SelHealthArray(ref db4HealthRecs, ref db4SelectedRecs, SelBegDate, SelEndDate, RestrictHealth, ref Events, transitionEvents);
                }
            }
        }
        /// <summary>
        /// Transition version of ScanForEvents: events always get their transition types, and each
        /// line's end date is limited to a number of days after Cow.calvdte.
        /// </summary>
        public void ScanForTransistionEvents(Cow.DB4Recs.Master Cow, string[] Scan, bool HeifersOnly, int lEndDate,
                                  ref IDB4Record[] db4HealthRecs, ref IDB4Record[] db4UdefRecs,
                                  ref string RestrictHealth,
                                  ref int SelBegDate, ref int SelEndDate, int TotalDaysInMilk, ref List<Common.DatedEvent> Events,
                                  ref IDB4Record[] db4SelectedRecs, ref int recs)
        {
            bool transitionEvents = true;
            // SelEndDate is a ref parameter rewritten for each line, so the caller's value is kept
            // here and the caller sees the last line's end date.
            int scanEndDate = SelEndDate;
            for (int i = 0; i < Scan.GetLength(0); i++)
            {
                if (Scan[i] == "")
                    continue;
                if (Scan[i].Length > 0)
                {
                    if (Scan[i][0] == '\t')
                        continue;
                }
                db4SelectedRecs = null;
                RestrictHealth = Scan[i];
                // The default window is 30 days after calving; a third field of MAST, LAME, METR
                // or PNU widens it to 60.
                int day = 30;
                string[] varScan = RestrictHealth.Split('\t');
                if (varScan.Length > 2)
                {
                    if (varScan[2] == "MAST" || varScan[2] == "LAME" || varScan[2] == "METR" || varScan[2] == "PNU")
                        day = 60;
                }
                // For heifers, a second field of PNU, LAME, SCOURS or OTHER stretches the window
                // to lEndDate. With calvdte 1000 and lEndDate 1400, day becomes 400 and the end
                // 1400, before the cap below. varScan[1] is read without a length check, so each
                // scanned line must contain a tab.
                if (HeifersOnly)
                {
                    if (varScan[1] == "PNU" || varScan[1] == "LAME" || varScan[1] == "SCOURS" || varScan[1] == "OTHER")
                        day = lEndDate - Cow.calvdte;
                }

                int tmpSelEndDate = Cow.calvdte + day;
                // Each line caps the end date passed in, not the one an earlier line left. With
                // SelEndDate 5000 and calvdte 1000, a 30-day line gives 1030, and a MAST line after
                // it gives 1060.
                SelEndDate = scanEndDate < tmpSelEndDate ? scanEndDate : tmpSelEndDate;

                // This test uses Contains, unlike the exact comparison in ScanForEvents, so a
                // fifth field that merely includes "Health" stays on the health path. Lines with
                // fewer than five fields also use the health records.
                if (varScan.Length < 5 || varScan[4].Contains("Health"))
                {
                    recs = SelHealthArray(ref db4HealthRecs, ref db4SelectedRecs, SelBegDate, SelEndDate, RestrictHealth, ref Events, transitionEvents);
                }
                else
                {
                    recs = SelUdfArray(ref db4UdefRecs, ref db4SelectedRecs, SelBegDate, SelEndDate, RestrictHealth, ref Events, transitionEvents);
                }
            }
        }

        /// <summary>
        /// Only marks the object disposed; the class holds no database objects in fields, since
        /// each read creates its ReportDbFile locally.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Tell the garbage collector not to call this object's Finalizer.
            GC.SuppressFinalize(this);
        }

        // custom cleanup
        protected virtual void Dispose(bool disposing)
        {
            // The flag lets Dispose run more than once; there is nothing further to release.
            if (!disposed)
            {
                disposed = true;
            }
        }
    }
}
