/*
 * Scans the inventory master file lannolor230s.sw through a DB4 connection and collects the
 * records that have stock on hand for one herd, or for every herd when the herd is 0. Both
 * overloads open the file, position it with an initialized InvMast key, then call Next until end
 * of file. Records whose bytes 5 and 6 both equal 1 are loaded as InvMast and filtered. The string
 * overload builds one comma-separated text list. The ArrayList overload returns the InvMast
 * objects themselves.
 */
using System;
using System.Collections;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common.Inventory
{
    /// <summary>
    /// Reads the inventory master records of lannolor230s.sw and keeps those with stock on hand for one
    /// herd or for all herds.
    /// </summary>
    public class Semen
    {
        public Semen()
        {
        }

        /// <summary>
        /// Returns 2 when the trimmed herd has a non-digit, 3 when the file will not open, 1 when
        /// any read throws, otherwise 0. An empty or all-blank herd becomes 0, which matches
        /// every herd.
        /// </summary>
        public int GetSireList(string Path, string Machine, string Herd, string Parameters, ref string SireList)
        {
            // Herdnum stays 0 for a blank herd, and the filter below then accepts every herd.
            string TempHerd;
            int i;
            int Herdnum;

            using (DB4 d = new DB4())
            {
                // Go through herd string and make sure it's only containing numbers.  Convert number to int if so.
                // If not return error code of 2.
                if (Herd.Trim() == "")
                {
                    Herdnum = 0;
                }
                else
                {
                    int HerdLength;
                    char[] HC;
                    string Tempstring;
                    bool HerdOK;
                    // Every character of the trimmed herd must be between '0' and '9'; a sign,
                    // space or letter yields 2 before the file is opened.
                    HerdLength = Herd.Trim().Length;
                    Tempstring = Herd.Trim();
                    HC = Tempstring.ToCharArray();
                    HerdOK = true;
                    for (i = 0; i < HerdLength; i++)
                    {
                        if ((HC[i] < '0') || (HC[i] > '9'))
                        {
                            HerdOK = false;
                        }
                    }
                    if (!HerdOK)
                    {
                        return 2;
                    }
                    TempHerd = Herd.Trim();
                    Herdnum = Convert.ToInt32(TempHerd);
                }

                // Open the recordset.
                d.DatabaseName = Path + "\\lannolor230s.sw";
                d.MachineName = Machine;
                // rc starts as OK, so only a non-OK code returned by Open leads to the return of 3
                // below.
                DB4RC rc = DB4RC.OK;
                try
                {
                    rc = d.Open();
                }
                catch (DB4Exception de)
                {
                    string ErrorString;
                    ErrorString = de.Message;
                }
                if (rc != DB4RC.OK)
                {
                    return 3;
                }

                // Only InvMast at index 0 is used for reading; its InitKey value positions the
                // file before Next walks forward.
                IDB4Record[] H = new IDB4Record[] { new InvMast(), new DrugCmp(), new RxRoutine(), new Suppliment(), new TransRec(),
                        new DrugWithholdingRec() };
                InvMast id = (InvMast)H[0];
                RxRoutine irx = (RxRoutine)H[2];
                id.InitKey();
                try
                {
                    rc = d.Read(id, false);
                }
                catch (DB4Exception dbe)
                {
                    string ErrorString;
                    ErrorString = dbe.Message;
                    return 1;
                }

                // Next() query through entire file.
                string ex;
                // started marks whether the header and first entry have been written, so later
                // entries get a leading comma; MainLoop ends the scan at end of file.
                bool started;
                bool MainLoop;
                bool ImThere;
                ex = " ";
                started = false;
                MainLoop = true;
                ImThere = false;
                System.Text.StringBuilder SiresToEliminate;
                SiresToEliminate = new System.Text.StringBuilder();
                // One 500-byte buffer is reused; it is zeroed on each pass so bytes from a longer
                // earlier record cannot remain in a shorter one.
                byte[] record = new byte[500];
                int rl;
                do
                {
                    for (i = 0; i < 500; i++)
                    {
                        record[i] = 0;
                    }
                    try
                    {
                        // If Next throws, the scan stops and 1 is returned.
                        rc = d.Next(record, out rl, false);
                    }
                    catch (DB4Exception ne)
                    {
                        string ErrorString;
                        ErrorString = ne.Message;
                        return 1;
                    }
                    // Reset on every pass, so a skipped or non-matching record never appends the
                    // previous entry again.
                    ImThere = false;

                    if (rc == DB4RC.OK)
                    {
                        // Only records with both bytes equal to 1 are decoded as InvMast; any
                        // other OK record is skipped as WrongRecType.
                        if ((record[6] == 1) && (record[5] == 1))
                        {
                            ex = "InvMast";
                            id.SetByteArray(record, id.RecordLth);
                            // Example: Herdnum 12 keeps a record with Herd 12 and OnHand 3, but
                            // drops Herd 12 with OnHand 0 and Herd 7 with any stock.
                            if (((id.Herd == Herdnum) || (Herdnum == 0)) && (id.OnHand > 0))
                            {
                                ImThere = true;
                            }
                        }
                        else
                        {
                            ex = "WrongRecType";
                        }

                    }
                    else if ((rc == DB4RC.ReturnFirst) || (rc == DB4RC.NotFound))
                    {
                        // ReturnFirst and NotFound do not stop the loop; the next pass calls Next
                        // again.
                        ex = "again";
                    }
                    else if (rc == DB4RC.EndOfFile)
                    {
                        MainLoop = false;
                        ex = "end";
                    }

                    string Temp = "";
                    if (ex == "InvMast")
                    {
                        if (ImThere)
                        {
                            // Name bytes are copied one by one as chars, then trimmed and padded
                            // to 10 columns, giving e.g. "AB12" and "Desc" as "AB12       - Desc".
                            for (int j = 0; j < id.Name.Length; j++)
                            {
                                char FullName;
                                FullName = (char)id.Name[j];
                                Temp = Temp + FullName;
                            }

                            Temp = Temp.Trim().PadRight(10, ' ');
                            Temp = Temp + " - " + id.Desc.Trim();
                        }
                    }
                    if (ImThere == true)
                    {
                        // Output shape: "AI Code    - Name ,AB12       - Desc,CD34       - Desc2";
                        // when nothing matches, SireList becomes an empty string.
                        if (started)
                        {
                            SiresToEliminate.Append("," + Temp);
                        }
                        else
                        {
                            if (ex == "InvMast")
                            {
                                SiresToEliminate.Append("AI Code    - Name ,");
                            }
                            else if (ex == "InvMastX")
                            {
                                SiresToEliminate.Append("Name      - AI Code ,");
                            }
                            SiresToEliminate.Append(Temp);
                            started = true;
                        }
                    }
                } while (MainLoop);

                // SireList is only assigned after a complete scan; every early return leaves the
                // caller's string unchanged.
                SireList = SiresToEliminate.ToString();
            }
            return (0);
        }

        /// <summary>
        /// Returns -1 when the file is missing or Open, Read or Next throws, the Open code cast to
        /// int when Open fails, otherwise 0; alSireList is empty rather than null on every path.
        /// </summary>
        public int GetSireList(string sPath, string sMachine, int Herd, string sParameters, out ArrayList alSireList)
        {
            alSireList = new ArrayList();
            using (DB4 d = new DB4())
            {
                d.DatabaseName = System.IO.Path.Combine(sPath, "lannolor230s.sw");
                d.MachineName = sMachine;
                if (!File.Exists(d.DatabaseName))
                {
                    return -1;
                }

                DB4RC rc = DB4RC.OK;
                InvMast r = null;
                IDB4Record found = null;
                byte[] record;
                int rl;

                try
                {
                    rc = d.Open();
                }
                catch (DB4Exception)
                {
                    return -1;
                }

                if (rc != DB4RC.OK)
                {
                    return (int)rc;
                }

                r = new InvMast();
                r.InitKey();
                try
                {
                    rc = d.Read(r);
                    bool ImThere;
                    while (true)
                    {
                        ImThere = false;
                        // A fresh buffer and a fresh InvMast are made for each record, so each
                        // object added to the list keeps its own data.
                        record = new byte[500];
                        rc = d.Next(record, out rl);
                        // Cleared each pass so that a non-OK, non-EOF code or a record of another
                        // type adds nothing.
                        found = null;
                        if (rc == DB4RC.OK)
                        {
                            if ((record[6] == 1) && (record[5] == 1))
                            {
                                r = new InvMast();
                                r.SetByteArray(record, r.RecordLth);
                                found = r;
                                if (((r.Herd == Herd) || (Herd == 0)) && (r.OnHand > 0))
                                {
                                    ImThere = true;
                                }
                            }
                        }
                        else if (rc == DB4RC.EndOfFile)
                        {
                            // End of file is the only normal exit from the loop.
                            break;
                        }

                        if (found is InvMast)
                        {
                            if (ImThere)
                            {
                                alSireList.Add(found);
                            }
                        }
                    }

                }
                catch (DB4Exception)
                {
                    return -1;
                }
            }
            return 0;
        }
    }
}
