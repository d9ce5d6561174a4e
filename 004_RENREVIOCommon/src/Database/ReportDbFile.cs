/*
 * Opens a DB4 database file and stores and fetches ReportDb records in it, keyed by a record
 * number and an object reference. One of the Open overloads must run first, because only they
 * create the DB4 instance that the other methods use; the path overload also creates the file when
 * it is missing. Most methods turn DB4 result codes into ints: 0 for success, 1 mainly for not
 * found or end of file, and -1 for other failures or a caught DB4Exception.
 */
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Database
{
    public class ReportDbFile
    {
        /// <summary>
        /// Open() joins this directly to the file name with no separator, so it needs its own
        /// trailing separator.
        /// </summary>
        public string _sDBPath;
        private DB4 _db;
        /// <summary>
        /// File name for Open(); empty selects the built-in default name.
        /// </summary>
        public string _sFileName;
        /// <summary>
        /// Full path used by the most recent Open call.
        /// </summary>
        public string strFilePath;

        public ReportDbFile()
        {
            _sFileName = "";
        }

        public DB4RC Open(string sPathName)
        {
            // An empty machine name is passed to DB4 unchanged.
            string MachineName = "";
            return Open(sPathName, MachineName);
        }

        public DB4RC Open(string sPathName, string MachineName)
        {
            _db = new DB4();
            strFilePath = sPathName;
            _db.DatabaseName = sPathName;
            _db.MachineName = MachineName;
            DB4RC rc = DB4RC.Success;

            try
            {
                rc = _db.Open();
                if (rc == DB4RC.Success)
                    return rc;

                // Creation happens only when DB4 reports FileNotFound and no file exists at the
                // path; any other failure, including FileNotFound for a file that does exist, goes
                // to the retry loop.
                bool bExist = File.Exists(sPathName);
                if (rc == DB4RC.FileNotFound && !bExist)
                {
                    ReportDb rdb = new ReportDb();
                    // Key and maximum record lengths come from a blank ReportDb: 52 and 653.
                    _db.KeyLth = rdb.KeyLth;
                    _db.MaxRecLth = rdb.RecordLth;
                    rc = _db.Create();
                    if (rc == DB4RC.Success)
                    {
                        rc = _db.Open();
                        if (rc == DB4RC.Success)
                            return rc;
                    }
                }
                else
                {
                    // Up to ten more attempts, returning on the first success; after ten failures
                    // the last code falls through.
                    for (int i = 0; i < 10; i++)
                    {
                        rc = _db.Open();
                        if (rc == DB4RC.Success)
                            return rc;
                    }
                }
            }
            catch (DB4Exception e)
            {
                string str = e.ToString();
                return DB4RC.Error;
            }
            // Reached after a failed create, reopen or retry series, with rc holding the last
            // code.
            return rc;
        }

        public int Open()
        {
            _db = new DB4();

            // Without a set file name, the default name is appended to _sDBPath; otherwise
            // _sDBPath + _sFileName.
            if (_sFileName == "")
                strFilePath = _sDBPath + @"lannolor250c.cw";
            else
                strFilePath = _sDBPath + _sFileName;

            _db.DatabaseName = strFilePath;

            try
            {
                // No create or retry here: any result other than Success returns 1.
                DB4RC rc = _db.Open();
                if (rc == DB4RC.Success)
                    return 0;
            }
            catch (DB4Exception e)
            {
                string str = e.ToString();
                return 1;
            }
            return 1;

        }

        public int Close()
        {
            DB4RC rc = DB4RC.Success;

            // Closing with no DB4 instance counts as success; _db keeps its reference afterwards.
            if (_db != null)
                rc = _db.Close();
            if (rc != DB4RC.Success)
                return -1;
            return 0;
        }

        public int GetData(int iRecNo, string sObjRef, long lHerd, int iSeq, ref ReportDb rdb)
        {
            DB4RC rc = DB4RC.Success;

            try
            {
                // Retrieve the first data record
                rdb = new ReportDb();
                // Only RecNo and sObjRef are set for the lookup; the byte cast keeps the low eight
                // bits, so 300 becomes 44.
                rdb.RecNo = (byte)iRecNo;
                rdb.sObjRef = sObjRef;
                // rdb already refers to the new instance, so the caller gets it back even when the
                // read fails.
                rc = _db.Read(rdb);
                if (rc == DB4RC.Success)
                        return 0;
                else if (rc == DB4RC.RecordNotFound)
                    return 1;
            }
            catch (DB4Exception e)
            {
                string str = e.ToString();
                return -1;
            }
            return -1;
        }

        /// <summary>
        /// Steps from rdb's current position until a record whose RecNo equals iTgt is found
        /// (returns 0) or EndOfFile is hit (returns 1). Any direction other than 1 moves backward.
        /// A target outside 0 to 255 never equals the byte RecNo, so the walk then runs to the end.
        /// </summary>
        public int GetNextRec(int iTgt, int iDirection, ref ReportDb rdb)
        {
            DB4RC rc = DB4RC.Success;
            do
            {
                if (iDirection == 1)
                    rc = _db.Next(rdb);
                else
                    rc = _db.Prev(rdb);
                if (rc == DB4RC.EndOfFile)
                    return 1;

            } while (rdb.RecNo != iTgt);
            return 0;
        }

        public int GetNextRec(int iDirection, ref ReportDb rdb)
        {
            DB4RC rc = DB4RC.Success;
            // A closed connection returns 1, the same as end of file; any code other than
            // EndOfFile returns 0.
            if (_db.Connected)
            {
                if (iDirection == 1)
                    rc = _db.Next(rdb);
                else
                    rc = _db.Prev(rdb);
                if (rc == DB4RC.EndOfFile)
                    return 1;
            }
            else
                return 1;
            return 0;
        }

        /// <summary>
        /// Upserts. It reads with the key to decide between update and add, and Ver is always
        /// written as 0. Read codes other than success or not found skip the write and return -1.
        /// </summary>
        public int PutRec(int iRecNo, string sObjRef, string sMemberList, long lHerd, int iSeq, ref ReportDb rdb)
        {
            try
            {
                DB4RC rc = DB4RC.Success;

                // Retrieve the first data record
                rdb = new ReportDb();
                rdb.RecNo = (byte)iRecNo;
                rdb.sObjRef = sObjRef;
                rc = _db.Read(rdb, true);

                // Set up the data to write into the database
                rdb.RecNo = (byte)iRecNo;
                rdb.sObjRef = sObjRef;
                rdb.Seq = (byte)iSeq;
                rdb.Ver = 0;

                rdb.sMemberList = sMemberList;

                // Try to write the record to the database
                DB4RC rcWrite = DB4RC.Success;
                if (rc == DB4RC.Success)
                    rcWrite = _db.Update(rdb);
                else if (rc == DB4RC.RecordNotFound)
                    rcWrite = _db.Add(rdb);
                else
                    rcWrite = rc;

                if (rcWrite == DB4RC.Success)
                    return 0;
                else
                    return -1;
            }
            catch (DB4Exception)
            {
                return -1;
            }
        }

        public int DeleteRec(int iRecNo, string sRefName, ref ReportDb rdb)
        {
            try
            {
                DB4RC rc = DB4RC.Success;

                rdb = new ReportDb();
                rdb.RecNo = (byte)iRecNo;
                rdb.sObjRef = sRefName;
                // Delete is keyed only by RecNo and sObjRef; every code other than Success returns
                // 1, not only a missing record.
                rc = _db.Delete(rdb);
                if (rc == DB4RC.Success)
                    return 0;
                return 1;
            }
            catch (DB4Exception)
            {
                return -1;
            }
        }
    }
}
