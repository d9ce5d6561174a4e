using System;
using System.Text;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpx;

namespace RENREVIO.Common.DpxUpd
{
	/// <summary> Summary description for BodyCond. </summary>

	public class BodyCond : UpdBase
	{
		public BodyCond()
        {
        }

		/// <summary>
		/// Updates the body condition score on the cow's master record, then writes this update and
		/// an undo record (apply code "U" holding the old score) and adds a matching "BC" health
		/// event. Returns early, writing nothing, if the score is unchanged or the master record
		/// can't be read or updated.
		/// </summary>
		public void Apply(ref DBObj cow, ref DBObj dbCow, DBObj dbHealth)
		{
			string n = "";
			int Con = 0;
			bool ConIncremented = false;

			// Field 8 holds the new score as text, such as "2.75".
			string bcs = GetField(8);

			//Increment last updated counter
			if (cow._Type == Upd.DBObjType.DpxMaster)
			{
				RENREVIO.Common.Dpx.Cow.DB4Recs.Master master  = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;
				n = master.dayscc.ToString();

				// Compares the stored value's text with the incoming score text, so an update only
				// stops here when both strings match exactly.
				if (n == bcs)
					return;

				// lastupd is raised on the in-memory record before the read below, and Con keeps
				// the new value so it can be restored after that read.
				master.lastupd++;

				Con = System.Convert.ToInt32(master.lastupd);;

			}

			//Add last upd if not specified in string

			if (GetField(198).Trim() == "")
			{
				// Only when field 198 is empty is the counter recorded and later written back to
				// the master.
				Add(198, Con.ToString());
				ConIncremented = true;
			}


			DateTime s = System.DateTime.Now; 

			BodyCond LogUpd = new BodyCond();
			LogUpd.OutputPath=OutputPath;
			// The undo record copies this update's fields first, so the old score added below sits
			// alongside the same identifying fields.
			Copy(LogUpd);


			LogUpd.Add(199, "U"); 
			LogUpd.Add(8, n == "" ? n : (System.Convert.ToInt32(n) / 100.0).ToString("0.00"));



			//Apply Update to new dairy side record 


			if (cow._Type == Upd.DBObjType.DpxMaster)
			{
				RENREVIO.Common.Dpx.Cow.DB4Recs.Master master  = (RENREVIO.Common.Dpx.Cow.DB4Recs.Master)cow._Obj;

				//Record must already exist on local
				if (((DB4)dbCow._Obj).Read(master, true) != 0) return;

				// The score is stored times 100 as a short, so "2.75" becomes 275. A score that
				// isn't numeric throws here, after the counter has already been raised.
				master.dayscc = (short)Math.Round(Convert.ToDouble(bcs) * 100);

				//Set last upd counter
				if (ConIncremented) 
					master.lastupd = (byte)Con;

				// Only a local database is written, but the health event and log records are still
				// produced for other database types.
				if (dbCow._Type == Upd.DBType.Local)
					if (((DB4)dbCow._Obj).Update(master) != 0) return;

			}


			//create change record string
			string strHealthString = "BC " + bcs;

			//Get date for update
			DateTime d = System.DateTime.Now; 


			//Create missing health event record
			HealthEvent Hlthevnt = new HealthEvent();
			Hlthevnt.OutputPath=OutputPath;
			Copy(Hlthevnt);

			// Blank apply code so the health event is treated as a new record and not an undo.
			Hlthevnt.Add(199, " ");  //Blank out apply code
			Hlthevnt.Add(2, d.ToString("yyMMdd"));
			Hlthevnt.Add(4, " ");  //Time ...


			// Field 3 carries the event text, "BC " plus the score; it is also the text used to
			// detect a duplicate event.
			Hlthevnt.Add(3, strHealthString); //Send change record creation to override method

			//Apply change record string
			Hlthevnt.Apply(ref cow, ref dbCow, ref dbHealth,  d, strHealthString);



			// Both records are written only after the database steps, so an early return above
			// writes neither.
			Serialize();
			LogUpd.Serialize();

		}


		/// <summary>
		/// Adds a health event unless one with the same text already exists for this animal on or
		/// before EventDate. Returns 1 if the add fails for a reason other than a duplicate key,
		/// otherwise 0.
		/// </summary>
		int PutHealthEvent(ref RENREVIO.Common.Dpw.Cow.DB4Recs.Health HRec, ref DB4 dbHealth, ref DateTime EventDate, string sEvent)
		{
			// Dates are stored as whole days counted from this base date.
			DateTime d = new System.DateTime(1800, 12, 28, 0, 0, 0,0);

		
			TimeSpan s = EventDate - d;

			int CloneDate = s.Days;
			bool CloneFound = false;

			HRec.date = CloneDate;

			HRec.seq = 0;

			IDB4Record[] ReproRec = new IDB4Record[2];
			ReproRec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
			ReproRec[1] = HRec;

			DB4RC rc = 0;
			RENREVIO.Common.Dpw.Db myDpw = new RENREVIO.Common.Dpw.Db();

			int Maxseq = -1;

			int OrigHerd = 0;
			int OrigCtl= 0;
			byte OrigHFR=0;
			string recType = "";

			
			OrigHerd = HRec.herd;
			OrigCtl = HRec.ctl;
			OrigHFR = HRec.hfr;

			try
			{
				// Positions on the first repro record, then steps back through earlier ones with
				// -1.
				rc = myDpw.GetRepro(ref dbHealth, ref ReproRec, 1, false, ref recType);

				do
				{
					rc = myDpw.GetRepro(ref dbHealth, ref ReproRec, -1, false, ref recType);

					if(rc == 0)
					{

						if (recType == "Health")
						{
							// The scan stops at the first record that belongs to a different herd,
							// hfr or ctl or falls after the event date. This relies on records for
							// one animal being grouped together.
							if ( (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)ReproRec[1]).herd != System.Convert.ToInt32(GetField(193)) ) ||	//herd
								(((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)ReproRec[1]).hfr != GetField(194).ToCharArray()[0]) ||	//hfr
								(((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)ReproRec[1]).ctl != System.Convert.ToInt32(GetField(195)))  ||	//ctl
								(((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)ReproRec[1]).date > CloneDate)   			//Date
							    )
							    break;

							// Remembers the seq of the last matching health record so the new
							// record starts numbering above it.
							Maxseq = System.Convert.ToInt32(((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)ReproRec[1]).seq);

							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)ReproRec[1]).sEvent == GetField(3))
							{
								CloneFound = true;
								break;
							}

						}
						else if(recType == "Breeding")
						{
							ReproRec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding(); //Reset the gui obj
							//Nothing to do here, breeding records come out in cronological order and we only want health events							 
						}




					}

				}while (rc == 0);

			}
			catch (DB4Exception e)
			{
				e.Dump();
				Logging.Logger.Instance.Error(e.Message);

			}


			try
			{

				// The identity fields are restored because the scan above reuses HRec as its read
				// buffer.
				if (!CloneFound)
				{

					HRec.herd = OrigHerd;
					HRec.hfr = OrigHFR;
					HRec.ctl = OrigCtl;

					HRec.date = CloneDate;
					HRec.sEvent = GetField(3);
					HRec.tcn = GetField(4);

					DB4RC state = 0;
					
					//Put help in seq loop until we can add the record
					do
					{

						// Each duplicate key raises seq by one. seq is a byte, so passing 255
						// throws, and the catch below logs it.
						HRec.seq =  System.Convert.ToByte(++Maxseq);
						state = dbHealth.Add(HRec);

						if (state == DB4RC.DB_RC_DUP_KEY)
						{
							continue; //Keep trying
						}

						if (state == 0)
							break; //All good

						return 1;  //Something go wrong


					}while(true);

				}
			}
			catch(Exception e) //Otherwise all the dupkey errors and stuff would fill the log file
			{
				Logging.Logger.Instance.Error(e.Message);
			}
            
		
			return 0;


		}


		public override void Serialize()
		{
			// With an empty OutputPath nothing is written.
			if (OutputPath != "")
			{
				base.Serialize();
				//add record specific stuff

				this.SerializeData.Append("7c");

				this.SerializeData.Append(this.GetField(8));

				this.SerializeData.Append("\r\n");

				// Append to file
				using (System.IO.StreamWriter file = new System.IO.StreamWriter(OutputPath, true,  System.Text.Encoding.ASCII))
				{
					file.Write(SerializeData.ToString());

					file.Close();
				}

			}   

		}

		public int LoadUpd(Object Input, Upd.DBType dbtype)
		{

			//BodyCond has no substructures, if it ever does then these fields need to be moved into a sub-structure
			Fields.Add(new Field(7, 74, "Herd", 0, 8, 0, 99, "", 0, ""));
			Fields.Add(new Field(7, 74, "Hfr", 8, 1, 0, 98, "", 0, ""));
			Fields.Add(new Field(7, 74, "Ctl", 9, 5, 0, 1, "", 0, ""));
			Fields.Add(new Field(7, 74, "Ctl_Instance", 14, 5, 0, 0, "", 0, ""));	
			Fields.Add(new Field(7, 74, "RecCode", 19, 1, 0, 0, "", 0, ""));
			Fields.Add(new Field(7, 74, "SubCode", 20, 1, 0, 0, "", 0, ""));
			
			// Field 8 maps to BCS, 4 characters starting at offset 21.
			Fields.Add(new Field(7, 74, "BCS", 21, 4, 8, 8, "", 0, ""));




			foreach (Field myField in Fields)
			{


				if (dbtype == Upd.DBType.Local)
				{
					string inString = Input.ToString();

					//fix for fixed length reads in file streams
					if ( inString.Length >=  myField._Displ + myField._Len) 
					{
						string inField =  inString.Substring(myField._Displ, myField._Len);
						myField._Data = inField;
					}



				}
			}

			return 0;

		}

	}
}
