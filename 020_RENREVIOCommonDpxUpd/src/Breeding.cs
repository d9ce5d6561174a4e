/*
 * Applies a breeding event to a cow and can later reverse it. Apply reads the date, sire and tech
 * from fields 17, 18 and 19. It updates the cow master record (last breeding date, sire, tech,
 * breeding count, pregnancy code) and adds or updates a breeding row in the repro database. After
 * that it appends three fixed-width text lines: the update itself, an undo record holding the
 * earlier values, and a pregnancy/open record. Any failed database step returns before anything is
 * written to the output file. Undo takes a serialized update line and restore line, puts the
 * earlier values back on the master and deletes the matching repro rows.
 */
using System;
using System.IO;
using System.Text;

using LANNOLOR.DB4CLR;
using RENREVIO.Common.DateRoutine;
using Master = RENREVIO.Common.Dpx.Cow.DB4Recs.Master;
using DpxHealth = RENREVIO.Common.Dpx.Cow.DB4Recs.Health;
using DpwBreeding = RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding;
using DpwHealth = RENREVIO.Common.Dpw.Cow.DB4Recs.Health;
using DpwDb = RENREVIO.Common.Dpw.Db;

namespace RENREVIO.Common.DpxUpd
{
	/// <summary>
	/// Represents the breeding update for a given cow.
	/// </summary>
	public class Breeding: UpdBase
	{
		/// <summary>
		/// When true, Apply records a health event for a cow coded "P" who is bred on a later date
		/// than her last breeding.
		/// </summary>
		private bool _AutoHealthLostPreg;

		//------ constructors
		public Breeding()
		{
			_AutoHealthLostPreg = false;
		}

		public Breeding(bool autoHealthLostPreg)
		{
			_AutoHealthLostPreg = autoHealthLostPreg;
		}

		public DB4RC Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbRepro, DateTime BrdDate, string Sire)
		{
			return Apply(ref cow, ref dbCow, ref dbRepro);
		}

		/// <summary>
		/// Apply the breeding to the cow master record and the repro database,
		/// then write the update and its undo record.
		/// </summary>
		public DB4RC Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbRepro)
		{
			// Starts as a single space, the same text used when the master has no last breeding
			// date, so the undo record then carries a blank date.
			string lastBrdDate = " ";
			string lastSire = "";
			string lastTech = "";
			int lastUpd = 0;
			bool setLastUpd = false;
			string brdDate = GetField(17);
			string sire = GetField(18);
			string tech = GetField(19);
			DB4RC rc = DB4RC.Success;
			int prevBrdDate = 0;

			// With no date supplied, today's yyMMdd date is used and written back to field 17, so
			// later GetField calls and the serialized line both see it.
			if (brdDate == "")
			{
				brdDate = DateTime.Now.ToString("yyMMdd");
				Add(17, brdDate);
			}
			int brdDateInt = Dates.ConvertTextToInt(1, brdDate);

			Master master = (Master)cow._Obj;
			// A new breeding with the same date and sire as the last one returns Duplicate before
			// anything is changed or written.
			if (cow._Type == Upd.DBObjType.DpxMaster)
			{
				master = (Master)cow._Obj;
				lastSire = master.lbrdsre;
				lastTech = master.lbrdtec;
				prevBrdDate = master.lbrddte;
				if (master.lbrddte == 0)
					lastBrdDate = " ";
				else
					lastBrdDate = Dates.ConvertIntToText(1, master.lbrddte);

				if (lastBrdDate == brdDate && lastSire == sire)
					return DB4RC.Duplicate;

				// lastupd is a byte, so the counter wraps from 255 to 0.
				master.lastupd = (byte)(master.lastupd + 1);
				lastUpd = master.lastupd;
			}

			// Field 198 is filled with the new counter only when it is blank; setLastUpd later
			// copies the counter into the reloaded record.
			if (GetField(198).Trim() == "")
			{
				setLastUpd = true;
				Add(198, lastUpd.ToString());
			}

			DateTime now = DateTime.Now;

			// undo record holds the previous breeding values
			Breeding undoRec = new Breeding();
			undoRec.OutputPath = OutputPath;
			// Lines further down overwrite fields 17 to 19 and set 199 on this copy, so the undo
			// line carries the values from before this update.
			Copy(undoRec);

			// Carries the cow's pregnancy code and check date as they were before this update, in
			// fields 22 and 21.
			PregOpen pregOpen = new PregOpen();
			pregOpen.OutputPath = OutputPath;
			Copy(pregOpen);
			pregOpen.Add(22, master.vckcde);
			pregOpen.Add(21, Dates.ConvertIntToText(1, master.vckpgdt));

			// Example: last breeding 100 and new date 121 on a "P" cow gives the note "PG
			// RBRD@21", or "PG HEAT@21" when the sire is HEAT.
			if (_AutoHealthLostPreg && master.lbrddte > 0 && brdDateInt > master.lbrddte && master.vckcde == "P")
			{	// pregnant cow bred again: record the lost pregnancy
				HealthEvent health = new HealthEvent();
				Copy(health);
				string note;
				if (sire == "HEAT")
					note = "PG HEAT@";
				else
					note = "PG RBRD@";
				note = string.Format(note + "{0}", brdDateInt - master.lbrddte);
				health.Add(3, note);
				health.Add(2, brdDate);
				health.Add(4, tech);
				health.Apply(ref cow, ref dbCow, ref dbRepro, Dates.ConvertToDateTime(brdDateInt), note);
			}

			undoRec.Add(199, "U");
			undoRec.Add(18, lastSire.Trim());
			undoRec.Add(19, lastTech.Trim());
			undoRec.Add(17, lastBrdDate);

			bool alreadyRecorded = false;

			// The master is recalculated only when the new date is not earlier than the previous
			// breeding, or when the sire is "VER CON".
			if (prevBrdDate <= brdDateInt || sire == "VER CON")
			{
				if (cow._Type == Upd.DBObjType.DpxMaster)
				{
					Master rec = (Master)cow._Obj;
					// Reloads the stored master into rec; a failed read returns its code before
					// any write.
					rc = ((DB4)dbCow._Obj).Read(rec, true);
					if (rc != DB4RC.Success)
						return rc;

					// The breeding array is seeded with the cow's herd, hfr and ctl, and
					// GetReproArray is given these together with the calving date.
					IDB4Record[] breedings = new IDB4Record[] { new DpwBreeding() };
					IDB4Record[] others = new IDB4Record[] { new DpwBreeding() };
					((DpwBreeding)breedings[0]).herd = rec.Herd;
					((DpwBreeding)breedings[0]).hfr = (byte)rec.Hfr[0];
					((DpwBreeding)breedings[0]).ctl = rec.Ctl;
					((DpwBreeding)breedings[0]).date = 0;

					DpwDb dpwDb = new DpwDb();
					DB4 reproDb = (DB4)dbRepro._Obj;
					string recType = "";
					int start = 0;
					dpwDb.GetReproArray(ref reproDb, ref master, ref others, ref breedings, ref recType, master.calvdte, start, recType);

					bool foundDate = false;
					bool verifyConception = sire == "VER CON";
					int brdCount = 0;
					DpwBreeding brd = new DpwBreeding();
					// Counts breedings other than HEAT, CULL and DNB. A row on the new date sets
					// foundDate; if it is also after calving, alreadyRecorded blocks a second
					// repro write. For "VER CON" the sire is taken from that row and the loop
					// stops, so the count covers rows only up to it.
					for (int i = 0; i < breedings.GetLength(0); i++)
					{
						brd = (DpwBreeding)breedings[i];
						if (brd.sEvent.TrimEnd() != "HEAT" && brd.sEvent.TrimEnd() != "CULL" && brd.sEvent.TrimEnd() != "DNB")
							brdCount++;
						if (brd.date == brdDateInt)
						{
							foundDate = true;
							if (brd.date > master.calvdte)
								alreadyRecorded = true;
							if (sire == "VER CON")
							{
								sire = brd.sEvent;
								break;
							}
						}
					}	// <<<--- END loop thru breedings --->>>

					bool update = true;
					rec.lbrdno = (byte)brdCount;
					// For "VER CON" the cow becomes "P" with today's check date. One is added when
					// the matched row is HEAT, DNB, CULL or has tech "9".
					if (verifyConception)
					{
						if (foundDate)
						{
							string evt = brd.sEvent.TrimEnd();
							if (evt == "HEAT" || evt == "DNB" || evt == "CULL")
								rec.lbrdno += 1;
							else if (brd.tcn == "9")
								rec.lbrdno += 1;
						}
						else
						{
							master.lbrdno += 1;
						}
						rec.vckcde = "P";
						rec.vckpgdt = Dates.ConvertTextToInt(1, now.ToString("yyMMdd"));
						rec.lbrddte = Dates.ConvertTextToInt(1, brdDate);
						rec.lbrdsre = sire;
						rec.lbrdtec = tech;
					}
					else if (!(brdDateInt < master.lbrddte))
					{
						if (sire != "HEAT" && sire != "DNB" && sire != "CULL")
							rec.lbrdno += 1;
						rec.vckcde = " ";
						rec.vckpgdt = 0;
						rec.lbrddte = Dates.ConvertTextToInt(1, brdDate);
						rec.lbrdsre = sire;
						rec.lbrdtec = tech;
					}
					else
					{
						update = false;
					}

					if (setLastUpd)
						rec.lastupd = (byte)lastUpd;

					// Written back only when dbCow is a DpxDB.
					if (update && dbCow._Type == Upd.DBObjType.DpxDB)
					{
						rc = ((DB4)dbCow._Obj).Update(rec);
						if (rc != DB4RC.Success)
							return rc;
					}
				}	// <<<--- END if DpxMaster --->>>
			}

			// The key comes from fields 193 to 195. The date integer is turned into days past
			// 1800-12-28, and PutBreeding subtracts the same base, so 1000 goes in and 1000 is
			// stored.
			if (!alreadyRecorded && dbRepro._Type == Upd.DBObjType.DpwDB)
			{
				int herd = Convert.ToInt32(GetField(193));
				char hfr = GetField(194)[0];
				int ctl = Convert.ToInt32(GetField(195));
				DpwBreeding brdRec = new DpwBreeding();
				brdRec.herd = herd;
				brdRec.hfr = Convert.ToByte(hfr);
				brdRec.ctl = ctl;
				DB4 reproDb = (DB4)dbRepro._Obj;
				int days = Dates.ConvertTextToInt(1, brdDate);
				DateTime eventDate = new DateTime(1800, 12, 28);
				eventDate = eventDate.AddDays(days);
				if (PutBreeding(ref brdRec, ref reproDb, ref eventDate) != 0)
					return DB4RC.Error;
			}

			// Reached only when every earlier step succeeded; the update, undo and pregOpen lines
			// are appended in that order.
			Serialize();
			undoRec.Serialize();
			pregOpen.Serialize();
			return rc;

		}	// <<<--- END of Apply --->>>

		/// <summary>
		/// Add or update the breeding event in the repro database.
		/// </summary>
		private int PutBreeding(ref DpwBreeding BRec, ref DB4 dbRepro, ref DateTime EventDate)
		{
			// Returns 0 on success and 1 on failure. The date integer is recovered as the day
			// count past the same base used by Apply.
			DateTime baseDate = new DateTime(1800, 12, 28, 0, 0, 0, 0);
			TimeSpan span = EventDate - baseDate;
			bool found = false;
			BRec.date = span.Days;
			BRec.seq = 0;

			IDB4Record[] recs = new IDB4Record[] { BRec, new DpxHealth() };
			DB4RC rc = DB4RC.Success;
			DpwDb dpwDb = new DpwDb();
			int herd = BRec.herd;
			int ctl = BRec.ctl;
			byte hfr = BRec.hfr;
			string recType = "";

			try
			{
				rc = dpwDb.GetRepro(ref dbRepro, ref recs, 0, true, ref recType);
				do
				{
					// Repeats with -1 while GetRepro returns Success; health rows only reset
					// recs[1].
					rc = dpwDb.GetRepro(ref dbRepro, ref recs, -1, true, ref recType);
					if (rc == DB4RC.Success)
					{
						if (recType == "Health")
						{
							recs[1] = new DpwHealth();
						}
						else if (recType == "Breeding")
						{
							// Stops at the first breeding row of another cow or one dated after
							// the new event. A row up to 11 days before it, or with the same sire,
							// marks found, so the event updates that row instead of adding one.
							// Example: existing 990, new 1000 gives diff -10, so it is found.
							DpwBreeding cur = (DpwBreeding)recs[0];
							if (cur.herd != Convert.ToInt32(GetField(193)))
								break;
							if (cur.hfr != hfr)
								break;
							if (cur.ctl != Convert.ToInt32(GetField(195)))
								break;
							long curDate = cur.date;
							if (curDate > span.Days)
								break;
							long diff = curDate - span.Days;
							if (diff >= -11 && diff <= 11)
							{	// breeding within the same cycle
								found = true;
								break;
							}
							if (cur.sEvent == GetField(18))
							{
								found = true;
								break;
							}
						}
					}
				} while (rc == DB4RC.Success);
			}
			catch (DB4Exception)
			{
			}

			// A DB4Exception during the scan is swallowed, and the write goes ahead with found as
			// it stood.
			try
			{
				// The key and date are set again because the scan reads records into the array
				// that holds BRec.
				BRec.herd = herd;
				BRec.hfr = hfr;
				BRec.ctl = ctl;
				BRec.date = span.Days;
				BRec.sEvent = GetField(18);
				BRec.tcn = GetField(19);
				DB4RC result = DB4RC.Success;
				if (found)
				{
					result = dbRepro.Update(BRec);
					// Duplicate is treated as success.
					if (result != DB4RC.Success && result != DB4RC.Duplicate)
						return 1;
				}
				else
				{
					result = dbRepro.Add(BRec);
					if (result != DB4RC.Success && result != DB4RC.Duplicate)
						return 1;
				}
			}
			catch (Exception)
			{
				return 1;
			}
			return 0;

		}	// <<<--- END of PutBreeding --->>>

		/// <summary>
		/// Besides base storage, IDs 17, 18 and 19 also append B.Date, B.Sire and B.Tech fields at
		/// their line offsets, so GetField finds them.
		/// </summary>
		public override void Add(int ID, string Data)
		{
			base.Add(ID, Data);
			switch (ID)
			{
				case 19:
					Fields.Add(new Field(7,71,"B.Tech",48,3,3,19,"",0,Data));
					break;
				case 18:
					Fields.Add(new Field(7,71,"B.Sire",34,12,3,0,"",0,Data));
					break;
				case 17:
					Fields.Add(new Field(7,71,"B.Date",21,6,3,17,"",0,Data));
					break;
			}
		}

		/// <summary>
		/// For IDs 17, 18 and 19, the last field with the matching mnemonic overrides the base
		/// value, so a later Add wins over the value loaded by LoadUpd.
		/// </summary>
		public override string GetField(int ID)
		{
			string data = base.GetField(ID);
			foreach (Field f in Fields)
			{
				switch (ID)
				{
					case 17:
						if (f._Mne == "B.Date") data = f._Data;
						break;
					case 19:
						if (f._Mne == "B.Tech") data = f._Data;
						break;
					case 18:
						if (f._Mne == "B.Sire") data = f._Data;
						break;
				}
			}
			return data;
		}

		/// <summary>
		/// Read data from a given DB and populate the Breeding Record fields
		/// </summary>
		/// <param name="Input">
		/// A given Input to read the breeding record from
		/// </param>
		/// <param name="dbtype">
		/// Type of database the update came in from: TXT, DPX, DPW
		/// </param>
		public int LoadUpd(object Input, Upd.DBType dbtype)
		{
			// Each field is an offset and a length within a fixed-width line, for example B.Sire
			// at 34 for 12. Only TXT input is parsed, and the method returns 0 in every case.
			this.Fields.Add(new Field(7,71,"Herd",0,8,0,99,"",0,""));
			this.Fields.Add(new Field(7,71,"Hfr",8,1,0,98,"",0,""));
			this.Fields.Add(new Field(7,71,"Ctl",9,5,0,1,"",0,""));
			this.Fields.Add(new Field(7,71,"Ctl_Instance",14,5,0,0,"",0,""));
			this.Fields.Add(new Field(7,71,"RecCode",19,1,0,0,"",0,""));
			this.Fields.Add(new Field(7,71,"SubCode",20,1,0,0,"",0,""));
			this.Fields.Add(new Field(7,71,"B.Date",21,6,3,17,"",0,""));
			this.Fields.Add(new Field(7,71,"B.ETCd",27,1,3,0,"",0,""));
			this.Fields.Add(new Field(7,71,"B.Breed",29,2,3,0,"",0,""));
			this.Fields.Add(new Field(7,71,"B.Country",31,3,3,0,"",0,""));
			this.Fields.Add(new Field(7,71,"B.Sire",34,12,3,0,"",0,""));
			this.Fields.Add(new Field(7,71,"B.RegStatus",46,2,3,0,"",0,""));
			this.Fields.Add(new Field(7,71,"B.Tech",48,3,3,19,"",0,""));
			this.Fields.Add(new Field(7,71,"B.Misc",51,3,3,0,"",0,""));
			this.Fields.Add(new Field(7,71,"B.Naab",54,10,3,18,"",0,""));
			this.Fields.Add(new Field(7,71,"B.SireBarnName",64,10,3,0,"",0,""));
			this.Fields.Add(new Field(7,71,"B.DonorDamCtlNo",74,5,3,0,"",0,""));
			this.Fields.Add(new Field(7,71,"B.XBrd",79,2,3,0,"",0,""));
			this.Fields.Add(new Field(7,71,"B.PStr",81,3,3,0,"",0,""));
			this.Fields.Add(new Field(7,71,"B.TStr",84,3,3,0,"",0,""));

			foreach( Field f in this.Fields )
			{
				if ( dbtype == Upd.DBType.TXT )
				{
					string linedata = Input.ToString();
					// Example: B.TStr at 84 with length 3 needs at least 87 characters; shorter
					// lines leave the field unset.
					if ( linedata.Length >= (f._Displ + f._Len))
					{	// compare to check string length
						string val = linedata.Substring(f._Displ, f._Len);
						f._Data = val;
					}	// <<<--- END if string less than expected --->>>
				}	// <<<--- END if TXT file --->>>
			}	// <<<--- END foreach( Field f in this.Fields ) --loop thru field array --->>>

			return 0;

		}	// <<<--- END of LoadUpd --->>>

		public override void Serialize()
		{
			// Nothing is written when OutputPath is empty. PadLeft never truncates, so a value
			// longer than its width lengthens the line. The file is opened for append as ASCII.
			if (OutputPath != "")
			{
				base.Serialize();
				SerializeData.Append("7B");
				SerializeData.Append(GetField(17));
				SerializeData.Append(GetField(43).PadLeft(1, ' '));
				SerializeData.Append(GetField(44).PadLeft(2, ' '));
				SerializeData.Append(GetField(45).PadLeft(3, ' '));
				SerializeData.Append(GetField(18).PadLeft(12, ' '));
				SerializeData.Append(GetField(46).PadLeft(2, ' '));
				SerializeData.Append(GetField(19).PadLeft(3, ' '));
				SerializeData.Append(GetField(47).PadLeft(3, ' '));
				SerializeData.Append(GetField(48).PadLeft(10, ' '));
				SerializeData.Append(GetField(49).PadLeft(10, ' '));
				SerializeData.Append(GetField(50).PadLeft(5, ' '));
				SerializeData.Append(GetField(51).PadLeft(2, ' '));
				SerializeData.Append(GetField(52).PadLeft(3, ' '));
				SerializeData.Append(GetField(53).PadLeft(3, ' '));
				SerializeData.Append("\r\n");
				using (StreamWriter writer = new StreamWriter(OutputPath, true, Encoding.ASCII))
				{
					writer.Write(SerializeData.ToString());
					writer.Close();
				}
			}
		}

		/// <summary>
		/// Restore the previous breeding values on the cow and remove the
		/// breeding event from the repro database.
		/// </summary>
		public DB4RC Undo(string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow, ref DBObj dbRepro)
		{
			DB4RC rc = DB4RC.Success;
			if (cow._Type == Upd.DBObjType.DpxMaster)
			{
				Master master = (Master)cow._Obj;
				// sRestore is an undo line: date at 44 for 6, sire at 56 for 12, tech at 70 for 3.
				// A blank date restores 0.
				string dateText = sRestore.Substring(44, 6);
				int brdDate = 0;
				if (dateText.Trim() != "")
					brdDate = Dates.ConvertTextToInt(1, dateText);
				master.lbrddte = brdDate;
				master.lbrdsre = sRestore.Substring(56, 12);
				master.lbrdtec = sRestore.Substring(70, 3);

				// The undone breeding's sire also counted toward lbrdno unless it was HEAT, CULL
				// or DNB; the byte wraps from 0 to 255.
				string evt = sUpdate.Substring(56, 12).Trim();
				if (evt != "HEAT" && evt != "CULL" && evt != "DNB")
					master.lbrdno = (byte)(master.lbrdno - 1);

				if (dbCow._Type == Upd.DBObjType.DpxDB)
				{
					DB4 cowDb = (DB4)dbCow._Obj;
					// Read overwrites master with the stored record, so the clone keeps the
					// restored values, and the clone is what gets written.
					Master restored = (Master)master.Clone();
					rc = cowDb.Read(master, true);
					if (rc != DB4RC.Success)
						return rc;
					master = restored;
					rc = ((DB4)dbCow._Obj).Update(master);
					if (rc != DB4RC.Success)
						return rc;

					DpwDb dpwDb = new DpwDb();
					IDB4Record[] breedings = new IDB4Record[] { new DpwBreeding() };
					IDB4Record[] healths = new IDB4Record[] { new DpwHealth() };
					if (dbRepro._Type == Upd.DBObjType.DpwDB)
					{
						DB4 reproDb = (DB4)dbRepro._Obj;
						string recType = "Repro";
						// Each fetched breeding whose event equals the undone sire is located with
						// mode 2 and deleted; rc holds the last result.
						int result = dpwDb.GetReproArray(ref reproDb, ref master, ref healths, ref breedings, ref recType, brdDate, brdDate, "");
						if (result == 0)
						{
							for (int i = 0; i < breedings.GetLength(0); i++)
							{
								DpwBreeding brd = (DpwBreeding)breedings[i];
								if (brd.sEvent.TrimEnd() == evt)
								{
									IDB4Record[] recs = new IDB4Record[] { brd, new DpwHealth() };
									rc = dpwDb.GetRepro(ref reproDb, ref recs, 2, true, ref recType);
									if (rc == DB4RC.Success)
										rc = reproDb.Delete(recs[0]);
								}
							}
						}
					}
				}
			}
			return rc;

		}	// <<<--- END of Undo --->>>

	}
}
