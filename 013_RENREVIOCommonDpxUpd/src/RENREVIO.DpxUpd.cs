/*
 * Reads dated update records from a fixed-column text file, turns each accepted line into a typed
 * event object, and appends it to a caller's list. Upd holds the file paths (with defaults), a
 * machine name and a storage type. LoadTxtFile reads the file line by line, filters each line by
 * date and mode, and passes it to CreateUpd. CreateUpd picks an event class from single characters
 * at fixed columns and calls that class's LoadUpd with the storage type. It wraps the event in an
 * UpdateObj only when LoadUpd returns 0. ProdMne and EnrMne map member names to prefixed mnemonic
 * strings, and the nested enums assign numbers to the fields of each record kind.
 */
using System;
using System.Collections;
using System.IO;
using System.Data.SqlTypes;
using System.Diagnostics;

using LANNOLOR.Common;
using LannolorDb4Com;

using RENREVIO.Common;
using RENREVIO.Common.Dpx;
using RENREVIO.Common.Dpw;

using RENREVIO.Common.Enr;
using RENREVIO.Common.Udf;
using RENREVIO.Common.Prod;
using RENREVIO.Common.GlobalData;
using RENREVIO.Common.Synch;
using RENREVIO.Common.Maya;
using RENREVIO.Common.Hrd;

namespace RENREVIO.Common.DpxUpd
{
	/// <summary>
	/// Holds one mnemonic string per production field, each with the "P." prefix. These are
	/// instance fields, not constants, so an instance is needed to read them and each instance may
	/// change its own values. Several strings differ from their member names: Sample holds
	/// "P.StatusDt", Duration holds "P.BirthDt" and AvgDuration holds "P.LactNo". ConductivityGT
	/// and ConductivityPGT carry the same string as Conductivity, so these three members cannot be
	/// told apart by value.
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
		public string NMLK= "P.NMLK";	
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
	/// Holds enrollment mnemonics with the "E." prefix. As in ProdMne, a value need not match its
	/// name: OldCtl holds "E.Ctl" and CalfDamCtl holds "E.CDamCtl".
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
	public class Upd
	{
		/// <summary>
		/// This path is public and can be reassigned after construction; LoadTxtFile opens whatever
		/// it holds at the time of each call.
		/// </summary>
		public string _sInputFilePath;
		public string _sOutputFilePath;
		public string _sMachineName;
		/// <summary>
		/// Passed to every LoadUpd call. CreateUpd also uses it to decide whether status characters
		/// are read from the record text; they are read only for TXT.
		/// </summary>
		public DBType _DBType;

		/// <summary>
		/// Only an empty string selects a default path. A null argument is stored as null, and
		/// opening a StreamReader on null then throws inside LoadTxtFile's outer try, which reports
		/// the message and adds nothing.
		/// </summary>
		public Upd(string sInputFilePath, string sOutputFilePath,string sMachineName,DBType type)
		{
			if(sInputFilePath == "")
			{
				_sInputFilePath = "c:\\data\\#pda\\updates.txt";
			}
			else
			{
				_sInputFilePath = sInputFilePath;
			}
			if(sOutputFilePath == "")
			{
				_sOutputFilePath = "c:\\data\\#pda\\updates.txt.q";
			}else
			{
				_sOutputFilePath = sOutputFilePath;
			}
			this._sMachineName = sMachineName;
			this._DBType = type;
		}

		/// <summary>
		/// Adds a record only when Mode is exactly "PEND" (the comparison is case-sensitive) and
		/// the record date lies within the range, inclusive at both ends. With any other Mode every
		/// line is still read and parsed, but nothing is added. The date text parses to midnight,
		/// so if endDateTime is midnight of the last wanted day, that day's records are still
		/// included because the end check uses &lt;=.
		/// </summary>
		public void LoadTxtFile(string Herd, string Ctl, string UpdNo, DateTime beginDateTime, DateTime endDateTime, string Mode, ref ArrayList UpdateList)
		{
			// An exception from any line (short line, unparseable date) is reported and only that
			// line is skipped; reading goes on with the next line. A failure to open or read the
			// file leaves this try, so the catch reports the message; entries already added stay
			// in UpdateList.
			try
			{
				// The using block closes the file even when a line throws or the outer catch runs.
				using (StreamReader reader = new StreamReader(_sInputFilePath))
				{
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						try
						{
						// Assumed layout: columns 0–7 hold the date, column 19 the record type and
						// column 20 the subtype. A line shorter than 21 characters throws
						// ArgumentOutOfRangeException, which the per-line catch handles.
						string sType = line.Substring(19, 1);
						string sSubType = line.Substring(20, 1);
						// DateTime.Parse uses the current culture, so the eight-character date
						// must be in a form that culture accepts. Otherwise a FormatException
						// skips the line.
						DateTime recDate = DateTime.Parse(line.Substring(0, 8));
						// Comparing Ticks orders the two values like comparing the DateTime values
						// directly, but it ignores their Kind.
						if (recDate.Ticks >= beginDateTime.Ticks && recDate.Ticks <= endDateTime.Ticks && Mode == "PEND")
						{
							// The whole line is passed as updrec. The int returned by CreateUpd is
							// ignored.
							CreateUpd(sType, sSubType, line, ref UpdateList);
						}
						}
						catch (Exception lineEx)
						{
							Console.WriteLine("A line could not be read:");
							Console.WriteLine(lineEx.Message);
						}
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("The file could not be read:");
				Console.WriteLine(e.Message);
			}
		}

		public void LoadDB4File(string Herd, string Ctl, string UpdNo, DateTime beginDateTime, DateTime endDateTime, string Mode, ref ArrayList UpdateList)
		{
		}

		/// <summary>
		/// Always returns 0, whatever happens to the record. A type or subtype with no matching
		/// case adds nothing and raises no error, and all matches are case-sensitive. For each
		/// recognised record it builds an event, lets the event parse updrec for the current
		/// storage type, and appends an UpdateObj only when LoadUpd returns 0. Any other result
		/// drops the record without notice.
		/// </summary>
		public int CreateUpd(string sType, string sSubType, object updrec, ref ArrayList UpdateList)
		{
			switch (sType)
			{
				// Type "7" covers vet and event records. The subtype alone decides the event class
				// and the FieldType tag; several classes share the VETCHECK tag.
				case "7":
					switch (sSubType)
					{
						case "h":
							HealthEvent healthEvent = new HealthEvent();
							if (healthEvent.LoadUpd(updrec, _DBType) == 0)
							{
								UpdateList.Add(new UpdateObj(healthEvent, FieldType.HEALTH));
							}
							break;
						case "b":
							Breeding bred = new Breeding();
							if (bred.LoadUpd(updrec, _DBType) == 0)
							{
								UpdateList.Add(new UpdateObj(bred, FieldType.BRED));
							}
							break;
						case "y":
							OKB okb = new OKB();
							if (okb.LoadUpd(updrec, _DBType) == 0)
							{
								UpdateList.Add(new UpdateObj(okb, FieldType.VETCHECK));
							}
							break;
						// "P" and "O" build the same PregOpen class with the same VETCHECK tag.
						// The subtype is not passed to the object, so any difference between the
						// two has to come from updrec itself.
						case "P":
							PregOpen preg = new PregOpen();
							if (preg.LoadUpd(updrec, _DBType) == 0)
							{
								UpdateList.Add(new UpdateObj(preg, FieldType.VETCHECK));
							}
							break;
						case "O":
							PregOpen open = new PregOpen();
							if (open.LoadUpd(updrec, _DBType) == 0)
							{
								UpdateList.Add(new UpdateObj(open, FieldType.VETCHECK));
							}
							break;
						case "*":
							Strings stringChange = new Strings();
							if (stringChange.LoadUpd(updrec, _DBType) == 0)
							{
								UpdateList.Add(new UpdateObj(stringChange, FieldType.STRINGCHANGES));
							}
							break;
						case "m":
							Misc misc = new Misc();
							if (misc.LoadUpd(updrec, _DBType) == 0)
							{
								UpdateList.Add(new UpdateObj(misc, FieldType.VETCHECK));
							}
							break;
						case "c":
							// Body condition is the only type "7" record tagged VETCHECKBCS rather
							// than VETCHECK.
							BodyCond bodyCond = new BodyCond();
							if (bodyCond.LoadUpd(updrec, _DBType) == 0)
							{
								UpdateList.Add(new UpdateObj(bodyCond, FieldType.VETCHECKBCS));
							}
							break;
					}
					break;
				// Type "1" records carry an animal status. For TXT it is read from column 27 for
				// every subtype, so a TXT line shorter than 28 characters throws here even when
				// its subtype is "C", which only needs column 22. For DB4 the status stays empty.
				case "1":
					string status = "";
					if (_DBType == DBType.TXT)
					{
						status = updrec.ToString().Substring(27, 1);
					}
					switch (sSubType)
					{
						// Maps the status to an event: "2" is a heifer calving, "1" a cow calving,
						// "6" dry, "7" and "8" sold, "9" died. Example: a TXT line with '1' at
						// column 19, 'S' at column 20 and '6' at column 27 builds
						// Dry(Cow_Status.Dry) with tag DRY. For DB4 the status is empty, so no
						// case matches and nothing is added.
						case "S":
							status = "";
							if (_DBType == DBType.TXT)
							{
								status = updrec.ToString().Substring(27, 1);
							}
							switch (status)
							{
								case "2":
									Calving heiferCalving = new Calving(Cow_Status.FreshHeifer);
									if (heiferCalving.LoadUpd(updrec, _DBType) == 0)
									{
										UpdateList.Add(new UpdateObj(heiferCalving, FieldType.CALVING));
									}
									break;
								case "1":
									Calving cowCalving = new Calving(Cow_Status.FreshCow);
									if (cowCalving.LoadUpd(updrec, _DBType) == 0)
									{
										UpdateList.Add(new UpdateObj(cowCalving, FieldType.CALVING));
									}
									break;
								case "6":
									Dry dryOff = new Dry(Cow_Status.Dry);
									if (dryOff.LoadUpd(updrec, _DBType) == 0)
									{
										UpdateList.Add(new UpdateObj(dryOff, FieldType.DRY));
									}
									break;
								// Sold-dairy and sold-beef records share the SOLD tag. Only the
								// Cow_Status given to the LeftHerd constructor keeps them apart.
								case "7":
									LeftHerd soldDairy = new LeftHerd(Cow_Status.SoldDairy);
									if (soldDairy.LoadUpd(updrec, _DBType) == 0)
									{
										UpdateList.Add(new UpdateObj(soldDairy, FieldType.SOLD));
									}
									break;
								case "8":
									LeftHerd soldBeef = new LeftHerd(Cow_Status.SoldBeef);
									if (soldBeef.LoadUpd(updrec, _DBType) == 0)
									{
										UpdateList.Add(new UpdateObj(soldBeef, FieldType.SOLD));
									}
									break;
								case "9":
									LeftHerd died = new LeftHerd(Cow_Status.Died);
									if (died.LoadUpd(updrec, _DBType) == 0)
									{
										UpdateList.Add(new UpdateObj(died, FieldType.DIED));
									}
									break;
							}
							break;
						// Reads column 22 and maps "C" to 1, "S" to 2 and "D" to 3, leaving 0 for
						// any other character. The count stays local, and this branch never adds
						// anything to UpdateList.
						case "C":
							status = "";
							if (_DBType == DBType.TXT)
							{
								status = updrec.ToString().Substring(22, 1);
							}
							int changeType = 0;
							switch (status)
							{
								case "C":
									changeType++;
									break;
								case "S":
									changeType += 2;
									break;
								case "D":
									changeType += 3;
									break;
							}
							break;
					}
					break;
			}
			return 0;
		}

		/// <summary>
		/// Each Dpw value is its Dpx partner plus 1: 0/1, 10/11, 20/21, 30/31, 35/36, 40/41 and
		/// 50/51.
		/// </summary>
		public enum DBObjType:int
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
		/// TXT is 0 and DB4 is 1. CreateUpd reads status columns from the record text only for TXT.
		/// </summary>
		public enum DBType:int
		{
			TXT,
			DB4
		}

		public enum Device_Location:int
		{	
			LOC_ID=1,
			SHORT_NAME=2,
			DESC=3,
			LATITUDE=4,
			LONGITUDE=5,
			TYPE_ASSOCIATION=6,
			MODIFIED_DATE=7
		}
		/// <summary>
		/// Field numbers for device records. Guid_Animal reuses 7, 8, 12 and 13 for the same four
		/// names, but ANIMAL_ID is 3 here and 2 there.
		/// </summary>
		public enum Device:int
		{
			DEVICE_ID=1,
			DEVICE_SERIAL_NUM=2,
			ANIMAL_ID=3,
			LOC_ID=4,
			START_DATE=5,
			END_DATE=6,
			MODIFIED_DATE=7,
			TECHID=8,
			DEVICE_TYPE=9,
			ALT_DEVICE_ID=10,
			STATUS=11,
			MACHINE=12,
			ACTIONCODE=13
		}
		public enum Guid_Animal:int
		{
			ANIMAL_ID=2,
			LEFTHERD=3,
			MODIFIED_DATE=7,
			TECHID=8,
			MACHINE=12,
			ACTIONCODE=13
		}
		/// <summary>
		/// This enum and the other option enums start at 0 with implicit values, so inserting a
		/// member renumbers every member after it.
		/// </summary>
		public enum DailyMilkProdOpts: int
		{
			All,
			LastFullDay,
			LastDays,
			None
		}

		public enum ExpandedFieldType:int
		{
			CowId,
			SireId,
			DamId,
			PlnSre1,
			PlnSre2,
			LBrdSre,
			CalfId,
			CalfSre,
			Sire
		}

		/// <summary>
		/// Members without an initializer count up from the previous member. ELECTRONICID therefore
		/// falls on 14, the same value as MILKWEIGHTS1MLKG, so a switch cannot list both as
		/// separate cases. Later example: HERDNOTES is 25, so MILKSHIPPEDEVENTS is 26 and DIED is
		/// 30. DEVICE_LOCATION ends the run at 35.
		/// </summary>
		public enum FieldType:int
		{
			ENROLLMENT = 1,   
			CALVING,    
			BRED,       
			VETCHECK,   
			DRY, 
			LEFTTHEHERD,  
			STRINGCHANGES, 
			HEALTH,     
			PLANNEDSIRES,   
			MILKWEIGHTS,    
			USERDEFINEDFIELDS,  
			PQA,  
			VETCHECKBCS,    
			ELECTRONICID,   
			MILKWEIGHTS1MLKG = 14,  
			HFA_TRAITS = 15, 
			PREV_LACT,  
			FLOW_METERS = 18,    
			EZPEN_AVG,  
			EZFEEDING_AVG, 
			EZFEEDER_TOTALS, 
			HERDNOTES=25, 
			MILKSHIPPEDEVENTS,    
			INVENTORY,  
			WEATHER,    
			SOLD,           
			DIED,            
			OKB,            
			MISC,           
            ANIMAL_GUID,
            BOLUS,
            DEVICE_LOCATION
		}

		/// <summary>
		/// Values 3–6 and 8–35 are each used once. BRKDWN1 through BRKDWN4 are 3–6, TRA through TRR
		/// run 8–25 (leaving 26 for BRKDWN5), GMDAM through BAA are 27–30, and COWIDNO follows
		/// PQAFLAG at 35.
		/// </summary>
		public enum physicalTraits:int
		{
			SCORE=32,
			BRKDWN=31,
			BRKDWN1=3,
			BRKDWN2,
			BRKDWN3,
			BRKDWN4,
			BRKDWN5=26,
			EVLDTE=33,
			TRA=8,
			TRB,
			TRC,
			TRD,
			TRE,
			TRF,
			TRG,
			TRH,
			TRI,
			TRJ,
			TRK,
			TRL,
			TRM,
			TRN,
			TRO,
			TRP,
			TRQ,
			TRR,
			GMDAM=27,
			DAMMRT,
			MULTE,
			BAA,
			PQAFLAG=34,
			COWIDNO

		}
		
		/// <summary>
		/// Implicit members continue from their explicit predecessor: CALFSX is 91, CSIREBR 93,
		/// CALVDTE 11, CALFCTL 95, TWINCTL 96, CEASE 97 and AUTOENROLL 73. NEWSTAT is 89, the same
		/// number as NEWSTAT in dry, leftHerd and global.
		/// </summary>
		public enum calving:int
		{
			OLDCTL=1,
			NEWCTL,
			CALFID=90,//calt[0]
			CALFSX,
			CALFID2=70,//calt[2]
			CALFSX2=71,
			CSIREID=92,//cst[2]
			CSIREBR,
			CLVDTE=10,
			CALVDTE,
			CTWNSX=94,//ctwn[0]
			CALFCTL,//ctwn[1]
			TWINCTL,
			CEASE,
			CEASE5 = 72,
			AUTOENROLL,
			NEWSTAT=89,
			CLV_STLN=88,
			CLV_MB=87,
			CLV_COMMENT=86,
			DAMCALFID=74,
			DAMCALFSX=75
		}
		
		/// <summary>
		/// DATA1 is 4 and DATA2 is 5. NUMDATA1 through NUMDATA10 take 101–110, and DATA11 through
		/// DATA21 take 111–121.
		/// </summary>
		public enum userDefined:int
		{
			FIELD=2,
			NUMDATA,
			DATA1,
			DATA1E=44,
			DATA2=5,
			UDFDATE,
			SEQNO,
			TECH,
			NUMDATA1=101,
			NUMDATA2,
			NUMDATA3,
			NUMDATA4,
			NUMDATA5,
			NUMDATA6,
			NUMDATA7,
			NUMDATA8,
			NUMDATA9,
			NUMDATA10,
			DATA11,
			DATA12,
			DATA13,
			DATA14,
			DATA15,
			DATA16,
			DATA17,
			DATA18,
			DATA19,
			DATA20,
			DATA21,
			DATA2151=221,
			COWID = 999
		}
		
		/// <summary>
		/// Runs from 8 to 19: three sire slots first, then stud, breed and bull for each slot.
		/// </summary>
		public enum plannedSires:int
		{
			PLNSRE1=8,
			PLNSRE2,
			PLNSRE3,
			PLNSTUD1,
			PLNBREED1,
			PLNBULL1,
			PLNSTUD2,
			PLNBREED2,
			PLNBULL2,
			PLNSTUD3,
			PLNBREED3,
			PLNBULL3
		}

		public enum strings:int
		{
			PSTR = 2,
			TSTR=3,
			STRCGDT=102
		}
		/// <summary>
		/// The implicit run OLDCTL to PCAR covers 1–11, COWBN through DAMBR cover 12–20, and the
		/// long-id and registration members take 31–37. Values 1–25 are each used once.
		/// </summary>
		public enum enrollment:int
		{
			OLDCTL=1,
			NEWCTL,
			NTCCODE,
			STATUSDT,
			STATUSCD,
			PSTRING,
			TSTRING,
			IDCODE,
			BIRTHDT,
			LACTNO,
			PCAR,
			TCAR=23, //ecar[1]
			CALFSEX=21,//bfs
			CDAMCTL=22,
			COWBN=12, //cowbn[0]
			COWID, // cowbn1[1]
			COWBR, //cowbn2[2]
			SIREBN, //sbn[0]
			SIREID, //sbn1[1]
			SIREBR, //sbn2
			DAMBN,
			DAMID,
			DAMBR,
			STATUSLN=24,//elthstf
	CHGCTL,
	COWIDLNG=31,
	SIRIDLNG,
	DAMIDLNG,
	COWREGST,
	SIRREGST,
	DAMREGST,
	SIRNAAB,
    UPDNUM=97
		}

		public enum PQA:int
		{
			PQAFLD=3,
			PQADATE = 2,
			PQATREAT = 4,
			SELTBLCATEGORY = 10,
			COWBNDISPLAY
		}

		public enum vetcheck:int
		{
			OKBDTE = 25,
			OKB=23,
			POCD=22,
			PRGCKDT=21,
			DCC=5, 
			BCS=6, 
			BDYWT=24,
			BCDATE=7,
			REPRO305 = 40,
			EVT305=41,
            VCVERCON_DQ=42
		}
		/// <summary>
		/// Several members share values. The implicit run PCVDATE to PDCMP covers 2–17, so it
		/// overlaps the explicit 10–15 group: M_MILK equals PF365 and M_FCM equals PMME. M_PPRO,
		/// M_PSNF and PCALFSX are all 27, and M_PFAT and PCALFID are both 26, so a switch over
		/// these values cannot separate them.
		/// </summary>
		public enum PrevLactations:int
		{
			PCVDATE=2,
			PMCMP,
			PFCMP,
			PPCMP,
			PM305, //p305[0]
			PF305, //p305[1]
			PP305,	//p305[2]
			PM365, //cm365[0]
			PF365, //cm356[1]
			PP365, //cm365
			PRELV,
			PDDRY,
			PMME,
			PLNO,
			PD305,
			PDCMP,
			M_MILK=10, // pmlkrc[0]
			M_FAT=11, // pmlkrc[1]
			M_PRO=12, // pmlkrc[2]
			M_SNF=13, // pmlkrc[3]
			M_FCM=14, // pmlkrc[4]
			M_SCC=15, // pmlkrc[5]
			M_P305M=20, // p305rc[0]
			M_LTOTM,
			PMLIFE=23,
			PFLIFE, //pflife
			PPLIFE, //pplife
			M_PFAT=26,  // pflifrc[0]
			M_PPRO=27,  // pflifrc[1]
			M_PSNF=27,  // pflifrc[2]
			PCALFID=26,     // cpnum
			PCALFSX=27,     // pbfs
			M_TOTDIM=30,     // ptotdm
			M_TOTM,     // ptotm
			M_TOTF=34,      // ptoto[0]
			M_TOTP=33,      // ptoto[1]
			PSIREID=28,         //psbn[1]
			M_PCTDV=41, 
			M_RVFCM=42,
			M_RVFAT,    // prevlctrc[1]
			M_RELV,      // prelvrc 
			M_LASTTSTDATE=50,
			M_305ME
		}
		/// <summary>
		/// Implicit members continue from the previous explicit value: SIRE 18, TECHID 19, LBREDXUP
		/// 20, TECHID_DQ 29, COUNTRY 45 and TSTR 53.
		/// </summary>
		public enum breeding:int
		{
			DATE=17,//aidtekwmd[0]
			SIRE,
			TECHID,
			LBREDXUP,
			SIRE_DQ=28,
			TECHID_DQ,
			VERCON_DQ=42,
			ETCD=43,
			BREED=44,
			COUNTRY,
			REGSTATUS,
			MISC,
			NAAB=48,
			SIREBARNNAME,
			DONORDAMCTLNO,
			XBRD,
			PSTR = 52,
			TSTR
		}
		public enum health:int
		{
			HLTDATE=2,
			HLTDIAG,
			HLTTECH,
			H_CEASE, //hceas1
			H_C_LIVABL, //hceas2
			H_C_ET,//hceast
			BODYCOND//ghbcond
		}
		/// <summary>
		/// LFTHDTE is 13 and sits just below LFTHDST at 14. The implicit members after LACTTERM
		/// take 17–19.
		/// </summary>
		public enum leftHerd:int
		{
			LFTHDST=14,
			RSNLVHD, //lrsn[0]
			LFTHDTE=13,
			LACTTERM=16,//lctrm
			LFTHDST_A1,//llse[0]
			RSNLVHD_A1,//llse[1]
			RSNLVHD_DII5,//llse5
			NEWSTAT=89
		}
		public enum dry:int
		{
			DRYDTE=12,
			NEWSTAT=89
		}

		/// <summary>
		/// CTL and ECTL both equal 195. HFR is 194, the members after UPDEXTF take 197–198, and
		/// STATUS is 200.
		/// </summary>
		public enum global:int
		{
			HERD=193,
			HFR,
			CTL=195,
			ECTL=195,
			DUP=0,
			UPDEXTF=196,
			DATETIME,   // for TXT import only 
			UPDNO,      // for TXT import only  
			CTL_INSTANCE=199,
			STATUS,
			NEWSTAT=89,
			FMTCTL=-1
		}

		/// <summary>
		/// Implicit numbering runs from MILKWT1 at 2 to MUN at 31. It resumes at 34 and reaches
		/// CHEK at 97, then restarts at 100, so BARCODE is 113. Inserting or removing a member
		/// inside a run shifts every later number in that run.
		/// </summary>
		public enum MilkWeights:int
		{	
			MILKWT1=2,                            
			MILKWT2,                              
			MILKWT3,                                 
			SAMPLE,                     
			TSTR,              
			TCAR,               
			IDTIME,                               
			ATTIME,                               
			DURATION,                              
			AVGDURATION,                           
			METER,                        
			AVGMILK,                              
			MWDATA1,                              
			REPROCODE,                              
			CONDUCTIVITY,                              
			CONDUCTIVITYP,                              
			CONDUCTIVITYA,                              
			MILKWT1CKG,                           
			MILKWT2CKG,                           
			MILKWT3CKG,
			MILK, 
			MILKCKG,  
			DATEMILKED, 
			MILKFILETIME, 
			FAT, 
			PRO, 
			SNF, 
			SCC, 
			LACTOSE, 
			MUN, 
			MILKWT3U=34,                             
			MILKWT1U,                             
			MILKWT2U,                             
			MILKU,
			MILK305,
			MILKINGNO,
			MILKWTWK,                              
			MILKWT1WK,                              
			MILKWT2WK,                              
			MILKWT3WK,                            
			FAT2, 
			PRO2, 
			SNF2, 
			MILK_SPLIT3X,                      
			MILK_SPLIT2X ,
			MWTSTR_ONLY ,
			MW_DEVIATION ,
			MW_DEVIATION1 ,
			MW_DEVIATION2 ,
			MW_DEVIATION3 ,
			MW_DEVIATION4 ,
			ATTIME2 ,                             
			IDTIME2 ,                             
			IMTIME1 ,                             
			IMTIME2 ,                             
			IMTIME3 ,                             
			MWDATA2 ,                             
			MWDATA3 ,                             
			IMTIME4,                              
			ASSOCMILKDATE,
			MW_AVGMILK1 ,
			MW_AVGMILK2 ,
			MW_AVGMILK3 ,
			MW_AVGMILK4 ,
			MW_F015 ,                             
			MW_F030 ,                             
			MW_F060 ,                             
			MW_F120 ,                             
			MW_LOWF ,                             
			MW_PREP ,                             
			MW_DTOD ,                                 
			MW_RCTR ,                                
			MW_FFTIME ,                            
			MW_FFMLK  ,                           
			MW_LRMLK   ,                          
			MW_AMT_TIME_DET   ,                           
			MW_MANUAL_MODE      ,                        
			MW_DELAY ,                             
			ATTIME4 ,                             
			MLK1KG1D ,                            
			MLK2KG1D ,                            
			MLK3KG1D ,                            
			MILKWT4 ,                             
			MILKWT4CKG ,                          
			MILKWT4U ,                            
			MILKWT4WK,                            
			MLK4KG1D,
			PCAR,
			DURATION1 ,                            
			DURATION2,                             
			DURATION3 ,                            
			DURATION4 ,
			NMK ,
			CHEK ,
			CONDUCTIVITYGT = 100,
			ACTIVITY,
			CONDUCTIVITYPGT ,
			NRED ,
			NMLK ,                             
			WLOT ,          
			COMPONENT_PAGE,
			COMPONENT_LINE ,                           
			FAT2D,                                     
			PRO2D ,                                    
			SNF2D ,                                    
			MILK_SPLIT3XW ,                            
			MILK_SPLIT2XW,	
			BARCODE
		}

		public enum RxRecordOpts:int
		{
			All,
			Last6Mths 
		}

		public enum UserDefinedOpts:int
		{
			RFID,
			Lactation,
			LastDays,
			All 
		}
		/// <summary>
		/// The first member holds a large table number (32002). The remaining members are field
		/// numbers starting at 2. Weather, Inventory and MilkShippedEvents follow the same pattern
		/// with 32001, 32003 and 32004.
		/// </summary>
		public enum HerdNotes:int
		{
			N_NOTES = 32002,
			N_DATE = 2,
			N_TIME,
			N_NOTETYPE,
			N_NOTEPERSON,
			N_NOTEDESCRIPTION,
			N_MISC,
			N_SEQNO
		}
		public enum Weather:int
		{
			W_WEATHER = 32001,
			W_DATE = 2,
			W_TIME,
			W_TEMP,
			W_CORF,
			W_HUMIDITY,
			W_WINDSPEED,
			W_WINDDIR,
			W_PRECIP,
			W_RORS,
			W_THIHIGH,
			W_THILOW,
			W_THIAVG,
			W_MISC,
			W_SEQNO
		}

		public enum Inventory:int
		{
			I_INVENTORY = 32003,
			I_DATE = 2,
			I_TIME,
			I_NOCOWS,
			I_NOMILKING,
			I_NODRY,
			I_PSTR,
			I_TSTR,
			I_MISC,
			I_SEQNO
		}

		public enum MilkShippedEvents:int
		{
			MS_MILKING = 32004,
			MS_DATE = 2,
			MS_TIME = 3,
			MS_TICKET = 4,
			MS_TANKID = 5,
			MS_MILK = 6,
			MS_PCFAT = 7,
			MS_PCPRO = 8,
			MS_PCLAC = 9,
			MS_PCSNF = 10,
			MS_PCOSOL = 11,
			MS_SCC = 12,
			MS_COLI = 13,
			MS_DMC = 14,
			MS_LPC = 15,
			MS_PICOUNT = 16,
			MS_SPC = 17,
			MS_SED = 18,
			MS_MUN = 19,
			MS_AW = 20,
			MS_FRZP = 21,
			MS_TEMP = 22,
			MS_AB = 23,
			MS_STATETEST = 24,
			MS_MISC = 25,
			MS_SEQNO = 26
		}
	}
	/// <summary>
	/// Pairs a loaded event object with the FieldType tag that CreateUpd chose for it. The tag is
	/// chosen per record, not per class; for example, LeftHerd may be tagged SOLD or DIED.
	/// </summary>
	public class UpdateObj
	{
		// object member:
		private object Upd;
		// instance type for the update record
		private Upd.FieldType Type;
		
		public UpdateObj(object upd, Upd.FieldType type)
		{
			this.Upd = upd;
			this.Type = type;
		}
		

	}

	/// <summary>
	/// Describes one field of an update record: where it sits in the record (_Displ, _Len), its
	/// mnemonic, and its value held as text.
	/// </summary>
	public class Field
	{
		public int _RecNo;			// The record number which equals upd.txt record number
		public int _SubId;			// The subtable ordinal
		public string _Mne;			// The field mnemonic
		public int _Displ;			// The field displacement
		public int _Len;			// The field length	
		public int _EntryFct;		// The field entry function (fresh animal etc.)
		public int _FldNo;			// The field number in the screen
		public string _Descr;		// The field description
		public int _DataType;		// The data type, Integer = 2, Real = 3 or Char = 4
		public string _Data;		// The data as char

		/// <summary>
		/// Copies its ten arguments in declaration order. Several adjacent parameters are ints
		/// (displ, len, entry, fldno), so swapping two of them at a call site still compiles.
		/// </summary>
		public Field(int recno, int subid, string mne, int displ, int len, int entry, int fldno, string descr,int type, string data)
		{
			_RecNo		= recno; 
			_SubId		= subid;
			_Mne		= mne;
			_Displ		= displ;
			_Len		= len;
			_EntryFct	= entry;
			_FldNo		= fldno;
			_Descr		= descr;
			_DataType	= type;
			_Data 		= data;
		}
	}

	/// <summary>
	/// Pairs a storage object with the DBObjType value that names its kind.
	/// </summary>
	public class DBObj
	{
		public Upd.DBObjType _Type;
		public object _Obj;
	
		public DBObj(Upd.DBObjType type, object obj)
		{
			_Type = type;
			_Obj = obj;
		}
	}

}
