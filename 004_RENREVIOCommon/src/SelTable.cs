/*
 * Reads a binary selection file into a SelGuEntryCollection. It picks one of two header layouts by
 * testing marker bytes, then reads fixed-size records until the file ends. PassHerd is either a
 * plain herd number, which must match the header's herd, or a ';'-separated list of '~' pairs that
 * map a record's herd id character to a herd number. The method returns 0 when done, 1 for a file
 * under 40 bytes, 2 for a herd mismatch and -1 on any exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RENREVIO.Common.Collections;

namespace RENREVIO.Common
{
	public class SelTable
	{
		public SelTable()
		{
		}

		/// <summary>
		/// Loads a System Data Table
		/// </summary>
		public static int LoadSelTable(string sFilePath, ref SelGuEntryCollection SelEntryList, string PassHerd)
		{
			return LoadSelTable(sFilePath, ref SelEntryList, false, PassHerd);
		}

		public static int LoadSelTable(string sFilePath, ref SelGuEntryCollection SelEntryList, bool bSort, string PassHerd)
		{
            // Keys are herd id characters and values are herd numbers, both as text. A repeated
            // key keeps its last value.
            SortedList<string, string> _sl = new SortedList<string, string>();

			string herdval = PassHerd;
			string str = PassHerd;

			string[] str1;
			string[] strval;
			// For example, "1234~A;5678~B" maps "A" to "1234" and "B" to "5678". A part without
			// '~' adds nothing, so a plain herd number leaves the map empty.
			str1 = str.Split(';');
			if (str1.GetLength(0) != 0)
			{
				foreach (string decString in str1)
				{
					strval = decString.Split('~');
					if (strval.GetLength(0) > 1)
						_sl[strval[1]] = strval[0];
				}
			}
			else
				herdval = PassHerd;//if split fails herd is set to default


			BinaryReader r = null;	//open binary reader
			try
			{
				FileStream f;
				f = new FileStream(sFilePath, FileMode.Open, FileAccess.Read); // read

				r = new BinaryReader(f);
				byte[] data = new byte[2 * 256];

				if (r.BaseStream.Length < 40)
					return 1;
				// Fills data[0..39] so the marker bytes can be tested before any field is parsed.
				int rval = r.Read(data, 0, 16 * 2 + 8);//read len.

				char[] s15 = new char[16 + 9];//pad1
				char[] c1 = new char[8];//deflt
				Int16 len16;//len
				Int32 herd;//herd
				Int32 rend;//rend
				char status;//status
				char[] inhd = new char[4];
				int fpos = 40;
				// This short header holds 25 chars, 1 char, an Int16, two Int32 values, a status
				// char and 3 chars. That is 40 bytes when each char decodes from one byte, which
				// is why fpos starts at 40.
				if (rval > 0 && data[25] == 1)            // read ok and 16 bit
				{
					// The stream is rewound and wrapped again so the header fields are read from
					// byte 0.
					f.Seek(0, SeekOrigin.Begin);
					r = new BinaryReader(f);
					s15 = r.ReadChars(25);
					c1 = r.ReadChars(1);
					len16 = r.ReadInt16();
					herd = r.ReadInt32();
					rend = r.ReadInt32();
					// ReadChar decodes with UTF-8, so the header status field assumes an ASCII
					// value.
					status = r.ReadChar();//short,extract last byte of word containing 3 status bits
					inhd = r.ReadChars(3);
					// With no '~' mapping, the header herd must equal PassHerd as text. Otherwise
					// the method returns 2 before adding any entry.
					if (_sl.Count == 0 && herd.ToString() != PassHerd)
						return 2;
					// Each record is 7 bytes, plus 15 when data[37] is 22. If the file ends
					// partway through a record, the read throws and the method returns -1, though
					// entries read so far are already in the collection.
					while (fpos < r.BaseStream.Length)
					{
						SelGuEntry newIntry = new SelGuEntry();
						newIntry._ctl = r.ReadInt32();
						newIntry._hfr = (char)r.ReadByte();
						newIntry._hid = (char)r.ReadByte();
						newIntry._Status = (char)r.ReadByte();
						newIntry.herd = herd;
						// A zero herd id keeps the header herd. Any other id is looked up in the
						// map as a one-character string.
						string herdnumval = newIntry._hid == (char)0 ? string.Empty : Convert.ToString(newIntry._hid);
						if (!string.IsNullOrEmpty(herdnumval) && _sl.ContainsKey(herdnumval))
							newIntry.herd = Convert.ToInt32(_sl[herdnumval]);
						fpos += 4 + 1 * 3;
						if (data[37] == 22)
						{
							char[] c15 = r.ReadChars(11);
							newIntry._sData = new System.String(c15);
							newIntry._sData = newIntry._sData.TrimEnd(' ');

							newIntry._Date = r.ReadInt32();
							fpos += 15;
						}
						SelEntryList.Add(newIntry);
					}

				}
				else
				{
					// A file too short for the long header gets no entries and still returns 0.
					if (r.BaseStream.Length > 85)
					{

						// Reads up to 45 more bytes into data[40..84]. The long header then spans
						// 70+1+2+4+4+1+3 = 85 bytes, matching fpos.
						r.Read(data, 40, 40 + 5);
						fpos += 45;
						if (data[70] == 50)
						{
							f.Seek(0, SeekOrigin.Begin);
							r = new BinaryReader(f);
							s15 = r.ReadChars(70);
							c1 = r.ReadChars(1);
							len16 = r.ReadInt16();
							herd = r.ReadInt32();
							rend = r.ReadInt32();
							status = r.ReadChar();//short,extract last byte of word containing 3 status bits
							inhd = r.ReadChars(3);
							if (_sl.Count == 0 && herd.ToString() != PassHerd)
								return 2;
							while (fpos < r.BaseStream.Length)
							{
								SelGuEntry newIntry = new SelGuEntry();
								newIntry._ctl = r.ReadInt32();
								newIntry._hfr = (char)r.ReadByte();
								newIntry._hid = (char)r.ReadByte();
								newIntry._Status = (char)r.ReadByte();
								newIntry.herd = herd;
                                string herdnumval = newIntry._hid == (char)0 ? string.Empty : Convert.ToString(newIntry._hid);
                                if (!string.IsNullOrEmpty(herdnumval) && _sl.ContainsKey(herdnumval))
									newIntry.herd = Convert.ToInt32(_sl[herdnumval]);
								fpos += 4 + 1 * 3;
								// With 22, text comes before the date. With 25, the date comes
								// before 14 chars of text. Any other value reads only the 7-byte
								// base record.
								if (data[81] == 22)
								{
									char[] c15 = r.ReadChars(11);
									newIntry._sData = new System.String(c15);
									newIntry._Date = r.ReadInt32();
									newIntry._sData = newIntry._sData.TrimEnd(' ');
									fpos += 15;
								}
								else if (data[81] == 25)
								{
									newIntry._Date = r.ReadInt32();
									char[] c15 = r.ReadChars(14);
									newIntry._sData = new System.String(c15);
									newIntry._sData = newIntry._sData.TrimEnd(' ');
									fpos += 18;
								}
								SelEntryList.Add(newIntry);
							}
						}
					}

				}
			}
			catch (Exception)      // file not found
			{
				// A missing file or a truncated record ends up here.
				return -1;
			}
			finally
			{
				// Closing the reader also closes the file on every return path, including the
				// early returns.
				if (r != null)
					r.Close();
			}
			return 0;
		}
	}
}
