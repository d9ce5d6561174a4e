/*
 * Builds a fixed-width text export, cr164.dat, of one herd's milk test records for a single test
 * date. Buildx parses the herd number, opens the production database under sPath, writes a banner
 * and column header, then hands the open writer to GetAllProd1, which walks the production records
 * from a keyed start and writes one line per matching record. GetProd does the keyed reads and
 * sequential Next calls and decides from raw buffer bytes which record object receives the data.
 * The fields carry state between these calls: the writers read _prodRec, _HerdNo and _dtTestDate,
 * so Buildx must set them first. GetProdArray uses the same GetProd walk to gather one cow's
 * records into lists.
 */
namespace RENREVIO.Create164
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using LANNOLOR.DB4CLR;

    using RENREVIO.Common.DateRoutine;
    using RENREVIO.Common.Dpx.Cow.DB4Recs;

    public class Reportx
    {
        #region Constants

        private const int HEIFER = 0;
        private const int FRESH = 1;
        private const int HFRESH = 2;
        private const int DRYP = 3;
        private const int INMILKP = 4;
        private const int STATUS5 = 5;
        private const int DRY = 6;
        private const int SOLD_BEEF = 7;
        private const int SOLD_DAIRY = 8;
        private const int DIED = 9;

        #endregion

        #region Fields

        private DB4 _db;
        /// <summary>
        /// Production database that the reads go through; Buildx opens it and closes it once the
        /// file is written.
        /// </summary>
        private DB4 _dbProd;
        private Master _cow;
        /// <summary>
        /// Record being written: GetAllProd1 points it at the current Prod1, then WriteToCr164
        /// formats it, so the two must run in that order.
        /// </summary>
        private Prod1 _prodRec;
        private int _HerdNo;
        /// <summary>
        /// Test date as a DateTime, used only for the header's TEST DATE line.
        /// </summary>
        private DateTime _dtTestDate;
        private string _sHerdName;

        #endregion

        #region Constructors and Destructors

        public Reportx()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns -2 when Herd is not a valid Int32 (bad format or overflow), -1 when the
        /// production database fails to open, and 0 otherwise; outMessage is non-empty only for -2.
        /// </summary>
        public int Buildx(string Herd, int TargetDate, string sPath, string Machine, string outPath, out string outMessage)
        {
            outMessage = "";

            try
            {
                _HerdNo = Convert.ToInt32(Herd);
            }
            catch (Exception)
            {
                outMessage = string.Format("Herd Number is not correct format. Herd Number = {0}", Herd);
                return -2;
            }

            _db = new DB4();
            _db.DatabaseName = Path.Combine(sPath, "lannolor300m.mx");
            _db.MachineName = Machine;

            _dbProd = new DB4();
            _dbProd.DatabaseName = Path.Combine(sPath, "lannolor300p.px");
            _dbProd.MachineName = Machine;

            // A failed open returns before the output file is created, so an earlier cr164.dat
            // stays untouched.
            DB4RC rc = _dbProd.Open();
            if (rc != DB4RC.OK)
            {
                return -1;
            }

            _prodRec = new Prod1();
            FormatHerdNum(_HerdNo);
            // TargetDate stays an integer for matching record dates in GetAllProd1 and is
            // converted here only for the header.
            _dtTestDate = Dates.ConvertToDateTime(TargetDate);

            _prodRec.Herd = _HerdNo;
            _prodRec.Hfr = new char[4];
            _prodRec.Ctl = 0;
            _prodRec.date = 0;

            // File.Create overwrites any earlier cr164.dat in outPath, so each run holds a single
            // herd and test date.
            using (FileStream fs = File.Create(Path.Combine(outPath, "cr164.dat")))
            {
                // The writer itself is never disposed; AutoFlush pushes every line into fs, so
                // nothing is lost when the using block closes the stream.
                StreamWriter sw = new StreamWriter(fs);
                if (sw != null)
                {
                    sw.AutoFlush = true;
                    WriteHdrCr164(sw);
                    GetAllProd1(sw, ref _db, ref _dbProd, _HerdNo, TargetDate);
                }
            }

            if (_dbProd != null && _dbProd.Connected)
            {
                _dbProd.Close();
            }

            if (_db != null && _db.Connected)
            {
                _db.Close();
            }

            return 0;
        }

        /// <summary>
        /// Pads a 6 or 7 digit herd to 8 digits and splits it 2-2-4: 1234567 becomes 01234567, then
        /// 01-234567, then 01-23-4567. Any other digit count returns an empty string, because
        /// formatted stays empty and the dash step is skipped.
        /// </summary>
        public static string FormatHerdNum(int intHerdNum)
        {
            string herd = intHerdNum.ToString();
            string formatted = "";

            if (herd.Length == 6)
            {
                formatted = "00" + herd;
            }
            else if (herd.Length == 7)
            {
                formatted = "0" + herd;
            }
            else if (herd.Length == 8)
            {
                formatted = herd;
            }

            if (formatted.Length == 8)
            {
                formatted = formatted.Insert(2, "-");
                formatted = formatted.Insert(5, "-");
            }

            return formatted;
        }

        /// <summary>
        /// Collects one cow's Prod0 and Prod1 records, starting from a Prod0 key of the cow's herd,
        /// ctl and BegDate and stepping with Next until a record of another ctl or a failed read.
        /// Both lists are replaced on each call, and the return value is always 0.
        /// </summary>
        public int GetProdArray(
            ref DB4 dbProd,
            ref RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow,
            ref List<Prod0> db4Prod0Recs,
            ref List<Prod1> db4Prod1Recs,
            int BegDate,
            int EndDate,
            string Types)
        {
            string recordType = "";
            db4Prod0Recs = new List<Prod0>();
            db4Prod1Recs = new List<Prod1>();

            IDB4Record[] records = new IDB4Record[3];
            records[0] = new Prod0();
            records[1] = new Prod1();
            records[2] = new DpxProd();

            Prod0 key = (Prod0)records[0];
            key.Herd = Cow.herd;
            key.Ctl = Cow.ctl;
            key.date = BegDate;

            // The keyed read positions the cursor; a record found by the keyed read is collected
            // before any Next.
            DB4RC rc = GetProd(ref dbProd, ref records, 0, false, ref recordType);
            bool bFirst = (rc == DB4RC.OK);
            do
            {
                if (bFirst)
                    bFirst = false;
                else
                    rc = GetProd(ref dbProd, ref records, -1, false, ref recordType);
                if (rc == DB4RC.OK)
                {
                    // A DB4Exception thrown while handling a record drops only that record; the
                    // walk goes on because rc is still OK.
                    try
                    {
                        if (recordType == "Prod0")
                        {
                            // The break relies on a cow's records sitting together in key order,
                            // so the first record with a different ctl marks the end of this cow.
                            if (((Prod0)records[0]).Ctl != Cow.ctl)
                            {
                                break;
                            }

                            db4Prod0Recs.Add((Prod0)records[0]);
                            // A fresh object replaces the stored one, because GetProd copies each
                            // buffer into whatever object sits in records[0] and would otherwise
                            // overwrite the entry just added.
                            records[0] = new Prod0();
                        }
                        else if (recordType == "Prod1")
                        {
                            if (((Prod1)records[1]).Ctl != Cow.ctl)
                            {
                                break;
                            }

                            db4Prod1Recs.Add((Prod1)records[1]);
                            records[1] = new Prod1();
                        }
                    }
                    catch (DB4Exception)
                    {
                    }
                }
            }
            while (rc == DB4RC.OK);

            return 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the banner: an ESC character, the dashed herd number and a 17-character name
        /// column, then a starred box with today's date and the test date as MM-DD-YY, then two
        /// column heading lines. Where a string ends in \r\n, WriteLine adds a second line break,
        /// leaving a blank line after that row.
        /// </summary>
        private void WriteHdrCr164(StreamWriter sw)
        {
            _sHerdName = "";
            string herdNum = FormatHerdNum(_HerdNo);
            // _sHerdName is empty here, so it becomes 17 spaces; PadRight followed by Substring
            // holds the column at exactly 17 characters.
            _sHerdName = _sHerdName.PadRight(17).ToString().Substring(0, 17);

            string line = string.Format("\u001B HERD  {0}    {1}       Report 164         Page 1\r\n", herdNum, _sHerdName);
            sw.WriteLine(line);

            // Month 3 and day 7 give 03-07, and the year keeps only its last two digits with a
            // leading zero, so a year ending in 05 prints as 05.
            string testDate = string.Format(
                "{0}-{1}-{2}",
                _dtTestDate.Month.ToString().PadLeft(2, '0'),
                _dtTestDate.Day.ToString().PadLeft(2, '0'),
                (_dtTestDate.Year % 100).ToString().PadLeft(2, '0'));

            string today = string.Format(
                "{0}-{1}-{2}",
                DateTime.Today.Month.ToString().PadLeft(2, '0'),
                DateTime.Today.Day.ToString().PadLeft(2, '0'),
                (DateTime.Today.Year % 100).ToString().PadLeft(2, '0'));

            line = "**************************************************************************";
            sw.WriteLine(line);
            line = string.Format("*                                                    DATE       {0} *", today.ToString().PadLeft(8));
            sw.WriteLine(line);
            line = "*  EXPORT FILE FOR LANNOLOR-PLUS USER'S COMPUTER                              *";
            sw.WriteLine(line);
            line = string.Format("*                                                    TEST DATE  {0} *", testDate);
            sw.WriteLine(line);
            line = "**************************************************************************\r\n";
            sw.WriteLine(line);
            line = "  1ST    2ND    3RD    SMPL T  CTRL  T ";
            sw.WriteLine(line);
            line = "  MILK   MILK   MILK   NO.  C   NO  ST\r\n";
            sw.WriteLine(line);
        }

        /// <summary>
        /// Writes one data line from _prodRec: milk weights are kept in tenths, so an mlk1 of 352
        /// prints as 35.2 right-aligned in 5 characters; the sample number and ctl pad to 5, tstr
        /// to 2, and tcar is unpadded.
        /// </summary>
        private void WriteToCr164(StreamWriter sw)
        {
            string line = string.Format(
                " {0}  {1}  {2}  {3} {4}  {5} {6}",
                (_prodRec.mlk1 / 10d).ToString("F1").PadLeft(5),
                (_prodRec.mlk2 / 10d).ToString("F1").PadLeft(5),
                (_prodRec.mlk3 / 10d).ToString("F1").PadLeft(5),
                _prodRec.smpl.ToString().PadLeft(5),
                _prodRec.tcar.ToString(),
                _prodRec.Ctl.ToString().PadLeft(5),
                _prodRec.tstr.ToString().PadLeft(2));
            sw.WriteLine(line);
        }

        private void WriteToCr164M(StreamWriter sw)
        {
            string line = string.Format(
                "{0}  {1}  {2}  {3}  {4}  {5}  {6}",
                (_prodRec.mlk1 / 10d).ToString("F1").PadLeft(5),
                (_prodRec.mlk2 / 10d).ToString("F1").PadLeft(5),
                (_prodRec.mlk3 / 10d).ToString("F1").PadLeft(5),
                _prodRec.smpl.ToString().PadLeft(5),
                _prodRec.tcar.ToString(),
                _cow.Ctl.ToString().PadLeft(5),
                _cow.tstrng.ToString().PadLeft(2));
            sw.WriteLine(line);
        }

        /// <summary>
        /// Reads the production database in key order from a Prod1 key of this herd, ctl 0,
        /// TestDate and mno 1, and stops at the first record of another herd or at a failed read.
        /// Lines therefore appear in database key order.
        /// </summary>
        private int GetAllProd1(StreamWriter sw, ref DB4 dbMaster, ref DB4 dbProd, int Herd, int TestDate)
        {
            string recordType = "";

            IDB4Record[] records = new IDB4Record[3];
            records[0] = new Prod0();
            records[1] = new Prod1();
            records[2] = new DpxProd();

            Master master = new Master();
            master.Herd = Herd;

            Prod1 key = (Prod1)records[1];
            key.Herd = Herd;
            key.Ctl = 0;
            key.date = TestDate;
            key.mno = 1;

            DB4RC rc = GetProd(ref dbProd, ref records, 1, false, ref recordType);
            do
            {
                rc = GetProd(ref dbProd, ref records, -1, false, ref recordType);
                if (rc == DB4RC.OK)
                {
                    try
                    {
                        if (recordType == "Prod0")
                        {
                            if (((Prod0)records[0]).Herd != master.Herd)
                            {
                                break;
                            }
                        }
                        else if (recordType == "Prod1")
                        {
                            if (((Prod1)records[1]).Herd != master.Herd)
                            {
                                break;
                            }

                            // _prodRec now refers to records[1], the same object GetProd fills on
                            // the next read, so the line has to be written before the loop reads
                            // again.
                            _prodRec = (Prod1)records[1];
                            // Records of this herd with other dates are read past without output.
                            if (_prodRec.date == TestDate)
                            {
                                WriteToCr164(sw);
                            }
                        }
                        else if (recordType == "DpxProd")
                        {
                            if (((DpxProd)records[2]).Herd != master.Herd)
                            {
                                break;
                            }
                        }
                    }
                    catch (DB4Exception)
                    {
                    }
                }
            }
            while (rc == DB4RC.OK);

            return 0;
        }

        /// <summary>
        /// Set is -1 for a sequential Next, or the index in db4Rec of the record whose bytes form
        /// the key for a positioned Read. strType reports which array slot received the data.
        /// </summary>
        private DB4RC GetProd(ref DB4 dbProd, ref IDB4Record[] db4Rec, int Set, bool bProtect, ref string strType)
        {
            DB4RC rc = DB4RC.OK;
            // When Set is -1 this array is never passed on, since Next takes no key.
            byte[] key = new byte[db4Rec[1].RecordLth];
            short keyLength = 0;

            if (Set != -1)
            {
                key = db4Rec[Set].GetByteArray(out keyLength);
            }

            int length = 0;
            // Every record is read into a 500-byte buffer, and the chosen record object is filled
            // from it using its own RecordLth.
            byte[] buffer = new byte[500];

            try
            {
                if (Set == -1)
                {
                    rc = dbProd.Next(buffer, out length, bProtect);
                }
                else
                {
                    rc = dbProd.Read(key, buffer, out length, bProtect);
                }
            }
            catch (DB4Exception ex)
            {
                // An exception whose message starts with "Earlier version" leaves rc at its
                // initial OK, so the buffer is still parsed; any other DB4Exception gives Error,
                // which ends the caller's loop.
                if (!ex.Message.StartsWith("Earlier version"))
                {
                    rc = DB4RC.Error;
                }
            }

            // Only buffers whose byte 13 is zero are parsed. Record number 1 is copied into
            // db4Rec[0] and reported as "Prod0"; the others go into db4Rec[1] as "Prod1". For any
            // other buffer, strType is left empty.
            strType = "";
            if (rc == DB4RC.OK && buffer[13] == 0)
            {
                if (buffer[3] == 1)
                {
                    db4Rec[0].SetByteArray(buffer, db4Rec[0].RecordLth);
                    strType = "Prod0";
                }
                else if (buffer[29] == 0 || length == 168)
                {
                    db4Rec[1].SetByteArray(buffer, db4Rec[1].RecordLth);
                    strType = "Prod1";
                }
                else if (buffer[29] == 0 || length == 321)
                {
                    db4Rec[1].SetByteArray(buffer, db4Rec[1].RecordLth);
                    strType = "Prod1";
                }
            }

            return rc;
        }

        #endregion
    }
}
