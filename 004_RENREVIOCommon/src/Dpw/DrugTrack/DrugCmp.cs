/*
 * Reads and writes a fixed-layout binary record of 89 bytes through typed properties for the
 * DB4CLR record library: an eleven-field, 79-byte key followed by a 10-byte ASCII DrugComp value.
 * Each field is described in three places that must agree: the DB4RF attribute fields, the persist
 * attributes and the static _DB4Rec_Flds array, whose entry positions the accessors use as
 * indexes. Getters and setters work at each entry's offset through the instance's MemoryStream,
 * BinaryReader and BinaryWriter over the data record array. Getters throw when there is no stream,
 * while setters first call SetEmpty. Clone copies the data array, and WorkBuffer lazily builds a
 * separate scratch buffer with its own streams.
 */
using System;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.DrugTrack
{
	/// <summary>
	///	This DB4CLR record stores the Drug Component names and attributes.<br />
	///	Key:
	///	<list>  <item>   bRecno 1</item>
	///			<item>   lHerd</item>
	///			<item>   bGroup</item>
	///			<item>   bRecType</item>
	///			<item>   cName 32</item>
	///			<item>   bTank</item>
	///			<item>   bCanister</item>
	///			<item>   lTransDate</item>
	///			<item>   bSeq</item>
	///			<item>   bVer</item>
	///	   		<item>	 cEACode 32</item>  </list>
	///	.
	/// </summary>
	[DB4RecordAttribute(Legacy=true)]
	internal partial class DrugCmp : IDB4Record, ICloneable
	{
		/// <summary>
		/// Sum of the key field widths: 1+4+1+1+32+1+1+4+1+1+32 = 79, which ends exactly where
		/// DrugComp starts at offset 79.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 79;
		/// <summary>
		/// Eleven of the twelve fields are key fields; DrugComp is the only one outside the key,
		/// matching KeyFieldNumber 0 in its persist attribute.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 11;
		private const short _DB4Rec_nFlds = 12;
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added on top of the field layout length when WorkBuffer sizes its scratch array, and
		/// also returned as a literal by ExtraBytes.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Key length 79 plus DrugComp's 10 bytes gives 89; RecordLth returns the same figure as a
		/// literal, so both must change together.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 89;
		private const string _DB4Rec_strRecType = "DrugCmp";
		private const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// These index constants give each field's position in _DB4Rec_Flds; the accessors use the
		/// same positions as literals, so reordering the array breaks every accessor after the
		/// moved entry.
		/// </summary>
		private const short _DB4Rec_bRecno_Index = 0;
		private const short _DB4Rec_lHerd_Index = 1;
		private const short _DB4Rec_bGroup_Index = 2;
		private const short _DB4Rec_bRecType_Index = 3;
		private const short _DB4Rec_cName_Index = 4;
		private const short _DB4Rec_bTank_Index = 5;
		private const short _DB4Rec_bCanister_Index = 6;
		private const short _DB4Rec_lTransDate_Index = 7;
		private const short _DB4Rec_bSeq_Index = 8;
		private const short _DB4Rec_bVer_Index = 9;
		private const short _DB4Rec_cEACode_Index = 10;
		private const short _DB4Rec_DrugComp_Index = 11;

		/// <summary>
		///	Record field.<br />
		///	Constant:  7.<br />
		///	Key field number:  1.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_BYTE, ConstValue=7, KeyFieldNumber=1)]
		private DB4RF _bRecno;

		/// <summary>
		///	Record field.<br />
		///	Key field number:  2.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_INT32_BE, KeyFieldNumber=2)]
		private DB4RF _lHerd;

		/// <summary>
		///	Record field.<br />
		///	Key field number:  3.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_BYTE, KeyFieldNumber=3)]
		private DB4RF _bGroup;

		/// <summary>
		///	Record field.<br />
		///	Key field number:  4.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_BYTE, KeyFieldNumber=4)]
		private DB4RF _bRecType;

		/// <summary>
		///	Record field.<br />
		///	Key field number:  5.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_CHAR, Length=32, KeyFieldNumber=5)]
		private DB4RF _cName;

		/// <summary>
		///	Tank number.<br />
		///	Key field number:  6.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_BYTE, KeyFieldNumber=6)]
		private DB4RF _bTank;

		/// <summary>
		///	Canister number.<br />
		///	Key field number:  7.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_BYTE, KeyFieldNumber=7)]
		private DB4RF _bCanister;

		/// <summary>
		///	Transaction date.<br />
		///	Key field number:  8.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_INT32, KeyFieldNumber=8)]
		private DB4RF _lTransDate;

		/// <summary>
		///	Record field.<br />
		///	Key field number:  9.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_BYTE, KeyFieldNumber=9)]
		private DB4RF _bSeq;

		/// <summary>
		///	Record field.<br />
		///	Key field number:  10.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_BYTE, KeyFieldNumber=10)]
		private DB4RF _bVer;

		/// <summary>
		///	Record field.<br />
		///	Key field number:  11.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_CHAR, Length=32, KeyFieldNumber=11)]
		private DB4RF _cEACode;

		/// <summary>
		/// No KeyFieldNumber here, so this 10-byte ASCII field sits after the key and is not part
		/// of the bytes RetrieveKey and InitKey handle.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DB4_RECORD_FTYPE_ASCII_STRING, Length=10)]
		private DB4RF _DrugComp;

		/// <summary>
		/// The three stream objects all wrap _DB4Rec_baDataRecord; a null _DB4Rec_ms is the "no
		/// record data" state that getters reject and setters answer by calling SetEmpty.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms;
		private System.IO.BinaryReader _DB4Rec_br;
		private System.IO.BinaryWriter _DB4Rec_bw;

		/// <summary>
		/// The definition version is fixed at 1 and is reported by RecDefVer, while _DB4Rec_nVerN
		/// holds the instance's own version, reported by RecVer and carried over by Clone.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		private short _DB4Rec_nVerN = 0;
		private byte[] _DB4Rec_baWorkBuffer = null;
		private byte[] _DB4Rec_baDataRecord;
		private short  _DB4Rec_nRecLth;
		/// <summary>
		/// These prealloc streams wrap the WorkBuffer array, not the data record, so writing
		/// through them leaves the field accessors' view unchanged.
		/// </summary>
		private System.IO.MemoryStream _DB4Rec_ms_prealloc;
		private System.IO.BinaryReader _DB4Rec_br_prealloc;
		private System.IO.BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// 	Parameterless record init.
		/// </summary>
		public DrugCmp()
		{
		}

		/// <summary>
		///	Checks a byte array of raw record data to see if it conforms to the
		///	structure specified in the record definition file.
		/// </summary>
		/// <param name="aRec">
		///	The byte array to check.
		/// </param>
		/// <returns>
		///	Returns true if it conforms to the specified structure, false if
		///	otherwise.
		/// </returns>
		public bool IsCorrectType(byte[] aRec)
		{
			// The array is not inspected, so null, short or foreign data all yield true.
			return true;
		}

		/// <summary>
		///	An "empty" function can be used for special file logic needed
		///  after a record is read; it can be customized. 
		/// </summary>
		public void PostRead()
		{
			// Optional logic after record is read from disk.
		}

		/// <summary>
		/// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties restate each
		/// field's entry in _DB4Rec_Flds as literals; keep them in step with the array when a field
		/// moves or resizes.
		/// </summary>
		[DB4RecordToolGendProp]
		public int bRecno__Length
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bRecno__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bRecno__RecordOffset
		{
			get { return 0; }
		}

		[DB4RecordToolGendProp]
		public bool bRecno__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendProp]
		public System.Type bRecno__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		/// <summary>
		///	Field accessor.<br />
		///	Constant:  7.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte bRecno
		{
			get
			{
				// The value comes from the field entry's constant data (7), not from the buffer,
				// so it can be read before any record is loaded and there is no setter;
				// ItemArray's setter skips index 0 for this reason.
				return (byte)_DB4Rec_Flds[0].oConstData;
			}
		}

		[DB4RecordToolGendProp]
		public int lHerd__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int lHerd__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int lHerd__RecordOffset
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public bool lHerd__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type lHerd__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		/// <summary>
		///	Field accessor.<br />
		///	Key field number:  2.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int lHerd
		{
			get
			{
				// Throws DB4Exception when no stream exists, so reading any non-constant field on
				// a fresh record fails until a setter, InitKey or a read has supplied data.
				_DB4Rec_ChkNullGets();
				// Declared INT32_BE, so it goes through the big-endian GetIntBE/PutIntBE pair at
				// offset 1.
				return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				// The field entry's deleted-version value is checked first; a nonzero value throws
				// before anything is written, and only then is SetEmpty called for a record with
				// no stream.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int bGroup__Length
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bGroup__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bGroup__RecordOffset
		{
			get { return 5; }
		}

		[DB4RecordToolGendProp]
		public bool bGroup__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type bGroup__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		/// <summary>
		///	Field accessor.<br />
		///	Key field number:  3.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte bGroup
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int bRecType__Length
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bRecType__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bRecType__RecordOffset
		{
			get { return 6; }
		}

		[DB4RecordToolGendProp]
		public bool bRecType__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type bRecType__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		/// <summary>
		///	Field accessor.<br />
		///	Key field number:  4.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte bRecType
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int cName__Length
		{
			get { return 32; }
		}

		[DB4RecordToolGendProp]
		public int cName__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int cName__RecordOffset
		{
			get { return 7; }
		}

		[DB4RecordToolGendProp]
		public bool cName__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type cName__Type
		{
			// Both char-array key fields report System.Array as their type rather than a char
			// type.
			get { return System.Type.GetType("System.Array"); }
		}

		/// <summary>
		///	Field accessor.<br />
		///	Key field number:  5.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public char[] cName
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads exactly the entry's nLth characters (32) at offset 7; the setter writes
				// into the same fixed width, so this field always occupies bytes 7 through 38.
				return DB4.GetCharArray(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutCharArray(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int bTank__Length
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bTank__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bTank__RecordOffset
		{
			get { return 39; }
		}

		[DB4RecordToolGendProp]
		public bool bTank__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type bTank__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		/// <summary>
		///	Field accessor.<br />
		///	Key field number:  6.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte bTank
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int bCanister__Length
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bCanister__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bCanister__RecordOffset
		{
			get { return 40; }
		}

		[DB4RecordToolGendProp]
		public bool bCanister__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type bCanister__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		/// <summary>
		///	Field accessor.<br />
		///	Key field number:  7.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte bCanister
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[6].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int lTransDate__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendProp]
		public int lTransDate__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int lTransDate__RecordOffset
		{
			get { return 41; }
		}

		[DB4RecordToolGendProp]
		public bool lTransDate__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type lTransDate__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}

		/// <summary>
		///	Field accessor.<br />
		///	Key field number:  8.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public int lTransDate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Unlike lHerd, this field is declared INT32, not INT32_BE, and uses
				// GetInt/PutInt. The two four-byte integers are therefore handled by different
				// routines and must not be swapped when editing.
				return DB4.GetInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int bSeq__Length
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bSeq__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bSeq__RecordOffset
		{
			get { return 45; }
		}

		[DB4RecordToolGendProp]
		public bool bSeq__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type bSeq__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		/// <summary>
		///	Field accessor.<br />
		///	Key field number:  9.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte bSeq
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int bVer__Length
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bVer__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int bVer__RecordOffset
		{
			get { return 46; }
		}

		[DB4RecordToolGendProp]
		public bool bVer__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type bVer__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		/// <summary>
		///	Field accessor.<br />
		///	Key field number:  10.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte bVer
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int cEACode__Length
		{
			get { return 32; }
		}

		[DB4RecordToolGendProp]
		public int cEACode__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int cEACode__RecordOffset
		{
			get { return 47; }
		}

		[DB4RecordToolGendProp]
		public bool cEACode__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type cEACode__Type
		{
			get { return System.Type.GetType("System.Array"); }
		}

		/// <summary>
		///	Field accessor.<br />
		///	Key field number:  11.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public char[] cEACode
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Same 32-character width as cName, at offset 47; it is the last key field and
				// ends at byte 78.
				return DB4.GetCharArray(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutCharArray(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp]
		public int DrugComp__Length
		{
			get { return 10; }
		}

		[DB4RecordToolGendProp]
		public int DrugComp__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendProp]
		public int DrugComp__RecordOffset
		{
			get { return 79; }
		}

		[DB4RecordToolGendProp]
		public bool DrugComp__IsConstant
		{
			get { return false; }
		}

		[DB4RecordToolGendProp]
		public System.Type DrugComp__Type
		{
			get { return System.Type.GetType("System.String"); }
		}

		/// <summary>
		///	Field accessor.
		/// </summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public string DrugComp
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads the 10-byte field at offset 79 as ASCII, the only field past the 79-byte
				// key.
				return DB4.GetASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_br);
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// Assigns to the dummy member of each of the twelve DB4RF fields, so every
		/// attribute-carrying field is referenced in code.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_bRecno.dummy = 0;
			_lHerd.dummy = 0;
			_bGroup.dummy = 0;
			_bRecType.dummy = 0;
			_cName.dummy = 0;
			_bTank.dummy = 0;
			_bCanister.dummy = 0;
			_lTransDate.dummy = 0;
			_bSeq.dummy = 0;
			_bVer.dummy = 0;
			_cEACode.dummy = 0;
			_DrugComp.dummy = 0;
		}

		/// <summary>
		/// These attributes repeat the offsets, widths, init routines and key numbers of the array
		/// below. Any change to the layout must be made in the attributes, the array, the index
		/// constants and the literal properties alike.
		/// </summary>
		[DB4RecordPersistRecInfo(79, 1, 11, 50, "DrugCmp", 12, true)]
		[DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.DB4_RECORD_FTYPE_BYTE, 7, "bRecno", "bRecno", "System.Byte", "bRecno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4_RECORD_FTYPE_INT32_BE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(5, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4_RECORD_FTYPE_BYTE, typeof(DB4RecordNullPlaceHolder), "bGroup", "bGroup", "System.Byte", "bGroup", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(6, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4_RECORD_FTYPE_BYTE, typeof(DB4RecordNullPlaceHolder), "bRecType", "bRecType", "System.Byte", "bRecType", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(7, 32, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.DB4_RECORD_FTYPE_CHAR, typeof(DB4RecordNullPlaceHolder), "cName", "cName", "char []", "cName", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(39, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4_RECORD_FTYPE_BYTE, typeof(DB4RecordNullPlaceHolder), "bTank", "bTank", "System.Byte", "bTank", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(40, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4_RECORD_FTYPE_BYTE, typeof(DB4RecordNullPlaceHolder), "bCanister", "bCanister", "System.Byte", "bCanister", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(41, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4_RECORD_FTYPE_INT32, typeof(DB4RecordNullPlaceHolder), "lTransDate", "lTransDate", "System.Int32", "lTransDate", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(45, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4_RECORD_FTYPE_BYTE, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(46, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4_RECORD_FTYPE_BYTE, typeof(DB4RecordNullPlaceHolder), "bVer", "bVer", "System.Byte", "bVer", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(47, 32, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray", DB4RecFldType.DB4_RECORD_FTYPE_CHAR, typeof(DB4RecordNullPlaceHolder), "cEACode", "cEACode", "char []", "cEACode", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(79, 10, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.DB4_RECORD_FTYPE_ASCII_STRING, typeof(DB4RecordNullPlaceHolder), "DrugComp", "DrugComp", "System.String", "DrugComp", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			new DB4Fld(0,1,0,new Init(DB4.InitConstByte),(object)(byte)7,"bRecno","bRecno",System.Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(1,4,0,new Init(DB4.InitZero),null,"lHerd","lHerd",System.Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(5,1,0,new Init(DB4.InitZero),null,"bGroup","bGroup",System.Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(6,1,0,new Init(DB4.InitZero),null,"bRecType","bRecType",System.Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(7,32,0,new Init(DB4.InitCharArray),null,"cName","cName",System.Type.GetType("System.Array"),0,1,32),
			new DB4Fld(39,1,0,new Init(DB4.InitZero),null,"bTank","bTank",System.Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(40,1,0,new Init(DB4.InitZero),null,"bCanister","bCanister",System.Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(41,4,0,new Init(DB4.InitZero),null,"lTransDate","lTransDate",System.Type.GetType("System.Int32"),0,1,4),
			new DB4Fld(45,1,0,new Init(DB4.InitZero),null,"bSeq","bSeq",System.Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(46,1,0,new Init(DB4.InitZero),null,"bVer","bVer",System.Type.GetType("System.Byte"),0,1,1),
			new DB4Fld(47,32,0,new Init(DB4.InitCharArray),null,"cEACode","cEACode",System.Type.GetType("System.Array"),0,1,32),
			new DB4Fld(79,10,0,new Init(DB4.InitBlankASCIIString),null,"DrugComp","DrugComp",System.Type.GetType("System.String"),0,1,10)
		};

		/// <summary>
		/// RecVer reports the per-instance version copied by Clone, and RecDefVer reports the
		/// constant definition version.
		/// </summary>
		[DB4RecordToolGend]
		public short RecVer { get { return _DB4Rec_nVerN; } }

		[DB4RecordToolGend]
		public short RecDefVer { get { return _DB4Rec_nCurrVer; } }

		/// <summary>
		/// Returned as a literal rather than from _DB4Rec_nKeyLth, so both must be edited together.
		/// </summary>
		[DB4RecordToolGend]
		public short KeyLth { get { return 79; } }

		[DB4RecordToolGend]
		public bool Legacy { get { return true; } }

		[DB4RecordToolGend]
		public byte[] WorkBuffer { get { if ( _DB4Rec_baWorkBuffer == null ) {
	// Allocated once, on first access, with its own streams. For example, if DB4.RecordLth reports
	// 89 for this layout, the array is 89 + 50 = 139 bytes. Later calls return the same array.
	_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
	_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
	_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
	_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
}
return _DB4Rec_baWorkBuffer; } }

		[DB4RecordToolGend]
		public byte[] GetByteArray(out short nRecLth) {
    	// The length comes from the stored _DB4Rec_nRecLth field, not from the field layout, and
    	// the call passes the fixed key length 79 to DB4.GetByteArray.
    	nRecLth = _DB4Rec_nRecLth;
      return DB4.GetByteArray(this, 1, 79);
		}

		[DB4RecordToolGend]
		public void InitConstants() { DB4.InitConstants(this); }

		[DB4RecordToolGend]
		public byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord,
			79, this); }

		[DB4RecordToolGend]
		public void InitBitFldState(short nIndex) { }

		[DB4RecordToolGend]
		public void ResetBitFldState(short nIndex) { }

		[DB4RecordToolGend]
		public void InitKey()
		{
			// SetEmpty must run before DB4.InitKey because the key routine is handed the
			// instance's streams, which are null on a fresh record.
			if (_DB4Rec_ms == null) SetEmpty();
			// Passes the full field array with the key field count of 11, so only the first eleven
			// entries (bRecno through cEACode) take part and DrugComp is left alone.
			DB4.InitKey(_DB4Rec_Flds, 11, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGend]
		public void InitUnusedBitFlds() { }

		[DB4RecordToolGend]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

		[DB4RecordToolGend]
		public short ExtraBytes { get { return 50; } }

		/// <summary>
		/// Literal copy of _DB4Rec_nDefRecLth (89); ExtraBytes likewise returns the literal 50
		/// rather than _DB4Rec_nExtraBytes.
		/// </summary>
		[DB4RecordToolGend]
		public short RecordLth { get { return 89; } }

		[DB4RecordToolGend]
		public string RecordType { get { return _DB4Rec_strRecType; } }

		[DB4RecordToolGend]
		public System.IO.MemoryStream MemStream { get { return _DB4Rec_ms; } }

		[DB4RecordToolGend]
		public System.IO.BinaryReader BReader { get { return _DB4Rec_br; } }

		[DB4RecordToolGend]
		public System.IO.BinaryWriter BWriter { get { return _DB4Rec_bw; } }

		[DB4RecordToolGend]
		public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }

		[DB4RecordToolGend]
		public short CountKeyFields { get { return 11; } }

		[DB4RecordToolGend]
		public object[] ItemArray { get { object[] a = new object[12];
// Calls every getter in field order, so on a record with no stream it throws at lHerd, the first
// non-constant field. Each value is boxed into a new 12-element array.
a[0] = bRecno;a[1] = lHerd;a[2] = bGroup;a[3] = bRecType;a[4] = cName;a[5] = bTank;a[6] = bCanister;a[7] = lTransDate;a[8] = bSeq;a[9] = bVer;a[10] = cEACode;a[11] = DrugComp;
return a; }
			// Index 0 is skipped because bRecno is constant and has no setter. The array must have
			// at least 12 entries, and each cast is an unboxing that needs the exact type: a boxed
			// short in slot 1 or a boxed int in slot 2 throws InvalidCastException. Fields are set
			// in order, so a failure midway leaves the earlier ones already written.
			set { lHerd=(int)value[1];
bGroup=(byte)value[2];
bRecType=(byte)value[3];
cName=(char[])value[4];
bTank=(byte)value[5];
bCanister=(byte)value[6];
lTransDate=(int)value[7];
bSeq=(byte)value[8];
bVer=(byte)value[9];
cEACode=(char[])value[10];
DrugComp=(string)value[11]; } }

    [DB4RecordToolGend]
    public object Clone() { DrugCmp z = new DrugCmp();
// The version and stored length are copied as values, so GetByteArray on the clone reports the
// same nRecLth.
z._DB4Rec_nVerN = _DB4Rec_nVerN;
z._DB4Rec_nRecLth = _DB4Rec_nRecLth;
if ( _DB4Rec_baDataRecord != null ) {
	// The data array is duplicated and new streams are built over the copy, so writes to the clone
	// do not reach the original. If the source has no data record, the clone keeps null streams
	// and its getters throw.
	z._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
	z._DB4Rec_ms = new System.IO.MemoryStream(z._DB4Rec_baDataRecord);
	z._DB4Rec_br = new System.IO.BinaryReader(z._DB4Rec_ms);
	z._DB4Rec_bw = new System.IO.BinaryWriter(z._DB4Rec_ms);
}
// The work buffer and its prealloc streams are not copied; the clone builds its own on first
// access to WorkBuffer.
return z; }

		internal void _DB4Rec_ChkNullGets()
		{
			// A null stream means no record data is attached; the message text is looked up by the
			// key "GetNullRec".
			if (_DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}

		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A nonzero deleted-version value means the field is marked deleted, and any write is
			// refused with the "SetDelFld" message before the record is touched.
			if (nDeleted != 0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));

			// Only a record with no stream gets SetEmpty. Existing data is written in place, so
			// setting one field never resets the others.
			if (_DB4Rec_ms == null)
				SetEmpty();
		}
	}
}
