/*
 * Records one health event for an animal and appends a text line describing it. The five-argument
 * Apply stores the date and event text as fields, then calls the three-argument Apply. That method
 * bumps the cow master's update counter when field 198 is blank, writes a health record through
 * PutHealthEvent, and calls Serialize. PutHealthEvent scans the animal's existing records to pick
 * the next sequence number, and it adds nothing when a matching event text is found. Undo reads
 * such a written line back and deletes the matching health records.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using RENREVIO.Common.DateRoutine;
using LANNOLOR.DB4CLR;
using Master = RENREVIO.Common.Dpx.Cow.DB4Recs.Master;
using DpxCowHealth = RENREVIO.Common.Dpx.Cow.DB4Recs.Health;
using DpwHealth = RENREVIO.Common.Dpw.Cow.DB4Recs.Health;
using DpwBreeding = RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding;
using DpwDb = RENREVIO.Common.Dpw.Db;

namespace RENREVIO.Common.DpxUpd
{
	public class HealthEvent:UpdBase
	{
		public HealthEvent()
		{
		}
		/// <summary>
		/// The date is kept as yyMMdd text in field 2 and the event text in field 3; the
		/// three-argument Apply and Serialize read them back from there.
		/// </summary>
		public int Apply(ref DBObj cow,ref DBObj dbCow,ref DBObj dbHealth, DateTime EventDate, string sEvent)
		{
			Add(2,EventDate.ToString("yyMMdd"));
			Add(3,sEvent);

			return Apply(ref cow, ref dbCow, ref dbHealth);
		}

		public int Apply(ref DBObj cow,ref DBObj dbCow,ref DBObj dbHealth)
		{
			int iHerd=Convert.ToInt32(GetField(193));
			char chHfr=GetField(194)[0];
			int iCtl=Convert.ToInt32(GetField(195));

			int iNextLastUpd=0;
			bool cowmasterfound=false;

			// Apply Cow and get the next SeqNoNext
			if(GetField(198).Trim()=="")
			{
				// A blank field 198 means the counter has not been taken for this update yet; once
				// it is stored below, a repeated Apply leaves the master alone.
				cowmasterfound=true;

				// Need to check if Cow master dbObj type
				if(cow._Type==Upd.DBObjType.DpxMaster)
				{
					Master aCowM =(Master)cow._Obj;

					// The counter wraps as a byte: a lastupd of 255 becomes 0.
					iNextLastUpd = (byte)(aCowM.lastupd +1);
					aCowM.lastupd=(byte)iNextLastUpd;
					Master DbCowM =(Master)cow._Obj;
					// aCowM and DbCowM are the same object, and the read refills it from the file,
					// so the incremented counter is set again after the read and before Update.
					DB4RC rc=((DB4)dbCow._Obj).Read(DbCowM, true);
					if(rc != DB4RC.DB4_OK ) return 1;
					if(cowmasterfound)DbCowM.lastupd = (byte)iNextLastUpd;
					// The master is written back only for a DpxDB handle; a failed read or update
					// returns 1.
					if(dbCow._Type==Upd.DBObjType.DpxDB)
					{
						rc=((DB4)dbCow._Obj).Update(DbCowM);
						if(rc != DB4RC.DB4_OK )
						{
							return 1;
						}
					}
				}
				// Keep the new last update counter with the update
				Add(198,iNextLastUpd.ToString());
			}

			//Apply to health event file
			DpwHealth DHealth;

			if(dbHealth._Type==Upd.DBObjType.DpwDB)
			{
				DHealth = new DpwHealth();
				DHealth.herd = iHerd;
				DHealth.hfr=Convert.ToByte(chHfr);
				DHealth.ctl=iCtl;

				DB4 db4Health = (DB4)dbHealth._Obj;
				string dt=GetField(2);
				// ParseExact throws a FormatException unless field 2 is six digits in yyMMdd form.
				DateTime EvDate= DateTime.ParseExact(dt,"yyMMdd",System.Globalization.CultureInfo.CurrentCulture);
				if (PutHealthEvent(ref DHealth, ref db4Health, ref EvDate) != 0) return 1;
			}

			// Serialize also runs when the health handle is not a DpwDB, so the line is written
			// without any database insert.
			Serialize();

			return 0;		// Success
		}
		private int PutHealthEvent(ref DpwHealth HRec, ref DB4 dbHealth,ref DateTime EventDate)
		{
			// Dates are stored as whole days after this base date: 28 Dec 1800 gives 0 and 1 Jan
			// 1801 gives 4.
			DateTime BaseDate=new DateTime(1800,12,28,0,0,0,0);			

			TimeSpan ts;
			ts=EventDate-BaseDate;
			bool sameEvent=false;

			HRec.date=ts.Days;
			HRec.seq=0;

			// GetRepro fills this pair in place, and slot 1 is HRec itself, so each health record
			// read overwrites HRec's fields.
			IDB4Record[] SortRecs={new DpwBreeding(),HRec};

			DB4RC rc = DB4RC.DB4_OK;

			DpwDb dpwDb = new DpwDb();

			int iSeq=-1;

			// Store first part of key
			int iHerd=HRec.herd;
			// The key parts are saved here because the scan overwrites HRec; they are restored
			// before the insert.
			int iCtl=HRec.ctl;
			byte iHfr=HRec.hfr;

			string resultType="";
			
			// Read the file and find the next seq

			try
			{
				// One call with 1 comes before the loop, and the loop then repeats calls with -1
				// while they return DB4_OK.
				rc=dpwDb.GetRepro(ref dbHealth, ref SortRecs, 1, false, ref resultType);
				do
				{
					rc=dpwDb.GetRepro(ref dbHealth, ref SortRecs, -1, false, ref resultType);
					if(rc==DB4RC.DB4_OK)  //event found
					{
						if (resultType=="Health")
						{
							// The scan stops at the first health record whose herd, hfr or control
							// number differs from fields 193-195, or whose date is after the event
							// date.
							if(((DpwHealth)SortRecs[1]).herd!=Convert.ToInt32(GetField(193)))
							{
								break;
							}
							if(((DpwHealth)SortRecs[1]).hfr!=GetField(194)[0])
							{
								break;
							}
							if(((DpwHealth)SortRecs[1]).ctl!=Convert.ToInt32(GetField(195)))
							{
								break;
							}
							if(((DpwHealth)SortRecs[1]).date>ts.Days)
							{
								break;
							}
								// If the last accepted record has seq 1, the insert below first
								// tries seq 2; if none is accepted, iSeq stays -1 and the first
								// try is 0.
								iSeq=((DpwHealth)SortRecs[1]).seq;
								if(((DpwHealth)SortRecs[1]).sEvent==GetField(3))
								{
									// The same event text already stored for this animal means no
									// record is added.
									sameEvent=true;
									break;
								}
							}
						 else if (resultType=="Breeding")  //breeding found
							{
								// A breeding result gets a fresh breeding object in slot 0 before
								// the next read.
								SortRecs[0]= new DpwBreeding();
						    }
						}

					}while(rc==DB4RC.DB4_OK);//event found
				
			}
			catch(DB4Exception e)
			{
				// A DB4Exception ends the scan, and the insert still goes ahead with whatever iSeq
				// reached.
				string errmessage = e.Message;
				errmessage=e.Message;
			}
		
			try
			{
				if(!sameEvent)
				{
					
					HRec.herd=iHerd;
					HRec.hfr=iHfr;
					HRec.ctl=iCtl;
					HRec.date=ts.Days;
					HRec.sEvent=GetField(3);
					HRec.tcn=GetField(4);

					rc=DB4RC.DB4_OK;

					do
					{
						// Each duplicate-key result retries with the next seq; any other non-OK
						// result returns 1. Convert.ToByte throws past 255, and the catch below
						// then leads to a return of 0.
						HRec.seq=Convert.ToByte(iSeq=iSeq+1);
						rc=dbHealth.Add(HRec);
						if(rc!=DB4RC.DB4_OK && rc!=DB4RC.DB4_DUPLICATE_KEY_INSERTED) return 1;		// Error

					}while(rc==DB4RC.DB4_DUPLICATE_KEY_INSERTED);	// Reissue with new sequence number
				}
			}
			catch(System.Exception ex)
			{
				string err1=ex.Message;
			}
			return 0;
		}

		public override void Serialize()
		{
			if(OutputPath!="")
			{
				base.Serialize ();
				// The line is "7H", the yyMMdd date, two spaces, the technician id right-aligned
				// in 3 characters, then the event text; Undo reads the date and the event back by
				// position.
				SerializeData.Append("7H");
				SerializeData.Append(GetField(2));
				SerializeData.Append(" ");
				SerializeData.Append(" ");
				SerializeData.Append(GetField(4).PadLeft(3,' '));
				SerializeData.Append(GetField(3));
				SerializeData.Append("\r\n");

				// The writer appends, so each call adds one CRLF-ended ASCII line to OutputPath.
				using(StreamWriter sw=new StreamWriter(OutputPath, true, System.Text.Encoding.ASCII))
				{
					sw.Write(SerializeData.ToString());
					sw.Close();
				}
			}
		}
		/// <summary>
		/// Only text input is handled. A field is filled from the part of its range that the text
		/// covers, so a line that ends early fills the last field with what is there.
		/// </summary>
		public int LoadUpd(object Input, Upd.DBType dbtype)
		{
			//Data in the Upd structure
			Fields.Add(new	Field(7,70,"Herd",0,8,0,99,"",0,""));		// Herd Number
			Fields.Add(new	Field(7,70,"Hfr",8,1,0,98,"",0,""));		// Herd Hfr Prod code
			Fields.Add(new	Field(7,70,"Ctl",9,5,0,01,"",0,""));		// Animal Control Number
			Fields.Add(new	Field(7,70,"Ctl_Instance",14,5,0,0,"",0,""));		// Animal BHAFR
			Fields.Add(new	Field(7,70,"RecCode",19,1,0,0,"",0,""));		// HDR Record Code
			Fields.Add(new	Field(7,70,"SubCode",20,1,0,0,"",0,""));		// HDR Sub Code
			Fields.Add(new	Field(7,70,"H.Date",21,6,08,2,"",0,""));		// Health Date
			Fields.Add(new	Field(7,70,"H.RecSeqNo",27,1,0,0,"",0,""));		// Health Sequence Nbr
			Fields.Add(new	Field(7,70,"H.Contcd",28,1,0,0,"",0,""));		// Health Statument
			Fields.Add(new	Field(7,70,"H.Tech",29,3,08,4,"",0,""));		// Technician Id Code
			// The fourth and fifth arguments are the start and length in the text line; H.Data
			// starts at 32 and takes up to 50 characters.
			Fields.Add(new	Field(7,70,"H.Data",32,50,08,3,"",0,""));		// Health decription

			foreach(Field fld in Fields)
			{
				if(dbtype==Upd.DBType.TXT)
				{
					string Txt=Input.ToString();
					if(Txt.Length>fld._Displ)
					{
						// Example: a 40-character line gives H.Data the 8 characters at positions
						// 32 to 39, and fields that start at or past the end keep their empty
						// data.
						string Data=Txt.Substring(fld._Displ, Math.Min(fld._Len, Txt.Length-fld._Displ));
						fld._Data=Data;
					}
				}
			}
			return 0;
		}
		/// <summary>
		/// Each call appends a new field even when one with that mnemonic already exists.
		/// </summary>
		public override void Add(int ID, string Data)
		{
			base.Add (ID, Data);

			switch (ID)
			{
				case 2: Fields.Add(new	Field(7,70,"H.Date",21,6,08,2,"",0,Data));		// Health date
						break; 
				case 4: Fields.Add(new	Field(7,70,"H.Tech",29,3,08,4,"",0,Data));		// Technician Id Code
						break; 
				case 3: Fields.Add(new	Field(7,70,"H.Data",32,50,08,3,"",0,Data));		// Health description
						break; 
			}
		}
		/// <summary>
		/// For IDs 2, 3 and 4, every matching field is visited and the last one wins, so a value
		/// from Add overrides one from LoadUpd; other IDs keep the base result.
		/// </summary>
		public override string GetField(int ID)
		{
			string RetVal=base.GetField(ID);
			foreach(Field Fld in Fields)
			{
				switch (ID)
				{
					case 2: if(Fld._Mne=="H.Date") RetVal=Fld._Data;
							break; 
					case 4: if(Fld._Mne=="H.Tech") RetVal=Fld._Data;
							break; 
					case 3: if(Fld._Mne=="H.Data") RetVal=Fld._Data;
							break; 
				}
			}
			return RetVal;
		}

		#region Undo
		public DB4RC Undo(string sUpdateTxt,ref DBObj _cow,ref DBObj _dbHealth)
		{
			// The offsets follow the Serialize layout: the date at 44 is followed by two spaces
			// and the 3-character technician field, so the event text starts at 44+6+2+3 = 55 and
			// runs to the end.
			string sDate=sUpdateTxt.Substring(44,6);
			DateTime EvDate=DateTime.ParseExact(sDate,"yyMMdd",System.Globalization.CultureInfo.CurrentCulture);

			int iDate = Dates.ConvertTextToInt(1,sDate);
			string sEvent=sUpdateTxt.Substring(55,sUpdateTxt.Length-55);

			if(_cow._Type==Upd.DBObjType.DpxMaster)
			{
				Master aCowM =(Master)_cow._Obj;
				DpxCowHealth aCowH = new DpxCowHealth();

				DpwDb clDB = new DpwDb();
				
				IDB4Record[] aBreeding = {new DpwBreeding()};
				IDB4Record[] aRecs = {new DpwHealth()};
				if(_dbHealth._Type==Upd.DBObjType.DpwDB)
				{
					DB4 db4Health = (DB4)_dbHealth._Obj;
					string resultType="Health";
					// GetReproArray is called with iDate as both day bounds, and a return of 0
					// means aRecs holds the records it found.
					int iRtn=clDB.GetReproArray(ref db4Health,ref aCowM, ref aRecs, ref aBreeding, ref resultType, iDate, iDate, "");
					if (iRtn==0)
					{
						DpwHealth DpxRec=new DpwHealth();
						for (int i=0; i<aRecs.GetLength(0); i++)
						{
							DpxRec=(DpwHealth)aRecs[i];
							// Every record whose text equals the logged event is read again with
							// GetRepro and deleted if that read succeeds, so duplicate entries are
							// all removed.
							if (DpxRec.sEvent==sEvent)
							{
								IDB4Record[] aBreedingSave = {new DpwBreeding(), DpxRec};
								DB4RC rc=clDB.GetRepro(ref db4Health, ref aBreedingSave, 2, true, ref resultType);
								if (rc==DB4RC.DB4_OK)
								{
									rc=db4Health.Delete(aBreedingSave[1]);
								}
							}
						}
					}
				}
			}

			// DB4_OK is returned whether or not anything was found or deleted.
			return DB4RC.DB4_OK;
		}
		#endregion
	}
}
