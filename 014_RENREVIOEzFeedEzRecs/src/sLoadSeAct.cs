/*
 * Maps one fixed-layout binary record of 29 fields onto typed C# properties, each reading or
 * writing its field in a byte buffer through a MemoryStream with a BinaryReader and BinaryWriter,
 * at the offset held in the static _DB4Rec_Flds table. Six key fields are constants taken from
 * that table and have getters only, while the other 23 also have setters that write into the
 * buffer. The buffer and its stream objects come from SetByteArray, SetEmpty or Initialize, which
 * hand them by reference to the shared DB4 routines. A setter creates an empty record on first
 * use, but a getter on an object with no buffer throws a DB4Exception. IsCorrectType recognises
 * this record kind by its recType byte, and Clone gives a copy with its own buffer.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy=true here agrees with _DB4Rec_bLegacy, which both the Legacy property and the
    /// record-info attribute further down report, so the three have to change together.
    /// </summary>
    [DB4Record(Legacy=true)]
    public class sLoadSeAct : IDB4Record, System.ICloneable
    {
        #region Declaration of d4-record data members

        /// <summary>
        /// Key field 1 of ten; the KeyFieldNumber values 1 to 10 on the first ten declarations
        /// number the key fields in declaration order, and their lengths add up to the 44-byte key
        /// (4+2+2+8+4+4+8+4+4+4 = 44). ConstValue=0 matches the boxed 0 that the static table
        /// stores for this slot.
        /// </summary>
        [DB4RecFld(DB4RecFldType.dB4T_INT32BE,KeyFieldNumber=1,ConstValue=0)]
        private DB4RF _locID;

        [DB4RecFld(DB4RecFldType.dB4T_INT16BE,KeyFieldNumber=2,ConstValue=0)]
        private DB4RF _extraID1;

        /// <summary>
        /// ConstValue=54 is the value the static table stores for slot 2 and the value
        /// IsCorrectType tests for in the buffer, so these three places must change together.
        /// </summary>
        [DB4RecFld(DB4RecFldType.dB4T_INT16BE,KeyFieldNumber=3,ConstValue=54)]
        private DB4RF _recType;

        /// <summary>
        /// First key field without a ConstValue, so its value lives in the buffer and its property
        /// has a setter; DATE fields are exposed to callers as long.
        /// </summary>
        [DB4RecFld(DB4RecFldType.dB4T_DATE,KeyFieldNumber=4)]
        private DB4RF _date;

        [DB4RecFld(DB4RecFldType.dB4T_INT32BE,KeyFieldNumber=5)]
        private DB4RF _loadID;

        [DB4RecFld(DB4RecFldType.dB4T_INT32BE,KeyFieldNumber=6,ConstValue=0)]
        private DB4RF _extraID2;

        [DB4RecFld(DB4RecFldType.dB4T_DATE,KeyFieldNumber=7)]
        private DB4RF _dateTime;

        [DB4RecFld(DB4RecFldType.dB4T_INT32BE,KeyFieldNumber=8)]
        private DB4RF _scaleEffectID;

        [DB4RecFld(DB4RecFldType.dB4T_INT32BE,KeyFieldNumber=9,ConstValue=0)]
        private DB4RF _extraID3;

        [DB4RecFld(DB4RecFldType.dB4T_INT32BE,KeyFieldNumber=10,ConstValue=0)]
        private DB4RF _extraID4;

        /// <summary>
        /// From here on no KeyFieldNumber is given: these 19 fields, at offsets 44 to 108, lie past
        /// the 44-byte key and use the non-BE types and the plain Get/Put accessors.
        /// </summary>
        [DB4RecFld(DB4RecFldType.dB4T_INT32)]
        private DB4RF _userID;

        /// <summary>
        /// DATESECS fields are held as 8-byte longs and read through GetLong, unlike the DATE key
        /// fields, which go through GetLongBE.
        /// </summary>
        [DB4RecFld(DB4RecFldType.dB4T_DATESECS)]
        private DB4RF _startTime;

        [DB4RecFld(DB4RecFldType.dB4T_DATESECS)]
        private DB4RF _endTime;

        [DB4RecFld(DB4RecFldType.dB4T_INT32)]
        private DB4RF _tgtLength;

        [DB4RecFld(DB4RecFldType.dB4T_INT32)]
        private DB4RF _startRevs;

        [DB4RecFld(DB4RecFldType.dB4T_INT32)]
        private DB4RF _endRevs;

        [DB4RecFld(DB4RecFldType.dB4T_INT32)]
        private DB4RF _startGross;

        [DB4RecFld(DB4RecFldType.dB4T_INT32)]
        private DB4RF _endGross;

        [DB4RecFld(DB4RecFldType.dB4T_INT32)]
        private DB4RF _mixerID;

        [DB4RecFld(DB4RecFldType.dB4T_INT32)]
        private DB4RF _notUsedID;

        [DB4RecFld(DB4RecFldType.dB4T_INT32)]
        private DB4RF _feederID;

        [DB4RecFld(DB4RecFldType.dB4T_INT32)]
        private DB4RF _editedFlag;

        [DB4RecFld(DB4RecFldType.dB4T_INT16)]
        private DB4RF _version;

        [DB4RecFld(DB4RecFldType.dB4T_INT16)]
        private DB4RF _devicID;

        /// <summary>
        /// The five one-byte fields from here sit at offsets 104 to 108; the last one ends at byte
        /// 109, which is _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecFld(DB4RecFldType.dB4T_BYTE)]
        private DB4RF _type;

        [DB4RecFld(DB4RecFldType.dB4T_BYTE)]
        private DB4RF _autoAdvance;

        [DB4RecFld(DB4RecFldType.dB4T_BYTE)]
        private DB4RF _overridable;

        [DB4RecFld(DB4RecFldType.dB4T_BYTE)]
        private DB4RF _advancedFlag;

        [DB4RecFld(DB4RecFldType.dB4T_BYTE)]
        private DB4RF _deletedFlag;

        #endregion

        #region d4-record constants

        // Constants:	
        private const Int16 _DB4Rec_nCurrVer=1;
        /// <summary>
        /// 44 is the summed length of the ten key fields and equals userID's offset, the first
        /// non-key byte; it is passed to DB4.GetByteArray and DB4.RetrieveKey and reported by
        /// KeyLth.
        /// </summary>
        private const Int16 _DB4Rec_nKeyLth=44;
        /// <summary>
        /// Ten leading fields, table slots 0 to 9, form the key; InitKey passes this count to
        /// DB4.InitKey and CountKeyFields reports it.
        /// </summary>
        private const Int16 _DB4Rec_nKeyFlds=10;
        /// <summary>
        /// Used as the size of the object array in ItemArray; since that array has an initializer,
        /// its 29 listed properties must match this constant or the class does not compile.
        /// </summary>
        private const Int16 _DB4Rec_nFlds=29;
        /// <summary>
        /// Zero bit fields are declared, and InitBitFldState, ResetBitFldState and
        /// InitUnusedBitFlds have empty bodies to match.
        /// </summary>
        private const Int16 _DB4Rec_nBitFlds=0;
        /// <summary>
        /// Added to DB4.RecordLth when WorkBuffer allocates its array, so the work buffer is 50
        /// bytes longer than the field layout it is computed from.
        /// </summary>
        private const Int16 _DB4Rec_nExtraBytes=50;
        /// <summary>
        /// 109 = 108 + 1, the offset plus length of deletedFlag, the last field; RecordLth returns
        /// this constant rather than the length of the record actually loaded.
        /// </summary>
        private const Int16 _DB4Rec_nDefRecLth=109;

        /// <summary>
        /// Returned by RecordType and passed as the type name in the record-info attribute on the
        /// field table.
        /// </summary>
        private const string _DB4Rec_strRecType="sLoadSeAct";
        private const bool _DB4Rec_bLegacy=true;

        #endregion

        #region d4-record working vars

        // Working values:  
        private MemoryStream _DB4Rec_ms=null;
        /// <summary>
        /// Reader and writer over _DB4Rec_ms; all three stay null until SetByteArray, SetEmpty or
        /// Initialize fills them through ref parameters, or Clone builds them over a copied array,
        /// and a null _DB4Rec_ms is exactly what the getters reject.
        /// </summary>
        private BinaryReader _DB4Rec_br=null;
        private BinaryWriter _DB4Rec_bw=null;
        /// <summary>
        /// Version of the loaded record as DB4.SetByteArray leaves it through its ref parameter; 0
        /// on a fresh object, exposed as RecVer and copied by Clone, and separate from the
        /// definition version _DB4Rec_nCurrVer, which is 1.
        /// </summary>
        private Int16 _DB4Rec_nVerN;
        /// <summary>
        /// Live data array of the record; SetEmpty and Initialize replace it with their return
        /// value, SetByteArray may replace it through ref, and RetrieveKey and ByteArray hand it
        /// out.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord=null;
        /// <summary>
        /// Length of the held record: taken from the caller in SetByteArray and SetByteArrayNxt,
        /// then passed by ref so DB4 can change it, also set by SetEmpty and Initialize, and
        /// returned by GetByteArray through its out parameter.
        /// </summary>
        private Int16 _DB4Rec_nRecLth;
        /// <summary>
        /// Allocated only by the WorkBuffer getter and kept for the object's lifetime; null until
        /// that getter first runs.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer=null;
        /// <summary>
        /// Created together with the work buffer and used only by SetByteArrayNxt; until WorkBuffer
        /// has been read all three are null.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc=null;
        private BinaryReader _DB4Rec_br_prealloc=null;
        private BinaryWriter _DB4Rec_bw_prealloc=null;

        #endregion

        #region d4-record field indexes

        // Field Indexes
        private const Int16 _DB4Rec_locID_Index=0;
        /// <summary>
        /// These indexes mirror each field's slot in _DB4Rec_Flds and in ItemArray, but the
        /// accessors use literal indexes such as _DB4Rec_Flds[3]; reordering fields means updating
        /// the table, these constants, the literals and both parts of ItemArray together.
        /// </summary>
        private const Int16 _DB4Rec_extraID1_Index=1;
        private const Int16 _DB4Rec_recType_Index=2;
        private const Int16 _DB4Rec_date_Index=3;
        private const Int16 _DB4Rec_loadID_Index=4;
        private const Int16 _DB4Rec_extraID2_Index=5;
        private const Int16 _DB4Rec_dateTime_Index=6;
        private const Int16 _DB4Rec_scaleEffectID_Index=7;
        private const Int16 _DB4Rec_extraID3_Index=8;
        private const Int16 _DB4Rec_extraID4_Index=9;
        private const Int16 _DB4Rec_userID_Index=10;
        private const Int16 _DB4Rec_startTime_Index=11;
        private const Int16 _DB4Rec_endTime_Index=12;
        private const Int16 _DB4Rec_tgtLength_Index=13;
        private const Int16 _DB4Rec_startRevs_Index=14;
        private const Int16 _DB4Rec_endRevs_Index=15;
        private const Int16 _DB4Rec_startGross_Index=16;
        private const Int16 _DB4Rec_endGross_Index=17;
        private const Int16 _DB4Rec_mixerID_Index=18;
        private const Int16 _DB4Rec_notUsedID_Index=19;
        private const Int16 _DB4Rec_feederID_Index=20;
        private const Int16 _DB4Rec_editedFlag_Index=21;
        private const Int16 _DB4Rec_version_Index=22;
        private const Int16 _DB4Rec_devicID_Index=23;
        private const Int16 _DB4Rec_type_Index=24;
        private const Int16 _DB4Rec_autoAdvance_Index=25;
        private const Int16 _DB4Rec_overridable_Index=26;
        private const Int16 _DB4Rec_advancedFlag_Index=27;
        private const Int16 _DB4Rec_deletedFlag_Index=28;

        #endregion

        #region Public methods

        /// <summary>
        /// Tests only byte 7, the second of the two bytes of recType at offsets 6 and 7, against
        /// 54; for example a record whose bytes 6 and 7 are 0 and 54 returns true. Byte 6 is not
        /// examined, an array shorter than 8 bytes throws IndexOutOfRangeException and a null array
        /// throws NullReferenceException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            if((short)54==(aRec[7]))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Empty body: this record kind does nothing in this hook.
        /// </summary>
        public void PostRead()
        {
        }

        #endregion
		
        #region d4-record  d4 Properties

        /// <summary>
        /// The Length, Reps, RecordOffset, IsConstant and Type properties of every field return
        /// literals that repeat the static table; they are not read from it, so editing the table
        /// does not update them. locID is 4 bytes at offset 0, one repetition.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
	    public int locID__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int locID__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int locID__RecordOffset
	    {
		    get{ return(0);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool locID__IsConstant
        {
	        get{ return(true); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type locID__Type
	    {
            // Type.GetType with the full framework name gives the CLR type that the locID property
            // boxes to in ItemArray.
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Constant key field: the getter unboxes oConstData from the static table (0 here) and
	    /// never touches the buffer, so it works before any record exists and has no setter; the
	    /// (int) cast needs the table to box an Int32.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int locID
	    {
            get {return((int)_DB4Rec_Flds[0].oConstData);}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID1__Length
	    {
		    get{ return(2); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID1__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID1__RecordOffset
	    {
		    get{ return(4);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool extraID1__IsConstant
        {
	        get{ return(true); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type extraID1__Type
	    {
            get { return(System.Type.GetType("System.Int16"));	}
	    }

	    /// <summary>
	    /// Same constant pattern, but the table boxes (Int16)0 so that the (short) unbox succeeds;
	    /// a plain boxed int in that slot would make this getter throw InvalidCastException.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short extraID1
	    {
            get {return((short)_DB4Rec_Flds[1].oConstData);}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int recType__Length
	    {
		    get{ return(2); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int recType__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int recType__RecordOffset
	    {
		    get{ return(6);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool recType__IsConstant
        {
	        get{ return(true); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type recType__Type
	    {
            get { return(System.Type.GetType("System.Int16"));	}
	    }

	    /// <summary>
	    /// Returns 54 from the table whatever the loaded buffer holds at offsets 6 and 7;
	    /// IsCorrectType is the member that looks at the buffer itself.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short recType
	    {
            get {return((short)_DB4Rec_Flds[2].oConstData);}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int date__Length
	    {
		    get{ return(8); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int date__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int date__RecordOffset
	    {
		    // 8 = recType offset 6 + recType length 2.
		    get{ return(8);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool date__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type date__Type
	    {
            get { return(System.Type.GetType("System.Int64"));	}
	    }

	    /// <summary>
	    /// Writable key field read and written at _DB4Rec_Flds[3].nOffset through the BE long
	    /// accessors; the getter and setter below show the pattern every stored field repeats with
	    /// its own slot number.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public long date
	    {
            get
            {
                // Throws a DB4Exception when no buffer exists yet instead of reading through a
                // null stream.
                _DB4Rec_ChkNullGets();
                return(DB4.GetLongBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                // Throws if this field's deleted-version number is nonzero, otherwise creates an
                // empty record when none exists, so a first set on a fresh object succeeds while a
                // first get throws.
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[3].nDeletedVerN);
                // Writes at the table's offset for slot 3, which is 8 in the current table, not at
                // the value date__RecordOffset returns; the two agree only while both are kept in
                // step.
                DB4.PutLongBE(_DB4Rec_Flds[3].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int loadID__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int loadID__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int loadID__RecordOffset
	    {
		    // 16 = date offset 8 + date length 8.
		    get{ return(16);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool loadID__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type loadID__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Key field 5, four bytes handled by GetIntBE and PutIntBE at _DB4Rec_Flds[4].nOffset.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int loadID
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[4].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[4].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID2__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID2__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID2__RecordOffset
	    {
		    // 20 = loadID offset 16 + 4; this constant field sits inside the key between loadID
		    // and dateTime.
		    get{ return(20);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool extraID2__IsConstant
        {
	        get{ return(true); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type extraID2__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Constant 0 from table slot 5; the ItemArray setter skips index 5, so assigning this slot
	    /// there has no effect.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID2
	    {
            get {return((int)_DB4Rec_Flds[5].oConstData);}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int dateTime__Length
	    {
		    get{ return(8); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int dateTime__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int dateTime__RecordOffset
	    {
		    // 24 = extraID2 offset 20 + 4.
		    get{ return(24);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool dateTime__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type dateTime__Type
	    {
            get { return(System.Type.GetType("System.Int64"));	}
	    }

	    /// <summary>
	    /// Key field 7, handled like date with the BE long accessors but at slot 6.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public long dateTime
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetLongBE(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[6].nDeletedVerN);
                DB4.PutLongBE(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int scaleEffectID__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int scaleEffectID__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int scaleEffectID__RecordOffset
	    {
		    // 32 = dateTime offset 24 + 8.
		    get{ return(32);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool scaleEffectID__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type scaleEffectID__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Last writable key field, slot 7; the two constant fields after it fill the key up to
	    /// byte 44.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int scaleEffectID
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetIntBE(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[7].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID3__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID3__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID3__RecordOffset
	    {
		    // 36 = scaleEffectID offset 32 + 4.
		    get{ return(36);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool extraID3__IsConstant
        {
	        get{ return(true); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type extraID3__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Constant 0 from table slot 8, skipped by the ItemArray setter.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID3
	    {
            get {return((int)_DB4Rec_Flds[8].oConstData);}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID4__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID4__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int extraID4__RecordOffset
	    {
		    // 40 = extraID3 offset 36 + 4; this field ends at byte 44, the key length.
		    get{ return(40);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool extraID4__IsConstant
        {
	        get{ return(true); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type extraID4__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Constant 0 from table slot 9, the last key field, skipped by the ItemArray setter.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int extraID4
	    {
            get {return((int)_DB4Rec_Flds[9].oConstData);}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int userID__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int userID__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int userID__RecordOffset
	    {
		    // 44 equals _DB4Rec_nKeyLth: the first byte after the key fields.
		    get{ return(44);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool userID__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type userID__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// First non-key field; it uses GetInt and PutInt rather than the BE variants the key
	    /// fields use, so the two parts of the record go through different accessor pairs.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int userID
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetInt(_DB4Rec_Flds[10].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[10].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[10].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int startTime__Length
	    {
		    get{ return(8); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int startTime__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int startTime__RecordOffset
	    {
		    // 48 = userID offset 44 + 4.
		    get{ return(48);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool startTime__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type startTime__Type
	    {
            get { return(System.Type.GetType("System.Int64"));	}
	    }

	    /// <summary>
	    /// DATESECS field handled as a long through GetLong and PutLong; this class returns the
	    /// stored number as is, with no date conversion.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public long startTime
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetLong(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int endTime__Length
	    {
		    get{ return(8); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int endTime__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int endTime__RecordOffset
	    {
		    // 56 = startTime offset 48 + 8.
		    get{ return(56);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool endTime__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type endTime__Type
	    {
            get { return(System.Type.GetType("System.Int64"));	}
	    }

	    /// <summary>
	    /// Same handling as startTime at slot 12; nothing in this class checks it against
	    /// startTime.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public long endTime
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetLong(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutLong(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int tgtLength__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int tgtLength__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int tgtLength__RecordOffset
	    {
		    // 64 = endTime offset 56 + 8.
		    get{ return(64);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool tgtLength__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type tgtLength__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Plain 4-byte int at slot 13; the setter writes any int value without a range check.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int tgtLength
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[13].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int startRevs__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int startRevs__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int startRevs__RecordOffset
	    {
		    // 68 = tgtLength offset 64 + 4.
		    get{ return(68);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool startRevs__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type startRevs__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Plain 4-byte int at slot 14.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int startRevs
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetInt(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[14].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int endRevs__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int endRevs__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int endRevs__RecordOffset
	    {
		    // 72 = startRevs offset 68 + 4.
		    get{ return(72);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool endRevs__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type endRevs__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Plain int at slot 15; no check in this class relates it to startRevs.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int endRevs
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetInt(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[15].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int startGross__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int startGross__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int startGross__RecordOffset
	    {
		    // 76 = endRevs offset 72 + 4.
		    get{ return(76);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool startGross__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type startGross__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Plain int at slot 16.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int startGross
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetInt(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[16].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int endGross__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int endGross__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int endGross__RecordOffset
	    {
		    // 80 = startGross offset 76 + 4.
		    get{ return(80);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool endGross__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type endGross__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Plain int at slot 17; no check in this class relates it to startGross.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int endGross
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetInt(_DB4Rec_Flds[17].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[17].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int mixerID__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int mixerID__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int mixerID__RecordOffset
	    {
		    // 84 = endGross offset 80 + 4.
		    get{ return(84);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool mixerID__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type mixerID__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Plain int at slot 18.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int mixerID
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetInt(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[18].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[18].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int notUsedID__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int notUsedID__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int notUsedID__RecordOffset
	    {
		    // 88 = mixerID offset 84 + 4.
		    get{ return(88);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool notUsedID__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type notUsedID__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Read and written like every other int field and included in ItemArray at index 19, so
	    /// values set here are stored with the record.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int notUsedID
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetInt(_DB4Rec_Flds[19].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[19].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[19].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int feederID__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int feederID__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int feederID__RecordOffset
	    {
		    // 92 = notUsedID offset 88 + 4.
		    get{ return(92);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool feederID__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type feederID__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// Plain int at slot 20.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int feederID
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetInt(_DB4Rec_Flds[20].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[20].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[20].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int editedFlag__Length
	    {
		    get{ return(4); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int editedFlag__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int editedFlag__RecordOffset
	    {
		    // 96 = feederID offset 92 + 4.
		    get{ return(96);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool editedFlag__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type editedFlag__Type
	    {
            get { return(System.Type.GetType("System.Int32"));	}
	    }

	    /// <summary>
	    /// A full 4-byte int at slot 21, unlike the one-byte flag fields at 104 to 108.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int editedFlag
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetInt(_DB4Rec_Flds[21].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[21].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[21].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int version__Length
	    {
		    get{ return(2); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int version__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int version__RecordOffset
	    {
		    // 100 = editedFlag offset 96 + 4; two 2-byte fields follow.
		    get{ return(100);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool version__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type version__Type
	    {
            get { return(System.Type.GetType("System.Int16"));	}
	    }

	    /// <summary>
	    /// Stored value at slot 22, separate from RecVer and RecDefVer, which come from the version
	    /// variables and not from the buffer.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short version
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetShort(_DB4Rec_Flds[22].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[22].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[22].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int devicID__Length
	    {
		    get{ return(2); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int devicID__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int devicID__RecordOffset
	    {
		    // 102 = version offset 100 + 2.
		    get{ return(102);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool devicID__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type devicID__Type
	    {
            get { return(System.Type.GetType("System.Int16"));	}
	    }

	    /// <summary>
	    /// Short at slot 23; the ItemArray setter needs a boxed Int16 for it.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short devicID
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetShort(_DB4Rec_Flds[23].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[23].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[23].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int type__Length
	    {
		    get{ return(1); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int type__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int type__RecordOffset
	    {
		    // 104 = devicID offset 102 + 2.
		    get{ return(104);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool type__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type type__Type
	    {
            get { return(System.Type.GetType("System.Byte"));	}
	    }

	    /// <summary>
	    /// One byte at slot 24; the ItemArray setter needs a boxed byte here and for the four
	    /// fields after it.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte type
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetByte(_DB4Rec_Flds[24].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[24].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[24].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int autoAdvance__Length
	    {
		    get{ return(1); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int autoAdvance__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int autoAdvance__RecordOffset
	    {
		    // 105 = type offset 104 + 1.
		    get{ return(105);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool autoAdvance__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type autoAdvance__Type
	    {
            get { return(System.Type.GetType("System.Byte"));	}
	    }

	    /// <summary>
	    /// One byte at slot 25.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte autoAdvance
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetByte(_DB4Rec_Flds[25].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[25].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[25].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int overridable__Length
	    {
		    get{ return(1); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int overridable__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int overridable__RecordOffset
	    {
		    // 106 = autoAdvance offset 105 + 1.
		    get{ return(106);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool overridable__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type overridable__Type
	    {
            get { return(System.Type.GetType("System.Byte"));	}
	    }

	    /// <summary>
	    /// One byte at slot 26.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte overridable
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetByte(_DB4Rec_Flds[26].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[26].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[26].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int advancedFlag__Length
	    {
		    get{ return(1); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int advancedFlag__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int advancedFlag__RecordOffset
	    {
		    // 107 = overridable offset 106 + 1.
		    get{ return(107);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool advancedFlag__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type advancedFlag__Type
	    {
            get { return(System.Type.GetType("System.Byte"));	}
	    }

	    /// <summary>
	    /// One byte at slot 27.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte advancedFlag
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetByte(_DB4Rec_Flds[27].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[27].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[27].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int deletedFlag__Length
	    {
		    get{ return(1); }
	    }

        [DB4RecordToolGendPropAttribute]
	    public int deletedFlag__Reps
	    {
		    get{ return(1);	}
	    }

        [DB4RecordToolGendPropAttribute]
	    public int deletedFlag__RecordOffset
	    {
		    // 108 is the last byte; 108 + 1 = 109 = _DB4Rec_nDefRecLth.
		    get{ return(108);	}
	    }

        [DB4RecordToolGendPropAttribute]
        public bool deletedFlag__IsConstant
        {
	        get{ return(false); }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type deletedFlag__Type
	    {
            get { return(System.Type.GetType("System.Byte"));	}
	    }

	    /// <summary>
	    /// An ordinary stored byte at slot 28; nothing else in this class branches on its value,
	    /// and its setter goes through the same _DB4Rec_ChkEmpty check as any other field.
	    /// </summary>
	    [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte deletedFlag
	    {
            get
            {
                _DB4Rec_ChkNullGets();
                return(DB4.GetByte(_DB4Rec_Flds[28].nOffset,_DB4Rec_ms,_DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty((short)_DB4Rec_Flds[28].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[28].nOffset,_DB4Rec_ms,_DB4Rec_bw,value);
            }
	    }

	    /// <summary>
	    /// The DB4RF fields carry the DB4RecFld attributes; the property accessors never read them
	    /// and use _DB4Rec_Flds instead.
	    /// </summary>
	    private void _DB4Rec_DummyToPreventUnreferencedSymbols()
	    {
		    // use all table of contents members to prevent unreferenced warning
		    _locID.dummy=0;
		    _extraID1.dummy=0;
		    _recType.dummy=0;
		    _date.dummy=0;
		    _loadID.dummy=0;
		    _extraID2.dummy=0;
		    _dateTime.dummy=0;
		    _scaleEffectID.dummy=0;
		    _extraID3.dummy=0;
		    _extraID4.dummy=0;
		    _userID.dummy=0;
		    _startTime.dummy=0;
		    _endTime.dummy=0;
		    _tgtLength.dummy=0;
		    _startRevs.dummy=0;
		    _endRevs.dummy=0;
		    _startGross.dummy=0;
		    _endGross.dummy=0;
		    _mixerID.dummy=0;
		    _notUsedID.dummy=0;
		    _feederID.dummy=0;
		    _editedFlag.dummy=0;
		    _version.dummy=0;
		    _devicID.dummy=0;
		    _type.dummy=0;
		    _autoAdvance.dummy=0;
		    _overridable.dummy=0;
		    _advancedFlag.dummy=0;
		    _deletedFlag.dummy=0;
	    }

        /// <summary>
        /// Loads an existing record by letting DB4.SetByteArray set the stream, reader, writer,
        /// record version and data array through ref parameters, using definition version 1 and the
        /// field table. The getters work only once this, SetEmpty or Initialize has left _DB4Rec_ms
        /// non-null.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // Assigned before the call because it is passed by ref, so DB4 receives the caller's
            // length and may change it.
            _DB4Rec_nRecLth = nRecLth;
            // use master DB4 routine to take action
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
        }

        /// <summary>
        /// Same as SetByteArray, but it also passes the stream, reader and writer built by
        /// WorkBuffer; those are null until WorkBuffer has been read, so read WorkBuffer first if
        /// the preallocated objects are to be passed.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            _DB4Rec_nRecLth = nRecLth;
            // use master DB4 routine to take action
			DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,
						_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);
        }

        /// <summary>
        /// Version held by the loaded record, 0 until DB4.SetByteArray sets it.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            get{ return(_DB4Rec_nVerN); }
        }

        /// <summary>
        /// Always 1, the definition version, whatever record has been loaded.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
		    get{ return (_DB4Rec_nCurrVer); }
        }

        /// <summary>
        /// Always 44, the byte length of the ten key fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get{ return(_DB4Rec_nKeyLth); }
        }

        /// <summary>
        /// Always true, from _DB4Rec_bLegacy.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get{ return(_DB4Rec_bLegacy); }
        }

        /// <summary>
        /// Lazy getter: the first call allocates the array and the three preallocated stream
        /// objects over it, and later calls return the same array.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                // allocate work buffer when needed
                if(_DB4Rec_baWorkBuffer==null)
                {
				    // Length is the table length from DB4.RecordLth plus 50; for example, if that
				    // length is the 109 bytes of this layout, the array has 159 bytes.
				    _DB4Rec_baWorkBuffer=new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];	// cache everything but allow extra bytes for späre read
								    											// when record is constructed
								    _DB4Rec_ms_prealloc=new MemoryStream(_DB4Rec_baWorkBuffer);
								    // Reader and writer wrap one stream, so they share its
								    // Position.
								    _DB4Rec_br_prealloc=new BinaryReader(_DB4Rec_ms_prealloc);
								    _DB4Rec_bw_prealloc=new BinaryWriter(_DB4Rec_ms_prealloc);
                }

            	// The same array comes back on every call and is not cleared between records.
            	return(_DB4Rec_baWorkBuffer);
            }
        }

        /// <summary>
        /// nRecLth is whatever SetByteArray, SetEmpty or Initialize last stored, 0 on a fresh
        /// object; the bytes are built by DB4.GetByteArray from this object with version 1 and key
        /// length 44.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out Int16 nRecLth)
        {
            nRecLth=_DB4Rec_nRecLth;
            return(DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth));
        }

        /// <summary>
        /// Delegates to DB4.InitConstants with this object; the constant getters do not depend on
        /// it because they read the static table.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // Allocate memorystream to be able to use standard put method on constants for fast construction of persist structure
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Passes the live data array, null before any record is loaded, with key length 44 to
        /// DB4.RetrieveKey.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            return(DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this));
        }

        /// <summary>
        /// Replaces the data array with the one DB4.SetEmpty returns and lets it set the stream,
        /// reader, writer and length through ref; the earlier array is no longer referenced by this
        /// object.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
		    _DB4Rec_baDataRecord=DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// Like SetEmpty, but it also passes this object to DB4.Initialize.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
		    _DB4Rec_baDataRecord=DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
        }

        /// <summary>
        /// Empty body, as are ResetBitFldState and InitUnusedBitFlds; the record declares zero bit
        /// fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(Int16 nIndex)
        {
        }

        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(Int16 nIndex)
        {
        }

        /// <summary>
        /// Makes sure a buffer exists, then has DB4.InitKey work on the key fields through the
        /// current stream objects.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
		    // ensure record is there
		    if(_DB4Rec_ms==null)
		    {
			    // Creates the buffer first so the key routine always receives a non-null stream,
			    // reader and writer.
			    SetEmpty() ;
		    }
		
		    // Passes 10 as the key field count, covering table slots 0 to 9.
		    DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
	    }

        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }

        /// <summary>
        /// Returns the static table itself, not a copy; it is shared by every instance, so changing
        /// an entry changes offsets and constants for all of them.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                return(_DB4Rec_Flds);
            }
        }

        /// <summary>
        /// Always 50, the padding WorkBuffer adds.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            get
            {
                return(_DB4Rec_nExtraBytes);
            }
        }

        /// <summary>
        /// Returns the fixed 109, not _DB4Rec_nRecLth of the loaded record; GetByteArray's out
        /// parameter gives that value.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
            get
            {
                return(_DB4Rec_nDefRecLth);
            }
        }

        /// <summary>
        /// Always the type name string sLoadSeAct.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            get
            {
                return(_DB4Rec_strRecType);
            }
        }

        /// <summary>
        /// MemStream, BReader and BWriter expose the live stream objects, null until a record
        /// exists; writing through them bypasses the setters' checks.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public System.IO.MemoryStream MemStream
        {
            get
            {
                return(_DB4Rec_ms);
            }
        }

        [DB4RecordToolGendAttribute]
        public System.IO.BinaryReader BReader
        {
            get
            {
                return(_DB4Rec_br);
            }
        }

        [DB4RecordToolGendAttribute]
        public System.IO.BinaryWriter BWriter
        {
            get
            {
                return(_DB4Rec_bw);
            }
        }

        /// <summary>
        /// Returns the live data array, not a copy, so changes to it show through the properties.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get
            {
                return(_DB4Rec_baDataRecord);
            }
        }

        /// <summary>
        /// Always 10.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get
            {
                return(_DB4Rec_nKeyFlds);
            }
        }

        /// <summary>
        /// Gets or sets all fields as boxed values in table order, indexes 0 to 28.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
	        get
	        {
		        // Elements are evaluated left to right, and the stored-field getters throw when no
		        // record exists, so on a fresh object the three constants at indexes 0 to 2 are
		        // read and the date getter at index 3 throws.
		        return(new object[_DB4Rec_nFlds]{locID,extraID1,recType,date,loadID,extraID2,dateTime,scaleEffectID,extraID3,extraID4,userID,startTime,endTime,tgtLength,startRevs,endRevs,startGross,endGross,mixerID,notUsedID,feederID,editedFlag,version,devicID,type,autoAdvance,overridable,advancedFlag,deletedFlag});
	        }
	        // Writes only the 23 stored slots and ignores indexes 0, 1, 2, 5, 8 and 9. Each cast
	        // unboxes, so every element must be the exact boxed type: long at 3, 6, 11 and 12,
	        // short at 22 and 23, byte at 24 to 28, int elsewhere; a boxed int at index 22 throws
	        // InvalidCastException.
	        set
	        {
					// Assignments run in order through the property setters: the first creates an
					// empty record if needed, an exception part way leaves earlier fields already
					// written, and an array shorter than 29 throws at its first missing index.
					date=(Int64)value[3];
					loadID=(Int32)value[4];
					dateTime=(Int64)value[6];
					scaleEffectID=(Int32)value[7];
					userID=(Int32)value[10];
					startTime=(Int64)value[11];
					endTime=(Int64)value[12];
					tgtLength=(Int32)value[13];
					startRevs=(Int32)value[14];
					endRevs=(Int32)value[15];
					startGross=(Int32)value[16];
					endGross=(Int32)value[17];
					mixerID=(Int32)value[18];
					notUsedID=(Int32)value[19];
					feederID=(Int32)value[20];
					editedFlag=(Int32)value[21];
					version=(Int16)value[22];
					devicID=(Int16)value[23];
					type=(byte)value[24];
					autoAdvance=(byte)value[25];
					overridable=(byte)value[26];
					advancedFlag=(byte)value[27];
					deletedFlag=(byte)value[28];
            }
        }

        /// <summary>
        /// Builds a new instance whose data array is a separate copy of this one's.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public Object Clone()
        {
            sLoadSeAct ret=new sLoadSeAct();
            // Only the record version and length are copied besides the data; the work buffer and
            // its preallocated stream objects are not, so the clone builds its own when its
            // WorkBuffer is read.
            ret._DB4Rec_nVerN=this._DB4Rec_nVerN;
            ret._DB4Rec_nRecLth=_DB4Rec_nRecLth;
            // With no data array the clone keeps null streams, so its getters throw a DB4Exception
            // until a record is loaded or a field is set.
            if(_DB4Rec_baDataRecord!=null)
            {
                // Array.Clone copies the bytes into a new array, so writes to the clone do not
                // change this object's buffer.
                ret._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone();
                // New stream, reader and writer over the copied array, so the clone shares no
                // stream position with this object.
                ret._DB4Rec_ms=new MemoryStream(ret._DB4Rec_baDataRecord);
                ret._DB4Rec_br=new BinaryReader(ret._DB4Rec_ms);
                ret._DB4Rec_bw=new BinaryWriter(ret._DB4Rec_ms);
            }
            return(ret);
        }

        #endregion

	    #region Hand coded d4-record c# code

        /// <summary>
        /// Guard called by every stored-field getter; the exception message comes from
        /// DB4.LookUpExpString with the key GetNullRec.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
          if (_DB4Rec_ms==null)
            throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }

	    /// <summary>
	    /// Guard called by every setter with that field's nDeletedVerN. The deleted check runs
	    /// first, so a nonzero value throws even on an object with no record, and no empty record
	    /// is created in that case.
	    /// </summary>
	    internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
	    {
		    if(nDeleted!=0)
			    throw(new DB4Exception(DB4.LookUpExpString("SetDelFld")));
		    // Lazily creates the buffer so that setting a field on a new object succeeds.
		    if(_DB4Rec_ms==null)
		    {
			    SetEmpty() ;
		    }
	    }

	    #endregion

    	#region ConstructorCode

    	/// <summary>
    	/// Leaves every buffer and stream null; call SetByteArray, SetEmpty or Initialize, or set a
    	/// field, before reading any stored field.
    	/// </summary>
    	public sLoadSeAct()
    	{
    	}

    	#endregion	

	    #region d4-record Fld persist tables

	    /// <summary>
	    /// The record-info and per-field attributes repeat the static table: each gives offset,
	    /// length, init routine, type, constant or null placeholder and slot, and the value after
	    /// the first false runs 1 to 10 for the key fields and 0 for the rest, matching
	    /// KeyFieldNumber. The table below is what the accessors actually read, so attributes,
	    /// table and property literals must be kept in step.
	    /// </summary>
	    [DB4RecordPersistRecInfoAttribute(_DB4Rec_nKeyLth,_DB4Rec_nCurrVer,_DB4Rec_nKeyFlds,_DB4Rec_nExtraBytes,
 		     _DB4Rec_strRecType,_DB4Rec_nFlds,_DB4Rec_bLegacy)]

	    [DB4RecordPersistFldInfoAttribute(0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.dB4T_INT32BE,0,"locID","locID","System.Int32","locID",false,1,false,false,0,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(4,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.dB4T_INT16BE,0,"extraID1","extraID1","System.Int16","extraID1",false,2,false,false,1,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(6,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.dB4T_INT16BE,54,"recType","recType","System.Int16","recType",false,3,false,false,2,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(8,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_DATE,typeof(DB4RecordNullPlaceHolder),"date","date","System.Int64","date",false,4,false,false,3,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(16,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32BE,typeof(DB4RecordNullPlaceHolder),"loadID","loadID","System.Int32","loadID",false,5,false,false,4,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(20,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.dB4T_INT32BE,0,"extraID2","extraID2","System.Int32","extraID2",false,6,false,false,5,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(24,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_DATE,typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,7,false,false,6,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(32,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32BE,typeof(DB4RecordNullPlaceHolder),"scaleEffectID","scaleEffectID","System.Int32","scaleEffectID",false,8,false,false,7,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(36,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.dB4T_INT32BE,0,"extraID3","extraID3","System.Int32","extraID3",false,9,false,false,8,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(40,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.dB4T_INT32BE,0,"extraID4","extraID4","System.Int32","extraID4",false,10,false,false,9,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(44,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,0,false,false,10,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(48,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_DATESECS,typeof(DB4RecordNullPlaceHolder),"startTime","startTime","System.Int64","startTime",false,0,false,false,11,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(56,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_DATESECS,typeof(DB4RecordNullPlaceHolder),"endTime","endTime","System.Int64","endTime",false,0,false,false,12,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(64,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32,typeof(DB4RecordNullPlaceHolder),"tgtLength","tgtLength","System.Int32","tgtLength",false,0,false,false,13,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(68,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32,typeof(DB4RecordNullPlaceHolder),"startRevs","startRevs","System.Int32","startRevs",false,0,false,false,14,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(72,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32,typeof(DB4RecordNullPlaceHolder),"endRevs","endRevs","System.Int32","endRevs",false,0,false,false,15,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(76,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32,typeof(DB4RecordNullPlaceHolder),"startGross","startGross","System.Int32","startGross",false,0,false,false,16,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(80,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32,typeof(DB4RecordNullPlaceHolder),"endGross","endGross","System.Int32","endGross",false,0,false,false,17,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(84,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32,typeof(DB4RecordNullPlaceHolder),"mixerID","mixerID","System.Int32","mixerID",false,0,false,false,18,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(88,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32,typeof(DB4RecordNullPlaceHolder),"notUsedID","notUsedID","System.Int32","notUsedID",false,0,false,false,19,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(92,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32,typeof(DB4RecordNullPlaceHolder),"feederID","feederID","System.Int32","feederID",false,0,false,false,20,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(96,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT32,typeof(DB4RecordNullPlaceHolder),"editedFlag","editedFlag","System.Int32","editedFlag",false,0,false,false,21,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(100,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT16,typeof(DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,0,false,false,22,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(102,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_INT16,typeof(DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,0,false,false,23,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(104,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_BYTE,typeof(DB4RecordNullPlaceHolder),"type","type","System.Byte","type",false,0,false,false,24,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(105,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_BYTE,typeof(DB4RecordNullPlaceHolder),"autoAdvance","autoAdvance","System.Byte","autoAdvance",false,0,false,false,25,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(106,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_BYTE,typeof(DB4RecordNullPlaceHolder),"overridable","overridable","System.Byte","overridable",false,0,false,false,26,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(107,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_BYTE,typeof(DB4RecordNullPlaceHolder),"advancedFlag","advancedFlag","System.Byte","advancedFlag",false,0,false,false,27,"","","","","","",1)]
	    [DB4RecordPersistFldInfoAttribute(108,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.dB4T_BYTE,typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte","deletedFlag",false,0,false,false,28,"","","","","","",1)]

        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[29]{new DB4Fld((short)(0),(short)(4),(short)(0),new Init(DB4.InitConstInt32BE),(object)(0),"locID","locID",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(4),(short)(2),(short)(0),new Init(DB4.InitConstInt16BE),(object)((Int16)(0)),"extraID1","extraID1",System.Type.GetType("System.Int16"),(short)(0),(short)(1),(short)(2)),   
						new DB4Fld((short)(6),(short)(2),(short)(0),new Init(DB4.InitConstInt16BE),(object)((Int16)(54)),"recType","recType",System.Type.GetType("System.Int16"),(short)(0),(short)(1),(short)(2)),   
						new DB4Fld((short)(8),(short)(8),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"date","date",System.Type.GetType("System.Int64"),(short)(0),(short)(1),(short)(8)),   
						new DB4Fld((short)(16),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"loadID","loadID",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(20),(short)(4),(short)(0),new Init(DB4.InitConstInt32BE),(object)(0),"extraID2","extraID2",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(24),(short)(8),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"dateTime","dateTime",System.Type.GetType("System.Int64"),(short)(0),(short)(1),(short)(8)),   
						new DB4Fld((short)(32),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"scaleEffectID","scaleEffectID",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(36),(short)(4),(short)(0),new Init(DB4.InitConstInt32BE),(object)(0),"extraID3","extraID3",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(40),(short)(4),(short)(0),new Init(DB4.InitConstInt32BE),(object)(0),"extraID4","extraID4",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(44),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"userID","userID",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(48),(short)(8),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"startTime","startTime",System.Type.GetType("System.Int64"),(short)(0),(short)(1),(short)(8)),   
						new DB4Fld((short)(56),(short)(8),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"endTime","endTime",System.Type.GetType("System.Int64"),(short)(0),(short)(1),(short)(8)),   
						new DB4Fld((short)(64),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"tgtLength","tgtLength",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(68),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"startRevs","startRevs",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(72),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"endRevs","endRevs",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(76),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"startGross","startGross",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(80),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"endGross","endGross",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(84),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"mixerID","mixerID",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(88),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"notUsedID","notUsedID",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(92),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"feederID","feederID",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(96),(short)(4),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"editedFlag","editedFlag",System.Type.GetType("System.Int32"),(short)(0),(short)(1),(short)(4)),   
						new DB4Fld((short)(100),(short)(2),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"version","version",System.Type.GetType("System.Int16"),(short)(0),(short)(1),(short)(2)),   
						new DB4Fld((short)(102),(short)(2),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"devicID","devicID",System.Type.GetType("System.Int16"),(short)(0),(short)(1),(short)(2)),   
						new DB4Fld((short)(104),(short)(1),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"type","type",System.Type.GetType("System.Byte"),(short)(0),(short)(1),(short)(1)),   
						new DB4Fld((short)(105),(short)(1),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"autoAdvance","autoAdvance",System.Type.GetType("System.Byte"),(short)(0),(short)(1),(short)(1)),   
						new DB4Fld((short)(106),(short)(1),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"overridable","overridable",System.Type.GetType("System.Byte"),(short)(0),(short)(1),(short)(1)),   
						new DB4Fld((short)(107),(short)(1),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"advancedFlag","advancedFlag",System.Type.GetType("System.Byte"),(short)(0),(short)(1),(short)(1)),   
						new DB4Fld((short)(108),(short)(1),(short)(0),new Init(DB4.InitZero),(object)((DB4RecordNullPlaceHolder)null),"deletedFlag","deletedFlag",System.Type.GetType("System.Byte"),(short)(0),(short)(1),(short)(1))};
	    #endregion

    }
}
