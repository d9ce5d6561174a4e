/*
 * Defines one fixed-layout binary record of 86 fields as a partial class. Attributes on the DB4RF
 * fields give each field's storage type, its string width and its key position. The _Index
 * constants give each field's slot in the field table that the accessors index. Generated
 * properties pair per-field metadata (length, repeat count, byte offset, constancy, CLR type) with
 * typed accessors. Getters read through the DB4 helpers from the shared MemoryStream with its
 * BinaryReader; setters write to it with its BinaryWriter. The first four fields form a 13-byte
 * key, and IsCorrectType tells this record from others by the single byte at offset 24.
 */
using System;
using System.IO;
using System.Windows.Forms;

using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw;

namespace RENREVIO.Common.Dpw.Upd
{
    [DB4RecordAttribute(Legacy = true) ]
    public partial class UCalv : IDB4Record, ICloneable
    {
        // Start of DataRecord 'UCalv' (Legacy)

        private const short _DB4Rec_nCurrVer = 1;

        /// <summary>
        /// The key is 13 bytes because the four key fields are laid end to end: RecId (1) + lHerd
        /// (4) + lDate (4) + lTime (4) = 13. This is also why bVers, the first non-key field, sits
        /// at offset 13.
        /// </summary>
        private const short _DB4Rec_nKeyLth    = 13;
        /// <summary>
        /// Counts the fields whose attribute carries a KeyFieldNumber, numbered 1 to 4 in
        /// declaration order (RecId, lHerd, lDate, lTime).
        /// </summary>
        private const short _DB4Rec_nKeyFlds   = 4;
        /// <summary>
        /// Matches the 86 _Index constants (0 to 85) and the 86 attributed DB4RF fields below.
        /// Adding or removing a field means changing all three together.
        /// </summary>
        private const short _DB4Rec_nFlds      = 86;
        /// <summary>
        /// None of the field attributes below declares a bit field, so this is 0.
        /// </summary>
        private const short _DB4Rec_nBitFlds   = 0;
        /// <summary>
        /// Not part of the 231-byte default length; the field widths alone already add up to 231.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;

        /// <summary>
        /// Equals the sum of all 86 field widths, with Byte = 1, UShort = 2, Int/UInt = 4 and Str =
        /// its Length. Running totals: indices 0-5 give 15, 6-13 reach 27, 14-23 reach 44, 24-33
        /// reach 61, 34-41 reach 76, 42-50 reach 97, 51-57 reach 114, 58-68 reach 145, 69-78 reach
        /// 190, and 79-85 reach 231.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 231;


        /// <summary>
        /// Same text as the class name, so the record type string and the class stay matched.
        /// </summary>
        private const string _DB4Rec_strRecType = "UCalv";
        /// <summary>
        /// Agrees with Legacy = true on the class attribute; the two are set independently and must
        /// not drift apart.
        /// </summary>
        private const bool   _DB4Rec_bLegacy = true;

        
        /// <summary>
        /// Each constant is the position of its field in declaration order, which is the slot the
        /// accessors index. The getters and setters shown use literal indices 0 to 4, matching the
        /// constants for RecId through bVers.
        /// </summary>
        private const short _DB4Rec_RecId_Index                  = 0;
        private const short _DB4Rec_lHerd_Index                  = 1;
        private const short _DB4Rec_lDate_Index                  = 2;
        private const short _DB4Rec_lTime_Index                  = 3;
        private const short _DB4Rec_bVers_Index                  = 4;
        private const short _DB4Rec_cHfr_Index                   = 5;
        private const short _DB4Rec_lCtl_Index                   = 6;
        private const short _DB4Rec_bSeq_Index                   = 7;
        private const short _DB4Rec_bTlr_Index                   = 8;
        private const short _DB4Rec_Emp_Index                    = 9;
        private const short _DB4Rec_bExt_Index                   = 10;
        private const short _DB4Rec_bType_Index                  = 11;
        private const short _DB4Rec_bOldPcar_Index               = 12;
        private const short _DB4Rec_cOldTcar_Index               = 13;
        private const short _DB4Rec_iLastDotMilk_Index           = 14;
        private const short _DB4Rec_iLastDotFat_Index            = 15;
        private const short _DB4Rec_iLDotSnf_Index               = 16;
        private const short _DB4Rec_bLDotPercFat_Index           = 17;
        private const short _DB4Rec_bLDotPercProSnf_Index        = 18;
        private const short _DB4Rec_iLDotFcm_Index               = 19;
        private const short _DB4Rec_iLDotScm_Index               = 20;
        private const short _DB4Rec_iLDotScc_Index               = 21;
        private const short _DB4Rec_cLDotScs_Index               = 22;
        private const short _DB4Rec_iLDotValOfProd_Index         = 23;
        private const short _DB4Rec_iPrevDotMilk_Index           = 24;
        private const short _DB4Rec_iPrevDotFat_Index            = 25;
        private const short _DB4Rec_iPrevDotSnf_Index            = 26;
        private const short _DB4Rec_bPrevDotPFat_Index           = 27;
        private const short _DB4Rec_bPrevDotPProSnf_Index        = 28;
        private const short _DB4Rec_iPrevDotFcm_Index            = 29;
        private const short _DB4Rec_iPrevDotScm_Index            = 30;
        private const short _DB4Rec_iPrevDotScc_Index            = 31;
        private const short _DB4Rec_bPrevDotScs_Index            = 32;
        private const short _DB4Rec_iPrevDotValProd_Index        = 33;
        private const short _DB4Rec_iServSirePDMilk_Index        = 34;
        private const short _DB4Rec_iServSirePDFat_Index         = 35;
        private const short _DB4Rec_iServSirePDPFat_Index        = 36;
        private const short _DB4Rec_iServSirePDProt_Index        = 37;
        private const short _DB4Rec_iServSirePDPProt_Index       = 38;
        private const short _DB4Rec_iServSirePDDollars_Index     = 39;
        private const short _DB4Rec_bServSireRepeat_Index        = 40;
        private const short _DB4Rec_iServSireEvalDate_Index      = 41;
        private const short _DB4Rec_lOldExt305Milk_Index         = 42;
        private const short _DB4Rec_iOldRelValMilk_Index         = 43;
        private const short _DB4Rec_iOldRelValFat_Index          = 44;
        private const short _DB4Rec_bOldRelValPercent_Index      = 45;
        private const short _DB4Rec_iOldLTDDays_Index            = 46;
        private const short _DB4Rec_lOldLTDMilk_Index            = 47;
        private const short _DB4Rec_iOldLTDFat_Index             = 48;
        private const short _DB4Rec_iOldLTDProtein_Index         = 49;
        private const short _DB4Rec_iOldLTDValue_Index           = 50;
        private const short _DB4Rec_l305MEMilk_Index             = 51;
        private const short _DB4Rec_i305MEFat_Index              = 52;
        private const short _DB4Rec_i305MEProtein_Index          = 53;
        private const short _DB4Rec_iExt305Fat_Index             = 54;
        private const short _DB4Rec_iExt305Protein_Index         = 55;
        private const short _DB4Rec_cSexOfCalf_Index             = 56;
        private const short _DB4Rec_lDamOfCalfsCtrlNo_Index      = 57;
        private const short _DB4Rec_cOldStatus_Index             = 58;
        private const short _DB4Rec_lOldCalvingDate_Index        = 59;
        private const short _DB4Rec_bOldLactNumber_Index         = 60;
        private const short _DB4Rec_lOldDateBred_Index           = 61;
        private const short _DB4Rec_cOldSire_Index               = 62;
        private const short _DB4Rec_cOldTechdNo_Index            = 63;
        private const short _DB4Rec_bOldNoXBred_Index            = 64;
        private const short _DB4Rec_lOldPregChkDate_Index        = 65;
        private const short _DB4Rec_cOldPregChkCode_Index        = 66;
        private const short _DB4Rec_lOldOkToBrdDate_Index        = 67;
        private const short _DB4Rec_cOldOkToBrd_Index            = 68;
        private const short _DB4Rec_cOldCalfId_Index             = 69;
        private const short _DB4Rec_cOldCalfSex_Index            = 70;
        private const short _DB4Rec_cOldCalfSire_Index           = 71;
        private const short _DB4Rec_cOldCalfSireBrd_Index        = 72;
        private const short _DB4Rec_cNewStatus_Index             = 73;
        private const short _DB4Rec_lNewCalvDate_Index           = 74;
        private const short _DB4Rec_cNewCalfID_Index             = 75;
        private const short _DB4Rec_cNewCalfSex_Index            = 76;
        private const short _DB4Rec_cNewCalfSire_Index           = 77;
        private const short _DB4Rec_cNewCalfSireBrd_Index        = 78;
        private const short _DB4Rec_cOldPlSire1_Index            = 79;
        private const short _DB4Rec_cOldPlSire2_Index            = 80;
        private const short _DB4Rec_cNewPlSire1_Index            = 81;
        private const short _DB4Rec_cNewPlSire2_Index            = 82;
        private const short _DB4Rec_cNewTwinCalfSex_Index        = 83;
        private const short _DB4Rec_iOldRelValPro_Index          = 84;
        /// <summary>
        /// The highest index is 85, one less than _DB4Rec_nFlds (86), so the indices cover exactly
        /// the declared fields.
        /// </summary>
        private const short _DB4Rec_iOldRelValSnf_Index          = 85;
        
        
        /// <summary>
        /// Key field 1 at offset 0, one byte wide. ConstValue = 11 makes it a constant, which is
        /// why RecId has only a getter and RecId__IsConstant returns true.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue=11, KeyFieldNumber = 1)]
        private DB4RF       _RecId;

        /// <summary>
        /// Four-byte signed field at offset 1, immediately after the one-byte RecId.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber = 2)]
        private DB4RF       _lHerd;

        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber = 3)]
        private DB4RF       _lDate;

        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber = 4)]
        private DB4RF       _lTime;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF        _bVers;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cHfr;

        /// <summary>
        /// Unsigned four-byte field at offset 15, following cHfr at offset 14, which is one byte
        /// wide.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.UInt)]
        private DB4RF       _lCtl;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF        _bSeq;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF        _bTlr;

        /// <summary>
        /// Two-byte field at offsets 21 and 22: bSeq is at 19, bTlr at 20, then Emp.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _Emp;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF       _bExt;

        /// <summary>
        /// Lands at offset 24, the byte IsCorrectType compares. Byte positions: Emp ends at 22,
        /// bExt is at 23, so bType is at 24.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF       _bType;

        /// <summary>
        /// Stored as a one-character string despite the b prefix; the storage type follows the
        /// attribute, not the name.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _bOldPcar;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cOldTcar;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iLastDotMilk;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iLastDotFat;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iLDotSnf;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF       _bLDotPercFat;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF       _bLDotPercProSnf;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iLDotFcm;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iLDotScm;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iLDotScc;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cLDotScs;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iLDotValOfProd;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iPrevDotMilk;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iPrevDotFat;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iPrevDotSnf;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF        _bPrevDotPFat;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF        _bPrevDotPProSnf;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iPrevDotFcm;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iPrevDotScm;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iPrevDotScc;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF       _bPrevDotScs;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iPrevDotValProd;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iServSirePDMilk;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iServSirePDFat;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iServSirePDPFat;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iServSirePDProt;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iServSirePDPProt;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iServSirePDDollars;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF        _bServSireRepeat;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iServSireEvalDate;

        [DB4RecFldAttribute(DB4RecFldType.UInt)]
        private DB4RF       _lOldExt305Milk;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iOldRelValMilk;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iOldRelValFat;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF        _bOldRelValPercent;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iOldLTDDays;

        [DB4RecFldAttribute(DB4RecFldType.UInt)]
        private DB4RF       _lOldLTDMilk;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iOldLTDFat;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iOldLTDProtein;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iOldLTDValue;

        [DB4RecFldAttribute(DB4RecFldType.UInt)]
        private DB4RF       _l305MEMilk;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _i305MEFat;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _i305MEProtein;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iExt305Fat;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iExt305Protein;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cSexOfCalf;

        [DB4RecFldAttribute(DB4RecFldType.UInt)]
        private DB4RF       _lDamOfCalfsCtrlNo;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cOldStatus;

        [DB4RecFldAttribute(DB4RecFldType.UInt)]
        private DB4RF       _lOldCalvingDate;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF        _bOldLactNumber;

        [DB4RecFldAttribute(DB4RecFldType.UInt)]
        private DB4RF       _lOldDateBred;

        /// <summary>
        /// The first nine-character string field. Each Length = 9 field adds 9 bytes to the
        /// 231-byte total.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Str, Length=9)]
        private DB4RF         _cOldSire;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cOldTechdNo;

        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF        _bOldNoXBred;

        [DB4RecFldAttribute(DB4RecFldType.UInt)]
        private DB4RF       _lOldPregChkDate;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cOldPregChkCode;

        [DB4RecFldAttribute(DB4RecFldType.UInt)]
        private DB4RF       _lOldOkToBrdDate;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cOldOkToBrd;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=9)]
        private DB4RF         _cOldCalfId;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cOldCalfSex;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=9)]
        private DB4RF         _cOldCalfSire;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cOldCalfSireBrd;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cNewStatus;

        [DB4RecFldAttribute(DB4RecFldType.UInt)]
        private DB4RF       _lNewCalvDate;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=9)]
        private DB4RF         _cNewCalfID;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cNewCalfSex;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=9)]
        private DB4RF         _cNewCalfSire;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cNewCalfSireBrd;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=9)]
        private DB4RF         _cOldPlSire1;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=9)]
        private DB4RF         _cOldPlSire2;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=9)]
        private DB4RF         _cNewPlSire1;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=9)]
        private DB4RF         _cNewPlSire2;

        [DB4RecFldAttribute(DB4RecFldType.Str, Length=1)]
        private DB4RF         _cNewTwinCalfSex;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iOldRelValPro;

        [DB4RecFldAttribute(DB4RecFldType.UShort)]
        private DB4RF       _iOldRelValSnf;


        #region DB4CLR Private Data

		/// <summary>
		/// Shared backing stream for all field accessors. Getters pair it with _DB4Rec_br and
		/// setters pair it with _DB4Rec_bw, always passing a field-table offset, so reads and
		/// writes address the same buffer.
		/// </summary>
		private MemoryStream _DB4Rec_ms = null;
		private BinaryReader _DB4Rec_br = null;
		private BinaryWriter _DB4Rec_bw = null;
		
		/// <summary>
		/// Start as null and 0. The accessors shown never touch this array directly; they work only
		/// through _DB4Rec_ms at field-table offsets.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord = null;
		private short  _DB4Rec_nRecLth = 0;


		private MemoryStream _DB4Rec_ms_prealloc = null;
		private BinaryReader _DB4Rec_br_prealloc = null;
		private BinaryWriter _DB4Rec_bw_prealloc = null;

        #endregion DB4CLR Private Data


        #region DB4CLR Public Methods
		
		/// <summary>
		/// Decides from the raw bytes alone, without loading the record, by testing the bType byte
		/// against 5. A null array throws NullReferenceException, and an array shorter than 25
		/// bytes throws IndexOutOfRangeException, so neither returns false.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// Offset 24 is bType: 1 + 4 + 4 + 4 (key) + 1 (bVers) + 1 (cHfr) + 4 (lCtl) + 1 (bSeq)
			// + 1 (bTlr) + 2 (Emp) + 1 (bExt) = 24.
			if (aRec[24] == 5)
			    	return true;
			else
				return false;
		}

        /// <summary>
        /// Empty body, so calling it changes neither the fields nor the stream.
        /// </summary>
        public void PostRead()
        {
    		
        }
        #endregion DB4CLR Public Methods


        #region Generated Property Methods

        /// <summary>
        /// Width in bytes of one RecId value, matching the Byte type on its attribute.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int RecId__Length
        {
            get { return 1; }
        }

        /// <summary>
        /// A repeat count of 1 marks a single value rather than an array of repeated values.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int RecId__Reps
        {
            get { return 1; }
        }

        /// <summary>
        /// RecId opens the record, so every other offset counts from its end at 1.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int RecId__RecordOffset
        {
            get { return 0; }
        }

        /// <summary>
        /// True because the attribute sets ConstValue. The property therefore has no setter, and
        /// the getter skips the stream entirely.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool RecId__IsConstant
        {
            get { return true; }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type RecId__Type
        {
            // Resolves the built-in type by name and gives the same type as typeof(byte).
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte RecId
        {
          get {
              // Returns the constant stored in field-table entry 0 instead of reading the stream.
              // It makes no null check, so it works even before any buffer is attached.
              return (byte)_DB4Rec_Flds[0].oConstData;
          }
        }


        #endregion Generated Property Methods
#region Generated Property Methods

        /// <summary>
        /// Four bytes, the width of an Int, matching lHerd's attribute.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int lHerd__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendPropAttribute]
        public int lHerd__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int lHerd__RecordOffset
        {
            // Offset 1, right after the one-byte RecId.
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool lHerd__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type lHerd__Type
        {
            // Reported as Int32, which is signed, matching DB4RecFldType.Int; lCtl, by contrast,
            // is declared UInt.
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int lHerd
        {
          get {
              // The null check runs first, so the read happens only after it has returned.
              _DB4Rec_ChkNullGets();
              // Takes the byte position from field-table entry 1 at run time, not from the
              // lHerd__RecordOffset constant above.
              return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
          }
          set {
              // Passes this field's nDeletedVerN to the check before writing. The write happens
              // only after the check has returned.
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
              // Writes all four bytes in place at the entry-1 offset. Neighbouring fields are left
              // alone because each field owns a fixed, non-overlapping range.
              DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }


        #endregion Generated Property Methods
#region Generated Property Methods

        [DB4RecordToolGendPropAttribute]
        public int lDate__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendPropAttribute]
        public int lDate__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int lDate__RecordOffset
        {
            // 5 = lHerd's offset 1 + its width 4.
            get { return 5; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool lDate__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type lDate__Type
        {
            // Same signed 32-bit type as lHerd, matching the Int attribute of this key field.
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int lDate
        {
          get {
              _DB4Rec_ChkNullGets();
              // Uses entry 2, the value of _DB4Rec_lDate_Index, so the read targets the 4 bytes at
              // the lDate position.
              return DB4.GetIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
              // Writes to entry 2 only after _DB4Rec_ChkEmpty has returned for that entry's
              // nDeletedVerN.
              DB4.PutIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }


        #endregion Generated Property Methods
#region Generated Property Methods

        [DB4RecordToolGendPropAttribute]
        public int lTime__Length
        {
            get { return 4; }
        }

        [DB4RecordToolGendPropAttribute]
        public int lTime__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int lTime__RecordOffset
        {
            // 9 = lDate's offset 5 + its width 4; lTime is the last key field and ends at byte 12.
            get { return 9; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool lTime__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type lTime__Type
        {
            get { return System.Type.GetType("System.Int32"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int lTime
        {
          get {
              _DB4Rec_ChkNullGets();
              // Entry 3 matches _DB4Rec_lTime_Index. Like the other key accessors, it reads four
              // bytes through GetIntBE.
              return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
              // Updating a key field changes the key bytes 0 to 12 of the record held in the
              // stream.
              DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }


        #endregion Generated Property Methods
#region Generated Property Methods

        [DB4RecordToolGendPropAttribute]
        public int bVers__Length
        {
            // One byte; the version field carries no repeat or string length.
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int bVers__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int bVers__RecordOffset
        {
            // 13 = lTime's offset 9 + its width 4. This equals _DB4Rec_nKeyLth, so bVers is the
            // first byte after the key.
            get { return 13; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool bVers__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type bVers__Type
        {
            get { return System.Type.GetType("System.Byte"); }
        }

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte bVers
        {
          get {
              _DB4Rec_ChkNullGets();
              // Reads a single byte with GetByte instead of the four-byte integer helpers used for
              // the key fields.
              return DB4.GetByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
          }
          set {
              _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
              // Writes one byte at entry 4's offset after the empty check for that entry has
              // returned.
              DB4.PutByte(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }


        #endregion Generated Property Methods
#region Generated Property Methods

        [DB4RecordToolGendPropAttribute]
        public int cHfr__Length
        {
            // One character wide, from Length = 1 on the Str attribute.
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int cHfr__Reps
        {
            get { return 1; }
        }

        [DB4RecordToolGendPropAttribute]
        public int cHfr__RecordOffset
        {
            // 14 = bVers's offset 13 + its width 1.
            get { return 14; }
        }

        [DB4RecordToolGendPropAttribute]
        public bool cHfr__IsConstant
        {
            get { return false; }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type cHfr__Type
        {
            // Reported as String even though it occupies a single byte, because its attribute
            // declares it as a Str field.
            get { return System.Type.GetType("System.String"); }
        }

        #endregion Generated Property Methods

    }
}
