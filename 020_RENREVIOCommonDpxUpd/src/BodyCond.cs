/*
 * Applies a body condition score update to a cow. Apply compares the new score with the one on the
 * master record and writes the new value. It then logs a "BC" health event and appends both the
 * update and a restore record holding the old score to the output file. LoadUpd fills the fields
 * from a fixed-width text line, and Serialize writes the score after the base record data.
 * PutHealthEvent adds a health record with the next free sequence number unless the same event is
 * already stored for that animal.
 */
using System;
using System.Text;

using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw;

namespace RENREVIO.Common.DpxUpd
{
	public class BodyCond : UpdBase
	{
		public BodyCond()
		{
		}

		public void Apply(ref DBObj cow, ref DBObj dbCow, DBObj dbHealth)
		{
			String oldBCS = "";
			int oldLastUpd = 0;
			bool bSetLastUpd = false;
			// Field 8 holds the new score as text, such as "3.25".
			String BCS = GetField(8);

			if (cow._Type == Upd.DBObjType.DpxMaster)
			{
				RENREVIO.Common.Dpx.Cow.DB4Recs.Master cowRec = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)(cow._Obj);
				oldBCS = cowRec.dayscc.ToString();
				if (oldBCS == BCS)
					return; // don't need to do anything unless value changed

				//update the lastupd fields
				oldLastUpd = cowRec.lastupd;
				// Bumps the record's lastupd counter and keeps the new value; for a cow that is
				// not a master record it stays 0.
				oldLastUpd = cowRec.lastupd += (byte)1;
			}

			// Field 198 is filled from the counter only when it is empty, and bSetLastUpd then
			// makes the re-read record take the same value.
			if (GetField(198).Trim() == "")
			{
				Add(198, oldLastUpd.ToString());
				bSetLastUpd = true;
			}

			DateTime timestamp = DateTime.Now;
			// The restore record starts as a copy of this update's fields, then is marked "U" in
			// field 199 and given the old score.
			BodyCond restore = new BodyCond();
			restore.OutputPath = this.OutputPath;
			Copy(restore);

			restore.Add(199, "U");
			// The stored value is in hundredths, so it is written back as a score, such as "3.00".
			restore.Add(8, oldBCS == "" ? oldBCS : (System.Convert.ToInt32(oldBCS) / 100.0).ToString("0.00"));

			if (cow._Type == Upd.DBObjType.DpxMaster)
			{
				RENREVIO.Common.Dpx.Cow.DB4Recs.Master cowRec = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)(cow._Obj);
				// The record is read again before it is changed; if the read or the update fails,
				// Apply returns before any health event or output is written.
				DB4RC rc = ((DB4)(dbCow._Obj)).Read(cowRec, true);
				if (rc != DB4RC.OK) return;
				// Scales the score back to hundredths, so "3.25" becomes 325.
				cowRec.dayscc = (short)Math.Round(System.Convert.ToDouble(BCS) * 100);
				if (bSetLastUpd) cowRec.lastupd = (byte)oldLastUpd;
				// Only a DpxDB handle is written to; otherwise the new value stays in cowRec
				// alone.
				if (dbCow._Type == Upd.DBObjType.DpxDB)
				{
					rc = ((DB4)(dbCow._Obj)).Update(cowRec);
					if (rc != DB4RC.OK) return;
				}
			}

			// The event text is "BC " plus the score, such as "BC 3.25", and its date field is
			// today's date as yyMMdd.
			String sEvent = "BC " + BCS;

			DateTime d = DateTime.Now;
			HealthEvent he = new HealthEvent();
			he.OutputPath = this.OutputPath;
			Copy(he);
			he.Add(199, " ");
			he.Add(2, d.ToString("yyMMdd"));
			he.Add(4, " ");
			he.Add(3, sEvent);

			he.Apply(ref cow, ref dbCow, ref dbHealth, d, sEvent);
			// The update is appended to the output file before its restore record.
			Serialize();
			restore.Serialize();
		}

		private int PutHealthEvent(ref RENREVIO.Common.Dpw.Cow.DB4Recs.Health HRec, ref LANNOLOR.DB4CLR.DB4 dbHealth, ref System.DateTime EventDate, string sEvent)
		{
			// Health dates are stored as a count of days from this base date.
			System.DateTime baseDate = new System.DateTime(1800, 12, 28, 0, 0, 0, 0);
			System.TimeSpan eventDays = EventDate - baseDate;
			bool bFound = false;
			HRec.date = eventDays.Days;
			HRec.seq = 0;

            LANNOLOR.DB4CLR.IDB4Record[] recs = new LANNOLOR.DB4CLR.IDB4Record[2];
			recs[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
			recs[1] = HRec;

			DB4RC RC = DB4RC.OK;
			RENREVIO.Common.Dpw.Db dpwDB = new Db();

			int oldSeq = -1;
			int herd = HRec.herd;
			int cow = HRec.ctl;
			byte hofr = HRec.hfr;
			string tableID = "";

			try
			{
				// The first read passes 1 and every later read -1, filling recs until a read
				// returns anything other than OK.
				RC = dpwDB.GetRepro(ref dbHealth, ref recs, 1, false, ref tableID);
				do
				{
					RC = dpwDB.GetRepro(ref dbHealth, ref recs, -1, false, ref tableID);
					if (RC == DB4RC.OK)
					{
						if (tableID == "Health")
						{
                            // The scan stops at the first health record for a different herd, hfr
                            // or ctl than fields 193 to 195, or dated after the event; the seq of
                            // the last record passed is kept.
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)(recs[1])).herd != System.Convert.ToInt32(GetField(193))) break;
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)(recs[1])).hfr != GetField(194)[0]) break;
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)(recs[1])).ctl != System.Convert.ToInt32(GetField(195))) break;
                            if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)(recs[1])).date > eventDays.Days) break;
                            oldSeq = ((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)(recs[1])).seq;
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)(recs[1])).sEvent == GetField(3))
							{
								// we don't want to add more than one occurrence, so break if found
								bFound = true;
								break;
							}
						}
						else if (tableID == "Breeding")
						{
							recs[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
						}
					}
				} while (RC == DB4RC.OK);
			}
			catch (LANNOLOR.DB4CLR.DB4Exception dex)
			{
				String str = dex.Message;
				str = dex.Message;
			}

			try
			{
				if (!bFound)
				{
					HRec.herd = herd;
					HRec.hfr = hofr;
					HRec.ctl = cow;
					HRec.date = eventDays.Days;
					HRec.sEvent = GetField(3);
					HRec.tcn = GetField(4);
					
					DB4RC addRc = DB4RC.OK;
						do
						{
							// The sequence starts one past the last seq seen, or at 0 when none
							// matched. It moves up while the table reports that sequence as taken.
							// Convert.ToByte throws above 255; the catch below takes that, and the
							// method returns 0 without adding a record.
							HRec.seq = System.Convert.ToByte(++oldSeq);
							addRc = dbHealth.Add(HRec);

							// that sequence may not be available, so we'll keep bumping up
							if (addRc != DB4RC.OK && addRc != DB4RC.AnotherRecordExists2)
							{
								// we didn't get expected return
								return 1;
							}
						}
						while (addRc == DB4RC.AnotherRecordExists2);
				}
			}
			catch (System.Exception ex)
			{
				String str;
				str = ex.Message;
			}

			return 0;
		}

		public override void Serialize()
		{
			if (OutputPath != "")
			{

				base.Serialize();

				// After whatever base.Serialize put in SerializeData, the score line is "7c", then
				// field 8, then CRLF.
				SerializeData.Append("7c");
				SerializeData.Append(GetField(8));
				SerializeData.Append("\r\n");

				// The file is opened in append mode, so each call adds to earlier output.
				using (System.IO.StreamWriter swr = new System.IO.StreamWriter(OutputPath, true, System.Text.Encoding.ASCII))
				{
					swr.Write(SerializeData);
					swr.Close();
				}
			}
		}

		public int LoadUpd(object Input, Upd.DBType dbtype)
		{
			// Fields lie side by side: offsets 0, 8, 9, 14, 19, 20 and 21 with lengths 8, 1, 5, 5,
			// 1, 1 and 4, so BCS is characters 21 to 24.
			Fields.Add(new Field(7, 74, "Herd", 0, 8, 0, 99, "", 0, ""));
			Fields.Add(new Field(7, 74, "Hfr", 8, 1, 0, 98, "", 0, ""));
			Fields.Add(new Field(7, 74, "Ctl", 9, 5, 0, 1, "", 0, "")); 
			Fields.Add(new Field(7, 74, "Ctl_Instance", 14, 5, 0, 0, "", 0, "")); 
			Fields.Add(new Field(7, 74, "RecCode", 19, 1, 0, 0, "", 0, ""));
			Fields.Add(new Field(7, 74, "SubCode", 20, 1, 0, 0, "", 0, "")); 
			Fields.Add(new Field(7, 74, "BCS", 21, 4, 8, 8, "", 0, ""));

			foreach (Field record in Fields)
			{
				// Only TXT input is parsed; for any other type the fields keep empty data.
				if (dbtype == Upd.DBType.TXT)
				{
					// A line too short for a field leaves that field's data empty.
					String strPage = Input.ToString();
					// A field ending exactly at the end of the text is read too.
					if (strPage.Length >= (record._Displ + record._Len))
					{
						String data = strPage.Substring(record._Displ, record._Len);
						record._Data = data;
					}
				}
			}
			return 0;
		}

	}
}
