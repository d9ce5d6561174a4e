/*
 * Part of the PDAData record class: it maps a fixed-layout binary record onto typed properties,
 * and adds the IDB4Record members the DB4 helper uses for buffers, keys and serialization. Each
 * field has a value property and metadata properties giving its byte length, repeat count, byte
 * offset in the record, constant flag and CLR type. A value property reads or writes through the
 * shared _DB4Rec_ms stream with its reader and writer, finding its bytes through the nOffset of a
 * fixed entry in the _DB4Rec_Flds table. Getters call _DB4Rec_ChkNullGets and setters call
 * _DB4Rec_ChkEmpty before touching the stream, so the stream and field table must exist before any
 * accessor runs.
 */
using System;
using System.IO;

using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs {
	using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here

#region class PDAData
		
		///////////////////////////////////////////////////////////////////////////////////////
		// Data record for PDAData
		public partial class PDAData: IDB4Record, ICloneable {
		
		/// <summary>
		/// Reads or writes one byte at the offset held by entry 133 of the field table, so this
		/// index must stay in step with the table's order.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte Spg_bPrevLact {
		    get {
		        _DB4Rec_ChkNullGets();
		        return DB4.GetByte(_DB4Rec_Flds[133].nOffset, _DB4Rec_ms, _DB4Rec_br);
		    }
		    set {
		        _DB4Rec_ChkEmpty(_DB4Rec_Flds[133].nDeletedVerN);
		        DB4.PutByte(_DB4Rec_Flds[133].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		    }
		}
		
		
		/// <summary>
		/// Metadata for Spg_bPTA: one byte, one repetition, starting at record offset 323.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Spg_bPTA__Length {
		  get {
		     return 1;
		  }
		}
		
		[DB4RecordToolGendProp]
		public int Spg_bPTA__Reps {
		  get {
		     return 1;
		  }
		}
		
		/// <summary>
		/// The offsets run in sequence: 323, 324, 325 and 326 for the four one-byte Spg_ fields
		/// here, then Spg_iUDFNumDays at 327 with length 4, so the last field ends at 331, which is
		/// the value RecordLth reports.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Spg_bPTA__RecordOffset {
		  get {
		     return 323;
		  }
		}
		
		[DB4RecordToolGendProp]
		public bool Spg_bPTA__IsConstant {
		  get {
		     return false;
		  }
		}
		
		/// <summary>
		/// Type here is System.Type through the alias above, so this returns the runtime type of
		/// byte by its full name.
		/// </summary>
		[DB4RecordToolGendProp]
		public Type Spg_bPTA__Type {
		  get {
		     return Type.GetType("System.Byte");
		  }
		}
		
		/// <summary>
		/// The runtime offset comes from _DB4Rec_Flds[134].nOffset, not from
		/// Spg_bPTA__RecordOffset. Changing one without the other can make the metadata disagree
		/// with the bytes actually read.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte Spg_bPTA {
		    get {
		        // The null check runs before the read, so a record without a stream is caught here
		        // rather than inside DB4.GetByte.
		        _DB4Rec_ChkNullGets();
		        return DB4.GetByte(_DB4Rec_Flds[134].nOffset, _DB4Rec_ms, _DB4Rec_br);
		    }
		    set {
		        // The setter passes the field's nDeletedVerN to _DB4Rec_ChkEmpty before writing.
		        _DB4Rec_ChkEmpty(_DB4Rec_Flds[134].nDeletedVerN);
		        DB4.PutByte(_DB4Rec_Flds[134].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		    }
		}
		
		
		[DB4RecordToolGendProp]
		public int Spg_bPhysicalTraits__Length {
		  get {
		     return 1;
		  }
		}
		
		[DB4RecordToolGendProp]
		public int Spg_bPhysicalTraits__Reps {
		  get {
		     return 1;
		  }
		}
		
		[DB4RecordToolGendProp]
		public int Spg_bPhysicalTraits__RecordOffset {
		  get {
		     return 324;
		  }
		}
		
		[DB4RecordToolGendProp]
		public bool Spg_bPhysicalTraits__IsConstant {
		  get {
		     return false;
		  }
		}
		
		[DB4RecordToolGendProp]
		public Type Spg_bPhysicalTraits__Type {
		  get {
		     return Type.GetType("System.Byte");
		  }
		}
		
		[DB4RecordToolGendProp]
		[DB4RecordFieldAttribute]
		public byte Spg_bPhysicalTraits {
		    get {
		        _DB4Rec_ChkNullGets();
		        return DB4.GetByte(_DB4Rec_Flds[135].nOffset, _DB4Rec_ms, _DB4Rec_br);
		    }
		    set {
		        _DB4Rec_ChkEmpty(_DB4Rec_Flds[135].nDeletedVerN);
		        DB4.PutByte(_DB4Rec_Flds[135].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		    }
		}
		
		
		[DB4RecordToolGendProp]
		public int Spg_bUDF__Length {
		  get {
		     return 1;
		  }
		}
		
		[DB4RecordToolGendProp]
		public int Spg_bUDF__Reps {
		  get {
		     return 1;
		  }
		}
		
		[DB4RecordToolGendProp]
		public int Spg_bUDF__RecordOffset {
		  get {
		     return 325;
		  }
		}
		
		[DB4RecordToolGendProp]
		public bool Spg_bUDF__IsConstant {
		  get {
		     return false;
		  }
		}
		
		[DB4RecordToolGendProp]
		public Type Spg_bUDF__Type {
		  get {
		     return Type.GetType("System.Byte");
		  }
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte Spg_bUDF {
		    get {
		        _DB4Rec_ChkNullGets();
		        return DB4.GetByte(_DB4Rec_Flds[136].nOffset, _DB4Rec_ms, _DB4Rec_br);
		    }
		    set {
		        _DB4Rec_ChkEmpty(_DB4Rec_Flds[136].nDeletedVerN);
		        DB4.PutByte(_DB4Rec_Flds[136].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		    }
		}
		
		
		[DB4RecordToolGendProp]
		public int Spg_bUDFAmount__Length {
		  get {
		     return 1;
		  }
		}
		
		[DB4RecordToolGendProp]
		public int Spg_bUDFAmount__Reps {
		  get {
		     return 1;
		  }
		}
		
		[DB4RecordToolGendProp]
		public int Spg_bUDFAmount__RecordOffset {
		  get {
		     return 326;
		  }
		}
		
		[DB4RecordToolGendProp]
		public bool Spg_bUDFAmount__IsConstant {
		  get {
		     return false;
		  }
		}
		
		[DB4RecordToolGendProp]
		public Type Spg_bUDFAmount__Type {
		  get {
		     return Type.GetType("System.Byte");
		  }
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public byte Spg_bUDFAmount {
		    get {
		        _DB4Rec_ChkNullGets();
		        return DB4.GetByte(_DB4Rec_Flds[137].nOffset, _DB4Rec_ms, _DB4Rec_br);
		    }
		    set {
		        _DB4Rec_ChkEmpty(_DB4Rec_Flds[137].nDeletedVerN);
		        DB4.PutByte(_DB4Rec_Flds[137].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		    }
		}
		
		
		/// <summary>
		/// This field is four bytes wide, unlike the one-byte fields before it, which matches its
		/// Int32 type.
		/// </summary>
		[DB4RecordToolGendProp]
		public int Spg_iUDFNumDays__Length {
		  get {
		     return 4;
		  }
		}
		
		[DB4RecordToolGendProp]
		public int Spg_iUDFNumDays__Reps {
		  get {
		     return 1;
		  }
		}
		
		[DB4RecordToolGendProp]
		public int Spg_iUDFNumDays__RecordOffset {
		  get {
		     return 327;
		  }
		}
		
		[DB4RecordToolGendProp]
		public bool Spg_iUDFNumDays__IsConstant {
		  get {
		     return false;
		  }
		}
		
		[DB4RecordToolGendProp]
		public Type Spg_iUDFNumDays__Type {
		  get {
		     return Type.GetType("System.Int32");
		  }
		}
		
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendProp]
		public int Spg_iUDFNumDays {
		    get {
		        _DB4Rec_ChkNullGets();
		        return DB4.GetInt(_DB4Rec_Flds[138].nOffset, _DB4Rec_ms, _DB4Rec_br);
		    }
		    set {
		        _DB4Rec_ChkEmpty(_DB4Rec_Flds[138].nDeletedVerN);
		        DB4.PutInt(_DB4Rec_Flds[138].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		    }
		}
		
		/// <summary>
		/// Sets dummy to 0 on the per-field member for every field in the Cow_, Hfr_ and Spg_
		/// groups plus the header fields. It never touches the record stream, so it has no effect
		/// on record data.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
		       _bType.dummy = 0;
		       _szName.dummy = 0;
		       _bDeviceType.dummy = 0;
		       _lHerd.dummy = 0;
		       _iRpt.dummy = 0;
		       _iSeq.dummy = 0;
		       _szHerdnPath.dummy = 0;
		       _Cow_bCowBarnName.dummy = 0;
		       _Cow_bCowRegData.dummy = 0;
		       _Cow_bPlannedSires.dummy = 0;
		       _Cow_bBreeding.dummy = 0;
		       _Cow_bVetCheck.dummy = 0;
		       _Cow_bBodyCond.dummy = 0;
		       _Cow_bStrings.dummy = 0;
		       _Cow_bBirthdate.dummy = 0;
		       _Cow_bLactNo.dummy = 0;
		       _Cow_bStatus.dummy = 0;
		       _Cow_bBodyWtMisc.dummy = 0;
		       _Cow_bLeftHerdData.dummy = 0;
		       _Cow_bCalvDate.dummy = 0;
		       _Cow_bLactTermDate.dummy = 0;
		       _Cow_bLastTestDate.dummy = 0;
		       _Cow_bPrevDaysDry.dummy = 0;
		       _Cow_bCalfID.dummy = 0;
		       _Cow_bCalfSire.dummy = 0;
		       _Cow_bPermCAR.dummy = 0;
		       _Cow_bTempCAR.dummy = 0;
		       _Cow_bLastTestMilk.dummy = 0;
		       _Cow_bDamBarnName.dummy = 0;
		       _Cow_bDamRegData.dummy = 0;
		       _Cow_bSireName.dummy = 0;
		       _Cow_bSireRegData.dummy = 0;
		       _Cow_bSexDamCtl.dummy = 0;
		       _Cow_bAllBreedings.dummy = 0;
		       _Cow_bBreedingAmount.dummy = 0;
		       _Cow_iBreedingNumDays.dummy = 0;
		       _Cow_bHealth.dummy = 0;
		       _Cow_bHealthAmount.dummy = 0;
		       _Cow_iHealthNumDays.dummy = 0;
		       _Cow_bMonthlyProd.dummy = 0;
		       _Cow_bProdAmount.dummy = 0;
		       _Cow_iProdNumDays.dummy = 0;
		       _Cow_bDailyProd.dummy = 0;
		       _Cow_bDProdAmount.dummy = 0;
		       _Cow_iDProdNumDays.dummy = 0;
		       _Cow_bPrevLact.dummy = 0;
		       _Cow_bPTA.dummy = 0;
		       _Cow_bPhysicalTraits.dummy = 0;
		       _Cow_bUDF.dummy = 0;
		       _Cow_bUDFAmount.dummy = 0;
		       _Cow_iUDFNumDays.dummy = 0;
		       _Hfr_bCowBarnName.dummy = 0;
		       _Hfr_bCowRegData.dummy = 0;
		       _Hfr_bPlannedSires.dummy = 0;
		       _Hfr_bBreeding.dummy = 0;
		       _Hfr_bVetCheck.dummy = 0;
		       _Hfr_bBodyCond.dummy = 0;
		       _Hfr_bStrings.dummy = 0;
		       _Hfr_bBirthdate.dummy = 0;
		       _Hfr_bLactNo.dummy = 0;
		       _Hfr_bStatus.dummy = 0;
		       _Hfr_bBodyWtMisc.dummy = 0;
		       _Hfr_bLeftHerdData.dummy = 0;
		       _Hfr_bCalvDate.dummy = 0;
		       _Hfr_bLactTermDate.dummy = 0;
		       _Hfr_bLastTestDate.dummy = 0;
		       _Hfr_bPrevDaysDry.dummy = 0;
		       _Hfr_bCalfID.dummy = 0;
		       _Hfr_bCalfSire.dummy = 0;
		       _Hfr_bPermCAR.dummy = 0;
		       _Hfr_bTempCAR.dummy = 0;
		       _Hfr_bLastTestMilk.dummy = 0;
		       _Hfr_bDamBarnName.dummy = 0;
		       _Hfr_bDamRegData.dummy = 0;
		       _Hfr_bSireName.dummy = 0;
		       _Hfr_bSireRegData.dummy = 0;
		       _Hfr_bSexDamCtl.dummy = 0;
		       _Hfr_bAllBreedings.dummy = 0;
		       _Hfr_bBreedingAmount.dummy = 0;
		       _Hfr_iBreedingNumDays.dummy = 0;
		       _Hfr_bHealth.dummy = 0;
		       _Hfr_bHealthAmount.dummy = 0;
		       _Hfr_iHealthNumDays.dummy = 0;
		       _Hfr_bMonthlyProd.dummy = 0;
		       _Hfr_bProdAmount.dummy = 0;
		       _Hfr_iProdNumDays.dummy = 0;
		       _Hfr_bDailyProd.dummy = 0;
		       _Hfr_bDProdAmount.dummy = 0;
		       _Hfr_iDProdNumDays.dummy = 0;
		       _Hfr_bPrevLact.dummy = 0;
		       _Hfr_bPTA.dummy = 0;
		       _Hfr_bPhysicalTraits.dummy = 0;
		       _Hfr_bUDF.dummy = 0;
		       _Hfr_bUDFAmount.dummy = 0;
		       _Hfr_iUDFNumDays.dummy = 0;
		       _Spg_bCowBarnName.dummy = 0;
		       _Spg_bCowRegData.dummy = 0;
		       _Spg_bPlannedSires.dummy = 0;
		       _Spg_bBreeding.dummy = 0;
		       _Spg_bVetCheck.dummy = 0;
		       _Spg_bBodyCond.dummy = 0;
		       _Spg_bStrings.dummy = 0;
		       _Spg_bBirthdate.dummy = 0;
		       _Spg_bLactNo.dummy = 0;
		       _Spg_bStatus.dummy = 0;
		       _Spg_bBodyWtMisc.dummy = 0;
		       _Spg_bLeftHerdData.dummy = 0;
		       _Spg_bCalvDate.dummy = 0;
		       _Spg_bLactTermDate.dummy = 0;
		       _Spg_bLastTestDate.dummy = 0;
		       _Spg_bPrevDaysDry.dummy = 0;
		       _Spg_bCalfID.dummy = 0;
		       _Spg_bCalfSire.dummy = 0;
		       _Spg_bPermCAR.dummy = 0;
		       _Spg_bTempCAR.dummy = 0;
		       _Spg_bLastTestMilk.dummy = 0;
		       _Spg_bDamBarnName.dummy = 0;
		       _Spg_bDamRegData.dummy = 0;
		       _Spg_bSireName.dummy = 0;
		       _Spg_bSireRegData.dummy = 0;
		       _Spg_bSexDamCtl.dummy = 0;
		       _Spg_bAllBreedings.dummy = 0;
		       _Spg_bBreedingAmount.dummy = 0;
		       _Spg_iBreedingNumDays.dummy = 0;
		       _Spg_bHealth.dummy = 0;
		       _Spg_bHealthAmount.dummy = 0;
		       _Spg_iHealthNumDays.dummy = 0;
		       _Spg_bMonthlyProd.dummy = 0;
		       _Spg_bProdAmount.dummy = 0;
		       _Spg_iProdNumDays.dummy = 0;
		       _Spg_bDailyProd.dummy = 0;
		       _Spg_bDProdAmount.dummy = 0;
		       _Spg_iDProdNumDays.dummy = 0;
		       _Spg_bPrevLact.dummy = 0;
		       _Spg_bPTA.dummy = 0;
		       _Spg_bPhysicalTraits.dummy = 0;
		       _Spg_bUDF.dummy = 0;
		       _Spg_bUDFAmount.dummy = 0;
		       _Spg_iUDFNumDays.dummy = 0;
		}

		/// <summary>
		/// The version of the record currently held, from _DB4Rec_nVerN. RecDefVer is the fixed
		/// definition version, 1.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer {
		   get {
		      return _DB4Rec_nVerN;
		   }
		}

		[DB4RecordToolGendAttribute]
		public short RecDefVer {
		   get {
		      return (short)1;
		   }
		}

		/// <summary>
		/// Key length in bytes. The same 54 is passed as a literal to GetByteArray and RetrieveKey,
		/// so all three must change together.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth {
		   get {
		       return 54;
		   }
		}

		[DB4RecordToolGendAttribute]
		public bool Legacy {
		   get {
		       return true;
		   }
		}

		/// <summary>
		/// Created lazily on first access. The size is the length computed from the field table
		/// plus 50 extra bytes, the same 50 as ExtraBytes; a computed length of 331 gives 381
		/// bytes. The _prealloc stream, reader and writer all wrap this one array and are distinct
		/// from _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw, which the field accessors use.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer {
		   get {
		      if((object) _DB4Rec_baWorkBuffer == null) {
		         _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
		         _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
		         _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
		         _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
		      }
		      return _DB4Rec_baWorkBuffer;
		   }
		}

		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth) {
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray((IDB4Record) this, (short) 1, (short) 54);
		}

		/// <summary>
		/// Delegates entirely to DB4.InitConstants with this record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitConstants() {
			DB4.InitConstants((IDB4Record) this);
		}

		/// <summary>
		/// Extracts the key from _DB4Rec_baDataRecord, the same array that ByteArray exposes, using
		/// the 54-byte key length.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() {
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, 54, this);
		}

		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex) {
		}

		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex) {
		}

		/// <summary>
		/// If no stream exists yet, SetEmpty is called first, so that DB4.InitKey receives a usable
		/// stream, reader and writer. It then initializes the 6 key fields, the same count that
		/// CountKeyFields reports.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey() {
		// if the memory buffer is NULL, then initialize the record as empty...
		if(_DB4Rec_ms == null) {
		   SetEmpty( );
		} // end of if(_DB4Rec_ms == null) {
		   DB4.InitKey(_DB4Rec_Flds,(short) 6,
		                (MemoryStream) _DB4Rec_ms, (BinaryReader) _DB4Rec_br, (BinaryWriter) _DB4Rec_bw,
		                (IDB4Record) this);
		}

		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() {
		}

		/// <summary>
		/// Returns the field table itself, so changes made through it affect every accessor's
		/// offset lookup.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray {
		   get {
		      return _DB4Rec_Flds;
		   }
		}

		/// <summary>
		/// Padding added to the computed record length when WorkBuffer allocates its array.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short ExtraBytes {
		   get {
		      return 50;
		   }
		}

		/// <summary>
		/// A fixed value that equals the end of the last field (offset 327 plus 4 bytes).
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth {
		   get {
		      return 331;
		   }
		}

		[DB4RecordToolGendAttribute]
		public string RecordType {
		     get { return _DB4Rec_strRecType; }
		}


		/// <summary>
		/// The live stream the field accessors read and write. Writing through BWriter changes the
		/// same bytes the properties return.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream {
		   get {
		      return _DB4Rec_ms;
		   }
		}

		[DB4RecordToolGendAttribute]
		public BinaryReader BReader {
		   get {
		      return _DB4Rec_br;
		   }
		}
		
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter {
		   get {
		      return _DB4Rec_bw;
		   }
		}
		
		/// <summary>
		/// The raw record array, which RetrieveKey reads the key from.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray {
		   get {
		      return _DB4Rec_baDataRecord;
		   }
		}
		
		/// <summary>
		/// Number of key fields. It must match the literal 6 that InitKey passes to DB4.InitKey.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short CountKeyFields {
		   get {
		      return 6;
		   }
		}
		
	} // end of public partial class PDAData: IDB4Record, ICloneable {

#endregion
}
