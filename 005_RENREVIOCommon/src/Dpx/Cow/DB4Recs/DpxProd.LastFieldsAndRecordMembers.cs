/*
 * Completes a partial record class that maps named fields onto a fixed binary layout held in a
 * byte array. Fields are read and written through a MemoryStream with a BinaryReader and
 * BinaryWriter. Each field property looks up its offset in the shared _DB4Rec_Flds table by index
 * and hands the byte-level work to the static DB4 helpers. Getters require the stream to exist,
 * while setters first reject deleted fields and then allocate an empty record on demand through
 * SetEmpty. Metadata properties describe each field's length, repeat count, offset and CLR type.
 * The record-level members expose sizes, key settings, the raw buffers, an object-array view of
 * all fields, and cloning.
 */
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	using System;
	
	public partial class DpxProd : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
	{
		/// <summary>
		/// Reads and writes slot 141 of the field table; the index must stay in step with position
		/// 141 in ItemArray, since both views address the same field.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short LRmlk
		{
			//	Summary:
			//			Access the field.
			get {_DB4Rec_ChkNullGets();	return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[141].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			// The deleted check runs before any allocation, so writing a field whose nDeletedVerN
			// is nonzero throws even when the record has no stream yet; otherwise a null stream is
			// replaced by an empty record before PutShort stores the value at the field's offset.
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[141].nDeletedVerN);	LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[141].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		 
		/// <summary>
		/// Metadata for AmtTimeDetached: a two-byte field, matching the Int16 type reported below
		/// and the GetShort and PutShort calls in its accessor.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AmtTimeDetached__Length
		{get {return 2;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AmtTimeDetached__Reps
		{get {return 1;}}
		 
		/// <summary>
		/// The field starts at byte 315; with length 2 it covers bytes 315 and 316, so the next
		/// field, ManualMode, starts at 317.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int AmtTimeDetached__RecordOffset
		{get {return 315;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool AmtTimeDetached__IsConstant
		{get {return false;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type AmtTimeDetached__Type
		{get {return System.Type.GetType("System.Int16");}}
		
		
		/// <summary>
		/// Uses table slot 142, taking its offset from _DB4Rec_Flds rather than from the
		/// AmtTimeDetached__RecordOffset constant, so a changed field table moves the accessor but
		/// not the reported metadata.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short AmtTimeDetached
		{
			//	Summary:
			//			Access the field.
			get {_DB4Rec_ChkNullGets();	return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[142].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[142].nDeletedVerN);	LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[142].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int ManualMode__Length
		{get {return 1;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int ManualMode__Reps
		{get {return 1;}}
		 
		/// <summary>
		/// ManualMode is a single byte at 317, directly after the two bytes of AmtTimeDetached.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int ManualMode__RecordOffset
		{get {return 317;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool ManualMode__IsConstant
		{get {return false;}}
		 
		/// <summary>
		/// Byte type, matching the GetByte and PutByte calls in the ManualMode accessor and the
		/// length of 1 above.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type ManualMode__Type
		{get {return System.Type.GetType("System.Byte");}}
		
		
		/// <summary>
		/// Slot 143 in the field table and in ItemArray.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte ManualMode
		{
			//	Summary:
			//			Access the field.
			get {_DB4Rec_ChkNullGets();	return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[143].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			// The byte type itself limits the value to 0 through 255, so nothing here checks its
			// range.
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[143].nDeletedVerN);	LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[143].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int Delay__Length
		{get {return 1;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int Delay__Reps
		{get {return 1;}}
		 
		/// <summary>
		/// Delay takes the single byte at 318, right after ManualMode.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int Delay__RecordOffset
		{get {return 318;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool Delay__IsConstant
		{get {return false;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type Delay__Type
		{get {return System.Type.GetType("System.Byte");}}
		
		
		/// <summary>
		/// Slot 144 in the field table and in ItemArray.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public byte Delay
		{
			//	Summary:
			//			Access the field.
			get {_DB4Rec_ChkNullGets();	return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[144].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[144].nDeletedVerN);	LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[144].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int MUN__Length
		{get {return 2;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int MUN__Reps
		{get {return 1;}}
		 
		/// <summary>
		/// Last field: two bytes at 319 and 320 end the data at 321, the value RecordLth reports.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public int MUN__RecordOffset
		{get {return 319;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public bool MUN__IsConstant
		{get {return false;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public System.Type MUN__Type
		{get {return System.Type.GetType("System.Int16");}}
		
		
		/// <summary>
		/// Slot 145 is the highest index, which is why ItemArray is sized 146.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute]
		public short MUN
		{
			//	Summary:
			//			Access the field.
			get {_DB4Rec_ChkNullGets();	return LANNOLOR.DB4CLR.DB4.GetShort(_DB4Rec_Flds[145].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			// Same order as the other setters: deleted check, lazy allocation, then the write at
			// the table offset.
			set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[145].nDeletedVerN);	LANNOLOR.DB4CLR.DB4.PutShort(_DB4Rec_Flds[145].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	}
		}
		
		/// <summary>
		/// Prevents unreferenced compile warnings.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			//  shut up compiler warnings
			this._Recno.dummy = 0;
			// Each assignment touches the dummy member of one per-field backing member, so every
			// one counts as referenced; the method changes nothing else in the record.
			this._Herd.dummy = 0;
			this._Hfr.dummy = 0;
			this._Ctl.dummy = 0;
			this._Ctl_Instance.dummy = 0;
			this._date.dummy = 0;
			this._mno.dummy = 0;
			this._kspare.dummy = 0;
			this._vers.dummy = 0;
			this._tstrC.dummy = 0;
			this._tstr.dummy = 0;
			this._mlk1.dummy = 0;
			this._metr1.dummy = 0;
			this._supcd1.dummy = 0;
			this._estcd1.dummy = 0;
			this._mlk2.dummy = 0;
			this._metr2.dummy = 0;
			this._supcd2.dummy = 0;
			this._estcd2.dummy = 0;
			this._mlk3.dummy = 0;
			this._metr3.dummy = 0;
			this._supcd3.dummy = 0;
			this._estcd3.dummy = 0;
			this._mlk4.dummy = 0;
			this._metr4.dummy = 0;
			this._supcd4.dummy = 0;
			this._estcd4.dummy = 0;
			this._smpl.dummy = 0;
			this._smpl2.dummy = 0;
			this._smpl3.dummy = 0;
			this._smpl4.dummy = 0;
			this._tcar.dummy = 0;
			this._time1.dummy = 0;
			this._time2.dummy = 0;
			this._time3.dummy = 0;
			this._time4.dummy = 0;
			this._data1.dummy = 0;
			this._data2.dummy = 0;
			this._data3.dummy = 0;
			this._data4.dummy = 0;
			this._fat.dummy = 0;
			this._pro.dummy = 0;
			this._scc.dummy = 0;
			this._snf.dummy = 0;
			this._csn.dummy = 0;
			this._lactose.dummy = 0;
			this._urea.dummy = 0;
			this._milk305.dummy = 0;
			this._Fat305.dummy = 0;
			this._Pro305.dummy = 0;
			this._Snf305.dummy = 0;
			this._Csn305.dummy = 0;
			this._Chs305.dummy = 0;
			this._Lact305.dummy = 0;
			this._pcar.dummy = 0;
			this._starttime.dummy = 0;
			this._endtime.dummy = 0;
			this._pastd.dummy = 0;
			this._milk.dummy = 0;
			this._bScs.dummy = 0;
			this._Valu.dummy = 0;
			this._ConcInd.dummy = 0;
			this._ConcFed1.dummy = 0;
			this._ConcFed2.dummy = 0;
			this._LerCd.dummy = 0;
			this._timesMilked.dummy = 0;
			this._supcd.dummy = 0;
			this._estcd.dummy = 0;
			this._mrd.dummy = 0;
			this._mlksmp.dummy = 0;
			this._mlkshp.dummy = 0;
			this._PMpTotal.dummy = 0;
			this._RelValm.dummy = 0;
			this._RelValf.dummy = 0;
			this._RelValPro.dummy = 0;
			this._RelValSnf.dummy = 0;
			this._RelValCsn.dummy = 0;
			this._RelValChs.dummy = 0;
			this._RelValLactose.dummy = 0;
			this._RelValP.dummy = 0;
			this._RelValPM.dummy = 0;
			this._RelValPF.dummy = 0;
			this._RelValPC.dummy = 0;
			this._RelValPD.dummy = 0;
			this._RelValPE.dummy = 0;
			this._RelValPY.dummy = 0;
			this._RelValCD.dummy = 0;
			this._LtdDays.dummy = 0;
			this._LtdMlk.dummy = 0;
			this._LtdFat.dummy = 0;
			this._LtdPro.dummy = 0;
			this._LtdVal.dummy = 0;
			this._LtdSnf.dummy = 0;
			this._LtdCsn.dummy = 0;
			this._LtdChs.dummy = 0;
			this._LtdChsAdj.dummy = 0;
			this._LtdLactose.dummy = 0;
			this._LtdAvgSCS.dummy = 0;
			this._Me305M.dummy = 0;
			this._Me305F.dummy = 0;
			this._Me305P.dummy = 0;
			this._Me305Snf.dummy = 0;
			this._ME305Csn.dummy = 0;
			this._ME305Cheese.dummy = 0;
			this._ME305Lactose.dummy = 0;
			this._Milk30d.dummy = 0;
			this._Fat30d.dummy = 0;
			this._Pro30d.dummy = 0;
			this._Snf30d.dummy = 0;
			this._Csn30d.dummy = 0;
			this._Chs30d.dummy = 0;
			this._Lcts30d.dummy = 0;
			this._MilkingTime.dummy = 0;
			this._AvgMilk.dummy = 0;
			this._TimeId.dummy = 0;
			this._TimeAttach.dummy = 0;
			this._Conductivity.dummy = 0;
			this._Activity.dummy = 0;
			this._FlowRate.dummy = 0;
			this._TimeAtPeakFlow.dummy = 0;
			this._PeakFlowRate.dummy = 0;
			this._Duration.dummy = 0;
			this._AvgDuration.dummy = 0;
			this._Disposition.dummy = 0;
			this._Conductivity1.dummy = 0;
			this._Conductivity2.dummy = 0;
			this._Conductivity3.dummy = 0;
			this._Repro.dummy = 0;
			this._MilkingNo.dummy = 0;
			this._AssocMilkingDate.dummy = 0;
			this._Deviation.dummy = 0;
			this._F015.dummy = 0;
			this._F030.dummy = 0;
			this._F060.dummy = 0;
			this._F120.dummy = 0;
			this._LowF.dummy = 0;
			this._Prep.dummy = 0;
			this._Dtod.dummy = 0;
			this._Rctr.dummy = 0;
			this._FFtime.dummy = 0;
			this._FFmlk.dummy = 0;
			this._LRmlk.dummy = 0;
			this._AmtTimeDetached.dummy = 0;
			this._ManualMode.dummy = 0;
			this._Delay.dummy = 0;
			// The list ends with the same field as ItemArray, so a field added to the record needs
			// an entry here as well as in ItemArray.
			this._MUN.dummy = 0;
		}
		
		/// <summary>
		/// Returns the version held in _DB4Rec_nVerN, which starts at 0 and is carried over by
		/// Clone; RecDefVer below is the fixed definition version 1, so the two can differ.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short RecVer
		{get {return _DB4Rec_nVerN;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short RecDefVer
		{get {return 1;}}
		/// <summary>
		/// Key length in bytes; the same 30 is passed to GetByteArray and RetrieveKey, so all three
		/// must change together.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short KeyLth
		{get {return 30;}}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public bool Legacy
		{get {return false;}}
		
		/// <summary>
		/// Backing array for WorkBuffer, created lazily together with its own stream, reader and
		/// writer, kept apart from _DB4Rec_baDataRecord, which the field accessors use.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// Prealloacted byte for in memory I/O
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] WorkBuffer {
			get{
				// On first access the buffer is sized as the field table's record length plus 50
				// spare bytes, the same 50 reported by ExtraBytes; if the table gives 321, as
				// RecordLth does, the buffer holds 371 bytes.
				if (_DB4Rec_baWorkBuffer == null){
					// create one
					_DB4Rec_baWorkBuffer = new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + 50];
					// create expanded ms, br, and bw objects
					this._DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
					// Reader and writer wrap the same stream, so a read or write by either one
					// moves the Position seen by the other.
					this._DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
					this._DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
				}
				// Later calls return the same array, so writes through it persist between calls.
				return _DB4Rec_baWorkBuffer;
			}
		}
		 
		/// <summary>
		/// Return a pointer to the buffer, which can be written directly to the disk
		/// without converting to item array.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The out length comes from the stored _DB4Rec_nRecLth, not from the RecordLth
			// constant; the array itself is built by the DB4 helper from this record, given 1 and
			// the 30-byte key length.
			nRecLth = _DB4Rec_nRecLth;
			return (LANNOLOR.DB4CLR.DB4.GetByteArray(this, 1, 30));
		}
		/// <summary>
		/// Set constant fields to constant values
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			// Delegates to the DB4 helper, passing this record so it can reach the field table and
			// metadata.
			LANNOLOR.DB4CLR.DB4.InitConstants(this);
		}
		/// <summary>
		/// Retrieve a key for record.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Reads the key from the raw data array using the 30-byte key length;
			// _DB4Rec_baDataRecord stays null until the record has data.
			return(LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord, 30, this));
		}
		/// <summary>
		/// Initialize a DB4 bit field
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex){}
		/// <summary>
		/// Reset bit field
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex){}
		 
		/// <summary>
		/// Initialize a non-explicit key from scratch.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// An empty record is allocated first when no stream exists, so the helper always
			// receives a live stream, reader and writer; 8 is the key field count, the same value
			// as CountKeyFields.
			if((object)_DB4Rec_ms == null) SetEmpty();
			LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, 8, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		/// <summary>
		/// Put unused fields to binary 0 state 
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
			
		}
		 
		/// <summary>
		/// A direct handle on the array of record fields.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray
		{
			// Returns the live table, not a copy; changing an entry's offset moves where every
			// accessor for that field reads and writes.
			get{return _DB4Rec_Flds;}
		}
		 
		/// <summary>
		/// Get the extra byte allocation size from the associated DB4RecDef
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short ExtraBytes
		{get{return 50;}}
		 
		/// <summary>
		/// Get the actual record length for this record version
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short RecordLth
		{get{return 321;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public string RecordType
		{get{return _DB4Rec_strRecType;}}
		 
		/// <summary>
		/// This and the next three members return the current internal objects, which can be null
		/// before the record is allocated; writes through BWriter or ByteArray bypass the
		/// deleted-field check the property setters make.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public System.IO.MemoryStream MemStream
		{get{return _DB4Rec_ms;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public System.IO.BinaryReader BReader
		{get{return _DB4Rec_br;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public System.IO.BinaryWriter BWriter
		{get{return _DB4Rec_bw;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{get{return _DB4Rec_baDataRecord;}}
		 
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short CountKeyFields
		{get{return 8;}}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			//  Summary:
			//      Get the full set of field values, as an object array.
			get
			{
				// Sized 146 to hold indexes 0 to 145, the same indexes the accessors use in
				// _DB4Rec_Flds; each entry boxes a getter's value, so reading throws through
				// _DB4Rec_ChkNullGets when no stream exists.
				object[] ret = new object[146];
				ret[  0] = this.Recno; 
				ret[  1] = this.Herd; 
				ret[  2] = this.Hfr; 
				ret[  3] = this.Ctl; 
				ret[  4] = this.Ctl_Instance; 
				ret[  5] = this.date; 
				ret[  6] = this.mno; 
				ret[  7] = this.kspare; 
				ret[  8] = this.vers; 
				ret[  9] = this.tstrC; 
				ret[ 10] = this.tstr; 
				ret[ 11] = this.mlk1; 
				ret[ 12] = this.metr1; 
				ret[ 13] = this.supcd1; 
				ret[ 14] = this.estcd1; 
				ret[ 15] = this.mlk2; 
				ret[ 16] = this.metr2; 
				ret[ 17] = this.supcd2; 
				ret[ 18] = this.estcd2; 
				ret[ 19] = this.mlk3; 
				ret[ 20] = this.metr3; 
				ret[ 21] = this.supcd3; 
				ret[ 22] = this.estcd3; 
				ret[ 23] = this.mlk4; 
				ret[ 24] = this.metr4; 
				ret[ 25] = this.supcd4; 
				ret[ 26] = this.estcd4; 
				ret[ 27] = this.smpl; 
				ret[ 28] = this.smpl2; 
				ret[ 29] = this.smpl3; 
				ret[ 30] = this.smpl4; 
				ret[ 31] = this.tcar; 
				ret[ 32] = this.time1; 
				ret[ 33] = this.time2; 
				ret[ 34] = this.time3; 
				ret[ 35] = this.time4; 
				ret[ 36] = this.data1; 
				ret[ 37] = this.data2; 
				ret[ 38] = this.data3; 
				ret[ 39] = this.data4; 
				ret[ 40] = this.fat; 
				ret[ 41] = this.pro; 
				ret[ 42] = this.scc; 
				ret[ 43] = this.snf; 
				ret[ 44] = this.csn; 
				ret[ 45] = this.lactose; 
				ret[ 46] = this.urea; 
				ret[ 47] = this.milk305; 
				ret[ 48] = this.Fat305; 
				ret[ 49] = this.Pro305; 
				ret[ 50] = this.Snf305; 
				ret[ 51] = this.Csn305; 
				ret[ 52] = this.Chs305; 
				ret[ 53] = this.Lact305; 
				ret[ 54] = this.pcar; 
				ret[ 55] = this.starttime; 
				ret[ 56] = this.endtime; 
				ret[ 57] = this.pastd; 
				ret[ 58] = this.milk; 
				ret[ 59] = this.bScs; 
				ret[ 60] = this.Valu; 
				ret[ 61] = this.ConcInd; 
				ret[ 62] = this.ConcFed1; 
				ret[ 63] = this.ConcFed2; 
				ret[ 64] = this.LerCd; 
				ret[ 65] = this.timesMilked; 
				ret[ 66] = this.supcd; 
				ret[ 67] = this.estcd; 
				ret[ 68] = this.mrd; 
				ret[ 69] = this.mlksmp; 
				ret[ 70] = this.mlkshp; 
				ret[ 71] = this.PMpTotal; 
				ret[ 72] = this.RelValm; 
				ret[ 73] = this.RelValf; 
				ret[ 74] = this.RelValPro; 
				ret[ 75] = this.RelValSnf; 
				ret[ 76] = this.RelValCsn; 
				ret[ 77] = this.RelValChs; 
				ret[ 78] = this.RelValLactose; 
				ret[ 79] = this.RelValP; 
				ret[ 80] = this.RelValPM; 
				ret[ 81] = this.RelValPF; 
				ret[ 82] = this.RelValPC; 
				ret[ 83] = this.RelValPD; 
				ret[ 84] = this.RelValPE; 
				ret[ 85] = this.RelValPY; 
				ret[ 86] = this.RelValCD; 
				ret[ 87] = this.LtdDays; 
				ret[ 88] = this.LtdMlk; 
				ret[ 89] = this.LtdFat; 
				ret[ 90] = this.LtdPro; 
				ret[ 91] = this.LtdVal; 
				ret[ 92] = this.LtdSnf; 
				ret[ 93] = this.LtdCsn; 
				ret[ 94] = this.LtdChs; 
				ret[ 95] = this.LtdChsAdj; 
				ret[ 96] = this.LtdLactose; 
				ret[ 97] = this.LtdAvgSCS; 
				ret[ 98] = this.Me305M; 
				ret[ 99] = this.Me305F; 
				ret[100] = this.Me305P; 
				ret[101] = this.Me305Snf; 
				ret[102] = this.ME305Csn; 
				ret[103] = this.ME305Cheese; 
				ret[104] = this.ME305Lactose; 
				ret[105] = this.Milk30d; 
				ret[106] = this.Fat30d; 
				ret[107] = this.Pro30d; 
				ret[108] = this.Snf30d; 
				ret[109] = this.Csn30d; 
				ret[110] = this.Chs30d; 
				ret[111] = this.Lcts30d; 
				ret[112] = this.MilkingTime; 
				ret[113] = this.AvgMilk; 
				ret[114] = this.TimeId; 
				ret[115] = this.TimeAttach; 
				ret[116] = this.Conductivity; 
				ret[117] = this.Activity; 
				ret[118] = this.FlowRate; 
				ret[119] = this.TimeAtPeakFlow; 
				ret[120] = this.PeakFlowRate; 
				ret[121] = this.Duration; 
				ret[122] = this.AvgDuration; 
				ret[123] = this.Disposition; 
				ret[124] = this.Conductivity1; 
				ret[125] = this.Conductivity2; 
				ret[126] = this.Conductivity3; 
				ret[127] = this.Repro; 
				ret[128] = this.MilkingNo; 
				ret[129] = this.AssocMilkingDate; 
				ret[130] = this.Deviation; 
				ret[131] = this.F015; 
				ret[132] = this.F030; 
				ret[133] = this.F060; 
				ret[134] = this.F120; 
				ret[135] = this.LowF; 
				ret[136] = this.Prep; 
				ret[137] = this.Dtod; 
				ret[138] = this.Rctr; 
				ret[139] = this.FFtime; 
				ret[140] = this.FFmlk; 
				ret[141] = this.LRmlk; 
				ret[142] = this.AmtTimeDetached; 
				ret[143] = this.ManualMode; 
				ret[144] = this.Delay; 
				ret[145] = this.MUN; 
				return ret;
			}
			set
			{
				// Starts at index 1, so value[0], the Recno slot, is not written back. Each cast
				// unboxes and needs exactly the listed type: a boxed int in slot 10 throws
				// InvalidCastException for (short). The array needs at least 146 entries, and a
				// failure part-way leaves the earlier fields already changed.
				this.Herd = (int)value[  1];
				this.Hfr = (char[])value[  2];
				this.Ctl = (int)value[  3];
				this.Ctl_Instance = (int)value[  4];
				this.date = (int)value[  5];
				this.mno = (int)value[  6];
				this.kspare = (byte[])value[  7];
				this.vers = (byte)value[  8];
				this.tstrC = (string)value[  9];
				this.tstr = (short)value[ 10];
				this.mlk1 = (short)value[ 11];
				this.metr1 = (byte)value[ 12];
				this.supcd1 = (byte)value[ 13];
				this.estcd1 = (byte)value[ 14];
				this.mlk2 = (short)value[ 15];
				this.metr2 = (byte)value[ 16];
				this.supcd2 = (byte)value[ 17];
				this.estcd2 = (byte)value[ 18];
				this.mlk3 = (short)value[ 19];
				this.metr3 = (byte)value[ 20];
				this.supcd3 = (byte)value[ 21];
				this.estcd3 = (byte)value[ 22];
				this.mlk4 = (short)value[ 23];
				this.metr4 = (byte)value[ 24];
				this.supcd4 = (byte)value[ 25];
				this.estcd4 = (byte)value[ 26];
				this.smpl = (short)value[ 27];
				this.smpl2 = (short)value[ 28];
				this.smpl3 = (short)value[ 29];
				this.smpl4 = (short)value[ 30];
				this.tcar = (string)value[ 31];
				this.time1 = (short)value[ 32];
				this.time2 = (short)value[ 33];
				this.time3 = (short)value[ 34];
				this.time4 = (short)value[ 35];
				this.data1 = (string)value[ 36];
				this.data2 = (string)value[ 37];
				this.data3 = (string)value[ 38];
				this.data4 = (string)value[ 39];
				this.fat = (short)value[ 40];
				this.pro = (short)value[ 41];
				this.scc = (short)value[ 42];
				this.snf = (short)value[ 43];
				this.csn = (short)value[ 44];
				this.lactose = (short)value[ 45];
				this.urea = (short)value[ 46];
				this.milk305 = (int)value[ 47];
				this.Fat305 = (short)value[ 48];
				this.Pro305 = (short)value[ 49];
				this.Snf305 = (short)value[ 50];
				this.Csn305 = (short)value[ 51];
				this.Chs305 = (short)value[ 52];
				this.Lact305 = (short)value[ 53];
				this.pcar = (string)value[ 54];
				this.starttime = (int)value[ 55];
				this.endtime = (int)value[ 56];
				this.pastd = (int)value[ 57];
				this.milk = (short)value[ 58];
				this.bScs = (byte)value[ 59];
				this.Valu = (short)value[ 60];
				this.ConcInd = (byte)value[ 61];
				this.ConcFed1 = (byte)value[ 62];
				this.ConcFed2 = (byte)value[ 63];
				this.LerCd = (string)value[ 64];
				this.timesMilked = (byte)value[ 65];
				this.supcd = (byte)value[ 66];
				this.estcd = (byte)value[ 67];
				this.mrd = (byte)value[ 68];
				this.mlksmp = (byte)value[ 69];
				this.mlkshp = (short)value[ 70];
				this.PMpTotal = (byte)value[ 71];
				this.RelValm = (short)value[ 72];
				this.RelValf = (short)value[ 73];
				this.RelValPro = (short)value[ 74];
				this.RelValSnf = (short)value[ 75];
				this.RelValCsn = (short)value[ 76];
				this.RelValChs = (short)value[ 77];
				this.RelValLactose = (short)value[ 78];
				this.RelValP = (byte)value[ 79];
				this.RelValPM = (byte)value[ 80];
				this.RelValPF = (byte)value[ 81];
				this.RelValPC = (byte)value[ 82];
				this.RelValPD = (byte)value[ 83];
				this.RelValPE = (byte)value[ 84];
				this.RelValPY = (byte)value[ 85];
				this.RelValCD = (byte)value[ 86];
				this.LtdDays = (short)value[ 87];
				this.LtdMlk = (int)value[ 88];
				this.LtdFat = (short)value[ 89];
				this.LtdPro = (short)value[ 90];
				this.LtdVal = (short)value[ 91];
				this.LtdSnf = (short)value[ 92];
				this.LtdCsn = (short)value[ 93];
				this.LtdChs = (short)value[ 94];
				this.LtdChsAdj = (short)value[ 95];
				this.LtdLactose = (short)value[ 96];
				this.LtdAvgSCS = (short)value[ 97];
				this.Me305M = (int)value[ 98];
				this.Me305F = (short)value[ 99];
				this.Me305P = (short)value[100];
				this.Me305Snf = (short)value[101];
				this.ME305Csn = (short)value[102];
				this.ME305Cheese = (short)value[103];
				this.ME305Lactose = (short)value[104];
				this.Milk30d = (short)value[105];
				this.Fat30d = (short)value[106];
				this.Pro30d = (short)value[107];
				this.Snf30d = (short)value[108];
				this.Csn30d = (short)value[109];
				this.Chs30d = (short)value[110];
				this.Lcts30d = (short)value[111];
				this.MilkingTime = (short)value[112];
				this.AvgMilk = (short)value[113];
				this.TimeId = (short)value[114];
				this.TimeAttach = (short)value[115];
				this.Conductivity = (short)value[116];
				this.Activity = (short)value[117];
				this.FlowRate = (short)value[118];
				this.TimeAtPeakFlow = (short)value[119];
				this.PeakFlowRate = (short)value[120];
				this.Duration = (byte)value[121];
				this.AvgDuration = (byte)value[122];
				this.Disposition = (byte)value[123];
				this.Conductivity1 = (byte)value[124];
				this.Conductivity2 = (byte)value[125];
				this.Conductivity3 = (byte)value[126];
				this.Repro = (char[])value[127];
				this.MilkingNo = (short)value[128];
				this.AssocMilkingDate = (int)value[129];
				this.Deviation = (short)value[130];
				this.F015 = (short)value[131];
				this.F030 = (short)value[132];
				this.F060 = (short)value[133];
				this.F120 = (short)value[134];
				this.LowF = (short)value[135];
				this.Prep = (short)value[136];
				this.Dtod = (short)value[137];
				this.Rctr = (byte)value[138];
				this.FFtime = (byte)value[139];
				this.FFmlk = (short)value[140];
				this.LRmlk = (short)value[141];
				this.AmtTimeDetached = (short)value[142];
				this.ManualMode = (byte)value[143];
				this.Delay = (byte)value[144];
				this.MUN = (short)value[145];
			}
		}
		 
		/// <summary>
		/// Return a cloned DB4Record.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public object Clone()
		{
			// Builds a fresh record and copies only the version, the stored length and the data
			// bytes; the work buffer and its streams are not carried over and are created again on
			// demand.
			DpxProd newRec = new DpxProd();
			newRec._DB4Rec_nVerN = _DB4Rec_nVerN;
			newRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null){
				// Array.Clone copies the bytes, and a new stream, reader and writer are built over
				// that copy, so writes to the clone never reach the original's data; when the
				// original has no data, the clone's getters throw and its first setter calls
				// SetEmpty.
				newRec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				newRec._DB4Rec_ms = new System.IO.MemoryStream(newRec._DB4Rec_baDataRecord);
				newRec._DB4Rec_br = new System.IO.BinaryReader(newRec._DB4Rec_ms);
				newRec._DB4Rec_bw = new System.IO.BinaryWriter(newRec._DB4Rec_ms);
			}
			return newRec;
		}
		 
		/// <summary>
		/// Throw an exception if memory stream is not allocated
		/// </summary>
		/// <threadsafety instance="true" static="false" />
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		internal void _DB4Rec_ChkNullGets()
		{
			// Guards every field getter; the message text is looked up by the key "GetNullRec"
			// rather than held here.
			if((object)_DB4Rec_ms == null) throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
		}
		 
		/// <summary>
		/// Throw an exception if memory stream is not allocated
		/// </summary>
		/// <threadsafety instance="true" static="false" />
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A deleted field throws before any allocation; only then does a null stream get an
			// empty record, which is why setters work on a fresh instance while getters do not.
			if (nDeleted != 0) throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
			if((object)_DB4Rec_ms == null) SetEmpty();
		}
		/// <summary>
		/// Record version: 0 until set elsewhere in the class or copied by Clone, and exposed
		/// through RecVer.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
	}
}
