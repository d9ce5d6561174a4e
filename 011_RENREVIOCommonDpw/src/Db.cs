/*
 * Reads herd records from a set of DB4 database files that share one folder. Open points four
 * handles at fixed file names under a path, and OpenT does the same for a fifth, selected by file
 * type. Every reader follows the same pattern: build a key from a record object, Read to position
 * the cursor, then call Next until a return code is nonzero or a record belongs to another ctl.
 * The byte tags in each 500-byte buffer decide which record object is filled. Open must run before
 * the readers and Close, and callers share state through the ref strType string.
 */
using DB4 = LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RENREVIO.Common.Dpw
{
    public class Db
    {
        /// <summary>
        /// Numeric codes for single data fields. The values come in blocks of one thousand that
        /// line up with DpwFct, for example LBRED 3017 under BRED 3000 and MILKWT1 10002 under
        /// MILKWEIGHTS 10000.
        /// </summary>
        public enum DpwFields
        {
            /// <summary>
            /// These few low codes sit outside the thousand blocks used by the rest of the enum.
            /// </summary>
            HERD = 99, HFR = 98, CTL = 1, DUP = 0, UPDEXTF = 196,
            OLDCTL = 1001, NEWCTL = 1002, NTCCODE = 1003, STATUSDT = 1004, STATUSCD = 1005, PSTRING = 1006, TSTRING = 1007, IDCODE = 1008, BIRTHDT = 1009, LACTNO = 1010,
            PCAR = 1011, TCAR = 1023, CALFSEX = 1021, CDAMCTL = 1022, COWBN = 1012, COWID = 1013, COWBR = 1014, SIREBN = 1015, SIREID = 1016, SIREBR = 1017, 
            DAMBN = 1018, DAMID = 1019, DAMBR = 1020, STATUSLN = 1024, CHGCTL = 1025, COWIDLNG = 1031, SIRIDLNG = 1032, DAMIDLNG = 1033, 
            UPDNUM = 1097,
            LBRED = 3017, SIRE = 3018, TECHID = 3019, LBREDXUP = 3020,
            SIRE_DQ = 3028, TECHID_DQ = 3029, VERCON_DQ = 3042, OKBDTE = 4025,
            OKB = 4023, POCD = 4022, PRGCKDT = 4021, DCC = 4005, BCS = 4006, BDYWT = 4024, BCDATE = 4007,
            REPRO305 = 4040, EVT305 = 4041, VCVERCON_DQ = 4042, DRYDTE = 5012,
            CALFID = 8090, CALFSX = 8091, CSIREID = 8092, CSIREBR = 8093, CLVDTE = 8010, CALVDTE = 8011, CTWNSX = 8094, CALFCTL = 8095, TWINCTL = 8096, CEASE = 8097, NEWSTAT = 8089, CLV_STLN = 8088, CLV_MB = 8087, CLV_COMMENT =8086,
            LFTHDST = 6014, RSNLVHD = 6015, LFTHDTE = 6013, LACTTERM = 6016, LFTHDST_A1 = 6017, RSNLVHD_A1 = 6018,
            PSTR = 7002, TSTR = 7003, STRCGDT = 7102, 
            HLTDATE = 8002, HLTDIAG = 8003, HLTTECH = 8004, H_CEASE = 8005, H_C_LIVABL = 8006, H_C_ET = 8007, BODYCOND = 8008, 
            PLNSRE1 = 9008, PLNSRE2 = 9009, PLNSRE3 = 9010, PLNSTUD1 = 9011, PLNBREED1 = 9012, PLNBULL1 = 9013, PLNSTUD2 = 9014, PLNBREED2 = 9015, PLNBULL2 = 9016, PLNSTUD3 = 9017, PLNBREED3 = 9018, PLNBULL3 = 9019, 
            FIELD = 11002, NUMDATA = 11003, DATA1 = 11004, DATA1E = 11044, DATA2 = 11005, UDFDATE = 11006, SEQNO = 11007, NUMDATA1 =  11101, NUMDATA2 = 11102, NUMDATA3 = 11103, NUMDATA4 = 11104, NUMDATA5 = 11105, 
            NUMDATA6 = 11106, NUMDATA7 = 11107, NUMDATA8 = 11108, NUMDATA9 = 11109, NUMDATA10 = 11110, DATA11 = 11111, DATA12 = 11112, DATA13 = 11113, DATA14 = 11114, DATA15 = 11115, DATA16 = 11116, 
            DATA17 = 11117, DATA18 = 11118, DATA19 = 11119, DATA20 = 11120, DATA21 = 11121, DATA2151 = 11221,
            SCORE = 15032, BRKDWN = 15031, BRKDWN1 = 15003, BRKDWN2 = 15004, BRKDWN3 = 15005, BRKDWN4 = 15006, BRKDWN5 = 15026, 
            EVLDTE = 15033, TRA = 15008, TRB = 15009, TRC = 15010, TRD = 15011, TRE = 15012, TRF = 15013, TRG = 15014, TRH = 15015, TRI = 15016, TRJ = 15017, TRK = 15018, TRL = 15019, TRM = 15020, TRN = 15021, TRO = 15022, TRP = 15023, TRQ = 15024, TRR = 15025, 
            GMDAM = 15027, DAMMRT = 15028, MULTE = 15029, BAA = 15030,
            PQAFLAG = 15034, COWIDNO = 15035,
            MILKWT1 = 10002, MILKWT2 = 10003, MILKWT3 = 10004, SAMPLE = 10005, MWTSTR = 10006, MWTCAR = 10007, IDTIME = 10008, ATTIME = 10009, DURATION = 10010, AVGDURATION = 10011, METER = 10012, AVGMILK = 10013, MWDATA1 = 10014, REPROCODE = 10015, 
            CONDUCTIVITY = 10016, CONDUCTIVITYP = 10017, CONDUCTIVITYA = 10018, MILKWT1CKG = 10019, MILKWT2CKG = 10020, MILKWT3CKG = 10021, MILK = 10022, MILKCKG = 10023, DATEMILKED = 10024, MILKFILETIME = 10025, FAT = 10026, PRO = 10027, SNF = 10028, SCC = 10029, LACTOSE = 10030, MUN = 10031, 
            MILKWT1U = 10035, MILKWT2U = 10036, MILKWT3U = 10034, MILKU = 10037, MILK305 = 10038, MILKINGNO = 10039, MILKWTWK = 10040, MILKWT1WK = 10041, MILKWT2WK = 10042, MILKWT3WK = 10043, FAT2 = 10044, PRO2 = 10045, SNF2 = 10046, MILK_SPLIT3X = 10047, MILK_SPLIT2X = 10048, MWTSTR_ONLY = 10049, 
            MW_DEVIATION = 10050, MW_DEVIATION1 = 10051, MW_DEVIATION2 = 10052, MW_DEVIATION3 = 10053, MW_DEVIATION4 = 10054, ATTIME2 = 10055, IDTIME2 = 10056, IMTIME1 = 10057, IMTIME2 = 10058, IMTIME3 = 10059, 
            MWDATA2 = 10060, MWDATA3 = 10061, IMTIME4 = 10062, ASSOCMILKDATE = 10063, MW_AVGMILK1 = 10064, MW_AVGMILK2 = 10065, MW_AVGMILK3 = 10066, MW_AVGMILK4 = 10067, MW_F015 = 10068, MW_F030 = 10069, MW_F060 = 10070, MW_F120 = 10071, MW_LOWF = 10072, MW_PREP = 10073, MW_DTOD = 10074, MW_RCTR = 10075, MW_FFTIME = 10076, 
            MW_FFMLK = 10077, MW_LRMLK = 10078, MW_AMT_TIME_DET = 10079, MW_MANUAL_MODE = 10080, MW_DELAY = 10081, ATTIME4 = 10082, MLK1KG1D = 10083, MLK2KG1D = 10084, MLK3KG1D = 10085, MILKWT4 = 10086, MILKWT4CKG = 10087, MILKWT4U = 10088, 
            MILKWT4WK = 10089, MLK4KG1D = 10090, MWPCAR = 10091, DURATION1 = 10092, DURATION2 = 10093, DURATION3 = 10094, DURATION4 = 10095, NMK = 10096, CHEK = 10097, CONDUCTIVITYGT = 10100, ACTIVITY = 10101,
            CONDUCTIVITYPGT = 10102, NRED = 10103, NMLK = 10104, WLOT = 10105, COMPONENT_PAGE = 10106, COMPONENT_LINE = 10107, FAT2D = 10108, PRO2D = 10109, SNF2D = 10110, MILK_SPLIT3XW = 10111, MILK_SPLIT2XW = 10112,
            BARCODE = 10113,
            PQAFLD = 12003, PQADATE = 12002, PQATREAT = 12004, SELTBLCATEGORY = 12010, COWBNDISPLAY = 12011, 
            PCVDATE=14002, PMCMP = 14003, PFCMP = 14004, PPCMP = 14005, PM305 = 14006, PF305 = 14007, PP305 = 14008, PM365 = 14009, PF365 = 14010, PP365 = 14011, PRELV = 14012, PDDRY = 14013, PMME = 14014, PLNO = 14015, PD305 = 14016, PDCMP = 14017, PMLIFE = 14023, PFLIFE = 14024, PPLIFE = 14025, PCALFID = 14026, PCALFSX = 14027, PSIREID = 14028,
            M_MILK = 13010, M_FAT = 13011, M_PRO = 13012, M_SNF = 13013, M_FCM = 13014, M_SCC = 13015, M_P305M = 13020, M_LTOTM = 13021, M_PFAT = 13026, M_PPRO = 13027, M_PSNF = 13028, M_TOTDIM = 13030, M_TOTM = 13031, M_TOTF = 13034, M_TOTP = 13033, M_PCTDV = 13041, M_RVFCM = 13042, M_RVFAT = 13043, M_RELV = 13044, M_LASTTSTDATE = 13050, M_305ME = 13051
        };

        /// <summary>
        /// Base values for the field-code blocks in DpwFields; a block's codes run upward from its
        /// base.
        /// </summary>
        public enum DpwFct
        {
            ENROLLMENT = 1000,
            CALVING = 2000,
            BRED = 3000,
            VET = 4000,
            DRY = 5000,
            LEFT = 6000,
            STRINGCHANGES = 7000,
            HEALTH = 8000,
            PLANNEDSIRES = 9000,
            MILKWEIGHTS = 10000,
            UDEF = 11000,
            PQA = 12000,
            MPROD = 13000,
            PLACT = 14000,
            TRAITS = 15000
        };

        /// <summary>
        /// Database handles. Open sets the first four and Close closes them. Any reader called
        /// before Open gets a null handle.
        /// </summary>
        public DB4.DB4 _dbMaster;
        public DB4.DB4 _dbRepro;
        public DB4.DB4 _dbProd;
        public DB4.DB4 _dbUDEF;
        public DB4.DB4 _dbLact;
        /// <summary>
        /// Set by OpenT and closed by CloseT, separately from the other handles.
        /// </summary>
        public DB4.DB4 _dbT;

        /// <summary>
        /// For each code in FieldIDs, the switch compares the int code with the DpwFields values
        /// cast to int and reads the matching member of a new Master record. Codes with no case
        /// leave the switch without doing anything.
        /// </summary>
        public void GetFields(ref int[] FieldIDs, ref string[] DataArray)
        {
            ArrayList lst = new ArrayList();

            for (int i = 0; i < FieldIDs.GetLength(0); i++)
            {
                RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow = new RENREVIO.Common.Dpw.Cow.DB4Recs.Master();
                RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding Bred = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
                RENREVIO.Common.Dpw.Cow.DB4Recs.Health Health = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
                RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0 BreedProd = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
                RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1 HealthProd = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
                RENREVIO.Common.Dpw.Cow.DB4Recs.PLact Prod1 = new RENREVIO.Common.Dpw.Cow.DB4Recs.PLact();
                RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1 Udef1 = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1();
                RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11 Udef11 = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();

                int lFieldCode = FieldIDs[i];
                switch (lFieldCode)
                {
                		case (int)DpwFields.HERD:
							int iHerd = Cow.herd;
			                iHerd.ToString();
							break;

						case (int)DpwFields.HFR: 
							byte byHFR = Cow.hfr;
							byHFR.ToString();
							break;

                    	case (int)DpwFields.CTL:
							int lCtl = Cow.ctl;
							lCtl.ToString();
                        	break;
						case (int)DpwFields.NTCCODE:
							int lNTCCODE = Cow.ctl;
							lNTCCODE.ToString();
                        	break;
						case (int)DpwFields.STATUSDT:
							int lSTATUSDT = Cow.ctl;
							lSTATUSDT.ToString();
                        	break;
						case (int)DpwFields.STATUSCD:
							int lSTATUSCD = Cow.ctl;
							lSTATUSCD.ToString();
                        	break;
						case (int)DpwFields.PSTRING:
							byte bPString = Cow.pstrng;
							bPString.ToString();
                        	break;
						case (int)DpwFields.TSTRING:
							byte bTString = Cow.tstrng;
							bTString.ToString();
                        	break;

                   		// Date members are day counts. ConvertToDateTime turns them into a
                   		// DateTime, which is then formatted as MM-dd-yy.
                   		case (int)DpwFields.BIRTHDT: 
							DateTime dtBIRTHDT = ConvertToDateTime(Cow.birthd);
							dtBIRTHDT.ToString("MM-dd-yy");
                        	break;

						case (int)DpwFields.LACTNO: 
							int lLACTNO = Cow.ctl;
							lLACTNO.ToString();
                        	break;
						case (int)DpwFields.PCAR: 
							Cow.pcar.ToString();
                        	break;
						case (int)DpwFields.TCAR: 
							Cow.tcar.ToString();
                        	break;
						case (int)DpwFields.CALFSEX: 
							Cow.calfsex.ToString();
                        	break;
						case (int)DpwFields.COWBN: 
							string strCOWBN = Cow.cowbn;
                        	break;
						case (int)DpwFields.COWID: 
							string strCOWID = Cow.cowid;
                        	break;
						case (int)DpwFields.COWBR: 
							string strCOWBR = Cow.cowbrd;
                        	break;
						case (int)DpwFields.SIREBN: 
							string strSIREBN = Cow.sire;
                        	break;
						case (int)DpwFields.SIREID: 
							string strSIREID = Cow.sireid;
                        	break;
						case (int)DpwFields.SIREBR: 
							Cow.sirebrd.ToString();
                        	break;
						case (int)DpwFields.DAMBN: 
							string strDAMBN = Cow.dambn;
                        	break;
						case (int)DpwFields.DAMID: 
							string strDAMID = Cow.damid;
                        	break;
						case (int)DpwFields.DAMBR: 
							string strDAMBR = Cow.dambrd;
                        	break;

						case (int)DpwFields.STATUSLN: 
							string strStatus = Cow.status;
                        	break;
						case (int)DpwFields.CHGCTL: 
                        	break;
                        case (int)DpwFields.COWIDLNG:
                            string strCOWID1 = Cow.cowid;
                            break;
                        case (int)DpwFields.SIRIDLNG:
                            string strSIREID1 = Cow.sireid;
                            break;
                        case (int)DpwFields.DAMIDLNG:
                            string strDAMID1 = Cow.damid;
                            break;

						case (int)DpwFields.LBRED: 
							DateTime dtLBRED = ConvertToDateTime(Cow.lbrddte);
							dtLBRED.ToString("MM-dd-yy");
                        	break;
						case (int)DpwFields.SIRE: 
							string strSIRE = Cow.lbrdsre;
                        	break;
						case (int)DpwFields.TECHID: 
							string strTECHID = Cow.lbrdtec;
                        	break;
						case (int)DpwFields.OKBDTE: 
							DateTime dtOKBDTE = ConvertToDateTime(Cow.vckokdt);
							dtOKBDTE.ToString("MM-dd-yy");
                        	break;
						case (int)DpwFields.OKB: 
							var vOKB = Cow.vckokb;
                        	break;
						case (int)DpwFields.POCD: 
							var vPOCD = Cow.vckcde;
                        	break;
						case (int)DpwFields.PRGCKDT: 
							DateTime dtPRGCKDT = ConvertToDateTime(Cow.vckpgdt);
							dtPRGCKDT.ToString("MM-dd-yy");
                        	break;
						case (int)DpwFields.DCC: 
							short sDCC = Cow.dayscc;
							sDCC.ToString();
                        	break;
						case (int)DpwFields.BCS: 
							short sBCS = Cow.dayscc;
							sBCS.ToString();
                        	break;
						case (int)DpwFields.BDYWT: 
							var vBDYWT = Cow.bdywt;
                        	break;
						case (int)DpwFields.BCDATE: 
							int lBCDATE = Cow.ctl;
							lBCDATE.ToString();
                        	break;
						case (int)DpwFields.REPRO305:
							int lREPRO305 = Cow.ctl;
							lREPRO305.ToString();
                        	break;
						case (int)DpwFields.EVT305:
							int lEVT305 = Cow.ctl;
							lEVT305.ToString();
                        	break;
						case (int)DpwFields.DRYDTE: 
							Cow.lacttrm.ToString();
                        	break;
                }
            }
        }




        /// <summary>
        /// Opens the master, repro, production and user-defined files for one machine. Each Open
        /// overwrites db4rc, so only the code from the last Open, for the user-defined file, is
        /// returned. Earlier failures are not reported.
        /// </summary>
        public int Open(string Path, string Machine, String Herd)
        {
            _dbMaster = new DB4.DB4();
            // File names are joined to Path by plain concatenation, so Path must already end in a
            // directory separator.
            _dbMaster.DatabaseName = Path + "lannolor200m.mw";
            _dbMaster.MachineName = Machine;
            DB4.DB4RC db4rc;
            db4rc = _dbMaster.Open();

            _dbRepro = new DB4.DB4();
            _dbRepro.DatabaseName = Path + "lannolor200r.rw";
            _dbRepro.MachineName = Machine;
            db4rc = _dbRepro.Open();

            _dbProd = new DB4.DB4();
            _dbProd.DatabaseName = Path + "lannolor200p.pw";
            _dbProd.MachineName = Machine;
            db4rc = _dbProd.Open();

            _dbUDEF = new DB4.DB4();
            _dbUDEF.DatabaseName = Path + "lannolor200f.fw";
            _dbUDEF.MachineName = Machine;
            db4rc = _dbUDEF.Open();

            return (int)db4rc;
        }

        /// <summary>
        /// Opens the single _dbT file. FileType 202 and 203 select different file names.
        /// </summary>
        public int OpenT(string Path, string Machine, String Herd, int FileType)
        {
            LANNOLOR.DB4CLR.DB4RC db4rc;
            _dbT = new DB4.DB4();
            // For any FileType other than 202 or 203, DatabaseName is never set before Open is
            // called.
            if (FileType == 202)
            {
                _dbT.DatabaseName = Path + "lannolor202h.hw";
            }
            else if (FileType == 203)
            {
                _dbT.DatabaseName = Path + "lannolor203h.hw";
            }
            _dbT.MachineName = Machine;
            db4rc = _dbT.Open();
            return (int)db4rc;
        }

        /// <summary>
        /// Closes the four handles that Open created, in the same order. Only the last Close code
        /// is returned, and a null handle from a skipped Open throws.
        /// </summary>
        public int Close()
        {
            LANNOLOR.DB4CLR.DB4RC db4rc = _dbMaster.Close();
            db4rc = _dbRepro.Close();
            db4rc = _dbProd.Close();
            db4rc = _dbUDEF.Close();
            return (int)db4rc;
        }

        /// <summary>
        /// Counterpart of OpenT. It throws if OpenT was never called, because _dbT is still null.
        /// </summary>
        public int CloseT()
        {
            LANNOLOR.DB4CLR.DB4RC db4rc = _dbT.Close();
            return (int)db4rc;
        }


        /// <summary>
        /// Loads the herd options record for lHerd. The caller's opt is replaced by a new object
        /// keyed on that herd. Returns -1 when the final code is 3, otherwise 0.
        /// </summary>
        public int GetOpt(ref DB4.DB4 db, ref RENREVIO.Common.Dpw.Cow.DB4Recs.HerdOptions opt, ref int lHerd)
        {
			opt = new RENREVIO.Common.Dpw.Cow.DB4Recs.HerdOptions();

			opt.herd = lHerd;
			DB4.DB4RC rc = 0;
			
			try
			{
			    // Reads by record object, with protect set to true.
			    rc = db.Read(opt, true);
			}
			catch (DB4.DB4Exception e)
			{
				if (rc != 0)
				{
					throw new DB4.DB4Exception(e.Message, e);
				}
				// Fallback raw read with a 10-byte key: byte 0 is 1, bytes 1 to 4 are the herd
				// with its byte order reversed, byte 5 is 17, and the rest are zero. Example on a
				// little-endian machine: herd 258 gives GetBytes [2,1,0,0], reversed [0,0,1,2], so
				// the key is [1,0,0,1,2,17,0,0,0,0].
				byte[] bHerd = BitConverter.GetBytes(opt.herd);
				byte[] key = new byte[10];
				key[0] = 1;
				byte[] b = new byte[4];
				b[0] = bHerd[3];
				b[1] = bHerd[2];
				b[2] = bHerd[1];
				b[3] = bHerd[0];
				for (int i = 0; i < b.Length; i++)
				{
					key[i + 1] = b[i];
				}
				key[5] = 17;
				byte[] data1 = new byte[opt.RecordLth];
				int lSize1 = 0;
				rc = db.Read(key, data1, out lSize1, true);
				// Unpacks the raw buffer into opt. This runs whatever the raw Read returned.
				opt.SetByteArray(data1, opt.RecordLth);
			}

			// Only code 3 is mapped to failure. Every other nonzero code is returned as 0.
			if (rc == (DB4.DB4RC)3)
				return -1;
			else
			    return 0;
		}

		/// <summary>
		/// Reads the master record whose key is packed from Cow's current fields, and unpacks it
		/// into Cow in place. Returns 0 on success, 3 after most library exceptions, and 5 when the
		/// record's tag byte is wrong.
		/// </summary>
		public DB4.DB4RC GetCow(ref DB4.DB4 db, ref Cow.DB4Recs.Master Cow, bool Protect)
		{
			DB4.DB4RC rc = 0;

			byte[] key = new byte[(int)Cow.RecordLth];
			for (int i = 0; i < key.Length; i++)
			{
				key[i] = 0;
			}

			Int16 RecLth = 0;
			// GetByteArray replaces the zero-filled array, so the key is simply Cow's packed
			// bytes.
			key = Cow.GetByteArray(ref RecLth);
			int length = 0;
			// Fixed 500-byte buffer. It must hold the largest record, since SetByteArray reads
			// RecordLth bytes from it.
			byte[] buf = new byte[500];
			for (int i = 0; i < buf.Length; i++)
			{
				buf[i] = 0;
			}
			try
			{
				rc = db.Read(key, buf, out length, Protect);
			}
			catch (DB4.DB4Exception e)
			{
				string.Format("{0}\n", e.Message);

				// A message starting with "Earlier version" leaves rc unchanged, at 0, so the
				// buffer is still checked and unpacked below. Any other message becomes code 3.
				if(!e.Message.StartsWith("Earlier version"))
				{
					rc = (DB4.DB4RC)3;
				}
			}
			if (rc == 0)
			{
				// Byte 5 works as a record tag. Only the values 32 and 72 are accepted as a master
				// record, and any other value leaves Cow untouched and returns 5.
				if (buf[5] == 32 || buf[5] == 72)
				{
					Cow.SetByteArray(buf, Cow.RecordLth);
				}
				else
				{
					rc = (DB4.DB4RC)5;
				}
			}
			return rc;
		}

		/// <summary>
		/// Same contract as GetCow, except that the record comes from Next on the handle's current
		/// cursor instead of a keyed Read.
		/// </summary>
		public DB4.DB4RC GetNextCow(ref DB4.DB4 db, ref Cow.DB4Recs.Master Cow, bool Protect)
		{
			DB4.DB4RC rc = 0;

			byte[] key = new byte[(int)Cow.RecordLth];
			for (int i = 0; i < key.Length; i++)
			{
				key[i] = 0;
			}
			Int16 RecLth = 0;
			key = Cow.GetByteArray(ref RecLth);
			int length = 0;
			byte[] buf = new byte[500];
			for (int i = 0; i < buf.Length; i++)
			{
				buf[i] = 0;
			}
			try
			{
				// The key built above plays no part here. Only the cursor position matters.
				rc = db.Next(buf, out length, Protect);
			}
			catch (DB4.DB4Exception e)
			{
				string.Format("{0}\n", e.Message);
				if (!e.Message.StartsWith("Earlier version"))
				{
					rc = (DB4.DB4RC)3;
				}
			}
			if (rc == 0)
			{
				if (buf[5] == 32 || buf[5] == 72)
				{
					// Byte 32 is written over the buffer at the bdywt offset before unpacking, so
					// Cow's bdywt is always unpacked from that value, not from the stored byte.
					buf[(int)Cow.bdywt__RecordOffset] = 32;
					Cow.SetByteArray(buf, Cow.RecordLth);
				}
				else
				{
					rc = (DB4.DB4RC)5;
				}
			}
			return rc;
		}
        /// <summary>
        /// Fetches one production record into db4Rec. Set -1 takes the next record from the cursor,
        /// and any other Set reads with a key packed from db4Rec[Set]. The matching slot object is
        /// overwritten in place, so a caller that keeps it must put a fresh object in the slot
        /// afterwards.
        /// </summary>
        private DB4.DB4RC GetProd(ref DB4.DB4 dbProd, ref DB4.IDB4Record[] db4Rec, int Set, bool bProtect, ref string strType)
        {
			DB4.DB4RC rc = 0;
			// The key array is sized from slot 1, so db4Rec needs at least two entries even when
			// Set is 0.
			byte[] key = new byte[(int)db4Rec[1].RecordLth];
			for (int i = 0; i < key.Length; i++)
			{
				key[i] = 0;
			}
			Int16 RecLth = 0;
			// With Set -1 the zero-filled key is never used.
			if (Set != -1)
			{
				key = db4Rec[Set].GetByteArray(out RecLth);
			}
			int length = 0;
			byte[] buf = new byte[500];
			for (int i = 0; i < buf.Length; i++)
			{
				buf[i] = 0;
			}
            try
            {
                if (Set == -1)
					rc = dbProd.Next(buf, out length, bProtect);
				else
					rc = dbProd.Read(key, buf, out length, bProtect);
            }
            catch (DB4.DB4Exception e)
			{
				string.Format("{0}\n", e.Message);
				if (!e.Message.StartsWith("Earlier version"))
				{
					rc = (DB4.DB4RC)3;
				}
			}

			// Records with a nonzero byte 13, or byte 14 other than 0 or 1, are unpacked only as
			// by-milking records below. Otherwise strType keeps its previous value, so the caller
			// may handle a stale slot again.
			if (rc == 0 & buf[13] == 0)
			{
				if (buf[14] == 0)
				{
					db4Rec[0].SetByteArray(buf, db4Rec[0].RecordLth);
					strType = "Prod0";
				}
				else if (buf[14] == 1)
				{
					db4Rec[1].SetByteArray(buf, db4Rec[1].RecordLth);
					strType = "Prod1";
				}
			}
			// Any other milking number is a by-milking record, filled when the caller passes a
			// slot for one.
			if (rc == 0 && db4Rec.Length > 2 && db4Rec[2].IsCorrectType(buf))
			{
				db4Rec[2].SetByteArray(buf, db4Rec[2].RecordLth);
				strType = "ProdByMilking";
			}
    
			return rc;
		}

        /// <summary>
        /// Collects the Prod0 and Prod1 records of one cow, starting at BegDate. The walk stops at
        /// the first nonzero code or at the first record with a different ctl, so only the run of
        /// records directly after the key position is collected.
        /// </summary>
        public int GetProdArray(ref DB4.DB4 dbProd, ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master Cow, ref DB4.IDB4Record[] db4Prod0Recs, ref DB4.IDB4Record[] db4Prod1Recs, int BegDate, int EndDate, String Types)
        {
			string strType = "";
			List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0> lstProd0 = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0>();
			List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1> lstProd1 = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1>();

			DB4.IDB4Record[] db4Rec = new DB4.IDB4Record[3];
			db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
			db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
			db4Rec[2] = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();
			RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0 BreedProd = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
			// BreedProd is slot 0 itself, not a copy, so setting herd, ctl and date here builds
			// the positioning key.
			BreedProd = (RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)db4Rec[0];
			BreedProd.herd = Cow.Herd;
			BreedProd.ctl = Cow.Ctl;
			BreedProd.date = BegDate;
			// Positions the cursor at the first record at or after (herd, ctl, BegDate). A record
			// found by this positioning read is handled before any Next.
			DB4.DB4RC rc = GetProd(ref dbProd, ref db4Rec, 0, false, ref strType);
			bool bFirst = (rc == 0);

			do
			{
				// When the positioning read fails, bFirst is false, so the first pass still calls
				// Next.
				if (bFirst)
					bFirst = false;
				else
					rc = GetProd(ref dbProd, ref db4Rec, -1, false, ref strType);

				if (rc == (DB4.DB4RC)0)
				{
					try
					{
						if (strType == "Prod0")
						{
							// The ctl test ends the walk, which relies on all of this cow's
							// records being adjacent in key order.
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)db4Rec[0]).ctl != Cow.Ctl)
								break;

							lstProd0.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)db4Rec[0]);
							// The slot gets a new object so the instance just added to the list is
							// not overwritten by the next read.
							db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
						}
						else if(strType == "Prod1")
						{
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)(db4Rec[1])).ctl != Cow.Ctl)
								break;
                          
							lstProd1.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)(db4Rec[1]));
							db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
						}
						else if(strType == "ProdByMilking")	
						{
							// In a do-while, continue jumps to the rc test, so by-milking records
							// are passed over and the walk goes on.
							continue;
						}
					}
					catch (DB4.DB4Exception e)
					{
						e.Message.ToString();
					}
				}
			} while (rc == 0);

			// List.ToArray gives Prod0[] and Prod1[], which are usable as IDB4Record[] through
			// array covariance. Storing any other record type in these arrays throws
			// ArrayTypeMismatchException.
			db4Prod0Recs = (DB4.IDB4Record[])lstProd0.ToArray();
			db4Prod1Recs = (DB4.IDB4Record[])lstProd1.ToArray();

			return 0;
        }

        /// <summary>
        /// List form of the walk above. Both output lists are replaced with new lists, so anything
        /// the caller passed in is dropped rather than appended to.
        /// </summary>
        public int GetProdArray(ref DB4.DB4 dbProd, ref Cow.DB4Recs.Master Cow, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0> db4Prod0Recs, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1> db4Prod1Recs, int BegDate, int EndDate, String Types)
		{
			string strType = "";
			db4Prod0Recs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0>();
			db4Prod1Recs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1>();

			DB4.IDB4Record[] db4Rec = new DB4.IDB4Record[3];
			db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
			db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
			db4Rec[2] = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();

			RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0 BreedProd = (RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)db4Rec[0];
			BreedProd.herd = Cow.herd;
			BreedProd.ctl = Cow.ctl;
			BreedProd.date = BegDate;
			DB4.DB4RC rc = GetProd(ref dbProd, ref db4Rec, 0, false, ref strType);
			// A successful positioning read already holds the first record, so it is handled
			// before any Next.
			bool bFirst = (rc == 0);

			do
			{
				if (bFirst)
					bFirst = false;
				else
					rc = GetProd(ref dbProd, ref db4Rec, -1, false, ref strType);
				if (rc == 0)
				{
					try
					{
						if (strType == "Prod0")
						{
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)db4Rec[0]).ctl != Cow.ctl)
								break;

							db4Prod0Recs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)db4Rec[0]);
							db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
						}
						else if (strType == "Prod1")
						{
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)db4Rec[1]).ctl != Cow.ctl)
								break;

							db4Prod1Recs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)db4Rec[1]);
							db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
						}
						else if (strType == "ProdByMilking")
						{
							continue;
						}
					}
					catch (DB4.DB4Exception e)
					{
						e.Message.ToString();
					}
				}
			} while (rc == 0);

			return 0;
		}

		/// <summary>
		/// Like the list overload, but it also keeps by-milking records. Each of the three record
		/// kinds is checked against the cow's ctl and ends the walk when it differs.
		/// </summary>
		public int GetProdArray(ref DB4.DB4 dbProd, ref Cow.DB4Recs.Master Cow, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0> db4Prod0Recs, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1> db4Prod1Recs, ref List<RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking> db4ProdByMilkingRecs, int BegDate, int EndDate, String Types)
		{
			string strType = "";
			db4Prod0Recs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0>();
			db4Prod1Recs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1>();
			db4ProdByMilkingRecs = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking>();

			DB4.IDB4Record[] db4Rec = new DB4.IDB4Record[3];
			db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
			db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
			db4Rec[2] = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();

			RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0 BreedProd = (RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)db4Rec[0];
			BreedProd.herd = Cow.herd;
			BreedProd.ctl = Cow.ctl;
			BreedProd.date = BegDate;
			DB4.DB4RC rc = GetProd(ref dbProd, ref db4Rec, 0, false, ref strType);
			bool bFirst = (rc == 0);

			do
			{
				if (bFirst)
					bFirst = false;
				else
					rc = GetProd(ref dbProd, ref db4Rec, -1, false, ref strType);
				if (rc == 0)
				{
					try
					{
						if (strType == "Prod0")
						{
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)db4Rec[0]).ctl != Cow.ctl)
								break;

							db4Prod0Recs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)db4Rec[0]);
							db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
						}
						else if (strType == "Prod1")
						{
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)db4Rec[1]).ctl != Cow.ctl)
								break;

							db4Prod1Recs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)db4Rec[1]);
							db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
						}
						else if (strType == "ProdByMilking")
						{
							// By-milking records carry the control number in lCtl, not ctl.
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking)db4Rec[2]).lCtl != Cow.ctl)
								break;

							db4ProdByMilkingRecs.Add((RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking)db4Rec[2]);
							db4Rec[2] = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();
							// After a by-milking record is stored, continue moves on to the rc
							// test, so the walk goes on with the next record.
							continue;
						}
					}
					catch (DB4.DB4Exception e)
					{
						e.Message.ToString();
					}
				}
			} while (rc == 0);

			return 0;
		}

		/// <summary>
		/// Fetches one repro record and reports its kind through strType. Set -1 is Next only. Set
		/// 0 is Read followed by Prev, Set 1 is Read followed by Next, and Set 2 is Read only. The
		/// extra Prev or Next runs only when the Read returns 0.
		/// </summary>
		public DB4.DB4RC GetRepro(ref DB4.DB4 dbRepro, ref DB4.IDB4Record[] db4Rec, int Set, bool bProtect, ref string strType)
		{
			DB4.DB4RC rc = 0;

			byte[] key = new byte[(int)db4Rec[0].RecordLth];
			for (int i = 0; i < key.Length; i++)
			{
				key[i] = 0;
			}

			Int16 RecLth = 0;

			// With Set 2, the key comes from the slot named by the previous strType: Breeding
			// gives 0 and Health gives 1. For any other strType the key comes from slot 2.
			int idx = Set;
			if ((string.IsNullOrEmpty(strType) == false) && Set == 2)
			{
				if (strType == "Breeding")
				{
					idx = 0;
				}
				else if (strType == "Health")
				{
					idx = 1;
				}
			}

			if (Set != -1)
			{
				key = db4Rec[idx].GetByteArray(out RecLth);
			}

			int length = 0;

			byte[] buf = new byte[500];
			for (int i = 0; i < buf.Length; i++)
			{
				buf[i] = 0;
			}

			try
			{
				if (Set == -1)
				{
					rc = dbRepro.Next(buf, out length, bProtect);
				}
				else
				{
					rc = dbRepro.Read(key, buf, out length, bProtect);
					if (Set == 0 && rc == 0)
					{
						rc = dbRepro.Prev(buf, out length, bProtect);
					}
					else if (Set == 1 && rc == 0)
					{
						rc = dbRepro.Next(buf, out length, bProtect);
					}
				}
			}
			catch (DB4.DB4Exception e)
			{
				string.Format("{0}\n", e.Message);
				if (!e.Message.StartsWith("Earlier version"))
				{
					rc = (DB4.DB4RC)3;
				}
			}

			// Byte 14 selects the kind: 0 unpacks into slot 0 as Breeding and 1 unpacks into slot
			// 1 as Health. Any other value returns 0 but leaves the slots and strType unchanged.
			if (rc == 0)
			{
				if (buf[14] == 0)
				{
					try
					{
						db4Rec[0].SetByteArray(buf, db4Rec[0].RecordLth);
					}
					catch (DB4.DB4Exception e)
					{
						e.Message.ToString();
					}
					// strType becomes Breeding even when SetByteArray throws, whereas Health is
					// set only after a successful unpack.
					strType = "Breeding";
				}
				else if (buf[14] == 1)
				{
					try
					{
						db4Rec[1].SetByteArray(buf, db4Rec[1].RecordLth);
						strType = "Health";
					}
					catch (DB4.DB4Exception e)
					{
						e.Message.ToString();
					}
				}
			}
			return rc;
		}

		/// <summary>
		/// Fetches one user-defined record. RecType picks the slot whose packed bytes form the key.
		/// Set has the same meaning as in GetRepro, with no Set 2 remapping.
		/// </summary>
		public DB4.DB4RC GetUdef(ref DB4.DB4 dbUdef, ref DB4.IDB4Record[] db4Rec, int Set, bool bProtect, ref string strType, int RecType)
		{
			DB4.DB4RC rc = 0;

			int type = RecType;
			// The key array is sized from the RecType slot, so that slot must not be null even
			// when Set is -1.
			byte[] key = new byte[(int)db4Rec[type].RecordLth];
			for (int i = 0; i < key.Length; i++)
			{
				key[i] = 0;
			}
			Int16 RecLth = 0;
			if (Set != -1)
			{
				key = db4Rec[type].GetByteArray(out RecLth);
			}
			int length = 0;
			byte[] buf = new byte[500];
			for (int i = 0; i < buf.Length; i++)
			{
				buf[i] = 0;
			}
			try
			{
				if (Set == -1)
				{
					rc = dbUdef.Next(buf, out length, bProtect);
				}
				else
				{
					rc = dbUdef.Read(key, buf, out length, bProtect);
					if (Set == 0 && rc == 0)
					{
						rc = dbUdef.Prev(buf, out length, bProtect);
					}
					else if (Set == 1 && rc == 0)
					{
						rc = dbUdef.Next(buf, out length, bProtect);
					}
				}
			}
			catch (DB4.DB4Exception e)
			{
				string.Format("{0}\n", e.Message);
				if (!e.Message.StartsWith("Earlier version"))
				{
					rc = (DB4.DB4RC)3;
				}
			}
			if (rc == 0)
			{
				// Byte 17 must be 0, and byte 18 picks the kind: 1 to 10 means UDef1 in slot 0, 11
				// to 21 means UDef11 in slot 1, and 22 means UDef22. For example, byte 18 = 15
				// unpacks into slot 1, and byte 18 = 0 or 23 leaves strType unchanged.
				if (buf[17] == 0 && buf[18] > 0 && buf[18] < 11)
				{
					try
					{
						db4Rec[0].SetByteArray(buf, db4Rec[0].RecordLth);
					}
					catch (DB4.DB4Exception e)
					{
						e.Message.ToString();
					}
					strType = "UDef1";
				}
				else if (buf[17] == 0 && buf[18] > 10 && buf[18] < 22)
				{
					db4Rec[1].SetByteArray(buf, db4Rec[1].RecordLth);
					strType = "UDef11";
				}
				else if (buf[17] == 0 && buf[18] == 22)
				{
					// UDef22 records are only tagged; no slot is filled for them.
					strType = "UDef22";
				}
			}

			return rc;
		}     
		/// <summary>
		/// Filters health records to those dated from BegDate to EndDate that match at least one
		/// selection item in InHealth. Returns how many were kept and writes them to
		/// db4SelectedRecs.
		/// </summary>
		private int SelHealthArray(ref DB4.IDB4Record[] db4HealthRecs, ref DB4.IDB4Record[] db4SelectedRecs, int BegDate, int EndDate, String InHealth)
		{
			ArrayList lstSelHealths = new ArrayList();
			RENREVIO.Common.Dpw.Cow.DB4Recs.Health health;
			string[] items = InHealth.Split(';');
			ArrayList lstItems = new ArrayList();

            // Each semicolon-separated piece of InHealth becomes one SelItem, in order.
            for (int i = 0; i <= items.GetUpperBound(0); i++)
            {
                lstItems.Add(new SelItem(items[i]));
            }
			// Every element is cast to Health, so a record of any other type in db4HealthRecs
			// throws InvalidCastException.
			foreach (RENREVIO.Common.Dpw.Cow.DB4Recs.Health hlt in db4HealthRecs)
			{
				health = (RENREVIO.Common.Dpw.Cow.DB4Recs.Health)hlt;
				// Records before BegDate are skipped, and the loop stops at the first record after
				// EndDate, so the input must be in ascending date order.
				if (health.date >= BegDate)
				{
					if (health.date > EndDate)
						break;
					for (int j = 0; j < lstItems.Count; j++)
					{
						SelItem selitem = (SelItem)lstItems[j];
						// Type 2 searches sEvent for Arg starting at position Start. Type 1 needs
						// an exact match of Length characters at Start. Example: with Start 2,
						// Length 3 and Arg "ABC", the event "XXABCY" passes type 1. Each length
						// test comes before the string call that would otherwise throw.
						if (
							(selitem.TypeOfSel == 2 && health.sEvent.Length >= selitem.Length && health.sEvent.IndexOf(selitem.Arg, selitem.Start) > -1) ||
						   (selitem.TypeOfSel == 1 && health.sEvent.Length >= selitem.Start + selitem.Length && health.sEvent.Substring(selitem.Start, selitem.Length) == selitem.Arg)
						   )
						{
							lstSelHealths.Add(health);
							// The break ensures a record is added at most once, however many items
							// match it.
							break;
						}
					}
				}
			}
			// ToArray with an element type builds a real IDB4Record[], so no covariance applies
			// here.
			db4SelectedRecs = (DB4.IDB4Record[])lstSelHealths.ToArray(typeof(DB4.IDB4Record));
			return db4SelectedRecs.GetLength(0);
		}

		/// <summary>
		/// Collects the breeding and health records of one cow from the repro file, positioned on
		/// herd, ctl, hfr and BegDate. The ref strType carries each record's kind back from
		/// GetRepro and is left holding the last kind seen.
		/// </summary>
		public int GetReproArray(ref DB4.DB4 dbRepro, ref Cow.DB4Recs.Master Cow, ref DB4.IDB4Record[] db4HealthRecs, ref DB4.IDB4Record[] db4BreedingRecs, ref string strType, int BegDate, int EndDate, String InHealth)
		{
			ArrayList lstHealth = new ArrayList();
			ArrayList lstBreeding = new ArrayList();

			DB4.IDB4Record[] db4Rec = new DB4.IDB4Record[3];
			db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
			db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();

			RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding BreedRepro = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
			BreedRepro = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)db4Rec[0];

			BreedRepro.herd = Cow.herd;
			BreedRepro.ctl = Cow.ctl;
			// The key's hfr byte is 32 when the cow's hfr is 32, and 48 for any other value.
			BreedRepro.hfr = (Cow.hfr == 32 ? (Byte)32 : (Byte)48);
			BreedRepro.date = BegDate;
			// Set 0 reads and then steps back with Prev. The return code is overwritten at once,
			// so the positioning result is never checked.
			DB4.DB4RC rc = GetRepro(ref dbRepro, ref db4Rec, 0, false, ref strType);

			do
			{
				// Every pass starts with Next, so the loop handles no record from the positioning
				// call itself.
				rc = GetRepro(ref dbRepro, ref db4Rec, -1, false, ref strType);
				if (rc == (DB4.DB4RC)0)
                {
					try
					{
						if (strType == "Health")
						{
							// The walk stops at the first record of another cow, whether it is
							// health or breeding.
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)db4Rec[1]).ctl != Cow.ctl)
								break;

							lstHealth.Add(db4Rec[1]);
							db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
						}
						else if (strType == "Breeding")
						{
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)db4Rec[0]).ctl != Cow.ctl)
								break;

							lstBreeding.Add(db4Rec[0]);
							db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
						}
					}
					catch (DB4.DB4Exception e)
					{
						e.Message.ToString();
					}
				}
			} while (rc == (DB4.DB4RC)0);

			// The outputs are always new arrays. A failure on the first read simply leaves them
			// empty.
			db4HealthRecs = (DB4.IDB4Record[])lstHealth.ToArray(typeof(DB4.IDB4Record));
			db4BreedingRecs = (DB4.IDB4Record[])lstBreeding.ToArray(typeof(DB4.IDB4Record));

			return 0;
		}

		/// <summary>
		/// Same walk as the Dpw overload, but the cow's herd, ctl and hfr are taken from the Dpx
		/// record's properties.
		/// </summary>
		public int GetReproArray(ref DB4.DB4 dbRepro, ref RENREVIO.Common.Dpx.Cow.DB4Recs.Master Cow, ref DB4.IDB4Record[] db4HealthRecs, ref DB4.IDB4Record[] db4BreedingRecs, ref string strType, int BegDate, int EndDate, String InHealth)
		{
			ArrayList lstHealth = new ArrayList();
			ArrayList lstBreeding = new ArrayList();

			DB4.IDB4Record[] db4Rec = new DB4.IDB4Record[3];
			db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
			db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();

			RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding BreedRepro = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
			BreedRepro = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)db4Rec[0];

			BreedRepro.herd = Cow.Herd;
			BreedRepro.ctl = Cow.Ctl;
			// The hfr test uses the first element of Hfr.
			BreedRepro.hfr = (Cow.Hfr[0] == 32 ? (Byte)32 : (Byte)48);
			BreedRepro.date = BegDate;
			DB4.DB4RC rc = GetRepro(ref dbRepro, ref db4Rec, 0, false, ref strType);

			do
			{
				rc = GetRepro(ref dbRepro, ref db4Rec, -1, false, ref strType);
				if (rc == (DB4.DB4RC)0)
				{
					try
					{
						if (strType == "Health")
						{
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)db4Rec[1]).ctl != Cow.Ctl)
								break;

							lstHealth.Add(db4Rec[1]);
							db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
						}
						else if (strType == "Breeding")
						{
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)db4Rec[0]).ctl != Cow.Ctl)
								break;

							lstBreeding.Add(db4Rec[0]);
							db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
						}
					}
					catch (DB4.DB4Exception e)
					{
						e.Message.ToString();
					}
				}
			} while (rc == (DB4.DB4RC)0);

			db4HealthRecs = (DB4.IDB4Record[])lstHealth.ToArray(typeof(DB4.IDB4Record));
			db4BreedingRecs = (DB4.IDB4Record[])lstBreeding.ToArray(typeof(DB4.IDB4Record));

			return 0;
		}

		/// <summary>
		/// Runs in two phases. The first collects the cow's health and breeding records exactly as
		/// GetReproArray does. The second walks the user-defined file for the same cow and keeps
		/// only UDef11 records of type 21.
		/// </summary>
		public int GetEventArray(ref DB4.DB4 dbRepro, ref RENREVIO.Common.Dpw.Cow.DB4Recs.Master Cow, ref DB4.DB4 dbUdef,
			ref DB4.IDB4Record[] db4HealthRecs, ref DB4.IDB4Record[] db4BreedingRecs, ref DB4.IDB4Record[] db4UdefRecs, ref string strType, int BegDate, int EndDate, String InHealth)
		{
			ArrayList lstHealth = new ArrayList();
			ArrayList lstBreeding = new ArrayList();

			DB4.IDB4Record[] db4Rec = new DB4.IDB4Record[3];
			db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
			db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();

			RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding BreedRepro = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
			BreedRepro = (RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)db4Rec[0];

			BreedRepro.herd = Cow.herd;
			BreedRepro.ctl = Cow.ctl;
			BreedRepro.hfr = (Cow.hfr == 32 ? (Byte)32 : (Byte)48);
			BreedRepro.date = BegDate;
			DB4.DB4RC rc = GetRepro(ref dbRepro, ref db4Rec, 0, false, ref strType);

			do
			{
				rc = GetRepro(ref dbRepro, ref db4Rec, -1, false, ref strType);
				if (rc == (DB4.DB4RC)0)
				{
					try
					{
						if (strType == "Health")
						{
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)db4Rec[1]).ctl != Cow.ctl)
								break;
							
							lstHealth.Add(db4Rec[1]);
							db4Rec[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
						}
						else if (strType == "Breeding")
						{
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding)db4Rec[0]).ctl != Cow.ctl)
								break;
							
							lstBreeding.Add(db4Rec[0]);
							db4Rec[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding();
						}
					}
					catch (DB4.DB4Exception e)
					{
						e.Message.ToString();
					}
				}
			} while (rc == (DB4.DB4RC)0);

            db4HealthRecs = (DB4.IDB4Record[])lstHealth.ToArray(typeof(DB4.IDB4Record));
			db4BreedingRecs = (DB4.IDB4Record[])lstBreeding.ToArray(typeof(DB4.IDB4Record));

			// Second phase. strType still holds the last repro kind, so a first user-defined
			// record that sets no kind leaves a repro kind in place, and none of the branches
			// below match it.
			ArrayList lstUdef1 = new ArrayList();

			DB4.IDB4Record[] db4Rec1 = new DB4.IDB4Record[3];
			db4Rec1[0] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1();
			db4Rec1[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();
			
			RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1 Udef = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1();
			Udef = (RENREVIO.Common.Dpw.Cow.DB4Recs.UDef1)db4Rec1[0];

			Udef.herd = Cow.herd;
			Udef.ctl = Cow.ctl;
			Udef.hfr = Cow.hfr == 32 ? (Byte)32 : (Byte)48;
			Udef.date = BegDate;
			// Positions on slot 0's key with RecType 0 and Set 0, which means Read followed by
			// Prev. The loop's first Next follows from there.
			rc = GetUdef(ref dbUdef, ref db4Rec1, 0, false, ref strType, 0);
			do
			{
				rc = GetUdef(ref dbUdef, ref db4Rec1, -1, false, ref strType, 0);
				if (rc == (DB4.DB4RC)0)
				{
					try
					{
						// UDef1 records are passed over without any ctl check, so they never end
						// the walk.
						if (strType == "UDef1")
						{
						}
						else if (strType == "UDef11")
						{
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11)db4Rec1[1]).ctl != Cow.ctl)
								break;
							// The walk ends at the first UDef11 record for this cow whose hfr is
							// not 32.
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11)db4Rec1[1]).hfr != 32)
								break;
							// Records of any type other than 21 are skipped. The continue goes to
							// the rc test, and the slot keeps its old object.
							if (((RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11)db4Rec1[1]).type != 21)
								continue;

							lstUdef1.Add(db4Rec1[1]);
							db4Rec1[1] = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();
						}
					}
					catch (DB4.DB4Exception e)
					{
						e.Message.ToString();
					}
				}
			} while (rc == (DB4.DB4RC)0);

			// The result contains only type 21 UDef11 records that were read before a stop
			// condition.
			db4UdefRecs = (DB4.IDB4Record[])lstUdef1.ToArray(typeof(DB4.IDB4Record));

			return 0;
		}
		
		/// <summary>
		/// Turns a day count into a date by adding it to 1800-12-28. For example, 4 gives
		/// 1801-01-01. Negative counts go earlier, and a result past year 9999 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private DateTime ConvertToDateTime(long lDate)
		{
            DateTime tm = new DateTime(1800, 12, 28, 0, 0, 0, 0);
			return tm.AddDays(lDate);
		}

        /// <summary>
        /// Inverse of ConvertToDateTime. It returns whole days since 1800-12-28, and TimeSpan.Days
        /// drops the time of day, so 1801-01-01 at noon gives 4.
        /// </summary>
        private long ConvertFromDateTime(DateTime dt)
        {
            DateTime tm = new DateTime(1800, 12, 28, 0, 0, 0, 0);
            long diffInSeconds = (dt - tm).Days;
            return diffInSeconds;
        }
    }
}
