/*
 * Maps a fixed binary record of 17 fields onto typed properties. The bytes sit in a MemoryStream
 * over _DB4Rec_baDataRecord, and each field is read or written through DB4 helper calls at the
 * offset and length given by the static _DB4Rec_Flds table. Getters refuse to run until a stream
 * exists. Setters reject deleted fields, and both setters and InitKey call SetEmpty when no stream
 * exists, so a new instance can be written before it is read. The first four fields (RecId with
 * constant 11, lHerd, lDate and lTime) form the 13-byte key used by InitKey and RetrieveKey, while
 * IsCorrectType recognizes raw bytes by the bType byte at offset 24. ItemArray moves all values in
 * table order, Clone deep-copies the data array, and the generated descriptor properties and
 * persist attributes restate the same layout, so they must change together with the table.
 */
using System;
using System.Runtime.CompilerServices;
using System.IO;
using System.Windows.Forms;


namespace RENREVIO.Common.Dpw.Upd
{
using LANNOLOR.DB4CLR;

[DB4RecordAttribute(Legacy=true)]
public partial class  UStr  : IDB4Record, ICloneable
    {

		/// <summary>
		/// Recognizes a raw record by one byte rather than by RecId, and looks at no other byte; it
		/// works on the array passed in, not on this instance's own data.
		/// </summary>
		public Boolean IsCorrectType(Byte[] aRec)
		{ 
			// Offset 24 is the bType field (see bType__RecordOffset), so a record whose byte 24
			// holds 3 returns false. An array shorter than 25 bytes throws
			// IndexOutOfRangeException and a null array throws NullReferenceException before any
			// comparison is made.
			if ( aRec[24] == 7 ) return true;
			else return false; 
		}

		/// <summary>
		/// This record needs no work after a read, so the body is empty.
		/// </summary>
		public void PostRead()
		{ }

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte RecId
		{
			// Unlike every other getter, this one does not touch the stream. It returns the
			// constant stored in the first DB4Fld entry (11), so it works on a record with no
			// data. It has no setter, which is also why the ItemArray setter skips index 0.
			get { return (Byte)_DB4Rec_Flds[(Int16)_DB4Rec_RecId_Index].oConstData; }
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 lHerd
		{
			get 
			{ 
				// Reading before any data exists throws DB4Exception here rather than failing on a
				// null stream; each field getter below starts with this same guard.
				_DB4Rec_ChkNullGets();
				// The byte position comes from the table entry selected by the index constant:
				// offset 1 for lHerd, so record bytes 1 to 4. If the table order and the _Index
				// constants drift apart, this reads another field's bytes.
				return DB4.GetIntBE(_DB4Rec_Flds[(Int16)_DB4Rec_lHerd_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				// The deleted-field check and the SetEmpty fallback both run before the write, so
				// the write never reaches a null stream on a fresh instance, and a refused write
				// changes nothing.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_lHerd_Index].nDeletedVerN);
				// Writes through the same stream and writer the getter reads from, at the same
				// table offset, so a value set here is what the next get returns.
				DB4.PutIntBE(_DB4Rec_Flds[(Int16)_DB4Rec_lHerd_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 lDate
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[(Int16)_DB4Rec_lDate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_lDate_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[(Int16)_DB4Rec_lDate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 lTime
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(_DB4Rec_Flds[(Int16)_DB4Rec_lTime_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_lTime_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[(Int16)_DB4Rec_lTime_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte bVers
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[(Int16)_DB4Rec_bVers_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_bVers_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[(Int16)_DB4Rec_bVers_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public String cHfr
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// The string is read with the field's nLth, which is 1 for cHfr, so the getter
				// yields at most one ASCII character; the table gives this field
				// InitBlankASCIIString rather than InitZero.
				return DB4.GetASCIIString(_DB4Rec_Flds[(Int16)_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[(Int16)_DB4Rec_cHfr_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_cHfr_Index].nDeletedVerN);
				// The same length of 1 is passed to PutASCIIString, so how a longer or empty value
				// fits the single byte at offset 14 is left to that helper.
				DB4.PutASCIIString(_DB4Rec_Flds[(Int16)_DB4Rec_cHfr_Index].nOffset, _DB4Rec_Flds[(Int16)_DB4Rec_cHfr_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 lCtl
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// lCtl uses GetInt and PutInt, while the three key integers use the BE variants.
				// The accessor must match the DB4RecFldType.Int32 declared for the field, or the
				// four bytes at offset 15 are read differently from how they were written.
				return DB4.GetInt(_DB4Rec_Flds[(Int16)_DB4Rec_lCtl_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_lCtl_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[(Int16)_DB4Rec_lCtl_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte bSeq
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[(Int16)_DB4Rec_bSeq_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_bSeq_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[(Int16)_DB4Rec_bSeq_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte bTlr
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[(Int16)_DB4Rec_bTlr_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_bTlr_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[(Int16)_DB4Rec_bTlr_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Emp
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Emp is a 2-byte Word field at offset 21, read as Int16, which is why bExt starts
				// at offset 23.
				return DB4.GetShort(_DB4Rec_Flds[(Int16)_DB4Rec_Emp_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_Emp_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[(Int16)_DB4Rec_Emp_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte bExt
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[(Int16)_DB4Rec_bExt_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_bExt_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[(Int16)_DB4Rec_bExt_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte bType
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// bType occupies offset 24, the byte IsCorrectType compares against 7.
				return DB4.GetByte(_DB4Rec_Flds[(Int16)_DB4Rec_bType_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_bType_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[(Int16)_DB4Rec_bType_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte bOldPermString
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[(Int16)_DB4Rec_bOldPermString_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_bOldPermString_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[(Int16)_DB4Rec_bOldPermString_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte bOldTempString
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[(Int16)_DB4Rec_bOldTempString_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_bOldTempString_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[(Int16)_DB4Rec_bOldTempString_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte bNewPermString
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[(Int16)_DB4Rec_bNewPermString_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_bNewPermString_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[(Int16)_DB4Rec_bNewPermString_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte bNewTempString
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[(Int16)_DB4Rec_bNewTempString_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_bNewTempString_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[(Int16)_DB4Rec_bNewTempString_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 lStringChngDate
		{
			get 
			{ 
				_DB4Rec_ChkNullGets();
				// Like lCtl, this Int32 uses the plain GetInt and PutInt. At offset 29 with length
				// 4 it ends the record at byte 33, which matches _DB4Rec_nDefRecLth.
				return DB4.GetInt(_DB4Rec_Flds[(Int16)_DB4Rec_lStringChngDate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); 
			}
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[(Int16)_DB4Rec_lStringChngDate_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[(Int16)_DB4Rec_lStringChngDate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); 
			}
		}




		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_RecId.dummy = 0; 
			_lHerd.dummy = 0; 
			_lDate.dummy = 0; 
			_lTime.dummy = 0; 
			_bVers.dummy = 0; 
			_cHfr.dummy = 0; 
			_lCtl.dummy = 0; 
			_bSeq.dummy = 0; 
			_bTlr.dummy = 0; 
			_Emp.dummy = 0; 
			_bExt.dummy = 0; 
			_bType.dummy = 0; 
			_bOldPermString.dummy = 0; 
			_bOldTempString.dummy = 0; 
			_bNewPermString.dummy = 0; 
			_bNewTempString.dummy = 0; 
			_lStringChngDate.dummy = 0; 
		}

		/// <summary>
		/// These generated descriptors restate the field table as fixed per-field facts: byte
		/// length, repeat count, offset within the record, whether the value is constant, and the
		/// CLR type. Any change to the layout has to be made here, in _DB4Rec_Flds and in the
		/// persist attributes together.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Int32	RecId__Length				{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	RecId__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	RecId__RecordOffset			{ get { return 0;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	RecId__IsConstant			{ get { return true;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		RecId__Type					{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	lHerd__Length				{ get { return 4;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	lHerd__Reps					{ get { return 1;	} }
		/// <summary>
		/// Offsets are cumulative: RecId fills byte 0, so lHerd starts at 1, lDate at 1 + 4 = 5,
		/// lTime at 9 and bVers at 13.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Int32	lHerd__RecordOffset			{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	lHerd__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		lHerd__Type					{ get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	lDate__Length				{ get { return 4;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	lDate__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	lDate__RecordOffset			{ get { return 5;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	lDate__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		lDate__Type					{ get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	lTime__Length				{ get { return 4;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	lTime__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	lTime__RecordOffset			{ get { return 9;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	lTime__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		lTime__Type					{ get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	bVers__Length				{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bVers__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bVers__RecordOffset			{ get { return 13;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	bVers__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		bVers__Type					{ get { return Type.GetType("System.Byte"); } }
		/// <summary>
		/// For cHfr, Length counts bytes of ASCII text, so 1 means one character.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Int32	cHfr__Length				{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	cHfr__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	cHfr__RecordOffset			{ get { return 14;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	cHfr__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		cHfr__Type					{ get { return Type.GetType("System.String"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	lCtl__Length				{ get { return 4;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	lCtl__Reps					{ get { return 1;	} }
		/// <summary>
		/// lCtl starts at 15 because cHfr at 14 is one byte long; lCtl's four bytes end at 18, so
		/// bSeq begins at 19.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public Int32	lCtl__RecordOffset			{ get { return 15;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	lCtl__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		lCtl__Type					{ get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	bSeq__Length				{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bSeq__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bSeq__RecordOffset			{ get { return 19;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	bSeq__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		bSeq__Type					{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	bTlr__Length				{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bTlr__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bTlr__RecordOffset			{ get { return 20;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	bTlr__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		bTlr__Type					{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	Emp__Length				{ get { return 2;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	Emp__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	Emp__RecordOffset			{ get { return 21;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	Emp__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		Emp__Type					{ get { return Type.GetType("System.Int16"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	bExt__Length				{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bExt__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bExt__RecordOffset			{ get { return 23;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	bExt__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		bExt__Type					{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	bType__Length				{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bType__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bType__RecordOffset			{ get { return 24;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	bType__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		bType__Type					{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	bOldPermString__Length				{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bOldPermString__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bOldPermString__RecordOffset			{ get { return 25;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	bOldPermString__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		bOldPermString__Type					{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	bOldTempString__Length				{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bOldTempString__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bOldTempString__RecordOffset			{ get { return 26;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	bOldTempString__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		bOldTempString__Type					{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	bNewPermString__Length				{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bNewPermString__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bNewPermString__RecordOffset			{ get { return 27;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	bNewPermString__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		bNewPermString__Type					{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	bNewTempString__Length				{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bNewTempString__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	bNewTempString__RecordOffset			{ get { return 28;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	bNewTempString__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		bNewTempString__Type					{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
		public Int32	lStringChngDate__Length				{ get { return 4;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	lStringChngDate__Reps					{ get { return 1;	} }
		[DB4RecordToolGendPropAttribute]
		public Int32	lStringChngDate__RecordOffset			{ get { return 29;	} }
		[DB4RecordToolGendPropAttribute]
		public Boolean	lStringChngDate__IsConstant			{ get { return false;	} }
		[DB4RecordToolGendPropAttribute]
		public Type		lStringChngDate__Type					{ get { return Type.GetType("System.Int32"); } }
		/// <summary>
		/// Returns this instance's version, which starts at 0 and is copied by Clone; RecDefVer
		/// instead returns the static definition version, 1.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Int16 RecVer    { get { return _DB4Rec_nVerN; } } 

		[DB4RecordToolGendAttribute]
		public Int16 RecDefVer { get { return _DB4Rec_nCurrVer; } } 

		/// <summary>
		/// The key is 13 bytes: RecId 1 + lHerd 4 + lDate 4 + lTime 4, the four key fields in
		/// offset order.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public  Int16 KeyLth       { get { return _DB4Rec_nKeyLth; } }

		[DB4RecordToolGendAttribute]
		public Boolean Legacy { get { return _DB4Rec_bLegacy; } }

		/// <summary>
		/// A scratch array kept apart from the data record that the field accessors use.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public  Byte[] WorkBuffer
		{ 
			get
			{ 
				// Allocated on first access and returned unchanged afterwards. The prealloc
				// stream, reader and writer are built over the same array here, so they exist only
				// after this getter has run.
				if ( null == _DB4Rec_baWorkBuffer )  
				{ 
					// The size is the table's record length plus 50 extra bytes; if RecordLth
					// yields 33 for this table, the buffer is 83 bytes.
					_DB4Rec_baWorkBuffer = new Byte[(Int32)( DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes )]; 
					_DB4Rec_ms_prealloc = new MemoryStream( _DB4Rec_baWorkBuffer );
					_DB4Rec_br_prealloc = new BinaryReader( (Stream)(_DB4Rec_ms_prealloc) );
					_DB4Rec_bw_prealloc = new BinaryWriter( (Stream)(_DB4Rec_ms_prealloc) );
				}
				return _DB4Rec_baWorkBuffer; 
			}
		}

		[DB4RecordToolGendAttribute]
		public Byte[] GetByteArray(out Int16 nRecLth)
		{ 
			// nRecLth reports the instance's stored length, which Clone copies, not the static
			// default of 33.
			nRecLth = _DB4Rec_nRecLth;
			// Passes the static current version (1) and the key length (13) along with the record
			// itself.
			return ( DB4.GetByteArray( (IDB4Record)this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth) );  
		}

		[DB4RecordToolGendAttribute]
		public  void InitConstants()
		{ 
			// Delegates to DB4.InitConstants with the record itself; RecId is the only entry in
			// the table that is constant, carrying the value 11.
			DB4.InitConstants( (IDB4Record)this);
		}

		[DB4RecordToolGendAttribute]
		public Byte[]  RetrieveKey()
		{ 
			// Uses _DB4Rec_baDataRecord, the array behind the field streams, together with the
			// 13-byte key length.
			return ( DB4.RetrieveKey( this._DB4Rec_baDataRecord, _DB4Rec_nKeyLth, (IDB4Record)this) );
		}

		/// <summary>
		/// The record declares no bit fields (_DB4Rec_nBitFlds is 0), and this hook,
		/// ResetBitFldState and InitUnusedBitFlds all have empty bodies.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public  void InitBitFldState(Int16 nIndex)
		{ 
		}

		[DB4RecordToolGendAttribute]
		public  void ResetBitFldState(Int16 nIndex)
		{ 
		}

		[DB4RecordToolGendAttribute]
		public  void InitKey()
		{ 
			// Calls SetEmpty when no stream exists yet, so DB4.InitKey is never handed a null
			// stream, reader and writer from a fresh instance.
			if (_DB4Rec_ms == null) SetEmpty();
			// _DB4Rec_nKeyFlds is 4, matching the KeyFieldNumber 1 to 4 declared on RecId, lHerd,
			// lDate and lTime.
			DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, (MemoryStream)this._DB4Rec_ms, (BinaryReader)this._DB4Rec_br, (BinaryWriter)this._DB4Rec_bw, (IDB4Record)this );
		}

		[DB4RecordToolGendAttribute]
		public  void InitUnusedBitFlds()
		{ 
		}

		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } } 

		[DB4RecordToolGendAttribute]
		public Int16 ExtraBytes { get { return _DB4Rec_nExtraBytes; } } 

		[DB4RecordToolGendAttribute]
		public Int16 RecordLth { get { return _DB4Rec_nDefRecLth; } } 

		[DB4RecordToolGendAttribute]
		public String RecordType { get { return _DB4Rec_strRecType; } } 

		/// <summary>
		/// MemStream, BReader and BWriter expose the data-record stream objects, not the
		/// work-buffer ones, and are null on a new instance until assigned.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream { get { return _DB4Rec_ms; } } 

		[DB4RecordToolGendAttribute]
		public BinaryReader BReader { get { return _DB4Rec_br; } } 

		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter { get { return _DB4Rec_bw; } } 

		/// <summary>
		/// Returns the live data array itself, so writes into it change this record's field values.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Byte[] ByteArray { get { return _DB4Rec_baDataRecord; } } 

		/// <summary>
		/// Returns 4, the count of key fields, not their byte length; the byte length is KeyLth.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Int16 CountKeyFields { get { return _DB4Rec_nKeyFlds; } } 

		[DB4RecordToolGendAttribute]
		public  Object[] ItemArray
		{
			get
			{
				// Elements follow the _Index constants 0 to 16, so element i matches
				// _DB4Rec_Flds[i]. Each element comes from its getter, so on a record with no
				// data, building the array throws DB4Exception at lHerd.
				return new Object[] 
				{ 
					RecId, 
					lHerd, 
					lDate, 
					lTime, 
					bVers, 
					cHfr, 
					lCtl, 
					bSeq, 
					bTlr, 
					Emp, 
					bExt, 
					bType, 
					bOldPermString, 
					bOldTempString, 
					bNewPermString, 
					bNewTempString, 
					lStringChngDate 
				};
			}
			set
			{
				// Index 0 (RecId) is skipped because that property has no setter. The array must
				// hold at least 17 items in table order, and each unboxing cast needs the exact
				// boxed type: a boxed Int32 given for bVers throws InvalidCastException.
				this.lHerd = (Int32)value[(Int32)_DB4Rec_lHerd_Index];
				this.lDate = (Int32)value[(Int32)_DB4Rec_lDate_Index];
				this.lTime = (Int32)value[(Int32)_DB4Rec_lTime_Index];
				// Assignments run one at a time, so an exception here or later leaves lHerd, lDate
				// and lTime already changed.
				this.bVers = (Byte)value[(Int32)_DB4Rec_bVers_Index];
				this.cHfr = (String)value[(Int32)_DB4Rec_cHfr_Index];
				this.lCtl = (Int32)value[(Int32)_DB4Rec_lCtl_Index];
				this.bSeq = (Byte)value[(Int32)_DB4Rec_bSeq_Index];
				this.bTlr = (Byte)value[(Int32)_DB4Rec_bTlr_Index];
				// Emp must arrive as a boxed Int16, not Int32.
				this.Emp = (Int16)value[(Int32)_DB4Rec_Emp_Index];
				this.bExt = (Byte)value[(Int32)_DB4Rec_bExt_Index];
				this.bType = (Byte)value[(Int32)_DB4Rec_bType_Index];
				this.bOldPermString = (Byte)value[(Int32)_DB4Rec_bOldPermString_Index];
				this.bOldTempString = (Byte)value[(Int32)_DB4Rec_bOldTempString_Index];
				this.bNewPermString = (Byte)value[(Int32)_DB4Rec_bNewPermString_Index];
				this.bNewTempString = (Byte)value[(Int32)_DB4Rec_bNewTempString_Index];
				this.lStringChngDate = (Int32)value[(Int32)_DB4Rec_lStringChngDate_Index];
			}
		} 

		/// <summary>
		/// Copies the instance version and length and deep-copies the data array, so writes through
		/// the clone's setters do not alter the source. The work buffer and its prealloc objects
		/// are not copied; the clone's WorkBuffer getter builds its own.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public Object Clone()
		{
			UStr tmpRec = new UStr();
			tmpRec._DB4Rec_nVerN = _DB4Rec_nVerN;
			tmpRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// When the source has no data record, the clone stays empty too, so its getters throw
			// DB4Exception just as the source's do.
			if ( null != _DB4Rec_baDataRecord )
			{
				tmpRec._DB4Rec_baDataRecord = (byte[])( _DB4Rec_baDataRecord.Clone() );
				// The clone gets a new stream, reader and writer over the copied array; a new
				// MemoryStream starts at position 0 whatever the source stream's position was.
				tmpRec._DB4Rec_ms = new MemoryStream( tmpRec._DB4Rec_baDataRecord );
				tmpRec._DB4Rec_br = new BinaryReader( (Stream)(tmpRec._DB4Rec_ms) );
				tmpRec._DB4Rec_bw = new BinaryWriter( (Stream)(tmpRec._DB4Rec_ms) );
			}
			return tmpRec;
		} 

		internal void _DB4Rec_ChkNullGets()
		{
			// The exception text is looked up through DB4.LookUpExpString with the key GetNullRec.
			if ( null == _DB4Rec_ms ) throw new DB4Exception( DB4.LookUpExpString("GetNullRec") );
		}

		/// <summary>
		/// Every setter passes its field's nDeletedVerN here before writing.
		/// </summary>
		internal void _DB4Rec_ChkEmpty( Int16 nDeleted )
		{
			// The deleted check comes first, so writing a deleted field fails even on an empty
			// record, and SetEmpty is reached only for writes to live fields.
			if ( nDeleted != (Int16)0 ) throw new DB4Exception( DB4.LookUpExpString("SetDelFld") );
			if (_DB4Rec_ms == null) SetEmpty();
		}


      
		/// <summary>
		/// Starts at 0; RecVer reports it and Clone copies it.
		/// </summary>
		private Int16 _DB4Rec_nVerN = (Int16)  0 ;
		/// <summary>
		/// Filled by the WorkBuffer getter; null means not yet allocated.
		/// </summary>
		private Byte[] _DB4Rec_baWorkBuffer = null;

      
		/// <summary>
		/// Leaves every stream field null, so getters throw until data exists, while a setter or
		/// InitKey calls SetEmpty first.
		/// </summary>
		public UStr()
		{}

		/// <summary>
		/// Each private DB4RF field carries its layout in an attribute; for RecId that is the
		/// constant 11 and key position 1. The const after each field gives its slot in
		/// _DB4Rec_Flds.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.Byte, ConstValue = 11, KeyFieldNumber=(Int16)1 )]  
		private  DB4RF _RecId;
      
		private const Int16 _DB4Rec_RecId_Index = 0;

		/// <summary>
		/// KeyFieldNumber 2 to 4 on lHerd, lDate and lTime extends the key after RecId; the non-key
		/// fields carry no number.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.Int32BE,     KeyFieldNumber=(Int16)2 )]  
		private  DB4RF _lHerd;
      
		private const Int16 _DB4Rec_lHerd_Index = 1;

		[DB4RecFldAttribute( DB4RecFldType.Int32BE,     KeyFieldNumber=(Int16)3 )]  
		private  DB4RF _lDate;
      
		private const Int16 _DB4Rec_lDate_Index = 2;

		[DB4RecFldAttribute( DB4RecFldType.Int32BE,     KeyFieldNumber=(Int16)4 )]  
		private  DB4RF _lTime;
      
		private const Int16 _DB4Rec_lTime_Index = 3;

		[DB4RecFldAttribute( DB4RecFldType.Byte )]  
		private  DB4RF _bVers;
      
		private const Int16 _DB4Rec_bVers_Index = 4;

		/// <summary>
		/// The only explicit Length in the list; the other fields' lengths follow their types in
		/// the table: Byte 1, Word 2, Int32 4.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.CharASCII, Length = 1 )]  
		private  DB4RF _cHfr;
      
		private const Int16 _DB4Rec_cHfr_Index = 5;

		/// <summary>
		/// Declared Int32 rather than Int32BE like the key integers, which agrees with the GetInt
		/// and PutInt calls in the lCtl accessors.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.Int32 )]  
		private  DB4RF _lCtl;
      
		private const Int16 _DB4Rec_lCtl_Index = 6;

		[DB4RecFldAttribute( DB4RecFldType.Byte )]  
		private  DB4RF _bSeq;
      
		private const Int16 _DB4Rec_bSeq_Index = 7;

		[DB4RecFldAttribute( DB4RecFldType.Byte )]  
		private  DB4RF _bTlr;
      
		private const Int16 _DB4Rec_bTlr_Index = 8;

		/// <summary>
		/// Word maps to a two-byte Int16 in the table and in the Emp accessors.
		/// </summary>
		[DB4RecFldAttribute( DB4RecFldType.Word )]  
		private  DB4RF _Emp;
      
		private const Int16 _DB4Rec_Emp_Index = 9;

		[DB4RecFldAttribute( DB4RecFldType.Byte )]  
		private  DB4RF _bExt;
      
		private const Int16 _DB4Rec_bExt_Index = 10;

		[DB4RecFldAttribute( DB4RecFldType.Byte )]  
		private  DB4RF _bType;
      
		private const Int16 _DB4Rec_bType_Index = 11;

		[DB4RecFldAttribute( DB4RecFldType.Byte )]  
		private  DB4RF _bOldPermString;
      
		private const Int16 _DB4Rec_bOldPermString_Index = 12;

		[DB4RecFldAttribute( DB4RecFldType.Byte )]  
		private  DB4RF _bOldTempString;
      
		private const Int16 _DB4Rec_bOldTempString_Index = 13;

		[DB4RecFldAttribute( DB4RecFldType.Byte )]  
		private  DB4RF _bNewPermString;
      
		private const Int16 _DB4Rec_bNewPermString_Index = 14;

		[DB4RecFldAttribute( DB4RecFldType.Byte )]  
		private  DB4RF _bNewTempString;
      
		private const Int16 _DB4Rec_bNewTempString_Index = 15;

		[DB4RecFldAttribute( DB4RecFldType.Int32 )]  
		private  DB4RF _lStringChngDate;
      
		private const Int16 _DB4Rec_lStringChngDate_Index = 16;

		/// <summary>
		/// _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw form one view over _DB4Rec_baDataRecord (Clone
		/// builds them that way), and every field accessor reads and writes through them.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		private Byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// The instance record length, returned by GetByteArray and copied by Clone; it is kept
		/// separately from the static default of 33.
		/// </summary>
		private Int16 _DB4Rec_nRecLth;
		/// <summary>
		/// The stream, reader and writer over the work buffer, all created together in the
		/// WorkBuffer getter.
		/// </summary>
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// The record-level numbers mirror the statics below: 13 key bytes, version 1, 4 key
		/// fields, 50 extra bytes, type name UStr, 17 fields, legacy. The field-info attributes are
		/// listed out of order, but each names its offset, length, init routine and table index,
		/// and must agree with its DB4Fld entry. In the table itself, entry order must equal the
		/// _Index constants, because the accessors index the array by them.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute((Int16)13, (Int16)1, (Int16)4, (Int16)50, "UStr", (Int16)17, true)]

		[DB4RecordPersistFldInfo(25, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bOldPermString", "bOldPermString", "System.Byte", "bOldPermString", false, (Int16)0, false, false, (Int16)12, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(26, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bOldTempString", "bOldTempString", "System.Byte", "bOldTempString", false, (Int16)0, false, false, (Int16)13, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(27, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bNewPermString", "bNewPermString", "System.Byte", "bNewPermString", false, (Int16)0, false, false, (Int16)14, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(28, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bNewTempString", "bNewTempString", "System.Byte", "bNewTempString", false, (Int16)0, false, false, (Int16)15, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bType", "bType", "System.Byte", "bType", false, (Int16)0, false, false, (Int16)11, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bExt", "bExt", "System.Byte", "bExt", false, (Int16)0, false, false, (Int16)10, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(21, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Word, typeof(DB4RecordNullPlaceHolder), "Emp", "Emp", "System.Int16", "Emp", false, (Int16)0, false, false, (Int16)9, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(20, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bTlr", "bTlr", "System.Byte", "bTlr", false, (Int16)0, false, false, (Int16)8, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 11, "RecId", "RecId", "System.Byte", "RecId", false, (Int16)1, false, false, (Int16)0, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(14, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.CharASCII, typeof(DB4RecordNullPlaceHolder), "cHfr", "cHfr", "System.String", "cHfr", false, (Int16)0, false, false, (Int16)5, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(15, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "lCtl", "lCtl", "System.Int32", "lCtl", false, (Int16)0, false, false, (Int16)6, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, (Int16)0, false, false, (Int16)7, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(29, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "lStringChngDate", "lStringChngDate", "System.Int32", "lStringChngDate", false, (Int16)0, false, false, (Int16)16, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(13, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "bVers", "bVers", "System.Byte", "bVers", false, (Int16)0, false, false, (Int16)4, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "lTime", "lTime", "System.Int32", "lTime", false, (Int16)4, false, false, (Int16)3, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "lDate", "lDate", "System.Int32", "lDate", false, (Int16)3, false, false, (Int16)2, "", "", "", "", "", "", (Int16)1)]
		[DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32BE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, (Int16)2, false, false, (Int16)1, "", "", "", "", "", "", (Int16)1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[] 
		{
			new DB4Fld( (Int16)0, (Int16)1, (Int16)0, new Init(DB4.InitConstByte), (Byte)11, "RecId", "RecId", Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int16)1 ),
			new DB4Fld( (Int16)1, (Int16)4, (Int16)0, new Init(DB4.InitZero), null, "lHerd", "lHerd", Type.GetType("System.Int32"), (Int16)0, (Int16)1, (Int16)4 ),
			new DB4Fld( (Int16)5, (Int16)4, (Int16)0, new Init(DB4.InitZero), null, "lDate", "lDate", Type.GetType("System.Int32"), (Int16)0, (Int16)1, (Int16)4 ),
			new DB4Fld( (Int16)9, (Int16)4, (Int16)0, new Init(DB4.InitZero), null, "lTime", "lTime", Type.GetType("System.Int32"), (Int16)0, (Int16)1, (Int16)4 ),
			new DB4Fld( (Int16)13, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "bVers", "bVers", Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int16)1 ),
			new DB4Fld( (Int16)14, (Int16)1, (Int16)0, new Init(DB4.InitBlankASCIIString), null, "cHfr", "cHfr", Type.GetType("System.String"), (Int16)0, (Int16)1, (Int16)1 ),
			new DB4Fld( (Int16)15, (Int16)4, (Int16)0, new Init(DB4.InitZero), null, "lCtl", "lCtl", Type.GetType("System.Int32"), (Int16)0, (Int16)1, (Int16)4 ),
			new DB4Fld( (Int16)19, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int16)1 ),
			new DB4Fld( (Int16)20, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "bTlr", "bTlr", Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int16)1 ),
			new DB4Fld( (Int16)21, (Int16)2, (Int16)0, new Init(DB4.InitZero), null, "Emp", "Emp", Type.GetType("System.Int16"), (Int16)0, (Int16)1, (Int16)2 ),
			new DB4Fld( (Int16)23, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "bExt", "bExt", Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int16)1 ),
			new DB4Fld( (Int16)24, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "bType", "bType", Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int16)1 ),
			new DB4Fld( (Int16)25, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "bOldPermString", "bOldPermString", Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int16)1 ),
			new DB4Fld( (Int16)26, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "bOldTempString", "bOldTempString", Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int16)1 ),
			new DB4Fld( (Int16)27, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "bNewPermString", "bNewPermString", Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int16)1 ),
			new DB4Fld( (Int16)28, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "bNewTempString", "bNewTempString", Type.GetType("System.Byte"), (Int16)0, (Int16)1, (Int16)1 ),
			new DB4Fld( (Int16)29, (Int16)4, (Int16)0, new Init(DB4.InitZero), null, "lStringChngDate", "lStringChngDate", Type.GetType("System.Int32"), (Int16)0, (Int16)1, (Int16)4 ),
		};
		/// <summary>
		/// Current definition version, passed to DB4.GetByteArray and returned by RecDefVer.
		/// </summary>
		private static Int16 _DB4Rec_nCurrVer = (Int16)1;
		/// <summary>
		/// 13 = 1 + 4 + 4 + 4 bytes of key fields; used by GetByteArray, RetrieveKey and KeyLth.
		/// </summary>
		private static Int16 _DB4Rec_nKeyLth = (Int16)13;
		private static Int16 _DB4Rec_nKeyFlds = (Int16)4;
		/// <summary>
		/// 17 fields, one per _Index constant from 0 to 16.
		/// </summary>
		private static Int16 _DB4Rec_nFlds = (Int16)17;
		/// <summary>
		/// No bit fields, which matches the empty bit-field hooks.
		/// </summary>
		private static Int16 _DB4Rec_nBitFlds = (Int16)0;
		/// <summary>
		/// Bytes added beyond the record length when WorkBuffer allocates.
		/// </summary>
		private static Int16 _DB4Rec_nExtraBytes = (Int16)50;
		/// <summary>
		/// Default length 33 = lStringChngDate offset 29 + length 4; exposed as RecordLth.
		/// </summary>
		private static Int16 _DB4Rec_nDefRecLth = (Int16)33;
		private static String _DB4Rec_strRecType = "UStr";
		/// <summary>
		/// Matches Legacy = true on the class attribute and is exposed by the Legacy property.
		/// </summary>
		private static Boolean _DB4Rec_bLegacy = true;
	}
}
