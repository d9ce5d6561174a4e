/*
 * Trims data files down to chosen herds. For each FilterCriteria, FilterFiles may first copy the
 * file to a prefixed or relocated path, then parse the herd list and call FilterData to
 * range-delete the herds outside it; for a herd marked with only C or only H, it also deletes a
 * span of hfr keys inside that herd. FilterData maps the file name to a record layout and builds
 * the start and end keys. One DB4 variable is reused and reopened for each copy and each filter
 * pass, and every failure reaches the caller as a plain Exception with a prefixed message.
 */
using System;
using System.Collections.Generic;
using LANNOLOR.DB4CLR;
using System.IO;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common
{
    //lannolor200p.pw global 0-z
    //lannolor200g.gw global 0-z
    //lannolor200f.fw herd#^C^H^
    //lannolor200l.lw herd#^C^H^
    //lannolor200m.mw herd#^C^H^
    //lannolor200r.rw herd#^C^H^
    //lannolor230s.sw global 0-z
    //
    //herd=3001^CH^C^

    public class DpwDataFilter
    {
        public DpwDataFilter()
        {
        }

        /// <summary>
        /// Processes the criteria in list order and returns true after the last one. It returns
        /// false only when the closing tail delete reports a code other than success or
        /// NoRecsDeleted; every other failure is thrown.
        /// </summary>
        public static bool FilterFiles(string sourcePath, string sourceMachine, string destPath, string tempPrefix, List<FilterCriteria> criteriaList)
        {
            // This variable is reassigned for each filter pass, so the outer finally sees
            // whichever instance was opened last.
            DB4 db = new DB4();
            try
            {
                sourcePath = sourcePath.Trim();
                foreach (FilterCriteria fc in criteriaList)
                {
                    string sourceFile = Path.Combine(sourcePath, fc.File);

                    //all criteria logic is performed in the dest file
                    //if no destination is specified the file is created in the source directory
                    //files without criteria will only be filterd if there a a prefix
                    if(tempPrefix.Trim() != string.Empty || destPath.Trim() != string.Empty)
                    {
                        // This branch runs only when a prefix or a destination is given. With both
                        // blank, no copy is made, sourceFile stays the original, and the criteria
                        // below delete records straight from the source file.
                        db.DatabaseName = sourceFile;
                        db.MachineName = sourceMachine;
                        DB4RC rc = db.Open();
                        if (rc != DB4RC.E_SUCCESS)
                        {
                            throw new Exception(String.Format("Error in FilterFile.  Unable to open {0} machine {1}", sourceFile, sourceMachine));
                        }
                        try
                        {
                            string destFilePath = destPath;
                            //create the temp file in the source directory if a destination is not specified
                            if (destPath.Trim() == string.Empty)
                            {
                                destFilePath = sourcePath;
                            }

                            string filePrefix = tempPrefix;
                            if (tempPrefix.Trim() != String.Empty)
                            {
                                // The underscore separates the prefix from the file name, e.g.
                                // prefix "tmp" and file "lannolor200m.mw" give "tmp_lannolor200m.mw".
                                filePrefix = tempPrefix + "_";
                            }
                            // With sourcePath "src", no destination and prefix "tmp", the copy is
                            // "src\tmp_lannolor200m.mw". With no prefix and destPath "out", it is
                            // "out\lannolor200m.mw". A prefix of spaces only trims to nothing.
                            destFilePath = Path.Combine(destFilePath, string.Format("{0}{1}", filePrefix.Trim(), fc.File));
                            DB4 destDb = new DB4();
                            destDb.DatabaseName = destFilePath;
                            // The copy is addressed on the same machine as the source; no separate
                            // destination machine is taken.
                            destDb.MachineName = sourceMachine;
                            try
                            {
                                rc = destDb.Destroy();//get rid of any old copy
                            }
                            catch (DB4Exception ex)
                            {
                                // A missing old copy is not an error. Any other destroy failure
                                // stops the run before the copy.
                                if (ex.ReturnCode != DB4RETCODES.E_NOT_FOUND)
                                {
                                    throw new Exception(String.Format("Could not destroy temp database copy.  {0}", ex.Message));
                                }
                            }

                            // The old copy must be destroyed first, so the copy starts from the
                            // current source contents.
                            rc = db.CopyDatabase(destFilePath);
                            if (rc != DB4RC.E_SUCCESS)
                            {
                                throw new Exception(String.Format("Error in FilterFile.  CopyDatabase failed for {0} machine {1}", sourceFile, sourceMachine));
                            }
                            // From here on this criteria's filtering works on the copy, so the
                            // source file keeps all its records.
                            sourceFile = destFilePath;
                        }
                        finally
                        {
                            // The source is closed before the filter pass reopens a file through a
                            // new DB4 instance.
                            db.Close();
                        }
                    }

                    //filter the dest file
                    if (fc.Criteria.Trim() == String.Empty)
                    {
                        // With no criteria, the file is only copied, or left as it is when neither
                        // a prefix nor a destination was given.
                        continue;
                    }
                    //need to open a new db4 for the new file
                    db = new DB4();
                    // This targets the copy when one was made, and otherwise the original file.
                    db.DatabaseName = sourceFile;
                    db.MachineName = sourceMachine;
                    DB4RC sRc = db.Open();
                    if (sRc != DB4RC.E_SUCCESS)
                    {
                        throw new Exception(String.Format("Error in FilterFile.  Unable to open {0} machine {1}", sourceFile, sourceMachine));
                    }
                    try
                    {
                        //split the criteria into its parts
                        string[] statementArray = fc.Criteria.Split(new char[] { '\t' });
                        // Statements are tab-separated "name=expression" pairs. "herd=3001^C"
                        // gives pos 4, variable "herd" and expression "3001^C". A statement
                        // without '=' leaves pos at -1; the increment makes it 0, so the whole
                        // text becomes the expression under an empty name that matches nothing.
                        foreach (string s in statementArray)
                        {
                            string variable = String.Empty;
                            int pos = s.IndexOf("=");
                            if (pos > -1)
                            {
                                variable = s.Substring(0, pos);
                            }
                            pos++;
                            string xpression = s.Substring(pos, s.Length - pos);

                            
                            // The name is matched case-insensitively, and only herd has an effect;
                            // every other statement is parsed and then ignored.
                            if (variable.ToLower() == "herd")
                            {
                                // A SortedDictionary walks herds in ascending order, which the gap
                                // deletes below depend on.
                                SortedDictionary<int, string> herdDict = new SortedDictionary<int, string>();
                                // Entries are '|'-separated, each a herd number optionally
                                // followed by '^'-separated flags, as in "3001^C|3005".
                                string[] herds = xpression.Split(new char[] { '|' });
                                foreach(string herd in herds)
                                {
                                    int ctPos = herd.IndexOf('^');
                                    if (ctPos == -1)
                                    {
                                        // Without a '^', the whole entry is the herd number and it
                                        // has no flags.
                                        ctPos = herd.Length;
                                    }
                                    string herdNumString = herd.Substring(0, ctPos);
                                    int herdNum = 0;
                                    // An entry whose number part doesn't parse is dropped without
                                    // error.
                                    if (Int32.TryParse(herdNumString, out herdNum))
                                    {
                                        string flagString = String.Empty;
                                        if(ctPos < herd.Length)
                                        {
                                            // The flag string keeps its leading caret, so
                                            // "3001^C^H" stores "^C^H".
                                            flagString = herd.Substring(ctPos, herd.Length - ctPos);
                                        }
                                        // If a herd is listed twice, the later entry's flags
                                        // replace the earlier ones.
                                        if (!herdDict.ContainsKey(herdNum))
                                        {
                                            herdDict.Add(herdNum, flagString);
                                        }
                                        else
                                        {
                                            herdDict[herdNum] = flagString;
                                        }
                                    }
                                }
                                // This holds the last herd kept so far; 0 means none yet, which
                                // selects the leading delete below.
                                int filterStartHerd = 0;
                                foreach (int xHerd in herdDict.Keys)
                                {
                                    char filterStartHfrFlag = Convert.ToChar(" ");//flag 1,2 default to C^ (cows)
                                    char filterEndHfrFlag = 'H';
                                    bool includeCows = false;
                                    bool includeHeifers = false;
                                    // Splitting "^C^H" yields "", "C" and "H". The empty first
                                    // piece and any unknown letter fall to default, and the match
                                    // ignores case.
                                    foreach (string f in herdDict[xHerd].Split('^'))
                                    {
                                        switch (f.ToUpper())
                                        {
                                            case "C":
                                                includeCows = true;
                                                break;
                                            case "H":
                                                includeHeifers = true;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // Herd 0 is skipped after its flags are read: no delete runs
                                    // and filterStartHerd stays 0.
                                    if (xHerd == 0)
                                    {
                                        continue;
                                    }
                                    // These bounds matter only in the one-kind branch, where they
                                    // are the hfr span deleted within the herd: ' ' to 'A' when
                                    // only H was given, and 'H' to 'J' when only C was given.
                                    if (!includeCows)//heifers
                                    {
                                        filterStartHfrFlag = Convert.ToChar(" ");
                                        filterEndHfrFlag = Convert.ToChar("A");
                                    }
                                    else if (!includeHeifers)//cows
                                    {
                                        filterStartHfrFlag = Convert.ToChar("H");
                                        filterEndHfrFlag = Convert.ToChar("J");
                                    }

                                    // The first kept herd clears herds 0 through xHerd-1, so 3001
                                    // clears 0–3000. A later herd clears only the gap after the
                                    // previous kept herd: nothing for 3001 then 3002, and
                                    // 3002–3004 for 3001 then 3005.
                                    if (filterStartHerd == 0)
                                    {
                                        //filter before the first herd specified
                                        sRc = FilterData(db, fc, filterStartHerd, xHerd - 1, Convert.ToChar(" "), 'z');
                                        // No records deleted just means the range held no records.
                                        if (sRc != DB4RC.E_SUCCESS && sRc != DB4RC.NoRecsDeleted)
                                        {
                                            throw new Exception(String.Format("Error in FilterData. Filtering begining of file failed for file {0} machine {1}", sourceFile, sourceMachine));
                                        }
                                    }
                                    else if (xHerd > filterStartHerd + 1)
                                    {
                                        //filter the herds between the last kept herd and this one
                                        sRc = FilterData(db, fc, filterStartHerd + 1, xHerd - 1, Convert.ToChar(" "), 'z');
                                        if (sRc != DB4RC.E_SUCCESS && sRc != DB4RC.NoRecsDeleted)
                                        {
                                            throw new Exception(String.Format("Error in FilterData. Filtering between herds failed for file {0} machine {1}", sourceFile, sourceMachine));
                                        }
                                    }
                                    // No flags at all is treated the same as both flags, and the
                                    // herd is kept whole.
                                    if ((includeCows && includeHeifers) ||
                                        (!includeCows && !includeHeifers))//get both
                                    {
                                        // The gap below this herd was deleted above.
                                        filterStartHerd = xHerd;
                                    }
                                    else//only get one
                                    {
                                        // This is set before the possible continue, so the herd
                                        // still counts as kept for the next gap delete and the
                                        // tail delete.
                                        filterStartHerd = xHerd;
                                        // Production and lactation keys have no hfr, so the herd
                                        // is kept whole there.
                                        if (fc.File.EndsWith(".pw") || fc.File.EndsWith(".lw"))
                                        {
                                            continue;
                                        }
                                        // Start and end keys both use xHerd, so only this herd's
                                        // records within the hfr span go. "3001^C" on the master
                                        // file removes herd 3001 keys from hfr 'H' to 'J'.
                                        sRc = FilterData(db, fc, filterStartHerd, xHerd, filterStartHfrFlag, filterEndHfrFlag);
                                        if (sRc != DB4RC.E_SUCCESS && sRc != DB4RC.NoRecsDeleted)
                                        {
                                            throw new Exception(String.Format("Error in FilterData. Filtering herd from file {0} machine {1} failed. ReturnCode:{2}",
                                            sourceFile, sourceMachine, (int)sRc));
                                        }
                                    }
                                }
                                // Deletes everything from the herd after the last kept herd up to
                                // the largest herd number, which removes all herds after it.
                                sRc = FilterData(db, fc, filterStartHerd + 1, int.MaxValue, Convert.ToChar(" "), 'z');
                                // FilterData throws on failed deletes itself, so the only code
                                // that gets here is E_INVALID_PARAMETER for an unrecognised file
                                // name. That happens only when no non-zero herd was parsed, since
                                // the first such herd's delete would already have thrown; the
                                // method then returns false, which skips the remaining criteria.
                                if (sRc != DB4RC.E_SUCCESS && sRc != DB4RC.NoRecsDeleted)
                                {
                                    return false;
                                }
                            }

                        }
                    }
                    finally
                    {
                        // Each filter pass closes its file before the next criteria reuses the
                        // variable.
                        db.Close();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every failure, including the messages thrown above, is rewrapped as a plain
                // Exception whose message carries this prefix. The original exception type and
                // stack trace don't reach the caller.
                throw new Exception(String.Format("Error filtering data.  {0}", ex.Message));
            }
            finally
            {
                // The inner finally blocks already close each opened file, so this check stops a
                // second Close on an instance that is no longer connected.
                if (db.Connected)
                {
                    db.Close();
                }
            }
        }

        /// <summary>
        /// Builds start and end keys for the record layout of this file and deletes all records
        /// between them. Returns the delete result, E_INVALID_PARAMETER for unknown file names, and
        /// success with no change for lannolor230s.sw.
        /// </summary>
        static DB4RC FilterData(DB4 db, FilterCriteria fc, int startHerd, int endHerd, char startHfrFlag, char endHfrFlag)
        {
            // Both keys stay null for an unrecognised file name, which leads to the
            // E_INVALID_PARAMETER branch below.
            IDB4Record startRec = null;
            IDB4Record endRec = null;
            DB4RC rc = DB4RC.E_SUCCESS;
            char hfrSuffix = Convert.ToChar(" ");
            // Names are matched exactly and case-sensitively; each lannolor name shares its record
            // layout with the matching arc name.
            switch (fc.File)
            {
                case "lannolor200m.mw":
                case "arc200m.mw":
                    Master startMaster = new Master();
                    startMaster.herd = startHerd;
                    // Master stores hfr as a byte, so Convert.ToByte takes the character code: 'H'
                    // becomes 72 and ' ' becomes 32.
                    startMaster.hfr = Convert.ToByte(startHfrFlag);
            
                    Master endMaster = new Master();
                    endMaster.herd = endHerd;
                    endMaster.hfr = Convert.ToByte(endHfrFlag);
                    startRec = startMaster;
                    endRec = endMaster;
                    break;
                case "lannolor200r.rw":
                case "arc200r.rw":
                    Repro startRepro = new Repro();
                    startRepro.herd = startHerd;
                    // Repro stores hfr as a char, so the flags are assigned without conversion.
                    startRepro.hfr = startHfrFlag;
            
                    Repro endRepro = new Repro();
                    endRepro.herd = endHerd;
                    endRepro.hfr = endHfrFlag;
                    startRec = startRepro;
                    endRec = endRepro;
                    break;
                case "lannolor200p.pw":
                case "arc200p.pw":
                    Prod0 startProd = new Prod0();
                    // This layout has no hfr. The start key's ctl keeps its default while the end
                    // key's ctl is int.MaxValue, which widens the end bound across ctl values
                    // within endHerd.
                    startProd.herd = startHerd;

                    Prod0 endProd = new Prod0();
                    endProd.herd = endHerd;
                    endProd.ctl = Int32.MaxValue;
                    startRec = startProd;
                    endRec = endProd;
                    break;
                case "lannolor200l.lw":
                case "arc200l.lw":
                    PLact startPLact = new PLact();
                    startPLact.herd = startHerd;
            
                    PLact endPLact = new PLact();
                    endPLact.herd = endHerd;
                    endPLact.ctl = Int32.MaxValue;
                    startRec = startPLact;
                    endRec = endPLact;
                    break;
                case "lannolor230s.sw":
                    return DB4RC.E_SUCCESS;
                case "lannolor200f.fw":
                case "arc200f.fw":
                    UDef1 startUDef1 = new UDef1();
                    startUDef1.herd = startHerd;
                    // Like Master, UDef1 takes hfr as a byte character code.
                    startUDef1.hfr = Convert.ToByte(startHfrFlag);
                    UDef1 endUDef1 = new UDef1();
                    endUDef1.herd = endHerd;
                    endUDef1.hfr = Convert.ToByte(endHfrFlag);
                    startRec = startUDef1;
                    endRec = endUDef1;
                    break;
            }
            if (startRec != null && endRec != null)
            {
                rc = db.RangeDelete(startRec, endRec);
                // No records deleted means the range was already empty.
                if (rc != DB4RC.E_SUCCESS && rc != DB4RC.NoRecsDeleted)
                {
                    // This exception reaches FilterFiles' outer catch, which rewraps it with its
                    // own prefix.
                    throw new Exception(String.Format("Error filtering data in file: {0}", fc.File));
                }
            }
            else
            {
                rc = DB4RC.E_INVALID_PARAMETER;
            }
            return rc;
        }

    }

    /// <summary>
    /// Pairs a file name with a tab-separated criteria string. The file name must match one of
    /// FilterData's cases for herd filtering to delete anything.
    /// </summary>
    public class FilterCriteria
    {
        private string _file;
        private string _criteria;

        public FilterCriteria()
        {
        }

        public FilterCriteria(string file, string criteria)
        {
            this.File = file;
            this.Criteria = criteria;
        }

        public string File
        {
            get
            {
                return _file;
            }
            set
            {
                _file = value;
            }
        }

        public string Criteria
        {
            get
            {
                return _criteria;
            }
            set
            {
                _criteria = value;
            }
        }

        /// <summary>
        /// Splits at the first ';' only, so any later semicolons stay in the criteria.
        /// "lannolor200m.mw;herd=3001^C|3005" gives File "lannolor200m.mw" and Criteria
        /// "herd=3001^C|3005"; "x;" gives empty criteria, and input without ';' returns null.
        /// </summary>
        public static FilterCriteria DeserializeFilterCriteria(string input)
        {
            FilterCriteria fc = null;
            int pos = input.IndexOf(';');
            if (pos > -1)
            {
                string file = input.Substring(0, pos);
                string criteria = input.Substring(pos + 1, input.Length - (pos + 1));
                fc = new FilterCriteria(file, criteria);
            }
            return fc;
        }
    }

}
