/*
 * Records a health event for one animal and appends it as a text line to an output file. The date
 * and event text are kept as update fields, and a master record's update counter is raised once
 * per update. A health record is then added unless the animal already has one with the same text.
 * Apply marks field 198 so a repeat call skips the counter step, then calls PutHealthEvent and
 * Serialize. Undo reads a line in the layout Serialize writes and deletes the matching health
 * records.
 */
using System;
using System.IO;
using System.Text;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpx;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.DpxUpd;
using RENREVIO.Common.DateRoutine;


namespace RENREVIO.Common.DpxUpd
{
	/// <summary>
	/// Summary description for HealthEvent.
	/// </summary>
	public class HealthEvent:UpdBase
	{
		public HealthEvent()
		{

		}
		/// <summary>
		/// Stores the date as yyMMdd text in field 2 and the event text in field 3. The other
		/// overload parses field 2 with that exact format, so callers using it directly must load
		/// the date the same way.
		/// </summary>
		public int Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbHealth, DateTime EventDate, string sEvent)
		{
			Add(2,EventDate.ToString("yyMMdd"));
			Add(3,sEvent);
			return Apply(ref cow, ref dbCow,ref dbHealth);
		}
		public int Apply(ref DBObj cow, ref DBObj dbCow, ref DBObj dbHealth)
		{
			int herd = Convert.ToInt32(GetField(193));
			char hfr = GetField(194)[0];
			int cow_instance = Convert.ToInt32(GetField(195));
			int lastUpd = 0;

			bool IsKey = false;

			// A blank field 198 means the counter hasn't been raised for this update. Writing
			// lastUpd into 198 afterwards makes a repeat Apply skip this block. When cow isn't a
			// DpxMaster, lastUpd stays 0 and 198 becomes "0".
			if(GetField(198).Trim()=="")
			{
				IsKey=true;

				if(cow._Type == Upd.DBObjType.DpxMaster )
				{
					RENREVIO.Common.Dpx.Cow.DB4Recs.Master Rec_Master = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master) cow._Obj;  

					// Both casts refer to the same object. The raised value is kept in lastUpd and
					// written back after the Read, so the stored record carries it; for example 4
					// becomes 5. The byte cast keeps only the low eight bits.
					lastUpd = ++Rec_Master.lastupd;
					RENREVIO.Common.Dpx.Cow.DB4Recs.Master rec_Master = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master) cow._Obj;
					// A failed read returns 1 before field 198 is set, so a later call tries the
					// increment again.
					if (((DB4)dbCow._Obj).Read(rec_Master,true)!=DB4RC.OK) return 1;
					if(IsKey)
						rec_Master.lastupd = (byte) lastUpd;
					if(dbCow._Type == Upd.DBObjType.DpwDB)
						if(((DB4)dbCow._Obj).Update(rec_Master)!= DB4RC.OK ) return 1;

				}
				Add(198, lastUpd.ToString());
			}
			
			if(dbHealth._Type == Upd.DBObjType.DpwDB )
			{
				Health hRec = new Health();
				hRec.herd = herd;
				hRec.hfr = Convert.ToByte(hfr);
				hRec.ctl = cow_instance;
				DB4 dbOBJ = (DB4)dbHealth._Obj;
				DateTime hDate = DateTime.ParseExact(GetField(2),"yyMMdd", System.Globalization.CultureInfo.CurrentCulture); 
				if (PutHealthEvent(ref hRec,ref dbOBJ, ref hDate) != 0) return 1;
			}
			Serialize();
			return 0;
		}

		private int PutHealthEvent(ref Health HRec, ref DB4 dbHealth, ref DateTime EventDate)
		{

			bool update_flag = false;
			// Dates are stored as whole days since this base, so an event two days after it gets
			// date 2.
			System.DateTime baseEvent = new System.DateTime(1800, 12, 28, 0, 0, 0, 0);
			
			TimeSpan ts = EventDate - baseEvent;

			HRec.date = ts.Days;
			HRec.seq =0;

			// records[1] is HRec itself, so the scan may overwrite it. The key values saved below
			// are copied back before the add.
			IDB4Record[] records = new IDB4Record[2]; 
			records[0] = new Breeding();
			records[1] = HRec;
			DB4RC rc = DB4RC.OK;

			RENREVIO.Common.Dpw.Db DB4obj = new RENREVIO.Common.Dpw.Db();
			int seq = -1;
			int herd = HRec.herd;
			int cow = HRec.ctl;
			byte fresh = HRec.hfr;
			string typeOBJ = "";
			try
			{
				// After a first call with 1, the loop repeats the call with -1 until it returns a
				// nonzero code. It stops at the first health record for another animal or dated
				// after the event. For earlier records it keeps that record's seq, and matching
				// event text marks the event as already present.
				rc = DB4obj.GetRepro(ref dbHealth,ref records,1,false,ref typeOBJ);
				do
				{
					rc = DB4obj.GetRepro(ref dbHealth,ref records,-1,false,ref typeOBJ);

					if(rc == 0)
					{
						if(typeOBJ == "Health" )
						{
							if (  ((Health) records[1]).herd != Convert.ToInt32(GetField(193)) ||
								((Health) records[1]).hfr  != GetField(194)[0] ||
								((Health) records[1]).ctl != Convert.ToInt32(GetField(195)) ||
								((Health) records[1]).date  > ts.Days )
							{
								break;
							}
							seq = ((Health) records[1]).seq;
							if(((Health) records[1]).sEvent == GetField(3))
							{
								update_flag = true;
								break;
							}
						}
						else if (typeOBJ == "Breeding")
						{
							records[0] = new Breeding();
						}
					}


				}while(rc == 0);

			}
			catch (LANNOLOR.DB4CLR.DB4Exception ex)
			{
					string temp = ex.Message;
					temp = ex.Message;
			}

			try
			{
				if(!update_flag)
				{
					//don't overwrite event, add it on
					HRec.herd = herd;
					HRec.hfr = fresh;
					HRec.ctl = cow;
					HRec.date = ts.Days;
					HRec.sEvent = GetField(3);
					HRec.tcn = GetField(4);
				
					DB4RC rc_ = DB4RC.OK;

					do
					{
						// seq starts one past the last seq seen, or at 0 if none was seen, and
						// rises while Add reports a duplicate key. With a last seq of 2 it tries
						// 3, then 4 on a duplicate. Any other non-OK code returns 1, while an
						// exception is caught and the method returns 0.
						HRec.seq = Convert.ToByte(++seq);
						rc_ = dbHealth.Add(HRec);

						if (rc_ !=  DB4RC.OK && rc_ != DB4RC.DUPLICATE_KEY_VALUE) return 1;
					} while(rc_ == DB4RC.DUPLICATE_KEY_VALUE);

                
				}

				
			}
			catch(Exception ex)
			{
				string temp = ex.Message;
			}
			return 0;
			
		}


		public override void Serialize()
		{

			// With an OutputPath set, the line is the base text, then 7H, the date, two spaces,
			// the tech code padded to three places and the event text. PadLeft never trims, so a
			// longer tech code shifts the text right.
			if(this.OutputPath != "")
			{
				base.Serialize();

				SerializeData.Append("7H");			
				SerializeData.Append(GetField(2));
				SerializeData.Append(" ");
				SerializeData.Append(" ");
				SerializeData.Append(GetField(4).PadLeft(3,' '));
				SerializeData.Append(GetField(3));
				SerializeData.Append("\r\n");
								
				using (StreamWriter writer =  new StreamWriter(this.OutputPath,true,Encoding.ASCII))
				{
					writer.Write(SerializeData.ToString());
					writer.Close();
				}
			}
		}

		/// <summary>
		/// Every field's position and length are fixed inside the update line. A field is filled
		/// from the part of its range that the input covers, so a line that ends early fills the
		/// last field with what is there.
		/// </summary>
		public	 int LoadUpd(object Input,Common.DpxUpd.Upd.DBType dbtype)
		{	
			this.Fields.Add(new Field(SpecType.data,UPDATE_ID.DPX_EVENT, "Herd", 0,8,0,99,"" ,0,""));
			this.Fields.Add(new Field(SpecType.data,UPDATE_ID.DPX_EVENT, "Hfr", 8,1,0,98,"",0,""));
			this.Fields.Add(new Field(SpecType.data,UPDATE_ID.DPX_EVENT, "Ctl", 9,5,0,1,"",0,""));
			this.Fields.Add(new Field(SpecType.data,UPDATE_ID.DPX_EVENT, "Ctl_Instance", 14,5,0,0,"",0,""));
			this.Fields.Add(new Field(SpecType.data,UPDATE_ID.DPX_EVENT, "RecCode", 19,1,0,0,"",0,""));
			this.Fields.Add(new Field(SpecType.data,UPDATE_ID.DPX_EVENT, "SubCode", 20,1,0,0,"",0,""));
			this.Fields.Add(new Field(SpecType.data,UPDATE_ID.DPX_EVENT, "H.Date", 21,6,8,2,"",0,""));
			this.Fields.Add(new Field(SpecType.data,UPDATE_ID.DPX_EVENT, "H.RecSeqNo", 27,1,0,0,"",0,""));
			this.Fields.Add(new Field(SpecType.data,UPDATE_ID.DPX_EVENT, "H.Contcd", 28,1,0,0,"",0,""));
			this.Fields.Add(new Field(SpecType.data,UPDATE_ID.DPX_EVENT, "H.Tech", 29,3,8,4,"",0,""));
			this.Fields.Add(new Field(SpecType.data,UPDATE_ID.DPX_EVENT, "H.Data", 32,50,8,3,"",0,""));
			
			foreach(Field f  in this.Fields)
			{
				if(dbtype == Common.DpxUpd.Upd.DBType.Character)
				{
					string c = Input.ToString();
					if (c.Length > f._Displ)
					{
						string tmp = c.Substring(f._Displ, Math.Min(f._Len, c.Length - f._Displ));
						f._Data = tmp;
					}
				}
			}
			return 0;
		}

		public override void Add(int ID, string Data)
		{
			base.Add (ID, Data);
			switch(ID)	
			{
				case 2:
					Fields.Add(new Field(SpecType.data, UPDATE_ID.DPX_EVENT, "H.Date", 21, 6, 8, 2, "", 0, Data));
					break;
				case 4:
					Fields.Add(new Field(SpecType.data, UPDATE_ID.DPX_EVENT, "H.Tech", 29, 3, 8, 4, "", 0, Data));
					break;
				case 3:
					Fields.Add(new Field(SpecType.data, UPDATE_ID.DPX_EVENT, "H.Data", 32, 50, 8, 3, "", 0, Data));
					break;
			}
		}
		public override string GetField(int ID)
		{
			string ret = base.GetField (ID);
			// The scan never stops early, so for IDs 2, 3 and 4 the last field with the matching
			// mnemonic wins. An Add after LoadUpd therefore overrides the loaded value. Other IDs
			// keep the base result.
			foreach (Field f in this.Fields)
			{
				switch(ID)
				{
					case 2:
					{
						if(f._Mne == "H.Date")
							ret= f._Data;
					}
						break;
					case 4:
						if(f._Mne == "H.Tech")
							ret = f._Data;
						break;
					case 3:
						if(f._Mne == "H.Data")
							ret = f._Data;
						break;

				}
			}
			return ret;
		}
		public DB4RC Undo(string sUpdateTxt, ref DBObj _cow, ref DBObj _dbHealth)
		{
	
			// These offsets match Serialize's line when its base part is 42 characters. That puts
			// 7H at 42, the date at 44–49, two spaces, the tech code at 52–54 and the event text
			// from 55 to the end.
			string date = sUpdateTxt.Substring(44,6);
			
			DateTime test = DateTime.ParseExact(date,"yyMMdd", System.Globalization.CultureInfo.CurrentCulture); 
			int intDate = Dates.ConvertTextToInt(1, date);
			string hEvent = sUpdateTxt.Substring(55, sUpdateTxt.Length - 55);

			if(_cow._Type == Upd.DBObjType.DpxMaster)
			{

				RENREVIO.Common.Dpx.Cow.DB4Recs.Master rec_Master = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master) _cow._Obj;

				RENREVIO.Common.Dpx.Cow.DB4Recs.Health hRec = new RENREVIO.Common.Dpx.Cow.DB4Recs.Health();

				RENREVIO.Common.Dpw.Db lib = new RENREVIO.Common.Dpw.Db();
				IDB4Record[] records = new IDB4Record[]{new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding()};
				IDB4Record[] records2 = new IDB4Record[]{new RENREVIO.Common.Dpw.Cow.DB4Recs.Health()};

				if(_dbHealth._Type == Upd.DBObjType.DpwDB)
				{
					DB4 dbHealth = (DB4) _dbHealth._Obj;
					string TypeObj = "Health";

					// Health records on the event day for this master record are collected into
					// records2. Each one whose text equals the parsed event is read again with
					// argument 2 and deleted if that read succeeds. Undo returns 0 in every case.
					if(lib.GetReproArray(ref dbHealth, ref rec_Master, ref records2, ref records, ref TypeObj, intDate, intDate, "") == 0)
					{
						RENREVIO.Common.Dpw.Cow.DB4Recs.Health hDBRec = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
						for(int i = 0; i < records2.GetLength(0); i++)
						{
							hDBRec = (RENREVIO.Common.Dpw.Cow.DB4Recs.Health) records2[i];

							if(hDBRec.sEvent == hEvent)
							{
								IDB4Record[] records3 = new IDB4Record[]{new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding(), hDBRec};
                        
								if(lib.GetRepro(ref dbHealth, ref records3,2,true, ref TypeObj) == DB4RC.OK)
								{                        
									dbHealth.Delete(records3[1]);
								}

							}
						}
					}
				}
			
			}



			return 0;

		}
	}
}
