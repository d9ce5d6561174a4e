/*
 * Applies a change to an animal's string number, the tstrng value on a Dpx Master record. Apply
 * compares the new value in field 3 with the record and bumps its lastupd counter. It then builds
 * a companion Strings record that carries the old value and can write a "*S" string-log event that
 * counts the days since the last move. Finally it updates the cow store, calls UpdateRFDB, and
 * appends both records to the text output. GetHealth and GetUdf find that last move by scanning
 * one animal's Dpw records, Undo puts a saved string number back, and LoadUpd cuts the fixed-width
 * input into fields.
 */
using System;
using System.Collections;
using RENREVIO.Common;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpx.Cow;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common.Dpw.Cow;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.Dpw.Pen;
using LANNOLOR.DB4CLR;
using System.Globalization;

namespace RENREVIO.Common.DpxUpd
{
	/// <summary>
	/// Summary description for Strings.
	/// </summary>
	public class Strings: UpdBase
	{
		int iStringLog;
		/// <summary>
		/// Companion Strings records built by Apply, one per call that gets past the early returns;
		/// nothing in this class reads them back.
		/// </summary>
		ArrayList _relatedUpds;

		public Strings(string sTxtOutput):base(sTxtOutput)
		{
			iStringLog = 0;
			this._relatedUpds = new ArrayList();
		}
		public Strings():base()
		{
			iStringLog = 0;
			this._relatedUpds = new ArrayList();
		}

		/// <summary>
		/// Returns 0 when there is nothing to change, 3 when any exception is thrown (its message
		/// is dropped), otherwise the first nonzero code from Read or Update, or else the
		/// UpdateRFDB code. Log options: 1 uses health events, above 10 looks up user-defined
		/// records, and 21 also writes one.
		/// </summary>
		public DB4RC Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbHealth, ref DBObj dbUdf, ref DBObj dbRef, short iUdfNoRFID, int iStringLogOption)
		{

			DB4RC retVal = 0;
			int oldTString = 0;
			int lastupd = 0;
			bool bAddLastupd = false;
			string sStringLogEntry = " ";
			
			try
			{
				// newTString parses field 3, so non-numeric text there throws and the catch below
				// answers 3; a parsed value below 1 returns 0 before anything is written.
				if (this.newTString < (int) 1 || this.GetField(3).Trim() == "")
					return (DB4RC) 0;
	


				string StringLogEntry;
				DateTime dt;
				Strings upd=null;
				if(cow._Type==Upd.DBObjType.DpxMaster)
				{
					Master recMaster = (Master) cow._Obj;
					oldTString = recMaster.tstrng;

					if (this.newTString == recMaster.tstrng)
						return (DB4RC) 0;

					// The byte cast makes the counter wrap: 255 + 1 = 256 is stored as 0.
					lastupd = (int) (byte) ((int) recMaster.lastupd + 1);
					recMaster.lastupd = (byte) lastupd;
				}
				// When the caller left field 198 blank it gets the new counter, and bAddLastupd
				// makes the counter be set again on the record after the later re-read.
				if( this.GetField(198).Trim() =="")
				{
					this.Add(198,lastupd.ToString());
					bAddLastupd = true;
				}


				StringLogEntry = "";
				
				// The companion takes this record's fields, then becomes an update ("U" in 199)
				// with the old string number in field 3 and a single space in field 2, since
				// sStringLogEntry never changes.
				upd = new Strings(this.OutputPath);
				this.Copy((UpdBase) upd);
				upd.Add(198,this.GetField(198));
				upd.Add(199,"U");
				upd.Add(102,this.GetField(102));
				upd.Add(2,sStringLogEntry); // Fld 2 used to pass back StringLog entry for Caller
				upd.Add(3, oldTString.ToString());

				this._relatedUpds.Add(upd);

				dt = DateTime.Now;
				// A blank field 102 gets today's yyMMdd on both records; a filled one is parsed,
				// and text not in yyMMdd form throws and yields 3.
				if( this.GetField(102).Trim() =="")
				{
					string sDate;
					sDate = dt.ToString("yyMMdd");
					this.Add(102,sDate);
					upd.Add(102,sDate);
				}
				else
				{
					dt = DateTime.ParseExact(this.GetField(102).Trim(),"yyMMdd",CultureInfo.CurrentCulture);	
				}



				//CREATE STRING LOG ENTRY
				if (iStringLogOption > 0)
				{
					// Entry starts as the old string number; a lookup replaces it with the newest
					// matching event and returns that event's date, or a zero-tick date if none.
					// Options 2 to 10 do no lookup, so d1 stays at the current time.
					string Entry = oldTString.ToString();
					DateTime d1 = System.DateTime.Now;


					if (iStringLogOption == 1)
						d1 = this.GetLastHStringLogEntry(ref Entry, dbHealth);
					else if (iStringLogOption > 10)
						d1 = this.GetLastUStringLogEntry(ref Entry, dbUdf, iStringLogOption);
				

					// Without a found date the days part is "?", e.g. a move from 3 to 5 gives
					// "*S5<3 ?d".
					if (Entry != "" && d1.Ticks!=0)
					{
						int fieldnum = -1;
						// The last field numbered 102 wins; if there is none, StringLogEntry stays
						// empty.
						for(int i = 0;i<this.Fields.Count;i++)
						{
							if(this.Fields[i]._FldNo == 102)
							{
								fieldnum = i;
							}
						}
						if(fieldnum > -1)
						{
							string slognDt = this.Fields[fieldnum]._Data;
							// The entry date becomes a day count from 28 Dec 1800, the same base
							// the lookups use: a count of 10 is 7 Jan 1801.
							int idt = Dates.ConvertTextToInt(1, slognDt);
							DateTime d2 = new DateTime(1800,12,28);
							d2 = d2.AddDays(idt);

							// Only whole days are kept: 40 days after the last event, a move from
							// 3 to 5 reads "*S5<3 40d".
							TimeSpan ts = d2 - d1; // get 'Days' from this
							StringLogEntry = String.Format("*S{0}<{1} {2}d", this.newTString.ToString(), oldTString.ToString(), ts.Days.ToString());
						}
					}
					else
						StringLogEntry = String.Format("*S{0}<{1} {2}d", this.newTString.ToString(), oldTString.ToString(), "?");
						
					// Only options 1 and 21 write the entry; other positive options build it and
					// drop it.
					if (iStringLogOption == 1)
						this.PutHStringLogEntry(ref cow, ref dbCow, ref StringLogEntry,dt,ref dbHealth, this.OutputPath);
					else if (iStringLogOption == 21)
						this.PutUStringLogEntry(ref cow, ref dbCow, ref StringLogEntry, dt,ref dbUdf, this.OutputPath,iStringLogOption);

				}		


				if(cow._Type==Upd.DBObjType.DpxMaster)
				{
					Master recMaster = (Master) cow._Obj;
					// A nonzero read or update code returns before anything is serialized.
					retVal = ((DB4) dbCow._Obj).Read(recMaster, true);
					if (retVal != 0)
						return retVal;
					recMaster.tstrng = (short) this.newTString;
		
					if (bAddLastupd == true)
						recMaster.lastupd = (byte) lastupd;
				
					if (dbCow._Type==Upd.DBObjType.DpxDB) 
					{
						retVal = ((DB4) dbCow._Obj).Update(recMaster);
						if (retVal != 0)
							return retVal;
					}
					
		
					retVal = this.UpdateRFDB(ref dbRef, recMaster,"~-1-~",iUdfNoRFID, -1);

				}
				
			

				
				this.Serialize();
				upd.Serialize();

			}
			catch(Exception e1)
			{
				string msg = e1.Message;
				return (DB4RC) 3;
			}
			return retVal;
			
		}

		/// <summary>
		/// Writes nothing when OutputPath is empty; otherwise it appends "7*", the date, and fields
		/// 2 and 3 right-aligned in 3 characters ("5" becomes "  5"). PadLeft never shortens, so
		/// longer values widen the line.
		/// </summary>
		public override void Serialize()
		{
			if(this.OutputPath != "")
			{
				base.Serialize();
				this.SerializeData.Append("7*");
				this.SerializeData.Append(this.GetField(102));
				this.SerializeData.Append(this.GetField(2).PadLeft(3,' '));
				this.SerializeData.Append(this.GetField(3).PadLeft(3,' '));
				this.SerializeData.Append("\r\n");
				// Append mode with ASCII encoding: one line per call, and non-ASCII characters
				// become '?'.
				using (System.IO.StreamWriter sw = new System.IO.StreamWriter(this.OutputPath,true,System.Text.Encoding.ASCII))
				{
					sw.Write(this.SerializeData.ToString());
					sw.Close();
				}
			}
		}

		/// <summary>
		/// Takes the string number from characters 53 to 55 of sRestore, which must be at least 56
		/// long or Substring throws uncaught. For a store that is not a DpxDB only the in-memory
		/// record changes and 0 is returned.
		/// </summary>
		public DB4RC Undo(string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow) 
		{
			DB4RC retVal = (DB4RC) 0;
			
			if(cow._Type==Upd.DBObjType.DpxMaster)
			{
				Master recMaster = (Master) cow._Obj;
				string sOldTString = sRestore.Substring(53,3);
				recMaster.tstrng = Convert.ToInt16(sOldTString);
				if (dbCow._Type == Upd.DBObjType.DpxDB) 
				{
					DB4 db = (DB4) dbCow._Obj;
					// The clone keeps the restored value through the read; after a successful read
					// it replaces recMaster and is written back.
					Master oldMasterRec = (Master) recMaster.Clone();
					retVal = db.Read(recMaster, true);
					if (retVal == (DB4RC) 0) 
					{
						recMaster = oldMasterRec;
						retVal = ((DB4) dbCow._Obj).Update(recMaster);
						return retVal;
					}
					else
						return retVal;
				}
	
			}
			return retVal;
		}


		private DateTime GetLastHStringLogEntry(ref string StringLogEntry, DBObj dbHealth)
		{
			// A zero-tick date, meaning no previous entry to Apply, results when the store is not
			// a DpwDB or nothing matches.
			DateTime retVal = new DateTime(0);
			int idt = 0;

			// GET LASt STRINGLOG ENTRY
			if (dbHealth._Type == Upd.DBObjType.DpwDB)
			{
				DB4 db = (DB4) dbHealth._Obj;
				idt = this.GetHealth(ref StringLogEntry, db);
			}

			if (idt > 0)
			{
				retVal = new DateTime(1800,12,28,0,0,0,0);
				retVal = retVal.AddDays(idt);
			}

			return retVal;
			
		}

		/// <summary>
		/// Returns the date of the newest "*S" health event whose new string equals the incoming
		/// StringLogEntry, with that event's text in StringLogEntry; 0 and an empty string mean
		/// none.
		/// </summary>
		private int GetHealth(ref string StringLogEntry, DB4 dbHealth)
		{
			IDB4Record[]	recs;
			Breeding recBreeding;
			Health recHealth;
			
			recs = new IDB4Record[2];
			recs[0] = (IDB4Record) (recBreeding = new Breeding());
			recs[1] = (IDB4Record) (recHealth = new Health());

			// The key comes from fields 193 to 195; hfr is 32 for a single space and 72 otherwise,
			// and date 0 starts at the animal's first record.
			recHealth.herd = Convert.ToInt32(this.GetField(193));
			recHealth.ctl = Convert.ToInt32(this.GetField(195));
			string hfr = this.GetField(194);
			recHealth.hfr = (hfr == " ") ? (byte) 32 : (byte) 72;
			recHealth.date = 0;
			DB4RC retCode = 0;

			// READ DPWDB
			Dpw.Db dbc = new Dpw.Db();
			int StringLogDt = 0;
			string sReadHerd = StringLogEntry;
			StringLogEntry = "";

			string sError = "";
			try
			{
				// The call with 1 positions the read; each call with -1 returns the next record,
				// naming its kind in sError, until a nonzero code ends the loop.
				retCode = dbc.GetRepro(ref dbHealth, ref recs,(int) 1, false, ref sError);
				do
				{
					retCode = dbc.GetRepro(ref dbHealth, ref recs, (int) -1,false, ref sError);
					if (retCode == (DB4RC) 0)
					{
						if (sError == "Health")
						{
							recHealth = (Health) recs[1];
							if (recHealth.herd != Convert.ToInt32(this.GetField(193))
								|| recHealth.hfr != this.GetField(194)[0]
								|| recHealth.ctl != Convert.ToInt32(this.GetField(195)))
									break;	
							// For "*S3<1 20d" the text between index 2 and "<" is "3", which
							// matches an incoming old string of "3"; among matches the latest date
							// wins.
							if (recHealth.sEvent.IndexOf("*S") > -1 && recHealth.date > StringLogDt)
							{
								string Event = recHealth.sEvent;
								int i = Event.IndexOf("<");
								if (Event.Substring(2, i - 2).Trim() == sReadHerd)
								{
									StringLogEntry = Event;
									StringLogDt = recHealth.date;
								}
							}

						}
	
						else if (sError == "Breeding")
						{
							recs[0] = new Breeding(); 
							recBreeding = (Breeding) recs[0]; 
							
						}
					}
				}while (retCode == (DB4RC) 0);
			}
			catch(DB4Exception dbex)
			{
				string sErr = dbex.Message;
				string msg = dbex.Message;
			}
			return StringLogDt;

		}

		private DateTime GetLastUStringLogEntry(ref string StringLogEntry, DBObj dbUdf, int iStringLogOption )
		{
			DateTime retVal = new DateTime(0);
			int idt = 0;

			// GET LASt STRINGLOG ENTRY
			if (dbUdf._Type == Upd.DBObjType.DpwDB)
			{
				DB4 db = (DB4) dbUdf._Obj;
				idt = this.GetUdf(ref StringLogEntry, db, iStringLogOption);
			}

			if (idt > 0)
			{
				retVal = new DateTime(1800,12,28,0,0,0,0);
				retVal = retVal.AddDays(idt);
			}

			return retVal;
			
		}



		/// <summary>
		/// Same scan over UDef11 records whose type equals the option, e.g. 21. StringLogEntry is
		/// not cleared first, so with no match it still holds the old string number and Apply falls
		/// back to "?".
		/// </summary>
		private int GetUdf(ref string StringLogEntry, DB4 dbUdef, int iStringLogOption)
		{
			ArrayList usefields =  new ArrayList();

			IDB4Record[]	recs;
			UDef1 recUDef;
			UDef11 recCW;
			
			usefields.Add(5);
			usefields.Add(6);
			usefields.Add(9);

			recs = new IDB4Record[2];
			recs[0] = (IDB4Record) (recUDef = new UDef1());
			recs[1] = (IDB4Record) (recCW = new UDef11());


			recUDef.herd = Convert.ToInt32(this.GetField(193));
			recUDef.ctl = Convert.ToInt32(this.GetField(195));
			string hfr = this.GetField(194);
			recUDef.hfr = (hfr == " ") ? (byte) 32 : (byte) 72;
			recUDef.date = 0; 

			int StringLogDt = 0;
			DB4RC retCode = 0;
			string sReadHerd = StringLogEntry;

			// READ DPWDB
			Dpw.Db dbc = new Dpw.Db();

			string sError = "";
			retCode = dbc.GetUdef(ref dbUdef, ref recs, (int) 0, false, ref sError, 0);
			do
			{
				retCode = dbc.GetUdef(ref dbUdef, ref recs, (int) -1, false, ref sError, iStringLogOption);
				if (retCode == (DB4RC) 0)
				{
					try
					{
						if (sError == "UDef1")
						{
						}

						else if (sError == "UDef11")
						{
							recCW = (UDef11) recs[1]; 
							if (recCW.herd != Convert.ToInt32(this.GetField(193)))
								break;
							if (recCW.hfr != this.GetField(194)[0])
								break;
							if (recCW.ctl != Convert.ToInt32(this.GetField(195)))
								break;
							// In a do-while, continue goes to the retCode test, so a record of
							// another type is just skipped.
							if (recCW.type != iStringLogOption)
								continue;

							if (recCW.Data.IndexOf("*S") > -1 && recCW.date > StringLogDt)
							{
								string Event = recCW.Data;
								int i = Event.IndexOf("<");
								if (Event.Substring(2, i - 2).Trim() == sReadHerd)
								{
									StringLogEntry = Event;
									StringLogDt = recCW.date;
								}
							}
						}

						else if (sError == "UDef22")
						{
						}
					}
					catch(DB4Exception dbex)
					{
						string sErr = dbex.Message;
						string msg = dbex.Message;
					}
	
				}

			}while (retCode == (DB4RC) 0);

			return StringLogDt;
		}

		/// <summary>
		/// Writes the log text as a new health event: field 2 holds the date, field 3 the text, and
		/// the mode and modcode are spaces. The HealthEvent result is not passed on, and 0 is
		/// returned.
		/// </summary>
		private int PutHStringLogEntry(ref DBObj cow, ref DBObj dbCow, ref string StringLogEntry, DateTime dt, ref DBObj dbHealth, string sTxtOutputPath)
		{
			//FROM RC14R in add mode


			HealthEvent upd;
			
			upd = new HealthEvent();
			upd.OutputPath = sTxtOutputPath;
			this.Copy((UpdBase) upd);

			upd.Add( 199,  " ");  // appl mode
			upd.Add( 2,  dt.ToString("yyMMdd"));
			upd.Add( 4,  " ");  // modcode
			upd.Add( 3,  StringLogEntry);
			
			upd.Apply(ref cow, ref dbCow, ref dbHealth, dt, StringLogEntry);


			return 0;
		}

		/// <summary>
		/// The UserDef gets the option as its type in field 2 (e.g. "21"), the date in 6, the
		/// modcode in 8 and the text in 121.
		/// </summary>
		private int PutUStringLogEntry(ref DBObj cow, ref DBObj dbCow, ref string StringLogEntry, DateTime dt, ref DBObj dbUdf, string sTxtOutputPath,  int iStringLogOption)
		{
			//FROM RCUDF in add mode

			
			UserDef upd;

			upd = new UserDef();
			upd.OutputPath = sTxtOutputPath;
			this.Copy((UpdBase) upd);

			upd.Add( 199,  " ");  // appl mode
			upd.Add( 2,  iStringLogOption.ToString());
			upd.Add( 6,  dt.ToString("yyMMdd"));
			upd.Add( 8,  " ");  // modcode
			upd.Add( 121,  StringLogEntry);
			
			upd.Apply(ref cow, ref dbCow, ref dbUdf, dt, StringLogEntry);
	
			return 0;
		}

		/// <summary>
		/// Field 3 is parsed on every read, so blank or non-numeric text throws FormatException.
		/// </summary>
		public int newTString
		{
			get
			{
				return Convert.ToInt32(this.GetField(3)); }
			set {}
			
		}	


		/// <summary>
		/// For a System source, fields are cut from Input's text by offset and length. They tile
		/// without gaps: the key from 0 to 20, the date at 21 (6 characters), and 3-character
		/// string numbers at 27 and 30, 33 characters in all. Returns 0.
		/// </summary>
		public int LoadUpd(object Input, Upd.DBType dbtype)
		{
			this.Fields.Add(new Field(7,20,"Herd",0,8,0,99,"",0 ,""));
			this.Fields.Add(new Field(7,20,"Hfr",8,1,0,98,"",0 ,""));
			this.Fields.Add(new Field(7,20,"Ctl",9,5,0,1,"",0 ,""));
			this.Fields.Add(new Field(7,20,"Ctl_Instance",14,5,0,0,"",0 ,""));
			this.Fields.Add(new Field(7,20,"RecCode",19,1,0,0,"",0 ,""));
			this.Fields.Add(new Field(7,20,"SubCode",20,1,0,0,"",0 ,""));
			this.Fields.Add(new Field(7,20,"SD.Date",21,6,7,102,"",0 ,""));
			this.Fields.Add(new Field(7,20,"SD.PString",27,3,7,2,"",0 ,""));
			this.Fields.Add(new Field(7,20,"SD.TString",30,3,7,3,"",0 ,""));
		
			foreach(Field fld in this.Fields)
			{
				if(dbtype == Upd.DBType.System)
				{
					string ssInputString = Input.ToString();
					// A field that ends exactly at the end of the input is filled too.
					if (ssInputString.Length >= (fld._Displ + fld._Len))
					{
						string temp;
						temp = ssInputString.Substring(fld._Displ, fld._Len);
						fld._Data = temp;
					}
				}
			}
			return 0;

		}




	}
}
