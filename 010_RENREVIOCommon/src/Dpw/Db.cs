/*
 * Reads and writes a herd's records held in several DB4 files: a master cow file, a reproduction
 * file holding breeding and health records, a production file, a user-defined event file, a
 * lactation file and a separate T file. Connect or Open fills the public file handles, and several
 * list methods read through those handles directly, while the lower Get methods take a handle as a
 * ref argument. Each lower method does one keyed Read or one Next into a 500-byte buffer, checks
 * type bytes in it, copies it into the matching slot of the caller's record array and reports the
 * kind through the ref strType string. The list builders put a start key into a slot, make one
 * keyed call to position the file, then call Next until the control number, herd or hfr stops
 * matching, renewing each slot once its record is stored. StoreBA adds or updates records on the T
 * file that OpenT opened or created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LANNOLOR.DB4CLR;
using RENREVIO.LIB4;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.Dpx.Cow;
using RENREVIO.Common.DateRoutine;


namespace RENREVIO.Common.Dpw
{
    public class Db
    {
        #region MemberVariables
        /// <summary>
        /// Handles for the master, reproduction, production and user-defined files. Open creates
        /// all four, OpenUDF can create _dbUDEF alone, and Close shuts whichever of these are
        /// connected. GetProdLists, GetReproHealthList, GetEventLists, GetPQAArray and the two
        /// public frequency methods read through these fields directly, so an open call must come
        /// before them.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4 _dbMaster;
        public LANNOLOR.DB4CLR.DB4 _dbRepro;
        public LANNOLOR.DB4CLR.DB4 _dbProd;
        public LANNOLOR.DB4CLR.DB4 _dbUDEF;
        /// <summary>
        /// Lactation file handle, set only by OpenLact and read by GetLactArray.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4 _dbLact;
        /// <summary>
        /// T file handle set by OpenT. StoreBA writes through it and CloseT closes it; Close does
        /// not touch it.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4 _dbT;
        #endregion

        #region PublicFunctions
        /// <summary>
        /// Returns the code of the Open call, or NOFIND when the elements give no Path and Herd.
        /// </summary>
        public int Connect(string ConnectionString)
        {
            int RetCode = (int)DB4RC.OK;

            // Each ';'-separated element is split on '=' into a name and a value. Path, Machine
            // and Herd are gathered over all elements, and Open is reached only when both Path
            // and Herd are set.
            string[] elements = ConnectionString.Split(';');
            string Path = "";
            string Machine = "";
            string Herd = "";
            foreach (string element in elements)
            {
                // Only the text before the first '=' is the name, and only the part between the
                // first and second '=' is the value, so "Path=a=b" gives Path "a". Names match
                // case-sensitively, and a repeated name keeps its last value. An empty element,
                // such as the one after a trailing ';', splits to a one-item array that matches no
                // case.
                string[] terms = element.Split('=');
                switch (terms[0])
                {
                    case "Path":
                        Path = terms[1];
                        break;
                    case "Machine":
                        Machine = terms[1];
                        break;
                    case "Herd":
                        Herd = terms[1];
                        break;
                }
            }
            // Machine may stay empty. For example, "Path=C:\herd\;Herd=7" calls Open("C:\herd\",
            // "", "7"), while "Path=C:\herd\" alone returns NOFIND without opening anything.
            if (Path != "" && Herd != "")
            {
                RetCode = Open(Path, Machine, Herd);
            }
            else
            {
                return (int)DB4RC.NOFIND;
            }

            return RetCode;
        }

        public int GetNextCowSet(ref System.Collections.Generic.List<CowVw> Data, int Ctl, int MaxCount, System.Collections.Generic.Dictionary<String,Object> dataRequest, ref string state)
        {
        int Count = 0;
        return (Count);
        }

        public int Disconnect()
        {
            // Disconnect adds nothing to Close. It shuts the same four files and returns the code
            // of the last one closed.
            return Close();
        }
        // Returns data for a cow for a specific DB4 record type.
        public void GetFields(ref int[] FieldIDs, ref string[] DataArray)
        {
            ArrayList aryBvDates = new ArrayList();
            for (int i = 0; i < FieldIDs.GetLength(0); i++)
            {
                RENREVIO.Common.Dpw.Cow.DB4Recs.Master cow = new RENREVIO.Common.Dpw.Cow.DB4Recs.Master();
                RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding breed = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                RENREVIO.Common.Dpw.Cow.DB4Recs.Health health = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
                RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0 prod0 = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
                RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1 prod1 = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
                RENREVIO.Common.Dpw.Cow.DB4Recs.PLact plact = new RENREVIO.Common.Dpw.Cow.DB4Recs.PLact();
                RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1 udef1 = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1();
                RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11 udef11 = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();
                int id = FieldIDs[i];
                DateTime dt, dt1, dt2, dt3;
                switch ((Mne2)id)
                {
                    case Mne2.ID_HERD:
                        byte BVhfr = cow.hfr;
                        BVhfr.ToString();
                        break;
                    case Mne2.ID_COWID:
                        int BVctl = cow.ctl;
                        BVctl.ToString();
                        break;
                    case Mne2.ID_DAM_CTL:
                        int BVdmctl = cow.ctl;
                        BVdmctl.ToString();
                        break;
                    case Mne2.ID_SIRE_CTL:
                        int BVsrctl = cow.ctl;
                        BVsrctl.ToString();
                        break;
                    case Mne2.ID_PEDBIRTH_YEAR:
                        int BVsrtly = cow.ctl;
                        BVsrtly.ToString();
                        break;
                    case Mne2.ID_PED_BIRTH_YEAR_SX:
                        int BVsrtysx = cow.ctl;
                         BVsrtysx.ToString();
                        break;
                    case Mne2.ID_TSTRNG:
                        byte BVpstr = cow.pstrng;
                        BVpstr.ToString();
                        break;
                    case Mne2.ID_PSTRNG:
                        byte BVtstr = cow.tstrng;
                        BVtstr.ToString();
                        break;
                    case Mne2.ID_BIRTHDATE:
                        dt = ConvertToDateTime(cow.birthd);
                        string BVbrthd = dt.ToString("MM-dd-yy");
                        break;
                    case Mne2.ID_LACT_CTL:
                        int BVlctl = cow.ctl;
                        BVlctl.ToString();
                        break;
                    case Mne2.ID_PCAR:
                        cow.pcar.ToString();
                        break;
                    case Mne2.ID_TCAR:
                        cow.tcar.ToString();
                        break;
                    case Mne2.ID_CALFSEX:
                        cow.calfsex.ToString();
                        break;
                    case Mne2.ID_CR_BARN:
                        string cowBN = cow.cowbn;
                        break;
                    case Mne2.ID_CR_BTAG:
                        string cowID= cow.cowid ;
                        break;
                    case Mne2.ID_CR_BREED:
                      string cowBrd=  cow.cowbrd;
                        break;
                    case Mne2.ID_SIRENAME:
                        string sire = cow.sire;
                        break;
                    case Mne2.ID_SIRE_NZ_BTAG:
                        string sireID =  cow.sireid;
                        break;
                    case Mne2.ID_SIRE_BREED:
                       cow.sirebrd.ToString();
                        break;
                    case Mne2.ID_DAMBARN:
                        string damBN = cow.dambn;
                        break;
                    case Mne2.ID_DAM_NZ_BTAG:
                        string damID = cow.damid;
                        break;
                    case Mne2.ID_DAM_BREED:
                        string damBrd = cow.dambrd;
                        break;
                    case Mne2.ID_CC:
                        string cowStatus = cow.status;
                        break;
                    case Mne2.ID_PEDNO:
                        string cowNo = cow.cowid;
                        break;
                    case Mne2.ID_PEDNO_SX:
                       string sireNo = cow.sireid;
                       break;
                    case Mne2.ID_PEDNO_DX:
                        string damNo = cow.damid;
                        break;
                    case Mne2.ID_LAST_BREED_DATE:
                       dt1 = ConvertToDateTime(cow.lbrddte);
                       string lbrddte = dt1.ToString("MM-dd-yy");
                        break;
                    case Mne2.ID_LAST_BREED_TYPE:
                       string lbrdsre = cow.lbrdsre;
                        break;
                    case Mne2.ID_LAST_BREED_HERDNO:
                        string lbrdtec = cow.lbrdtec;
                        break;
                    case Mne2.ID_VWP_COW_CON_CC_DATE:
                        dt2 = ConvertToDateTime(cow.vckokdt);
                        string vckokdt = dt2.ToString("MM-dd-yy");
                        break;
                    case Mne2.ID_VWP_COW_CON_BALLOT:
                       string vckokb = cow.vckokb;
                        break;
                    case Mne2.ID_VWP_COW_CON_CODE:
                        string vckcde = cow.vckcde;
                        break;
                    case Mne2.ID_UDEF003:
                        dt3 = ConvertToDateTime(cow.vckpgdt);
                        string lbrdate = dt3.ToString("MM-dd-yy");
                        break;
                    case Mne2.ID_BDYWT:
                        Int16 BVdayscc = cow.dayscc;
                        BVdayscc.ToString();
                        break;
                    case Mne2.ID_CLV_BDYWT_EVT:
                        Int16 BVcolostrum = cow.dayscc;
                        BVcolostrum.ToString();
                        break;
                    case Mne2.ID_BDYWT_EVENT:
                      string bdywt = cow.bdywt;
                        break;
                    case Mne2.ID_UDEF062:
                        int BVctl1 = cow.ctl;
                        BVctl1.ToString();
                        break;
                    case Mne2.ID_EUCERCREBORN_EVT_NO:
                        int BVctl2 = cow.ctl;
                        BVctl2.ToString();
                        break;
                    case Mne2.ID_UDEF007:
                        cow.lacttrm.ToString();
                        break;
                    
                }
            }

        }

        // Opens all files
        public int Open(string path, string Machine, string Herd)
        {
            // BVlive starts true and turns false only when the live master file is missing and the
            // archive master then opens. A failed archive open returns -1 before any other handle
            // is created.
            bool BVlive = true;
            DB4RC RetCode;
            _dbMaster = new LANNOLOR.DB4CLR.DB4();
            // The master name is joined by plain concatenation while the other three files use
            // Path.Combine. So path needs its trailing directory separator for all four files to
            // be found in the same folder; with "C:\herd\" both forms give names inside C:\herd.
            _dbMaster.DatabaseName = path + "lannolor200m.mw";
            _dbMaster.MachineName = Machine;
            RetCode = _dbMaster.Open();
            // If the live master file is missing, the archive master is tried. BVlive then picks
            // the "lannolor" or "arc" prefix for every other file, so all files come from the same set.
            if (RetCode == LANNOLOR.DB4CLR.DB4RC.FILENOTFOUND)
            {
                // Trying to work on an archive database?
                _dbMaster.DatabaseName = path + "arc200m.mw";
                _dbMaster.MachineName = Machine;
                RetCode = _dbMaster.Open();
                if (RetCode != LANNOLOR.DB4CLR.DB4RC.OK)
                    return -1;
                else
                    BVlive = false;
            }
            _dbRepro = new LANNOLOR.DB4CLR.DB4();
            string FileName = BVlive ? "lannolor200r.rw" : "arc200r.rw";
            _dbRepro.DatabaseName = Path.Combine(path, FileName);
            _dbRepro.MachineName = Machine;
            RetCode = _dbRepro.Open();

            _dbProd = new LANNOLOR.DB4CLR.DB4();
            FileName = BVlive ? "lannolor200p.pw" : "arc200p.pw";
            _dbProd.DatabaseName = Path.Combine(path, FileName);
            _dbProd.MachineName = Machine;
            RetCode = _dbProd.Open();

            _dbUDEF = new LANNOLOR.DB4CLR.DB4();
            FileName = BVlive ? "lannolor200f.fw" : "arc200f.fw";
            _dbUDEF.DatabaseName = Path.Combine(path, FileName);
            _dbUDEF.MachineName = Machine;
            RetCode = _dbUDEF.Open();

            // The returned value is the code from the user-defined file's Open, or -1 from the
            // archive branch. The repro and prod results are replaced in RetCode before this line.
            return (int)RetCode;
        }


        public int OpenUDF(string Path, string Machine, string Herd)
        {
            // OpenUDF opens only the live user-defined file, always with the "lannolor" prefix
            // concatenated onto Path, and replaces whatever _dbUDEF held before.
            DB4RC RetCode = LANNOLOR.DB4CLR.DB4RC.OK;
            _dbUDEF = new LANNOLOR.DB4CLR.DB4();
            _dbUDEF.DatabaseName = Path + "lannolor200f.fw";
            _dbUDEF.MachineName = Machine;
            RetCode = LANNOLOR.DB4CLR.DB4RC.OK;
            try
            {
                RetCode = _dbUDEF.Open();
            }
            catch (Exception ex)
            {
                // Any exception thrown by Open, of whatever type, is turned into the NOTLOCKED
                // code rather than passed to the caller.
                RetCode = LANNOLOR.DB4CLR.DB4RC.NOTLOCKED;
            }
           return (int)RetCode;
        }

        public int OpenLact(string Path, string Machine, string Herd)
        {
            _dbLact = new DB4();
            // OpenLact uses the live prefix only. Unlike Open it has no archive fallback and no
            // create step, so the returned code is the plain Open result.
            _dbLact.DatabaseName = Path + "lannolor200l.lw";
            _dbLact.MachineName = Machine;
            DB4RC RetCode = _dbLact.Open();
            return (int)RetCode;
        }

        public int OpenT(string Path, string Machine, string Herd, int FileType)
        {
            _dbT = new DB4();
            // FileType 202 and 203 each select their own T file name under Path, joined by
            // concatenation.
            if (FileType == 202)
            {
                _dbT.DatabaseName = Path + "lannolor202h.hw";
            }
            else if (FileType == 203)
            {
                _dbT.DatabaseName = Path + "lannolor203h.hw";

            }
            
            _dbT.MachineName = Machine;
            DB4RC RetCode = _dbT.Open();
            // A missing T file is created with these layout settings and then opened. A failed
            // Create returns its own code without trying Open. The 17-byte key and 32000-byte
            // record limit set here match the buffers StoreBA uses when it rereads a duplicate.
            if (RetCode == DB4RC.FILENOTFOUND)
            {
                _dbT.KeyLth = 17;
                _dbT.KeyVersionPairs = 20;
                _dbT.KeyCompressed = true;
                _dbT.DataCompressed = true;
                _dbT.MaxRecLth = 32000;
                RetCode = _dbT.Create();

                if (RetCode == LANNOLOR.DB4CLR.DB4RC.OK)
                    RetCode = _dbT.Open();
            }
            return (int)RetCode;
        }
        // Closes all files.
        public int Close()
        {
            DB4RC RetCode = LANNOLOR.DB4CLR.DB4RC.OK;
            // Each handle is closed only if it exists and is connected, so Close can be called
            // before Open, or twice in a row, without touching a null handle.
            if ((_dbMaster != null) && _dbMaster.Connected)
            {
                RetCode = _dbMaster.Close();
            }
            if ((_dbRepro != null) && _dbRepro.Connected)
            {
                RetCode = _dbRepro.Close();
            }
            if ((_dbProd != null) && _dbProd.Connected)
            {
                RetCode = _dbProd.Close();
            }
            if ((_dbUDEF != null) && _dbUDEF.Connected)
            {
                RetCode = _dbUDEF.Close();
            }

            // RetCode holds the code from the last close performed, in the order master, repro,
            // prod, user-defined. It stays OK when none was connected.
            return (int)RetCode;
        }

        public int CloseT()
        {
            // CloseT reads _dbT without a null check, so OpenT must have run first.
            DB4RC RetCode = _dbT.Close();
            return (int)RetCode;
        }
        // Return Options array for the specified herd.
        public int GetOpt(ref DB4 db, ref RENREVIO.Common.Dpw.Cow.DB4Recs.HerdOptions opt, ref int lHerd)
        {
            // A new HerdOptions keyed by lHerd is always assigned to opt, whatever the read
            // outcome.
            opt = new RENREVIO.Common.Dpw.Cow.DB4Recs.HerdOptions();
            opt.herd = lHerd;
            DB4RC RetCode = DB4RC.OK;
            try
            {
                RetCode = db.Read(opt, true); //Must be set to true for HerdOptions
            }
            catch (DB4Exception dbe)
            {
                // If the typed Read throws, RetCode still holds the value it had before the call.
                // The exception is wrapped and rethrown only when that value is nonzero; otherwise
                // the record is fetched again with a raw key.
                if (RetCode != 0)
                {
                    throw new DB4Exception(dbe.Message, dbe);
                }
                // The raw key is 10 bytes: byte 0 is 1, bytes 1 to 4 hold the herd number with the
                // BitConverter bytes reversed, byte 5 is 17, and the rest stay zero. On a
                // little-endian machine, herd 258 gives BitConverter bytes 02 01 00 00, which are
                // stored as 00 00 01 02, most significant first.
                byte[] BVherd = BitConverter.GetBytes(opt.herd);
                byte[] optRecord = new byte[10];
                optRecord[0] = 1;
                byte[] subArray = new byte[4];
                subArray[0] = BVherd[3];
                subArray[1] = BVherd[2];
                subArray[2] = BVherd[1];
                subArray[3] = BVherd[0];
                for (int i = 0; i < subArray.Length; i++)
                {
                    optRecord[i + 1] = subArray[i];
                }
                optRecord[5] = 17;
                byte[] userRecordOut = new byte[opt.RecordLth];
                int recordLen = 0;
                // The raw read fills a buffer of the options record length, and that buffer is
                // loaded into opt. The code this read returns decides the result below.
                RetCode = db.Read(optRecord, userRecordOut, out recordLen, true);
                opt.SetByteArray(userRecordOut, opt.RecordLth);
            }
            // Only NOFIND maps to -1. Every other code, including other failures, returns 0.
            if (RetCode == DB4RC.NOFIND)
            {
                //no HOpt record
                return -1;
            }
            else
            {
                return 0;
            }
        }
        // Read cow record.
        public DB4RC GetCow(ref DB4 db, ref RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow, bool Protect)
        {
            DB4RC RetCode = DB4RC.OK;
            // The key sent to Read is Cow.GetByteArray, so the caller must fill Cow's key fields
            // before calling.
            byte[] CowRecord = new byte[Cow.RecordLth];
            for (int i = 0; i < CowRecord.Length; i++)
            {
                CowRecord[i] = 0;
            }
            Int16 keyLen = 0;
            CowRecord = Cow.GetByteArray(out keyLen);
            int recordLen = 0;
            // The output buffer is a fixed 500 bytes, independent of Cow.RecordLth.
            byte[] userRecordOut = new byte[500];
            for (int i = 0; i < userRecordOut.Length; i++)
            {
                userRecordOut[i] = 0;
            }
            try
            {
                RetCode = db.Read(CowRecord, userRecordOut, out recordLen, Protect);
            }
            catch (DB4Exception dbe)
            {
                string msg = string.Format(("{0}\n"), dbe.Message);
                // A DB4Exception whose message starts with "Earlier version" leaves RetCode at OK,
                // so the buffer is still type-checked and loaded. Any other DB4Exception becomes
                // NOFIND, and other exception types pass to the caller.
                if (!dbe.Message.StartsWith("Earlier version"))
                    RetCode = DB4RC.NOFIND;
            }
            if (RetCode == LANNOLOR.DB4CLR.DB4RC.OK)
            {
                byte recType = userRecordOut[5];
                // Byte 5 of the returned record must be 32 or 72 for it to be loaded into Cow. Any
                // other value turns an OK read into CORRUPTED and leaves Cow unchanged.
                if ((recType == 32) || (recType == 72))
                {
                    Cow.SetByteArray(userRecordOut, Cow.RecordLth);
                }
                else
                {
                    RetCode = DB4RC.CORRUPTED;
                }
            }
            return RetCode;
        }
        // Set pointer to next cow in the file.
        public DB4RC GetNextCow(ref DB4 db, ref RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow, bool Protect)
        {
            DB4RC RetCode = DB4RC.OK;
            byte[] CowRecord = new byte[Cow.RecordLth];
            for (int i = 0; i < CowRecord.Length; i++)
            {
                CowRecord[i] = 0;
            }
            Int16 keyLen = 0;
            // GetNextCow steps from the file's current position with Next. A prior GetCow or other
            // read on the same handle therefore decides which record comes back, not the key bytes
            // built from Cow.
            CowRecord = Cow.GetByteArray(out keyLen);
            int recordLen = 0;
            byte[] userRecordOut = new byte[500];
            for (int i = 0; i < userRecordOut.Length; i++)
            {
                userRecordOut[i] = 0;
            }
            try
            {
                RetCode = db.Next(userRecordOut, out recordLen, Protect);
            }
            catch (DB4Exception dbe)
            {
                string msg = string.Format(("{0}\n"), dbe.Message);
                if (!dbe.Message.StartsWith("Earlier version"))
                    RetCode = DB4RC.NOFIND;
            }
            if (RetCode == DB4RC.OK)
            {
                byte recType = userRecordOut[5];
                if ((recType == 32) || (recType == 72))
                {
                    // Before loading, the byte at Cow.bdywt__RecordOffset is overwritten with a
                    // space (0x20). The bdywt value in Cow therefore starts with a space, whatever
                    // the file held in that byte.
                    userRecordOut[Cow.bdywt__RecordOffset] = (byte)'\x20';
                    Cow.SetByteArray(userRecordOut, Cow.RecordLth);
                }
                else
                {
                    RetCode = DB4RC.CORRUPTED;
                }
            }
            return RetCode;
        }
        
        // Does nexts on Prod0 and Prod1.
        public DB4RC GetProd(ref DB4 dbProd, ref IDB4Record[] db4Rec, Int32 Set, bool bProtect, ref string strType)
        {
            DB4RC RetCode = DB4RC.OK;
            // The default key buffer is sized from slot 1. With Set -1 it is never sent; with any
            // other Set it is replaced by the key of db4Rec[Set]. So Set must be -1 or a valid
            // index, and db4Rec needs at least two slots.
            byte[] ProdRecord0 = new byte[db4Rec[1].RecordLth];
            for (int i = 0; i < ProdRecord0.Length; i++)
            {
                ProdRecord0[i] = 0;
            }
            Int16 keyLen = 0;
            if (Set != -1)
            {
                ProdRecord0 = db4Rec[Set].GetByteArray(out keyLen);
            }
            int recordLen = 0;
            byte[] userRecordOut = new byte[500];
            for (int i = 0; i < userRecordOut.Length; i++)
                userRecordOut[i] = 0;
            try
            {
                // Set -1 means Next from the current position. Any other Set does a keyed Read
                // with that slot's key, which is how the list builders position the file before
                // their Next loop.
                if (Set == -1)
                {
                    RetCode = dbProd.Next(userRecordOut, out recordLen, bProtect);
                }
                else
                {
                    RetCode = dbProd.Read(ProdRecord0, userRecordOut, out recordLen, bProtect);
                }
            }
            catch (DB4Exception dbe)
            {
                // As in GetCow, only an exception whose message starts with "Earlier version"
                // keeps RetCode at OK. Any other DB4Exception is treated as NOFIND, which ends the
                // callers' loops.
                string msg = string.Format(("{0}\n"), dbe.Message);
                if (!dbe.Message.StartsWith("Earlier version"))
                    RetCode = DB4RC.NOFIND;
            }

            if (RetCode == DB4RC.OK)
            {
                // Byte 13 must be zero for the Prod0 or Prod1 test; byte 14 then chooses slot 0
                // (value 0) or slot 1 (value 1). A record that matches neither test and fails the
                // slot-2 check below leaves strType at the value it held from the previous call.
                if (userRecordOut[13] == 0)
                {
                    if (userRecordOut[14] == 0)
                    {
                        db4Rec[0].SetByteArray(userRecordOut, db4Rec[0].RecordLth);
                        strType = "Prod0";
                    }
                    else if (userRecordOut[14] == 1)
                    {
                        db4Rec[1].SetByteArray(userRecordOut, db4Rec[1].RecordLth);
                        strType = "Prod1";
                    }
                }
                // Any other milking number is a by-milking record, filled when the caller passes
                // a slot for one.
                if (db4Rec.Length > 2 && db4Rec[2].IsCorrectType(userRecordOut))
                {
                    // This test runs after the Prod0/Prod1 test, so a record that passes
                    // IsCorrectType is reported as ProdByMilking even if bytes 13 and 14 already
                    // set another type.
                    db4Rec[2].SetByteArray(userRecordOut, db4Rec[2].RecordLth);
                    strType = "ProdByMilking";
                }
            }
            return RetCode;
        }
        // Get all Production records between specified dates and store them in arrays.
        public int GetProdArray(ref DB4 dbProd, ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master Cow, ref IDB4Record[] db4Prod0Recs, ref IDB4Record[] db4Prod1Recs, int BegDate, int EndDate, string Types)
        {
            string strType = "";
            List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0> Prod0s = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0>();
            List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1> Prod1s = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1>();

            // Slot 0 holds Prod0, slot 1 Prod1 and slot 2 ProdByMilking, matching the slots
            // GetProd fills. Slot 2 lets GetProd recognise by-milking records even though this
            // overload does not keep them.
            IDB4Record[] dprSet = new IDB4Record[3];
            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
            dprSet[2] = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();

            RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0 prod = (RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0];
            // The start key is herd, control number and BegDate in the Prod0 slot, so the file is
            // positioned by this cow and that date.
            prod.herd = Cow.Herd;
            prod.ctl = Cow.Ctl;
            prod.date = BegDate;

            // The keyed read positions the file. A record found by the keyed read is collected
            // before any Next.
            var RetCode = GetProd(ref dbProd, ref dprSet, 0, false, ref strType);
            // If the keyed read failed, bFirst is false and the loop goes straight to Next from
            // wherever the failed read left the file.
            bool bFirst = (RetCode == DB4RC.OK);

            do
            {
                if (bFirst)
                    bFirst = false;
                else
                    RetCode = GetProd(ref dbProd, ref dprSet, -1, false, ref strType);
                if (RetCode == DB4RC.OK)
                {
                    try
                    {
                        if (strType == "Prod0")
                        {
                            //in order to save read activity comparing ctl # for all types' record in and out of while... 

                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0]).ctl != Cow.Ctl)
                                break;

                            // The first record with another control number ends the whole scan.
                            // The method therefore relies on one cow's production records lying
                            // next to each other after the start key.
                            Prod0s.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0]);
                            // The stored object is replaced with a new one so the next GetProd
                            // call fills a different instance. Otherwise every list entry would be
                            // the same object, showing the last record read.
                            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0(); // save memory...
                        }
                        else if (strType == "Prod1")
                        {
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)dprSet[1]).ctl != Cow.Ctl)
                                break;

                           Prod1s.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)dprSet[1]);
                            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }
                }
            }
            while (RetCode == DB4RC.OK);
            // The arrays hold every Prod0 and Prod1 record from the start key until the control
            // number changes or a read fails. The return value is 0 in every case.
            db4Prod0Recs = (IDB4Record[])Prod0s.ToArray();
            db4Prod1Recs = (IDB4Record[])Prod1s.ToArray();
            return 0;
        }
        //GetProdArray : 'Prod1' Type changed for passed List type.
        public int GetProdArray(ref DB4 dbProd, ref RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0> db4Prod0Recs, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1> db4Prod1Recs, int BegDate, int EndDate, string Types)
        {
            string strType = "";
            // The caller's lists are replaced, not appended to, so any lists passed in are
            // dropped.
            db4Prod0Recs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0>();
            db4Prod1Recs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1>();
            IDB4Record[] dprSet = new IDB4Record[3];
            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
            dprSet[2] = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();

            RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0 prod = (RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0];
            prod.herd = Cow.herd;
            prod.ctl = Cow.ctl;
            prod.date = BegDate;

            // The keyed read positions the file; a record found by the keyed read is added
            // before any Next.
            var RetCode = GetProd(ref dbProd, ref dprSet, 0, false, ref strType);
            bool bFirst = (RetCode == DB4RC.OK);

            do
            {
                if (bFirst)
                    bFirst = false;
                else
                    RetCode = GetProd(ref dbProd, ref dprSet, -1, false, ref strType);
                if (RetCode == DB4RC.OK)
                {
                    try
                    {
                        if (strType == "Prod0")
                        {
                            //in order to save read activity comparing ctl # for all types' record in and out of while... 

                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0]).ctl != Cow.ctl)
                                break;

                            db4Prod0Recs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0]);
                            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0(); // save memory...
                        }
                        else if (strType == "Prod1")
                        {
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)dprSet[1]).ctl != Cow.ctl)
                                break;

                            db4Prod1Recs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)dprSet[1]);
                            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
                        }
                        else if (strType == "ProdByMilking")
                        {
                            // In a do-while, continue jumps to the while test. A by-milking record
                            // is therefore skipped, and reading goes on while RetCode is OK.
                            continue;
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }
                }
            }
            while (RetCode == DB4RC.OK);
            return 0;
        }

        //GetProdArray : List for b-milk as well
        public int GetProdArray(ref DB4 dbProd, ref RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0> db4Prod0Recs, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1> db4Prod1Recs, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking> db4ProdByMilkingRecs, int BegDate, int EndDate, string Types)
        {
            string strType = "";
            // All three lists are replaced. This overload keeps by-milking records as well, using
            // their lCtl for the stop test.
            db4Prod0Recs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0>();
            db4Prod1Recs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1>();
            db4ProdByMilkingRecs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking>();

            IDB4Record[] dprSet = new IDB4Record[3];
            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
            dprSet[2] = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();
            RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0 prod = (RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0];
            prod.herd = Cow.herd;
            prod.ctl = Cow.ctl;
            prod.date = BegDate;

            var RetCode = GetProd(ref dbProd, ref dprSet, 0, false, ref strType);
            bool bFirst = (RetCode == DB4RC.OK);

            do
            {
                if (bFirst)
                    bFirst = false;
                else
                    RetCode = GetProd(ref dbProd, ref dprSet, -1, false, ref strType);

                if (RetCode == DB4RC.OK)
                {
                    try
                    {
                        if (strType == "Prod0")
                        {
                            //in order to save read activity comparing ctl # for all types' record in and out of while... 

                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0]).ctl != Cow.ctl)
                                break;

                            db4Prod0Recs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0]);
                            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0(); // save memory...
                        }
                        else if (strType == "Prod1")
                        {
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)dprSet[1]).ctl != Cow.ctl)
                                break;

                            db4Prod1Recs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)dprSet[1]);
                            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
                        }
                        else if (strType == "ProdByMilking")
                        {
                            // By-milking records carry their control number in lCtl. A change
                            // there ends the scan, just as ctl does for the other two types.
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking)dprSet[2]).lCtl != Cow.ctl)
                                break;

                            db4ProdByMilkingRecs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking)dprSet[2]);
                            // A fresh ProdByMilking replaces the stored one so the next read does
                            // not write into a record already in the list.
                            dprSet[2] = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();
                            continue;
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }
                }
            }
            while (RetCode == DB4RC.OK);
            return 0;
        }


        public int GetProdLists(int Herd, int Ctl, ref List<ProdEvent> db4Prod0Recs, ref List<ProdEvent> db4Prod1Recs, ref List<ProdEvent> db4ProdByMilkingRecs, int BegDate, int EndDate, string Types)
        {
            string strType = "";

            db4Prod0Recs = new List<ProdEvent>();
            db4Prod1Recs = new List<ProdEvent>();
            db4ProdByMilkingRecs = new List<ProdEvent>();

            IDB4Record[] dprSet = new IDB4Record[3];
            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
            dprSet[2] = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();
            RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0 prod = (RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0];
            prod.herd = Herd;
            prod.ctl = Ctl;
            prod.date = BegDate;

            // GetProdLists reads through _dbProd. The result of this keyed read is overwritten,
            // and the loop begins with a Next, so the first record collected is the one after the
            // keyed position.
            var RetCode = GetProd(ref _dbProd, ref dprSet, 0, false, ref strType);

            do
            {
                RetCode = GetProd(ref _dbProd, ref dprSet, -1, false, ref strType);

                if (RetCode == DB4RC.OK)
                {
                    try
                    {
                        if (strType == "Prod0")
                        {
                            //in order to save read activity comparing ctl # for all types' record in and out of while... 

                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0]).ctl != Ctl)
                                break;

                            // Prod0 records whose date field exceeds 90000 are skipped without
                            // ending the scan. The slot is not renewed because nothing was stored
                            // from it.
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0]).date > 90000)
                                continue;

                            // The slot is renewed after the record is wrapped, so the next read
                            // fills a fresh record rather than the one handed to ProdEvent.
                            db4Prod0Recs.Add(new ProdEvent((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)dprSet[0]));
                            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0(); // save memory...
                        }
                        else if (strType == "Prod1")
                        {
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)dprSet[1]).ctl != Ctl)
                                break;

                            db4Prod1Recs.Add(new ProdEvent((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)dprSet[1]));
                            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
                        }
                        else if (strType == "ProdByMilking")
                        {
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking)dprSet[2]).lCtl != Ctl)
                                break;

                            db4ProdByMilkingRecs.Add(new ProdEvent((RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking)dprSet[2]));
                            dprSet[2] = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();
                            continue;
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }
                }
            }
            while (RetCode == DB4RC.OK);
            return 0;
        }

        //Generic Routine
        public DB4RC GetLact(ref DB4 dbPLact, ref IDB4Record[] db4Rec, Int32 Set, bool bProtect, ref string strType)
        {
            DB4RC RetCode = DB4RC.OK;
            // The key buffer is sized from slot 1 and is used only when Set is not -1, in which
            // case slot Set supplies the key. GetLactArray passes a two-slot array of PLact and
            // UsdaEta.
            byte[] ProdRecord0 = new byte[db4Rec[1].RecordLth];
            for (int i = 0; i < ProdRecord0.Length; i++)
            {
                ProdRecord0[i] = 0;
            }
            Int16 keyLen = 0;
            if (Set != -1)
            {
                ProdRecord0 = db4Rec[Set].GetByteArray(out keyLen);
            }
            int recordLen = 0;
            byte[] userRecordOut = new byte[500];
            for (int i = 0; i < userRecordOut.Length; i++)
                userRecordOut[i] = 0;
            try
            {
                if (Set == -1)
                {
                    RetCode = dbPLact.Next(userRecordOut, out recordLen, bProtect);
                }
                else
                {
                    RetCode = dbPLact.Read(ProdRecord0, userRecordOut, out recordLen, bProtect);
                }
            }
            catch (DB4Exception dbe)
            {
                string msg = string.Format(("{0}\n"), dbe.Message);
                if (!dbe.Message.StartsWith("Earlier version"))
                    RetCode = DB4RC.NOFIND;
            }

            if (RetCode == DB4RC.OK)
            {
                // Byte 9 classifies the record: 30 or 31 go to slot 1 as UsdaEta, 99 goes to slot
                // 0 as LifeTime, and every other value goes to slot 0 as PLact. Unlike GetProd,
                // every record read with OK gets a type, and LifeTime and PLact share slot 0.
                if (userRecordOut[9] == 30 || userRecordOut[9] == 31)//UsdaEta
                {
                    db4Rec[1].SetByteArray(userRecordOut, db4Rec[1].RecordLth);
                    strType = "UsdaEta";
                }
                else if (userRecordOut[9] == 99 ) //LifeTime
                {
                    db4Rec[0].SetByteArray(userRecordOut, db4Rec[0].RecordLth);
                    strType = "LifeTime";
                }
                else
                {
                    db4Rec[0].SetByteArray(userRecordOut, db4Rec[0].RecordLth);
                    strType = "PLact";
                }
            }
            return RetCode;
        }
        
        //GetLactArray: Life Lact
        public int GetLactArray(int herd,string Hfr,int Ctl, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.PLact> LactRecs, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta> UsdaEtaRecs, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.PLact> LifeTimeRecs, int BegDate, int EndDate, string Types, byte Lactno)
        {
            string strType = "";
            LactRecs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.PLact>();
            UsdaEtaRecs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta>();
            LifeTimeRecs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.PLact>();
            IDB4Record[] dprSet = new IDB4Record[2];
            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.PLact();
            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta();
            RENREVIO.Common.Dpw.Cow.DB4Recs.PLact lact = (RENREVIO.Common.Dpw.Cow.DB4Recs.PLact)dprSet[0];
            // The key is herd, control number, lactation number and BegDate as calving date, all
            // in the PLact slot, and it is read through _dbLact, so OpenLact must come first.
            lact.herd = herd;
            lact.ctl = Ctl;
            lact.lno = Lactno;
            lact.ClvDate = BegDate;
            // strType starts as Types and is overwritten by GetLact on each successful read.
            strType = Types;

            // This loop tests the current record before reading the next one, so the record found
            // by the keyed read is the first one examined and kept.
            var RetCode = GetLact(ref _dbLact, ref dprSet, 0, false, ref strType);

            do
            {
                if (RetCode == DB4RC.OK)
                {
                    try
                    {
                        if (strType == "PLact")
                        {
                            //in order to save read activity comparing ctl # for all types' record in and out of while... 

                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.PLact)dprSet[0]).ctl != Ctl)
                                break;

                            LactRecs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.PLact)dprSet[0]);
                            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.PLact(); // save memory...
                        }
                        else if (strType == "UsdaEta")
                        {
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta)dprSet[1]).ctl != Ctl)
                                break;

                            UsdaEtaRecs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta)dprSet[1]);
                            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UsdaEta();
                        }
                        else if (strType == "LifeTime")
                        {
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.PLact)dprSet[0]).ctl != Ctl)
                                break;

                            // LifeTime records arrive in the same slot as PLact records, and
                            // strType alone decides which list receives them.
                            LifeTimeRecs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.PLact)dprSet[0]);
                            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.PLact();
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }
                }
                // The next record is read at the bottom of the loop. A break above skips this read
                // and ends the loop, while a failed keyed read still leads to one Next here before
                // the loop condition is tested.
                RetCode = GetLact(ref _dbLact, ref dprSet, -1, false, ref strType);
            }
            while (RetCode == DB4RC.OK);
            return 0;
        }

        //generic routine
        // Does nexts on Repro and Health.
        public DB4RC GetRepro(ref DB4 dbRepro, ref IDB4Record[] db4Rec, Int32 Set, bool bProtect, ref string strType)
        {
            DB4RC RetCode = DB4RC.OK;
            int BVrecAry = 0;
            // BVrecAry is fixed at 0, so the default key buffer is sized from the Breeding slot.
            byte[] ProdRecord0 = new byte[db4Rec[BVrecAry].RecordLth];       // Breeding or Health
            for (int i = 0; i < ProdRecord0.Length; i++)
            {
                ProdRecord0[i] = 0;
            }
            Int16 keyLen = 0;
            int index = Set;
            // When a type name is passed in and Set equals Types.Start, the key slot is chosen by
            // that name: "Breeding" picks Types.First and "Health" picks Types.Second. With an
            // empty strType or any other name, Set itself is the index.
            if(strType != "" )
            {
                if (Set == (int)Types.Start)
                {
                    if (strType == "Breeding")
                        index = (int)Types.First;
                    else if (strType == "Health")
                        index = (int)Types.Second;
                }
            }
            if (Set != -1)
            {
                ProdRecord0 = db4Rec[index].GetByteArray(out keyLen);
            }
            int recordLen = 0;
            byte[] userRecordOut = new byte[500];
            for (int i = 0; i < userRecordOut.Length; i++)
                userRecordOut[i] = 0;
            try
            {
                if (Set == -1)
                {
                    RetCode = dbRepro.Next(userRecordOut, out recordLen, bProtect);
                }
                else
                {
                    RetCode = dbRepro.Read(ProdRecord0, userRecordOut, out recordLen, bProtect);

                    // After a successful keyed read, Set equal to Types.First steps back one
                    // record with Prev, and Set equal to Types.Second steps forward with Next. The
                    // record returned is then a neighbour of the one the key found; other Set
                    // values return the keyed record itself.
                    if (Set == (int)Types.First /*Breeding*/)
                    {
                        if (RetCode == DB4RC.OK)
                            RetCode = dbRepro.Prev(userRecordOut, out recordLen, bProtect);

                    }
                    else if (Set == (int)Types.Second /*Health*/)
                    {
                        if (RetCode == DB4RC.OK)
                            RetCode = dbRepro.Next(userRecordOut, out recordLen, bProtect);
                    }
                }
            }
            catch (DB4Exception dbe)
            {
                string msg = string.Format(("{0}\n"), dbe.Message);
                if (!dbe.Message.StartsWith("Earlier version"))
                    RetCode = DB4RC.NOFIND;
            }

            if (RetCode == DB4RC.OK)
            {
                // Byte 14 picks the record kind: 0 loads the Breeding slot and 1 the Health slot.
                // Any other value loads nothing and leaves strType as it came in, so callers see
                // that value again.
                if (userRecordOut[14] == 0)
                {
                    try
                    {
                        db4Rec[BVrecAry].SetByteArray(userRecordOut, db4Rec[BVrecAry].RecordLth);
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }
                    strType = "Breeding";
                }
                else if (userRecordOut[14] == 1)
                {
                    try
                    {
                        db4Rec[1].SetByteArray(userRecordOut, db4Rec[1].RecordLth);
                        strType = "Health";
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }
                }
            }
            return RetCode;
        }
        //Generic Routine
        public DB4RC GetUdef(ref DB4 dbUdef, ref IDB4Record[] db4Rec, int Set, bool bProtect, ref string strType, int RecType)
        {
            DB4RC RetCode = DB4RC.OK;
            // RecType picks which slot supplies the key and its length: 0 for UDef1 and 1 for
            // UDef11, matching the calls in GetEventArray, GetPQAArray and GetEventFreqU.
            int BVrecAry = RecType; // UDef1 or UDef11
            byte[] cowRecord = new byte[db4Rec[BVrecAry].RecordLth]; // right UDef record
            for (int i = 0; i < cowRecord.Length; i++)
            {
                cowRecord[i] = 0;
            }
            Int16 keyLen = 0;
            if (Set != -1)
            {
                cowRecord = db4Rec[BVrecAry].GetByteArray(out keyLen);
            }
            int recordLen = 0;
            byte[] userRecordOut = new byte[500];
            for (int i = 0; i < userRecordOut.Length; i++)
                userRecordOut[i] = 0;
            try
            {
                if (Set == -1)
                {
                    RetCode = dbUdef.Next(userRecordOut, out recordLen, bProtect);
                }
                else
                {
                    RetCode = dbUdef.Read(cowRecord, userRecordOut, out recordLen, bProtect);
                    if (Set == (int)Types.First)
                    {
                        if (RetCode == DB4RC.OK)
                            RetCode = dbUdef.Prev(userRecordOut, out recordLen, bProtect);

                    }
                    else if (Set == (int)Types.Second)
                    {
                        if (RetCode == DB4RC.OK)
                            RetCode = dbUdef.Next(userRecordOut, out recordLen, bProtect);
                    }
                }
            }
            catch (DB4Exception dbe)
            {
                string msg = string.Format(("{0}\n"), dbe.Message);
                if (!dbe.Message.StartsWith("Earlier version"))
                    RetCode = DB4RC.NOFIND;
            }

            if (RetCode == DB4RC.OK)
            {
                // Two record layouts are accepted. With a 20-byte key in the slot, byte 17 must be
                // 0 and byte 18 holds the type; otherwise bytes 14 and 15 play those roles. Either
                // layout is enough, because each && group binds before the ||. Types 1 to 10 load
                // slot 0 as UDef1; for example, byte 14 = 0 and byte 15 = 5 gives UDef1.
                if ((db4Rec[0].KeyLth == 20) && (userRecordOut[17] == 0) && (userRecordOut[18] > 0) && (userRecordOut[18] < 11) ||
                    (userRecordOut[14] == 0) && (userRecordOut[15] > 0) && (userRecordOut[15] < 11))
                {
                    try
                    {
                        db4Rec[0].SetByteArray(userRecordOut, db4Rec[0].RecordLth);
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }
                    strType = "UDef1";
                }
                else if (((db4Rec[1].KeyLth == 20) && (userRecordOut[17] == 0) && (userRecordOut[18] > 10) && (userRecordOut[18] < 22)) ||
                    ((userRecordOut[14] == 0) && (userRecordOut[15] > 10) && (userRecordOut[15] < 22)))
                {
                    // Types 11 to 21 load slot 1 as UDef11, and the key-length test here reads
                    // slot 1 rather than slot 0. For example, a 20-byte key with byte 17 = 0 and
                    // byte 18 = 15 gives UDef11.
                    db4Rec[1].SetByteArray(userRecordOut, db4Rec[1].RecordLth);
                    strType = "UDef11";
                }
                else if ((db4Rec[1].KeyLth == 20) && (userRecordOut[17] == 0) && (userRecordOut[18] == 22) ||
                    ((userRecordOut[14] == 0) && (userRecordOut[15] == 22)))
                {
                    // Type 22 only sets strType to UDef22 and loads no slot. A type outside 1 to
                    // 22, or a record matching neither layout, leaves strType unchanged.
                    strType = "UDef22";
                }
            }
            return RetCode;
        }

        // Searches all health records to match the needed criteria.
        // Returns the number of matches.
        private int SelHealthArray(ref IDB4Record[] db4HealthRecs, ref LANNOLOR.DB4CLR.IDB4Record[] db4SelectedRecs, int BegDate, int EndDate, string InHealth)
        {
            ArrayList aryUsed = new ArrayList();
            string[] strSel = InHealth.Split(';');
            var SelItems = new ArrayList();
            foreach (string BVsel in strSel)
            {
                SelItems.Add(new SelItem(BVsel));
            }

            foreach (RENREVIO.Common.Dpw.Cow.DB4Recs.Health dprHlth in db4HealthRecs)
            {
                if (dprHlth.date >= BegDate)
                {
                    if (dprHlth.date > EndDate)
                        break;
                    for (int i = 0; i < SelItems.Count; i++)
                    {
                        SelItem sel = (SelItem)SelItems[i];
                        if (sel.TypeOfSel == 2) // substring search
                        {
                            if (dprHlth.sEvent.Length >= sel.Length && dprHlth.sEvent.IndexOf(sel.Arg, sel.Start) > -1)
                            {
                                aryUsed.Add(dprHlth);
                                break;
                            }
                        }
                        else if (sel.TypeOfSel == 1)
                        {
                            if (dprHlth.sEvent.Length >= sel.Start + sel.Length && dprHlth.sEvent.Substring(sel.Start, sel.Length) == sel.Arg)
                            {
                                aryUsed.Add(dprHlth);
                                break;
                            }
                        }
                    }
                }
            }
            db4SelectedRecs = (IDB4Record[])aryUsed.ToArray(typeof(IDB4Record));
            return (db4SelectedRecs.GetLength(0));
        }

        // Collect the breeding and health records of a cow.
        //generic routine
        public int GetReproArray(ref DB4 dbRepro, ref RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow, ref IDB4Record[] db4HealthRecs, ref IDB4Record[] db4BreedingRecs, ref string strType, int BegDate, int EndDate, string InHealth)
        {
            ArrayList aryHealth = new ArrayList();
            ArrayList aryBreeding = new ArrayList();
            // Breeding goes in slot 0 and Health in slot 1, the same slots GetRepro fills.
            IDB4Record[] dprSet = new IDB4Record[2];
            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
            RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding breed = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)dprSet[0];
            breed.herd = Cow.herd;
            breed.ctl = Cow.ctl;
            // Any hfr other than a space is keyed as 'H', so the key only ever carries one of
            // those two values.
            breed.hfr = (Cow.hfr == (byte)(' ')) ? (byte)(' ') : (byte)('H');
            //starting position
            breed.date = BegDate;

            // strType arrives as the caller passed it, so GetRepro may use it to choose the key
            // slot. The keyed read's own record is not collected: the loop opens with Next, so
            // collection begins after the keyed position.
            var RetCode = GetRepro(ref dbRepro, ref dprSet, 0, false, ref strType);

            do
            {
                RetCode = GetRepro(ref dbRepro, ref dprSet, -1, false, ref strType);
                if (RetCode == DB4RC.OK)
                {
                    try
                    {
                        // Health and Breeding records come from the same Next sequence, so a
                        // control number change in either kind ends the scan for both.
                        if (strType == "Health")
                        {
                            // save read activity by comparing ctrl # in and out of while.
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)dprSet[1]).ctl != Cow.ctl)
                                break;

                            aryHealth.Add(dprSet[1]);
                            // A fresh Health object replaces the stored one so later reads do not
                            // write into a record already in the list.
                            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
                        }
                        else if (strType == "Breeding")
                        {
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)(dprSet[0])).ctl != Cow.ctl)
                                break;
                            aryBreeding.Add(dprSet[0]);
                            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }
                }
            }
            while (RetCode == DB4RC.OK);
            db4HealthRecs = (IDB4Record[])aryHealth.ToArray(typeof(IDB4Record));
            db4BreedingRecs = (IDB4Record[])aryBreeding.ToArray(typeof(IDB4Record));
            return 0;
        }

        //GetReproArray, different resources
        public int GetReproHealthList(int Herd, int Hfr, int Ctl, ref List<BreedingEvent> BreedingRecs, ref List<HealthEvent> HealthRecs, DateTime BegDate, DateTime EndDate, string Types, string Restrictions)
        {
            // Reading starts from date 0 (iBegDate), so the lists receive the cow's records from
            // the earliest keyed date onward.
            int iBegDate = 0;
            int iEndDate = 99999; //not used...
            RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow = new RENREVIO.Common.Dpw.Cow.DB4Recs.Master();
            Cow.herd = Herd;
            // Hfr is cast straight to a byte, and GetReproArray then keys 32 as a space and every
            // other value as 'H'. So Hfr 32 gives ' ', while Hfr 72 or 0 gives 'H'.
            Cow.hfr = (byte)(Hfr);
            Cow.ctl = Ctl;

            IDB4Record[]db4HealthRecs=null;
            IDB4Record[]  db4BreedingRecs = null;
            // Types is passed by ref into GetReproArray, whose GetRepro calls overwrite it with
            // record-kind names. The change stays inside this method because Types is a value
            // parameter here.
            var ret = GetReproArray(ref _dbRepro, ref Cow, ref db4HealthRecs, ref db4BreedingRecs, ref Types, iBegDate, iEndDate, Restrictions);
            // The event lists are appended to, not created, so the caller must pass non-null
            // lists, and existing entries remain. Breeding events carry tcn, while health events
            // get empty strings for their extra fields.
            foreach (IDB4Record rec in db4BreedingRecs)
            {
                var BVbrd = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)rec;
                BreedingEvent evt = new BreedingEvent(RENREVIO.Common.DateRoutine.Dates.ConvertToDateTime(BVbrd.date), "B", BVbrd.sEvent,BVbrd.tcn);
                BreedingRecs.Add(evt);
            }
            foreach (IDB4Record rec in db4HealthRecs)
            {
                var BVhlth = (RENREVIO.Common.Dpw.Cow.DB4Recs.Health)rec;
                HealthEvent evt = new HealthEvent(RENREVIO.Common.DateRoutine.Dates.ConvertToDateTime(BVhlth.date), "H", BVhlth.sEvent, "", "", "", "");
                HealthRecs.Add(evt);
            }
            return ret;
        }

        //generic routine
        public int GetEventLists(int Herd,string Hfr,int Ctl,ref List<BreedingEvent> BreedingRecs,ref List<HealthEvent> HealthRecs,ref List<UdefEvent> UdefRecs,DateTime BegDate, DateTime EndDate, string Types, string Restrictions)
        {
            int iBegDate = 0;
            int iEndDate = 99999; //not used...
            RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow = new RENREVIO.Common.Dpw.Cow.DB4Recs.Master();
            Cow.herd = Herd;
            // Hfr is compared as a whole string: only exactly " " maps to a space, so "" and "  "
            // both become 'H'.
            Cow.hfr = (byte)(Hfr==" " ? ' ' : 'H');
            Cow.ctl = Ctl;

            IDB4Record[] db4HealthRecs = null;
            IDB4Record[] db4BreedingRecs = null;
            IDB4Record[] db4UdefRecs = null;
            // GetEventArray reads repro records through _dbRepro and user-defined records through
            // _dbUDEF, so Open must have run.
            var ret = GetEventArray(ref _dbRepro, ref Cow,ref _dbUDEF, ref db4HealthRecs, ref db4BreedingRecs,ref db4UdefRecs, ref Types, iBegDate, iEndDate, Restrictions);
            // The breeding and health arrays stay null when Types contains neither 'H' nor 'B',
            // and then the caller's lists are left as passed. Otherwise they are replaced with new
            // lists.
            if (db4BreedingRecs != null)
            {
                BreedingRecs = new List<BreedingEvent>();
                foreach (IDB4Record rec in db4BreedingRecs)
                {
                    var BVbrd = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)rec;
                    BreedingEvent evt = new BreedingEvent(RENREVIO.Common.DateRoutine.Dates.ConvertToDateTime(BVbrd.date), "B", BVbrd.sEvent,"");
                    BreedingRecs.Add(evt);
                }
            }
            if (db4HealthRecs != null)
            {
                HealthRecs = new List<HealthEvent>();
                foreach (IDB4Record rec in db4HealthRecs)
                {
                    var BVhlth = (RENREVIO.Common.Dpw.Cow.DB4Recs.Health)rec;
                    HealthEvent evt = new HealthEvent(RENREVIO.Common.DateRoutine.Dates.ConvertToDateTime(BVhlth.date), "H", BVhlth.sEvent, "", "", "", "");
                    HealthRecs.Add(evt);
                }
            }
            // GetEventArray always assigns db4UdefRecs, so UdefRecs is always replaced here, with
            // an empty list when 'U' was not requested. Each event text is Data followed by Data2,
            // trimmed at both ends.
            if (db4UdefRecs != null)
            {
                UdefRecs = new List<UdefEvent>();
                foreach (IDB4Record rec in db4UdefRecs)
                {
                    var BVudef = (RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11)rec;
                    UdefEvent evt = new UdefEvent(RENREVIO.Common.DateRoutine.Dates.ConvertToDateTime(BVudef.date), "U", (BVudef.Data + BVudef.Data2).Trim());
                    UdefRecs.Add(evt);
                }
            }

            return ret;
        }


        //GetReproArray, added health list, added sorted list to record count
        public int GetReproArray(ref DB4 dbRepro, ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master Cow, ref IDB4Record[] db4HealthRecs, ref IDB4Record[] db4BreedingRecs, ref string strType, int BegDate, int EndDate, string InHealth)
        {
            // This performs the same scan as the Dpw overload above, taking herd and control
            // number from the Dpx master's Herd and Ctl.
            ArrayList aryHealth = new ArrayList();
            ArrayList aryBreeding = new ArrayList();
            IDB4Record[] dprSet = new IDB4Record[2];
            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
            RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding breed = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)dprSet[0];
            breed.herd = Cow.Herd;
            breed.ctl = Cow.Ctl;
            // The Dpx master's Hfr is a string, and only its first character is tested: a space
            // keys ' ', and anything else keys 'H'.
            breed.hfr = (Cow.Hfr[0] == (' ')) ? (byte)(' ') : (byte)('H');
            //starting position
            breed.date = BegDate;

            var RetCode = GetRepro(ref dbRepro, ref dprSet, 0, false, ref strType);

            do
            {
                RetCode = GetRepro(ref dbRepro, ref dprSet, -1, false, ref strType);
                if (RetCode == DB4RC.OK)
                {
                    try
                    {
                        if (strType == "Health")
                        {
                            // save read activity by comparing ctrl # in and out of while.
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)dprSet[1]).ctl != Cow.Ctl)
                                break;

                            aryHealth.Add(dprSet[1]);
                            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
                        }
                        else if (strType == "Breeding")
                        {
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)(dprSet[0])).ctl != Cow.Ctl)
                                break;
                            aryBreeding.Add(dprSet[0]);
                            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }
                }
            }
            while (RetCode == DB4RC.OK);
            db4HealthRecs = (IDB4Record[])aryHealth.ToArray(typeof(IDB4Record));
            db4BreedingRecs = (IDB4Record[])aryBreeding.ToArray(typeof(IDB4Record));
            return 0;
        }

        //GetEventArry added health and udef and DateTime restrictions
        public int GetEventArray(ref DB4 dbRepro, ref RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow, ref DB4 dbUdef,ref IDB4Record[] db4HealthRecs, ref IDB4Record[] db4BreedingRecs,ref IDB4Record[] db4UdefRecs, ref string strType, int BegDate, int EndDate, string restrictions)
        {
            ArrayList aryHealth = new ArrayList();
            ArrayList aryBreeding = new ArrayList();
            // The three flags are taken from strType before any read, because GetRepro and GetUdef
            // overwrite strType with record-kind names. For example, "HU" collects health and
            // user-defined records but no breeding.
            bool isHealth = strType != "" && strType.Contains("H") ? true : false;
            bool isBreed = strType != "" && strType.Contains("B") ? true : false;
            bool isUdef = strType != "" && strType.Contains("U") ? true : false;
            // Health and breeding records are read together in one pass over the repro file, since
            // GetRepro returns both kinds from the same Next sequence. A record of a kind not
            // requested is read and passed over without the control-number test.
            if (isHealth || isBreed)
            {
                var dprSet = new IDB4Record[2];
                dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
                RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding breed = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)dprSet[0];
                breed.herd = Cow.herd;
                breed.ctl = Cow.ctl;
                breed.hfr = (Cow.hfr == (byte)(' ')) ? (byte)(' ') : (byte)('H');
                //starting position
                breed.date = BegDate;

                var RetCode = GetRepro(ref dbRepro, ref dprSet, 0, false, ref strType);

                do
                {
                    RetCode = GetRepro(ref dbRepro, ref dprSet, -1, false, ref strType);
                    if (RetCode == DB4RC.OK)
                    {
                        try
                        {
                            if (isHealth && strType == "Health")
                            {
                                var BVhlth = (RENREVIO.Common.Dpw.Cow.DB4Recs.Health)dprSet[1];
                                // save read activity by comparing ctrl # in and out of while.
                                if (BVhlth.ctl != Cow.ctl)
                                    break;
                                // A non-empty restrictions string must appear inside the event
                                // text for the record to be kept. The whole string is treated as
                                // one substring here, unlike the user-defined pass below, which
                                // splits it on '|'.
                                if (restrictions != "")//added for pqa restriction
                                {
                                    string BVevent = BVhlth.sEvent;
                                    if (!BVevent.Contains(restrictions))
                                        continue;
                                }
                                aryHealth.Add(dprSet[1]);
                                dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
                            }
                            else if (isBreed && strType == "Breeding")
                            {
                                var BVbrd = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)dprSet[0]; 
                                if(BVbrd.ctl != Cow.ctl)
                                    break;
                                if (restrictions != "")//added for pqa restriction
                                {
                                    string BVevent = BVbrd.sEvent;
                                    if (!BVevent.Contains(restrictions))
                                        continue;
                                }
                                aryBreeding.Add(dprSet[0]);
                                dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                            }
                        }
                        catch (DB4Exception dbe)
                        {
                            string msg = dbe.Message;
                            msg = dbe.Message;
                        }
                    }
                }
                while (RetCode == DB4RC.OK);
                db4HealthRecs = (IDB4Record[])aryHealth.ToArray(typeof(IDB4Record));
                db4BreedingRecs = (IDB4Record[])aryBreeding.ToArray(typeof(IDB4Record));
            }
            ArrayList aryUdf = new ArrayList();
            if (isUdef)
            {
                // In the user-defined pass, restrictions is split on '|', and a record is kept
                // when its text contains any one piece: "PQA|VAC" keeps text containing either
                // "PQA" or "VAC". An empty restrictions string keeps every type-21 record.
                string[] strRest = restrictions.Split('|');
                var dprSet = new IDB4Record[2];
                dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1();
                dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();
                RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1 udef1 = (RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1)dprSet[0];
                udef1.herd = Cow.herd;
                udef1.ctl = Cow.ctl;
                udef1.hfr = (Cow.hfr == (byte)(' ')) ? (byte)(' ') : (byte)('H');
                //starting position
                udef1.date = BegDate;

                // The start key is in the UDef1 slot (RecType 0) with the same herd, control
                // number, hfr and BegDate as the repro pass. As there, the keyed record itself is
                // not collected because the loop opens with Next.
                var RetCode = GetUdef(ref dbUdef, ref dprSet, 0, false, ref strType,0);

                do
                {
                    RetCode = GetUdef(ref dbUdef, ref dprSet, -1, false, ref strType,0);
                    if (RetCode == DB4RC.OK)
                    {
                        try
                        {
                            if (strType == "UDef1")
                            {
                            }
                            else if (strType == "UDef11")
                            {
                                var BVudef = (RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11)dprSet[1];
                                // save read activity by comparing ctrl # in and out of while.
                                if (BVudef.ctl != Cow.ctl)
                                    break;
                                // Only UDef11 records are tested. A change of control number or
                                // hfr ends the pass, and records whose type is not 21 are skipped
                                // without ending it; UDef1 and UDef22 records are read and passed
                                // over.
                                if (BVudef.hfr != Cow.hfr)
                                    break;
                                if (BVudef.type != 21)
                                    continue;
                                //modified to take multiple restrictions and if any are fund the record is included as a result.
                                if (restrictions != "")//added for pqa restriction
                                {
                                    var BVevent = BVudef.Data + BVudef.Data2;
                                    bool isIncluded = false;
                                    foreach (string str in strRest)
                                    {
                                        if (BVevent.Contains(str))
                                        {
                                            isIncluded = true;
                                            break;
                                        }
                                    }
                                    if (!isIncluded)
                                        continue;
                                }
                                aryUdf.Add(dprSet[1]);
                                dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();
                            }
                        }
                        catch (DB4Exception dbe)
                        {
                            string msg = dbe.Message;
                            msg = dbe.Message;
                        }
                    }
                }
                while (RetCode == DB4RC.OK);
            }
            // db4UdefRecs is assigned whether or not 'U' was requested, giving an empty array in
            // that case. The method returns 0 in every case.
            db4UdefRecs = (IDB4Record[])aryUdf.ToArray(typeof(IDB4Record));
            return 0;
        }
        //GetPQAArray
        public int GetPQAArray(int herd, string Hfr, int Ctl,  ref List<IDB4Record> db4UdefRecs, ref string strType, DateTime BegDate, DateTime EndDate, string Restriction)
        {
            db4UdefRecs = new List<IDB4Record>();
            IDB4Record[] dprSet = new IDB4Record[2];
            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1();
            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();
            RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1 udef1 = (RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1)dprSet[0];
            udef1.herd = herd;
            udef1.ctl = Ctl;
            // The key hfr is ' ' when Hfr starts with a space and 'H' otherwise, and BegDate is
            // turned into the record's integer date form for the start key.
            udef1.hfr = (Hfr[0] == (' ')) ? (byte)(' ') : (byte)('H');
            //starting position
            udef1.date = RENREVIO.Common.DateRoutine.Dates.DateTimeToInt(BegDate);
            int EndDateInt = RENREVIO.Common.DateRoutine.Dates.DateTimeToInt(EndDate);
            int Start = 0;
            int SortCount = 0;

            var RetCode = DB4RC.OK;
            char[] Numbers = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'};
            // Take the sort count from the record count given with the request.
            int NumStart = strType.IndexOfAny(Numbers);
            int NumEnd = strType.LastIndexOfAny(Numbers);
            // SortCount comes from the characters between the first and last digit in strType:
            // "Start25" gives 25, and a strType without digits leaves SortCount at 0.
            if (NumStart != -1)
                SortCount = System.Convert.ToInt32(strType.Substring(NumStart,NumEnd - NumStart + 1));
            // Only an empty strType, or one beginning with "Start", makes a keyed read at BegDate.
            // Any other value skips it, so reading resumes with Next from where the handle stands.
            // Because GetUdef leaves strType as a record-kind name, a second call with the same
            // variable continues rather than restarts.
            if (strType == "" || strType.Length >= 5 && strType.Substring(0, 5) == "Start")  //0 = Start;
            {
                RetCode = GetUdef(ref _dbUDEF, ref dprSet, 0, false, ref strType, 0);
            }
            do
            {
                RetCode = GetUdef(ref _dbUDEF, ref dprSet, -1, false, ref strType, 0);
                if (RetCode == DB4RC.OK)
                {
                    try
                    {
                        if (strType == "UDef1")
                        {
                        }
                        else if (strType == "UDef11")
                        {

                            var BVudef = (RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11)dprSet[1];
                            // save read activity by comparing ctrl # in and out of while.
                            if (Ctl != 0)
                            {
                                if (BVudef.ctl != Ctl)
                                    break;
                                if (BVudef.hfr != (byte)(Hfr[0]))
                                    break;
                                if (BVudef.date > EndDateInt)
                                    break;
                            }
                            if (BVudef.type != 21)
                                continue;
                            // A record is kept only if Data begins with Restriction. An empty
                            // Restriction keeps every type-21 record, and Data shorter than
                            // Restriction is skipped.
                            if (BVudef.Data.Length < Restriction.Length  || Restriction != string.Empty && BVudef.Data.Substring(0,Restriction.Length) != Restriction)
                                continue;
                            db4UdefRecs.Add(BVudef);
                            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();
                            // Start is compared before it is incremented, so at most SortCount + 1
                            // records are kept. With SortCount 2, the adds at Start 0 and 1
                            // continue and the add at Start 2 breaks, leaving three records;
                            // SortCount 0 stops after the first.
                            if (Start++ >= SortCount)
                                break;
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }
                }
            }
            while (RetCode == DB4RC.OK);
            return 0;
        }

        // Store something on 'T' file.
        public int StoreBA(IDB4Record dpr)
        {
            // Result codes are 0 when the record was added or updated, 1 when Add, the reread or
            // Update returned another code, 2 on a DB4Exception, 3 when the T file is not open,
            // and 4 on any other exception.
            int RetCode = 0;
            try
            {
                if ((_dbT != null) && _dbT.Connected)
                {
                    try
                    {
                        DB4RC rc = _dbT.Add(dpr);
                        if (rc != DB4RC.OK)
                        {
                            // A DUPLICATE from Add means a record with this key exists. That
                            // record is read with Protect set and then overwritten by Update.
                            if (rc == DB4RC.DUPLICATE)
                            {
                                int recordLen = 0;
                                // The key buffer is 17 bytes, the key length OpenT uses when it
                                // creates the file, and only dpr.KeyLth bytes are copied into it
                                // from the record's byte array. The 32000-byte output matches the
                                // maximum record length set there.
                                byte[] optRecord = new byte[17]; // key length
                                byte[] userRecordOut = new byte[32000];
                                for (int i = 0; i < dpr.KeyLth; i++)
                                {
                                    optRecord[i] = dpr.ByteArray[i];
                                }
                                rc = _dbT.Read(optRecord, userRecordOut, out recordLen, true);
                                if (rc == DB4RC.OK)
                                {
                                    rc = _dbT.Update(dpr);
                                    if (rc != DB4RC.OK)
                                    {
                                        RetCode = 1;
                                    }
                                }
                                else
                                {
                                    RetCode = 1;
                                }
                            }
                            else
                            {
                                RetCode = 1;
                            }
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        RetCode = 2;
                    }
                }
                else
                {
                    RetCode = 3;
                }
            }
            catch (Exception ex)
            {
                RetCode = 4;
            }

            return RetCode;
        }
        // added to overcome an issue with the way that I had the logic with regard taken in sum event names with the population.
        // Searches all health records to match the needed criteria.
        // Returns the number of alarm events.
        public int GetEventFreq(int herd, ref string strType, int BegDate, int EndDate, string InHealth, ref SortedList HealthList, ref SortedList CloseupList)
        {
            RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow = new RENREVIO.Common.Dpw.Cow.DB4Recs.Master();
            Cow.herd = herd;
            Cow.hfr = (byte)(' ');
            Cow.ctl = 0;
            // The count from the private overload is not passed on. This wrapper returns 0, and
            // the results are in the two lists.
            GetEventFreq(ref _dbRepro, ref Cow, ref strType, BegDate, EndDate, InHealth, ref HealthList, ref CloseupList);
            return 0;
        }
        // Searches all health records to match the needed criteria.
        // Returns the number of total alarm events.
        private int GetEventFreq(ref DB4 dbRepro, ref RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow, ref string strType, int BegDate,int EndDate,string InHealth, ref SortedList HealthList, ref SortedList CloseupList)
        {
            // GetEventFreq tallies every health event of one herd into HealthList, keyed by event
            // text. For "*S" events on a cow's calving date, it also tallies a two-character code
            // into CloseupList. Entries already in either list are added to rather than reset, and
            // the returned count is the number of distinct health texts.
            int ctlCovered=0;
            ArrayList cowList = new ArrayList();
            var dprSet = new IDB4Record[2];
            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
            RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding breed = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)dprSet[0];
            breed.herd = Cow.herd;
            breed.ctl = Cow.ctl;
            breed.hfr = (Cow.hfr == (byte)(' ')) ? (byte)(' ') : (byte)('H');
            //starting position
            breed.date = BegDate;
            var RetCode = DB4RC.OK;
            var MstRC = DB4RC.NOFIND;
            // The key uses control number 0, so the scan is not tied to one cow; it stops on a
            // change of herd or a non-space hfr rather than on control number. As elsewhere, the
            // loop opens with Next, so the keyed record is not counted.
            RetCode = GetRepro(ref dbRepro, ref dprSet, 0, false, ref strType);
            do
            {
                RetCode = GetRepro(ref dbRepro, ref dprSet, -1, false, ref strType);
                if (RetCode == DB4RC.OK)
                {
                    try
                    {
                        if (strType == "Health")
                        {
                            var BVhlth = (RENREVIO.Common.Dpw.Cow.DB4Recs.Health)dprSet[1];
                            // save read activity by comparing ctrl # in and out of while.
                            if (BVhlth.herd != Cow.herd)
                                break;
                            if (BVhlth.hfr != (byte)(' '))
                                break;
                            // Trailing spaces are trimmed before counting, so "MAST" and "MAST   "
                            // share one entry. The first sighting stores 1, and each later one
                            // adds 1.
                            string BVsum = BVhlth.sEvent;
                            BVsum = BVsum.TrimEnd(' ');
                            bool contains = HealthList.ContainsKey(BVsum);
                            if (!contains)
                            {
                                HealthList[BVsum] = 1;
                            }
                            else
                            {
                                HealthList[BVsum] = ((int)HealthList[BVsum] + 1);
                            }
                            //Only take into account those events that are in the current lactation.
                            if (BVsum.IndexOf("*S") > -1)//Is Sire
                            {
                                // The master record is read only when the control number differs
                                // from the last health record's, and MstRC keeps that result for
                                // the cow's following records. Cow is passed as the Read record,
                                // and its calvdte is compared next.
                                if (BVhlth.ctl != ctlCovered)
                                {
                                    Cow.ctl = BVhlth.ctl;
                                    MstRC = _dbMaster.Read(Cow, true); //check if the cow record is in herd.  if it isnt then get the control number.
                                }
                                if (MstRC == DB4RC.OK)
                                {
                                    if (Cow.calvdte == BVhlth.date)
                                    {
                                        //then find teh Sire description.
                                        //" !*R2 S* <Bull1><60000112>";
                                        int index = BVsum.IndexOf("<");
                                        // The code is the two characters after the first '<',
                                        // trimmed. With the sample text above, the first '<'
                                        // precedes "Bull1", so Status is "Bu". With no '<',
                                        // IndexOf gives -1 and the first two characters are taken.
                                        string Status = BVsum.Substring(index + 1, 2);
                                        Status = Status.Trim();
                                        contains = CloseupList.ContainsKey(Status);
                                        if (!contains)
                                        {
                                            CloseupList[Status] = 1;
                                        }
                                        else
                                        {
                                            CloseupList[Status] = ((int)CloseupList[Status] + 1);
                                        }
                                    }
                                }
                                else if (MstRC == DB4RC.NOFIND)// Is too old to remember.  Then use the one in the health record...
                                {
                                    // On NOFIND, Cow keeps the health record's herd and control
                                    // number, and nothing is added to CloseupList.
                                    Cow.ctl = BVhlth.ctl;
                                    Cow.herd = BVhlth.herd;
                                }
                            }
                            // ctlCovered is updated after every health record, so the master is
                            // reread only when the control number changes.
                            ctlCovered = Cow.ctl;
                            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
                        }
                        else if (strType == "Breeding")
                        {
                            // Breeding records are checked only for the herd and hfr stop
                            // conditions and are not counted.
                            var BVbrd = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)dprSet[0]; 
                            if (BVbrd.herd != Cow.herd) {break;}
                            if (BVbrd.hfr != (byte)(' ')) {break;}
                            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }

                }
            }
            while (RetCode == DB4RC.OK);
            return (HealthList.Count);
        }

        //added to overcome an issue with the way that I had the logic with regard 
        //taken in sum event names with the population on the health file.
        public int GetEventFreqU(int herd, ref string strType, int BegDate, int EndDate, string InEvent, int udfno, ref SortedList EventList, ref SortedList CloseupList)
        {
            RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow = new RENREVIO.Common.Dpw.Cow.DB4Recs.Master();
            Cow.herd = herd;
            Cow.hfr = (byte)(' ');
            Cow.ctl = 0;
            // Only the first 30 characters of each record's Data are used as the event name.
            int Len = 30;

            GetEventFreqU(ref _dbUDEF, ref Cow,ref strType, Len, BegDate, EndDate, InEvent, udfno, ref EventList, ref CloseupList);
            return 0;
        }
        // Searches all user-defined records to match the needed criteria.
        // Returns the number of alarm events.
        public int GetEventFreqU(ref DB4 dbUdef, ref RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow, ref string strType, int Len, int BegDate,int EndDate,string InHealth, int udfno, ref SortedList EventList, ref SortedList CloseupList)
        {
            // GetEventFreqU tallies user-defined records of type udfno for one herd into EventList
            // by the first Len characters of Data, counting only cows whose master record reads
            // OK. It also tallies "*S" events on the calving date into CloseupList. Existing list
            // entries are added to, and the returned count is the number of distinct event names.
            int ctlCovered = 0;
            IDB4Record[] dprSet = new IDB4Record[2];
            dprSet[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1();
            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();

            RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11 udef = (RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11)dprSet[1];
            // ctlsDone holds the herd number, not a control number. Every record must match that
            // herd, and it is put back into Cow before each master read.
            int ctlsDone = Cow.herd;
            udef.herd = Cow.herd;
            udef.ctl = Cow.ctl;
            udef.hfr = (Cow.hfr == (byte)(' ')) ? (byte)(' ') : (byte)('H');
            udef.date = BegDate;
            udef.type = 0;
            udef.seq = 0;
            var RetCode = DB4RC.OK;
            var MstRC = DB4RC.NOFIND;
            // The key is in the UDef11 slot (RecType 1), with control number 0, type 0 and
            // sequence 0. The keyed record is not counted because the loop opens with Next.
            RetCode = GetUdef(ref dbUdef, ref dprSet, 0, false, ref strType, 1);
            do
            {
                RetCode = GetUdef(ref dbUdef, ref dprSet, -1, false, ref strType, 1);
                if (RetCode == DB4RC.OK)
                {
                    try
                    {
                        if (strType == "UDef11")
                        {
                            var BVudef = (RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11)dprSet[1];

                            // save read activity by comparing ctrl # in and out of while.
                            if (BVudef.herd != ctlsDone)
                                break;
                            if (BVudef.hfr != (byte)(' '))
                                break;
                            if (BVudef.type != udfno)
                                continue;
                            if (BVudef.ctl != ctlCovered)
                            {
                                // Cow's herd, control number and hfr are all set before the master
                                // read, and the result stays in MstRC for the cow's following
                                // records.
                                Cow.ctl = BVudef.ctl;
                                Cow.herd = ctlsDone;
                                Cow.hfr = (byte)(' ');
                                MstRC = _dbMaster.Read(Cow, true); //check if the cow record is in herd.  if it isnt then get the control number.
                            }
                            // Unlike the health version, a record counts only when its cow's
                            // master record was found. ctlCovered is updated only then, so for a
                            // cow without a master record the master is read again for each of its
                            // records.
                            if (MstRC == DB4RC.OK)
                            {
                                // For example, a 40-character Data starting "VACC BVD" and padded
                                // with spaces gives its first 30 characters, trimmed at the end to
                                // "VACC BVD". Data shorter than Len is taken whole.
                                int iLen = Len;
                                if (BVudef.Data.Length < Len)
                                    iLen = BVudef.Data.Length;
                                string evt = BVudef.Data.Substring(0,iLen);
                                evt = evt.TrimEnd(' ');
                                bool contains = EventList.ContainsKey(evt);
                                if (!contains)
                                {
                                    EventList[evt] = 1;
                                }
                                else
                                {
                                    EventList[evt] = ((int)EventList[evt] + 1);
                                }
                                //Only take into account those events that are in the current lactation.
                                if (evt.IndexOf("*S") > -1)//Is Sire
                                {
                                    if (Cow.calvdte == BVudef.date)//then find teh Sire description.
                                    {
                                        //" !*R2 S* <Bull1><60000112>";
                                        int index = evt.IndexOf("<");
                                        // As in the health version, Status is the two characters
                                        // after the first '<', trimmed. Because evt is cut to Len
                                        // characters, a '<' beyond that limit is not found.
                                        string Status = evt.Substring(index + 1, 2);
                                        Status = Status.Trim();
                                        contains = CloseupList.ContainsKey(Status);
                                        if (!contains)
                                        {
                                            CloseupList[Status] = 1;
                                        }
                                        else
                                        {
                                            CloseupList[Status] = ((int)CloseupList[Status] + 1);
                                        }
                                    }
                                }
                                ctlCovered = Cow.ctl;
                            }
                            dprSet[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();
                        }
                        else if (strType == "UDef1")
                        {
                            // A UDef1 record with a non-space hfr ends the scan; otherwise UDef1
                            // records are passed over.
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1)(dprSet[0])).hfr != (byte)(' '))
                                break;

                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        string msg = dbe.Message;
                        msg = dbe.Message;
                    }

                }
            }
            while (RetCode == DB4RC.OK);
            return (EventList.Count);
        }

        /// <summary>
        /// Adds lDate days to a fixed origin, so 0 gives the origin itself, each unit is one day,
        /// and negative values fall before it.
        /// </summary>
        private DateTime ConvertToDateTime(long lDate)
        {
            var origin = new DateTime(1800, 12, 28, 0, 0, 0, 0);
            return (origin.AddDays(lDate));
        }
        private Int64 ConvertFromDateTime(DateTime dt)
        {
            var origin = new DateTime(1800, 12, 28, 0, 0, 0, 0);
            return ((dt - origin).Days);
        }

        #endregion

    }
}
