/*
 * Maps one fixed-layout binary record of 8020 bytes: a 20-byte key made of seven integer fields,
 * followed by an 8000-byte zero-terminated ASCII text field, treeLayout. The static field table
 * `_DB4Rec_Flds` drives all layout work, and the DB4 library does that work. Each instance holds
 * the record bytes plus a MemoryStream, reader and writer over them; SetByteArray, SetEmpty or
 * Initialize create these. The seven key fields are constants taken from the table rather than the
 * bytes, so only treeLayout touches the buffer. Reading it requires a loaded record; writing it
 * creates an empty record first.
 */
#pragma warning restore 0169
//+++ Start Custom Code Segment  (Put any UsingS here) +++
//+++ End Custom Code Segment (Put any UsingS here) +++
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs
{
	//+++ Start Custom Code Segment  (Put any Custom Code here) +++
	//+++ End Custom Code Segment (Put any Custom Code here) +++
	[DB4RecordAttribute(Legacy=true)]
	public class sReportTreeRec : IDB4Record, ICloneable
	{
		/// <summary>
		/// The getters and setters below never read these DB4RF fields. The record data lives in
		/// the byte buffer; the attributes carry each field's type and key position.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType._I, ConstValue = 0, KeyFieldNumber = (short)1)]
		private DB4RF _locID;

		[DB4RecFldAttribute(DB4RecFldType._S, ConstValue = 0, KeyFieldNumber = (short)2)]
		private DB4RF _ExtraID1;

		private DB4RF _recType;

		[DB4RecFldAttribute(DB4RecFldType._I, ConstValue = 0, KeyFieldNumber = (short)4)]
		private DB4RF _ExtraID2;

		[DB4RecFldAttribute(DB4RecFldType._I, ConstValue = 0, KeyFieldNumber = (short)5)]
		private DB4RF _ExtraID3;

		[DB4RecFldAttribute(DB4RecFldType._S, ConstValue = 0, KeyFieldNumber = (short)6)]
		private DB4RF _ExtraID4;

		private DB4RF _ExtraID5;

		private DB4RF _treeLayout;

		/// <summary>
		/// These values must agree with the field table and with the literals returned by
		/// RecDefVer, KeyLth, CountKeyFields, ExtraBytes, RecordLth, RecordType and Legacy. The
		/// seven key fields span offsets 0 to 19, giving 20 key bytes, and 20 plus the 8000-byte
		/// treeLayout gives 8020.
		/// </summary>
		private const short _DB4Rec_nCurrVer = 1;
		private const short _DB4Rec_nKeyLth = 20;
		private const short _DB4Rec_nKeyFlds = 7;
		private const short _DB4Rec_nFlds = 8;
		private const short _DB4Rec_nBitFlds = 0;
		private const short _DB4Rec_nExtraBytes = 50;
		private const short _DB4Rec_nDefRecLth = 8020;
		private const string _DB4Rec_strRecType = "sReportTreeRec";
		private const bool _DB4Rec_bLegacy = true;

		/// <summary>
		/// The field table lists each field's offset, length, initializer, constant value, name and
		/// type. Offsets run 0, 4, 6, 8, 12, 16, 18, 20, each being the previous offset plus its
		/// length. Changing one length therefore shifts every later offset, the matching
		/// __RecordOffset property and the key and record lengths.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute((short)20, (short)1, (short)7, (short)50, "sReportTreeRec", (short)8, true)]
		[DB4RecordPersistFldInfoAttribute(
			(short)0,
			(short)4,
			(short)0,
			"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
			DB4RecFldType._I,
			(object)0,
			"locID",
			"locID", // VarNam
			"System.Int32",
			"locID",
			false,
			(short)1,
			false,
			false,
			(short)0,
			"",
			"",
			"",
			"",
			"",
			"",
			(short)1
		)]
		private static DB4Fld[] _DB4Rec_Flds = {
			new DB4Fld((short)0, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "locID", "locID", Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
			new DB4Fld((short)4, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (object)(short)0, "ExtraID1", "ExtraID1", Type.GetType("System.Int16"), (short)0, (short)1, (short)2),
			new DB4Fld((short)6, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (object)(short)7, "recType", "recType", Type.GetType("System.Int16"), (short)0, (short)1, (short)2),
			new DB4Fld((short)8, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "ExtraID2", "ExtraID2", Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
			new DB4Fld((short)12, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "ExtraID3", "ExtraID3", Type.GetType("System.Int32"), (short)0, (short)1, (short)4),
			new DB4Fld((short)16, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (object)(short)0, "ExtraID4", "ExtraID4", Type.GetType("System.Int16"), (short)0, (short)1, (short)2),
			new DB4Fld((short)18, (short)2, (short)0, new Init(DB4.InitConstInt16BE), (object)(short)0, "ExtraID5", "ExtraID5", Type.GetType("System.Int16"), (short)0, (short)1, (short)2),
			new DB4Fld((short)20, (short)8000, (short)0, new Init(DB4.InitZero), (object)null, "treeLayout", "treeLayout", Type.GetType("System.String"), (short)0, (short)1, (short)8000)
		};

		/// <summary>
		/// These three streams all wrap `_DB4Rec_baDataRecord`. A null `_DB4Rec_ms` means no record
		/// is loaded: `_DB4Rec_ChkNullGets` throws on it, while `_DB4Rec_ChkEmpty` and InitKey
		/// respond by calling SetEmpty.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private System.IO.BinaryReader _DB4Rec_br;
		private System.IO.BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Holds the version passed back by DB4.SetByteArray, exposed as RecVer; it stays 0 until a
		/// record is set or cloned.
		/// </summary>
		private short _DB4Rec_nVerN;
		private byte[] _DB4Rec_baDataRecord;
		private short _DB4Rec_nRecLth;
		private byte[] _DB4Rec_baWorkBuffer;
		/// <summary>
		/// Only the WorkBuffer getter creates these. Until it has run they are null when
		/// SetByteArrayNxt hands them to the library.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		// Legacy indexes based on field ordering, not key ordering
		private const short _DB4Rec_locID_Index = 0;
		/// <summary>
		/// Each index is the field's position in `_DB4Rec_Flds` and equals the index the property
		/// getters and setters use.
		/// </summary>
		private const short _DB4Rec_ExtraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_ExtraID2_Index = 3;
		private const short _DB4Rec_ExtraID3_Index = 4;
		private const short _DB4Rec_ExtraID4_Index = 5;
		private const short _DB4Rec_ExtraID5_Index = 6;
		private const short _DB4Rec_treeLayout_Index = 7;

		/// <summary>
		/// recType's constant 7 occupies offsets 6 and 7. Only offset 7 is compared, which matches
		/// the value's low byte under a big-endian layout. An array shorter than 8 bytes throws
		/// IndexOutOfRangeException.
		/// </summary>
		public bool IsCorrectType (byte[] aRec)
		{
			if (aRec[7] == 7)
				return true;
			return false;
		}

		public void PostRead ()
		{
		}

		[DB4RecordToolGendPropAttribute]
		public int locID__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendPropAttribute]
		public int locID__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendPropAttribute]
		public int locID__RecordOffset
		{
			get { return 0; }
		}

		[DB4RecordToolGendPropAttribute]
		public bool locID__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendPropAttribute]
		public Type locID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute]
		public int locID
		{
			get
			{
				// Constant fields come from the static table, not the record bytes, so this works
				// even with no record loaded and always returns 0 here.
				return (int)sReportTreeRec._DB4Rec_Flds[0].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID1__Length
		{
			get { return 2; }
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID1__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID1__RecordOffset
		{
			get { return 4; }
		}

		[DB4RecordToolGendPropAttribute]
		public bool ExtraID1__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendPropAttribute]
		public Type ExtraID1__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute]
		public short ExtraID1
		{
			get
			{
				// The boxed constant must be exactly a short, because unboxing to short fails with
				// InvalidCastException if the table entry holds another type.
				return (short)sReportTreeRec._DB4Rec_Flds[1].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int recType__Length
		{
			get { return 2; }
		}

		[DB4RecordToolGendPropAttribute]
		public int recType__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendPropAttribute]
		public int recType__RecordOffset
		{
			get { return 6; }
		}

		[DB4RecordToolGendPropAttribute]
		public bool recType__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendPropAttribute]
		public Type recType__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute]
		public short recType
		{
			get
			{
				// Returns the table's constant 7, the same value IsCorrectType tests for.
				return (short)sReportTreeRec._DB4Rec_Flds[2].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID2__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID2__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID2__RecordOffset
		{
			get { return 8; }
		}

		[DB4RecordToolGendPropAttribute]
		public bool ExtraID2__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendPropAttribute]
		public Type ExtraID2__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute]
		public int ExtraID2
		{
			get
			{
				return (int)sReportTreeRec._DB4Rec_Flds[3].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID3__Length
		{
			get { return 4; }
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID3__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID3__RecordOffset
		{
			get { return 12; }
		}

		[DB4RecordToolGendPropAttribute]
		public bool ExtraID3__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendPropAttribute]
		public Type ExtraID3__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute]
		public int ExtraID3
		{
			get
			{
				return (int)sReportTreeRec._DB4Rec_Flds[4].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID4__Length
		{
			get { return 2; }
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID4__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID4__RecordOffset
		{
			get { return 16; }
		}

		[DB4RecordToolGendPropAttribute]
		public bool ExtraID4__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendPropAttribute]
		public Type ExtraID4__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute]
		public short ExtraID4
		{
			get
			{
				return (short)sReportTreeRec._DB4Rec_Flds[5].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID5__Length
		{
			get { return 2; }
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID5__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendPropAttribute]
		public int ExtraID5__RecordOffset
		{
			get { return 18; }
		}

		[DB4RecordToolGendPropAttribute]
		public bool ExtraID5__IsConstant
		{
			get { return true; }
		}

		[DB4RecordToolGendPropAttribute]
		public Type ExtraID5__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute]
		public short ExtraID5
		{
			get
			{
				return (short)sReportTreeRec._DB4Rec_Flds[6].oConstData;
			}
		}

		[DB4RecordToolGendPropAttribute]
		public int treeLayout__Length
		{
			get { return 8000; }
		}

		[DB4RecordToolGendPropAttribute]
		public int treeLayout__Reps
		{
			get { return 1; }
		}

		[DB4RecordToolGendPropAttribute]
		public int treeLayout__RecordOffset
		{
			get { return 20; }
		}

		[DB4RecordToolGendPropAttribute]
		public bool treeLayout__IsConstant
		{
			// treeLayout is the only non-constant field, so it is the only one with a setter and
			// the only one ItemArray's setter writes.
			get { return false; }
		}

		[DB4RecordToolGendPropAttribute]
		public Type treeLayout__Type
		{
			get { return Type.GetType("System.String"); }
		}

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute]
		public string treeLayout
		{
			get
			{
				// Throws a DB4Exception instead of reading when no record stream exists.
				this._DB4Rec_ChkNullGets();
				// Reads the zero-terminated ASCII text from offset 20 within the field's 8000
				// bytes.
				return DB4.GetASCIIZString(sReportTreeRec._DB4Rec_Flds[7].nOffset, sReportTreeRec._DB4Rec_Flds[7].nLth, this._DB4Rec_ms, this._DB4Rec_br);
			}
			set
			{
				// nDeletedVerN is 0 in the table, so this check passes. It then creates an empty
				// record if none is loaded, so a set works on a fresh instance.
				this._DB4Rec_ChkEmpty(sReportTreeRec._DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutASCIIZString(sReportTreeRec._DB4Rec_Flds[7].nOffset, sReportTreeRec._DB4Rec_Flds[7].nLth, this._DB4Rec_ms, this._DB4Rec_bw, value);
			}
		}

		private void _DB4Rec_DummyToPreventUnreferencedSymbols ()
		{
			this._locID.dummy = 0;
			this._ExtraID1.dummy = 0;
			this._recType.dummy = 0;
			this._ExtraID2.dummy = 0;
			this._ExtraID3.dummy = 0;
			this._ExtraID4.dummy = 0;
			this._ExtraID5.dummy = 0;
			this._treeLayout.dummy = 0;
		}

		//+++ Start Custom Code Segment (Put additional class implementation here) +++
		//+++ End Custom Code Segment (Put additional class implementation here) +++
		[DB4RecordToolGendAttribute]
		public void SetByteArray (byte[] aRec, short nRecLth)
		{
			this._DB4Rec_nRecLth = nRecLth;
			// Passes 1 as the current definition version; the library fills the streams, version
			// and data record through the ref parameters.
			DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, (short)1, ref this._DB4Rec_baDataRecord, (IDB4Record)this, sReportTreeRec._DB4Rec_Flds);
		}

		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt (byte[] aRec, short nRecLth)
		{
			this._DB4Rec_nRecLth = nRecLth;
			// Same as SetByteArray, but also hands over the preallocated work-buffer streams built
			// by WorkBuffer.
			DB4.SetByteArray(aRec, ref this._DB4Rec_nRecLth, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nVerN, (short)1, ref this._DB4Rec_baDataRecord, (IDB4Record)this, sReportTreeRec._DB4Rec_Flds, this._DB4Rec_ms_prealloc, this._DB4Rec_br_prealloc, this._DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			get
			{
				return this._DB4Rec_nVerN;
			}
		}

		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get
			{
				return (short)1;
			}
		}

		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			get
			{
				return (short)20;
			}
		}

		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get
			{
				return true;
			}
		}

		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				if (this._DB4Rec_baWorkBuffer == null)
				{
					// The buffer size is the field-table record length plus the 50 extra bytes,
					// and the streams are built once over it and reused.
					this._DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(sReportTreeRec._DB4Rec_Flds) + 50];
					this._DB4Rec_ms_prealloc = new MemoryStream(this._DB4Rec_baWorkBuffer);
					this._DB4Rec_br_prealloc = new BinaryReader((Stream)this._DB4Rec_ms_prealloc);
					this._DB4Rec_bw_prealloc = new BinaryWriter((Stream)this._DB4Rec_ms_prealloc);
				}
				return this._DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray (out short nRecLth)
		{
			// Reports the length stored by the last SetByteArray, SetEmpty or Initialize, not one
			// measured from the returned array.
			nRecLth = this._DB4Rec_nRecLth;
			// Serializes using definition version 1 and the 20-byte key length.
			return DB4.GetByteArray(this, (short)1, (short)20);
		}

		[DB4RecordToolGendAttribute]
		public void InitConstants ()
		{
			DB4.InitConstants(this);
		}

		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey ()
		{
			// Pulls the first 20 bytes as the key; it depends on `_DB4Rec_baDataRecord` being set
			// first.
			return DB4.RetrieveKey(this._DB4Rec_baDataRecord, (short)20, this);
		}

		[DB4RecordToolGendAttribute]
		public void SetEmpty ()
		{
			// Replaces the data record and rebuilds all three streams and the record length
			// through the ref parameters.
			this._DB4Rec_baDataRecord = DB4.SetEmpty(sReportTreeRec._DB4Rec_Flds, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void Initialize ()
		{
			// Like SetEmpty, but also passes this instance so the library can apply the field
			// initializers, such as recType's constant 7.
			this._DB4Rec_baDataRecord = DB4.Initialize(sReportTreeRec._DB4Rec_Flds, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, (IDB4Record)this, ref this._DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute]
		public void InitBitFldState (short nIndex)
		{
		}

		[DB4RecordToolGendAttribute]
		public void ResetBitFldState (short nIndex)
		{
		}

		[DB4RecordToolGendAttribute]
		public void InitKey ()
		{
			// The library needs live streams, so a record is created first if none exists.
			if (this._DB4Rec_ms == null)
				this.SetEmpty();
			// Writes the seven key fields, offsets 0 to 19, from the table.
			DB4.InitKey(sReportTreeRec._DB4Rec_Flds, (short)7, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, (IDB4Record)this);
		}

		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds ()
		{
		}

		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				return sReportTreeRec._DB4Rec_Flds;
			}
		}

		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			get
			{
				return (short)50;
			}
		}

		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			get
			{
				return (short)8020;
			}
		}

		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get
			{
				return "sReportTreeRec";
			}
		}

		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{
			get
			{
				return this._DB4Rec_ms;
			}
		}

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader
		{
			get
			{
				return this._DB4Rec_br;
			}
		}

		[DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter
		{
			get
			{
				return this._DB4Rec_bw;
			}
		}

		[DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			get
			{
				return this._DB4Rec_baDataRecord;
			}
		}

		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			get
			{
				return (short)7;
			}
		}

		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get
			{
				// Reading this calls treeLayout, so it throws when no record is loaded even though
				// the other seven values are constants.
				return new object[] {this.locID, this.ExtraID1, this.recType, this.ExtraID2, this.ExtraID3, this.ExtraID4, this.ExtraID5, this.treeLayout};
			}
			set
			{
				// Only element 7 is used; the array must hold at least 8 items, and elements 0 to
				// 6 are ignored because those fields are constant.
				this.treeLayout = (System.String) value[7];
			}
		}

		[DB4RecordToolGendAttribute]
		public object Clone ()
		{
			sReportTreeRec oNew = (sReportTreeRec)new sReportTreeRec();
			// Copies version and length even when there is no data, so a clone of an unloaded
			// record keeps those numbers with null streams.
			oNew._DB4Rec_nVerN = this._DB4Rec_nVerN;
			oNew._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			if (this._DB4Rec_baDataRecord != null)
			{
				// The byte array is duplicated and new streams are built over the copy, so writes
				// to the clone do not reach the source record. The work buffer and its streams are
				// not carried over.
				oNew._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
				oNew._DB4Rec_ms = new MemoryStream(oNew._DB4Rec_baDataRecord);
				oNew._DB4Rec_br = new System.IO.BinaryReader((Stream)oNew._DB4Rec_ms);
				oNew._DB4Rec_bw = new System.IO.BinaryWriter((Stream)oNew._DB4Rec_ms);
			}
			return oNew;
		}

		internal void _DB4Rec_ChkNullGets ()
		{
			// The message text is looked up by key "GetNullRec" through the library.
			if (this._DB4Rec_ms == null)
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}

		internal void _DB4Rec_ChkEmpty (short nDeleted)
		{
			// A nonzero nDeleted value makes the setter throw with the "SetDelFld" message before
			// any write.
			if (nDeleted != (short)0)
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (this._DB4Rec_ms == null)
				this.SetEmpty();
		}
	}
}
