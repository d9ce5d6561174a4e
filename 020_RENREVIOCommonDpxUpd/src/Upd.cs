/*
 * Reads pending updates from a text file or a DB4 database and turns each one into a typed event
 * object that is appended to a caller's list. The constructor fixes the input path, the machine
 * name and the DBType. LoadTxtFile or LoadDB4File then reads each record, keeps it only if its
 * leading date lies in the requested range and Mode is "PEND", and passes the type character,
 * subtype character and raw record to CreateUpd. CreateUpd picks an event class, calls its LoadUpd
 * with the stored DBType, and wraps the result in an UpdateObj with a FieldType tag when LoadUpd
 * returns 0. The many enums give the field numbers of each record kind, and ProdMne and EnrMne
 * hold mnemonic strings.
 */
using System;
using System.IO;
using System.Collections;
namespace RENREVIO.Common.DpxUpd
{
	/// <summary>
	/// Each member is a writable instance field holding a mnemonic with the "P." prefix. A caller
	/// needs an instance to read them, and changing a value affects that instance only.
	/// </summary>
	public class ProdMne
	{
		public string MilkWt1 = "P.MilkWt1";
		public string MilkWt2 = "P.MilkWt2";
		public string MilkWt3 = "P.MilkWt3";
		public string Sample = "P.StatusDt";
		public string TString = "P.TString";
		public string TCAR = "P.PString";
		public string IdTime = "P.IdTime";
		public string AttachTime = "P.AttachTime";
		public string Duration = "P.BirthDt";
		public string AvgDuration = "P.LactNo";
		public string Meter = "P.Meter";
		public string AvgMilk = "P.AvgMilk";
		public string Data1 = "P.Data1";
		public string ReproCode = "P.ReproCode";
		public string Conductivity = "P.Conductivity";
		public string ConductivityP = "P.ConductivityP";
		public string ConductivityA = "P.ConductivityA";
		public string MilkWt1KG = "P.MilkWt1KG";
		public string MilkWt2KG = "P.MilkWt2KG";
		public string MilkWt3KG = "P.MilkWt3KG";
		public string Milk = "P.Milk";
		public string MilkKG = "P.MilkKG";
		public string Date = "P.Date";
		public string MilkFileTime = "P.MilkFileTime";
		public string Fat = "P.Fat";
		public string Pro = "P.Pro";
		public string SNF = "P.SNF";
		public string SCC = "P.SCC";
		public string Lactose = "P.UpLactosedNum";
		public string MUN = "P.MUN";
		public string MilkWt1U = "P.MilkWt1U";
		public string MilkWt2U = "P.MilkWt2U";
		public string MilkWt3U = "P.MilkWt3U";
		public string MilkWtU = "P.MilkWtU";
		public string Milk305 = "P.Milk305";
		public string MilkingNo = "P.MilkingNO";
		public string MilkWtWK = "P.MilkWtWK";
		public string MilkWt1WK = "P.MilkWt1WK";
		public string MilkWt2WK = "P.MilkWt2WK";
		public string MilkWt3WK = "P.MilkWt3WK";
		public string Fat2 = "P.Fat2";
		public string Pro2 = "P.Pro2";
		public string SNF2 = "P.SNF2";
		public string Milk_Split3X = "P.Milk_Split3X";
		public string Milk_Split2X = "P.Milk_Split2X";
		public string MWTSTR_ONLY = "P.MWTSTR_ONLY";
		public string Deviation = "P.Deviation";
		public string Deviation1 = "P.Deviation1";
		public string Deviation2 = "P.Deviation2";
		public string Deviation3 = "P.Deviation3";
		public string Deviation4 = "P.Deviation4";
		public string ATTime2 = "P.ATTime2";
		public string IDTime2 = "P.IDTime2";
		public string IMTime1 = "P.IMTime1";
		public string IMTime2 = "P.IMTime2";
		public string IMTime3 = "P.IMTime3";
		public string MWDATA2 = "P.MWDATA2";
		public string MWDATA3 = "P.MWDATA3";
		public string IMTime4 = "P.IMTime4";

		public string AssocMilkDate = "P.AssocMilkDate";
		public string AvgMilk1 = "P.AvgMilk1";
		public string AvgMilk2 = "P.AvgMilk2";
		public string AvgMilk3 = "P.AvgMilk3";
		public string AvgMilk4 = "P.AvgMilk4";
		public string F015 = "P.F015";
		public string F030 = "P.F030";
		public string F060 = "P.F060";
		public string F120 = "P.F120";
		public string LOWF = "P.LOWF";
		public string PREP = "P.PREP";
		public string DTOD = "P.DTOD";
		public string RCTR = "P.RCTR";
		public string FFTime = "P.FFTime";
		public string FFMLK = "P.FFMLK";
		public string LRMLK = "P.LRMLK";
		public string AMT_Time_DET = "P.AMT_Time_DET";
		public string MANUAL_MODE = "P.MANUAL_MODE";
		public string DELAY = "P.DELAY";
		public string ATTime4 = "P.ATTime4";
		public string Mlk1KG1D = "P.Mlk1KG1D";
		public string Mlk2KG1D = "P.Mlk2KG1D";
		public string Mlk3KG1D = "P.Mlk3KG1D";
		public string MilkWt4 = "P.MilkWt4";
		public string MilkWt4CKG = "P.MilkWt4CKG";
		public string MilkWt4U = "P.MilkWt4U";
		public string MilkWt4WK = "P.MilkWt4WK";
		public string Milk4KG1D = "P.Milk4KG1D";
		public string PCAR = "P.PCAR";
		public string Duration1 = "P.Duration1";
		public string Duration2 = "P.Duration2";
		public string Duration3 = "P.Duration3";
		public string Duration4 = "P.Duration4";
		public string NMK = "P.NMK";
		public string CHEK = "P.CHEK";
		public string ConductivityGT = "P.Conductivity";
		public string Activity = "P.";
		public string ConductivityPGT = "P.Conductivity";
		public string NRED = "P.NRED";
		public string NMLK = "P.NMLK";
		public string WLOT = "P.WLOT";
		public string ComponentPage = "P.ComponentPage";
		public string ComponentLine = "P.ComponentLine";
		public string FAT2D = "P.FAT2D";
		public string PRO2D = "P.PRO2D";
		public string SNF2D = "P.SNF2D";
		public string Milk_Split3XW = "P.Milk_Split3XW";
		public string Milk_SPLIT2XW = "P.Milk_SPLIT2XW";
		public string Barcode = "P.Barcode";
	}
	/// <summary>
	/// Same pattern as ProdMne, but the mnemonics carry the "E." prefix.
	/// </summary>
	public class EnrMne
	{

		public string OldCtl = "E.Ctl";
		public string NewCtl = "E.CtlNew";
		public string Ntc = "E.Ntc";
		public string StatusDt = "E.StatusDt";
		public string StatusCD = "E.StatusCD";
		public string PString = "E.PString";
		public string TString = "E.TString";
		public string IdCode = "E.IdCode";
		public string BirthDt = "E.BirthDt";
		public string LactNo = "E.LactNo";
		public string PCar = "E.PCar";
		public string TCar = "E.TCar";
		public string CalfSex = "E.CalfSex";
		public string CalfDamCtl = "E.CDamCtl";
		public string BarnName = "E.BarnName";
		public string ID = "E.ID";
		public string IDCntry = "E.IDCntry";
		public string Breed = "E.Breed";
		public string SireBn = "E.SireBn";
		public string SireID = "E.SireID";
		public string SireBreed = "E.SireBreed";
		public string DamBn = "E.DamBn";
		public string DamId = "E.DamId";
		public string DamBreed = "E.DamBreed";
		public string StatusLN = "E.StatusLn";
		public string ChgCtl = "E.ChgCtl";
		public string Id12 = "E.Id12";
		public string SireId12 = "E.SireId12";
		public string DamId12 = "E.DamId12";
		public string UpdNum = "E.UpdNum";
	}

	public partial class Upd
	{

		/// <summary>
		/// Both loaders open this path. It is the database name in the DB4 case.
		/// </summary>
		public string _sInputFilePath;
		public string _sOutputFilePath;
		/// <summary>
		/// Given to the DB4 object before it is opened. The text loader ignores it.
		/// </summary>
		public string _sMachineName;
		/// <summary>
		/// Passed to every LoadUpd call. In CreateUpd it also decides whether a status code is read
		/// from the record text.
		/// </summary>
		public DBType _DBType;

		public enum DBType
		{
			TXT,
			DB4
		}

		/// <summary>
		/// Field numbers of the key fields every update line starts with (see global).
		/// </summary>
		public static class HerdField
		{
			/// <summary>
			/// These are casts of enum members, so they follow any change to global or strings.
			/// OFFSET_CODE is -1, and OFFSET_SDDATE is 102 from strings.STRCGDT.
			/// </summary>
			public const int OFFSET_CODE = (int)global.FMTCTL;
			public const int OFFSET_HERD = (int)global.HERD;
			public const int OFFSET_HFR = (int)global.HFR;
			public const int OFFSET_CTL = (int)global.CTL;
			public const int OFFSET_INSTANCE = (int)global.CTL_INSTANCE;
			public const int OFFSET_UPDNO = (int)global.UPDNO;
			public const int OFFSET_SDDATE = (int)strings.STRCGDT;
			// Accepted by Add and GetField but held in no field.
			public const int OFFSET_INTERNALREC = 201;
			public const int OFFSET_RFREC = 202;
		}

		/// <summary>
		/// Subtable ordinal of a status line's detail fields.
		/// </summary>
		public enum RecType
		{
			FreshDryOff = 10,
			Dry = 16,
			Sales = 17,
			Death = 19
		}

		/// <summary>
		/// Dpx and Dpw members come in pairs: the even value goes to Dpx and the next value goes to
		/// Dpw, within bands of ten.
		/// </summary>
		public enum DBObjType
		{
			DpxDB = 0,
			DpwDB = 1,
			DpxMaster = 10,
			DpwMaster = 11,
			DpxHealth = 20,
			DpwHealth = 21,
			DpxUdf1 = 30,
			DpwUdf1 = 31,
			DpxUdf11 = 35,
			DpwUdf11 = 36,
			DpxBrd = 40,
			DpwBrd = 41,
			DpxUpd = 50,
			DpwUpd = 51
		}

		/// <summary>
		/// Only an empty string triggers a default path. A null argument is not equal to "" and is
		/// stored as null, which makes the later StreamReader or DB4 open fail inside the loader's
		/// catch.
		/// </summary>
		public Upd(
			string sInputFilePath,
			string sOutputFilePath,
			string sMachineName,
		   DBType type
		   )
		{
			if (sInputFilePath == "")
				_sInputFilePath = "c:\\data\\#pda\\updates.txt";
			else
				_sInputFilePath = sInputFilePath;
			// The output path gets its own default, the input default with ".q" appended. No
			// loading code here reads it.
			if (sOutputFilePath == "")
				_sOutputFilePath = "c:\\data\\#pda\\updates.txt.q";
			else
				_sOutputFilePath = sOutputFilePath;
			_sMachineName = sMachineName;
			_DBType = type;
		}
		/// <summary>
		/// UpdateList is appended to, never cleared, so calling this twice with the same list
		/// accumulates entries.
		/// </summary>
		public void LoadTxtFile(
			string Herd, 
			string Ctl, 
			string UpdNo, 
			DateTime beginDateTime, 
			DateTime endDateTime, 
			string Mode,
			ref ArrayList UpdateList
			)
		{
			// A line that cannot be read (too short, unparsable date) is reported on the console and
			// skipped. Any other exception, including a missing file, is written to the console and
			// swallowed; entries added before the failure stay in UpdateList.
			try
			{
				using (StreamReader objFile = new StreamReader(_sInputFilePath))
				{
					string sIn;
					// ReadLine returns null only at end of file. An empty line is a zero-length
					// string and throws at the Substring below.
					while((sIn = objFile.ReadLine()) != null)
					{		 
						try
						{
						// Positions are fixed columns: the date is the first 8 characters, the
						// type is column 19 and the subtype is column 20. A line shorter than 21
						// characters throws here, and only that line is skipped.
						string ssTypeF = sIn.Substring(19, 1);
						string ssSubtypeF = sIn.Substring(20, 1);
						string ssDateTime = sIn.Substring(0, 8);
						// DateTime.Parse follows the device culture, so the 8-character date must
						// be in a form that culture accepts. A line with an unparsable date is
						// skipped.
						DateTime dtDateTime = DateTime.Parse(ssDateTime);

						// Both bounds are inclusive: a record whose parsed date equals
						// beginDateTime or endDateTime is kept. A date-only string parses to
						// midnight, so an endDateTime at midnight of a day keeps that day's
						// records.
						if (dtDateTime.Ticks < beginDateTime.Ticks || 
							dtDateTime.Ticks > endDateTime.Ticks)
							continue;

						// Only "PEND" mode yields anything. Any other Mode reads and parses every
						// line but never adds one.
						if (Mode != "PEND")
							continue;

						// The whole line is passed as the record object. Any exception CreateUpd
						// or a LoadUpd throws lands in the per-line catch below, so only that line
						// is lost.
						CreateUpd(ssTypeF, ssSubtypeF, sIn, ref UpdateList);
						}
						catch(Exception lineEx)
						{
							System.Console.WriteLine("A line could not be read:");
							System.Console.WriteLine(lineEx.Message);
						}


					}
				}
			}
			catch(Exception ex) 

			{ 
				System.Console.WriteLine("The file could not be read:"); 
				System.Console.WriteLine(ex.Message); 
			}
		} // LoadTxtFile

		public void LoadDB4File(
			string Herd, 
			string Ctl, 
			string UpdNo, 
			DateTime beginDateTime, 
			DateTime endDateTime, 
			string Mode,
			ref ArrayList UpdateList
			)
		{
			// The DB4 update file holds one update per record, in the fixed-width layout of the
			// text file's lines; they are filtered and handed on as LoadTxtFile does.
			LANNOLOR.DB4CLR.DB4 objFile = new LANNOLOR.DB4CLR.DB4();
			objFile.DatabaseName = _sInputFilePath;
			objFile.MachineName = _sMachineName;
			// The database is opened for reading only. Records are read in sequence and never
			// changed.
			objFile.ReadOnly = true;
			try
			{
				// A failed open returns without any message, and the finally block still runs.
				if (objFile.Open() != LANNOLOR.DB4CLR.DB4RC.OK)
					return;
				// One buffer is reused for every record. len from Next says how many of its bytes
				// belong to the current record.
				byte[] rec = new byte[4096];
				int len;
				while (objFile.Next(rec, out len, false) == LANNOLOR.DB4CLR.DB4RC.OK)
				{
					// Only the first len bytes are decoded as ASCII, and trailing NUL characters
					// are trimmed. For example, a record of 30 text bytes followed by two zero
					// bytes yields a 30-character string.
					string sIn = System.Text.Encoding.ASCII.GetString(rec, 0, len).TrimEnd('\0');
					try
					{
					DateTime dtDateTime = DateTime.Parse(sIn.Substring(0, 8));
					// This is the same inclusive date window and "PEND" test as in the text
					// loader, combined into one condition.
					if (dtDateTime.Ticks < beginDateTime.Ticks || dtDateTime.Ticks > endDateTime.Ticks || Mode != "PEND")
						continue;
					CreateUpd(sIn.Substring(19, 1), sIn.Substring(20, 1), sIn, ref UpdateList);
					}
					catch(Exception lineEx)
					{
						System.Console.WriteLine("A record could not be read:");
						System.Console.WriteLine(lineEx.Message);
					}
				}
			}
			catch(Exception ex)
			{
				System.Console.WriteLine("The file could not be read:");
				System.Console.WriteLine(ex.Message);
			}
			finally
			{
				// The database is closed only if it reports being connected, which covers both a
				// failed open and an exception part way through.
				if (objFile.Connected)
					objFile.Close();
			}
		}

		/// <summary>
		/// This is the tag stored beside each loaded event in UpdateObj.
		/// </summary>
		public enum FieldType
		{
			ENROLLMENT = 1,
			CALVING = 2,
			BRED = 3,
			VETCHECK = 4,
			DRY = 5,
			LEFTTHEHERD = 6,
			STRINGCHANGES = 7,
			HEALTH = 8,
			PLANNEDSIRES = 9,
			MILKWEIGHTS = 10,
			USERDEFINEDFIELDS = 11,

			PQA = 12,
			VETCHECKBCS = 13,
			ELECTRONICID = 14,
			MILKWEIGHTS1MLKG = 14,
			HFA_TRAITS = 15,
			PREV_LACT = 16,
			FLOW_METERS = 18,
			EZPEN_AVG = 19,
			EZFEEDING_AVG = 20,
			EZFEEDER_TOTALS = 21,
			HERDNOTES = 25,

			MILKSHIPPEDEVENTS = 26,
			INVENTORY = 27,
			WEATHER = 28,

			SOLD = 29,
			DIED = 30,

			OKB = 31,

			MISC = 32,

			ANIMAL_GUID = 33,

			BOLUS = 34,

			DEVICE_LOCATION = 35
		}

		public enum ExpandedFieldType
		{
			CowId = 0,
			SireId = 1,
			DamId = 2,
			PlnSre1 = 3,
			PlnSre2 = 4,
			LBrdSre = 5,
			CalfId = 6,
			CalfSre = 7,
			Sire = 8
		}

		/// <summary>
		/// The return value is 0 on every path, whether an object was added or not. A type or
		/// subtype with no case adds nothing. An event whose LoadUpd returns anything other than 0
		/// is dropped without a message.
		/// </summary>
		public int CreateUpd(string sType, string sSubType, object updrec, ref ArrayList UpdateList)
		{
			switch(sType)
			{
				case "7":  //h "b" "y" P O * m c
					switch(sSubType)
					{
						case "h": //Health
							HealthEvent healthEvent = new HealthEvent();
							int iRetVal = healthEvent.LoadUpd(updrec, this._DBType);
							if (iRetVal == 0)
								UpdateList.Add(new UpdateObj(healthEvent,FieldType.HEALTH));
							break;
						case "b":  //Bred
							Breeding bredEvent = new Breeding();
							iRetVal = bredEvent.LoadUpd(updrec, this._DBType);
							if (iRetVal == 0)
								UpdateList.Add(new UpdateObj(bredEvent, FieldType.BRED));
							break;
						// Subtypes "y", "P", "O" and "m" are all tagged VETCHECK, so only the
						// class of the wrapped object tells them apart.
						case "y":  //OKB
							OKB okbEvent = new OKB();
							iRetVal = okbEvent.LoadUpd(updrec, this._DBType);
							if (iRetVal == 0)
								UpdateList.Add(new UpdateObj(okbEvent, FieldType.VETCHECK));
							break;
						case "P":  //PCR
							PregOpen pcrEvent = new PregOpen();
							iRetVal = pcrEvent.LoadUpd(updrec, this._DBType);
							if (iRetVal == 0)
								UpdateList.Add(new UpdateObj(pcrEvent, FieldType.VETCHECK));
							break;
						// "P" and "O" both build a PregOpen, and the subtype is not passed to it.
						// Any difference between them must come from the record itself.
						case "O":   //House
							PregOpen houseEvent = new PregOpen();
							iRetVal = houseEvent.LoadUpd(updrec, this._DBType);
							if (iRetVal == 0)
								UpdateList.Add(new UpdateObj(houseEvent, FieldType.VETCHECK));
							break;
						case "*":
							Strings strings = new Strings();
							iRetVal = strings.LoadUpd(updrec, this._DBType);
							if (iRetVal == 0)
								UpdateList.Add(new UpdateObj(strings, FieldType.STRINGCHANGES));
							break;
						case "m":  //Misc
							Misc misc = new Misc();
							iRetVal = misc.LoadUpd(updrec, this._DBType);
							if (iRetVal == 0)
								UpdateList.Add(new UpdateObj(misc, FieldType.VETCHECK));
							break;
						case "c":  //Body Cond
							BodyCond bodyCond = new BodyCond();
							iRetVal = bodyCond.LoadUpd(updrec, this._DBType);
							if (iRetVal == 0)
								UpdateList.Add(new UpdateObj(bodyCond, FieldType.VETCHECKBCS));
							break;
					} //subtype
					break;
				case "1": //"S" C
				{
					int iRetVal;
					string sStatusCode="";
					// The status code is read from column 27 for text records only. For DB4 it
					// stays empty and matches no case below, so no status event is added. A text
					// line shorter than 28 characters throws here and is skipped by the loader's
					// per-line catch.
					if (this._DBType == Upd.DBType.TXT)
					{
						sStatusCode = updrec.ToString().Substring(27, 1);
					}
					switch (sSubType)
					{
						case "S": //Calving, New & Old Status
							// Codes map to event classes as follows: "1" and "2" become Calving
							// with FreshCow or FreshHeifer and the CALVING tag; "6" becomes Dry;
							// "7" and "8" become LeftHerd tagged SOLD; "9" becomes LeftHerd tagged
							// DIED. Any other code adds nothing.
							switch(sStatusCode)
							{
								case "2":  
									Calving freshHeifer = new Calving(Cow_Status.FreshHeifer);
									iRetVal = freshHeifer.LoadUpd(updrec, _DBType);
									if (iRetVal == 0)
										UpdateList.Add(new UpdateObj(freshHeifer, FieldType.CALVING));
									break;
								case "1":
									Calving freshCow = new Calving(Cow_Status.FreshCow);
									iRetVal = freshCow.LoadUpd(updrec, _DBType);
									if (iRetVal == 0)
										UpdateList.Add(new UpdateObj(freshCow, FieldType.CALVING));
									break;
								case "6":
									Dry dryEvent = new Dry(Cow_Status.Dry);
									iRetVal = dryEvent.LoadUpd(updrec, _DBType);
									if (iRetVal == 0)
										UpdateList.Add(new UpdateObj(dryEvent, FieldType.DRY));
									break;
								case "7":
									LeftHerd leftHerd = new LeftHerd(Cow_Status.SoldDairy);
									iRetVal = leftHerd.LoadUpd(updrec, _DBType);
									if (iRetVal == 0)
										UpdateList.Add(new UpdateObj(leftHerd, FieldType.SOLD));
									break;
								case "8":
									LeftHerd leftHerdSoldBeef = new LeftHerd(Cow_Status.SoldBeef);
									iRetVal = leftHerdSoldBeef.LoadUpd(updrec, _DBType);
									if (iRetVal == 0)
										UpdateList.Add(new UpdateObj(leftHerdSoldBeef, FieldType.SOLD));
									break;
								case "9":
									LeftHerd leftHerdDied = new LeftHerd(Cow_Status.Died);
									iRetVal = leftHerdDied.LoadUpd(updrec, _DBType);
									if (iRetVal == 0)
										UpdateList.Add(new UpdateObj(leftHerdDied, FieldType.DIED));
									break;
							}
							break;
					}

				}
					
					break;
				// These type characters are listed but do nothing, just like unlisted ones.
				case "2":
					break;
				case "3":
					break;
				case "5":
					break;
				case "6":
					break;
				case "8":
					break;
				case "9":
					break;
			}
			return 0;
		}

		/// <summary>
		/// DeleteIfOlder takes the value 1 implicitly. DailyMilkProdOpts below numbers its members
		/// 0 to 3 the same way.
		/// </summary>
		public enum RxRecordOpts 
		{
			NoChange = 0,
			DeleteIfOlder
		}

		public enum DailyMilkProdOpts
		{
			AllMilkProd,
			SameDayProd,
			LastDays,
			NoMilkProd
		}

		public enum UserDefinedOpts
		{
			UserField=0,
			OutOfDateField,
			OutOfDateLastDays,
			AllFields
		}

		public enum PQA
		{
			PQAFLD=3,
			PQADATE=2,
			PQATREAT=4,
			SELTBLCATEGORY=10,
			COWBNDISPLAY=11
		}

		#region enrollment
		/// <summary>
		/// Members are not declared in numeric order (TCAR=23 comes before CALFSEX=21). UPDNUM=97
		/// stands apart from the 1–37 range.
		/// </summary>
		public enum enrollment
		{
			OLDCTL=1,
			NEWCTL=2,
			NTCCODE=3,
			STATUSDT=4,
			STATUSCD=5,
			PSTRING=6,
			TSTRING=7,
			IDCODE=8,
			BIRTHDT=9,
			LACTNO=10,
			PCAR=11,
			TCAR=23,
			CALFSEX=21,
			CDAMCTL=22,
			COWBN=12,
			COWID=13,
			COWBR=14,
			SIREBN=15,
			SIREID=16,
			SIREBR=17,
			DAMBN=18,
			DAMID=19,
			DAMBR=20,
			STATUSLN=24,
			CHGCTL=25,
			COWIDLNG=31,
			SIRIDLNG=32,
			DAMIDLNG=33,
			COWREGST=34,
			SIRREGST=35,
			DAMREGST=36,
			SIRNAAB=37,
			UPDNUM = 97
		}
		#endregion

		#region calving
		/// <summary>
		/// CALFID2 and CALFSX2 (70, 71) sit below the first calf's fields (90, 91). NEWSTAT=89
		/// matches NEWSTAT in dry, leftHerd and global.
		/// </summary>
		public enum calving
		{
			OLDCTL=1,					
			NEWCTL=2,			
			CALFID=90,			
			CALFSX=91,			
			CALFID2=70,			
			CALFSX2=71,
			CSIREID=92,			
			CSIREBR=93,			
			CLVDTE=10,			
			CALVDTE=11,			
			CTWNSX=94,
			CALFCTL=95,
			TWINCTL=96,			
			CEASE=97,			
			CEASE5=72,			
			AUTOENROLL=73,
			NEWSTAT=89,			
			CLV_STLN=88,			
			CLV_MB=87,			
			CLV_COMMENT=86,								
			DAMCALFID=74,
			DAMCALFSX=75
		}
		#endregion

		#region Bred
		public enum breeding
		{
			DATE=17,
			SIRE=18,
			TECHID=19,
			LBREDXUP=20,
			SIRE_DQ=28,
			TECHID_DQ=29,
			VERCON_DQ=42,
			ETCD=43,
			BREED=44,
			COUNTRY=45,
			REGSTATUS=46,
			MISC=47,
			NAAB=48,
			SIREBARNNAME=49,
			DONORDAMCTLNO=50,
			XBRD=51,
			PSTR=52,
			TSTR=53
		}

		#endregion

		#region vetcheck
		public enum vetcheck
		{
			OKBDTE=25,
			OKB=23,
			POCD=22,
			PRGCKDT=21,
			DCC=5,
			BCS=6,
			BDYWT=24,
			BCDATE=7,
			REPRO305=40,
			EVT305=41,
			VCVERCON_DQ=42
		}
		#endregion
	
		#region dry
		public enum dry
		{
			DRYDTE=12,
			NEWSTAT=89
		}
		#endregion

		#region global
		/// <summary>
		/// CTL and ECTL share 195, so either name gives the same number. FMTCTL is -1 and is the
		/// source of HerdField.OFFSET_CODE.
		/// </summary>
		public enum global
		{
			HERD = 193,
			HFR = 194,
			CTL = 195,
			CTL_INSTANCE = 199, ECTL = 195, FMTCTL = -1,
			DUP = 0,
			UPDEXTF = 196,
			DATETIME = 197,
			UPDNO = 198,
			STATUS = 200,
			NEWSTAT= 89

		}
		#endregion

		#region health
		public enum health
		{
			HLTDATE=2,
			HLTDIAG=3,
			HLTTECH=4,
			H_CEASE=5,
			H_C_LIVABL=6,
			H_C_ET=7,
			BODYCOND=8
		}
		#endregion

		#region leftHerd
		public enum leftHerd
		{
			LFTHDST=14,	
			RSNLVHD=15,	
			LFTHDTE=13,
			LACTTERM=16,  
			LFTHDST_A1=17,
			RSNLVHD_A1=18,
			RSNLVHD_DII5=19,
			NEWSTAT=89
		}
		#endregion

		#region phyisicalTraits
		public enum physicalTraits
		{
			SCORE=32,
			BRKDWN=31,
			BRKDWN1=3,
			BRKDWN2=4,
			BRKDWN3=5,
			BRKDWN4=6,
			BRKDWN5=26,
			EVLDTE=33,
			TRA=8,
			TRB=9,
			TRC=10,
			TRD=11,
			TRE=12,
			TRF=13,
			TRG=14,
			TRH=15,
			TRI=16,
			TRJ=17,
			TRK=18,
			TRL=19,
			TRM=20,
			TRN=21,
			TRO=22,
			TRP=23,
			TRQ=24,
			TRR=25,
			GMDAM=27,
			DAMMRT=28,
			MULTE=29,
			BAA=30,
			PQAFLAG=34,
			COWIDNO=35
		}
		#endregion

		#region plannedSires
		public enum plannedSires
		{
			PLNSRE1=8,
			PLNSRE2=9,
			PLNSRE3=10,
			PLNSTUD1=11,
			PLNBREED1=12,
			PLNBULL1=13,
			PLNSTUD2=14,
			PLNBREED2=15,
			PLNBULL2=16,
			PLNSTUD3=17,
			PLNBREED3=18,
			PLNBULL3=19
		}
		#endregion

		#region strings
		/// <summary>
		/// STRCGDT=102 is far from PSTR and TSTR, and HerdField.OFFSET_SDDATE takes its value from
		/// it.
		/// </summary>
		public enum strings
		{
			PSTR=2,
			TSTR=3,
			STRCGDT=102
		}
		#endregion

		#region userDefined
		/// <summary>
		/// COWID=999 lies outside the other ranges. DATA2151 is 221, not in the DATA11–DATA21 run
		/// of 111–121.
		/// </summary>
		public enum userDefined
		{
			FIELD=2,
			DATA1=4,
			SEQNO=7,
			NUMDATA=3,
			DATA2=5,
			UDFDATE=6,
			TECH=8,
			COWID=999,
			Sire3=145,
			DATA1E=44,
			DATA11=111,
			DATA12=112,
			DATA13=113,
			DATA14=114,
			DATA15=115,
			DATA16=116,
			DATA17=117,
			DATA18=118,
			DATA19=119,
			DATA20=120,
			DATA21=121,
			DATA2151=221,
			NUMDATA1=101,
			NUMDATA2=102,
			NUMDATA3=103,
			NUMDATA4=104,
			NUMDATA5=105,
			NUMDATA6=106,
			NUMDATA7=107,
			NUMDATA8=108,
			NUMDATA9=109,
			NUMDATA10=110
		}

		#endregion

		#region MilkWeights
		/// <summary>
		/// The values run from 2 to 113 with a few gaps (32, 33, 98, 99), and the U fields are not
		/// in name order (MILKWT3U=34 is below MILKWT1U=35).
		/// </summary>
		public enum MilkWeights
		{
			MILKWT1=2,
			MILKWT2=3,
			MILKWT3=4,
			SAMPLE=5,
			TSTR=6,
			TCAR=7,
			IDTIME=8,
			ATTIME=9,
			DURATION=10,
			AVGDURATION=11,
			METER=12,
			AVGMILK=13,
			MWDATA1=14,
			REPROCODE=15,
			CONDUCTIVITY=16,
			CONDUCTIVITYP=17,
			CONDUCTIVITYA=18,
			MILKWT1CKG=19,
			MILKWT2CKG=20,
			MILKWT3CKG=21,
			MILK=22,
			MILKCKG=23,
			DATEMILKED=24,
			MILKFILETIME=25,
			FAT=26,
			PRO=27,
			SNF=28,
			SCC=29,
			LACTOSE=30,
			MUN=31,
			MILKWT1U=35,
			MILKWT2U=36,
			MILKWT3U=34,
			MILKU=37,
			MILK305=38,
			MILKINGNO=39,
			MILKWTWK=40,
			MILKWT1WK=41,
			MILKWT2WK=42,
			MILKWT3WK=43,
			FAT2=44,
			PRO2=45,
			SNF2=46,
			MILK_SPLIT3X=47,
			MILK_SPLIT2X=48,
			MWTSTR_ONLY=49,
			MW_DEVIATION=50,
			MW_DEVIATION1=51, 
			MW_DEVIATION2=52,
			MW_DEVIATION3=53,
			MW_DEVIATION4=54,
			ATTIME2=55,
			IDTIME2=56,
			IMTIME1=57,
			IMTIME2=58,
			IMTIME3=59,

			MWDATA2=60,
			MWDATA3=61,
			IMTIME4=62,

			ASSOCMILKDATE = 63,

			MW_AVGMILK1=64,
			MW_AVGMILK2=65,
			MW_AVGMILK3=66,
			MW_AVGMILK4=67,
			MW_F015=68,
			MW_F030=69,
			MW_F060=70,
			MW_F120=71,
			MW_LOWF=72,

			MW_PREP = 73,
			MW_DTOD=74,
		
			MW_RCTR=75,
			MW_FFTIME=76,
			MW_FFMLK=77,
			MW_LRMLK=78,
			MW_AMT_TIME_DET=79,
			MW_MANUAL_MODE=80,
			MW_DELAY=81,
			ATTIME4=82,
			MLK1KG1D=83,
			MLK2KG1D=84,
			MLK3KG1D=85,
			MILKWT4=86,
			MILKWT4CKG=87,
			MILKWT4U=88,
			MILKWT4WK=89,
			MLK4KG1D=90,
			PCAR=91,
			DURATION1=92,
			DURATION2=93,
			DURATION3=94,
			DURATION4=95,
			NMK = 96,
			CHEK = 97,
			CONDUCTIVITYGT = 100,
			ACTIVITY = 101,
			CONDUCTIVITYPGT = 102,
			NRED=103,
			NMLK=104,
			WLOT=105,
			COMPONENT_PAGE = 106,
			COMPONENT_LINE = 107,
			FAT2D = 108,
			PRO2D = 109,
			SNF2D =110,
			MILK_SPLIT3XW=111,
			MILK_SPLIT2XW=112,
			BARCODE = 113
		}
		#endregion

		#region Previous Lactations
		/// <summary>
		/// The P-prefixed and M_-prefixed members are numbered independently and overlap: for
		/// example, PM365 and M_MILK are both 10. A number alone therefore does not identify one
		/// member.
		/// </summary>
		public enum PrevLactations
		{
			PCVDATE=2,	
			PMCMP=3,		
			PFCMP=4,		
			PPCMP=5,		
			PM305=6,		
			PF305=7,		
			PP305=8,		
			PM365=9,			
			PF365=10,		
			PP365=11,		
			PRELV=12,		
			PDDRY=13,		
			PMME=14,		
			PLNO=15,		
			PD305=16,		
			PDCMP=17,		
			PMLIFE=23,	
			PFLIFE=24,	
			PPLIFE=25,	
			PCALFID=26,
			PCALFSX=27,
			PSIREID=28,

			M_MILK=10,
			M_FAT =11,
			M_PRO=12,
			M_SNF=13,
			M_FCM=14,
			M_SCC=15,
			M_P305M=20,
			M_LTOTM=21,
			M_PFAT=26,
			M_PPRO=27,
			M_PSNF=27,
			M_TOTDIM=30,
			M_TOTM=31,
			M_TOTF=34,
			M_TOTP=33,
			M_PCTDV=41,
			M_RVFCM=42,
			M_RVFAT=43,
			M_RELV=44,
			M_LASTTSTDATE=50,
			M_305ME=51
		}

		#endregion 
	}

	/// <summary>
	/// Pairs one loaded event with its FieldType tag. Both fields are private and are set only by
	/// the constructor.
	/// </summary>
	public class UpdateObj
	{
		private object Upd;
		private Upd.FieldType Type;
		
		public UpdateObj(object upd, Upd.FieldType type)
		{
			this.Upd = upd;
			this.Type = type;
		}
	}
}
