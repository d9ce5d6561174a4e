/*
 * Loads a binary file of fixed-size records into a SelGuEntryCollection and gives each entry a
 * herd number. LoadSelTable parses PassHerd into a code-to-herd table, picks one of two header
 * layouts from marker bytes, rereads the header through a fresh BinaryReader, then reads records
 * until pos reaches the stream length. It returns 1 for a file under 40 bytes, 2 for a herd
 * mismatch, -1 for any exception inside the try, and 0 otherwise; entries added before a failure
 * stay in the list.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using RENREVIO.Common.Collections;

namespace RENREVIO.Common
{
    public class SelTable
    {
        public SelTable() { }

        public static int LoadSelTable(string sFilePath, ref SelGuEntryCollection SelEntryList, string PassHerd)
        {
            return LoadSelTable(sFilePath, ref SelEntryList, false, PassHerd);
        }

        public static int LoadSelTable(string sFilePath, ref SelGuEntryCollection SelEntryList, bool bSort, string PassHerd)
        {
            #region glb vars init
            // PassHerd "123~A;456~B" becomes {A: 123, B: 456}: the text after '~' is the key and
            // the text before it the herd. Parts without '~' are skipped, a repeated key keeps the
            // last herd, and a null PassHerd throws before the try.
            var PassHerdDictionary = new SortedList<string, string>();
            var MyPassHerd = PassHerd;
            var entry = PassHerd;
            var splitted = entry.Split(new char[] { ';' });

            if (splitted.GetLength(0) != 0)
            {
                foreach (string str in splitted)
                {
                    var splitagain = str.Split(new char[] { '~' });

                    if (splitagain.GetLength(0) > 1) PassHerdDictionary[splitagain[1]] = splitagain[0];
                }
            }
            else
                MyPassHerd = PassHerd;
            #endregion glb vars init

            System.IO.BinaryReader br = null;
            try
            {
                var fs = new System.IO.FileStream(sFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                br = new System.IO.BinaryReader(fs);
                var Header = new byte[100];
                // The finally block still runs on this return and closes the reader together with
                // the file.
                if (br.BaseStream.Length < 40)
                    return 1;
                var n = br.Read(Header, 0, 40);
                int HasFileDate;
                char[] RunName;
                char[] FileName;
                int TotalBlocks;
                int HerdNumFromFile;
                int Zeros;
                char Data;
                char[] DateOfFile;
                int pos = 40;

                RunName = new char[25];
                FileName = new char[1];
                TotalBlocks = 0;
                HerdNumFromFile = 0;
                Zeros = 0;
                Data = ' ';
                DateOfFile = new char[3];

                // Header[25] equal to 1 selects a 40-byte header of 25 run-name chars, 1 file-name
                // char, a 2-byte count, two 4-byte ints, 1 char and 3 date chars, reread from
                // offset 0 so the reader ends at the first record.
                if (n > 0 && Header[25] == 1)
                {
                    fs.Seek(0, 0);
                    br = new System.IO.BinaryReader(fs);
                    RunName = br.ReadChars(25);
                    FileName = br.ReadChars(1);
                    TotalBlocks = br.ReadInt16();
                    HerdNumFromFile = br.ReadInt32();
                    Zeros = br.ReadInt32();
                    Data = br.ReadChar();
                    DateOfFile = br.ReadChars(3);

                    // The herd is checked only when PassHerd held no pairs, and it is compared as
                    // text: herd 456 passes "456" but not "0456". A mismatch returns 2 before any
                    // entry is added.
                    if (PassHerdDictionary.Count == 0 && HerdNumFromFile.ToString() != PassHerd)
                        return 2;

                    // pos counts the bytes consumed; a record cut short makes the next read throw,
                    // which returns -1 after the complete records were added.
                    while (pos < br.BaseStream.Length)
                    {
                        var valEntry = new SelGuEntry();
                        valEntry._ctl = br.ReadInt32();
                        valEntry._hfr = (char)br.ReadByte();
                        valEntry._hid = (char)br.ReadByte();
                        valEntry._Status = (char)br.ReadByte();
                        valEntry.herd = HerdNumFromFile;

                        // A zero _hid keeps the file's herd; otherwise its one-char code looks up
                        // the PassHerd table, so 'B' with {B: 456} gives herd 456, and a herd text
                        // that is not a number throws and returns -1.
                        string DestCode = valEntry._hid == 0 ? string.Empty : valEntry._hid.ToString();
                        if (!string.IsNullOrEmpty(DestCode) && PassHerdDictionary.ContainsKey(DestCode))
                            valEntry.herd = Convert.ToInt32(PassHerdDictionary[DestCode]);

                        pos = pos + 7;

                        // Header[37] equal to 22 adds 11 space-trimmed chars and a 4-byte date,
                        // making each record 22 bytes; any other value leaves 7-byte records.
                        if (Header[37] == 22)
                        {
                            var nm = br.ReadChars(11);

                            valEntry._sData = new String(nm);
                            valEntry._sData = valEntry._sData.TrimEnd(new char[] { ' ' });

                            valEntry._Date = br.ReadInt32();

                            pos = pos + 15;
                        }
                        SelEntryList.Add(valEntry);
                    }
                }
                else
                {
                    // A file that failed the first test and has 85 bytes or fewer returns 0 with
                    // nothing added.
                    if (br.BaseStream.Length > 85)
                    {
                        br.Read(Header, 40, 45);
                        pos = pos + 45;

                        // Bytes 40 to 84 are now in Header. Header[70] equal to 50 selects an
                        // 85-byte header whose run name is 70 chars, with records from pos 85; any
                        // other value returns 0.
                        if (Header[70] == 50)
                        {
                            fs.Seek(0, 0);
                            br = new System.IO.BinaryReader(fs);
                            RunName = br.ReadChars(70);
                            FileName = br.ReadChars(1);
                            TotalBlocks = br.ReadInt16();
                            HerdNumFromFile = br.ReadInt32();
                            Zeros = br.ReadInt32();
                            Data = br.ReadChar();
                            DateOfFile = br.ReadChars(3);

                            if (PassHerdDictionary.Count == 0 && HerdNumFromFile.ToString() != PassHerd)
                                return 2;

                            while (pos < br.BaseStream.Length)
                            {
                                var valEntry = new SelGuEntry();
                                valEntry._ctl = br.ReadInt32();
                                valEntry._hfr = (char)br.ReadByte();
                                valEntry._hid = (char)br.ReadByte();
                                valEntry._Status = (char)br.ReadByte();
                                valEntry.herd = HerdNumFromFile;

                                string DestCode = valEntry._hid == 0 ? string.Empty : valEntry._hid.ToString();
                                if (!string.IsNullOrEmpty(DestCode) && PassHerdDictionary.ContainsKey(DestCode))
                                    valEntry.herd = Convert.ToInt32(PassHerdDictionary[DestCode]);

                                pos = pos + 7;

                                // Header[81] picks the record tail: 22 reads 11 chars and then the
                                // date, 22 bytes in all; 25 reads the date and then 14 chars, 25
                                // bytes; other values leave 7-byte records.
                                if (Header[81] == 22)
                                {
                                    var nm = br.ReadChars(11);

                                    valEntry._sData = new String(nm);
                                    valEntry._Date = br.ReadInt32();

                                    valEntry._sData = valEntry._sData.TrimEnd(new char[] { ' ' });
                                    pos = pos + 15;
                                }
                                else
                                    if (Header[81] == 25)
                                    {
                                        valEntry._Date = br.ReadInt32();

                                        var nm = br.ReadChars(14);
                                        valEntry._sData = new String(nm);

                                        valEntry._sData = valEntry._sData.TrimEnd(new char[] { ' ' });
                                        pos = pos + 18;
                                    }
                                SelEntryList.Add(valEntry);
                            }
                        }
                    }
                }
            }

            catch (Exception) //thrown if there is a file IO error
            {
                return -1;
            }
            finally
            {
                // Closing the last reader also closes the shared file stream that the first reader
                // wrapped.
                if (br != null) br.Close();
            }
            return 0;
        }
    }
}
