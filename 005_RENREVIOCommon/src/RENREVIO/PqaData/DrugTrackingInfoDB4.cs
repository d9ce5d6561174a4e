/*
 * Reads drug-tracking records from a DB4 database and turns them into helper objects. The records
 * are conditions, protocols, drug routines and drug withholdings, and the helpers link each
 * condition to its protocols, routines, stages and withholding periods. Every read fills the first
 * seven key bytes with record number 7, a four-byte herd, a group byte and a record type,
 * positions the cursor with Read, and walks forward with Next. Raw bytes are tested before
 * CopyToHelper converts a record. BuildConditionInformation loads all four groups over one handle
 * and joins them in memory by trimmed name. The other readers open a new handle per lookup and
 * nest further lookups. PQAHerd, _Condition and _Protocol are instance state that nested lookups
 * read, so the order of calls decides what a later lookup sees.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpw.DrugTrack;

namespace RENREVIO.PqaData
{
    /// <summary>
    /// Holds only connection settings plus the herd and name context that the lookups share. No DB4
    /// handle is kept between calls; each read creates, opens and disposes its own.
    /// </summary>
    public class DrugTrackingInfoDB4 : IDrugTracking
    {
        /// <summary>
        /// Keeps the raw connection string so that the ConnectionString setter can skip parsing
        /// when the same value is assigned again.
        /// </summary>
        private string _ConnString = string.Empty;
        /// <summary>
        /// _DatabaseName and _DatabaseMachine are set only by ParseConnString and are copied onto
        /// every DB4 handle before Open. A string without DATABASE or DATABASEMACHINE leaves them
        /// empty, or at the value parsed last.
        /// </summary>
        private string _DatabaseName = string.Empty;
        private string _DatabaseMachine = string.Empty;
        /// <summary>
        /// The condition name that GetDrugRoutine stamps on each stage it builds. Only
        /// BuildConditionInformationOld sets it, so the other paths stamp whatever was set last, or
        /// null on a new instance.
        /// </summary>
        private string _Condition;
        /// <summary>
        /// Set by GetProtocol from the trimmed name of the matching protocol record, and read by
        /// GetDrugRoutine for each stage. It stays null until GetProtocol finds a match.
        /// </summary>
        private string _Protocol;
        private int l;

        /// <summary>
        /// Assigning ConnectionString already parses any value other than the empty string, so the
        /// explicit parse afterwards produces the same settings again. A null argument passes the
        /// setter's inequality test and makes Split throw a NullReferenceException inside
        /// ParseConnString.
        /// </summary>
        public DrugTrackingInfoDB4(string ConnString)
        {
            ConnectionString = ConnString;
            ParseConnString(ConnString);
        }

        #region IDrugTracking Members

        /// <summary>
        /// The herd that most scans write into key bytes 1 to 4 and compare record herds against.
        /// GetDrugRoutines and BuildConditionInformationOld overwrite it. GetConditions,
        /// GetDrugWitholding and GetDrugRoutine read it, so one call changes the herd that later
        /// lookups on this instance use.
        /// </summary>
        public int PQAHerd { get => l; set => l = value; }
        public string ConnectionString
        {
            get
            {
                return _ConnString;
            }
            set
            {
                // The equality test avoids parsing an unchanged value again. A changed value is
                // parsed at once, so _DatabaseName and _DatabaseMachine always follow the latest
                // assignment that had both keys.
                if (value != _ConnString)
                {
                    this._ConnString = value;
                    ParseConnString(_ConnString);
                }
            }
        }

        /// <summary>
        /// Scans the group 3 records from PQAHerd over a new handle and returns one Condition
        /// helper per distinct name, with every EACode found for that name gathered in EACodes. A
        /// null conditionNames takes every condition; otherwise only exact matches on the trimmed
        /// name are taken. A failed Open returns the empty list, and any exception returns the list
        /// as built so far.
        /// </summary>
        public List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition> GetConditions(List<string> conditionNames)
        {
            List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition> drug_conditions = new List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition>();
            try
            {
                using (DB4 db4 = new DB4())
                {
                    db4.DatabaseName = this._DatabaseName;
                    db4.MachineName = this._DatabaseMachine;
                    DB4RC returnCode = db4.Open();

                    if (returnCode != DB4RC.SUCCESS)
                        return drug_conditions;

                    RENREVIO.Common.Dpw.DrugTrack.Condition condRec = new RENREVIO.Common.Dpw.DrugTrack.Condition();
                    condRec.InitKey();

                    // Herd bytes are written most-significant first, as in the other keyed scans.
                    byte[] key = new byte[condRec.KeyLth];
                    // BitConverter.GetBytes gives the herd in machine byte order, and the key
                    // takes bytes 3 down to 0. Example: herd 258 is 0x00000102. On a little-endian
                    // machine GetBytes gives 02 01 00 00, so key bytes 1 to 4 become 00 00 01 02.
                    byte[] herdByte = System.BitConverter.GetBytes(PQAHerd);
                    byte[] recBytes = new byte[500];
                    int lth = 0;
                    // Byte 0 is the record number, and bytes 5 and 6 are the group and record
                    // type. The byte tests in the loop check the same three positions, so group 3
                    // here selects the records that are parsed as Condition.
                    key[0] = 7;
                    key[1] = (byte)herdByte[3];
                    key[2] = (byte)herdByte[2];
                    key[3] = (byte)herdByte[1];
                    key[4] = (byte)herdByte[0];
                    key[5] = (byte)3;
                    key[6] = (byte)1;

                    // Read only places the cursor at the key. The loop looks only at records
                    // returned by Next, because recBytes is replaced at the top of every pass.
                    returnCode = db4.Read(key, recBytes, out lth);

                    // The do-while stops once Next returns anything but SUCCESS. A DB4Exception
                    // from Next leaves returnCode unchanged, so after one the loop calls Next
                    // again.
                    do
                    {
                        try
                        {
                            // A new zeroed 500-byte buffer on each pass keeps bytes of a longer
                            // earlier record from surviving behind a shorter one.
                            recBytes = new byte[500];
                            returnCode = db4.Next(recBytes, out lth);

                            if (returnCode == DB4RC.SUCCESS)
                            {
                                condRec = new RENREVIO.Common.Dpw.DrugTrack.Condition();
                                // Raw bytes are tested before SetByteArray, so records of another
                                // record number, group or type are skipped without being parsed.
                                // Such records do not end the scan.
                                if (recBytes[5] == (byte)3 && recBytes[6] == (byte)1 && recBytes[0] == (byte)7)
                                {
                                    condRec.SetByteArray(recBytes, condRec.RecordLth);

                                    // A record whose herd is above PQAHerd ends the scan. Records
                                    // of equal or lower herds go on to the name filter.
                                    if (condRec.Herd > PQAHerd)
                                        break;

                                    bool rec_Proccessed = false;
                                    if (conditionNames == null)
                                    {
                                        rec_Proccessed = true;
                                    }
                                    else
                                    {
                                        // Names are compared after trimming the padded record
                                        // field. List.Contains uses string equality, so the
                                        // caller's names must match exactly, including case.
                                        if (conditionNames.Contains(condRec.Name.Trim()))
                                        {
                                            rec_Proccessed = true;
                                        }
                                    }

                                    if (rec_Proccessed)
                                    {
                                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase appClass;
                                        CopyToHelper(condRec, out appClass);
                                        // A later record with a name already in the list is not
                                        // added again; its single EACode is appended to the
                                        // existing entry. Example: records A/E1 and A/E2 give one
                                        // Condition A with EACodes E1 and E2.
                                        foreach (RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition info in drug_conditions)
                                        {
                                            if (info.Name == appClass.Name)
                                            {
                                                rec_Proccessed = false;
                                                if (appClass.EACodes.Count == 1)
                                                    info.EACodes.Add(appClass.EACodes[0]);
                                            }
                                        }

                                        if (rec_Proccessed)
                                        {
                                            // The cast yields a Condition helper, because
                                            // CopyToHelper builds one for every Condition record.
                                            drug_conditions.Add(appClass as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition);
                                        }
                                    }
                                }
                            }
                        }
                        catch (DB4Exception dbex)
                        {
                        }
                    }
                    while (returnCode == DB4RC.SUCCESS);
                }
            }
            catch (Exception ex)
            {
            }
            return drug_conditions;
        }

        /// <summary>
        /// Scans every group 4 record regardless of herd, because key bytes 1 to 4 stay zero and no
        /// herd test stops the loop. Returns one Protocol helper per distinct name with its EACodes
        /// merged. Once all EACodes of a name are gathered, AddDrugRoutines loads a DrugRoutine per
        /// EACode through GetDrugRoutine, which uses PQAHerd, _Condition and _Protocol as earlier
        /// calls left them.
        /// </summary>
        public List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol> GetDrugProtocols(List<string> protocolNames)
        {
            List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol> drug_protocols = new List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol>();
            try
            {
                using (DB4 db4 = new DB4())
                {
                    db4.DatabaseName = this._DatabaseName;
                    db4.MachineName = this._DatabaseMachine;
                    DB4RC returnCode = db4.Open();

                    if (returnCode != DB4RC.SUCCESS)
                        return drug_protocols;

                    RENREVIO.Common.Dpw.DrugTrack.Protocol protRec = new RENREVIO.Common.Dpw.DrugTrack.Protocol();
                    protRec.InitKey();

                    // Only bytes 0, 5 and 6 are set. The herd bytes keep their zero value, so the
                    // scan starts from herd 0.
                    byte[] key = new byte[protRec.KeyLth];
                    byte[] recBytes = new byte[500];
                    int lth = 0;
                    key[5] = (byte)4; //group
                    key[6] = (byte)1; //rec type
                    key[0] = (byte)7;//recno
                    returnCode = db4.Read(key, recBytes, out lth);
                    // Holds the Protocol whose EACodes are still being gathered. Its routines are
                    // loaded only when a record of another name arrives or the scan ends.
                    RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol protCollector = null;
                    do
                    {
                        try
                        {
                            recBytes = new byte[500];
                            returnCode = db4.Next(recBytes, out lth);
                            if (returnCode == DB4RC.SUCCESS)
                            {
                                protRec = new RENREVIO.Common.Dpw.DrugTrack.Protocol();
                                if (recBytes[5] == (byte)4 && recBytes[6] == (byte)1 && recBytes[0] == (byte)7)
                                {
                                    protRec.SetByteArray(recBytes, protRec.RecordLth);
                                    bool rec_Proccessed = false;
                                    if (protocolNames == null)
                                    {
                                        rec_Proccessed = true;
                                    }
                                    else
                                    {
                                        if (protocolNames.Contains(protRec.Name.Trim()))
                                        {
                                            rec_Proccessed = true;
                                        }
                                    }

                                    // Any record flushes the pending protocol when the names
                                    // differ, including a record that the name filter rejects. The
                                    // collector is cleared even when the names match, and is set
                                    // again below from the list entry that absorbs this record's
                                    // EACode.
                                    if (protCollector != null)
                                    {
                                        if (protRec.Name.Trim() != protCollector.Name)
                                            AddDrugRoutines(protCollector);
                                        protCollector = null;
                                    }

                                    if (rec_Proccessed)
                                    {
                                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase appClass;
                                        CopyToHelper(protRec, out appClass);
                                        // Trace for records P/E1, P/E2, Q/E3. P/E1 adds P, which
                                        // is collected. P/E2 appends E2 to P and collects it
                                        // again. Q/E3 flushes P, so AddDrugRoutines loads routines
                                        // E1 and E2 for P, and Q becomes the collector. Routines
                                        // are loaded once for each unbroken run of one name.
                                        foreach (RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol info in drug_protocols)
                                        {
                                            if (info.Name == appClass.Name)
                                            {
                                                rec_Proccessed = false;
                                                if (appClass.EACodes.Count == 1)
                                                    info.EACodes.Add(appClass.EACodes[0]);
                                                protCollector = info;
                                            }
                                        }

                                        if (rec_Proccessed)
                                        {
                                            drug_protocols.Add(appClass as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol);
                                            // The block above always leaves protCollector null, so
                                            // a protocol newly added to the list becomes the one
                                            // being gathered.
                                            if (protCollector == null)
                                            {
                                                protCollector = appClass as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (DB4Exception dbex)
                        {
                        }
                    }
                    while (returnCode == DB4RC.SUCCESS);
                    // The last protocol has no following record to flush it, so its routines are
                    // loaded after the loop ends.
                    if (protCollector != null)
                        AddDrugRoutines(protCollector);
                }
            }
            catch (Exception ex)
            {
            }
            return drug_protocols;
        }

        /// <summary>
        /// Passes herd 0, which also sets PQAHerd to 0 for every later lookup on this instance.
        /// </summary>
        public List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine> GetDrugRoutines(List<string> drugRoutineNames)
        {
            return GetDrugRoutines(0, drugRoutineNames);
        }

        /// <summary>
        /// Sets PQAHerd to herd before scanning, so the withholding lookups for each stage, and any
        /// later lookups, use that herd. Scans the group 5 records from that herd and returns one
        /// DrugRoutine per matching record. Unlike conditions and protocols, routines that share a
        /// name are not merged.
        /// </summary>
        public List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine> GetDrugRoutines(int herd, List<string> drugRoutineNames)
        {
            List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine> drug_routine = new List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine>();
            this.PQAHerd = herd;
            try
            {
                using (DB4 db4 = new DB4())
                {
                    db4.DatabaseName = this._DatabaseName;
                    db4.MachineName = this._DatabaseMachine;
                    DB4RC returnCode = db4.Open();

                    if (returnCode != DB4RC.SUCCESS)
                        return drug_routine;

                    RENREVIO.Common.Dpw.DrugTrack.RxRoutine condRec = new RENREVIO.Common.Dpw.DrugTrack.RxRoutine();
                    condRec.InitKey();

                    byte[] key = new byte[condRec.KeyLth];
                    byte[] herdByte = System.BitConverter.GetBytes(PQAHerd);
                    byte[] recBytes = new byte[500];
                    int lth = 0;
                    key[0] = (byte)7;
                    // herdArr reverses the machine-order bytes from GetBytes, so key bytes 1 to 4
                    // hold the herd most significant byte first. This is the same layout that
                    // GetConditions writes with direct assignments.
                    byte[] herdArr = new byte[4];
                    herdArr[0] = herdByte[3];
                    herdArr[1] = herdByte[2];
                    herdArr[2] = herdByte[1];
                    herdArr[3] = herdByte[0];
                    for (int i = 0; i < herdArr.Length; i++)
                        key[i + 1] = herdArr[i];
                    key[5] = (byte)5;

                    key[6] = (byte)1;
                    returnCode = db4.Read(key, recBytes, out lth);
                    do
                    {
                        try
                        {
                            recBytes = new byte[500];
                            returnCode = db4.Next(recBytes, out lth);

                            if (returnCode == DB4RC.SUCCESS)
                            {
                                condRec = new RENREVIO.Common.Dpw.DrugTrack.RxRoutine();
                                if (recBytes[5] == (byte)5 && recBytes[6] == (byte)1 && recBytes[0] == (byte)7)
                                {
                                    condRec.SetByteArray(recBytes, condRec.RecordLth);
                                    // Same stop rule as GetConditions: the first record with a
                                    // herd above PQAHerd ends the scan.
                                    if (condRec.Herd > PQAHerd)
                                        break;
                                    bool rec_Proccessed = false;
                                    if (drugRoutineNames == null)
                                    {
                                        rec_Proccessed = true;
                                    }
                                    else
                                    {
                                        if (drugRoutineNames.Contains(condRec.Name.Trim()))
                                        {
                                            rec_Proccessed = true;
                                        }
                                    }

                                    if (rec_Proccessed)
                                    {
                                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase appClass;
                                        CopyToHelper(condRec, out appClass);
                                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine drinfo = appClass as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine;
                                        if (drinfo != null)
                                        {
                                            // Each stage's withholding is looked up by its trimmed
                                            // inventory name through GetDrugWitholding, which
                                            // opens one more handle per stage while this one stays
                                            // open. A stage without a match keeps its existing
                                            // DrugWitholding. When the handle cannot open, an
                                            // empty DrugWithHolding comes back and is assigned.
                                            foreach (RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugStage stg in drinfo.Stages)
                                            {
                                                RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding dw = GetDrugWitholding(stg.InvName.Trim());
                                                if (dw != null)
                                                {
                                                    stg.DrugWitholding = dw;
                                                }
                                            }
                                            drug_routine.Add(appClass as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine);
                                        }
                                    }
                                }
                            }
                        }
                        catch (DB4Exception dbex)
                        {
                        }
                    }
                    while (returnCode == DB4RC.SUCCESS);
                }
            }
            catch (Exception ex)
            {
            }
            return drug_routine;
        }

        public int SetConditions(List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition> conditions)
        {
            //not implemented
            return 0;
        }

        public int SetDrugRoutines(List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine> routines)
        {
            //not implemented
            return 0;
        }

        /// <summary>
        /// Builds the full condition tree over one handle. Four scans load the conditions filtered
        /// by name, then the protocols, routines and withholdings of pqaHerd keyed by trimmed name,
        /// and the loops join them in memory. A condition's EACode names its protocols, a protocol
        /// record's EACode names its routines, and a stage's InvName names its withholding. PQAHerd
        /// is neither read nor changed. A failed Open returns an empty list, and an exception
        /// returns what was joined so far.
        /// </summary>
        public List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition> BuildConditionInformation(int pqaHerd, List<string> conditionNames)
        {
            List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition> conditions = new List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition>();
            // The handle is created outside a using block so that the finally block can close it.
            // Close runs only when Connected is true, which also covers a failed Open.
            DB4 db = new DB4();
            try
            {
                db.DatabaseName = this._DatabaseName;
                db.MachineName = this._DatabaseMachine;
                DB4RC returnCode = db.Open();

                if (returnCode != DB4RC.SUCCESS)
                    return new List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition>();

                // The four scans run one after another on the same handle. Each one positions the
                // cursor with its own Read before calling Next.
                List<RENREVIO.Common.Dpw.DrugTrack.Condition> condRecs = GetAllConditions(db, pqaHerd, conditionNames);
                Dictionary<string, List<RENREVIO.Common.Dpw.DrugTrack.Protocol>> allProtocols = GetAllProtocols(db, pqaHerd);
                Dictionary<string, List<RENREVIO.Common.Dpw.DrugTrack.RxRoutine>> allDrugRoutines = GetAllDrugRoutines(db, pqaHerd);
                Dictionary<string, RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec> allWithholdings = GetAllDrugWithholdings(db, pqaHerd);
                foreach (RENREVIO.Common.Dpw.DrugTrack.Condition condRec in condRecs)
                {
                    RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase appClass;
                    CopyToHelper(condRec, out appClass);
                    RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition condItem = appClass as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition;
                    // The condition's trimmed EACode is used as a protocol name. Example: a
                    // condition with EACode P1 is given every protocol record named P1.
                    string eaKey = condRec.EACode.Trim();
                    if (allProtocols.ContainsKey(eaKey))
                    {
                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol protItem = null;
                        // allProtocols[eaKey] is evaluated once, when the foreach starts, so
                        // reassigning eaKey inside the loop does not change which protocol list is
                        // walked.
                        foreach (RENREVIO.Common.Dpw.DrugTrack.Protocol protRec in allProtocols[eaKey])
                        {
                            // Consecutive records of one name share one Protocol helper, so the
                            // routines of all those records collect on it. A new name starts a new
                            // helper.
                            if (protItem == null || protRec.Name.Trim() != protItem.Name)
                            {
                                RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase appClassP;
                                CopyToHelper(protRec, out appClassP);
                                protItem = appClassP as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol;
                            }
                            // The protocol record's trimmed EACode is used as a routine name.
                            // Example: protocol P1 with EACode R1 takes every routine record named
                            // R1.
                            eaKey = protRec.EACode.Trim();
                            if (allDrugRoutines.ContainsKey(eaKey))
                            {
                                RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine routItem = null;
                                foreach (RENREVIO.Common.Dpw.DrugTrack.RxRoutine routRec in allDrugRoutines[eaKey])
                                {
                                    // Same rule as for protocols: a run of routine records with
                                    // one name builds one DrugRoutine. Records after the first in
                                    // that run add no new stages, because CopyToHelper runs only
                                    // when the name changes.
                                    if (routItem == null || routRec.Name.Trim() != routItem.Name)
                                    {
                                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase appClassR;
                                        CopyToHelper(routRec, out appClassR);
                                        routItem = appClassR as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine;
                                    }
                                    // Stages are stamped with the condition and protocol names
                                    // from this join, not from the _Condition and _Protocol
                                    // fields. Each stage takes the withholding whose trimmed name
                                    // equals its InvName, which CopyToHelper has already trimmed.
                                    foreach (RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugStage stg in routItem.Stages)
                                    {
                                        stg.Condition = condItem.Name;
                                        stg.Protocol = protItem.Name;
                                        if (allWithholdings.ContainsKey(stg.InvName))
                                        {
                                            RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase appClassW;
                                            // A new DrugWithHolding helper is built for each
                                            // stage, so stages that use the same drug do not share
                                            // one object.
                                            CopyToHelper(allWithholdings[stg.InvName], out appClassW);
                                            stg.DrugWitholding = appClassW as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding;
                                        }
                                    }
                                    if (routItem != null)
                                        protItem.DrugRoutines.Add(routItem);
                                }
                            }
                            if (protItem != null)
                            {
                                // DrugCmp1 is split on '|', and every part without "C^" is written
                                // to Diagnosis, so the last such part wins. Example: "C^X|D1|D2"
                                // gives Diagnosis "D2", while "C^X" alone leaves Diagnosis
                                // unchanged.
                                if (!string.IsNullOrEmpty(condItem.DrugCmp1))
                                {
                                    string[] parts = condItem.DrugCmp1.Split('|');
                                    if (parts.Length > 0)
                                    {
                                        foreach (string prt in parts)
                                        {
                                            int index = prt.IndexOf("C^");
                                            if (index == -1)
                                            {
                                                protItem.Diagnosis = prt;
                                            }
                                        }
                                    }
                                }
                                // The protocol is attached once per protocol record, after its
                                // routines and diagnosis are set.
                                condItem.Protocols.Add(protItem);
                            }
                        }
                    }
                    // Conditions with the same name are merged into the first one. All protocols
                    // of later items are carried over.
                    bool rec_Proccessed = true;
                    foreach (RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition cond in conditions)
                    {
                        // Example: two condition records named A, with EACodes P1 and P2, give one
                        // A that holds the protocols built for both.
                        if (cond.Name == appClass.Name)
                        {
                            rec_Proccessed = false;
                            cond.Protocols.AddRange(condItem.Protocols);
                        }
                    }
                    if (rec_Proccessed)
                    {
                        conditions.Add(condItem);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (db.Connected)
                {
                    db.Close();
                }
            }
            return conditions;
        }

        /// <summary>
        /// Reads the Condition records of exactly pqaHerd on a handle the caller has opened. It
        /// keeps those whose trimmed name is in conditionNames, or all of them when the list is
        /// null. The scan ends at the first parsed record of another record number, group, type or
        /// herd, or on a DB4Exception with BADKEYSEG.
        /// </summary>
        private List<RENREVIO.Common.Dpw.DrugTrack.Condition> GetAllConditions(DB4 db, int pqaHerd, List<string> conditionNames)
        {
            List<RENREVIO.Common.Dpw.DrugTrack.Condition> conditions = new List<RENREVIO.Common.Dpw.DrugTrack.Condition>();
            DB4RC returnCode = DB4RC.SUCCESS;
            // condRec only supplies KeyLth for the key. Setting its Herd does not affect the scan,
            // because the key bytes come from pqaHerd and condRec is replaced for each record.
            RENREVIO.Common.Dpw.DrugTrack.Condition condRec = new RENREVIO.Common.Dpw.DrugTrack.Condition();
            condRec.InitKey();
            if (pqaHerd > 0)
                condRec.Herd = pqaHerd;

            byte[] key = new byte[condRec.KeyLth];
            byte[] herdByte = System.BitConverter.GetBytes(pqaHerd);
            byte[] recBytes = new byte[500];
            int lth = 0;
            key[0] = 7;
            key[1] = (byte)herdByte[3];
            key[2] = (byte)herdByte[2];
            key[3] = (byte)herdByte[1];
            key[4] = (byte)herdByte[0];
            key[5] = (byte)3;
            key[6] = (byte)1;

            returnCode = db.Read(key, recBytes, out lth);

            do
            {
                try
                {
                    recBytes = new byte[500];
                    returnCode = db.Next(recBytes, out lth);

                    if (returnCode == DB4RC.SUCCESS)
                    {
                        condRec = new RENREVIO.Common.Dpw.DrugTrack.Condition();
                        if (recBytes[5] == (byte)3 && recBytes[6] == (byte)1 && recBytes[0] == (byte)7)
                        {
                            condRec.SetByteArray(recBytes, condRec.RecordLth);

                            // A record that fails the raw byte test is skipped, but a parsed
                            // record outside record 7, group 3, type 1 ends the scan.
                            if (condRec.Recno != 7 || condRec.Group != 3 || condRec.RecType != 1)
                                break;

                            // The exact herd test stops at the first record of any other herd, so
                            // only records of pqaHerd are returned. With pqaHerd 0, only herd 0
                            // records are read.
                            if (condRec.Herd != pqaHerd)
                                break;

                            if (conditionNames == null || conditionNames.Contains(condRec.Name.Trim()))
                                conditions.Add(condRec);
                        }
                    }
                }
                catch (DB4Exception dbex)
                {
                    // BADKEYSEG ends the scan. Any other DB4Exception leaves returnCode unchanged,
                    // and the loop calls Next again.
                    if (dbex.ReturnCode == DB4RETCODES.BADKEYSEG)
                        break;
                }
            }
            while (returnCode == DB4RC.SUCCESS);
            return conditions;
        }

        /// <summary>
        /// Reads the group 4 records of exactly pqaHerd and groups them by trimmed name, with each
        /// list in scan order. The stop rules are the same as in GetAllConditions.
        /// BuildConditionInformation looks these lists up by a condition's EACode.
        /// </summary>
        private Dictionary<string, List<RENREVIO.Common.Dpw.DrugTrack.Protocol>> GetAllProtocols(DB4 db, int pqaHerd)
        {
            Dictionary<string, List<RENREVIO.Common.Dpw.DrugTrack.Protocol>> protocols = new Dictionary<string, List<RENREVIO.Common.Dpw.DrugTrack.Protocol>>();
            DB4RC returnCode = DB4RC.SUCCESS;

            RENREVIO.Common.Dpw.DrugTrack.Protocol protRec = new RENREVIO.Common.Dpw.DrugTrack.Protocol();
            protRec.InitKey();
            if (pqaHerd > 0)
                protRec.Herd = pqaHerd;

            byte[] key = new byte[protRec.KeyLth];
            byte[] herdByte = System.BitConverter.GetBytes(pqaHerd);
            byte[] recBytes = new byte[500];
            int lth = 0;
            key[0] = 7;
            key[1] = (byte)herdByte[3];
            key[2] = (byte)herdByte[2];
            key[3] = (byte)herdByte[1];
            key[4] = (byte)herdByte[0];
            key[5] = (byte)4;
            key[6] = (byte)1;

            returnCode = db.Read(key, recBytes, out lth);
            bool success = false;
            do
            {
                try
                {
                    recBytes = new byte[500];
                    returnCode = db.Next(recBytes, out lth);

                    if (returnCode == DB4RC.SUCCESS)
                    {
                        protRec = new RENREVIO.Common.Dpw.DrugTrack.Protocol();
                        if (recBytes[5] == (byte)4 && recBytes[6] == (byte)1 && recBytes[0] == (byte)7)
                        {
                            protRec.SetByteArray(recBytes, protRec.RecordLth);

                            if (protRec.Recno != 7 || protRec.Group != 4 || protRec.RecType != 1)
                                break;

                            if (protRec.Herd != pqaHerd)
                                break;

                            // Records that share a name keep their scan order within the list.
                            // That order lets BuildConditionInformation fold a run of same-name
                            // records into one helper.
                            string key_p = protRec.Name.Trim();
                            if (!protocols.ContainsKey(key_p))
                            {
                                protocols.Add(key_p, new List<RENREVIO.Common.Dpw.DrugTrack.Protocol>());
                            }
                            protocols[key_p].Add(protRec);
                        }
                    }
                }
                catch (DB4Exception dbex)
                {
                    if (dbex.ReturnCode == DB4RETCODES.BADKEYSEG)
                        break;
                }
            }
            while (returnCode == DB4RC.SUCCESS);
            return protocols;
        }

        /// <summary>
        /// Reads the group 5 records of exactly pqaHerd and groups them by trimmed name. Only a
        /// change of herd or BADKEYSEG ends the scan. Records that fail the raw byte test are
        /// skipped, and there is no check on the parsed record number, group or type.
        /// </summary>
        private Dictionary<string, List<RENREVIO.Common.Dpw.DrugTrack.RxRoutine>> GetAllDrugRoutines(DB4 db, int pqaHerd)
        {
            Dictionary<string, List<RENREVIO.Common.Dpw.DrugTrack.RxRoutine>> drugRoutines = new Dictionary<string, List<RENREVIO.Common.Dpw.DrugTrack.RxRoutine>>();
            DB4RC returnCode = DB4RC.SUCCESS;

            RENREVIO.Common.Dpw.DrugTrack.RxRoutine condRec = new RENREVIO.Common.Dpw.DrugTrack.RxRoutine();
            condRec.InitKey();

            byte[] key = new byte[condRec.KeyLth];
            byte[] herdByte = System.BitConverter.GetBytes(pqaHerd);
            byte[] recBytes = new byte[500];
            int lth = 0;
            key[0] = 7;
            byte[] herdArr = new byte[4];
            herdArr[0] = herdByte[3];
            herdArr[1] = herdByte[2];
            herdArr[2] = herdByte[1];
            herdArr[3] = herdByte[0];
            for (int i = 0; i < herdArr.Length; i++)
                key[i + 1] = herdArr[i];
            key[5] = (byte)5;
            key[6] = (byte)1;
            returnCode = db.Read(key, recBytes, out lth);
            do
            {
                try
                {
                    recBytes = new byte[500];
                    returnCode = db.Next(recBytes, out lth);

                    if (returnCode == DB4RC.SUCCESS)
                    {
                        condRec = new RENREVIO.Common.Dpw.DrugTrack.RxRoutine();
                        if (recBytes[5] == (byte)5 && recBytes[6] == (byte)1 && recBytes[0] == (byte)7)
                        {
                            condRec.SetByteArray(recBytes, condRec.RecordLth);
                            if (condRec.Herd != pqaHerd)
                                break;

                            string key_p = condRec.Name.Trim();
                            if (!drugRoutines.ContainsKey(key_p))
                            {
                                drugRoutines.Add(key_p, new List<RENREVIO.Common.Dpw.DrugTrack.RxRoutine>());
                            }
                            drugRoutines[key_p].Add(condRec);
                        }
                    }
                }
                catch (DB4Exception dbex)
                {
                    if (dbex.ReturnCode == DB4RETCODES.BADKEYSEG)
                        break;
                }
            }
            while (returnCode == DB4RC.SUCCESS);
            return drugRoutines;
        }

        /// <summary>
        /// Reads the group 8 records of exactly pqaHerd into a map from trimmed name to record.
        /// Only the first record of each name is kept. A record returned by Next that fails the raw
        /// byte test ends the scan instead of being skipped.
        /// </summary>
        private Dictionary<string, RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec> GetAllDrugWithholdings(DB4 db, int pqaHerd)
        {
            Dictionary<string, RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec> drugWithholdings = new Dictionary<string, RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec>();
            DB4RC returnCode = DB4RC.SUCCESS;

            RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec condRec = new RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec();
            condRec.InitKey();
            if (pqaHerd > 0)
                condRec.Herd = pqaHerd;

            byte[] key = new byte[condRec.KeyLth];
            byte[] herdByte = System.BitConverter.GetBytes(pqaHerd);
            byte[] recBytes = new byte[500];
            int lth = 0;
            key[0] = 7;
            byte[] herdArr = new byte[4];
            herdArr[0] = herdByte[3];
            herdArr[1] = herdByte[2];
            herdArr[2] = herdByte[1];
            herdArr[3] = herdByte[0];
            for (int i = 0; i < herdArr.Length; i++)
                key[i + 1] = herdArr[i];
            key[5] = (byte)8;
            key[6] = (byte)1;

            returnCode = db.Read(key, recBytes, out lth);
            bool success = false;
            do
            {
                try
                {
                    recBytes = new byte[500];
                    returnCode = db.Next(recBytes, out lth);

                    if (returnCode == DB4RC.SUCCESS)
                    {
                        condRec = new RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec();
                        if (recBytes[5] == (byte)8 && recBytes[6] == (byte)1 && recBytes[0] == (byte)7)
                        {
                            condRec.SetByteArray(recBytes, condRec.RecordLth);
                            if (condRec.Herd != pqaHerd)
                                break;

                            string key_p = condRec.Name.Trim();
                            // A later record whose name is already in the map is ignored, so the
                            // earliest record in scan order wins.
                            if (!drugWithholdings.ContainsKey(key_p))
                            {
                                drugWithholdings.Add(key_p, condRec);
                            }
                        }
                        else
                        {
                            // The first record outside record 7, group 8, type 1 stops the scan at
                            // once.
                            break;
                        }
                    }
                }
                catch (DB4Exception dbex)
                {
                    if (dbex.ReturnCode == DB4RETCODES.BADKEYSEG)
                        break;
                }
            }
            while (returnCode == DB4RC.SUCCESS);
            return drugWithholdings;
        }

        /// <summary>
        /// Passes herd 0; PQAHerd is left as it is.
        /// </summary>
        public List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition> BuildConditionInformation(List<string> conditionNames)
        {
            return BuildConditionInformation(0, conditionNames);
        }

        /// <summary>
        /// Builds the condition tree with a new handle for the scan and another for each nested
        /// lookup. Each condition's first EACode is fetched through GetProtocol, which fetches
        /// routines through GetDrugRoutine, which fetches withholdings through GetDrugWitholding.
        /// PQAHerd is set to herd, and _Condition is set to each condition name before its nested
        /// lookups, so stage Condition and Protocol come from those fields. Conditions are merged
        /// by name in a dictionary, and its values are returned.
        /// </summary>
        public List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition> BuildConditionInformationOld(int herd, List<string> conditionNames)
        {

            Dictionary<string, RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition> conditions = new Dictionary<string, RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition>();
            PQAHerd = herd;

            try
            {
                using (DB4 db4 = new DB4())
                {
                    db4.DatabaseName = this._DatabaseName;
                    db4.MachineName = this._DatabaseMachine;
                    DB4RC returnCode = db4.Open();

                    if (returnCode != DB4RC.SUCCESS)
                        return new List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition>();

                    RENREVIO.Common.Dpw.DrugTrack.Condition condRec = new RENREVIO.Common.Dpw.DrugTrack.Condition();
                    condRec.InitKey();

                    byte[] key = new byte[condRec.KeyLth];
                    byte[] herdByte = System.BitConverter.GetBytes(PQAHerd);
                    byte[] recBytes = new byte[500];
                    int lth = 0;
                    key[0] = 7;
                    byte[] herdArr = new byte[4];
                    herdArr[0] = herdByte[3];
                    herdArr[1] = herdByte[2];
                    herdArr[2] = herdByte[1];
                    herdArr[3] = herdByte[0];
                    for (int i = 0; i < herdArr.Length; i++)
                        key[i + 1] = herdArr[i];
                    key[5] = (byte)3;
                    key[6] = (byte)1;

                    returnCode = db4.Read(key, recBytes, out lth);

                    do
                    {
                        try
                        {
                            recBytes = new byte[500];
                            returnCode = db4.Next(recBytes, out lth);

                            if (returnCode == DB4RC.SUCCESS)
                            {
                                condRec = new RENREVIO.Common.Dpw.DrugTrack.Condition();
                                if (recBytes[5] == (byte)3 && recBytes[6] == (byte)1 && recBytes[0] == (byte)7)
                                {
                                    condRec.SetByteArray(recBytes, condRec.RecordLth);

                                    if (condRec.Herd > PQAHerd)
                                        break;

                                    // _Condition has to be set before GetProtocol runs, because
                                    // GetDrugRoutine stamps it onto every stage it builds for this
                                    // condition.
                                    _Condition = condRec.Name.Trim();
                                    bool rec_Proccessed = false;
                                    if (conditionNames == null)
                                    {
                                        rec_Proccessed = true;
                                    }
                                    else
                                    {
                                        if (conditionNames.Contains(condRec.Name.Trim()))
                                        {
                                            rec_Proccessed = true;
                                        }
                                    }

                                    RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase appClass;
                                    CopyToHelper(condRec, out appClass);
                                    // EACodes[0] is the one EACode that CopyToHelper added for
                                    // this condition, and it is used here as the protocol name.
                                    // GetProtocol returns null when no protocol of that name is
                                    // found.
                                    RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol prot = GetProtocol(appClass.EACodes[0].Trim());

                                    RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition info1 = appClass as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition;

                                    if (prot != null)
                                    {
                                        // ConditionSeq links the protocol to the Seq of the
                                        // condition record that named it.
                                        prot.ConditionSeq = info1.Seq;
                                    }

                                    // A later condition record with an existing name adds its
                                    // protocol to the first entry instead of creating a new one.
                                    if (conditions.ContainsKey(info1.Name))
                                    {
                                        conditions[info1.Name].Protocols.Add(prot);
                                    }
                                    else
                                    {
                                        if (prot != null)
                                            info1.Protocols.Add(prot);

                                        conditions.Add(info1.Name, info1);
                                    }
                                }
                            }
                        }
                        catch (DB4Exception dbex)
                        {
                        }
                    }
                    while (returnCode == DB4RC.SUCCESS);
                }
            }
            catch (Exception ex)
            {
            }
            return new List<RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition>(conditions.Values);
        }

        #endregion

        /// <summary>
        /// Returns the first group 8 record, scanning from PQAHerd, whose trimmed name equals
        /// DrugName, converted by CopyToHelper. Returns null when no record matches before the scan
        /// ends, and an empty DrugWithHolding when Open fails. The comparison is exact, so callers
        /// pass trimmed names.
        /// </summary>
        private RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding GetDrugWitholding(string DrugName)
        {
            try
            {
                using (DB4 db4 = new DB4())
                {
                    db4.DatabaseName = this._DatabaseName;
                    db4.MachineName = this._DatabaseMachine;
                    DB4RC returnCode = db4.Open();

                    if (returnCode != DB4RC.SUCCESS)
                        return new RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding();

                    RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec condRec = new RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec();
                    condRec.InitKey();

                    byte[] key = new byte[condRec.KeyLth];
                    byte[] herdByte = System.BitConverter.GetBytes(this.PQAHerd);
                    byte[] recBytes = new byte[500];
                    int lth = 0;
                    key[0] = 7;
                    byte[] herdArr = new byte[4];
                    herdArr[0] = herdByte[3];
                    herdArr[1] = herdByte[2];
                    herdArr[2] = herdByte[1];
                    herdArr[3] = herdByte[0];
                    for (int i = 0; i < herdArr.Length; i++)
                        key[i + 1] = herdArr[i];
                    key[5] = (byte)8;
                    key[6] = (byte)1;

                    returnCode = db4.Read(key, recBytes, out lth);
                    bool success = false;
                    do
                    {
                        try
                        {
                            recBytes = new byte[500];
                            returnCode = db4.Next(recBytes, out lth);

                            if (returnCode == DB4RC.SUCCESS)
                            {
                                condRec = new RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec();
                                if (recBytes[5] == (byte)8 && recBytes[6] == (byte)1 && recBytes[0] == (byte)7)
                                {
                                    condRec.SetByteArray(recBytes, condRec.RecordLth);
                                    // A record with a herd above PQAHerd ends the search, and the
                                    // method then returns null.
                                    if (condRec.Herd > PQAHerd)
                                        break;
                                    if (condRec.Name.Trim() == DrugName)
                                    {
                                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase appClass;
                                        CopyToHelper(condRec, out appClass);
                                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding drinfo = appClass as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding;
                                        // Returning from inside the using block disposes the
                                        // handle before the caller receives the result.
                                        return drinfo;
                                    }
                                }
                            }
                        }
                        catch (DB4Exception dbex)
                        {
                        }
                    }
                    while (returnCode == DB4RC.SUCCESS);
                }
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Looks for the protocol named ProtocolName across all herds, because the key's herd bytes
        /// stay zero and no herd test is made. The first matching record becomes the returned
        /// Protocol, and each matching record with one EACode adds the routine of that name through
        /// GetDrugRoutine. Returns null when nothing matches and an empty Protocol when Open fails.
        /// </summary>
        private RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol GetProtocol(string ProtocolName)
        {
            try
            {
                using (DB4 db4 = new DB4())
                {
                    db4.DatabaseName = this._DatabaseName;
                    db4.MachineName = this._DatabaseMachine;
                    DB4RC returnCode = db4.Open();

                    if (returnCode != DB4RC.SUCCESS)
                        return new RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol();

                    RENREVIO.Common.Dpw.DrugTrack.Protocol protRec = new RENREVIO.Common.Dpw.DrugTrack.Protocol();
                    protRec.InitKey();

                    byte[] key = new byte[protRec.KeyLth];
                    byte[] recBytes = new byte[500];
                    int lth = 0;
                    key[5] = (byte)4; //group
                    key[6] = (byte)1; //rec type
                    key[0] = (byte)7;
                    returnCode = db4.Read(key, recBytes, out lth);
                    bool success = false;
                    RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol protCollector = null;
                    do
                    {
                        try
                        {
                            recBytes = new byte[500];
                            returnCode = db4.Next(recBytes, out lth);

                            if (returnCode == DB4RC.SUCCESS)
                            {
                                protRec = new RENREVIO.Common.Dpw.DrugTrack.Protocol();
                                if (recBytes[5] == (byte)4 && recBytes[6] == (byte)1 && recBytes[0] == (byte)7)
                                {
                                    protRec.SetByteArray(recBytes, protRec.RecordLth);
                                    // Example with ProtocolName P and records P/R1, P/R2, Q/R3.
                                    // P/R1 creates the collector and adds R1, P/R2 adds R2 to the
                                    // same collector, and Q then returns it. A non-matching record
                                    // seen before the first match is skipped.
                                    if (protRec.Name.Trim() == ProtocolName)
                                    {
                                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase appClass;
                                        CopyToHelper(protRec, out appClass);

                                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol protParser = appClass as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol;
                                        if (protCollector == null)
                                        {
                                            protCollector = protParser;
                                            success = true;
                                        }

                                        // _Protocol is set before GetDrugRoutine runs, so the
                                        // stages that call builds carry this protocol's name.
                                        _Protocol = protRec.Name.Trim();
                                        if (appClass.EACodes.Count == 1)
                                        {
                                            RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine drinfo = GetDrugRoutine(appClass.EACodes[0].Trim());
                                            if (drinfo != null)
                                            {
                                                // ProtocolSeq takes the Seq of this record rather
                                                // than that of the collector's first record. Each
                                                // routine therefore records which protocol record
                                                // named it.
                                                drinfo.ProtocolSeq = protParser.Seq;
                                                protCollector.DrugRoutines.Add(drinfo);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Matching records are treated as adjacent: the first
                                        // record with another name after a match ends the search.
                                        if (success)
                                        {
                                            return protCollector;
                                        }
                                    }
                                }
                            }
                        }
                        catch (DB4Exception dbex)
                        {
                        }
                    }
                    while (returnCode == DB4RC.SUCCESS);
                    // Reached when the matches run to the end of the scan; the collector is
                    // returned then.
                    if (protCollector != null)
                        return protCollector;
                }
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Gives the protocol one routine per EACode it collected. GetDrugRoutine opens its own
        /// connection per EACode and fills stage Condition and Protocol from the _Condition and
        /// _Protocol fields.
        /// </summary>
        private void AddDrugRoutines(RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol protocol)
        {
            // Each EACode is looked up as a routine name. When no routine of that name exists,
            // GetDrugRoutine's null result is added as it is.
            foreach (string ec in protocol.EACodes)
                protocol.DrugRoutines.Add(GetDrugRoutine(ec));
        }

        /// <summary>
        /// Returns the first group 5 record, scanning from PQAHerd, whose trimmed name equals
        /// DrugRoutine. Every stage is stamped with the current _Condition and _Protocol and given
        /// its withholding. There is no herd stop, so the search runs on past PQAHerd until Next
        /// stops returning SUCCESS. Returns null when no record matches and an empty DrugRoutine
        /// when Open fails.
        /// </summary>
        private RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine GetDrugRoutine(string DrugRoutine)
        {
            try
            {
                using (DB4 db4 = new DB4())
                {
                    db4.DatabaseName = this._DatabaseName;
                    db4.MachineName = this._DatabaseMachine;
                    DB4RC returnCode = db4.Open();

                    if (returnCode != DB4RC.SUCCESS)
                        return new RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine();

                    RENREVIO.Common.Dpw.DrugTrack.RxRoutine condRec = new RENREVIO.Common.Dpw.DrugTrack.RxRoutine();
                    condRec.InitKey();

                    byte[] key = new byte[condRec.KeyLth];
                    byte[] herdByte = System.BitConverter.GetBytes(this.PQAHerd);
                    byte[] recBytes = new byte[500];
                    int lth = 0;
                    key[0] = 7;
                    byte[] herdArr = new byte[4];
                    herdArr[0] = herdByte[3];
                    herdArr[1] = herdByte[2];
                    herdArr[2] = herdByte[1];
                    herdArr[3] = herdByte[0];
                    for (int i = 0; i < herdArr.Length; i++)
                        key[i + 1] = herdArr[i];
                    key[5] = (byte)5;
                    key[6] = (byte)1;
                    returnCode = db4.Read(key, recBytes, out lth);
                    do
                    {
                        try
                        {
                            recBytes = new byte[500];
                            returnCode = db4.Next(recBytes, out lth);

                            if (returnCode == DB4RC.SUCCESS)
                            {
                                condRec = new RENREVIO.Common.Dpw.DrugTrack.RxRoutine();
                                if (recBytes[5] == (byte)5 && recBytes[6] == (byte)1 && recBytes[0] == (byte)7)
                                {
                                    condRec.SetByteArray(recBytes, condRec.RecordLth);
                                    if (condRec.Name.Trim() == DrugRoutine)
                                    {
                                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase appClass;
                                        CopyToHelper(condRec, out appClass);
                                        RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine drinfo = appClass as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine;
                                        foreach (RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugStage stg in drinfo.Stages)
                                        {
                                            stg.Condition = _Condition;
                                            stg.Protocol = _Protocol;
                                            // GetDrugWitholding opens a second handle while this
                                            // one is still open inside the using block, and it
                                            // searches from the same PQAHerd.
                                            RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding dw = GetDrugWitholding(stg.InvName.Trim());
                                            if (dw != null)
                                            {
                                                stg.DrugWitholding = dw;
                                            }
                                        }
                                        return appClass as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine;
                                    }
                                }
                            }
                        }
                        catch (DB4Exception dbex)
                        {
                        }
                    }
                    while (returnCode == DB4RC.SUCCESS);
                }
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Splits the string on ';' into settings and each setting on '='. Only a setting with
        /// exactly one '=' is used, and only the case-sensitive keys DATABASE and DATABASEMACHINE
        /// are read. Example: "DATABASE=D1;DATABASEMACHINE=M1;X=1" sets D1 and M1 and ignores X.
        /// Nothing is trimmed, so " DATABASE=D1" is ignored, and a value containing '=' splits into
        /// three parts and is skipped. A missing key leaves its field at the earlier value.
        /// </summary>
        private void ParseConnString(string ConnString)
        {
            string str = ConnString;
            List<string> list1 = new List<string>(str.Split(';'));
            foreach (string str2 in list1)
            {
                List<string> list = new List<string>(str2.Split('='));

                if (list.Count != 2)
                    continue;

                switch (list[0])
                {
                    case "DATABASE":
                        this._DatabaseName = list[1];
                        break;
                    case "DATABASEMACHINE":
                        this._DatabaseMachine = list[1];
                        break;
                }
            }
        }

        /// <summary>
        /// Chooses the helper type from the record's runtime type and copies its fields, trimming
        /// the padded text fields. Condition, Protocol and RxRoutine records each add one trimmed
        /// EACode. An RxRoutine also yields one DrugStage per stage, and a DrugWithholdingRec has
        /// its numeric text fields converted to int. Any other record type yields a bare
        /// DrugTrackBase.
        /// </summary>
        private void CopyToHelper(IDB4Record db4Rec, out RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase info)
        {
            // This default satisfies the out parameter for record types that none of the branches
            // handle.
            info = new RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugTrackBase();
            if (db4Rec is RENREVIO.Common.Dpw.DrugTrack.Condition)
            {
                RENREVIO.Common.Dpw.DrugTrack.Condition condition = db4Rec as RENREVIO.Common.Dpw.DrugTrack.Condition;
                info = new RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition();
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).Group = condition.Group;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).Herd = condition.Herd;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).Name = condition.Name.Trim();
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).Recno = condition.Recno;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).RecType = condition.RecType;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).Seq = condition.bSeq;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).Spare1 = condition.Spare1;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).Spare2 = condition.Spare2;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).TransDate = condition.TransDate;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).Version = condition.bVer;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).EACodes.Add(condition.EACode.Trim());
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Condition).DrugCmp1 = condition.DrugCmp1.Trim();
            }
            else if (db4Rec is RENREVIO.Common.Dpw.DrugTrack.Protocol)
            {
                RENREVIO.Common.Dpw.DrugTrack.Protocol prot = db4Rec as RENREVIO.Common.Dpw.DrugTrack.Protocol;
                // The Protocol record's DrugCmp field goes into DrugCmp1 on the helper. A
                // Condition fills the same property from its own DrugCmp1, and
                // BuildConditionInformation reads it on the Condition side.
                info = new RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol();
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).Group = prot.Group;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).Herd = prot.Herd;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).Name = prot.Name.Trim();
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).Recno = prot.Recno;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).RecType = prot.RecType;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).Seq = prot.bSeq;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).Spare1 = prot.Spare1;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).Spare2 = prot.Spare2;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).TransDate = prot.TransDate;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).Version = prot.bVer;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).EACodes.Add(prot.EACode.Trim());
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.Protocol).DrugCmp1 = prot.DrugCmp.Trim();
            }
            else if (db4Rec is RENREVIO.Common.Dpw.DrugTrack.RxRoutine)
            {
                RENREVIO.Common.Dpw.DrugTrack.RxRoutine rout = db4Rec as RENREVIO.Common.Dpw.DrugTrack.RxRoutine;
                info = new RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine();
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).Group = rout.Group;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).Herd = rout.Herd;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).Name = rout.Name.Trim();
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).Recno = rout.Recno;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).RecType = rout.RecType;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).Seq = rout.Seq;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).Spare1 = rout.Spare1;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).Spare2 = rout.Spare2;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).TransDate = rout.TransDate;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).Version = rout.bVer;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).EACodes.Add(rout.EACode.Trim());
                // A stage count that Convert.ToByte rejects, including a value outside 0 to 255,
                // leaves 0, and then the routine gets no stages.
                byte stages = 0;
                try
                {
                    stages = System.Convert.ToByte(rout.cRxStages);
                }
                catch (Exception ex1)
                {
                    stages = 0;
                }
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).RxStages = stages;
                // Stages are numbered from 1. Stages 1 to 3 read their own fields, and every stage
                // from 4 upward reads the fourth set. Example: a count of 5 gives stages 1, 2 and
                // 3, then two stages both numbered 4 with identical fields.
                for (byte i = 1; i < stages + 1; i++)
                {
                    RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugStage stg = new RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugStage();
                    stg.RxName = rout.Name.Trim();
                    // Declared inside the loop, so each stage starts at 0. It holds each parsed
                    // integer in turn, and blank or non-numeric text leaves 0 in place.
                    int NoOfTreatments1 = 0;
                    // StageVersion is 4 for every stage built here, whatever its stage number.
                    stg.StageVersion = 4;
                    if (i == 1)
                    {
                        stg.StageNumber = 1;
                        stg.Dose = rout.cRxDose.Trim();

                        if (rout.cRxDuration.Trim() != string.Empty)
                        {
                            try
                            {
                                NoOfTreatments1 = System.Convert.ToInt32(rout.cRxDuration.Trim());
                            }
                            catch (Exception ex1)
                            {
                            }
                        }
                        stg.TotalNoTreatments = NoOfTreatments1;
                        stg.ForceEx = rout.cRxForceEx.Trim();
                        stg.Freq = rout.cRxFreq.Trim();
                        stg.InvName = rout.cRxInvName.Trim();
                        stg.Reps = rout.cRxReps.Trim();
                        stg.Route = rout.cRxRoute.Trim();
                        // Reset before Start is parsed, so that the Duration value cannot carry
                        // over into Start when Start is blank or fails to parse.
                        NoOfTreatments1 = 0;
                        if (rout.cRxStart.Trim() != string.Empty)
                        {
                            try
                            {
                                NoOfTreatments1 = System.Convert.ToInt32(rout.cRxStart.Trim());
                            }
                            catch (Exception ex1)
                            {
                            }
                        }
                        stg.Start = NoOfTreatments1;
                    }
                    else if (i == 2)
                    {
                        stg.StageNumber = 2;
                        stg.Dose = rout.cRxDose2.Trim();

                        if (rout.cRxDuration2.Trim() != string.Empty)
                        {
                            try
                            {
                                NoOfTreatments1 = System.Convert.ToInt32(rout.cRxDuration2.Trim());
                            }
                            catch (Exception ex1) { }
                        }
                        stg.TotalNoTreatments = NoOfTreatments1;
                        stg.ForceEx = rout.cRxForceEx2.Trim();
                        stg.Freq = rout.cRxFreq2.Trim();
                        stg.InvName = rout.cRxInvName2.Trim();
                        stg.Reps = rout.cRxReps2.Trim();
                        stg.Route = rout.cRxRoute2.Trim();
                        NoOfTreatments1 = 0;
                        if (rout.cRxStart2.Trim() != string.Empty)
                        {
                            try
                            {
                                NoOfTreatments1 = System.Convert.ToInt32(rout.cRxStart2.Trim());
                            }
                            catch (Exception ex1) { }
                        }
                        stg.Start = NoOfTreatments1;
                    }
                    else if (i == 3)
                    {
                        stg.StageNumber = 3;
                        stg.Dose = rout.cRxDose3.Trim();

                        if (rout.cRxDuration3.Trim() != string.Empty)
                        {
                            try
                            {
                                NoOfTreatments1 = System.Convert.ToInt32(rout.cRxDuration3.Trim());
                            }
                            catch (Exception ex1)
                            {
                            }
                        }
                        stg.TotalNoTreatments = NoOfTreatments1;
                        stg.ForceEx = rout.cRxForceEx3.Trim();
                        stg.Freq = rout.cRxFreq3.Trim();
                        stg.InvName = rout.cRxInvName3.Trim();
                        stg.Reps = rout.cRxReps3.Trim();
                        stg.Route = rout.cRxRoute3.Trim();
                        NoOfTreatments1 = 0;
                        if (rout.cRxStart3.Trim() != string.Empty)
                        {
                            try
                            {
                                NoOfTreatments1 = System.Convert.ToInt32(rout.cRxStart3.Trim());
                            }
                            catch (Exception ex1)
                            {
                            }
                        }
                        stg.Start = NoOfTreatments1;
                    }
                    else
                    {
                        // Any stage number above 3 lands here and is labelled 4, reading the
                        // fourth set of fields.
                        stg.StageNumber = 4;
                        stg.Dose = rout.cRxDose4.Trim();

                        if (rout.cRxDuration4.Trim() != string.Empty)
                        {
                            try
                            {
                                NoOfTreatments1 = System.Convert.ToInt32(rout.cRxDuration4.Trim());
                            }
                            catch (Exception ex1)
                            {
                            }
                        }
                        stg.TotalNoTreatments = NoOfTreatments1;
                        stg.ForceEx = rout.cRxForceEx4.Trim();
                        stg.Freq = rout.cRxFreq4.Trim();
                        stg.InvName = rout.cRxInvName4.Trim();
                        stg.Reps = rout.cRxReps4.Trim();
                        stg.Route = rout.cRxRoute4.Trim();
                        NoOfTreatments1 = 0;
                        if (rout.cRxStart4.Trim() != string.Empty)
                        {
                            try
                            {
                                NoOfTreatments1 = System.Convert.ToInt32(rout.cRxStart4.Trim());
                            }
                            catch (Exception ex1)
                            {
                            }
                        }
                        stg.Start = NoOfTreatments1;
                    }
                    (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugRoutine).Stages.Add(stg);
                }
            }
            else if (db4Rec is RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec)
            {
                RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec drugw = db4Rec as RENREVIO.Common.Dpw.DrugTrack.DrugWithholdingRec;
                // DrugComb is trimmed of NUL characters only, so any spaces it holds are kept,
                // unlike the other text fields, which are trimmed of whitespace.
                info = new RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding();
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).Group = drugw.Group;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).Herd = drugw.Herd;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).Name = drugw.Name.Trim();
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).Recno = drugw.Recno;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).RecType = drugw.RecType;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).Seq = drugw.Seq;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).Spare1 = drugw.Spare1;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).Spare2 = drugw.Spare2;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).TransDate = drugw.TransDate;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).Version = drugw.Ver;
                (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).DrugComb = drugw.DrugComb.Trim(new char[] { '\0' });
                // Each of the four withholding periods is parsed only when its text is not blank.
                // Text that Convert.ToInt32 rejects leaves the helper's own value for that period.
                if (drugw.DrugWMeat.Trim() != string.Empty)
                {
                    try
                    {
                        (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).DrugWMeat = System.Convert.ToInt32(drugw.DrugWMeat.Trim());
                    }
                    catch (Exception ex1) { }
                }
                if (drugw.DrugWMeatExt.Trim() != string.Empty)
                {
                    try
                    {
                        (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).DrugWMeatExt = System.Convert.ToInt32(drugw.DrugWMeatExt.Trim());
                    }
                    catch (Exception ex1) { }
                }
                if (drugw.DrugWMilk.Trim() != string.Empty)
                {
                    try
                    {
                        (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).DrugWMilk = System.Convert.ToInt32(drugw.DrugWMilk.Trim());
                    }
                    catch (Exception ex1) { }
                }
                if (drugw.DrugWMilkExt.Trim() != string.Empty)
                {
                    try
                    {
                        (info as RENREVIO.Common.Dpw.DrugTrack.Hlpr.DrugWithHolding).DrugWMilkExt = System.Convert.ToInt32(drugw.DrugWMilkExt.Trim());
                    }
                    catch (Exception ex1) { }
                }
            }
        }
    }
}
