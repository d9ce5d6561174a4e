#region using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

using RENREVIO.Common;
using RENREVIO.Common.CowMine;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpw.MC.DB4Recs;
using RENREVIO.Common.Reports;
using RENREVIO.Common.ReproDll;

using LANNOLOR.DB4CLR;
using BrdAnalysis2;

#endregion

namespace RENREVIO.Common
{
    /// <summary>
    /// This class is an implementation of IHerdDataSource and is used to connect with and handle transactions for a DB4
    /// database in our day to day analytical work for a given herd.
    /// </summary>
    [Guid("1F02295C-032B-4294-8F2C-DDD312D39DD9")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class HerdDataSourceDb4 : IHerdDataSource, IDisposable, IHerdDataSourceCOM
    {
        //This is database reference counter
        private int hdDBRefCounter;
        /// <summary>
        /// Connect, VerifyDbT and the store methods all reopen by DatabaseName and DatabaseMachine,
        /// which ParseConnString fills, so a connection string must be parsed before any of them
        /// run.
        /// </summary>
        private string ConnectionString = "";
        private string DatabaseName { get; set; }
        private string DatabaseMachine { get; set; }
        private string Herd { get; set; }
        Dpw.Db Db;
        private Dictionary<int, int> FileOpenIndicator;
        private Dictionary<int, int> RecordReadIndicator;
        private Random random;
        private bool isLive;
        private int minDateAdjustment;
        public int MinDateAdjustment
        {
            get
            {
                return minDateAdjustment;
            }
            set
            {
                minDateAdjustment = value;
            }
        }

        /// <summary>
        /// The default constructor initializes the db file and hdDbRefcounter numbers.
        /// </summary>
        public HerdDataSourceDb4()
        {

            FileOpenIndicator = new Dictionary<int, int>();
            RecordReadIndicator = new Dictionary<int, int>();
            hdDBRefCounter = 0;
            random = new Random();
            // The date adjustment starts at 99999 until a caller sets it.
            minDateAdjustment = 99999;
        }

        /// <summary>
        /// This constructor is for writing to an empty DB4 data set, though it can also be used to connect to the herd when it is empty
        /// and look at its structure. 
        /// </summary>
        /// <param name="ConnectionString">The connection string is sent to the common parser for it to be broken out into the database and machine names.</param>
        public HerdDataSourceDb4(string ConnectionString)
        {
            //hpushed into properties here.
            this.ParseConnString(ConnectionString);
            // This constructor leaves the dictionaries, Random and Db unset, so a store method
            // called before Connect or VerifyDbT has no Db to open with.
            hdDBRefCounter = 0;
        }

        /// <summary>
        /// The interface requires this method but nothing is actually in the code.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// The common interface calls this method to connect to the database.  It is a wrapper around Db's open method and ultimately
        /// calls Wdb4's open method.  
        /// This version needs to take advantage of all of our system and live databases in which the appsettings contains all of
        /// the datasources rather than just a single datasource.  Thus we need to response to setting in the appsettings that determines
        /// which herd database to open, either from all of our servers if we know a user is originating a CowSource client, or from
        /// our test system.
        /// </summary>
        /// <param name="connectionString">Standard connection string</param>
        /// <returns>Returns a zero if the connection with the database was successful.  A non-zero value is returned if it fails.</returns>
        public int Connect(string connectionString)
        {
            // Each Connect replaces Db with a new instance and raises the reference counter by
            // one, so a later store call skips its own open.
            int ret = 0;
            string Args = "";
            this.ParseConnString(connectionString);
            Db = new Db();
            // Args is always empty here, while the store methods pass the herd number in the same
            // position when they open.
            ret = Db.OpenT(DatabaseName, DatabaseMachine, Args, 203);
            hdDBRefCounter = hdDBRefCounter + 1;
            return ret;
        }

        /// <summary>
        /// Calls Db's close method which ultimately calls Wdb4's method for releasing resources.
        /// </summary>
        /// <returns>Normally returns a zero indicating actual success.</returns>
        public int Disconnect()
        {
            // Disconnect closes the T file that Connect opened and clears hdDBRefCounter, but does
            // not check Db, so it needs Connect or VerifyDbT to have run first.
            int ret = Db.Close();
            if (Db._dbT.Connected)
                ret = Db.CloseT();
            hdDBRefCounter = 0;
            return ret;
        }

        /// <summary>
        /// Returns the BADatePreg2 items for the herd.  No items are read, so the list is empty.
        /// </summary>
        /// <param name="Herd">The herd number.</param>
        /// <returns>An empty list.</returns>
        public List<BADatePreg2> GetBADatePreg2(int Herd)
        {
            // This returns a new empty list every time and reads nothing from the database.
            List<BADatePreg2> listBADP = new List<BADatePreg2>();
            return listBADP;
        }

        /// <summary>
        /// Verify if the DB4 database has the correct block size.  If it does then the database is closed and we return.  If not
        /// then copyn the database and load it with the new block record size.
        /// </summary>
        /// <param name="connectionString">Standard connection string with database name and machine.</param>
        /// <returns>Zero or non-zero</returns>
        public int VerifyDbT(string connectionString)
        {
            // The conversion runs only while nothing else holds the database open, since it
            // closes, destroys and refills the live database. When the counter is above zero the
            // method does nothing and returns 0.
            int ret = 0;

            //This should be called by the caller outside of any 'other' activities
            if (hdDBRefCounter <= 0)
            {
                //Assume that ConnectionString is property set
                string Args = "";
                this.ParseConnString(connectionString);
                Db = new Db();
                ret = Db.OpenT(DatabaseName, DatabaseMachine, Args, 203);

                // Databases with blocks of 32000 bytes or more need no rebuild and are simply
                // closed again.
                if (Db._dbT.BlkSize < 32000)
                {
                    DB4RC retVal = DB4RC.DB4_OK;
                    bool copyStillNeeded = false;
                    try
                    {
                        try
                        {
                            //Make a safety db
                            string dstDB4 = this.DatabaseName + "lannolor203h.hw.temp";
                            // The full copy is made under a derived name first because the live
                            // database is destroyed below, and the copy is the only source for the
                            // refill.
                            retVal = Db._dbT.CopyDatabase(dstDB4);

                            //Read the db with standart block size, write to db with custom block size
                            LANNOLOR.DB4CLR.DB4 tmpDb = new LANNOLOR.DB4CLR.DB4(); 
                            tmpDb.DatabaseName = this.DatabaseName + "lannolor203h.hw.temp";
                            tmpDb.MachineName = DatabaseMachine;
                            // If the copy cannot be opened the method returns before the original
                            // is touched, but the live database stays open.
                            retVal = tmpDb.Open(); 
                            if (retVal != DB4RC.DB4_OK)
                            {
                                return (int)retVal;
                            }

                            //Close database
                            ret = Db.CloseT(); 

                            //Reset the database to no records for easy refill
                            copyStillNeeded = true;
                            retVal = Db._dbT.Destroy(); 
                            // Destroy leaves the database empty, and reopening it here makes Add
                            // write records with the larger block size.
                            ret = Db.OpenT(DatabaseName, DatabaseMachine, Args, 203);

                            //write, using MC4 database engine api function to make sure we have all records made with 32KB record
                            //size in a database
                            #region Using Math.CLR

                            int bufferleng = 0;
                            byte[] buffer = new byte[32000];
                            for (int i = 0; i < buffer.Length; i++)
                                buffer[i] = 0;

                            try
                            {
                                try
                                {
                                    // The copy is read in order with Next into a 32000-byte
                                    // buffer. Records are re-added while Next returns DB4_OK;
                                    // DB4_LASTRECORD with a record also enters the loop so that
                                    // record gets written, and with no record it ends the copy.
                                    retVal = tmpDb.Next(buffer, out bufferleng, false);
                                    if (retVal == DB4RC.DB4_OK ||
                                        (retVal == DB4RC.DB4_LASTRECORD && bufferleng > 0))
                                    {
                                        do
                                        {
                                            DB4RC readRc = retVal;
                                            // The stream wraps only the bufferleng bytes actually
                                            // read, so every offset below must fall inside the
                                            // record.
                                            System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer, 0, bufferleng, true);
                                            System.IO.BinaryReader brd = new System.IO.BinaryReader(ms);
                                            int fldNo = LANNOLOR.DB4CLR.DB4.GetShortBE(13, ms, brd);

                                            // Breeding-analysis records are record type 13, and
                                            // the field number at offset 13 is big-endian.
                                            // Statistics fields 30120 through 30179 have their
                                            // sequence byte at offset 16 multiplied by 20, which
                                            // matches the uSeq step the store methods use. The
                                            // result is truncated to a byte: a sequence of 13
                                            // gives 260, which is stored as 4.
                                            if (buffer[0] == 13 && fldNo >= 30120 && fldNo < 30180)
                                            {
                                                buffer[16] = (byte)(buffer[16] * 20);
                                            }

                                            // Date-pregnancy fields 30000 through 30029 hold begin
                                            // and end dates at offsets 18 and 26 as OLE automation
                                            // doubles. Each one is rewritten in place as DateTime
                                            // ticks, the same form StoreBADatePreg writes through
                                            // .Ticks.
                                            if (buffer[0] == 13 && fldNo >= 30000 && fldNo < 30030)
                                            {
                                                try
                                                {
                                                    //Begin and end dates are converted from OLE automation dates to ticks
                                                    double oaDate = LANNOLOR.DB4CLR.DB4.GetDouble(18, ms, brd);
                                                    DateTime date = DateTime.FromOADate(oaDate);
                                                    long ticks = date.Ticks;
                                                    System.IO.BinaryWriter bwr = new System.IO.BinaryWriter(ms);
                                                    LANNOLOR.DB4CLR.DB4.PutLong(18, ms, bwr, ticks);
                                                    oaDate = LANNOLOR.DB4CLR.DB4.GetDouble(26, ms, brd);
                                                    date = DateTime.FromOADate(oaDate);
                                                    ticks = date.Ticks;
                                                    LANNOLOR.DB4CLR.DB4.PutLong(26, ms, bwr, ticks);
                                                    // ToArray returns only the bufferleng bytes of the
                                                    // stream, so buffer can become shorter than 32000
                                                    // here. The following Add still uses bufferleng, so
                                                    // the two agree.
                                                    buffer = ms.ToArray();
                                                }
                                                catch (Exception convEx)
                                                {
                                                    throw new Exception(convEx.Message, convEx);
                                                }
                                            }

                                            // The first Add that fails stops the copy loop.
                                            // Records already added stay in the rebuilt database,
                                            // the temporary copy is kept and VerifyDbT fails.
                                            retVal = Db._dbT.Add(buffer, bufferleng);
                                            if (retVal != DB4RC.DB4_OK)
                                            {
                                                break;
                                            }
                                            if (readRc == DB4RC.DB4_LASTRECORD)
                                            {
                                                copyStillNeeded = false;
                                                break;
                                            }

                                            // A fresh zeroed buffer for each record keeps bytes
                                            // from a longer previous record out of a shorter next
                                            // one.
                                            buffer = new byte[32000];
                                            for (int i = 0; i < buffer.Length; i++)
                                                buffer[i] = 0;

                                            bufferleng = 0;
                                            retVal = tmpDb.Next(buffer, out bufferleng, false);
                                        } while (retVal == DB4RC.DB4_OK ||
                                                 (retVal == DB4RC.DB4_LASTRECORD && bufferleng > 0));
                                    }
                                    // Last-record status with no record: the whole copy is re-added.
                                    if (retVal == DB4RC.DB4_LASTRECORD)
                                        copyStillNeeded = false;
                                }
                                catch (LANNOLOR.DB4CLR.DB4Exception readEx)
                                {
                                    // A DB4 exception thrown before the last record has been
                                    // re-added is passed on, since the copy is still needed.
                                    if (copyStillNeeded)
                                        throw new LANNOLOR.DB4CLR.DB4Exception(readEx.Message, readEx);
                                }
                            }
                            finally
                            {
                                // The temporary copy is always closed, and destroyed only once
                                // every record has been re-added, so a failed refill leaves it
                                // in place.
                                retVal = tmpDb.Close(); 
                                if (!copyStillNeeded)
                                    retVal = tmpDb.Destroy(); 
                            }

                            #endregion
                        }
                        catch (LANNOLOR.DB4CLR.DB4Exception ex)
                        {
                            if (retVal != DB4RC.DB4_OK || copyStillNeeded)
                                throw new LANNOLOR.DB4CLR.DB4Exception(ex.Message, ex);
                        }
                    }
                    finally
                    {
                        // Whichever path is taken, the live database is closed again, so VerifyDbT
                        // never leaves a connection open or changes the reference counter.
                        if (Db._dbT.Connected)
                            ret = Db.CloseT();
                    }
                    // A refill that stopped before the end of the copy fails the rebuild.
                    if (copyStillNeeded)
                        ret = (int)DB4RC.Error;
                } // End if
                else
                {
                    ret = Db.CloseT();
                }
            }//End ReferenceCounter or in other opens
            
            return ret;
        }

        /// <summary>
        /// Takes the list and iterates through it to write out each BADatePreg2 item to the database.
        /// </summary>
        /// <param name="Herd">Used in staisfying a field on the BrdAnalysis DB4 record</param>
        /// <param name="Interval">The days of interval for the record.</param>
        /// <param name="listBADatePreg2">
        /// Incoming list that is iterated through and saved.  
        /// Important fields are the String begin and end dates.  These specifically created in the Db4Adapter.
        /// Another field is the Vector that handles a variety of animals in the array part of the DB4 record.
        /// It is saved as a byte array into the DB4 database and read back as a byte array.
        /// </param>
        /// <returns>Zero or non-zero.</returns>
        public int StoreBADatePreg(int Herd, int Interval, List<BADatePreg2> listBADatePreg2)
        {
            // Each list item becomes one or more record-13 entries with field 30000 plus Interval.
            // Items are keyed apart by bSeq in steps of 20, so items 0, 1 and 2 start at sequences
            // 0, 20 and 40.
            List<BADatePreg2> listBADP = listBADatePreg2;
            int ret = 0;

            BADatePreg2 item;
            RENREVIO.Common.HerdRecs.BADatePreg2 recBADP2;

            //Re-use the database indicators
            if (hdDBRefCounter++ < 1)
            {
                // Here the herd number is passed as the open arguments, where Connect and
                // VerifyDbT pass an empty string.
                Db.OpenT(DatabaseName, DatabaseMachine, Herd.ToString(), 203);
            }

            //unsigned, actually is 'byte'
            byte dpwIndicator = 0;
            byte uSeq = 0;

            //iterate thru the list and break out the various items which are saved into records
            foreach(BADatePreg2 BADP2 in listBADP)
            {
                item = BADP2;
                recBADP2 = new RENREVIO.Common.HerdRecs.BADatePreg2();
                recBADP2.RECNO = 13;
                recBADP2.lHerd = Herd;
                recBADP2.dDate = item.Date.Ticks;
                recBADP2.shFldNo = (Int16)(30000 + Interval);
                recBADP2.bSeq = uSeq;
                recBADP2.vers = 0;

                //Specifics
                recBADP2.tBegDate = item.BegDate.Ticks;
                recBADP2.Bred = item.Bred;
                recBADP2.DimConc = item.DimConc;
                recBADP2.tEndDate = item.EndDate.Ticks;
                recBADP2.NumElig = item.NumElig;
                recBADP2.NumHeat = item.NumHeat;
                recBADP2.NumPreg = item.NumPreg;
                recBADP2.PctAIBred = item.PctAIBred;
                recBADP2.PregRate = item.PregRate;
                recBADP2.PctBullBred = item.PctBullBred;
                recBADP2.HeatDetectRate = item.HeatDetectRate;
                recBADP2.HeatEligible = item.HeatEligible;
                recBADP2.NumElements = item.NumElements;

                //setup the handling of a varying number of "elements" that will be placed into this DB4 record structure.
                //The maximum number of elements gets placed into an unsigned 16 length field in the DataBuf for D3Rec.
                //We will have a limit as well and break the Elements into pieces should we exceed it.
                int count = 0;
                // The writer fills the record's existing Elements array in place. Each animal adds
                // a CowHfr byte, Ctl and a Categ byte, so the stream cannot grow past the array's
                // length and a write beyond it throws.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(recBADP2.Elements, 0, recBADP2.Elements.GetLength(0), true);
                System.IO.BinaryWriter bwr = new System.IO.BinaryWriter(ms);
                foreach (AnimalIncluded ai in item.AnimalsIncluded)
                {
                    bwr.Write(ai.CowHfr[0]);
                    bwr.Write(ai.Ctl);
                    bwr.Write(ai.Categ[0]);

                    count++;
                    // Every 5000 animals the filled part is stored as its own record and bSeq is
                    // raised by one, so a single item can use sequences n, n+1 and so on. More
                    // than 19 overflows in one item would reach the next item's base of n+20.
                    if (count >= 5000)
                    {
                        recBADP2.Elements = ms.ToArray();
                        ret = Db.StoreBA(recBADP2);
                        if (ret != 0)
                        {
                            break;
                        }
                        recBADP2.bSeq++;
                        // This replacement array is not the one ms writes into; after SetLength(0)
                        // the writer keeps filling the original buffer from the start.
                        recBADP2.Elements = new byte[30000];
                        count = 0;
                        ms.SetLength(0);
                    }
                }
                // After the chunks succeed the remainder is stored, so an item with no animals, or one whose count
                // is an exact multiple of 5000, still produces a record with empty Elements.
                recBADP2.Elements = ms.ToArray();
                bwr.Close();
                ms.Close();

                if (ret == 0)
                {
                    ret = Db.StoreBA(recBADP2);
                }
                if (ret != 0)
                {
                    // A non-zero store result stops the loop, and that code is what
                    // StoreBADatePreg returns.
                    break;
                }

                dpwIndicator++;
                // uSeq is a byte, so dpwIndicator * 20 wraps after 12 items: item 13 gets 260 mod
                // 256, which is 4.
                uSeq = (byte) (dpwIndicator * 20);
            }
            return ret;
        }

        /// <summary>
        /// Takes the list and iterates through it to write out each BADimPreg2 item to the database.
        /// </summary>
        /// <param name="Herd">Used in staisfying a field on the BrdAnalysis DB4 record</param>
        /// <param name="Interval">The days of interval for the record.</param>
        /// <param name="listBADimPreg2">
        /// Incoming list that is iterated through and saved.  
        /// Important fields are the String begin and end dates.  These specifically created in the Db4Adapter.
        /// Another field is the Vector that handles a variety of animals in the array part of the DB4 record.
        /// It is saved as a byte array into the DB4 database and read back as a byte array.
        /// </param>
        /// <returns>Zero or non-zero.</returns>
        public int StoreBADimPreg(int Herd, int Interval, List<BADimPreg2> listBADimPreg2)
        {
            List<BADimPreg2> listBADP = listBADimPreg2;
            int ret = 0;

            BADimPreg2 item;
            RENREVIO.Common.HerdRecs.BADimPreg2 recBADP2;

            //Re-use the database indicators
            if (hdDBRefCounter++ < 1)
            {
                Db.OpenT(DatabaseName, DatabaseMachine, Herd.ToString(), 203);
            }

            //unsigned, actually is 'byte'
            byte dpwIndicator = 0;
            byte uSeq = 0;

            //iterate thru the list and break out the various items which are saved into records
            foreach(BADimPreg2 item2 in listBADP)
            {
                item = item2;
                recBADP2 = new RENREVIO.Common.HerdRecs.BADimPreg2();
                recBADP2.RECNO = 13;
                recBADP2.lHerd = Herd;
                recBADP2.dDate = item.dDate;
                // Days-in-milk results use fields 30030 plus Interval. This method stops at the
                // first StoreBA failure and returns its code.
                recBADP2.shFldNo = (Int16)(30030 + Interval);
                recBADP2.bSeq = uSeq;
                recBADP2.vers = 0;

                //Specifics
                recBADP2.BegDim = item.BegDim;
                recBADP2.EndDim = item.EndDim;
                recBADP2.NumElig = item.NumElig;
                recBADP2.NumHeat = item.NumHeat;
                recBADP2.NumPreg = item.NumPreg;
                recBADP2.HeatInterval = item.HeatInterval;
                recBADP2.PregRate = item.PregRate;
                recBADP2.ServPerConc = item.ServPerConc;
                recBADP2.ServPerConcPregCows = item.ServPerConcPregCows;
                recBADP2.PctSurvivalCurve = item.PctSurvivalCurve;
                recBADP2.HeatDetectRate = item.HeatDetectRate;
                recBADP2.HeatEligible = item.HeatEligible;
                recBADP2.NumElements = item.NumElements;

                //setup the handling of a varying number of "elements" that will be placed into this DB4 record structure.
                //The maximum number of elements gets placed into an unsigned 16 length field in the DataBuf for D3Rec.
                //We will have a limit as well and break the Elements into pieces should we exceed it.
                int count = 0;
                // The element packing and the 5000-animal split follow the same rules as
                // StoreBADatePreg, including writing into the original Elements array.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(recBADP2.Elements, 0, recBADP2.Elements.GetLength(0), true);
                System.IO.BinaryWriter bwr = new System.IO.BinaryWriter(ms);
                foreach (AnimalIncluded ai in item.AnimalsIncluded)
                {
                    bwr.Write(ai.CowHfr[0]);
                    bwr.Write(ai.Ctl);
                    bwr.Write(ai.Categ[0]);
                    count++;
                    if (count >= 5000)
                    {
                        recBADP2.Elements = ms.ToArray();
                        ret = Db.StoreBA(recBADP2);
                        if (ret != 0)
                        {
                            break;
                        }

                        recBADP2.bSeq++;
                        recBADP2.Elements = new byte[30000];
                        count = 0;
                        ms.SetLength(0);
                    }
                }
                recBADP2.Elements = ms.ToArray();
                bwr.Close();
                ms.Close();

                if (ret == 0)
                {
                    ret = Db.StoreBA(recBADP2);
                }
                if (ret != 0)
                {
                    break;
                }

                dpwIndicator++;
                uSeq = (byte)(dpwIndicator * 20);
            }
            return ret;
        }

        /// <summary>
        /// Takes the list and iterates through it to write out each BADaysOpenPreg item to the database.
        /// </summary>
        /// <param name="Herd">Used in staisfying a field on the BrdAnalysis DB4 record</param>
        /// <param name="Interval">The days of interval for the record.</param>
        /// <param name="listBADaysOpenPreg">
        /// Incoming list that is iterated through and saved.  
        /// Important fields are the String begin and end dates.  These specifically created in the Db4Adapter.
        /// Another field is the Vector that handles a variety of animals in the array part of the DB4 record.
        /// It is saved as a byte array into the DB4 database and read back as a byte array.
        /// </param>
        /// <returns>Zero or non-zero.</returns>
        public int StoreBADaysOpenPreg(int Herd, int Interval, List<BADaysOpenPreg> listBADaysOpenPreg)
        {
            List<BADaysOpenPreg> listBADP = listBADaysOpenPreg;
            int ret = 0;

            BADaysOpenPreg item;
            RENREVIO.Common.HerdRecs.BADaysOpenPreg recBADP2;

            //unsigned, actually is 'byte'
            byte dpwIndicator = 0;
            byte uSeq = 0;

            //Re-use the database indicators
            if (hdDBRefCounter++ < 1)
            {
                Db.OpenT(DatabaseName, DatabaseMachine, Herd.ToString(), 203);
            }

            foreach(BADaysOpenPreg item2 in listBADP)
            {
                item = item2;
                recBADP2 = new RENREVIO.Common.HerdRecs.BADaysOpenPreg();
                recBADP2.RECNO = 13;
                recBADP2.lHerd = Herd;
                recBADP2.dDate = item.Date;
                // Days-open results use fields 30060 plus Interval, and the method returns the
                // first non-zero StoreBA result.
                recBADP2.shFldNo = (Int16)(30060 + Interval);
                recBADP2.bSeq = uSeq;
                recBADP2.vers = 0;

                //Specifics
                recBADP2.BegDaysOpen = item.BegDaysOpen;
                recBADP2.EndDaysEnd = item.EndDaysEnd;
                recBADP2.NumPreg = item.NumPreg;
                recBADP2.HeatInterval = item.HeatInterval;
                recBADP2.PctPreg = item.PctPreg;
                recBADP2.PctAIBred = item.PctAIBred;
                recBADP2.PctBullBred = item.PctBullBred;
                recBADP2.NumElements = item.NumElements;

                //setup the handling of a varying number of "elements" that will be placed into this DB4 record structure.
                //The maximum number of elements gets placed into an unsigned 16 length field in the DataBuf for D3Rec.
                //We will have a limit as well and break the Elements into pieces should we exceed it.
                int count = 0;
                System.IO.MemoryStream ms = new System.IO.MemoryStream(recBADP2.Elements, 0, recBADP2.Elements.GetLength(0), true);
                System.IO.BinaryWriter bwr = new System.IO.BinaryWriter(ms);
                foreach (AnimalIncluded ai in item.AnimalsIncluded)
                {
                    bwr.Write(ai.CowHfr[0]);
                    bwr.Write(ai.Ctl);
                    bwr.Write(ai.Categ[0]);
                    count++;
                    if (count >= 5000)
                    {
                        recBADP2.Elements = ms.ToArray();
                        ret = Db.StoreBA(recBADP2);
                        if (ret != 0)
                        {
                            break;
                        }

                        recBADP2.bSeq++;
                        recBADP2.Elements = new byte[30000];
                        count = 0;
                        ms.SetLength(0);
                    }
                }
                recBADP2.Elements = ms.ToArray();
                bwr.Close();
                ms.Close();

                if (ret == 0)
                {
                    ret = Db.StoreBA(recBADP2);
                }
                if (ret != 0)
                {
                    break;
                }

                dpwIndicator++;
                uSeq = (byte)(dpwIndicator * 20);
            }
            return ret;
            
        }

        /// <summary>
        /// Takes the list and iterates through it to write out each BANotPreg item to the database.
        /// </summary>
        /// <param name="Herd">Used in staisfying a field on the BrdAnalysis DB4 record</param>
        /// <param name="Interval">The days of interval for the record.</param>
        /// <param name="listBANotPreg">
        /// Incoming list that is iterated through and saved.  
        /// Important fields are the String begin and end dates.  These specifically created in the Db4Adapter.
        /// Another field is the Vector that handles a variety of animals in the array part of the DB4 record.
        /// It is saved as a byte array into the DB4 database and read back as a byte array.
        /// </param>
        /// <returns>Zero or non-zero.</returns>
        public int StoreBANotPreg(int Herd, int Interval, List<BANotPreg> listBANotPreg)
        {
            List<BANotPreg> listBANP = listBANotPreg;
            int ret = 0;

            BANotPreg item;
            RENREVIO.Common.HerdRecs.BANotPreg recBANP;

            //unsigned, actually is 'byte'
            byte dpwIndicator = 0;
            byte uSeq = 0;

            //Re-use the database indicators
            if (hdDBRefCounter++ < 1)
            {
                Db.OpenT(DatabaseName, DatabaseMachine, Herd.ToString(), 203);
            }

            foreach (BANotPreg item2 in listBANP)
            {
                item = item2;
                recBANP = new RENREVIO.Common.HerdRecs.BANotPreg();
                recBANP.RECNO = 13;
                recBANP.lHerd = Herd;
                // Open-cow records are dated with today's date, not with a date from the item.
                recBANP.dDate = DateTime.Today.Ticks;
                // Open-cow results use fields 30090 plus Interval.
                recBANP.shFldNo = (Int16)(30090 + Interval);
                recBANP.bSeq = uSeq;
                recBANP.vers = 0;

                //Specifics
                recBANP.BegDim = (Int16)item.nBegDim;
                recBANP.EndDim = (Int16)item.nEndDim;
                recBANP.PctBred = item.dPctBred;
                recBANP.PctBredLast60Days = item.dPctBredLast60Days;
                recBANP.PctNotPreg = item.dPctNotPreg;
                recBANP.HeatInterval = (Int16)item.nHeatInterval;
                recBANP.NumNotPreg = item.lNumNotPreg;
                recBANP.NumElements = item.lNumElements;

                //setup the handling of a varying number of "elements" that will be placed into this DB4 record structure.
                //The maximum number of elements gets placed into an unsigned 16 length field in the DataBuf for D3Rec.
                //We will have a limit as well and break the Elements into pieces should we exceed it.
                int count = 0;
                System.IO.MemoryStream ms = new System.IO.MemoryStream(recBANP.Elements, 0, recBANP.Elements.GetLength(0), true);
                System.IO.BinaryWriter bwr = new System.IO.BinaryWriter(ms);
                foreach (AnimalIncluded ai in item.AnimalsIncluded)
                {
                    bwr.Write(ai.CowHfr[0]);
                    bwr.Write(ai.Ctl);
                    bwr.Write(ai.Categ[0]);
                    count++;
                    if (count >= 5000)
                    {
                        recBANP.Elements = ms.ToArray();
                        ret = Db.StoreBA(recBANP);
                        if (ret != 0)
                        {
                            break;
                        }

                        recBANP.bSeq++;
                        recBANP.Elements = new byte[30000];
                        count = 0;
                        ms.SetLength(0);
                    }
                }
                recBANP.Elements = ms.ToArray();
                bwr.Close();
                ms.Close();

                if (ret == 0)
                {
                    ret = Db.StoreBA(recBANP);
                }
                if (ret != 0)
                {
                    break;
                }

                dpwIndicator++;
                uSeq = (byte)(dpwIndicator * 20);
            }
            return ret;

        }

        /// <summary>
        /// Takes the list and iterates through it to write out each BAStats1 item to the database.
        /// </summary>
        /// <param name="Herd">Used in staisfying a field on the BrdAnalysis DB4 record</param>
        /// <param name="Interval">The days of interval for the record.</param>
        /// <param name="listBAStats1">
        /// Incoming list that is iterated through and saved.  
        /// Important fields are the String begin and end dates.  These specifically created in the Db4Adapter.
        /// Another field is the Vector that handles a variety of animals in the array part of the DB4 record.
        /// It is saved as a byte array into the DB4 database and read back as a byte array.
        /// </param>
        /// <returns>Zero or non-zero.</returns>
        public int StoreBAStats1(int Herd, int Interval, List<BAStats1> listBAStats1)
        {
            List<BAStats1> listBAS1 = listBAStats1;
            int ret = 0;

            BAStats1 item;
            RENREVIO.Common.HerdRecs.BAStats1 recBAS1;

            if (hdDBRefCounter++ < 1)
            {
                Db.OpenT(DatabaseName, DatabaseMachine, Herd.ToString(), 203);
            }

            //unsigned, actually is 'byte'
            byte dpwIndicator = 0;
            byte uSeq = 0;

            foreach (BAStats1 item2 in listBAS1)
            {
                item = item2;
                recBAS1 = new RENREVIO.Common.HerdRecs.BAStats1();
                recBAS1.RECNO = 13;
                recBAS1.lHerd = Herd;
                recBAS1.dDate = DateTime.Today.Ticks;
                // Statistics use fields 30120 plus Interval. These are the fields whose sequence
                // byte VerifyDbT multiplies by 20 when it converts an older database.
                recBAS1.shFldNo = (Int16)(30120 + Interval);
                recBAS1.bSeq = uSeq;
                recBAS1.vers = 0;

                //Specifics
                recBAS1.AveDim1Breeding = item.AveDim1Breeding;
                recBAS1.LactNum = (Int16)item.LactNum;
                recBAS1.Num150DimNotPreg = item.Num150DimNotPreg;
                recBAS1.Num81DimNotPreg = item.Num81DimNotPreg;
                recBAS1.Num90DimDNB = item.Num90DimDNB;
                recBAS1.Num90DimNotBred = item.Num90DimNotBred;
                recBAS1.NumBredLast60Days = item.NumBredLast60Days;
                recBAS1.NumCows = item.NumCows;
                recBAS1.NumDNB = (int)item.NumDNB;
                recBAS1.NumPreg = (Int16)item.NumPreg;
                recBAS1.Pct150DimNotPreg = item.Pct150DimNotPreg;
                recBAS1.PctBred90Dim = item.PctBred90Dim;
                recBAS1.PctBredLast60Days = item.PctBredLast60Days;
                recBAS1.PctPreg = item.PctPreg;
                recBAS1.PctPreg150Dim = item.PctPreg150Dim;
                recBAS1.LactNum = (Int16) item.LactNum;

                //Animals Included
                int count = 0;
                System.IO.MemoryStream ms = new System.IO.MemoryStream(recBAS1.Elements, 0, recBAS1.Elements.GetLength(0), true);
                System.IO.BinaryWriter bwr = new System.IO.BinaryWriter(ms);
                // Only the Dim90DNB animals are stored, split every 166 animals. At the same
                // per-animal size, 166 animals fill most of a 1000-byte element cell, so the split
                // keeps each piece within one cell.
                foreach (AnimalIncluded ai in item.Dim90DNB)
                {
                    bwr.Write(ai.CowHfr[0]);
                    bwr.Write(ai.Ctl);
                    bwr.Write(ai.Categ[0]);

                    count++;
                    //Max that Db4 will take for a cell array
                    if (count >= 166)
                    {
                        recBAS1.Elements = ms.ToArray();
                        ret = Db.StoreBA(recBAS1);
                        if (ret != 0)
                        {
                            break;
                        }

                        recBAS1.bSeq++;
                        recBAS1.Elements = new byte[1000];
                        count = 0;
                        ms.SetLength(0);
                    }
                }
                recBAS1.Elements = ms.ToArray();
                bwr.Close();
                ms.Close();

                if (ret == 0)
                {
                    ret = Db.StoreBA(recBAS1);
                }
                if (ret != 0)
                {
                    break;
                }

                dpwIndicator++;
                uSeq = (byte)(dpwIndicator * 20);
            }
            return ret;
        }

        /// <summary>
        /// Takes the list and iterates through it to write out each BAStats2 item to the database.
        /// </summary>
        /// <param name="Herd">Used in staisfying a field on the BrdAnalysis DB4 record</param>
        /// <param name="Interval">The days of interval for the record.</param>
        /// <param name="listBAStats2">
        /// Incoming list that is iterated through and saved.  
        /// </param>
        /// <returns>Zero or non-zero.</returns>
        public int StoreBAStats2(int Herd, int Interval, List<BAStats2> listBAStats2)
        {
            List<BAStats2> listBAS2 = listBAStats2;
            int ret = 0;

            BAStats2 item;
            RENREVIO.Common.HerdRecs.BAStats2 recBAS2;

            //Re-use the database indicators
            if (hdDBRefCounter++ < 1)
            {
                Db.OpenT(DatabaseName, DatabaseMachine, Herd.ToString(), 203);
            }

            //unsigned, actually is 'byte'
            byte dpwIndicator = 0;
            byte uSeq = 0;

            foreach (BAStats2 item2 in listBAS2)
            {
                item = item2;
                recBAS2 = new RENREVIO.Common.HerdRecs.BAStats2();
                recBAS2.RECNO = 13;
                recBAS2.lHerd = Herd;
                recBAS2.dDate = DateTime.Today.Ticks;
                // The second statistics set uses fields 30150 plus Interval and has no animal
                // elements, so each item is exactly one record.
                recBAS2.shFldNo = (Int16)(30150 + Interval);
                recBAS2.bSeq = uSeq;
                recBAS2.vers = 0;

                //Specifics
                recBAS2.AveDim1Breeding = item.dAveDim1Breeding;
                recBAS2.AveDimAtConc = item.dAveDimAtConc;
                recBAS2.AveNumHeatIntervals = item.dAveNumHeatIntervals;
                recBAS2.BreedEffWindow = item.dBreedEffWindow;
                recBAS2.ConcRate = item.dConcRate;
                recBAS2.HeatDetectRate = item.dHeatDetectRate;
                recBAS2.NextCalvInterval = item.dNextCalvInterval;
                recBAS2.PctAIBred = item.dPctAIBred;
                recBAS2.PctBullBred = item.dPctBullBred;
                recBAS2.PctPreg = item.dPctPreg;
                recBAS2.ServPerConc = item.dServPerConc;
                recBAS2.NumCows = item.lNumCows;
                recBAS2.NumPreg = item.lNumPreg;
                recBAS2.LactNum = (Int16) item.nLactNum;

                ret = Db.StoreBA(recBAS2);
                if (ret != 0)
                {
                    break;
                }

                dpwIndicator++;
                uSeq = (byte)(dpwIndicator * 20);
            }
            return ret;

        }

        /// <summary>
        /// The two dictionaries are used in exploring the overall file system and buld cows.  As this development
        /// grows I can increase this utility.
        /// </summary>
        /// <param name="FileIndicator"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.SafeArray)]
        [ComVisible(true)]
        private int CheckAndMarkFileOpen(int FileIndicator)
        {
            // A key seen for the first time returns 0 and is left at 1. Each later call adds two
            // and returns the value before the second add, so calls return 0, 2, 4 and so on.
            if (!FileOpenIndicator.ContainsKey(FileIndicator))
            {
                FileOpenIndicator.Add(FileIndicator, 0);
            }
            else
            {
                FileOpenIndicator[FileIndicator] = FileOpenIndicator[FileIndicator] + 1;
            }

            return FileOpenIndicator[FileIndicator]++;
        }

        /// <summary>
        /// The two dictionaries are used in exploring the overall file system and buld cows.  As this development
        /// grows I can increase this utility.
        /// </summary>
        /// <param name="FileIndicator"></param>
        /// <returns></returns>
        private int CheckAndMarkRecordReadIndicator(int FileIndicator)
        {
            // This counts the same way as CheckAndMarkFileOpen: 0 on the first call, then 2, 4 and
            // so on.
            if (!RecordReadIndicator.ContainsKey(FileIndicator))
            {
                RecordReadIndicator.Add(FileIndicator, 0);
            }
            else
            {
                RecordReadIndicator[FileIndicator] = RecordReadIndicator[FileIndicator] + 1;
            }

            return RecordReadIndicator[FileIndicator]++;
        }

        /// <summary>
        /// This is a standard method break up the connection string and parse into values for DatabaseName
        /// and DatabaseMachine.  Boths of these are used in opening or re-opening the database.  This method will
        /// be called in the constructor with a given string, and in the methods that open and save a database.
        /// </summary>
        /// <param name="ConnString"></param>
        private void ParseConnString(string ConnString)
        {
            // Pairs are separated by ';' and split on '='. Keys match only in upper case, and a
            // value that contains '=' is skipped. Keys that are missing leave the earlier values
            // in place.
            List<string> parsedConnString = new List<string>(ConnString.Split(';'));
            foreach (String s in parsedConnString)
            {
                List<string> parsedConnStringValue = new List<string>(s.Split('='));
                if (parsedConnStringValue.Count == 2)
                {
                    switch (parsedConnStringValue[0])
                    {
                        case "DATABASENAME":
                            DatabaseName = parsedConnStringValue[1];
                            break;
                        case "DATABASEMACHINE":
                            DatabaseMachine = parsedConnStringValue[1];
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }
}
