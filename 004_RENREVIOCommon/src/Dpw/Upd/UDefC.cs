/*
 * Maps one fixed-layout 232-byte binary record, tagged with the constant byte 11, onto typed
 * properties through the DB4 helper class. A static field table gives each field's offset and
 * length. Each property getter or setter passes that offset to a DB4 helper, which reads or writes
 * through a MemoryStream with a BinaryReader and BinaryWriter over the record's byte array. The
 * first four fields, 13 bytes in all, form the key that RetrieveKey and InitKey work on. Getters
 * throw unless a record stream exists, while setters call SetEmpty on a fresh instance before
 * writing. Clone copies the bytes into a new, independent buffer.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd
{
    [DB4RecordAttribute(Legacy = true)]
    public partial class UDefC: IDB4Record, ICloneable
    {
        /// <summary>
        /// Key field 1 at offset 0 is a single byte fixed at 11 through ConstValue. It is read back
        /// from the field table rather than from the buffer, and the ItemArray setter skips it.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue=(byte)11, KeyFieldNumber=1)]
        private DB4RF _RecId;
        /// <summary>
        /// Key fields 2 to 4 are 4-byte ints at offsets 1, 5 and 9. Together with the 1-byte RecId
        /// they make up the 13 bytes given by _DB4Rec_nKeyLth.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber=2)]
        private DB4RF _lHerd;
        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber=3)]
        private DB4RF _lDate;
        [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber=4)]
        private DB4RF _lTime;
        /// <summary>
        /// Non-key fields follow the key from offset 13 with no gaps, and each offset is the
        /// previous offset plus its length. For example, bVers is at 13 with length 1, cHfr at 14
        /// with length 1, and lCtl at 15.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _bVers;
        [DB4RecFldAttribute(DB4RecFldType.AscString, Length=1)]
        private DB4RF _cHfr;
        /// <summary>
        /// Declared with DB4RecFldType.Long, yet the field table stores it in 4 bytes and the
        /// property exposes it as int. lRecordDate is declared the same way.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Long)]
        private DB4RF _lCtl;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _bSeq;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _bTlr;
        [DB4RecFldAttribute(DB4RecFldType.Short)]
        private DB4RF _Emp;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _bExt;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _bType;
        [DB4RecFldAttribute(DB4RecFldType.Long)]
        private DB4RF _lRecordDate;
        [DB4RecFldAttribute(DB4RecFldType.Short)]
        private DB4RF _iUserDefFldNumber;
        [DB4RecFldAttribute(DB4RecFldType.Byte)]
        private DB4RF _bSeqNo;
        /// <summary>
        /// Two 100-byte ASCII fields sit at offsets 32 and 132. The second ends at 232, the default
        /// record length.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.AscString, Length=100)]
        private DB4RF _cOldChar;
        [DB4RecFldAttribute(DB4RecFldType.AscString, Length=100)]
        private DB4RF _cNewChar;



        /// <summary>
        /// These layout constants hold the design together: 17 fields, 4 key fields, a key length
        /// of 13 (1+4+4+4) and a default length of 232 (132+100). Each _Index constant is the
        /// position of its field in _DB4Rec_Flds, so inserting a field means renumbering every
        /// later index and its table entry. _DB4Rec_nVerN starts at 0 and is what RecVer reports.
        /// _DB4Rec_nExtraBytes adds 50 bytes to WorkBuffer.
        /// </summary>
        private const short _DB4Rec_nCurrVer = 1;		private const short _DB4Rec_nKeyLth = 13;		private const short _DB4Rec_nKeyFlds = 4;		private const short _DB4Rec_nFlds = 17;		private const short _DB4Rec_nBitFlds = 0;		private const short _DB4Rec_nExtraBytes = 50;	private const short _DB4Rec_nDefRecLth = 232;		private const string _DB4Rec_strRecType = "UDefC";	private const bool _DB4Rec_bLegacy = true;	private const short _DB4Rec_RecId_Index = 0;	private const short _DB4Rec_lHerd_Index = 1;	private const short _DB4Rec_lDate_Index = 2;	private const short _DB4Rec_lTime_Index = 3;	private const short _DB4Rec_bVers_Index = 4;	private const short _DB4Rec_cHfr_Index = 5;	private const short _DB4Rec_lCtl_Index = 6;	private const short _DB4Rec_bSeq_Index = 7;	private const short _DB4Rec_bTlr_Index = 8;	private const short _DB4Rec_Emp_Index = 9;	private const short _DB4Rec_bExt_Index = 10;	private const short _DB4Rec_bType_Index = 11;	private const short _DB4Rec_lRecordDate_Index = 12;	private const short _DB4Rec_iUserDefFldNumber_Index = 13;	private const short _DB4Rec_bSeqNo_Index = 14;	private const short _DB4Rec_cOldChar_Index = 15;	private const short _DB4Rec_cNewChar_Index = 16;	private short _DB4Rec_nVerN=0;	private byte[] _DB4Rec_baWorkBuffer=null;	private System.IO.MemoryStream _DB4Rec_ms;
		/// <summary>
		/// The reader and writer share _DB4Rec_ms and are handed, together with it, to every DB4
		/// get or put call. They are null on a new instance, and _DB4Rec_ChkNullGets tests the
		/// stream for exactly that.
		/// </summary>
		private	System.IO.BinaryReader _DB4Rec_br;
		private	System.IO.BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Clone copies these record bytes and RetrieveKey reads the key from them. _DB4Rec_nRecLth
		/// is what GetByteArray reports through its out parameter.
		/// </summary>
		private byte[] _DB4Rec_baDataRecord;
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// The _prealloc stream, reader and writer are built over WorkBuffer when it is first
		/// requested. They are separate from the main record stream that the field properties use.
		/// </summary>
		private	System.IO.MemoryStream _DB4Rec_ms_prealloc;
		private	System.IO.BinaryReader _DB4Rec_br_prealloc;
		private	System.IO.BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Accepts any byte array, including null, without looking at it. The RecId byte is not
		/// checked here.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			return true;
		}

		/// <summary>
		/// Has no body, so this type does no follow-up work after a read.
		/// </summary>
		public void PostRead() 	
		{
		}
		
		/// <summary>
		/// Each field has a block of read-only metadata properties: Length, Reps, RecordOffset,
		/// IsConstant and Type. Their constants repeat the matching field table entry, so when an
		/// offset or length changes, both places must change together.
		/// </summary>
		[DB4RecordToolGendProp]
		public int RecId__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int RecId__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int RecId__RecordOffset
		{
			get{return 0;}
		}
		[DB4RecordToolGendProp]
		public bool RecId__IsConstant
		{
			get{return true;}
		}
		[DB4RecordToolGendProp]
		public Type RecId__Type
		{
			get{return Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte RecId
		{
			// Returns the boxed constant from the field table, cast to byte. This works with no
			// record loaded because it skips the null-stream check and never reads the buffer.
			// There is no setter.
			get {return (byte)_DB4Rec_Flds[_DB4Rec_RecId_Index].oConstData;} 
		}
		[DB4RecordToolGendProp]
		public int lHerd__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int lHerd__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int lHerd__RecordOffset
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public bool lHerd__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type lHerd__Type
		{
			get{return Type.GetType("System.Int32");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lHerd
		{
			// The getter throws DB4Exception when no record stream exists. The setter first
			// rejects a field whose nDeletedVerN is non-zero, then calls SetEmpty if there is no
			// stream, then writes 4 bytes at offset 1. The three int key fields use GetIntBE and
			// PutIntBE.
			get   {_DB4Rec_ChkNullGets();		return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nDeletedVerN);		DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lHerd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int lDate__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int lDate__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int lDate__RecordOffset
		{
			get{return 5;}
		}
		[DB4RecordToolGendProp]
		public bool lDate__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type lDate__Type
		{
			get{return Type.GetType("System.Int32");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lDate
		{
			get   {_DB4Rec_ChkNullGets();		return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lDate_Index].nDeletedVerN);		DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int lTime__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int lTime__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int lTime__RecordOffset
		{
			get{return 9;}
		}
		[DB4RecordToolGendProp]
		public bool lTime__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type lTime__Type
		{
			get{return Type.GetType("System.Int32");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lTime
		{
			get   {_DB4Rec_ChkNullGets();		return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lTime_Index].nDeletedVerN);		DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_lTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int bVers__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bVers__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bVers__RecordOffset
		{
			get{return 13;}
		}
		[DB4RecordToolGendProp]
		public bool bVers__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type bVers__Type
		{
			get{return Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bVers
		{
			get   {_DB4Rec_ChkNullGets();		return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bVers_Index].nDeletedVerN);		DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bVers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int cHfr__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int cHfr__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int cHfr__RecordOffset
		{
			get{return 14;}
		}
		[DB4RecordToolGendProp]
		public bool cHfr__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type cHfr__Type
		{
			get{return Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cHfr
		{
			// String fields pass both the offset and the field's nLth to the DB4 ASCII helpers.
			// For cHfr that is 1 byte at offset 14.
			get   {_DB4Rec_ChkNullGets();		return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nDeletedVerN);		DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cHfr_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int lCtl__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int lCtl__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int lCtl__RecordOffset
		{
			get{return 15;}
		}
		[DB4RecordToolGendProp]
		public bool lCtl__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type lCtl__Type
		{
			get{return Type.GetType("System.Int32");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lCtl
		{
			// Uses GetInt and PutInt rather than the GetIntBE and PutIntBE pair used by the int
			// key fields, though the field is the same 4-byte width. lRecordDate does the same.
			get   {_DB4Rec_ChkNullGets();		return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nDeletedVerN);		DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lCtl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int bSeq__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bSeq__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bSeq__RecordOffset
		{
			get{return 19;}
		}
		[DB4RecordToolGendProp]
		public bool bSeq__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type bSeq__Type
		{
			get{return Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bSeq
		{
			get   {_DB4Rec_ChkNullGets();		return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN);		DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int bTlr__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bTlr__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bTlr__RecordOffset
		{
			get{return 20;}
		}
		[DB4RecordToolGendProp]
		public bool bTlr__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type bTlr__Type
		{
			get{return Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bTlr
		{
			get   {_DB4Rec_ChkNullGets();		return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nDeletedVerN);		DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bTlr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int Emp__Length
		{
			get{return 2;}
		}
		[DB4RecordToolGendProp]
		public int Emp__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int Emp__RecordOffset
		{
			get{return 21;}
		}
		[DB4RecordToolGendProp]
		public bool Emp__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type Emp__Type
		{
			get{return Type.GetType("System.Int16");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short Emp
		{
			// A 2-byte short at offset 21, handled by GetShort and PutShort, so bExt starts at 23.
			get   {_DB4Rec_ChkNullGets();		return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Emp_Index].nDeletedVerN);		DB4.PutShort(_DB4Rec_Flds[_DB4Rec_Emp_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int bExt__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bExt__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bExt__RecordOffset
		{
			get{return 23;}
		}
		[DB4RecordToolGendProp]
		public bool bExt__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type bExt__Type
		{
			get{return Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bExt
		{
			get   {_DB4Rec_ChkNullGets();		return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bExt_Index].nDeletedVerN);		DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bExt_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int bType__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bType__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bType__RecordOffset
		{
			get{return 24;}
		}
		[DB4RecordToolGendProp]
		public bool bType__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type bType__Type
		{
			get{return Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bType
		{
			get   {_DB4Rec_ChkNullGets();		return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bType_Index].nDeletedVerN);		DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int lRecordDate__Length
		{
			get{return 4;}
		}
		[DB4RecordToolGendProp]
		public int lRecordDate__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int lRecordDate__RecordOffset
		{
			get{return 25;}
		}
		[DB4RecordToolGendProp]
		public bool lRecordDate__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type lRecordDate__Type
		{
			get{return Type.GetType("System.Int32");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int lRecordDate
		{
			get   {_DB4Rec_ChkNullGets();		return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_lRecordDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_lRecordDate_Index].nDeletedVerN);		DB4.PutInt(_DB4Rec_Flds[_DB4Rec_lRecordDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int iUserDefFldNumber__Length
		{
			get{return 2;}
		}
		[DB4RecordToolGendProp]
		public int iUserDefFldNumber__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int iUserDefFldNumber__RecordOffset
		{
			get{return 29;}
		}
		[DB4RecordToolGendProp]
		public bool iUserDefFldNumber__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type iUserDefFldNumber__Type
		{
			get{return Type.GetType("System.Int16");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public short iUserDefFldNumber
		{
			// A 2-byte short at offset 29, so bSeqNo sits at 31 and cOldChar starts at 32.
			get   {_DB4Rec_ChkNullGets();		return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_iUserDefFldNumber_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_iUserDefFldNumber_Index].nDeletedVerN);		DB4.PutShort(_DB4Rec_Flds[_DB4Rec_iUserDefFldNumber_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int bSeqNo__Length
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bSeqNo__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int bSeqNo__RecordOffset
		{
			get{return 31;}
		}
		[DB4RecordToolGendProp]
		public bool bSeqNo__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type bSeqNo__Type
		{
			get{return Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte bSeqNo
		{
			get   {_DB4Rec_ChkNullGets();		return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeqNo_Index].nDeletedVerN);		DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeqNo_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int cOldChar__Length
		{
			get{return 100;}
		}
		[DB4RecordToolGendProp]
		public int cOldChar__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int cOldChar__RecordOffset
		{
			get{return 32;}
		}
		[DB4RecordToolGendProp]
		public bool cOldChar__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type cOldChar__Type
		{
			get{return Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cOldChar
		{
			// A 100-byte string at offset 32 that fills bytes 32 to 131, just before cNewChar at
			// 132.
			get   {_DB4Rec_ChkNullGets();		return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cOldChar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldChar_Index].nLth, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cOldChar_Index].nDeletedVerN);		DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cOldChar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cOldChar_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		[DB4RecordToolGendProp]
		public int cNewChar__Length
		{
			get{return 100;}
		}
		[DB4RecordToolGendProp]
		public int cNewChar__Reps
		{
			get{return 1;}
		}
		[DB4RecordToolGendProp]
		public int cNewChar__RecordOffset
		{
			get{return 132;}
		}
		[DB4RecordToolGendProp]
		public bool cNewChar__IsConstant
		{
			get{return false;}
		}
		[DB4RecordToolGendProp]
		public Type cNewChar__Type
		{
			get{return Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public string cNewChar
		{
			// Fills bytes 132 to 231, the last bytes of the 232-byte default record. WorkBuffer
			// adds 50 bytes beyond this.
			get   {_DB4Rec_ChkNullGets();		return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_cNewChar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cNewChar_Index].nLth, _DB4Rec_ms, _DB4Rec_br);			} 
			set   {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_cNewChar_Index].nDeletedVerN);		DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_cNewChar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_cNewChar_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);					} 
		}
		/// <summary>
		/// Writes 0 to dummy on each of the 17 attribute-bearing DB4RF fields. The accessors never
		/// read these fields; record values live only in the stream's byte array.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{						_RecId.dummy = 0;		_lHerd.dummy = 0;		_lDate.dummy = 0;		_lTime.dummy = 0;		_bVers.dummy = 0;		_cHfr.dummy = 0;		_lCtl.dummy = 0;		_bSeq.dummy = 0;		_bTlr.dummy = 0;		_Emp.dummy = 0;		_bExt.dummy = 0;		_bType.dummy = 0;		_lRecordDate.dummy = 0;		_iUserDefFldNumber.dummy = 0;		_bSeqNo.dummy = 0;		_cOldChar.dummy = 0;		_cNewChar.dummy = 0;
		}
		/// <summary>
		/// RecVer is this instance's version: 0 on a new object, and carried over by Clone.
		/// RecDefVer below is the layout version constant, 1.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get {return _DB4Rec_nVerN;}
		}
		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get {return _DB4Rec_nCurrVer;}
		}
		[DB4RecordToolGendAttribute]
		public short KeyLth 
		{
			get {return _DB4Rec_nKeyLth;}
		}
		[DB4RecordToolGendAttribute]
		public bool Legacy 
		{
			get {return _DB4Rec_bLegacy;}
		}
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer 
		{
			// Built lazily on first read, sized as DB4.RecordLth over the field table plus 50
			// extra bytes. The preallocated stream, reader and writer are created over it at the
			// same time. Later reads return the same array, so all callers share one buffer per
			// instance. Clone does not copy it.
			get {if(_DB4Rec_baWorkBuffer==null){_DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];_DB4Rec_ms_prealloc=new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);_DB4Rec_br_prealloc=new System.IO.BinaryReader(_DB4Rec_ms_prealloc);_DB4Rec_bw_prealloc=new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);} return (byte[])_DB4Rec_baWorkBuffer;} 
		}
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth) 
		{
			// nRecLth comes from the stored field, not from the returned array, so it stays 0
			// unless another member sets it. The bytes come from DB4.GetByteArray with version 1
			// and key length 13.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants() 
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() 
		{
			// Reads the 13 key bytes from the data record array. On an instance with no data
			// record, the array passed here is null.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		/// <summary>
		/// The bit-field hooks have empty bodies because _DB4Rec_nBitFlds is 0.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}	
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGendAttribute]
		public void InitKey() 
		{
			// Makes sure a record stream exists, then DB4.InitKey works over the first 4 entries
			// of the field table using this instance's stream, reader and writer.
			if(_DB4Rec_ms==null)SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() 
		{
		}
		/// <summary>
		/// Returns the shared static field table itself, not a copy. A change to one of its entries
		/// affects every UDefC instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get{return _DB4Rec_Flds;}
		}
		[DB4RecordToolGendAttribute]
		public short ExtraBytes 
		{
			get{return _DB4Rec_nExtraBytes;}
		}
		/// <summary>
		/// Returns the constant 232. WorkBuffer, by contrast, sizes itself with DB4.RecordLth over
		/// the field table.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth 
		{
			get{return _DB4Rec_nDefRecLth;}
		}
		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get{return _DB4Rec_strRecType;}
		}
		/// <summary>
		/// These return the same stream, reader and writer instances that the property accessors
		/// use. They are null until a record stream exists.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream 
		{
			get{	return _DB4Rec_ms;}
		}
		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader 
		{
			get{	return _DB4Rec_br;}
		}
		[DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter 
		{
			get{	return _DB4Rec_bw;}
		}
		/// <summary>
		/// Returns the raw record bytes, the same array Clone copies and RetrieveKey reads.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray 
		{
			get{return _DB4Rec_baDataRecord;}
		}
		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			get{return _DB4Rec_nKeyFlds;}
		}
		[DB4RecordToolGendAttribute]
		public object[] ItemArray 
		{
			get
			{
				// Boxes the values in field-index order, 0 to 16. Every getter except RecId throws
				// when no record stream exists, so reading this on a new instance fails at lHerd.
				object [] oa =	{RecId, lHerd, lDate, lTime, bVers, cHfr, lCtl, bSeq, bTlr, Emp, bExt, bType, lRecordDate, iUserDefFldNumber, bSeqNo, cOldChar, cNewChar};
				return oa;
			} 
			set
			{
				// Index 0 is skipped because RecId is constant. Each cast is an unbox, so each
				// element must be boxed as exactly the target type. For example, a boxed int at
				// index 4 makes the byte cast throw InvalidCastException. The array needs at least
				// 17 elements, and a failure partway leaves earlier fields already written. The
				// first setter creates an empty record if none exists.
				lHerd=(int)value[1];
				lDate=(int)value[2];
				lTime=(int)value[3];
				bVers=(byte)value[4];
				cHfr=(string)value[5];
				lCtl=(int)value[6];
				bSeq=(byte)value[7];
				bTlr=(byte)value[8];
				Emp=(short)value[9];
				bExt=(byte)value[10];
				bType=(byte)value[11];
				lRecordDate=(int)value[12];
				iUserDefFldNumber=(short)value[13];
				bSeqNo=(byte)value[14];
				cOldChar=(string)value[15];
				cNewChar=(string)value[16];
			}
		}
		[DB4RecordToolGendAttribute]
		public object Clone() 
		{
			UDefC R=new UDefC();
			// Copies the version and the stored record length. On a new instance, both are 0.
			R._DB4Rec_nVerN=this._DB4Rec_nVerN;
			R._DB4Rec_nRecLth=this._DB4Rec_nRecLth;
			if(this._DB4Rec_baDataRecord!=null)
			{
				// The clone gets its own array plus its own stream, reader and writer, so writes
				// through the clone never reach the original. Without a data record, the clone's
				// streams stay null and its getters throw.
				R._DB4Rec_baDataRecord=(byte[])this._DB4Rec_baDataRecord.Clone();
				R._DB4Rec_ms=new System.IO.MemoryStream(R._DB4Rec_baDataRecord);
				R._DB4Rec_br=new System.IO.BinaryReader(R._DB4Rec_ms);
				R._DB4Rec_bw=new System.IO.BinaryWriter(R._DB4Rec_ms);
			}
			return R;
		}
		internal void _DB4Rec_ChkNullGets()
		{
			// The exception message is looked up by the key GetNullRec.
			if(_DB4Rec_ms==null)throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// The deleted check runs first, so a deleted field throws even on a record with no
			// buffer yet. Otherwise SetEmpty is called on a fresh instance before the write.
			if(nDeleted!=0)throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if(_DB4Rec_ms==null)SetEmpty();
		}
		/// <summary>
		/// Leaves all streams and buffers null. Getters throw until a setter, InitKey or another
		/// member creates the record stream.
		/// </summary>
		public UDefC()
		{
		}
		/// <summary>
		/// The persistence attributes describe the same 17 fields as the table below: offset,
		/// length, init routine, and an index equal to each _Index constant. They are listed out of
		/// index order; for example, bSeqNo (index 14) comes fourth. The key fields carry the
		/// values 1 to 4, matching their KeyFieldNumber. In the table itself, each entry's position
		/// must equal its _Index constant, because every accessor reaches its field by that index.
		/// RecId alone has InitConstByte with the constant 11, and the strings use
		/// InitBlankASCIIString.
		/// </summary>
		[DB4RecordPersistFldInfoAttribute((short)0, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 11, 
			"RecId", "RecId", "System.Byte", "RecId", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)1, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), 
			"lHerd", "lHerd", "System.Int32", "lHerd", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)5, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), 
			"lDate", "lDate", "System.Int32", "lDate", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)31, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), 
			"bSeqNo", "bSeqNo", "System.Byte", "bSeqNo", false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)13, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), 
			"bVers", "bVers", "System.Byte", "bVers", false, (short)0, false, false, (short)4, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)14, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.AscString, typeof(DB4RecordNullPlaceHolder), 
			"cHfr", "cHfr", "System.String", "cHfr", false, (short)0, false, false, (short)5, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)15, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), 
			"lCtl", "lCtl", "System.Int32", "lCtl", false, (short)0, false, false, (short)6, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)19, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), 
			"bSeq", "bSeq", "System.Byte", "bSeq", false, (short)0, false, false, (short)7, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)9, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), 
			"lTime", "lTime", "System.Int32", "lTime", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)21, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), 
			"Emp", "Emp", "System.Int16", "Emp", false, (short)0, false, false, (short)9, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)23, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), 
			"bExt", "bExt", "System.Byte", "bExt", false, (short)0, false, false, (short)10, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)24, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), 
			"bType", "bType", "System.Byte", "bType", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)25, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Long, typeof(DB4RecordNullPlaceHolder), 
			"lRecordDate", "lRecordDate", "System.Int32", "lRecordDate", false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)29, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), 
			"iUserDefFldNumber", "iUserDefFldNumber", "System.Int16", "iUserDefFldNumber", false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)32, (short)100, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.AscString, typeof(DB4RecordNullPlaceHolder), 
			"cOldChar", "cOldChar", "System.String", "cOldChar", false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)20, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), 
			"bTlr", "bTlr", "System.Byte", "bTlr", false, (short)0, false, false, (short)8, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfoAttribute((short)132, (short)100, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.AscString, typeof(DB4RecordNullPlaceHolder), 
			"cNewChar", "cNewChar", "System.String", "cNewChar", false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistRecInfoAttribute(
			_DB4Rec_nKeyLth, 
			_DB4Rec_nCurrVer, 
			_DB4Rec_nKeyFlds, 
			_DB4Rec_nExtraBytes, 
			_DB4Rec_strRecType, 
			_DB4Rec_nFlds, 
			true)]
		private static	DB4Fld[] _DB4Rec_Flds=
		{
			new DB4Fld(	
				(short)0, (short)1, (short)0, new Init(DB4.InitConstByte), (byte)11, "RecId", "RecId", Type.GetType("System.Byte"), (short)0, (short)1, 1),
			new DB4Fld(	
				(short)1, (short)4, (short)0, new Init(DB4.InitZero), null, "lHerd", "lHerd", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld(	
				(short)5, (short)4, (short)0, new Init(DB4.InitZero), null, "lDate", "lDate", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld(	
				(short)9, (short)4, (short)0, new Init(DB4.InitZero), null, "lTime", "lTime", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld(	
				(short)13, (short)1, (short)0, new Init(DB4.InitZero), null, "bVers", "bVers", Type.GetType("System.Byte"), (short)0, (short)1, 1),
			new DB4Fld(	
				(short)14, (short)1, (short)0, new Init(DB4.InitBlankASCIIString), null, "cHfr", "cHfr", Type.GetType("System.String"), (short)0, (short)1, 1),
			new DB4Fld(	
				(short)15, (short)4, (short)0, new Init(DB4.InitZero), null, "lCtl", "lCtl", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld(	
				(short)19, (short)1, (short)0, new Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"), (short)0, (short)1, 1),
			new DB4Fld(	
				(short)20, (short)1, (short)0, new Init(DB4.InitZero), null, "bTlr", "bTlr", Type.GetType("System.Byte"), (short)0, (short)1, 1),
			new DB4Fld(	
				(short)21, (short)2, (short)0, new Init(DB4.InitZero), null, "Emp", "Emp", Type.GetType("System.Int16"), (short)0, (short)1, 2),
			new DB4Fld(	
				(short)23, (short)1, (short)0, new Init(DB4.InitZero), null, "bExt", "bExt", Type.GetType("System.Byte"), (short)0, (short)1, 1),
			new DB4Fld(	
				(short)24, (short)1, (short)0, new Init(DB4.InitZero), null, "bType", "bType", Type.GetType("System.Byte"), (short)0, (short)1, 1),
			new DB4Fld(	
				(short)25, (short)4, (short)0, new Init(DB4.InitZero), null, "lRecordDate", "lRecordDate", Type.GetType("System.Int32"), (short)0, (short)1, 4),
			new DB4Fld(	
				(short)29, (short)2, (short)0, new Init(DB4.InitZero), null, "iUserDefFldNumber", "iUserDefFldNumber", Type.GetType("System.Int16"), (short)0, (short)1, 2),
			new DB4Fld(	
				(short)31, (short)1, (short)0, new Init(DB4.InitZero), null, "bSeqNo", "bSeqNo", Type.GetType("System.Byte"), (short)0, (short)1, 1),
			new DB4Fld(	
				(short)32, (short)100, (short)0, new Init(DB4.InitBlankASCIIString), null, "cOldChar", "cOldChar", Type.GetType("System.String"), (short)0, (short)1, 100),
			new DB4Fld(	
				(short)132, (short)100, (short)0, new Init(DB4.InitBlankASCIIString), null, "cNewChar", "cNewChar", Type.GetType("System.String"), (short)0, (short)1, 100)
		};
	}
}
