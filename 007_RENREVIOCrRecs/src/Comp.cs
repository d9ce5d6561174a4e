/*
 * Maps a fixed-layout binary record onto typed properties, and each property reads or writes its
 * bytes at an offset taken from the static _DB4Rec_Flds table. The reads and writes go through a
 * MemoryStream, BinaryReader and BinaryWriter held over the record's byte array. Callers load
 * bytes with SetByteArray or SetByteArrayNxt, or start a blank record with SetEmpty, Initialize or
 * InitKey. A getter called before any of these throws, while a setter first creates an empty
 * record. The first five fields form a 9-byte key, and the byte at offset 7 is fixed at 3, which
 * IsCorrectType uses to recognise this record type.
 */
#pragma warning disable 169

namespace RENREVIO.CrRecs
{
   using LANNOLOR.DB4CLR;
   using System.IO;
   using System;

   /// <summary>
   /// SubClassable class Comp
   /// </summary>
   [DB4RecordAttribute(Legacy = true)]  
   public partial class  Comp : IDB4Record, System.ICloneable
   {
      /// <summary>
      /// Current version, passed into GetByteArray and SetByteArray and into every field descriptor
      /// in _DB4Rec_Flds.
      /// </summary>
      const Int16     _DB4Rec_nCurrVer = 1;
      /// <summary>
      /// Key length 9 is RecNo(1) + Herd(4) + RptNo(2) + FmtNo(1) + SeqNo(1), covering offsets 0
      /// through 8; RetrieveKey and GetByteArray pass it on.
      /// </summary>
      const Int16     _DB4Rec_nKeyLth = 9;
      /// <summary>
      /// The five key fields are the first five entries of _DB4Rec_Flds, matching KeyFieldNumber 1
      /// to 5 on the field declarations; InitKey passes this count.
      /// </summary>
      const Int16     _DB4Rec_nKeyFlds = 5;
      /// <summary>
      /// Matches the nine entries of _DB4Rec_Flds and the nine slots ItemArray builds.
      /// </summary>
      const Int16     _DB4Rec_nFlds = 9;
      const Int16     _DB4Rec_nBitFlds = 0;
      /// <summary>
      /// Added to the table's record length when WorkBuffer allocates its array.
      /// </summary>
      const Int16     _DB4Rec_nExtraBytes = 50;
      /// <summary>
      /// 33 is the end of the last field: Arg starts at 19 and is 14 bytes long. RecordLth returns
      /// this constant rather than computing it, so it must change if the table does.
      /// </summary>
      const Int16     _DB4Rec_nDefRecLth = 33;
      const String    _DB4Rec_strRecType = "Comp";
      const Boolean   _DB4Rec_bLegacy = true;
      /// <summary>
      /// These index constants are positions both in _DB4Rec_Flds and in the ItemArray slots;
      /// reordering the table means renumbering them.
      /// </summary>
      const Int16     _DB4Rec_RecNo_Index = 0;
      const Int16     _DB4Rec_Herd_Index = 1;
      const Int16     _DB4Rec_RptNo_Index = 2;
      const Int16     _DB4Rec_FmtNo_Index = 3;
      const Int16     _DB4Rec_SeqNo_Index = 4;
      const Int16     _DB4Rec_Vers_Index = 5;
      const Int16     _DB4Rec_Mne_Index = 6;
      const Int16     _DB4Rec_Oper_Index = 7;
      const Int16     _DB4Rec_Arg_Index = 8;

#pragma warning restore 169

      #region __Flds

      /// __Flds RecNo
      [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber = 1)] private DB4RF _RecNo;
      /// __Flds Herd
      [DB4RecFldAttribute(DB4RecFldType.Int, KeyFieldNumber = 2)] private DB4RF _Herd;
      /// __Flds RptNo
      [DB4RecFldAttribute(DB4RecFldType.Short, KeyFieldNumber = 3)] private DB4RF _RptNo;
      /// __Flds FmtNo
      [DB4RecFldAttribute(DB4RecFldType.Byte, ConstValue = 3, KeyFieldNumber = 4)] private DB4RF _FmtNo;
      /// __Flds SeqNo
      [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber = 5)] private DB4RF _SeqNo;
      /// __Flds Vers
      [DB4RecFldAttribute(DB4RecFldType.Byte)] private DB4RF _Vers;
      /// __Flds Mne
      [DB4RecFldAttribute(DB4RecFldType.ASCIIString, Length = 8)] private DB4RF _Mne;
      /// __Flds Oper
      [DB4RecFldAttribute(DB4RecFldType.ASCIIString, Length = 1)] private DB4RF _Oper;
      /// __Flds Arg
      [DB4RecFldAttribute(DB4RecFldType.ASCIIString, Length = 14)] private DB4RF _Arg;

      /// __Flds __Flds DB4Record __Flds RecNo__Length
      [DB4RecordToolGendPropAttribute()]
      public int RecNo__Length
		{
			// The metadata getters return fixed values that repeat the table entry; for RecNo that
			// is one byte at offset 0, not constant, of type Byte.
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds RecNo__Reps
      [DB4RecordToolGendPropAttribute()]
      public int RecNo__Reps
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds RecNo__RecordOffset
      [DB4RecordToolGendPropAttribute()]
      public int RecNo__RecordOffset
		{
			get
			{
				return 0;
			}
		}
      /// __Flds __Flds DB4Record __Flds RecNo__IsConstant
      [DB4RecordToolGendPropAttribute()]
      public bool RecNo__IsConstant
		{
			get
			{
				return false;
			}
		}
      /// __Flds __Flds DB4Record __Flds RecNo__Type
      [DB4RecordToolGendPropAttribute()]
      public System.Type RecNo__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
      /// __Flds __Flds DB4Record __Win __Flds RecNo
      [DB4RecordFieldAttribute()]
      [DB4RecordToolGendPropAttribute()]
      public byte RecNo
		{
			get
			{
            // Throws a DB4Exception through _DB4Rec_ChkNullGets when no record stream exists yet,
            // then reads at the offset held in the field's descriptor.
            _DB4Rec_ChkNullGets();
            return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set			{
            // _DB4Rec_ChkEmpty rejects a field whose descriptor has a nonzero nDeletedVerN and
            // creates an empty record when none exists. A setter on a fresh Comp therefore
            // succeeds, while a getter on it throws.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RecNo_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
				return;
			}
		}
      /// __Flds __Flds DB4Record __Flds Herd__Length
      [DB4RecordToolGendPropAttribute()]
      public int Herd__Length
		{
			get
			{
				return 4;
			}
		}
      /// __Flds __Flds DB4Record __Flds Herd__Reps
      [DB4RecordToolGendPropAttribute()]
      public int Herd__Reps
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds Herd__RecordOffset
      [DB4RecordToolGendPropAttribute()]
      public int Herd__RecordOffset
		{
			get
			{
				// Herd covers bytes 1 to 4, so the next field, RptNo, starts at 5.
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds Herd__IsConstant
      [DB4RecordToolGendPropAttribute()]
      public bool Herd__IsConstant
		{
			get
			{
				return false;
			}
		}
      /// __Flds __Flds DB4Record __Flds Herd__Type
      [DB4RecordToolGendPropAttribute()]
      public System.Type Herd__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}
      /// __Flds __Flds DB4Record __Win __Flds Herd
      [DB4RecordFieldAttribute()]
      [DB4RecordToolGendPropAttribute()]
      public int Herd
		{
			get
			{
            _DB4Rec_ChkNullGets();
            // Herd is read through the BE-suffixed helper as four bytes from offset 1; the setter
            // uses the matching Put helper.
            return (DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set			{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
            DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
				return;
			}
		}
      /// __Flds __Flds DB4Record __Flds RptNo__Length
      [DB4RecordToolGendPropAttribute()]
      public int RptNo__Length
		{
			get
			{
				return 2;
			}
		}
      /// __Flds __Flds DB4Record __Flds RptNo__Reps
      [DB4RecordToolGendPropAttribute()]
      public int RptNo__Reps
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds RptNo__RecordOffset
      [DB4RecordToolGendPropAttribute()]
      public int RptNo__RecordOffset
		{
			get
			{
				return 5;
			}
		}
      /// __Flds __Flds DB4Record __Flds RptNo__IsConstant
      [DB4RecordToolGendPropAttribute()]
      public bool RptNo__IsConstant
		{
			get
			{
				return false;
			}
		}
      /// __Flds __Flds DB4Record __Flds RptNo__Type
      [DB4RecordToolGendPropAttribute()]
      public System.Type RptNo__Type
		{
			get
			{
				return System.Type.GetType("System.Int16");
			}
		}
      /// __Flds __Flds DB4Record __Win __Flds RptNo
      [DB4RecordFieldAttribute()]
      [DB4RecordToolGendPropAttribute()]
      public short RptNo
		{
			get
			{
            _DB4Rec_ChkNullGets();
            // RptNo is two bytes at offset 5, so FmtNo starts at 7.
            return (DB4.GetShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set			{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nDeletedVerN);
            DB4.PutShortBE(_DB4Rec_Flds[_DB4Rec_RptNo_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
				return;
			}
		}
      /// __Flds __Flds DB4Record __Flds FmtNo__Length
      [DB4RecordToolGendPropAttribute()]
      public int FmtNo__Length
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds FmtNo__Reps
      [DB4RecordToolGendPropAttribute()]
      public int FmtNo__Reps
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds FmtNo__RecordOffset
      [DB4RecordToolGendPropAttribute()]
      public int FmtNo__RecordOffset
		{
			get
			{
				return 7;
			}
		}
      /// __Flds __Flds DB4Record __Flds FmtNo__IsConstant
      [DB4RecordToolGendPropAttribute()]
      public bool FmtNo__IsConstant
		{
			get
			{
				// FmtNo is the only field marked constant; its property has a getter and no
				// setter.
				return true;
			}
		}
      /// __Flds __Flds DB4Record __Flds FmtNo__Type
      [DB4RecordToolGendPropAttribute()]
      public System.Type FmtNo__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
      /// __Flds __Flds DB4Record __Win __Flds FmtNo
      [DB4RecordFieldAttribute()]
      [DB4RecordToolGendPropAttribute()]
      public byte FmtNo
		{
         get
			{
				// The value comes from the descriptor's oConstData, not from the record bytes. It
				// works with no record loaded and does not show a different byte held in a loaded
				// buffer. The unboxing cast succeeds because the table stores (byte)3.
				return ((byte)_DB4Rec_Flds[_DB4Rec_FmtNo_Index].oConstData);
			}
			
		}
      /// __Flds __Flds DB4Record __Flds SeqNo__Length
      [DB4RecordToolGendPropAttribute()]
      public int SeqNo__Length
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds SeqNo__Reps
      [DB4RecordToolGendPropAttribute()]
      public int SeqNo__Reps
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds SeqNo__RecordOffset
      [DB4RecordToolGendPropAttribute()]
      public int SeqNo__RecordOffset
		{
			get
			{
				return 8;
			}
		}
      /// __Flds __Flds DB4Record __Flds SeqNo__IsConstant
      [DB4RecordToolGendPropAttribute()]
      public bool SeqNo__IsConstant
		{
			get
			{
				return false;
			}
		}
      /// __Flds __Flds DB4Record __Flds SeqNo__Type
      [DB4RecordToolGendPropAttribute()]
      public System.Type SeqNo__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
      /// __Flds __Flds DB4Record __Win __Flds SeqNo
      [DB4RecordToolGendPropAttribute()]
      [DB4RecordFieldAttribute()]
      public byte SeqNo
		{
			get
			{
            _DB4Rec_ChkNullGets();
            // SeqNo is the last key field, at offset 8, closing the 9-byte key.
            return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set			{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_SeqNo_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
				return;
			}
		}
      /// __Flds __Flds DB4Record __Flds Vers__Length
      [DB4RecordToolGendPropAttribute()]
      public int Vers__Length
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds Vers__Reps
      [DB4RecordToolGendPropAttribute()]
      public int Vers__Reps
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds Vers__RecordOffset
      [DB4RecordToolGendPropAttribute()]
      public int Vers__RecordOffset
		{
			get
			{
				return 9;
			}
		}
      /// __Flds __Flds DB4Record __Flds Vers__IsConstant
      [DB4RecordToolGendPropAttribute()]
      public bool Vers__IsConstant
		{
			get
			{
				return false;
			}
		}
      /// __Flds __Flds DB4Record __Flds Vers__Type
      [DB4RecordToolGendPropAttribute()]
      public System.Type Vers__Type
		{
			get
			{
				return System.Type.GetType("System.Byte");
			}
		}
      /// __Flds __Flds DB4Record __Win __Flds Vers
      [DB4RecordToolGendPropAttribute()]
      [DB4RecordFieldAttribute()]
      public byte Vers
		{
			get
			{
            _DB4Rec_ChkNullGets();
            // Vers is the first field outside the key, at offset 9.
            return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set			{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Vers_Index].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Vers_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
				return;
			}
		}
      /// __Flds __Flds DB4Record __Flds Mne__Length
      [DB4RecordToolGendPropAttribute()]
      public int Mne__Length
		{
			get
			{
				return 8;
			}
		}
      /// __Flds __Flds DB4Record __Flds Mne__Reps
      [DB4RecordToolGendPropAttribute()]
      public int Mne__Reps
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds Mne__RecordOffset
      [DB4RecordToolGendPropAttribute()]
      public int Mne__RecordOffset
		{
			get
			{
				return 10;
			}
		}
      /// __Flds __Flds DB4Record __Flds Mne__IsConstant
      [DB4RecordToolGendPropAttribute()]
      public bool Mne__IsConstant
		{
			get
			{
				return false;
			}
		}
      /// __Flds __Flds DB4Record __Flds Mne__Type
      [DB4RecordToolGendPropAttribute()]
      public System.Type Mne__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
      /// __Flds __Flds DB4Record __Win __Flds Mne
      [DB4RecordToolGendPropAttribute()]
      [DB4RecordFieldAttribute()]
      public string Mne
		{
			get
			{
            _DB4Rec_ChkNullGets();
            // String fields pass both the offset and the descriptor's nLth (8 for Mne), so the
            // helper reads a fixed-width span rather than a length-prefixed string.
            return (DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Mne_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Mne_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set			{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Mne_Index].nDeletedVerN);
            // The write is bounded by nLth 8 as well; DB4.PutASCIIString decides how values of
            // another length are fitted.
            DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Mne_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Mne_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
				return;
			}
		}
      /// __Flds __Flds DB4Record __Flds Oper__Length
      [DB4RecordToolGendPropAttribute()]
      public int Oper__Length
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds Oper__Reps
      [DB4RecordToolGendPropAttribute()]
      public int Oper__Reps
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds Oper__RecordOffset
      [DB4RecordToolGendPropAttribute()]
      public int Oper__RecordOffset
		{
			get
			{
				return 18;
			}
		}
      /// __Flds __Flds DB4Record __Flds Oper__IsConstant
      [DB4RecordToolGendPropAttribute()]
      public bool Oper__IsConstant
		{
			get
			{
				return false;
			}
		}
      /// __Flds __Flds DB4Record __Flds Oper__Type
      [DB4RecordToolGendPropAttribute()]
      public System.Type Oper__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
      /// __Flds __Flds DB4Record __Win __Flds Oper
      [DB4RecordToolGendPropAttribute()]
      [DB4RecordFieldAttribute()]
      public string Oper
		{
			get
			{
            _DB4Rec_ChkNullGets();
            // Oper is a one-character field at offset 18, directly after the 8-byte Mne that runs
            // from 10 to 17.
            return (DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Oper_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Oper_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set			{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Oper_Index].nDeletedVerN);
            DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Oper_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Oper_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
				return;
			}
		}
      /// __Flds __Flds DB4Record __Flds Arg__Length
      [DB4RecordToolGendPropAttribute()]
      public int Arg__Length
		{
			get
			{
				return 14;
			}
		}
      /// __Flds __Flds DB4Record __Flds Arg__Reps
      [DB4RecordToolGendPropAttribute()]
      public int Arg__Reps
		{
			get
			{
				return 1;
			}
		}
      /// __Flds __Flds DB4Record __Flds Arg__RecordOffset
      [DB4RecordToolGendPropAttribute()]
      public int Arg__RecordOffset
		{
			get
			{
				return 19;
			}
		}
      /// __Flds __Flds DB4Record __Flds Arg__IsConstant
      [DB4RecordToolGendPropAttribute()]
      public bool Arg__IsConstant
		{
			get
			{
				return false;
			}
		}
      /// __Flds __Flds DB4Record __Flds Arg__Type
      [DB4RecordToolGendPropAttribute()]
      public System.Type Arg__Type
		{
			get
			{
				return System.Type.GetType("System.String");
			}
		}
      /// __Flds __Flds DB4Record __Win __Flds Arg
      [DB4RecordToolGendPropAttribute()]
      [DB4RecordFieldAttribute()]
      public string Arg
		{
			get
			{
            _DB4Rec_ChkNullGets();
            return (DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Arg_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Arg_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br));
			}
			set			{
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Arg_Index].nDeletedVerN);
            // Arg is 14 bytes at offset 19, ending at byte 33, the default record length.
            DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Arg_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Arg_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
				return;
			}
		}
      /// __Flds __Flds DB4Record _DB4Rec_DummyToPreventUnreferencedSymbols
      private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_RecNo.dummy = 0;
			_Herd.dummy = 0;
			_RptNo.dummy = 0;
			_FmtNo.dummy = 0;
			_SeqNo.dummy = 0;
			_Vers.dummy = 0;
			_Mne.dummy = 0;
			_Oper.dummy = 0;
			_Arg.dummy = 0;
		}


      #endregion

      #region __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs RecVer

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs RecVer
      [DB4RecordToolGendAttribute()]
		public short RecVer { get {return _DB4Rec_nVerN; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs RecDefVer
      [DB4RecordToolGendAttribute()]
		public short RecDefVer { get {return _DB4Rec_nCurrVer; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs KeyLth
      [DB4RecordToolGendAttribute()]
		public short KeyLth { get {return _DB4Rec_nKeyLth; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs Legacy
      [DB4RecordToolGendAttribute()]
		public bool Legacy { get {return _DB4Rec_bLegacy; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs WorkBuffer
      [DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer
		{
			get
			{
				// Allocated on the first read only; later reads return the same array and keep the
				// streams built over it.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Size is the table's record length plus 50 extra bytes; a 33-byte layout
					// would give an 83-byte array.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					// SetByteArrayNxt passes these three preallocated objects, so they are null
					// until WorkBuffer has been read at least once.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs GetByteArray
      [DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The out length is the stored _DB4Rec_nRecLth, last set by SetByteArray, SetEmpty or
			// Initialize, not a measure of the returned array.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs InitConstants
      [DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs RetrieveKey
      [DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey()
		{
			// The key is taken from _DB4Rec_baDataRecord using the 9-byte key length.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs InitBitFldState
      [DB4RecordToolGendAttribute()]
		public void InitBitFldState(Int16 nIndex) { }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs ResetBitFldState
      [DB4RecordToolGendAttribute()]
		public void ResetBitFldState(Int16 nIndex) { }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs InitKey
      [DB4RecordToolGendAttribute]
      public void SetByteArray(byte[] aRec, short nRecLth)
      {
      	// The length is stored first because it is passed by ref, so DB4.SetByteArray reads this
      	// value and may replace it, along with the stream, reader, writer, version and data array.
      	_DB4Rec_nRecLth = nRecLth;
      	DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
      		ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
      		ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
      }

      /// <summary>
      /// Works like SetByteArray but also hands over the stream, reader and writer preallocated by
      /// WorkBuffer; read WorkBuffer beforehand or those arguments are null.
      /// </summary>
      [DB4RecordToolGendAttribute]
      public void SetByteArrayNxt(byte[] aRec, short nRecLth)
      {
      	_DB4Rec_nRecLth = nRecLth;
      	DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
      		ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
      		ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
      		_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
      }

      /// <summary>
      /// Replaces the data array and updates the stream, reader, writer and length through the ref
      /// arguments, so bytes loaded earlier are no longer used by this object.
      /// </summary>
      [DB4RecordToolGendAttribute]
      public void SetEmpty()
      {
      	_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
      		ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
      }

      /// <summary>
      /// Like SetEmpty, but also passes this record to DB4.Initialize and stores the array it
      /// returns.
      /// </summary>
      [DB4RecordToolGendAttribute]
      public void Initialize()
      {
      	_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
      		ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
      }

      [DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			// DB4.InitKey receives the stream, reader and writer by value and cannot create them,
			// so an empty record is made first when none is loaded.
			if (_DB4Rec_ms == null)
				this.SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs InitUnusedBitFlds
      [DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds() { }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs RecordFieldArray
      [DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray { get {return _DB4Rec_Flds; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs ExtraBytes
      [DB4RecordToolGendAttribute()]
		public Int16 ExtraBytes { get {return _DB4Rec_nExtraBytes; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs RecordLth
      [DB4RecordToolGendAttribute()]
		public Int16 RecordLth { get {return _DB4Rec_nDefRecLth; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs RecordType
      [DB4RecordToolGendAttribute()]
		public string RecordType { get {return _DB4Rec_strRecType; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs MemStream
      [DB4RecordToolGendAttribute()]
		public MemoryStream MemStream { get {return _DB4Rec_ms; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs BReader
      [DB4RecordToolGendAttribute()]
		public BinaryReader BReader { get {return _DB4Rec_br; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs BWriter
      [DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter { get {return _DB4Rec_bw; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs ByteArray
      [DB4RecordToolGendAttribute()]
		public byte[] ByteArray { get {return _DB4Rec_baDataRecord; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs CountKeyFields
      [DB4RecordToolGendAttribute()]
		public Int16 CountKeyFields { get {return _DB4Rec_nKeyFlds; } }

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs ItemArray
      [DB4RecordToolGendAttribute()]
		public object[] ItemArray
		{
			get
			{
				// Fills nine slots by calling each getter, so it throws when no record is loaded;
				// the FmtNo slot comes from the constant descriptor.
				object[] rv = new object[9];
				rv[_DB4Rec_RecNo_Index] = RecNo;
				rv[_DB4Rec_Herd_Index] = Herd;
				rv[_DB4Rec_RptNo_Index] = RptNo;
				rv[_DB4Rec_FmtNo_Index] = FmtNo;
				rv[_DB4Rec_SeqNo_Index] = SeqNo;
				rv[_DB4Rec_Vers_Index] = Vers;
				rv[_DB4Rec_Mne_Index] = Mne;
				rv[_DB4Rec_Oper_Index] = Oper;
				rv[_DB4Rec_Arg_Index] = Arg;
				return rv;
			}
			set
			{
				// Assigns in index order and skips the FmtNo slot, which has no setter. The casts
				// unbox, so each element must be exactly the boxed type: a boxed int in slot 0
				// throws InvalidCastException. A failure partway leaves earlier fields already
				// written, and the array needs at least nine elements.
				RecNo = (System.Byte)value[_DB4Rec_RecNo_Index];
				Herd = (System.Int32)value[_DB4Rec_Herd_Index];
				RptNo = (System.Int16)value[_DB4Rec_RptNo_Index];
				SeqNo = (System.Byte)value[_DB4Rec_SeqNo_Index];
				Vers = (System.Byte)value[_DB4Rec_Vers_Index];
				Mne = (System.String)value[_DB4Rec_Mne_Index];
				Oper = (System.String)value[_DB4Rec_Oper_Index];
				Arg = (System.String)value[_DB4Rec_Arg_Index];
			}
		}

      /// __ClassGenerator __CName __IDB4Record __Impl __GIntf __GProcs Clone
      [DB4RecordToolGendAttribute()]
		public object Clone()
		{
			// The copy takes the version and stored length; the work buffer and its preallocated
			// streams are not copied, and the copy builds its own when its WorkBuffer is read.
			Comp rec = new Comp();
			rec._DB4Rec_nVerN = _DB4Rec_nVerN;
			rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				// The byte array is duplicated and fresh stream, reader and writer are built over
				// the copy, so writes to either record leave the other unchanged.
				rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				rec._DB4Rec_ms = new MemoryStream(rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br = new BinaryReader(rec._DB4Rec_ms);
				rec._DB4Rec_bw = new BinaryWriter(rec._DB4Rec_ms);
			}
			// When the source has no data the copy has null streams, so its getters throw and its
			// first setter creates an empty record.
			return rec;
		}


      #endregion

      #region __ClassGenerator __CName __IDB4Record __Impl __GIntf __Procs IsCorrectType
      /// <summary>
      /// Checks if a data record is a correct type for this class
      /// </summary>
      /// <param name="aRec">
      /// Data record to check
      /// </param>
      /// <returns>
      /// false: Not correct type
      /// true: Correct type
      /// </returns>
		public Boolean IsCorrectType(byte[] aRec)
		{
         // Tests the byte at FmtNo's offset 7 against its constant 3. There is no length check, so
         // an array shorter than 8 bytes throws IndexOutOfRangeException and a null array throws
         // NullReferenceException.
         if ( aRec[_DB4Rec_Flds[_DB4Rec_FmtNo_Index].nOffset] ==  3 )
            return true;
         return false;
      }
      #endregion

      #region __ClassGenerator __CName __IDB4Record __Impl __GIntf __Procs PostRead
      /// <summary>
      /// Place for client to add post read functionallity
      /// </summary>
		public void PostRead() { }
      #endregion

      #region __ClassGenerator __CName __DB4Rec __Impl __Vars VarDecls
      /// <summary>
      /// A null _DB4Rec_ms means no record is loaded; _DB4Rec_ChkNullGets, _DB4Rec_ChkEmpty and
      /// InitKey all test it.
      /// </summary>
      private MemoryStream _DB4Rec_ms;
      private BinaryReader _DB4Rec_br;
      private BinaryWriter _DB4Rec_bw;
      /// <summary>
      /// Set through ref by DB4.SetByteArray, reported by RecVer and copied by Clone.
      /// </summary>
      private Int16 _DB4Rec_nVerN;
      private byte[] _DB4Rec_baDataRecord;
      /// <summary>
      /// Updated through ref by SetByteArray, SetByteArrayNxt, SetEmpty and Initialize, and
      /// reported as the out value of GetByteArray.
      /// </summary>
      private Int16 _DB4Rec_nRecLth;
      private byte[] _DB4Rec_baWorkBuffer;
      /// <summary>
      /// Kept separate from the active stream trio above; only WorkBuffer creates them and only
      /// SetByteArrayNxt passes them on.
      /// </summary>
      private MemoryStream _DB4Rec_ms_prealloc;
      private BinaryReader _DB4Rec_br_prealloc;
      private BinaryWriter _DB4Rec_bw_prealloc;

      internal void _DB4Rec_ChkNullGets ()
      {
          // Guards every non-constant getter, so reading before a record is loaded or emptied
          // gives a DB4Exception rather than a null dereference.
          if (_DB4Rec_ms == null)
              throw (new DB4Exception (DB4.LookUpExpString ("GetNullRec")));
      }

      internal void _DB4Rec_ChkEmpty (Int16 nDeleted)
      {
          // The deleted check comes first, so setting a deleted field throws even when no record
          // exists, and no empty record is created for it.
          if (nDeleted != 0)
              throw (new DB4Exception (DB4.LookUpExpString ("SetDelFld")));
          if (_DB4Rec_ms == null)
              this.SetEmpty ();
      }
      /// <summary>
      /// Class constructor
      /// </summary>
      public Comp ()
      {
         
      }

      #endregion

      #region __ClassGenerator __CName __DB4Rec __Impl __Vars ArrayFlds
      #region _DB4Rec_Flds Attributes
      /// <summary>
      /// These attributes are not in field order. Each carries the offset, length, init method
      /// name, type, key field number (after the first false) and table index (after the second
      /// false). For Arg those are 19, 14, InitBlankASCIIString, ASCIIString, 0 and 8.
      /// </summary>
      [DB4RecordPersistFldInfo((Int16)19, (Int16)14, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIString, typeof(DB4RecordNullPlaceHolder), "Arg", "Arg", "System.String", "Arg", false, (Int16)0, false, false, (Int16)8, "", "", "", "", "", "", (Int16)1)]
      [DB4RecordPersistFldInfo((Int16)18, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIString, typeof(DB4RecordNullPlaceHolder), "Oper", "Oper", "System.String", "Oper", false, (Int16)0, false, false, (Int16)7, "", "", "", "", "", "", (Int16)1)]
      [DB4RecordPersistFldInfo((Int16)7, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 3, "FmtNo", "FmtNo", "System.Byte", "FmtNo", false, (Int16)4, false, false, (Int16)3, "", "", "", "", "", "", (Int16)1)]
      [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
      [DB4RecordPersistFldInfo((Int16)0, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "RecNo", "RecNo", "System.Byte", "RecNo", false, (Int16)1, false, false, (Int16)0, "", "", "", "", "", "", (Int16)1)]
      [DB4RecordPersistFldInfo((Int16)10, (Int16)8, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.ASCIIString, typeof(DB4RecordNullPlaceHolder), "Mne", "Mne", "System.String", "Mne", false, (Int16)0, false, false, (Int16)6, "", "", "", "", "", "", (Int16)1)]
      [DB4RecordPersistFldInfo((Int16)5, (Int16)2, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Short, typeof(DB4RecordNullPlaceHolder), "RptNo", "RptNo", "System.Int16", "RptNo", false, (Int16)3, false, false, (Int16)2, "", "", "", "", "", "", (Int16)1)]
      [DB4RecordPersistFldInfo((Int16)1, (Int16)4, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, (Int16)2, false, false, (Int16)1, "", "", "", "", "", "", (Int16)1)]
      [DB4RecordPersistFldInfo((Int16)8, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "SeqNo", "SeqNo", "System.Byte", "SeqNo", false, (Int16)5, false, false, (Int16)4, "", "", "", "", "", "", (Int16)1)]
      [DB4RecordPersistFldInfo((Int16)9, (Int16)1, (Int16)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "Vers", "Vers", "System.Byte", "Vers", false, (Int16)0, false, false, (Int16)5, "", "", "", "", "", "", (Int16)1)]
      #endregion
      private static DB4Fld[] _DB4Rec_Flds =
      {
         new DB4Fld((Int16)0, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "RecNo", "RecNo", System.Type.GetType("System.Byte"), (Int16)0, _DB4Rec_nCurrVer, (Int16)1),
         new DB4Fld((Int16)1, (Int16)4, (Int16)0, new Init(DB4.InitZero), null, "Herd", "Herd", System.Type.GetType("System.Int32"), (Int16)0, _DB4Rec_nCurrVer, (Int16)4),
         new DB4Fld((Int16)5, (Int16)2, (Int16)0, new Init(DB4.InitZero), null, "RptNo", "RptNo", System.Type.GetType("System.Int16"), (Int16)0, _DB4Rec_nCurrVer, (Int16)2),
         new DB4Fld((Int16)7, (Int16)1, (Int16)0, new Init(DB4.InitConstByte), (byte)3, "FmtNo", "FmtNo", System.Type.GetType("System.Byte"), (Int16)0, _DB4Rec_nCurrVer, (Int16)1),
         new DB4Fld((Int16)8, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "SeqNo", "SeqNo", System.Type.GetType("System.Byte"), (Int16)0, _DB4Rec_nCurrVer, (Int16)1),
         new DB4Fld((Int16)9, (Int16)1, (Int16)0, new Init(DB4.InitZero), null, "Vers", "Vers", System.Type.GetType("System.Byte"), (Int16)0, _DB4Rec_nCurrVer, (Int16)1),
         new DB4Fld((Int16)10, (Int16)8, (Int16)0, new Init(DB4.InitBlankASCIIString), null, "Mne", "Mne", System.Type.GetType("System.String"), (Int16)0, _DB4Rec_nCurrVer, (Int16)8),
         new DB4Fld((Int16)18, (Int16)1, (Int16)0, new Init(DB4.InitBlankASCIIString), null, "Oper", "Oper", System.Type.GetType("System.String"), (Int16)0, _DB4Rec_nCurrVer, (Int16)1),
         new DB4Fld((Int16)19, (Int16)14, (Int16)0, new Init(DB4.InitBlankASCIIString), null, "Arg", "Arg", System.Type.GetType("System.String"), (Int16)0, _DB4Rec_nCurrVer, (Int16)14)
      };
      #endregion

   }
}
