/*
 * Writes one record of each of several RENREVIO.Common record types into a temporary DB4 file and
 * checks that its fields come back when read by key. RoundTrip drives every case: it creates and
 * opens a file sized for the record type, lets the test fill a writer with key and data, adds it,
 * reads it into a fresh record that holds only the key, and checks the result. A separate test
 * decodes the raw byte image of an RFID record without any file.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
using Xunit;

namespace Enterprise.Tests
{
    // One record of each RENREVIO.Common family written into a DB4 file through the
    // replacement engine and read back by key.
    public class CommonRecordTests
    {
        /// <summary>
        /// key sets only the fields that Read finds the record by, data sets the rest, and check
        /// asserts on the record read back. T supplies its own key and record lengths.
        /// </summary>
        static void RoundTrip<T>(Action<T> key, Action<T> data, Action<T> check) where T : IDB4Record, new()
        {
            T w = new T();
            // Initialize runs before any field is set, so fields the test leaves alone are written
            // with the record's initial values.
            w.Initialize();
            // A fresh GUID in each file name keeps separate runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "p004_" + Guid.NewGuid().ToString("N") + ".db4");
            // MaxRecLth adds ExtraBytes to RecordLth so the largest image of the type fits.
            var db = new DB4 { DatabaseName = path, KeyLth = w.KeyLth, MaxRecLth = w.RecordLth + w.ExtraBytes };
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            try
            {
                key(w); data(w);
                Assert.Equal(DB4RC.OK, db.Add(w));
                T r = new T();
                r.Initialize();
                // The reader gets only the key, so any data fields that check sees must have come
                // from the file.
                key(r);
                Assert.Equal(DB4RC.OK, db.Read(r));
                check(r);
                // Next after the single record must report EndOfRecords, which shows that Add
                // stored exactly one record.
                Assert.Equal(DB4RC.EndOfRecords, db.Next(r));
            }
            finally { db.Close(); db.Destroy(); }
        }

        /// <summary>
        /// Minimal IDB4File whose RecordType names the type a raw buffer is to be read as.
        /// </summary>
        class OneTypeFile : IDB4File { public string RecordType { get; set; } }

        [Fact]
        public void DpxRfidRecordIsReadFromRawBytesOfItsFile()
        {
            var w = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDefRFID();
            w.Initialize();
            w.herd = 7001; w.ctl = 12; w.Data = "982000123456789";
            short n;
            // GetByteArray returns the record's raw image; the length n is not used afterwards.
            byte[] raw = w.GetByteArray(out n);
            // With RecordType naming this same type, GetReadOnlyRec decodes the image back into a
            // record.
            var r = RENREVIO.Common.Dpx.Cow.DB4Recs.UDefRFID.GetReadOnlyRec(new OneTypeFile { RecordType = "UDefRFID" }, raw);
            Assert.Equal(12, r.ctl);
            // Text fields are fixed width, so their null or space padding is trimmed before
            // comparing.
            Assert.Equal("982000123456789", r.Data.Trim('\0', ' '));
            // The same bytes under a different record type name are refused with DB4Exception.
            Assert.Throws<DB4Exception>(() => RENREVIO.Common.Dpx.Cow.DB4Recs.UDefRFID.GetReadOnlyRec(new OneTypeFile { RecordType = "UDef11" }, raw));
        }

        [Fact]
        public void DpwCowMaster()
        {
            // Read finds the record from herd, hfr and ctl alone. status is padded in the file, so
            // it is trimmed before comparing.
            RoundTrip<RENREVIO.Common.Dpw.Cow.DB4Recs.Master>(m => { m.herd = 12345678; m.hfr = 32; m.ctl = 1043; },
                m => { m.lactno = 3; m.status = "P"; m.birthd = 70000; },
                m => { Assert.Equal(3, m.lactno); Assert.Equal("P", m.status.Trim()); Assert.Equal(70000, m.birthd); });
        }

        [Fact]
        public void DpxCowMasterWithFieldsOfTheAddedPiece()
        {
            RoundTrip<RENREVIO.Common.Dpx.Cow.DB4Recs.Master>(m => { m.Herd = 555; m.Ctl = 77; },
                m => { m.lactno = 2; m.status = "D"; m.tstrng = 14; m.vckcde = "P"; },
                m => { Assert.Equal(2, m.lactno); Assert.Equal("D", m.status.Trim('\0', ' ')); Assert.Equal(14, m.tstrng); Assert.Equal("P", m.vckcde.Trim('\0', ' ')); });
        }

        [Fact]
        public void DrugTrackingProtocol()
        {
            // Only Herd, Name, TransDate and bSeq are set before Read, and those are enough for
            // Read to find the record.
            RoundTrip<RENREVIO.Common.Dpw.DrugTrack.Protocol>(p => { p.Herd = 4242; p.Name = "MASTITIS A"; p.TransDate = 81234; p.bSeq = 2; },
                p => { p.EACode = "AB"; },
                p => { Assert.Equal("AB", p.EACode.Trim('\0', ' ')); Assert.Equal("MASTITIS A", p.Name.Trim('\0', ' ')); });
        }

        [Fact]
        public void PdaPlusDevice()
        {
            RoundTrip<RENREVIO.Common.Dpw.PdaPlus.DB4Recs.PDA_Device>(d => { d.szName = "HANDHELD1"; d.bDeviceType = 2; d.lHerd = 99; d.iRpt = 5; d.iSeq = 1; },
                d => { d.szTitle = "Barn list"; },
                d => Assert.Equal("Barn list", d.szTitle.Trim('\0', ' ')));
        }

        [Fact]
        public void HerdWeather()
        {
            RoundTrip<RENREVIO.Common.HerdRecs.Weather>(w => { w.lHerd = 31; w.dDate = 80000; w.shFldNo = 7; w.bFldCode = 1; w.bSeq = 0; },
                w => { w.lWtemp = 21; w.lHumidity = 64; },
                w => { Assert.Equal(21, w.lWtemp); Assert.Equal(64, w.lHumidity); });
        }

        [Fact]
        public void FieldDictionaryMaster()
        {
            // Mne is a char array, so the text is padded to Mne__Length before conversion to match
            // the field width.
            RoundTrip<RENREVIO.Common.Dictionary2Recs.Master>(m => { m.RecType = 1; m.NameSpace = 2; m.Mne = "CALVDTE".PadRight(m.Mne__Length).ToCharArray(); },
                m => { m.FieldNo = 7; m.Desc = "Calving date"; },
                m => { Assert.Equal(7, m.FieldNo); Assert.Equal("Calving date", m.Desc.Trim('\0', ' ')); });
        }

        [Fact]
        public void ReportDefinition()
        {
            RoundTrip<RENREVIO.Common.Database.ReportDb>(r => { r.RecNo = 1; r.sObjRef = "RPT1"; r.Seq = 0; },
                r => { r.sMemberList = "PAGE1,PAGE2"; },
                r => Assert.Equal("PAGE1,PAGE2", r.sMemberList.Trim('\0', ' ')));
        }

        [Fact]
        public void BreedingUpdate()
        {
            // The update record is found from herd, date and time alone.
            RoundTrip<RENREVIO.Common.Dpw.Upd.UBrd>(u => { u.lHerd = 700; u.lDate = 81000; u.lTime = 930; },
                u => { u.lCtl = 12; u.cNewBrdSire = "7HO1234"; },
                u => { Assert.Equal(12, u.lCtl); Assert.Equal("7HO1234", u.cNewBrdSire.Trim('\0', ' ')); });
        }
    }
}
