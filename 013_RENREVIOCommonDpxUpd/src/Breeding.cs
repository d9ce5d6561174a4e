/*
 * Parses fixed-width breeding update lines, applies them to a cow's master record and its
 * reproduction history, and appends the results to an output file. Apply reads the date, sire and
 * tech through the overridden GetField and stops early on an exact repeat of the master's last
 * breeding. Otherwise it recounts breedings from the repro history, updates the master, and adds
 * or updates a breeding row through PutBreeding. Along the way it builds a second Breeding holding
 * the master's prior values and a PregOpen holding its prior pregnancy check, and may raise a
 * HealthEvent. Undo reverses an applied update using saved update and restore lines, and
 * BreedingImplantDonor only loads its own field layout.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.Dpw;

namespace RENREVIO.Common.DpxUpd
{
	public class Breeding : UpdBase
	{
		/// <summary>
		/// When true, a rebreed or heat on a cow marked P also records a health event; the
		/// parameterless constructor leaves it false.
		/// </summary>
		bool _AutoHealthLostPreg;
		public Breeding()
		{
			_AutoHealthLostPreg = false;
		}
		public Breeding ( bool autoHealthLostPreg )
		{
			_AutoHealthLostPreg = autoHealthLostPreg;
		}
		/// <summary>
		/// BrdDate and Sire are ignored; the date and sire always come from fields 17 and 18 of
		/// this update.
		/// </summary>
		public DB4RC Apply ( ref DBObj cow, ref DBObj dbCow, ref DBObj dbRepro, DateTime BrdDate, string Sire )
		{
			return Apply ( ref cow, ref dbCow, ref dbRepro );

		}
		/// <summary>
		/// Returns OK_Duplicate without changing anything when the date and sire match the master's
		/// last breeding. Otherwise it returns the result of the last database read or update, or
		/// Error when the repro write fails.
		/// </summary>
		public DB4RC Apply ( ref DBObj cow, ref DBObj dbCow, ref DBObj dbRepro )
		{
			string in_mate_date = " ";
			string bresire = "";
			string brestec = "";
			int lastupd = 0;
			bool fChangeIssueDate = false;

			// Fields 17, 18 and 19 resolve to B.Date, B.Sire and B.Tech through the GetField
			// override below.
			string indatestr = GetField ( 17 );
			string SireCode = GetField ( 18 );
			string TechCode = GetField ( 19 );
			DB4RC returnResult = 0;

			int brddte = 0;
			if ( indatestr == "" )
			{
				// A missing date defaults to today as yyMMdd and is written back, so the
				// serialized records carry it.
				indatestr = DateTime.Now.ToString ( "yyMMdd" );
				Add ( 17, indatestr );
			}
			// This integer date is compared with the master's lbrddte and calvdte, and is later
			// turned into a DateTime by adding it as days to 1800-12-28.
			int in_mate_date_int = Dates.ConvertTextToInt ( 1, indatestr );

			Master ms = ( Master ) cow._Obj;
			if ( cow._Type == Upd.DBObjType.DpxMaster )
			{
				ms = ( Master ) cow._Obj;
				bresire = ms.lbrdsre;
				brestec = ms.lbrdtec;
				brddte = ms.lbrddte;
				if ( ms.lbrddte == 0 )
					in_mate_date = " ";
				else if ( ms.lbrddte != 0 )
					in_mate_date = Dates.ConvertIntToText ( 1, ms.lbrddte );
				// The duplicate test compares text dates, so it returns before lastupd is
				// incremented.
				if ( in_mate_date == indatestr && bresire == SireCode )
				{
					return DB4RC.OK_Duplicate;
				}
				// The incremented counter is kept in lastupd; field 198 receives it only when the
				// update carries no value there.
				lastupd = (int)( ++ms.lastupd );
			}
			if ( GetField ( 198 ).Trim () == "" )
			{
				fChangeIssueDate = true;
				Add ( 198, lastupd.ToString () );
			}
			
			DateTime now = DateTime.Now;

			// drec starts as a copy of this update, but below its date, sire and tech are
			// overwritten with the master's previous values and field 199 is set to U.
			Breeding drec = new Breeding ();
			drec.OutputPath = this.OutputPath;

			Copy ( drec );

			// pRec keeps the master's pregnancy code and check date as they stand before any
			// change below.
			PregOpen pRec = new PregOpen ();
			pRec.OutputPath = this.OutputPath;
			Copy ( pRec );

			pRec.Add ( 22, ms.vckcde );
			pRec.Add ( 21, Dates.ConvertIntToText ( 1, ms.vckpgdt ) ); 
			
			// Example: lbrddte 1000, a new date of 1021, code P and a sire other than HEAT give
			// the health type "PG RBRD@21", which is applied with the new date.
			if ( _AutoHealthLostPreg && ms.lbrddte > 0 && in_mate_date_int > ms.lbrddte && ms.vckcde == "P" )
			{
				HealthEvent hrec = new HealthEvent();
				Copy ( hrec );
				string healthType = "";
				if ( SireCode == "HEAT" )
					healthType = "PG HEAT@";
				else
					healthType = "PG RBRD@";
				healthType = string.Format ( healthType + "{0}", in_mate_date_int - ms.lbrddte );
			
				hrec.Add ( 3, healthType );
				hrec.Add ( 2, indatestr );
				hrec.Add ( 4, TechCode );
				hrec.Apply ( ref cow, ref dbCow, ref dbRepro, Dates.ConvertToDateTime ( in_mate_date_int ), healthType );
			}
  
			drec.Add ( 199, "U" );
			drec.Add ( 18, bresire.Trim () );
			drec.Add ( 19, brestec.Trim () );
			drec.Add ( 17, in_mate_date );
			bool layOutBreedingRecord = false;
			// A breeding older than the master's last one skips the master update, unless the sire
			// is VER CON.
			if ( brddte <= in_mate_date_int || SireCode == "VER CON" ) {
				if ( cow._Type == Upd.DBObjType.DpxMaster ) {
					ms = ( Master ) cow._Obj;
					// ms is read back from the cow database before recounting; brddte still holds
					// the value taken before this read.
					returnResult = ( ( DB4 ) dbCow._Obj ).Read ( ms, true );
					if ( returnResult != DB4RC.OK ) {
						return returnResult;
					}
					IDB4Record [] cow_records = new IDB4Record[] { new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding () } ;

					IDB4Record[] breeding_records = new IDB4Record []{ new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding () };

					( ( RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding ) cow_records [ 0 ] ).herd = ms.Herd;
					( ( RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding ) cow_records [ 0 ] ).hfr = ( byte ) ( ms.Hfr [ 0 ] );
					( ( RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding ) cow_records [ 0 ] ).ctl = ms.Ctl;
					( ( RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding ) cow_records [ 0 ] ).date = 0;
					
					Db db = new Db ();

					DB4 dbrp = ( ( DB4 ) dbRepro._Obj );
					string str1 = "";
					int anyage = 0;
					db.GetReproArray ( ref dbrp, ref ms, ref breeding_records, ref cow_records, ref str1, ms.calvdte, anyage, str1 );

					bool fPregLookedUpRecExists = false;
					bool fVerCon = SireCode == "VER CON";
					int brdno = 0;
					RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding BRec = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding ();
					// Counts every record except HEAT, CULL and DNB events, so lbrdno is rebuilt
					// from history. For example, HEAT, sire A, DNB and sire B give brdno 2.
					for ( int kRec = 0 ; kRec < cow_records.GetLength ( 0 ) ; kRec++ )
					{
						BRec = ( RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding ) cow_records [ kRec ];
						if ( BRec.sEvent.TrimEnd ( new char[0] ) != "HEAT" && BRec.sEvent.TrimEnd ( new char[0] ) != "CULL" && BRec.sEvent.TrimEnd ( new char[0] ) != "DNB" )
							brdno ++;
						if ( BRec.date == in_mate_date_int )
						{
							fPregLookedUpRecExists = true;
							// A record on the same date that falls after calving means PutBreeding
							// is skipped below.
							if ( BRec.date > ms.calvdte )
								layOutBreedingRecord = true;
							if ( SireCode == "VER CON" ) 
							{
								// For VER CON, the sire becomes the event of the existing record
								// on that date, and the break leaves BRec on that record for the
								// check below.
								SireCode = BRec.sEvent;
								break;
							}
						}
					}

					bool fSaveRequired = true;
					ms.lbrdno = ( byte ) brdno;
					// A VER CON adds one to the recount when no record exists on that date, when
					// that record is HEAT, DNB or CULL, or when its tcn is 9. It then marks the
					// cow P with today as the check date.
					if ( fVerCon ) 
					{
						if ( fPregLookedUpRecExists )
						{
							if ( BRec.sEvent.TrimEnd ( new char[0] ) == "HEAT" || BRec.sEvent.TrimEnd ( new char[0] ) == "DNB" || BRec.sEvent.TrimEnd ( new char[0] ) == "CULL" )
							{
								ms.lbrdno ++;
							}
							else
							{
								if ( BRec.tcn == "9" ) 
								{
									ms.lbrdno ++;
								}
							}
						}
						else 
						{
							ms.lbrdno ++;
						}
						ms.vckcde = "P";
						ms.vckpgdt = Dates.ConvertTextToInt ( 1, now.ToString ( "yyMMdd" ) );
						ms.lbrddte = Dates.ConvertTextToInt ( 1, indatestr );
						ms.lbrdsre = SireCode;
						ms.lbrdtec = TechCode;
					}
					else 
					{
						// A regular breeding on or after the last one clears the pregnancy code
						// and becomes the last breeding; HEAT, DNB and CULL change the date but
						// not the count. An earlier date leaves the master unsaved.
						if ( in_mate_date_int >= ms.lbrddte ) 
						{
							if ( SireCode == "HEAT" || SireCode == "DNB" || SireCode == "CULL" )
							{
							}
							else 
							{
								ms.lbrdno ++;
							}
							ms.vckcde = " ";
							ms.vckpgdt = 0;
							ms.lbrddte = Dates.ConvertTextToInt ( 1, indatestr );
							ms.lbrdsre = SireCode;
							ms.lbrdtec = TechCode;
						}
						else 
						{
							fSaveRequired = false;
						}
					}
					// Sets lastupd to the value placed in field 198, whatever the read above left
					// in it.
					if (fChangeIssueDate) 
					{
						ms.lastupd = (byte)lastupd;
					}
					if ( fSaveRequired && dbCow._Type == Upd.DBObjType.DpwDB ) 
					{
						returnResult = ( ( DB4 ) dbCow._Obj ).Update ( ms );
						if ( returnResult != DB4RC.OK )
						{
							return returnResult;
						}
					}

				}
			}
 
			// The cow's identity comes from fields 193 to 195, and GetField(194) must be
			// non-empty. Convert.ToByte on a char stores its character code, so 'A' becomes 65.
			// The integer date becomes a DateTime by adding days to 1800-12-28 (3 gives
			// 1800-12-31), and PutBreeding converts it back.
			if ( ! layOutBreedingRecord && dbRepro._Type == Upd.DBObjType.DpwDB )
			{
				int herd = System.Convert.ToInt32 ( GetField ( 193 ) );
				char hfr = GetField ( 194 ) [ 0 ];
				int ctl = System.Convert.ToInt32 ( GetField ( 195 ) );

				RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding b = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding ();
				b.herd = herd;
				b.hfr = System.Convert.ToByte ( hfr );
				b.ctl = ctl;				
				DB4 dbRepr = ( DB4 ) dbRepro._Obj;

				int in_mdate = Dates.ConvertTextToInt ( 1, indatestr );
				DateTime dt1800 = new DateTime ( 1800, 12, 28 );
				DateTime new_mdt = dt1800.AddDays ( in_mdate );
				if ( PutBreeding ( ref b, ref dbRepr, ref new_mdt ) != 0 )
					return DB4RC.Error;
			}

			// Appends in this order: the update itself, the prior-values record, then the
			// pregnancy record; each writes nothing when its OutputPath is empty.
			Serialize();
			drec.Serialize();
			pRec.Serialize();

			return returnResult;
		}
		/// <summary>
		/// Scans the cow's repro records to decide whether the new breeding updates an existing row
		/// or is added, then writes it. Returns 0 on success and 1 on a failed write or any
		/// exception during the write.
		/// </summary>
		private int PutBreeding ( ref RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding BRec, ref DB4 dbRepro, ref DateTime EventDate )
		{
			DateTime dt1800 = new DateTime ( 1800, 12, 28, 0, 0, 0, 0);
			TimeSpan ts = EventDate - dt1800;

			bool fUpdate = false;

			// date is the day count from 1800-12-28, and seq 0 completes the search key with herd,
			// hfr and ctl.
			BRec.date = ts.Days;
			BRec.seq = 0;

			IDB4Record [] B = new IDB4Record[] { BRec, new RENREVIO.Common.Dpx.Cow.DB4Recs.Health () } ;
			
			DB4RC rc = 0;
			Db db = new Db ();
			int herd = BRec.herd;
			int ctl = BRec.ctl;
			byte hfr = BRec.hfr;
			
			string Rtag = "";
			try 
			{
				// The first call uses mode 0, and the loop repeats mode -1 until GetRepro returns
				// something other than OK or a break ends it.
				rc = db.GetRepro ( ref dbRepro, ref B, 0, true, ref Rtag );
				do
				{
					rc = db.GetRepro ( ref dbRepro, ref B, - 1, true, ref Rtag );
					if ( rc == DB4RC.OK )
					{
						if ( Rtag == "Health" ) 
						{
							// Health rows are skipped: a fresh Health object goes into the second
							// slot, and continue jumps to the loop condition.
							B [ 1 ] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health ();
							continue;
						}
						else if ( Rtag == "Breeding" )
						{
							RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding cbreed = ( RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding ) B [ 0 ];
							// The scan stops at the first record of another cow.
							if ( cbreed.herd != System.Convert.ToInt32 ( GetField ( 193 ) ) || cbreed.hfr != hfr || cbreed.ctl != System.Convert.ToInt32 ( GetField ( 195 ) ) )
								break;
						
							long cdate = cbreed.date;
							// Only records dated on or before the target are considered, so a date
							// match means DateDiff is between -11 and 0. A target of 70000 and a
							// record at 69992 give -8 and an update; a record at 69980 gives -20
							// and matches only if its event equals the incoming sire.
							if ( cdate > ts.Days )
								break;
							long DateDiff = cdate - ts.Days;
						
							if ( DateDiff >= - 11 && DateDiff <= 11 )
							{
								fUpdate = true;
								break;
							}
							else if ( cbreed.sEvent == GetField ( 18 ) )
							{
								fUpdate = true;
								break;
							}
						}
					}
				}
				while ( rc == DB4RC.OK );
			}
			catch ( DB4Exception )
			{
			}
			try 
			{
				// restore the target date.
				BRec.herd = herd;
				BRec.hfr = hfr;
				BRec.ctl = ctl;
				BRec.date = ts.Days;
			
				// The stored event and tech are the incoming sire and tech fields.
				BRec.sEvent = GetField ( 18 );
				BRec.tcn = GetField ( 19 );
			
				DB4RC lastWriteRc = 0;
				// Both paths write BRec keyed on the target date, and both accept OK_Duplicate as
				// success.
				if ( fUpdate ) 
				{
					lastWriteRc = dbRepro.Update ( BRec );
					if ( lastWriteRc != DB4RC.OK && lastWriteRc != DB4RC.OK_Duplicate )
						return 1;
				}
				else 
				{
					lastWriteRc = dbRepro.Add ( BRec );
					if ( lastWriteRc != DB4RC.OK && lastWriteRc != DB4RC.OK_Duplicate )
						return 1;
				}
			}
			catch ( Exception )
			{
				return 1;
			}
			return 0;
		}
		/// <summary>
		/// Besides the base storage, IDs 17, 18 and 19 also append a B.Date, B.Sire or B.Tech
		/// field. Because GetField takes the last matching mnemonic, a later Add overrides a value
		/// loaded from the input line.
		/// </summary>
		public override void Add ( int ID, string Data )
		{
			base.Add ( ID, Data );
			switch ( ID )
			{
				case 19:
					Fields.Add ( new Field ( 7, 71, "B.Tech", 48, 3, 3, 19, "", 0, Data ) );
					break;			
				case 18:
					Fields.Add ( new Field ( 7, 71, "B.Sire", 34, 12, 3, 0, "", 0, Data ) );
					break;			
				case 17:
					Fields.Add ( new Field ( 7, 71, "B.Date", 21, 6, 3, 17, "", 0, Data ) );
					break;			
			}
		}
		public override string GetField ( int ID )
		{
			string Data = base.GetField ( ID );
			// Every matching field is visited and the last one wins; IDs other than 17, 18 and 19
			// return the base value unchanged.
			foreach ( Field f in Fields )
			{
				switch ( ID )
				{
					case 17:
						if ( f._Mne == "B.Date" )
							Data = f._Data;
						break;
					case 19:
						if ( f._Mne == "B.Tech" )
							Data = f._Data;
						break;			
					case 18:
						if ( f._Mne == "B.Sire" )
							Data = f._Data;
						break;			
				}
			}
			return	Data;
		}
		/// <summary>
		/// Defines the record layout as offset and width pairs into one input line and, for File
		/// input, copies each slice that fits.
		/// </summary>
		public int LoadUpd ( object Input, Upd.DBType dbtype )
		{
			Fields.Add ( new Field ( 7, 71, "Herd", 0, 8, 0, 99, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "Hfr", 8, 1, 0, 98, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "Ctl", 9, 5, 0, 1, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "Ctl_Instance", 14, 5, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "RecCode", 19, 1, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "SubCode", 20, 1, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.Date", 21, 6, 3, 17, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.ETCd", 27, 1, 3, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.Breed", 29, 2, 3, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.Country", 31, 3, 3, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.Sire", 34, 12, 3, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.RegStatus", 46, 2, 3, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.Tech", 48, 3, 3, 19, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.Misc", 51, 3, 3, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.Naab", 54, 10, 3, 18, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.SireBarnName", 64, 10, 3, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.DonorDamCtlNo", 74, 5, 3, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.XBrd", 79, 2, 3, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.PStr", 81, 3, 3, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 71, "B.TStr", 84, 3, 3, 0, "", 0, "" ) );

			foreach ( Field fld in Fields )
			{
				if ( dbtype == Upd.DBType.File )
				{
					string InputLine = Input.ToString();
					// Fields past the end of a short line keep their empty data. On a 50-character
					// line, B.RegStatus (46 to 47) is filled but B.Tech (48 to 50) is not.
					if ( InputLine.Length >= ( fld._Displ + fld._Len ) )
					{
						string str = InputLine.Substring ( fld._Displ, fld._Len );
						fld._Data = str;
					}
				}
			}
			return 0;
		}
		/// <summary>
		/// Appends one CRLF-terminated ASCII line to OutputPath after whatever base.Serialize put
		/// in SerializeData. The line is tagged 7B and holds the date, with the sire and tech
		/// placed among fields 43 to 53.
		/// </summary>
		public override void Serialize ()
		{
			if ( OutputPath != "" )
			{
				base.Serialize();

				SerializeData.Append ( "7B" );
				SerializeData.Append ( GetField ( 17 ) );

				// PadLeft only widens, so a value longer than its width is written in full and
				// shifts the columns after it.
				SerializeData.Append ( GetField ( 43 ) . PadLeft ( 1, ' ' ) );
				SerializeData.Append ( GetField ( 44 ) . PadLeft ( 2, ' ' ) );
				SerializeData.Append ( GetField ( 45 ) . PadLeft ( 3, ' ' ) );
				SerializeData.Append ( GetField ( 18 ) . PadLeft ( 12, ' ' ) );
				SerializeData.Append ( GetField ( 46 ) . PadLeft ( 2, ' ' ) );
				SerializeData.Append ( GetField ( 19 ) . PadLeft ( 3, ' ' ) );
				SerializeData.Append ( GetField ( 47 ) . PadLeft ( 3, ' ' ) );
				SerializeData.Append ( GetField ( 48 ) . PadLeft ( 10, ' ' ) );
				SerializeData.Append ( GetField ( 49 ) . PadLeft ( 10, ' ' ) );
				SerializeData.Append ( GetField ( 50 ) . PadLeft ( 5, ' ' ) );
				SerializeData.Append ( GetField ( 51 ) . PadLeft ( 2, ' ' ) );
				SerializeData.Append ( GetField ( 52 ) . PadLeft ( 3, ' ' ) );
				SerializeData.Append ( GetField ( 53 ) . PadLeft ( 3, ' ' ) );
				SerializeData.Append ( "\r\n" );

				using ( StreamWriter sw = new StreamWriter ( OutputPath, true, System.Text.Encoding.ASCII ) )
				{
					sw.Write ( SerializeData.ToString () );
					sw.Close ();
				}
			}
		}
		/// <summary>
		/// Restores the master's last breeding date, sire and tech from fixed offsets in sRestore.
		/// It lowers lbrdno unless the undone event, read from sUpdate, was HEAT, CULL or DNB.
		/// </summary>
		public DB4RC Undo ( string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow, ref DBObj dbRepro )
		{
			DB4RC processResult = 0;
			if ( cow._Type == Upd.DBObjType.DpxMaster )
			{
				Master Ms = ( Master ) cow._Obj;


				string s = sRestore.Substring ( 44, 6 );
				int t = 0;
				// A blank restore date sets lbrddte to 0.
				if ( s.Trim () != "" )
				{
					t = Dates.ConvertTextToInt ( 1, s );
				}
				Ms.lbrddte = t;
		
				string sSire = sRestore.Substring ( 56, 12 );
				Ms.lbrdsre = sSire;
 
				string sTech = sRestore.Substring ( 70, 3 );
				Ms.lbrdtec = sTech;
 
				string sVal = sUpdate.Substring ( 56, 12 ).Trim ();
				if ( sVal != "HEAT" && sVal != "CULL" && sVal != "DNB" )
				{
					Ms.lbrdno --;
				}
				
				if ( dbCow._Type == Upd.DBObjType.DpwDB )
				{
					DB4 dbc = ( DB4 ) dbCow._Obj;
					// The clone keeps the restored values across the Read, and it is the clone
					// that Update writes.
					Master MsTest = ( Master ) Ms.Clone ();
					processResult = dbc.Read ( Ms, true );
					if ( processResult == DB4RC.OK )
					{
						Ms = MsTest;
						processResult = dbc.Update ( Ms );
						if ( processResult != DB4RC.OK )
						{
							return processResult;
						}
					}
					else
					{
						return processResult;
					}
					Db db = new Db ();
					IDB4Record [] breeding_records = new IDB4Record []{ new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding () };
					IDB4Record [] health_records = new IDB4Record []{ new RENREVIO.Common.Dpw.Cow.DB4Recs.Health () };

					if ( dbRepro._Type == Upd.DBObjType.DpwDB )
					{
						DB4 dbrp = ( DB4 ) dbRepro._Obj;
						string str1 = "Repro";
					
						int td = db.GetReproArray ( ref dbrp, ref Ms, ref health_records, ref breeding_records, ref str1, t, t, "" );
	  
						if ( td == 0 )
						{
							RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding cur = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding ();
							int kRec;
							// Deletes every breeding record whose event matches the undone sire;
							// processResult ends as the last lookup or delete result.
							for ( kRec = 0 ; kRec < breeding_records.GetLength ( 0 ) ; kRec ++ )
							{
								cur = ( RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding ) breeding_records [ kRec ];
								// sVal is trimmed, so the stored event is trimmed at the end
								// before comparing.
								if ( cur.sEvent.TrimEnd ( new char[0] ) == sVal )
								{
									IDB4Record [] T = new IDB4Record []{ cur, new RENREVIO.Common.Dpw.Cow.DB4Recs.Health () };
									processResult = db.GetRepro ( ref dbrp, ref T, 2, true, ref str1 );
									if ( processResult == DB4RC.OK )
									{
										processResult = dbrp.Delete ( T [ 0 ] );
									}
								}
							}
						}
					}
				}
			}
			return processResult;
		}

	}

	/// <summary>
	/// Uses the same offsets and widths as Breeding.LoadUpd under BID mnemonics, and has only a
	/// loader.
	/// </summary>
	public class BreedingImplantDonor : UpdBase
	{
		public BreedingImplantDonor()
		{
		}
		/// <summary>
		/// Like Breeding.LoadUpd, this slices File input by each field's offset and width and skips
		/// fields that extend past the line.
		/// </summary>
		public int LoadUpd ( object Input, Upd.DBType dbtype )
		{
			Fields.Add ( new Field ( 7, 77, "Herd", 0, 8, 0, 99, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "Hfr", 8, 1, 0, 98, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "Ctl", 9, 5, 0, 1, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "Ctl_Instance", 14, 5, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "RecCode", 19, 1, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "SubCode", 20, 1, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.Date", 21, 6, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.ETCd", 27, 1, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.Breed", 29, 2, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.Country", 31, 3, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.Sire", 34, 12, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.RegStatus", 46, 2, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.Tech", 48, 3, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.Misc", 51, 3, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.Naab", 54, 10, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.BarnName", 64, 10, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.DonorDamCtlNo", 74, 5, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.XBrd", 79, 2, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.PStr", 81, 3, 0, 0, "", 0, "" ) );
			Fields.Add ( new Field ( 7, 77, "BID.TStr", 84, 3, 0, 0, "", 0, "" ) );
			foreach ( Field fld in Fields )
			{
				if ( dbtype == Upd.DBType.File )
				{
					string InputLine = Input.ToString();
					if ( InputLine.Length >= ( fld._Displ + fld._Len ) )
					{
						string str = InputLine.Substring ( fld._Displ, fld._Len );
						fld._Data = str;
					}
				}
			}
			return 0;
		}

	}
	 
}
