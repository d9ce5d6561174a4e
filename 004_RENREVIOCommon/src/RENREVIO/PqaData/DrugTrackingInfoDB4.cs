/*
 * Reads drug tracking records (conditions, protocols, drug routines and drug withholdings) from a
 * DB4 database and turns them into helper objects. The database and machine names come from the
 * connection string, which is parsed again whenever it changes. Each lookup opens its own DB4
 * connection and seeks with a seven-byte key built from a record number, the herd bytes (zero in
 * the protocol lookups), a group and a type. It then walks forward with Next, keeping only records
 * whose leading and group/type bytes match. CopyToHelper converts each raw record, and same-named
 * records are merged. PQAHerd, _Condition and _Protocol are instance state read by later lookups,
 * so results depend on which calls ran before.
 */
namespace RENREVIO.PqaData
{
    using RENREVIO.Common.Dpw.DrugTrack;
    using RENREVIO.Common.Dpw.DrugTrack.Hlpr;
    using LANNOLOR.DB4CLR;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Condition = RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition;
    using Protocol = RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol;
    using DrugTrackingBase = RENREVIO.Common.Dpw.DrugTrack;

    /// <summary>
    /// Provides functionality for searching drug tracking content
    /// from a C4 database (PQA_data) and representing the data in
    /// a helper class structure.
    /// </summary>
    public class DrugTrackingInfoDB4 : IDrugTracking
    {
        #region Private 

        /// <summary>
        /// Full connection string. Only its DATABASE and DATABASEMACHINE entries are used;
        /// ParseConnString copies them into the two fields below.
        /// </summary>
        private string _ConnString = string.Empty;
        /// <summary>
        /// Filled by ParseConnString and assigned to DB4.DatabaseName before every Open. It stays
        /// empty if no connection string so far had a DATABASE=value entry.
        /// </summary>
        private string _DatabaseName = string.Empty;
        /// <summary>
        /// Filled by ParseConnString from the DATABASEMACHINE entry and assigned to DB4.MachineName
        /// before every Open.
        /// </summary>
        private string _DatabaseMachine = string.Empty;
        /// <summary>
        /// Last condition name seen by BuildConditionInformationOld. GetDrugRoutine stamps it on
        /// every stage it builds, so stages built from GetDrugProtocols carry whatever value an
        /// earlier call left here, or null.
        /// </summary>
        private string _Condition;
        /// <summary>
        /// Name of the protocol last matched in GetProtocol. GetDrugRoutine copies it onto stages
        /// the same way. It is null until GetProtocol first sets it.
        /// </summary>
        private string _Protocol;
        #endregion

        #region Public
        /// <summary>
        /// When ConnString differs from the empty initial value, the setter already parses it, so
        /// the call below repeats that work. With an empty string the setter skips parsing, and
        /// ParseConnString finds no entries. A null ConnString is stored by the setter and then
        /// throws when ParseConnString calls Split.
        /// </summary>
        public DrugTrackingInfoDB4(string ConnString)
        {
            this.ConnectionString = ConnString;
            this.ParseConnString(ConnString);
        }

        /// <summary>
        /// Herd used for the search keys and herd cutoffs in GetConditions, GetDrugRoutines,
        /// GetDrugWitholding and GetDrugRoutine. GetDrugRoutines(int, ...) and
        /// BuildConditionInformationOld overwrite it, which changes later calls. It defaults to 0.
        /// </summary>
        public int PQAHerd { get; set; }

        /// <summary>
        /// Setting a different value re-parses it. An entry missing from the new string keeps the
        /// field's earlier value, because ParseConnString only assigns on a match and never clears.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return _ConnString;
            }
            set
            {
                if (value != _ConnString)
                {
                    _ConnString = value;
                    this.ParseConnString(_ConnString);
                }
            }
        }

        /// <summary>
        /// Reads condition records from the key for PQAHerd and stops at the first record whose
        /// Herd is above PQAHerd. Records with the same trimmed name are merged into one Condition
        /// that holds all their EA codes. A null conditionNames keeps every name. Otherwise a name
        /// must equal a list entry exactly and case-sensitively after trimming. A failed Open
        /// returns an empty list, and any exception other than DB4Exception returns what was
        /// gathered so far.
        /// </summary>
        public List<Condition> GetConditions(List<string> conditionNames)
        {
            List<Condition> conditions = new List<Condition>();
            try
            {
                // Each call creates and disposes its own DB4 instance, so no connection stays open
                // between calls. Disposal also runs on the early return below.
                using (DB4 db = new DB4())
                {
                    db.DatabaseName = _DatabaseName;
                    db.MachineName = _DatabaseMachine;
                    // Open reports failure through its return code rather than an exception. A
                    // failure means no records are read at all.
                    DB4RC rtnCode = db.Open();
                    if (rtnCode != DB4RC.SUCCESS)
                    {
                        return conditions;
                    }

                    //Datalink7 recno = 7
                    DrugTrackingBase.Condition rec = new DrugTrackingBase.Condition();
                    rec.InitKey();
                    // The key length comes from the record type. Only the first seven bytes are
                    // set below, and any bytes beyond index 6 stay zero.
                    Byte[] searchKey = new Byte[rec.KeyLth];
                    // GetBytes uses the machine's byte order. On a little-endian machine herd 258
                    // gives 02 01 00 00, which the reversed copy below lays out as 00 00 01 02,
                    // most significant byte first.
                    Byte[] herdBytes = BitConverter.GetBytes(this.PQAHerd);

                    Byte[] buffer = new Byte[500];
                    Int32 recordLength = 0;
                    // The search key is recno 7, the herd bytes in reverse BitConverter order, group 3 and
                    // type 1. Read positions the cursor on or near this key, and the loop then
                    // walks forward with Next.
                    searchKey[0] = 7;
                    searchKey[1] = herdBytes[3];
                    searchKey[2] = herdBytes[2];
                    searchKey[3] = herdBytes[1];
                    searchKey[4] = herdBytes[0];
                    searchKey[5] = 3;
                    searchKey[6] = 1;
                    // The record that Read places in buffer is never examined, because buffer is
                    // replaced before the first Next. Only records reached through Next are
                    // considered.
                    rtnCode = db.Read(searchKey, buffer, out recordLength);
                    do
                    {
                        try
                        {
                            // A fresh zeroed buffer for each record keeps bytes of a longer
                            // earlier record out of the checks and decoding of a shorter one.
                            buffer = new Byte[500];
                            rtnCode = db.Next(buffer, out recordLength);
                            if (rtnCode == DB4RC.SUCCESS)
                            {
                                rec = new DrugTrackingBase.Condition();
                                // Records of another record number, group or type inside the key
                                // range are skipped, not treated as the end. The loop ends only
                                // when Next stops returning SUCCESS, a DB4Exception occurs, or the
                                // herd cutoff is passed.
                                if (buffer[5] == 3 && buffer[6] == 1 && buffer[0] == 7)
                                {

                                    rec.SetByteArray(buffer, rec.RecordLth);
                                    if (rec.Herd > this.PQAHerd)
                                    {
                                        //We have exceeded and hence will not have anymore just break
                                        break;
                                    }

                                    // Starts false so that a record excluded by the filter is
                                    // neither converted nor merged.
                                    bool addCond = false;

                                    //Apply filter if we have one
                                    if (conditionNames == null)
                                    {
                                        addCond = true;
                                    }
                                    else if (conditionNames.Contains(rec.Name.Trim()))
                                    {
                                        addCond = true;
                                    }

                                    if (addCond)
                                    {
                                        DrugTrackBase dummy;
                                        // For a Condition record CopyToHelper always creates a
                                        // Condition, so the as casts below yield non-null objects.
                                        // Their EACodes hold this record's trimmed EA code.
                                        this.CopyToHelper(rec, out dummy);

                                        //Check if a condition with this name already exists.
                                        //if so add its EA code to that condition.
                                        foreach (Condition cond in conditions)
                                        {
                                            if (cond.Name == (dummy as Condition).Name)
                                            {
                                                addCond = false;
                                                if ((dummy as Condition).EACodes.Count == 1) cond.EACodes.Add((dummy as Condition).EACodes[0]);
                                            }
                                        }

                                        if (addCond)
                                        {
                                            conditions.Add((dummy as Condition));
                                        }
                                    }
                                }
                            }

                        }
                        catch (DB4Exception)
                        {
                            // A DB4Exception ends the scan quietly, and the conditions merged so
                            // far are returned.
                            break;
                        }
                    } while (rtnCode == DB4RC.SUCCESS);
                }
            }
            catch (Exception)
            {
            }
            return conditions;
        }

        /// <summary>
        /// Scans protocol records from a key whose herd bytes are zero, with no herd check, and
        /// keeps those that pass the name filter. Same-named records are merged by EA code, and
        /// each protocol's drug routines are attached through AddDrugRoutines. The filter works
        /// like GetConditions': null keeps all, otherwise names match exactly after trimming.
        /// </summary>
        public List<Protocol> GetDrugProtocols(List<string> protocolNames)
        {
            List<Protocol> protocols = new List<Protocol>();
            try
            {
                using (DB4 db = new DB4())
                {
                    db.DatabaseName = _DatabaseName;
                    db.MachineName = _DatabaseMachine;
                    DB4RC rtnCode = db.Open();
                    if (rtnCode != DB4RC.SUCCESS)
                    {
                        return protocols;
                    }

                    DrugTrackingBase.Protocol rec = new DrugTrackingBase.Protocol();
                    rec.InitKey();
                    Byte[] searchKey = new Byte[rec.KeyLth];
                    Byte[] buffer = new Byte[500];
                    Int32 recordLength = 0;

                    // Only the record number, group and type bytes are set. The herd bytes stay
                    // zero, so the scan starts from the lowest herd in key order.
                    searchKey[5] = 4;
                    searchKey[6] = 1;
                    searchKey[0] = 7;
                    rtnCode = db.Read(searchKey, buffer, out recordLength);
                    // Tracks the protocol whose EA codes are still being collected. Its routines
                    // are fetched only when a record with another name arrives, or after the loop.
                    Protocol currProtocol = null;
                    do
                    {
                        try
                        {
                            buffer = new Byte[500];
                            rtnCode = db.Next(buffer, out recordLength);
                            if (rtnCode == DB4RC.SUCCESS)
                            {
                                rec = new DrugTrackingBase.Protocol();
                                if (buffer[5] == 4 && buffer[6] == 1 && buffer[0] == 7)
                                {
                                    rec.SetByteArray(buffer, rec.RecordLth);

                                    bool addProtocol = false;

                                    //Apply filter if we have one
                                    if (protocolNames == null)
                                    {
                                        addProtocol = true;
                                    }
                                    else if (protocolNames.Contains(rec.Name.Trim()))
                                    {
                                        addProtocol = true;
                                    }
                                    // This flush runs for every matching record, including one the
                                    // filter rejects. For example, records A (code x), A (code y),
                                    // B give protocol A the codes x and y, and when B arrives
                                    // AddDrugRoutines runs for A and adds two routines. Between
                                    // the two A records, currProtocol is cleared and then set
                                    // again by the duplicate check below.
                                    if (currProtocol != null)
                                    {
                                        if (rec.Name.Trim() != currProtocol.Name)
                                            this.AddDrugRoutines(currProtocol);
                                        currProtocol = null;
                                    }

                                    if (addProtocol)
                                    {
                                        DrugTrackBase dummy;
                                        // CopyToHelper yields a Protocol here, with this record's
                                        // trimmed EA code as its single entry.
                                        this.CopyToHelper(rec, out dummy);

                                        //Check if a protocol with this name already exists.
                                        //if so add its EA code to that protocol.
                                        foreach (Protocol prot in protocols)
                                        {
                                            if (prot.Name == (dummy as Protocol).Name)
                                            {
                                                addProtocol = false;
                                                if ((dummy as Protocol).EACodes.Count == 1) prot.EACodes.Add((dummy as Protocol).EACodes[0]);
                                                // Points currProtocol at the entry already in the
                                                // list, so the next flush fetches routines for the
                                                // merged protocol and not for the discarded copy.
                                                currProtocol = prot;
                                            }
                                        }

                                        if (addProtocol)
                                        {
                                            protocols.Add((dummy as Protocol));
                                            if (currProtocol == null)
                                            {
                                                // A newly added protocol becomes the one flushed at
                                                // the next name change or after the loop.
                                                currProtocol = (dummy as Protocol);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (DB4Exception)
                        {
                            break;
                        }
                    } while (rtnCode == DB4RC.SUCCESS);
                    // Flushes the last protocol, whose name did not change before the scan ended.
                    if (currProtocol != null)
                        this.AddDrugRoutines(currProtocol);
                }
            }
            catch (Exception)
            {
            }
            return protocols;
        }

        public List<DrugRoutine> GetDrugRoutines(List<string> drugRoutineNames)
        {
            // Passes herd 0, which also sets PQAHerd to 0 for every later call that reads it.
            return this.GetDrugRoutines(0, drugRoutineNames);
        }

        /// <summary>
        /// Sets PQAHerd to herd first, which also changes the herd used by later GetConditions,
        /// GetDrugWitholding and GetDrugRoutine calls. Routine records are read from the herd's key
        /// position until one with a larger Herd appears. Each kept stage gets a withholding looked
        /// up by its trimmed inventory name. Unlike conditions and protocols, same-named routine
        /// records are not merged: each matching record becomes its own entry.
        /// </summary>
        public List<DrugRoutine> GetDrugRoutines(int herd, List<string> drugRoutineNames)
        {
            List<DrugRoutine> result = new List<DrugRoutine>();
            this.PQAHerd = herd;
            try
            {
                using (DB4 db = new DB4())
                {
                    db.DatabaseName = _DatabaseName;
                    db.MachineName = _DatabaseMachine;
                    DB4RC rtnCode = db.Open();
                    if (rtnCode != DB4RC.SUCCESS)
                    {
                        return result;
                    }

                    DrugTrackingBase.RxRoutine rec = new DrugTrackingBase.RxRoutine();
                    rec.InitKey();
                    Byte[] searchKey = new Byte[rec.KeyLth];
                    Byte[] herdBytes = BitConverter.GetBytes(this.PQAHerd);

                    Byte[] buffer = new Byte[500];
                    Int32 recordLength = 0;
                    searchKey[0] = 7;

                    // Uses the same byte reversal as GetConditions, written as a copy loop. Key
                    // bytes 1 to 4 receive the herd bytes in reverse of BitConverter's order.
                    Byte[] swapped = new Byte[4] { herdBytes[3], herdBytes[2], herdBytes[1], herdBytes[0] };
                    for (int i = 0; i < swapped.Length; i++) searchKey[i + 1] = swapped[i];

                    searchKey[5] = 5;
                    searchKey[6] = 1;
                    rtnCode = db.Read(searchKey, buffer, out recordLength);

                    do
                    {
                        try
                        {
                            buffer = new Byte[500];
                            rtnCode = db.Next(buffer, out recordLength);

                            if (rtnCode == DB4RC.SUCCESS)
                            {
                                rec = new DrugTrackingBase.RxRoutine();
                                if (buffer[5] == 5 && buffer[6] == 1 && buffer[0] == 7)
                                {
                                    rec.SetByteArray(buffer, rec.RecordLth);

                                    // The herd cutoff matches GetConditions: routines of higher
                                    // herds end the scan.
                                    if (rec.Herd > this.PQAHerd)
                                    {
                                        break;
                                    }
                                    bool addConstraint = false;

                                    //Apply filter if we have one
                                    if (drugRoutineNames == null)
                                    {
                                        addConstraint = true;
                                    }
                                    else if (drugRoutineNames.Contains(rec.Name.Trim()))
                                    {
                                        addConstraint = true;
                                    }

                                    if (addConstraint)
                                    {
                                        DrugTrackBase dummy;
                                        this.CopyToHelper(rec, out dummy);
                                        DrugRoutine drug = dummy as DrugRoutine;
                                        // CopyToHelper returns a DrugRoutine for RxRoutine input.
                                        // The check only keeps a failed cast from reaching the
                                        // stage loop.
                                        if (drug != null)
                                        {
                                            foreach (DrugStage drug2 in drug.Stages)
                                            {
                                                // Each stage opens another DB4 connection inside
                                                // GetDrugWitholding while this method's connection
                                                // is still open. A routine with three stages makes
                                                // three extra opens, each with a full scan from the
                                                // PQAHerd key.
                                                DrugWithHolding dh = this.GetDrugWitholding(drug2.InvName.Trim());
                                                // Null means that no matching withholding was found
                                                // before the herd cutoff, or that a DB4Exception
                                                // ended that scan. The stage then keeps its existing
                                                // DrugWitholding. If that lookup's Open fails, an
                                                // empty DrugWithHolding is returned instead and is
                                                // assigned.
                                                if (dh != null)
                                                {
                                                    drug2.DrugWitholding = dh;
                                                }
                                            }
                                            result.Add(dummy as DrugRoutine);
                                        }
                                    }
                                }
                            }

                        }
                        catch (DB4Exception)
                        {
                            break;
                        }
                    } while (rtnCode == DB4RC.SUCCESS);
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        public int SetConditions(List<Condition> conditions)
        {
            // Returns 0 for any input, including null, without touching the database.
            int result = 0;

            return result;
        }
        public int SetDrugRoutines(List<DrugRoutine> routines)
        {
            // Returns 0 for any input, including null, without touching the database.
            int result = 0;

            return result;
        }

        /// <summary>
        /// Builds the full hierarchy on a single connection. Condition records of pqaHerd
        /// (optionally filtered) are loaded, along with all protocols, routines and withholdings of
        /// that herd, each loaded once. A condition's EA code selects the protocol list whose name
        /// equals it. Each protocol's EA code selects a routine list, and each stage's inventory
        /// name selects a withholding. A failed Open returns a new empty list, and any exception
        /// returns the conditions finished so far.
        /// </summary>
        public List<Condition> BuildConditionInformation(int pqaHerd, List<string> conditionNames)
        {
            List<Condition> resultConditions = new List<Condition>();
            // Declared outside try so that finally can reach it. This method closes the connection
            // explicitly instead of using a using block.
            DB4 db = new DB4();
            try
            {
                
                db.DatabaseName = _DatabaseName;
                db.MachineName = _DatabaseMachine;
                DB4RC rtnCode = db.Open();
                if (rtnCode != DB4RC.SUCCESS)
                {
                    return new List<Condition>();
                }
                // The four loads run in sequence on the same open db, and each seeks its own key,
                // so they can share one connection.
                List<DrugTrackingBase.Condition> conds = this.GetAllConditions(db, pqaHerd, conditionNames);
                Dictionary<string, List<DrugTrackingBase.Protocol>> protocols = this.GetAllProtocols(db, pqaHerd);
                Dictionary<string, List<DrugTrackingBase.RxRoutine>> drugRoutines = this.GetAllDrugRoutines(db, pqaHerd);
                Dictionary<string, DrugTrackingBase.DrugWithholdingRec> withholdings = this.GetAllDrugWithholdings(db, pqaHerd);

                //Need to build the hierachy structure from the list of flat records.
                DrugTrackBase dummy;
                Condition condition;
                string EARecno;
                Protocol protocol;
                DrugTrackBase dummy1;
                DrugRoutine routine;
                DrugTrackBase dummy2;
                DrugTrackBase dummy3;
                bool addCond;
                foreach (DrugTrackingBase.Condition cond in conds)
                {
                    //copy the condition to a helper structure
                    this.CopyToHelper(cond, out dummy);
                    // CopyToHelper yields a Condition for a Condition record, so this cast is
                    // non-null.
                    condition = (dummy as Condition);

                    // The condition's trimmed EA code is the key into protocols, which
                    // GetAllProtocols groups by trimmed protocol name. For example, a condition
                    // with EACode "P1 " looks up protocols["P1"].
                    EARecno = cond.EACode.Trim();
                    if (protocols.ContainsKey(EARecno))
                    {
                        protocol = null;

                        foreach (DrugTrackingBase.Protocol prot in protocols[EARecno])
                        {
                            // Records with the same name reuse one Protocol helper, so routines
                            // from all of them accumulate on it. Since the dictionary groups by
                            // name, every record in one list shares the name and only the first
                            // creates a helper.
                            if (protocol == null || prot.Name.Trim() != protocol.Name)
                            {
                                this.CopyToHelper(prot, out dummy1);
                                protocol = dummy1 as Protocol;
                            }

                            // EARecno is reused here: from now on it holds the protocol record's
                            // EA code, which is the key into drugRoutines.
                            EARecno = prot.EACode.Trim();
                            if (drugRoutines.ContainsKey(EARecno))
                            {
                                DrugRoutine dummyRoutine = null;

                                // Same-named routine records are merged by appending the later
                                // record's stages to the first routine's list. For example, two
                                // records with 2 stages each under one name give one routine with
                                // 4 stages, numbered 1, 2, 1, 2.
                                foreach (DrugTrackingBase.RxRoutine iRoutine in drugRoutines[EARecno])
                                {
                                    if (dummyRoutine == null || iRoutine.Name.Trim() != dummyRoutine.Name)
                                    {
                                        this.CopyToHelper(iRoutine, out dummy2);
                                        dummyRoutine = dummy2 as DrugRoutine;
                                    }
                                    else
                                    {
                                        this.CopyToHelper(iRoutine, out dummy2);
                                        foreach (DrugStage extra in (dummy2 as DrugRoutine).Stages) dummyRoutine.Stages.Add(extra);
                                    }


                                    // This loop runs after every routine record, so stages already
                                    // handled are visited again and get the same condition name,
                                    // protocol name and withholding.
                                    foreach (DrugStage stage in dummyRoutine.Stages)
                                    {
                                        stage.Condition = condition.Name;
                                        stage.Protocol = protocol.Name;
                                        // Withholdings are keyed by trimmed name, and CopyToHelper
                                        // trims InvName, so the two line up. When several
                                        // withholding records share a name, only the first read is
                                        // in the dictionary.
                                        if (withholdings.ContainsKey(stage.InvName))
                                        {
                                            // A separate DrugWithHolding helper is created for
                                            // each stage, so stages with the same inventory name
                                            // do not share one object.
                                            this.CopyToHelper(withholdings[stage.InvName], out dummy3);
                                            stage.DrugWitholding = dummy3 as DrugWithHolding;
                                        }
                                    }
                                }
                                // Attaches the merged routine for this protocol record's EA code
                                // to the current protocol helper.
                                if (dummyRoutine != null) protocol.DrugRoutines.Add(dummyRoutine);
                            }
                        }
                        // The protocol is added once all its records are processed. A condition
                        // whose EA code matches no protocol name gets no protocols.
                        if (protocol != null) condition.Protocols.Add(protocol);
                    }
                    //Check if a condition with this name already exists.
                    //if so add its protocol to that condition.
                    addCond = true;
                    // Same-named conditions are merged as in GetConditions, but here a later
                    // record contributes its protocol, and only when it built exactly one.
                    foreach (Condition iCond in resultConditions)
                    {
                        if (iCond.Name == dummy.Name)
                        {
                            addCond = false;
                            if (condition.Protocols.Count == 1) iCond.Protocols.Add(condition.Protocols[0]);
                        }
                    }

                    if (addCond)
                    {
                        resultConditions.Add((condition));
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // Close runs only for a connected db, so a failed Open, or an exception before
                // Open succeeds, never reaches Close.
                if (db.Connected)
                {
                    db.Close();
                }
            }
            return resultConditions;
        }

        /// <summary>
        /// Get a list of all of the conditions for a herd.
        /// </summary>
        /// <param name="db">DB4 object already open tocuntion with</param>
        /// <param name="pqaHerd">Herd to find do</param>
        /// <param name="conditionNames">Optional list of names to filter by.</param>
        private List<DrugTrackingBase.Condition> GetAllConditions(DB4 db, int pqaHerd, List<string> conditionNames)
        {
            List<DrugTrackingBase.Condition> result = new List<DrugTrackingBase.Condition>();

            // Starts as SUCCESS only to give the loop a defined value. Read overwrites it, and
            // Next overwrites it again.
            DB4RC rtnCode = DB4RC.SUCCESS;

            DrugTrackingBase.Condition rec = new DrugTrackingBase.Condition();
            rec.InitKey();
            // Setting rec.Herd has no effect on the key, which is built from pqaHerd.
            if (pqaHerd > 0) rec.Herd = pqaHerd;
            Byte[] searchKey = new Byte[rec.KeyLth];
            Byte[] herdBytes = BitConverter.GetBytes(pqaHerd);

            Byte[] buffer = new Byte[500];
            Int32 recordLength = 0;
            // Uses the same key layout as GetConditions, but the herd bytes come from pqaHerd, so
            // PQAHerd is neither read nor changed here.
            searchKey[0] = 7;

            searchKey[1] = herdBytes[3];
            searchKey[2] = herdBytes[2];
            searchKey[3] = herdBytes[1];
            searchKey[4] = herdBytes[0];

            searchKey[5] = 3;
            searchKey[6] = 1;
            rtnCode = db.Read(searchKey, buffer, out recordLength);
            do
            {
                try
                {
                    buffer = new Byte[500];
                    rtnCode = db.Next(buffer, out recordLength);
                    if (rtnCode == DB4RC.SUCCESS)
                    {
                        rec = new DrugTrackingBase.Condition();
                        if (buffer[5] == 3 && buffer[6] == 1 && buffer[0] == 7)
                        {

                            rec.SetByteArray(buffer, rec.RecordLth);
                            if (rec.Recno != 7 || rec.Group != 3 || rec.RecType != 1)
                            {
                                //Not the right record type so break
                                break;
                            }
                            // Unlike GetConditions, any other herd ends the scan, not only a
                            // higher one. Only records of exactly pqaHerd are returned, and a
                            // lower-herd record met first stops the scan immediately.
                            if (rec.Herd != pqaHerd)
                            {
                                //We have exceeded and hence will not have anymore just break
                                break;
                            }

                            //Add the record.
                            result.Add(rec);
                        }
                    }

                }
                catch (DB4Exception e)
                {
                    // Only end of file ends the loop here. For any other DB4Exception rtnCode
                    // keeps its previous value, so if that was SUCCESS the loop calls Next again.
                    if (e.ReturnCode == DB4RETCODES.EOF)
                    {
                        break;
                    }
                }
            } while (rtnCode == DB4RC.SUCCESS);

            return result;
        }

        /// <summary>
        /// Get a list of all of the protocols for a herd.
        /// Protocols are grouped by name so that they are easy
        /// to match to the EA code of Conditions.
        /// </summary>
        /// <param name="db">DB4 object already open tocuntion with</param>
        /// <param name="pqaHerd">Herd to find do</param>
        /// <returns>
        /// List of drug protocols grouped by the protocol name since it's easier to link back
        /// to a condition.
        /// </returns>
        private Dictionary<string, List<DrugTrackingBase.Protocol>> GetAllProtocols(DB4 db, int pqaHerd)
        {
            Dictionary<string, List<DrugTrackingBase.Protocol>> result = new Dictionary<string, List<DrugTrackingBase.Protocol>>();

            DB4RC rtnCode = DB4RC.SUCCESS;

            DrugTrackingBase.Protocol rec = new DrugTrackingBase.Protocol();
            rec.InitKey();
            // As in GetAllConditions, rec.Herd is set but not read when the key is built.
            if (pqaHerd > 0) rec.Herd = pqaHerd;
            Byte[] searchKey = new Byte[rec.KeyLth];

            Byte[] buffer = new Byte[500];
            Int32 recordLength = 0;

            // The herd bytes stay zero, so the scan starts at the lowest herd. The herd checks
            // below are what narrow the result to pqaHerd.
            searchKey[5] = 4;
            searchKey[6] = 1;
            searchKey[0] = 7;
            rtnCode = db.Read(searchKey, buffer, out recordLength);
            do
            {
                try
                {
                    buffer = new Byte[500];
                    rtnCode = db.Next(buffer, out recordLength);

                    if (rtnCode == DB4RC.SUCCESS)
                    {
                        rec = new DrugTrackingBase.Protocol();
                        if (buffer[5] == 4 && buffer[6] == 1 && buffer[0] == 7)
                        {

                            rec.SetByteArray(buffer, rec.RecordLth);
                            if (rec.Recno != 7 || rec.Group != 4 || rec.RecType != 1)
                            {
                                //Not the right record type so break
                                break;
                            }
                            // A continue inside a do-while jumps to the while test, where rtnCode
                            // is SUCCESS, so lower herds are skipped and higher herds end the
                            // scan. For example, with pqaHerd 2, herds 1, 1, 2, 2, 3 keep the two
                            // herd-2 records and stop at 3.
                            if (rec.Herd < pqaHerd)
                            {
                                continue;
                            }
                            if (rec.Herd != pqaHerd)
                            {
                                //We have exceeded and hence will not have anymore just break
                                break;
                            }

                            //Add the record.
                            string protName = rec.Name.Trim();
                            // Grouping by trimmed name lets BuildConditionInformation find a
                            // condition's protocols with one lookup by its EA code. Within a name,
                            // records keep their scan order.
                            if (!result.ContainsKey(protName))
                            {
                                result.Add(protName, new List<DrugTrackingBase.Protocol>());
                            }
                            result[protName].Add(rec);
                        }
                    }

                }
                catch (DB4Exception e)
                {
                    if (e.ReturnCode == DB4RETCODES.EOF)
                    {
                        break;
                    }
                }
            } while (rtnCode == DB4RC.SUCCESS);

            return result;
        }

        /// <summary>
        /// Loads every routine record of exactly pqaHerd on an already open db, grouped by trimmed
        /// name in scan order. The herd is part of the key, so the scan starts at that herd and
        /// stops at the first record of another herd.
        /// </summary>
        private Dictionary<string, List<DrugTrackingBase.RxRoutine>> GetAllDrugRoutines(DB4 db, int pqaHerd)
        {
            Dictionary<string, List<DrugTrackingBase.RxRoutine>> result = new Dictionary<string, List<DrugTrackingBase.RxRoutine>>();

            DB4RC rtnCode = DB4RC.SUCCESS;

            DrugTrackingBase.RxRoutine rec = new DrugTrackingBase.RxRoutine();
            rec.InitKey();
            Byte[] searchKey = new Byte[rec.KeyLth];
            Byte[] herdBytes = BitConverter.GetBytes(pqaHerd);

            Byte[] buffer = new Byte[500];
            Int32 recordLength = 0;
            searchKey[0] = 7;

            // Uses the same herd byte reversal as the other keyed lookups. pqaHerd 0 leaves bytes
            // 1 to 4 at zero.
            Byte[] swapped = new Byte[4] { herdBytes[3], herdBytes[2], herdBytes[1], herdBytes[0] };
            for (int i = 0; i < swapped.Length; i++) searchKey[i + 1] = swapped[i];

            searchKey[5] = 5;
            searchKey[6] = 1;
            rtnCode = db.Read(searchKey, buffer, out recordLength);

            do
            {
                try
                {
                    buffer = new Byte[500];
                    rtnCode = db.Next(buffer, out recordLength);

                    if (rtnCode == DB4RC.SUCCESS)
                    {
                        rec = new DrugTrackingBase.RxRoutine();
                        if (buffer[5] == 5 && buffer[6] == 1 && buffer[0] == 7)
                        {
                            rec.SetByteArray(buffer, rec.RecordLth);

                            // Any other herd, lower or higher, ends the scan. Records of other
                            // groups or types are skipped.
                            if (rec.Herd != pqaHerd)
                            {
                                break;
                            }

                            string routineName = rec.Name.Trim();
                            if (!result.ContainsKey(routineName))
                            {
                                result.Add(routineName, new List<DrugTrackingBase.RxRoutine>());
                            }
                            // Every record is kept. BuildConditionInformation merges their stages
                            // later.
                            result[routineName].Add(rec);
                        }
                    }
                }
                catch (DB4Exception e)
                {
                    if (e.ReturnCode == DB4RETCODES.EOF)
                    {
                        break;
                    }
                }
            } while (rtnCode == DB4RC.SUCCESS);

            return result;
        }

        /// <summary>
        /// Loads withholding records of exactly pqaHerd, keyed by trimmed name, on an already open
        /// db. Only the first record for each name is kept.
        /// </summary>
        private Dictionary<string, DrugTrackingBase.DrugWithholdingRec> GetAllDrugWithholdings(DB4 db, int pqaHerd)
        {
            Dictionary<string, DrugTrackingBase.DrugWithholdingRec> result = new Dictionary<string, DrugTrackingBase.DrugWithholdingRec>();

            DB4RC rtnCode = DB4RC.SUCCESS;

            DrugTrackingBase.DrugWithholdingRec rec = new DrugTrackingBase.DrugWithholdingRec();
            rec.InitKey();
            // rec.Herd is set but not read; the key bytes below come from pqaHerd.
            if (pqaHerd > 0) rec.Herd = pqaHerd;
            Byte[] searchKey = new Byte[rec.KeyLth];
            Byte[] herdBytes = BitConverter.GetBytes(pqaHerd);

            Byte[] buffer = new Byte[500];
            Int32 recordLength = 0;
            searchKey[0] = 7;

            Byte[] swapped = new Byte[4] { herdBytes[3], herdBytes[2], herdBytes[1], herdBytes[0] };
            for (int i = 0; i < swapped.Length; i++) searchKey[i + 1] = swapped[i];

            searchKey[5] = 8;
            searchKey[6] = 1;
            rtnCode = db.Read(searchKey, buffer, out recordLength);
            do
            {
                try
                {
                    buffer = new Byte[500];
                    rtnCode = db.Next(buffer, out recordLength);

                    if (rtnCode == DB4RC.SUCCESS)
                    {
                        rec = new DrugTrackingBase.DrugWithholdingRec();
                        // Unlike the other loaders, a record of another group or type ends this
                        // scan instead of being skipped.
                        if (buffer[5] == 8 && buffer[6] == 1 && buffer[0] == 7)
                        {
                            rec.SetByteArray(buffer, rec.RecordLth);

                            if (rec.Herd != pqaHerd)
                            {
                                break;
                            }

                            string invName = rec.Name.Trim();
                            // Later records with the same name are ignored, so stage lookups see
                            // the first one in key order.
                            if (!result.ContainsKey(invName))
                            {
                                result.Add(invName, rec);
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                catch (DB4Exception e)
                {
                    if (e.ReturnCode == DB4RETCODES.EOF)
                    {
                        break;
                    }
                }
            } while (rtnCode == DB4RC.SUCCESS);

            return result;
        }

        public List<Condition> BuildConditionInformation(List<string> conditionNames)
        {
            // Passes herd 0. Unlike GetDrugRoutines(List<string>), this overload does not change
            // PQAHerd.
            return this.BuildConditionInformation(0, conditionNames);
        }

        /// <summary>
        /// Sets PQAHerd to herd, then reads condition records up to the herd cutoff that pass the
        /// name filter. For each, it fetches a protocol by the condition's EA code through
        /// GetProtocol, which opens its own connection and in turn opens more for every routine and
        /// stage. Conditions are merged by name in a dictionary and returned as a new list of its
        /// values. A failed Open returns an empty list.
        /// </summary>
        public List<Condition> BuildConditionInformationOld(int herd, List<string> conditionNames)
        {
            Dictionary<string, Condition> conditions = new Dictionary<string, Condition>();
            this.PQAHerd = herd;
            try
            {
                using (DB4 db = new DB4())
                {
                    db.DatabaseName = _DatabaseName;
                    db.MachineName = _DatabaseMachine;
                    DB4RC rtnCode = db.Open();
                    if (rtnCode != DB4RC.SUCCESS)
                    {
                        return new List<Condition>();
                    }

                    //Datalink7 recno = 7
                    DrugTrackingBase.Condition rec = new DrugTrackingBase.Condition();
                    rec.InitKey();
                    Byte[] searchKey = new Byte[rec.KeyLth];
                    Byte[] herdBytes = BitConverter.GetBytes(this.PQAHerd);

                    Byte[] buffer = new Byte[500];
                    Int32 recordLength = 0;
                    searchKey[0] = 7;
                    // The herd bytes are reversed as in the other keyed lookups, using the PQAHerd
                    // value just assigned.
                    Byte[] swapped = new Byte[4] { herdBytes[3], herdBytes[2], herdBytes[1], herdBytes[0] };
                    for (int i = 0; i < swapped.Length; i++) searchKey[i + 1] = swapped[i];

                    searchKey[5] = 3;
                    searchKey[6] = 1;
                    rtnCode = db.Read(searchKey, buffer, out recordLength);
                    do
                    {
                        try
                        {
                            buffer = new Byte[500];
                            rtnCode = db.Next(buffer, out recordLength);
                            if (rtnCode == DB4RC.SUCCESS)
                            {
                                rec = new DrugTrackingBase.Condition();
                                if (buffer[5] == 3 && buffer[6] == 1 && buffer[0] == 7)
                                {

                                    rec.SetByteArray(buffer, rec.RecordLth);
                                    if (rec.Herd > this.PQAHerd)
                                    {
                                        //We have exceeded and hence will not have anymore just break
                                        break;
                                    }
                                    // Stored before the filter check so that GetDrugRoutine,
                                    // reached through GetProtocol below, stamps this condition's
                                    // name on every stage it builds.
                                    _Condition = rec.Name.Trim();
                                    bool addCond = false;

                                    //Apply filter if we have one
                                    if (conditionNames == null)
                                    {
                                        addCond = true;
                                    }
                                    else
                                    {
                                        if (conditionNames.Contains(rec.Name.Trim()))
                                        {
                                            addCond = true;
                                        }
                                    }

                                    if (addCond)
                                    {
                                        DrugTrackBase dummy;
                                        this.CopyToHelper(rec, out dummy);
                                        // EACodes[0] exists because CopyToHelper adds the
                                        // condition's EA code. GetProtocol returns null when no
                                        // protocol of that name is found, or an empty Protocol
                                        // when its own Open fails.
                                        Protocol prot = this.GetProtocol((dummy as Condition).EACodes[0].Trim());
                                        Condition cond = dummy as Condition;
                                        if (prot != null)
                                        {
                                            prot.ConditionSeq = cond.Seq;
                                        }
                                        //Check if a condition with this name already exists.
                                        //if so add the protocol to that condition.
                                        if (conditions.ContainsKey(cond.Name))
                                        {
                                            conditions[cond.Name].Protocols.Add(prot);
                                        }
                                        else
                                        {
                                            if (prot != null)
                                            {
                                                cond.Protocols.Add(prot);
                                            }
                                            conditions.Add(cond.Name, cond);
                                        }
                                    }
                                }
                            }

                        }
                        catch (DB4Exception)
                        {
                            // A DB4Exception ends the scan quietly, and the conditions merged so
                            // far are returned.
                            break;
                        }
                    } while (rtnCode == DB4RC.SUCCESS);
                }
            }
            catch (Exception)
            {
            }
            return new List<Condition>(conditions.Values);
        }

        /// <summary>
        /// Scans withholding records from the PQAHerd key position and returns a helper for the
        /// first record whose trimmed name equals DrugName exactly, stopping once a Herd above
        /// PQAHerd appears. Callers pass a trimmed name, because the comparison does not trim
        /// DrugName. It returns null when nothing matches or a scan error occurs, and a new empty
        /// DrugWithHolding when Open fails.
        /// </summary>
        private DrugWithHolding GetDrugWitholding(string DrugName)
        {
            try
            {
                using (DB4 db = new DB4())
                {
                    db.DatabaseName = _DatabaseName;
                    db.MachineName = _DatabaseMachine;
                    DB4RC rtnCode = db.Open();
                    if (rtnCode != DB4RC.SUCCESS)
                    {
                        return new DrugWithHolding();
                    }

                    DrugTrackingBase.DrugWithholdingRec rec = new DrugTrackingBase.DrugWithholdingRec();
                    rec.InitKey();
                    Byte[] searchKey = new Byte[rec.KeyLth];
                    Byte[] herdBytes = BitConverter.GetBytes(this.PQAHerd);

                    Byte[] buffer = new Byte[500];
                    Int32 recordLength = 0;
                    searchKey[0] = 7;
                    Byte[] swapped = new Byte[4] { herdBytes[3], herdBytes[2], herdBytes[1], herdBytes[0] };
                    for (int i = 0; i < swapped.Length; i++) searchKey[i + 1] = swapped[i];

                    searchKey[5] = 8;
                    searchKey[6] = 1;
                    rtnCode = db.Read(searchKey, buffer, out recordLength);
                    do
                    {
                        try
                        {
                            buffer = new Byte[500];
                            rtnCode = db.Next(buffer, out recordLength);

                            if (rtnCode == DB4RC.SUCCESS)
                            {
                                rec = new DrugTrackingBase.DrugWithholdingRec();
                                if (buffer[5] == 8 && buffer[6] == 1 && buffer[0] == 7)
                                {

                                    rec.SetByteArray(buffer, rec.RecordLth);
                                    // Higher herds end the search. Lower herds reached by the scan
                                    // are still compared.
                                    if (rec.Herd > this.PQAHerd)
                                    {
                                        break;
                                    }
                                    if (rec.Name.Trim() == DrugName)
                                    {
                                        DrugTrackBase dummy;
                                        this.CopyToHelper(rec, out dummy);
                                        DrugWithHolding dh = dummy as DrugWithHolding;
                                        return dh;
                                    }
                                }
                            }

                        }
                        catch (DB4Exception)
                        {
                            break;
                        }
                    } while (rtnCode == DB4RC.SUCCESS);
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Scans protocol records from a zero-herd key and collects the first consecutive run named
        /// ProtocolName. The first record becomes the result, and each record whose helper has
        /// exactly one EA code has that code resolved through GetDrugRoutine and appended. It
        /// returns as soon as a differently named record follows a match, null when nothing
        /// matched, and an empty Protocol when Open fails.
        /// </summary>
        private Protocol GetProtocol(string ProtocolName)
        {

            try
            {
                using (DB4 db = new DB4())
                {
                    db.DatabaseName = _DatabaseName;
                    db.MachineName = _DatabaseMachine;
                    DB4RC rtnCode = db.Open();
                    if (rtnCode != DB4RC.SUCCESS)
                    {
                        return new Protocol();
                    }

                    DrugTrackingBase.Protocol rec = new DrugTrackingBase.Protocol();
                    rec.InitKey();
                    Byte[] searchKey = new Byte[rec.KeyLth];

                    Byte[] buffer = new Byte[500];
                    Int32 recordLength = 0;

                    searchKey[5] = 4;
                    searchKey[6] = 1;
                    searchKey[0] = 7;
                    rtnCode = db.Read(searchKey, buffer, out recordLength);
                    bool match = false;
                    Protocol protocol = null;
                    do
                    {
                        try
                        {
                            buffer = new Byte[500];
                            rtnCode = db.Next(buffer, out recordLength);
                            if (rtnCode == DB4RC.SUCCESS)
                            {
                                rec = new DrugTrackingBase.Protocol();
                                if (buffer[5] == 4 && buffer[6] == 1 && buffer[0] == 7)
                                {

                                    rec.SetByteArray(buffer, rec.RecordLth);

                                    if (rec.Name.Trim() == ProtocolName)
                                    {
                                        DrugTrackBase dummy;
                                        this.CopyToHelper(rec, out dummy);
                                        Protocol prot = dummy as Protocol;
                                        if (protocol == null)
                                        {
                                            protocol = prot;
                                            match = true;
                                        }

                                        // Set before GetDrugRoutine runs so that the routine's
                                        // stages carry this protocol name.
                                        _Protocol = rec.Name.Trim();
                                        if ((dummy as Protocol).EACodes.Count == 1)
                                        {
                                            DrugRoutine routine = this.GetDrugRoutine((dummy as Protocol).EACodes[0].Trim());
                                            if (routine != null)
                                            {
                                                // The routine gets the Seq of the protocol record it
                                                // came from, which may differ from the first record
                                                // in the run that became the result.
                                                routine.ProtocolSeq = prot.Seq;
                                                protocol.DrugRoutines.Add(routine);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Non-matching records before the first match are skipped.
                                        // After a match, the first record with another name ends
                                        // the run.
                                        if (match)
                                        {
                                            return protocol;
                                        }
                                    }
                                }
                            }
                        }
                        catch (DB4Exception)
                        {
                            break;
                        }
                    } while (rtnCode == DB4RC.SUCCESS);
                    // Reached when the scan ends while still inside the matching run, or before
                    // any match, in which case protocol is null.
                    if (protocol != null) return protocol;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Each EA code of the protocol is looked up by routine name. GetDrugRoutine opens its own
        /// connection for every code, and a null result is still added to DrugRoutines.
        /// </summary>
        private void AddDrugRoutines(Protocol protocol)
        {
            foreach (string ea in protocol.EACodes)
                protocol.DrugRoutines.Add(this.GetDrugRoutine(ea));
        }

        /// <summary>
        /// Returns the first routine record from the PQAHerd key position whose trimmed name equals
        /// drugRoutineName; this method has no herd cutoff. Each stage gets the current _Condition
        /// and _Protocol and its withholding, so a routine with n stages opens n more connections.
        /// It returns null when nothing matches and an empty DrugRoutine when Open fails.
        /// </summary>
        private DrugRoutine GetDrugRoutine(string drugRoutineName)
        {
            try
            {
                using (DB4 db = new DB4())
                {
                    db.DatabaseName = _DatabaseName;
                    db.MachineName = _DatabaseMachine;
                    DB4RC rtnCode = db.Open();
                    if (rtnCode != DB4RC.SUCCESS)
                    {
                        return new DrugRoutine();
                    }

                    DrugTrackingBase.RxRoutine rec = new DrugTrackingBase.RxRoutine();
                    rec.InitKey();
                    Byte[] searchKey = new Byte[rec.KeyLth];
                    Byte[] herdBytes = BitConverter.GetBytes(this.PQAHerd);

                    Byte[] buffer = new Byte[500];
                    Int32 recordLength = 0;
                    searchKey[0] = 7;

                    Byte[] swapped = new Byte[4] { herdBytes[3], herdBytes[2], herdBytes[1], herdBytes[0] };
                    for (int i = 0; i < swapped.Length; i++) searchKey[i + 1] = swapped[i];

                    searchKey[5] = 5;
                    searchKey[6] = 1;
                    rtnCode = db.Read(searchKey, buffer, out recordLength);

                    do
                    {
                        try
                        {
                            buffer = new Byte[500];
                            rtnCode = db.Next(buffer, out recordLength);

                            if (rtnCode == DB4RC.SUCCESS)
                            {
                                rec = new DrugTrackingBase.RxRoutine();
                                if (buffer[5] == 5 && buffer[6] == 1 && buffer[0] == 7)
                                {

                                    rec.SetByteArray(buffer, rec.RecordLth);

                                    // The comparison is exact, so callers pass a trimmed name, as
                                    // AddDrugRoutines does through the trimmed EA codes.
                                    if (rec.Name.Trim() == drugRoutineName)
                                    {
                                        DrugTrackBase dummy;
                                        this.CopyToHelper(rec, out dummy);
                                        DrugRoutine drug = (dummy as DrugRoutine);
                                        foreach (DrugStage drug2 in drug.Stages)
                                        {
                                            drug2.Condition = this._Condition;
                                            drug2.Protocol = this._Protocol;
                                            DrugWithHolding dh = this.GetDrugWitholding(drug2.InvName.Trim());
                                            if (dh != null)
                                            {
                                                drug2.DrugWitholding = dh;
                                            }
                                        }
                                        return dummy as DrugRoutine;
                                    }
                                }
                            }

                        }
                        catch (DB4Exception)
                        {
                            break;
                        }
                    } while (rtnCode == DB4RC.SUCCESS);
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        #endregion

        #region Private

        /// <summary>
        /// Splits on ';' and then on '=', keeping only entries with exactly one '='. Keys match
        /// case-sensitively without trimming. For example, "DATABASE=db1;DATABASEMACHINE=m1" sets
        /// both fields, while " DATABASE=db1" with a leading space, or an entry with a value
        /// containing '=', is ignored.
        /// </summary>
        private void ParseConnString(string ConnString)
        {
            string connString = ConnString;
            List<string> databaseProps = new List<string>(connString.Split(';'));
            List<string> keyValue;
            foreach (string prop in databaseProps)
            {
                keyValue = new List<string>(prop.Split('='));
                if (keyValue.Count != 2)
                {
                    continue;
                }
                switch (keyValue[0])
                {
                    case "DATABASE":
                        _DatabaseName = keyValue[1];
                        break;
                    case "DATABASEMACHINE":
                        _DatabaseMachine = keyValue[1];
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a raw DB4 record to its helper type by runtime type: Condition, Protocol, RxRoutine
        /// or DrugWithholdingRec. Any other record yields a plain DrugTrackBase with default
        /// fields. The shared header fields are copied with the name trimmed. Each non-withholding
        /// record adds its trimmed EA code to EACodes, and the merge steps elsewhere rely on that.
        /// </summary>
        private void CopyToHelper(IDB4Record db4Rec, out DrugTrackBase info)
        {
            info = new DrugTrackBase();
            if (db4Rec is DrugTrackingBase.Condition)
            {
                var rec = db4Rec as DrugTrackingBase.Condition;
                info = new Condition();
                info.Group = rec.Group;
                info.Herd = rec.Herd;
                info.Name = rec.Name.Trim();
                info.Recno = rec.Recno;
                info.RecType = rec.RecType;
                // Condition and Protocol take Seq and Version from their bSeq and bVer fields.
                // RxRoutine uses Seq and bVer, and withholdings use Seq and Ver.
                info.Seq = rec.bSeq;
                info.Spare1 = rec.Spare1;
                info.Spare2 = rec.Spare2;
                info.TransDate = rec.TransDate;
                info.Version = rec.bVer;
                info.EACodes.Add(rec.EACode.Trim());

                (info as Condition).DrugCmp1 = rec.DrugCmp1.Trim();
            }
            else if (db4Rec is DrugTrackingBase.Protocol)
            {
                var rec = db4Rec as DrugTrackingBase.Protocol;
                info = new Protocol();
                info.Group = rec.Group;
                info.Herd = rec.Herd;
                info.Name = rec.Name.Trim();
                info.Recno = rec.Recno;
                info.RecType = rec.RecType;
                info.Seq = rec.bSeq;
                info.Spare1 = rec.Spare1;
                info.Spare2 = rec.Spare2;
                info.TransDate = rec.TransDate;
                info.Version = rec.bVer;
                info.EACodes.Add(rec.EACode.Trim());

                (info as Protocol).DrugCmp1 = rec.DrugCmp.Trim();
            }
            else if (db4Rec is DrugTrackingBase.RxRoutine)
            {
                var rec = db4Rec as DrugTrackingBase.RxRoutine;
                info = new DrugRoutine();
                info.Group = rec.Group;
                info.Herd = rec.Herd;
                info.Name = rec.Name.Trim();
                info.Recno = rec.Recno;
                info.RecType = rec.RecType;
                info.Seq = rec.Seq;
                info.Spare1 = rec.Spare1;
                info.Spare2 = rec.Spare2;
                info.TransDate = rec.TransDate;
                info.Version = rec.bVer;
                info.EACodes.Add(rec.EACode.Trim());

                // A value that Convert.ToByte rejects gives 0 stages, so the routine has no
                // stages. Counts above 4 still create stages, and every stage from the fourth on
                // is filled from the stage-4 fields and numbered 4.
                Byte stages = 0;
                try
                {
                    stages = Convert.ToByte(rec.cRxStages);
                }
                catch (Exception)
                {
                    stages = 0;
                }

                DrugRoutine routine = (DrugRoutine)info;
                routine.RxStages = stages;
                // Stage i reads the unsuffixed fields when i is 1 and the fields suffixed 2, 3 or
                // 4 otherwise. For example, a count of 2 builds stage 1 from cRxDose and related
                // fields, and stage 2 from cRxDose2 and its related fields.
                for (Byte i = 1; i < stages + 1; i++)
                {
                    DrugStage stage = new DrugStage();
                    stage.RxName = rec.Name.Trim();
                    int durInt = 0;
                    // Every stage is marked as version 4 regardless of the record.
                    stage.StageVersion = 4;
                    if (i == 1)
                    {
                        stage.StageNumber = 1;
                        stage.Dose = rec.cRxDose.Trim();
                        // A blank or unparsable duration leaves TotalNoTreatments at 0, because
                        // the conversion exception is swallowed.
                        if (rec.cRxDuration.Trim() != string.Empty)
                        {
                            try
                            {
                                durInt = Convert.ToInt32(rec.cRxDuration.Trim());
                            }
                            catch (Exception)
                            {
                            }
                        }
                        stage.TotalNoTreatments = durInt;
                        stage.ForceEx = rec.cRxForceEx.Trim();
                        stage.Freq = rec.cRxFreq.Trim();
                        stage.InvName = rec.cRxInvName.Trim();
                        stage.Reps = rec.cRxReps.Trim();
                        stage.Route = rec.cRxRoute.Trim();
                        // durInt is reset so that a blank start does not inherit the duration. For
                        // example, duration "5" with a blank start gives TotalNoTreatments 5 and
                        // Start 0.
                        durInt = 0;
                        if (rec.cRxStart.Trim() != string.Empty)
                        {
                            try
                            {
                                durInt = Convert.ToInt32(rec.cRxStart.Trim());
                            }
                            catch (Exception)
                            {
                            }
                        }
                        stage.Start = durInt;
                    }
                    else if (i == 2)
                    {
                        stage.StageNumber = 2;
                        stage.Dose = rec.cRxDose2.Trim();
                        if (rec.cRxDuration2.Trim() != string.Empty)
                        {
                            try
                            {
                                durInt = Convert.ToInt32(rec.cRxDuration2.Trim());
                            }
                            catch (Exception)
                            {
                            }
                        }
                        stage.TotalNoTreatments = durInt;
                        stage.ForceEx = rec.cRxForceEx2.Trim();
                        stage.Freq = rec.cRxFreq2.Trim();
                        stage.InvName = rec.cRxInvName2.Trim();
                        stage.Reps = rec.cRxReps2.Trim();
                        stage.Route = rec.cRxRoute2.Trim();
                        // Reset for the same reason as in stage 1, so Start never takes the
                        // duration value.
                        durInt = 0;
                        if (rec.cRxStart2.Trim() != string.Empty)
                        {
                            try
                            {
                                durInt = Convert.ToInt32(rec.cRxStart2.Trim());
                            }
                            catch (Exception)
                            {
                            }
                        }
                        stage.Start = durInt;
                    }
                    else if (i == 3)
                    {
                        stage.StageNumber = 3;
                        stage.Dose = rec.cRxDose3.Trim();
                        if (rec.cRxDuration3.Trim() != string.Empty)
                        {
                            try
                            {
                                durInt = Convert.ToInt32(rec.cRxDuration3.Trim());
                            }
                            catch (Exception)
                            {
                            }
                        }
                        stage.TotalNoTreatments = durInt;
                        stage.ForceEx = rec.cRxForceEx3.Trim();
                        stage.Freq = rec.cRxFreq3.Trim();
                        stage.InvName = rec.cRxInvName3.Trim();
                        stage.Reps = rec.cRxReps3.Trim();
                        stage.Route = rec.cRxRoute3.Trim();
                        // Reset for the same reason as in stage 1, so Start never takes the
                        // duration value.
                        durInt = 0;
                        if (rec.cRxStart3.Trim() != string.Empty)
                        {
                            try
                            {
                                durInt = Convert.ToInt32(rec.cRxStart3.Trim());
                            }
                            catch (Exception)
                            {
                            }
                        }
                        stage.Start = durInt;
                    }
                    else
                    {
                        stage.StageNumber = 4;
                        stage.Dose = rec.cRxDose4.Trim();
                        if (rec.cRxDuration4.Trim() != string.Empty)
                        {
                            try
                            {
                                durInt = Convert.ToInt32(rec.cRxDuration4.Trim());
                            }
                            catch (Exception)
                            {
                            }
                        }
                        stage.TotalNoTreatments = durInt;
                        stage.ForceEx = rec.cRxForceEx4.Trim();
                        stage.Freq = rec.cRxFreq4.Trim();
                        stage.InvName = rec.cRxInvName4.Trim();
                        stage.Reps = rec.cRxReps4.Trim();
                        stage.Route = rec.cRxRoute4.Trim();
                        // Reset for the same reason as in stage 1, so Start never takes the
                        // duration value.
                        durInt = 0;
                        if (rec.cRxStart4.Trim() != string.Empty)
                        {
                            try
                            {
                                durInt = Convert.ToInt32(rec.cRxStart4.Trim());
                            }
                            catch (Exception)
                            {
                            }
                        }
                        stage.Start = durInt;
                    }
                    routine.Stages.Add(stage);
                }
            }
            else if (db4Rec is DrugTrackingBase.DrugWithholdingRec)
            {
                var rec = db4Rec as DrugTrackingBase.DrugWithholdingRec;
                // Withholding helpers get no EA code. Their numeric fields are parsed from text
                // below.
                info = new DrugWithHolding();
                info.Group = rec.Group;
                info.Herd = rec.Herd;
                info.Name = rec.Name.Trim();
                info.Recno = rec.Recno;
                info.RecType = rec.RecType;
                info.Seq = rec.Seq;
                info.Spare1 = rec.Spare1;
                info.Spare2 = rec.Spare2;
                info.TransDate = rec.TransDate;
                info.Version = rec.Ver;
                (info as DrugWithHolding).DrugComb = rec.DrugComb.Trim(new char[] { '\0' });
                // DrugComb above trims only NUL characters, while the other text fields trim
                // whitespace. Each numeric withholding value keeps the helper's default when its
                // text is blank or unparsable.
                if (rec.DrugWMeat.Trim() != string.Empty)
                {
                    try
                    {
                        (info as DrugWithHolding).DrugWMeat = Convert.ToInt32(rec.DrugWMeat.Trim());
                    }
                    catch (Exception)
                    {
                    }
                }
                if (rec.DrugWMeatExt.Trim() != string.Empty)
                {
                    try
                    {
                        (info as DrugWithHolding).DrugWMeatExt = Convert.ToInt32(rec.DrugWMeatExt.Trim());
                    }
                    catch (Exception)
                    {
                    }
                }
                if (rec.DrugWMilk.Trim() != string.Empty)
                {
                    try
                    {
                        (info as DrugWithHolding).DrugWMilk = Convert.ToInt32(rec.DrugWMilk.Trim());
                    }
                    catch (Exception)
                    {
                    }
                }
                if (rec.DrugWMilkExt.Trim() != string.Empty)
                {
                    try
                    {
                        (info as DrugWithHolding).DrugWMilkExt = Convert.ToInt32(rec.DrugWMilkExt.Trim());
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        #endregion
    }
}
