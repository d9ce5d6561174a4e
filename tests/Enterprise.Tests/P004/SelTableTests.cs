/*
 * Checks SelTable.LoadSelTable, which reads a selection table file into a SelGuEntryCollection for
 * the herds named in a herd string. Write builds the file by hand: a 40-byte header holding the
 * herd and, at offset 37, the entry length (22 with data, 0 for the plain form), followed by one
 * entry for each triple of arguments.
 */
using System;
using System.IO;
using RENREVIO.Common;
using RENREVIO.Common.Collections;
using Xunit;

namespace Enterprise.Tests
{
    // Selection tables (the 40-byte-header form with 7- or 22-byte entries).
    public class SelTableTests : IDisposable
    {
        readonly string _path = Path.Combine(Path.GetTempPath(), "p004sel_" + Guid.NewGuid().ToString("N"));

        public void Dispose() { if (File.Exists(_path)) File.Delete(_path); }

        /// <summary>
        /// BinaryWriter encodes chars as UTF-8 by default, so the ASCII chars written here take one
        /// byte each. The header is then 25+1+2+4+4+1+3 = 40 bytes, each plain entry 4+3 = 7 bytes,
        /// and each entry with data 7+11+4 = 22 bytes.
        /// </summary>
        void Write(bool withData, params object[] entries)
        {
            using (var w = new BinaryWriter(File.Create(_path)))
            {
                w.Write("SELECTION RUN".PadRight(25).ToCharArray());
                w.Write((byte)1);
                w.Write((short)1);
                w.Write(31415926);
                w.Write(0);
                w.Write((byte)'D');
                w.Write(new byte[] { (byte)(withData ? 22 : 0), 1, 1 });
                for (int i = 0; i < entries.Length; i += 3)
                {
                    w.Write((int)entries[i]);
                    // Each entry is ctl, the two given chars, then the status 'A'.
                    w.Write(new[] { (char)entries[i + 1], (char)entries[i + 2], 'A' });
                    // With data, each entry adds an 11-char note and a date of 70000 plus the
                    // argument index, so the first entry's date is 70000.
                    if (withData) { w.Write("NOTE".PadRight(11).ToCharArray()); w.Write(70000 + i); }
                }
            }
        }

        [Fact]
        public void EntriesAreLoadedForTheirHerd()
        {
            Write(false, 12, ' ', '\0', 7, 'H', 'B');
            var list = new SelGuEntryCollection();
            // "12345~B" gives the entry whose second char is B the herd 12345; the other entry
            // gets 31415926.
            Assert.Equal(0, SelTable.LoadSelTable(_path, ref list, false, "12345~B;31415926"));
            Assert.Equal(2, list.Count);
            Assert.Equal(new object[] { 12, ' ', 31415926 }, new object[] { list[0].ctl, list[0].hfr, list[0].herd });
            Assert.Equal(12345, list[1].herd);

            list = new SelGuEntryCollection();
            // With only 999 in the herd string the load returns 2.
            Assert.Equal(2, SelTable.LoadSelTable(_path, ref list, false, "999"));
            Write(true, 5, 'H', '\0');
            Assert.Equal(0, SelTable.LoadSelTable(_path, ref list, false, "31415926"));
            // The note comes back without its padding.
            Assert.Equal(new object[] { "NOTE", 70000 }, new object[] { list[0].sData, list[0].Date });
        }

        [Fact]
        public void EntryBytesWithTheHighBitSetAreReadAsSingleBytes()
        {
            Write(false, 12, ' ', '\0', 7, 'H', '\0');
            byte[] b = File.ReadAllBytes(_path);
            // Header 40, plus ctl 4, plus two chars puts the first entry's status at offset 46.
            // Writing 0xC9 straight into the bytes keeps it to one byte, where BinaryWriter's
            // UTF-8 would have written two.
            b[46] = 0xC9;                                   // status byte of the first entry
            File.WriteAllBytes(_path, b);
            var list = new SelGuEntryCollection();
            Assert.Equal(0, SelTable.LoadSelTable(_path, ref list, false, "31415926"));
            // The status reads back as char 0xC9 and the second entry is still found 7 bytes on,
            // so the reader takes each entry byte as one char.
            Assert.Equal(new object[] { 2, (char)0xC9, 7, 'H', 'A' }, new object[] { list.Count, list[0].Status, list[1].ctl, list[1].hfr, list[1].Status });
        }
    }
}
