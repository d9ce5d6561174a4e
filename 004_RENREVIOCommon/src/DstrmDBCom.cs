/*
 * Defines integer codes for data streams, lookup entities, table containers and per-table field
 * IDs. It also has static helpers that turn a stored day number into a DateTime and back, and an
 * integer herd number into hyphenated text and back. An instance starts with an empty _FieldList,
 * and calling BuildFieldList once fills it with GridSpec column descriptions keyed by field name,
 * each tied to a container code and a field ID. BuildSortnSel turns a flat string list of
 * four-item records into Selection_Logic objects. DataSrcHrd values sort by ID, then path, then
 * namespace.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml.XPath;
namespace RENREVIO.Common
{
    // Identifies the Data Streams in the Dynamic DB
    public class DstrmDBCom
	{
		// Identifies the entities in the DRPC ERD that are Lookups
		public const int		DCATEG		= 0x002;
		public const int		DCATEG1		= 0x003;
		public const int		DREPORT		= 0x004;
		public const int		DPAGE		= 0x005;
		public const int		DTABLE		= 0x006;
		public const int		DATAPRES	= 0x00D;
		public const int		SELSORT		= 0x011;

		// These are the Stream ID's found in the CAT_STREAM table
		public const int		DS_RECID	=    0x00;
		public const int		DS_NA		=  0x066;
		public const int		DS_CC		=  0x067;
		public const int		DS_AL		=  0x064;
		public const int		DS_SH		=  0x065;
		public const int		DS_TASK		=  0x070;
		public const int		DS_EVENT	=  0x069;

		// NAME_ADDRESS fields
		public const int		NA_ADDR1	=		 	1;
		public const int		NA_ADDR2	=		 	2;
		public const int		NA_NAME	    =		 	3;
		public const int		NA_HERDNO   =			4;
		public const int		NA_TITLE    =		 	5;
		public const int		NA_COMMENT  =		 	6;
		public const int		NA_CITY	    =		 	7;
		public const int		NA_STATE    =		 	8;
		public const int		NA_ZIP	    =		 	9;
		public const int		NA_TECHNO   =			22;
		public const int		NA_TECHNM   =			23;
		public const int		NA_CGRPNO   =			25;
		public const int		NA_SPECIES  =			35;
		public const int		NA_ACTIVE   =			36;

		// CLIENT_CONTACT fields
		public const int		CC_TELE1    =		  	10;
		public const int		CC_TELE2    =		 	11;
		public const int		CC_CELL	    =		 	12;
		public const int		CC_PAGER    =		 	13;
		public const int		CC_EMAIL    =		 	14;
		public const int		CC_EMAIL2   =		 	15;
		public const int		CC_FAX	    =		 	16;
		public const int		CC_HOURS    =		 	17;
		public const int		CC_CONTACT  =		 	18;
		public const int		CC_COMMENT  =		 	19;
		public const int		CC_COUNTRY  =		 	20;
		public const int		CC_TELE	    =		 	21;
		public const int		CC_ORG	    =		 	24;

		// SERVICE_HISTORY fields
		public const int		SH_NHERDS   =		 	26;
		public const int		SH_NCOWS    =		 	27;
		public const int		SH_NHFRS    =		 	28;
		public const int		SH_AFFIL    =		 	29;
		public const int		SH_ASSN	    =		 	30;
		public const int		SH_REGGR    =		 	31;
		public const int		SH_HBREED   =		 	32;
		public const int		SH_TYPET    =		 	33;
		public const int		SH_PUBLICITY=		 	34;
		public const int		SH_LABNO    =		 	37;
		/// <summary>
		/// Each date field ID is directly followed by its day-of-week field ID: 38/39, 40/41,
		/// 42/43, 44/45, 46/47, 48/49 and 50/51.
		/// </summary>
		public const int		SH_TESTDTE  =		 	38;
		public const int		SH_TDOW	    =		 	39;
		public const int		SH_PREVDTE  =		 	40;
		public const int		SH_PDOW	    =		 	41;
		public const int		SH_LABDTE1  =		 	42;
		public const int		SH_L1DOW    =		 	43;
		public const int		SH_LABDTE2  =		 	44;
		public const int		SH_L2DOW    =		 	45;
		public const int		SH_LABDTE3  =		 	46;
		public const int		SH_L3DOW    =		 	47;
		public const int		SH_RCVDDTE  =		 	48;
		public const int		SH_RDOW	    =		 	49;
		public const int		SH_MAILDTE  =		 	50;
		public const int		SH_MDOW	    =		 	51;
		public const int		SH_TOLAB    =		 	52;
		public const int		SH_INLAB    =		 	53;
		public const int		SH_TODRPC   =		 	54;
		public const int		SH_INDRPC   =		 	55;
		public const int		SH_TOTALTRN =		 	56;
		public const int		SH_TI	    =		 	57;
		public const int		SH_T305D    =		 	58;
		public const int		SH_T365D    =		 	59;
		public const int		SH_ATI365D  =		 	60;
		public const int		SH_DSNCT    =		 	61;
		public const int		SH_SAMPLES  =		 	62;
		public const int		SH_BILL_BATCH =  		63;
		public const int		SH_SAMPLES_COMBINED =	64;

        /// <summary>
        /// Container codes lie above 64. Field IDs 1 through 64 are each used exactly once across
        /// the three field groups above, so a field ID is unique even without its container code.
        /// BuildFieldList passes one of the first three codes as each GridSpec's data source.
        /// </summary>
        public const int C_SERVICE_HISTORY      =      101;
        public const int C_NAME_ADDRESS         =      102;
        public const int C_CLIENT_CONTACT       =      103;
        public const int C_CLIENT_TASKS         =      112;

		/// <summary>
		/// Maps a field name string to its GridSpec and is empty until BuildFieldList runs.
		/// SortedList keeps keys in comparer order, so enumeration is alphabetical by name rather
		/// than in the order the entries were added.
		/// </summary>
		public System.Collections.SortedList			_FieldList;


		// This is the constructor, it creates the empty field list
		public DstrmDBCom()
		{
			_FieldList		=	new SortedList();
		}

		// This converts Delphi dates to Microsoft dates
		public static DateTime ConvertToDateTime(long lDate)
		{
			// Day numbers count from a fixed origin where 61730 maps to midnight, 1 January 1970.
			// For example, 61731 gives 2 January 1970, and 61729 gives 31 December 1969 because a
			// negative difference moves backward.
			DateTime	ConvertedDate	= new DateTime (1970,1,1,0,0,0);
			// The whole-number difference is widened to double for AddDays, so the result always
			// falls on midnight. A day number far enough from 61730 to leave the DateTime range
			// makes AddDays throw ArgumentOutOfRangeException.
			double		Decimal			= lDate - 61730;
			ConvertedDate				= ConvertedDate.AddDays(Decimal);
			return ConvertedDate;
		}


		/// <summary>
		/// Reverses FormatHerdNum: "00-12-3456" loses its hyphens to become "00123456" and parses
		/// as 123456, dropping the lead zeros. Convert.ToInt32 throws FormatException for empty or
		/// non-numeric text and OverflowException past the Int32 range, and a null argument fails
		/// at Replace.
		/// </summary>
		public static int StripHyphens(string sHerdNo)
		{
			return Convert.ToInt32(sHerdNo.Replace("-", ""));
		}


		// This converts moves a date into a Delphi date
		public static long ConvertToLong(DateTime dtDate)
		{
			DateTime defaultDate	= new DateTime (1970,1,1,0,0,0);
			TimeSpan test			= dtDate.Subtract(defaultDate);
			// Inverse of ConvertToDateTime: whole days since 1 January 1970 plus 61730, so 2
			// January 1970 gives 61731. TimeSpan.Days truncates toward zero, so time of day is
			// dropped: 2 January 1970 at 18:00 still gives 61731, and 31 December 1969 at 12:00
			// gives 61730.
			long	returnedValue	= test.Days + 61730;
			return returnedValue;
		}


		/// <summary>
		/// Pads to eight digits, then inserts hyphens after the second and fourth digits: 123456
		/// becomes "00123456" and then "00-12-3456", and 12345678 becomes "12-34-5678". A value
		/// whose decimal text is shorter than six or longer than eight characters, including 0,
		/// matches none of the length tests and returns an empty string.
		/// </summary>
		public static string	FormatHerdNum(int intHerdNum)
		{
			string strHerdNum		= intHerdNum.ToString();
			string strHerdNumner	= "";

			// Because we store a herd number as an int, here we pad it with lead zeros.  The number can be made up 
			// of 6, 7, or 8 characters.
			if (strHerdNum.Length == 6)
			{
				strHerdNumner = "00" + strHerdNum;
			}
			// These are separate ifs, but at most one can match because each tests a different
			// length.
			if (strHerdNum.Length == 7)
			{
				strHerdNumner = "0" + strHerdNum;
			}
			if (strHerdNum.Length == 8)
			{
				strHerdNumner = strHerdNum;
			}

			// Put hyphens in the herd number.
			if (strHerdNumner.Length == 8)
			{
				strHerdNumner = strHerdNumner.Insert(2, "-");
				// Index 5 counts the hyphen already inserted at index 2, which puts this one after
				// the fourth digit.
				strHerdNumner = strHerdNumner.Insert(5, "-");
			}
			return strHerdNumner;
		}


		// This builds a sorted list that keys a name space field id to a structure
		// that identifies the file from which to extract the data.
		public void BuildFieldList()
		{
            // Each key equals the FieldName given to its GridSpec. The arguments are: container
            // code, field name, field ID, formula (0 in every entry), description, two heading
            // lines, field length, column sizing (-3 in every entry), column type and alignment.
            // SortedList.Add throws ArgumentException on a duplicate key, so a second call on the
            // same instance fails at this first entry.
            _FieldList.Add("HerdNo",            new GridSpec(C_NAME_ADDRESS, "HerdNo", NA_HERDNO, 0, "Herd Number", "Herd", "No.", CC_TELE1, -3, 0, HorizontalAlignment.Left));
            // Where a named constant fills the field-length position, only its integer value
            // reaches _FieldLen: CC_TELE1 gives 10, NA_CGRPNO gives 25 and SH_ASSN gives 30.
            _FieldList.Add("HerdNm",            new GridSpec(C_NAME_ADDRESS, "HerdNm", NA_NAME, 0, "Herd Name", "Herd", "Name", NA_CGRPNO, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Contact",           new GridSpec(C_CLIENT_CONTACT, "Contact", CC_CONTACT, 0, "Contact Name", "Contact", "Name", NA_CGRPNO, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Addr1",             new GridSpec(C_NAME_ADDRESS, "Addr1", NA_ADDR1, 0, "Address 1", "", "Address1", NA_CGRPNO, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Addr2",             new GridSpec(C_NAME_ADDRESS, "Addr2", NA_ADDR2, 0, "Address 2", "", "Address1", NA_CGRPNO, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("City",              new GridSpec(C_NAME_ADDRESS, "City", NA_CITY, 0, "City", "", "City", 13, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("State",             new GridSpec(C_NAME_ADDRESS, "State", NA_STATE, 0, "State", "", "State", 2, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Country",           new GridSpec(C_NAME_ADDRESS, "Country", CC_COUNTRY, 0, "Country ", "", "State", 3, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Zip",               new GridSpec(C_NAME_ADDRESS, "Zip", NA_ZIP, 0, "Zip Code", "Zip", "Code", CC_TELE1, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("Tele",              new GridSpec(C_CLIENT_CONTACT, "Tele", CC_TELE1, 0, "Telephone", "Telephone", "1", NA_CGRPNO, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Fax",               new GridSpec(C_CLIENT_CONTACT, "Fax", CC_FAX, 0, "Fax", "", "Fax", NA_CGRPNO, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Mobile",            new GridSpec(C_CLIENT_CONTACT, "Mobile", CC_CELL, 0, "Cell Phone", "Mobile", "Phone", NA_CGRPNO, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Pager",             new GridSpec(C_CLIENT_CONTACT, "Pager", CC_PAGER, 0, "Pager", "", "Pager", NA_CGRPNO, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("AltPh1",            new GridSpec(C_CLIENT_CONTACT, "AltPh1", CC_TELE1, 0, "Other Phone Number 1", "Alt 1", "Phone", NA_CGRPNO, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("AltPh2",            new GridSpec(C_CLIENT_CONTACT, "AltPh2", CC_TELE2, 0, "Other Phone Number 2", "Alt 2", "Phone", NA_CGRPNO, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Email 1",           new GridSpec(C_CLIENT_CONTACT, "Email 1", CC_EMAIL, 0, "Email 1", "EMail", "1", 75, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Email 2",           new GridSpec(C_CLIENT_CONTACT, "Email 2", CC_EMAIL2, 0, "Email 2", "EMail", "2", 75, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Hours",             new GridSpec(C_CLIENT_CONTACT, "Hours", CC_HOURS, 0, "Business Hours", "Hours", "   ", CC_TELE1, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("CComment",          new GridSpec(C_CLIENT_CONTACT, "CComment", CC_COMMENT, 0, "Contact Comments", "Contact", "Comments", 200, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("TechNo",            new GridSpec(C_NAME_ADDRESS, "TechNo", NA_TECHNO, 0, "Technician Number", "Tech", "No.", 8, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("TechNm",            new GridSpec(C_NAME_ADDRESS, "TechNm", NA_TECHNM, 0, "Technician Name", "Tech", "Name", SH_ASSN, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Org",               new GridSpec(C_CLIENT_CONTACT, "Org", CC_ORG, 0, "Organization", "Org", "", SH_ASSN, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("CGrpNo",            new GridSpec(C_NAME_ADDRESS, "CGrpNo", NA_CGRPNO, 0, "Consultant Grp. No.", "Consult", "Grp. No.", 8, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("NHerds",            new GridSpec(C_SERVICE_HISTORY, "NHerds", SH_NHERDS, 0, "Number of Herds", "No.", "Herds", 4, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("NCows",             new GridSpec(C_SERVICE_HISTORY, "NCows", SH_NCOWS, 0, "No. of Cows", "No.", "Cows", 6, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("NHfrs",             new GridSpec(C_SERVICE_HISTORY, "NHfrs", SH_NHFRS, 0, "No. of Heifers", "No.", "Hfrs", 6, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("Affil",             new GridSpec(C_SERVICE_HISTORY, "Affil", SH_AFFIL, 0, "Affiliate", "Affil", "", 3, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("Assn",              new GridSpec(C_SERVICE_HISTORY, "Assn", SH_ASSN, 0, "Assocation Number", "Assn", "No.", 3, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("RegGr",             new GridSpec(C_SERVICE_HISTORY, "RegGr", SH_REGGR, 0, "Registered or Grade", "Herd", "RegGr", 1, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("HBrd",              new GridSpec(C_SERVICE_HISTORY, "HBrd", SH_HBREED, 0, "Herd Breed", "Hrd", "Brd", 2, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("TypeT",             new GridSpec(C_SERVICE_HISTORY, "TypeT", SH_TYPET, 0, "Type of Test", "Typ", "Tst", 2, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("Publ",              new GridSpec(C_SERVICE_HISTORY, "Publ", SH_PUBLICITY, 0, "Publicity", "Publ", "", 1, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Species",           new GridSpec(C_NAME_ADDRESS, "Species", NA_SPECIES, 0, "Species", "Spec", "", 1, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("Active",            new GridSpec(C_NAME_ADDRESS, "Active", NA_ACTIVE, 0, "Active Member", "Act", "Mbr", 1, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("LabNo",             new GridSpec(C_SERVICE_HISTORY, "LabNo", SH_LABNO, 0, "Lab Number", "Lab", "No.", 4, -3, 2, HorizontalAlignment.Right));
            // Date fields take column type 4. Every type 2 and type 4 entry is right aligned, and
            // BillBatch is the only type 0 entry that is also right aligned.
            _FieldList.Add("TestDte",           new GridSpec(C_SERVICE_HISTORY, "TestDte", SH_TESTDTE, 0, "Test Date", "Tst", "Dte", 8, -3, 4, HorizontalAlignment.Right));
            _FieldList.Add("PrevDte",           new GridSpec(C_SERVICE_HISTORY, "PrevDte", SH_PREVDTE, 0, "Previous Test Date", "PrvTst", "Dte  ", 8, -3, 4, HorizontalAlignment.Right));
            _FieldList.Add("LabDte1",           new GridSpec(C_SERVICE_HISTORY, "LabDte1", SH_LABDTE1, 0, "Samples Rcvd", "Lab", "Dte1", 8, -3, 4, HorizontalAlignment.Right));
            _FieldList.Add("LabDte2",           new GridSpec(C_SERVICE_HISTORY, "LabDte2", SH_LABDTE2, 0, "Samples Run", "Lab", "Dte2", 8, -3, 4, HorizontalAlignment.Right));
            _FieldList.Add("LabDte3",           new GridSpec(C_SERVICE_HISTORY, "LabDte3", SH_LABDTE3, 0, "Samples Sent", "Lab", "Dte3", 8, -3, 4, HorizontalAlignment.Right));
            _FieldList.Add("RcvdDte",           new GridSpec(C_SERVICE_HISTORY, "RcvdDte", SH_RCVDDTE, 0, "Received At Provo", "Rcvd", "Dte", 8, -3, 4, HorizontalAlignment.Right));
            _FieldList.Add("MailDte",           new GridSpec(C_SERVICE_HISTORY, "MailDte", SH_MAILDTE, 0, "Mailed Date", "Mailed", "Dte", 8, -3, 4, HorizontalAlignment.Right));
            // Day-of-week entries have length 3, and most use a first heading that names the date
            // they follow, such as L1Dow showing "LabDte1" over "DOW".
            _FieldList.Add("TDow",              new GridSpec(C_SERVICE_HISTORY, "TDow", SH_TDOW, 0, "Test Date Day of Week", "Test", "DOW", 3, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("PDow",              new GridSpec(C_SERVICE_HISTORY, "PDow", SH_PDOW, 0, "Previous Test Day of Week", "Prev", "DOW", 3, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("L1Dow",             new GridSpec(C_SERVICE_HISTORY, "L1Dow", SH_L1DOW, 0, "Samples Rcvd Day of Week", "LabDte1", "DOW", 3, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("L2Dow",             new GridSpec(C_SERVICE_HISTORY, "L2Dow", SH_L2DOW, 0, "Samples Run Day of Week", "LabDte2", "DOW", 3, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("L3Dow",             new GridSpec(C_SERVICE_HISTORY, "L3Dow", SH_L3DOW, 0, "Samples Sent Day of Week", "LabDte3", "DOW", 3, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("RDow",              new GridSpec(C_SERVICE_HISTORY, "RDow", SH_RDOW, 0, "Received At Provo Day of Week", "Rcvd", "DOW", 3, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("MDow",              new GridSpec(C_SERVICE_HISTORY, "MDow", SH_MDOW, 0, "Mailed Date Day of Week", "Mailed", "DOW", 3, -3, 0, HorizontalAlignment.Left));
            _FieldList.Add("ToLab",             new GridSpec(C_SERVICE_HISTORY, "ToLab", SH_TOLAB, 0, "Days to Lab", "Days to", "Lab", 3, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("InLab",             new GridSpec(C_SERVICE_HISTORY, "InLab", SH_INLAB, 0, "Days in Lab", "Days in", "Lab", 3, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("ToDRPC",            new GridSpec(C_SERVICE_HISTORY, "ToDRPC", SH_TODRPC, 0, "Days to DRPC", "Days to", "DRPC", 3, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("InDRPC",            new GridSpec(C_SERVICE_HISTORY, "InDRPC", SH_INDRPC, 0, "Days in DRPC", "Days in", "DRPC", 3, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("TotalTrn",          new GridSpec(C_SERVICE_HISTORY, "TotalTrn", SH_TOTALTRN, 0, "Total Turnaround", "Tot", "Trn", 3, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("TestInv",           new GridSpec(C_SERVICE_HISTORY, "TestInv", SH_TI, 0, "Current Test Interval", "TI", "", 3, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("T305D",             new GridSpec(C_SERVICE_HISTORY, "T305D", SH_T305D, 0, "Tests in 305 Days", "T305D", "", 3, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("T365D",             new GridSpec(C_SERVICE_HISTORY, "T365D", SH_T365D, 0, "Tests in 365 Days", "T365D", "", 3, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("ATI365D",           new GridSpec(C_SERVICE_HISTORY, "ATI365D", SH_ATI365D, 0, "Average TI 365 Days", "Avg TI", "365D", 3, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("DSncT",             new GridSpec(C_SERVICE_HISTORY, "DSncT", SH_DSNCT, 0, "Days Since Last Test", "Days Snc", "Last Tst", 4, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("Samples",           new GridSpec(C_SERVICE_HISTORY, "Samples", SH_SAMPLES, 0, "Samples Merged", "Samples", "Merged", 4, -3, 2, HorizontalAlignment.Right));
            _FieldList.Add("BillBatch",         new GridSpec(C_SERVICE_HISTORY, "BillBatch", SH_BILL_BATCH, 0, "Billing Batch", "Billing", "Batch", 4, -3, 0, HorizontalAlignment.Right));
            _FieldList.Add("SamplesCombined",   new GridSpec(C_SERVICE_HISTORY, "SamplesCombined", SH_SAMPLES_COMBINED, 0, "SamplesCombined", "Samples", "Combined", 4, -3, 2, HorizontalAlignment.Right));
		}


        // Builds the list of selection items from the
		// mnemmonics in the selection list
		public static	ArrayList	BuildSortnSel(ArrayList SelItems)
		{
			// SelItems is read as consecutive four-string records of flag, mnemonic, operator and
			// operand. For ["1","HerdNo","=","5","0","City","=","X"], the first record yields one
			// Selection_Logic and the second is skipped because its flag is not "1". FieldID and
			// NameSpace stay 0 on each result.
			int						i			= 0;
			ArrayList				SortnSel	= new ArrayList();

			// For all the entries in the array list
			while (i < SelItems.Count)
			{
				// If the flag is one then process this item else skip its four entries
                if ((string)SelItems[i] == "1")
				{
					i++;
                    // C# evaluates arguments left to right, so the three post-increments read
                    // mnemonic, operator and operand in that order and leave i on the next
                    // record's flag. If the list ends partway through an accepted record, the
                    // indexer throws ArgumentOutOfRangeException; a short rejected record just
                    // ends the loop.
                    Selection_Logic itm = new Selection_Logic((string)SelItems[i++], (string)SelItems[i++], (string)SelItems[i++]);
					SortnSel.Add(itm);
				}
				else
					i = i + 4;
			}
			return SortnSel;
		}
	}


	// This class is only used as a structure
	public class Selection_Logic
	{
		/// <summary>
		/// Hold the three strings given to the constructor. _FieldID and _NameSpace are set only
		/// through their properties and stay 0 otherwise.
		/// </summary>
		private			string				_sMnemonic;
		private			string				_sOperator;
		private			string				_sOperand;
		private			int					_FieldID;
		private			int					_NameSpace;

		public Selection_Logic(string sMnemonic, string sOperator, string sOperand)
		{
			_sMnemonic	=	sMnemonic;
			_sOperator	=	sOperator;
			_sOperand	=	sOperand;
		}

		public string Mnemonic
		{
			get
			{
				return _sMnemonic;
			}
			set
			{
				_sMnemonic = value;
			}
		}

		public int NameSpace
		{
			get
			{
				return _NameSpace;
			}
			set
			{
				_NameSpace = value;
			}
		}

		public int FieldID
		{
			get
			{
				return _FieldID;
			}
			set
			{
				_FieldID = value;
			}
		}

		public string Operator
		{
			get
			{
				return _sOperator;
			}
			set
			{
				_sOperator = value;
			}
		}

		public string Operand
		{
			get
			{
				return _sOperand;
			}
			set
			{
				_sOperand = value;
			}
		}

		public override string ToString ()
		{
			// Joins the values in the order BuildSortnSel reads a record, with the flag fixed at
			// "1" and a trailing semicolon; for example, "1;HerdNo;=;5;".
			string		temp	=	"1;" + _sMnemonic + ";" + Operator + ";" + Operand + ";";	
			return		temp;
		}
	}


	// This structure holds the information required for the
	// column in the inquire mode grid.
	public class GridSpec
	{
		// This is the constructor for the grid information
		public GridSpec(int DataSource, string FieldName, int FieldID, int Formula, string Description, string Heading1,
			string Heading2, int FieldLen, int ColumnSizing, int ColType, HorizontalAlignment ha)
		{
			// The label starts out equal to the field name, and the data text and changed flag
			// start as empty and false on every instance.
			_DataSource			=	DataSource;
			_FieldName			=	FieldName;
			_Label				=   FieldName;
			_Description		=	Description;
			_Heading1			=	Heading1;
			_Heading2			=	Heading2;
            _FieldID            =   FieldID;
			_FieldLen			=	FieldLen;
			_ColumnSizing		=	ColumnSizing;
			_sData				=	"";
			_DataChanged		=	false;
			_ColType			=	ColType;
			_Formula			=	Formula;
			_haJustification	=	ha;
		}

		// This copies the grid information for use building a new edit or form panel
		public object CopyTo()
		{
			// Rebuilds the object from the constructor arguments rather than copying every field,
			// so the result's _Label resets to _FieldName, _sData to empty and _DataChanged to
			// false, whatever this instance held. It returns object, so callers cast the result to
			// GridSpec.
			GridSpec	gSpec	=	new GridSpec(_DataSource, _FieldName, _FieldID, _Formula, _Description, _Heading1, _Heading2, _FieldLen, _ColumnSizing, _ColType, _haJustification);
			return		gSpec;
		}

		public override string ToString ()
		{
			// The string form is the field name, even if _Label has been changed.
			return _FieldName;
		}


		/// <summary>
		/// Holds the container code; every entry BuildFieldList creates uses C_NAME_ADDRESS,
		/// C_CLIENT_CONTACT or C_SERVICE_HISTORY.
		/// </summary>
		public		int						_DataSource;
		public		string					_Description;
		public		string					_FieldName;
		public		string					_Label;
		public		string					_Heading1;
		public		string					_Heading2;
        /// <summary>
        /// Holds a field ID constant such as NA_HERDNO, which ties the column to one field of its
        /// container.
        /// </summary>
        public      int                     _FieldID;
		public		int						_FieldLen;
		public		int						_ColumnSizing;
		private		string					_sData;
		private		bool					_DataChanged;
		private		int						_Formula;
		public		int						_ColType;
		public		HorizontalAlignment		_haJustification;
	}


	// This structure holds the information required for the
    // data source apppears in the policiy tab pages.
    public class DataSrcHrd : IComparable
    {
        /// <summary>
        /// Sort keys in priority order: ID first, then herd path, then namespace.
        /// </summary>
        public short _iDSId;
        public string _sHerdPath;
        public int _iNameSpace;

        public DataSrcHrd(short iDSId, string sHerdPath, int iNameSpace)
        {
            _iDSId          = iDSId;
            _sHerdPath      = sHerdPath;
            _iNameSpace     = iNameSpace;
        }

        public DataSrcHrd()
        {
            // The parameterless constructor gives ID 0, an empty path and namespace 0.
            _iDSId = 0;
            _sHerdPath = "";
            _iNameSpace = 0;
        }

        public DataSrcHrd(DataSrcHrd ds)
        {
            // Copies the three values from another instance; a null argument throws
            // NullReferenceException.
            _iDSId          = ds._iDSId;
            _sHerdPath      = ds._sHerdPath;
            _iNameSpace     = ds._iNameSpace;
        }

        // We have to provide our own comparison method to support the
        // sorting of our data source.
        public int CompareTo(Object obj)
        {
            // Lets Array.Sort and ArrayList.Sort order instances. An argument that is not a
            // DataSrcHrd throws InvalidCastException, and null passes the cast but throws
            // NullReferenceException at the field access.
            DataSrcHrd ds = (DataSrcHrd)obj;

            if (_iDSId < ds._iDSId)
                return -1;
            
            if (_iDSId > ds._iDSId)
                return 1;
            
            if (_iDSId == ds._iDSId)
            {
                // Paths are compared with the culture-sensitive string.Compare. (1, "A", 7) comes
                // before (1, "B", 2) without the namespaces being looked at, while (1, "A", 5)
                // against (1, "A", 7) reaches the namespace test and comes first.
                if (string.Compare(_sHerdPath, ds._sHerdPath) == -1)
                    return -1;
                
                if (string.Compare(_sHerdPath, ds._sHerdPath) == 0)
                {
                    if (_iNameSpace < ds._iNameSpace)
                        return -1;
                    
                    if (_iNameSpace > ds._iNameSpace)
                        return 1;
                    
                    if (_iNameSpace == ds._iNameSpace)
                        return 0;
                }
                
                if (string.Compare(_sHerdPath, ds._sHerdPath) == 1)
                    return 1;
            }
            return 0;
        }

    }
}
