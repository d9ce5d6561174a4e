/*
 * Maps one fixed-layout 118-byte binary record onto typed C# properties. A static field table
 * gives each of the 20 fields an offset and a length. Each property getter first checks that a
 * record stream exists and then reads its field at that offset through the DB4 helpers. Each
 * setter checks the field's deleted-version value, calls SetEmpty when no stream exists yet, and
 * writes at the same offset. The first nine fields, bytes 0 through 45, form the 46-byte key,
 * while ItemArray and Clone move the whole record at once and IsCorrectType recognizes a raw
 * buffer of this type by its RecType byte.
 */
using System;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common.Dpw.Cow.DB4Recs 
{
   //
   // Record attributes
   //
   [DB4RecordAttribute(Legacy=true)]
   public partial class TransRec : IDB4Record
   ,ICloneable
   {
      /// <summary>
      /// RecVer exposes _DB4Rec_nVerN; it starts at 0 here and Clone copies it to the new object.
      /// It is a separate value from the Ver field stored at offset 61 in the record bytes.
      /// </summary>
      private short _DB4Rec_nVerN = 0;
      //
      // Valid version numbers, 1 - RecDefVer
      //
      private const short _DB4Rec_nCurrVer = 1;
      //
      // Critical/required record attributes
      //
      private const short _DB4Rec_nKeyLth = 46;
      /// <summary>
      /// The key is the first nine table entries, Recno through Seq; their lengths
      /// 1+4+1+1+32+1+1+4+1 add up to the 46 in _DB4Rec_nKeyLth, so these two constants must stay
      /// in step with the table.
      /// </summary>
      private const short _DB4Rec_nKeyFlds = 9;
      /// <summary>
      /// ItemArray sizes its array from this count of twenty, so adding a field means adding a
      /// table entry, an index constant, a property and an ItemArray slot together.
      /// </summary>
      private const short _DB4Rec_nFlds = 20;
      /// <summary>
      /// No bit fields exist, which matches the empty bodies of InitBitFldState, ResetBitFldState
      /// and InitUnusedBitFlds.
      /// </summary>
      private const short _DB4Rec_nBitFlds = 0;
      /// <summary>
      /// WorkBuffer adds these bytes after the computed record length when it allocates its array;
      /// ExtraBytes reports the same value.
      /// </summary>
      private const short _DB4Rec_nExtraBytes = 50;
      /// <summary>
      /// RecordLth reports this default length; 118 is the last field's offset 114 plus its length
      /// 4.
      /// </summary>
      private const short _DB4Rec_nDefRecLth = 118;
      private const string _DB4Rec_strRecType = "TransRec";
      private const bool _DB4Rec_bLegacy = true;
      /// <summary>
      /// The WorkBuffer getter allocates this array on first access and keeps it for the life of
      /// the object. It is separate from _DB4Rec_baDataRecord and from the _DB4Rec_ms stream that
      /// the field accessors read and write.
      /// </summary>
      private byte[] _DB4Rec_baWorkBuffer = null;
      /// <summary>
      /// The constructor leaves every stream null, so any field get except Recno throws
      /// DB4Exception until the stream is set up, for example by a setter or InitKey calling
      /// SetEmpty.
      /// </summary>
      public TransRec() {}
      //
      // Record index constants
      //
      private const short _DB4Rec_Recno_Index = 0;
      /// <summary>
      /// Each index constant is its field's position in _DB4Rec_Flds and in ItemArray. The
      /// accessors index the table by literal numbers, not by these constants, so table order,
      /// constants and accessors must all agree.
      /// </summary>
      private const short _DB4Rec_Herd_Index = 1;
      private const short _DB4Rec_Group_Index = 2;
      private const short _DB4Rec_RecType_Index = 3;
      /// <summary>
      /// The field table packs its entries with no gaps: each offset is the previous offset plus
      /// its length. For example, Name at 7 with length 32 ends at 39, where Tank starts, and
      /// PurchDate at 114 with length 4 ends at 118.
      /// </summary>
      private const short _DB4Rec_Name_Index = 4;
      private const short _DB4Rec_Tank_Index = 5;
      private const short _DB4Rec_Canister_Index = 6;
      private const short _DB4Rec_TransDate_Index = 7;
      private const short _DB4Rec_Seq_Index = 8;
      /// <summary>
      /// LotNum is index 9, the first entry past the nine key fields, and it starts at offset 46,
      /// right after the key bytes.
      /// </summary>
      private const short _DB4Rec_LotNum_Index = 9;
      private const short _DB4Rec_Ver_Index = 10;
      private const short _DB4Rec_EACode_Index = 11;
      private const short _DB4Rec_TransType_Index = 12;
      private const short _DB4Rec_ErrorCode_Index = 13;
      private const short _DB4Rec_Source_Index = 14;
      private const short _DB4Rec_SubSource_Index = 15;
      private const short _DB4Rec_Units_Index = 16;
      private const short _DB4Rec_UnitCost_Index = 17;
      private const short _DB4Rec_NewValue_Index = 18;
      private const short _DB4Rec_PurchDate_Index = 19;
      //
      // Field definitions
      //
      [DB4RecordPersistRecInfoAttribute((short)46,(short)1,(short)9,(short)50,"TransRec",(short)20,true)]
      [DB4RecordPersistFldInfoAttribute((short)1,(short)4,(short)0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.IntBE,typeof(DB4RecordNullPlaceHolder),"Herd","Herd","System.Int32","Herd",false,(short)2,false,false,(short)1, "", "", "", "", "", "", (short)1)]
      private static DB4Fld []_DB4Rec_Flds = {
        new DB4Fld((short)0,(short)1,(short)0,new Init(DB4.InitConstByte) ,(byte)7
                     ,"Recno"
                     ,"Recno"
                     ,System.Type.GetType("System.Byte")
                     ,(short)0
                     ,(short)1
                     ,(short)1
        ),
        new DB4Fld((short)1,(short)4,(short)0,new Init(DB4.InitZero) ,null
                     ,"Herd"
                     ,"Herd"
                     ,System.Type.GetType("System.Int32")
                     ,(short)0
                     ,(short)1
                     ,(short)4
        ),
        new DB4Fld((short)5,(short)1,(short)0,new Init(DB4.InitZero) ,null
                     ,"Group"
                     ,"Group"
                     ,System.Type.GetType("System.Byte")
                     ,(short)0
                     ,(short)1
                     ,(short)1
        ),
        new DB4Fld((short)6,(short)1,(short)0,new Init(DB4.InitZero) ,null
                     ,"RecType"
                     ,"RecType"
                     ,System.Type.GetType("System.Byte")
                     ,(short)0
                     ,(short)1
                     ,(short)1
        ),
        new DB4Fld((short)7,(short)32,(short)0,new Init(DB4.InitZero) ,null
                     ,"Name"
                     ,"Name"
                     ,System.Type.GetType("System.Array")
                     ,(short)0
                     ,(short)1
                     ,(short)32
        ),
        new DB4Fld((short)39,(short)1,(short)0,new Init(DB4.InitZero) ,null
                     ,"Tank"
                     ,"Tank"
                     ,System.Type.GetType("System.Byte")
                     ,(short)0
                     ,(short)1
                     ,(short)1
        ),
        new DB4Fld((short)40,(short)1,(short)0,new Init(DB4.InitZero) ,null
                     ,"Canister"
                     ,"Canister"
                     ,System.Type.GetType("System.Byte")
                     ,(short)0
                     ,(short)1
                     ,(short)1
        ),
        new DB4Fld((short)41,(short)4,(short)0,new Init(DB4.InitZero) ,null
                     ,"TransDate"
                     ,"TransDate"
                     ,System.Type.GetType("System.Int32")
                     ,(short)0
                     ,(short)1
                     ,(short)4
        ),
        new DB4Fld((short)45,(short)1,(short)0,new Init(DB4.InitZero) ,null
                     ,"Seq"
                     ,"Seq"
                     ,System.Type.GetType("System.Byte")
                     ,(short)0
                     ,(short)1
                     ,(short)1
        ),
        new DB4Fld((short)46,(short)15,(short)0,new Init(DB4.InitBlankASCIIString) ,null
                     ,"LotNum"
                     ,"LotNum"
                     ,System.Type.GetType("System.String")
                     ,(short)0
                     ,(short)1
                     ,(short)15
        ),
        new DB4Fld((short)61,(short)1,(short)0,new Init(DB4.InitZero) ,null
                     ,"Ver"
                     ,"Ver"
                     ,System.Type.GetType("System.Byte")
                     ,(short)0
                     ,(short)1
                     ,(short)1
        ),
        new DB4Fld((short)62,(short)32,(short)0,new Init(DB4.InitBlankASCIIString) ,null
                     ,"EACode"
                     ,"EACode"
                     ,System.Type.GetType("System.String")
                     ,(short)0
                     ,(short)1
                     ,(short)32
        ),
        new DB4Fld((short)94,(short)1,(short)0,new Init(DB4.InitZero) ,null
                     ,"TransType"
                     ,"TransType"
                     ,System.Type.GetType("System.Byte")
                     ,(short)0
                     ,(short)1
                     ,(short)1
        ),
        new DB4Fld((short)95,(short)1,(short)0,new Init(DB4.InitZero) ,null
                     ,"ErrorCode"
                     ,"ErrorCode"
                     ,System.Type.GetType("System.Byte")
                     ,(short)0
                     ,(short)1
                     ,(short)1
        ),
        new DB4Fld((short)96,(short)4,(short)0,new Init(DB4.InitZero) ,null
                     ,"Source"
                     ,"Source"
                     ,System.Type.GetType("System.Int32")
                     ,(short)0
                     ,(short)1
                     ,(short)4
        ),
        new DB4Fld((short)100,(short)2,(short)0,new Init(DB4.InitZero) ,null
                     ,"SubSource"
                     ,"SubSource"
                     ,System.Type.GetType("System.Int16")
                     ,(short)0
                     ,(short)1
                     ,(short)2
        ),
        new DB4Fld((short)102,(short)4,(short)0,new Init(DB4.InitZero) ,null
                     ,"Units"
                     ,"Units"
                     ,System.Type.GetType("System.Int32")
                     ,(short)0
                     ,(short)1
                     ,(short)4
        ),
        new DB4Fld((short)106,(short)4,(short)0,new Init(DB4.InitZero) ,null
                     ,"UnitCost"
                     ,"UnitCost"
                     ,System.Type.GetType("System.Int32")
                     ,(short)0
                     ,(short)1
                     ,(short)4
        ),
        new DB4Fld((short)110,(short)4,(short)0,new Init(DB4.InitZero) ,null
                     ,"NewValue"
                     ,"NewValue"
                     ,System.Type.GetType("System.Int32")
                     ,(short)0
                     ,(short)1
                     ,(short)4
        ),
        new DB4Fld((short)114,(short)4,(short)0,new Init(DB4.InitZero) ,null
                     ,"PurchDate"
                     ,"PurchDate"
                     ,System.Type.GetType("System.Int32")
                     ,(short)0
                     ,(short)1
                     ,(short)4
        )
      };
      /// <summary>
      /// The DB4RF fields hold no field values, because the values live in the record bytes reached
      /// through _DB4Rec_ms. Their attributes annotate storage types, and KeyFieldNumber on Herd,
      /// Group, Canister and TransDate equals each field's table index plus one; for example, Herd
      /// at index 1 has 2.
      /// </summary>
      private DB4RF _Recno;
      [DB4RecFldAttribute(DB4RecFldType.IntBE, KeyFieldNumber=(short)2)]
      private DB4RF _Herd;
      [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=(short)3)]
      private DB4RF _Group;
      private DB4RF _RecType;
      private DB4RF _Name;
      private DB4RF _Tank;
      [DB4RecFldAttribute(DB4RecFldType.Byte, KeyFieldNumber=(short)7)]
      private DB4RF _Canister;
      [DB4RecFldAttribute(DB4RecFldType.IntBE, KeyFieldNumber=(short)8)]
      private DB4RF _TransDate;
      private DB4RF _Seq;
      [DB4RecFldAttribute(DB4RecFldType.Byte)]
      private DB4RF _Ver;
      private DB4RF _EACode;
      [DB4RecFldAttribute(DB4RecFldType.Byte)]
      private DB4RF _TransType;
      [DB4RecFldAttribute(DB4RecFldType.Byte)]
      private DB4RF _ErrorCode;
      [DB4RecFldAttribute(DB4RecFldType.Int)]
      private DB4RF _Source;
      [DB4RecFldAttribute(DB4RecFldType.Short)]
      private DB4RF _SubSource;
      [DB4RecFldAttribute(DB4RecFldType.Int)]
      private DB4RF _Units;
      [DB4RecFldAttribute(DB4RecFldType.Int)]
      private DB4RF _UnitCost;
      [DB4RecFldAttribute(DB4RecFldType.Int)]
      private DB4RF _NewValue;
      [DB4RecFldAttribute(DB4RecFldType.Int)]
      private DB4RF _PurchDate;
      [DB4RecFldAttribute(DB4RecFldType.ASCIIString, Length=(short)15)]
      private DB4RF _LotNum;
      /// <summary>
      /// The field accessors use _DB4Rec_ms together with its reader and writer. While _DB4Rec_ms
      /// is null there is no record: gets reject it, and sets fill it in through SetEmpty.
      /// </summary>
      private System.IO.MemoryStream _DB4Rec_ms;
      private System.IO.BinaryReader _DB4Rec_br;
      private System.IO.BinaryWriter _DB4Rec_bw;
      /// <summary>
      /// RetrieveKey receives this record byte array, ByteArray returns it and Clone deep-copies
      /// it.
      /// </summary>
      private byte[] _DB4Rec_baDataRecord;
      /// <summary>
      /// GetByteArray returns this length through its out parameter, and Clone copies it to the new
      /// object.
      /// </summary>
      private short _DB4Rec_nRecLth;
      /// <summary>
      /// The _prealloc stream, reader and writer wrap WorkBuffer's array and are created together
      /// with it in the WorkBuffer getter.
      /// </summary>
      private System.IO.MemoryStream _DB4Rec_ms_prealloc;
      private System.IO.BinaryReader _DB4Rec_br_prealloc;
      private System.IO.BinaryWriter _DB4Rec_bw_prealloc;
      /// <summary>
      /// Recognizes a raw buffer of this type when the byte at offset 6, the RecType field, equals
      /// 10. The buffer must be at least 7 bytes long or the index throws IndexOutOfRangeException,
      /// and a null buffer throws NullReferenceException.
      /// </summary>
      public bool IsCorrectType(byte[] aRec)
      {
        return aRec[6] == 10;
      }
      /// <summary>
      /// This record has no work to do after a read.
      /// </summary>
      public void PostRead() {}

      /// <summary>
      /// The __Length, __Reps, __RecordOffset, __IsConstant and __Type properties repeat the field
      /// table's numbers as literals, so a layout change must update both the table and these
      /// properties.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Recno__Length {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Recno__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Recno__RecordOffset {get{return 0;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean Recno__IsConstant {get{return true;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type Recno__Type {get{return System.Type.GetType("System.Byte");}}
      /// <summary>
      /// Recno has no setter. It returns the constant stored in the first table entry, which is
      /// built with DB4.InitConstByte and the byte 7, and it reads no stream, so unlike the other
      /// getters it works before any record exists.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Byte Recno
      {
        get
        {
          // The double cast unboxes oConstData, so that member must hold a boxed Byte or the cast
          // throws InvalidCastException.
          return (System.Byte)(System.Object)_DB4Rec_Flds[0].oConstData;
        }
      }
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Herd__Length {get{return 4;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Herd__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Herd__RecordOffset {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean Herd__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type Herd__Type {get{return System.Type.GetType("System.Int32");}}
      /// <summary>
      /// Herd is key field 2: four bytes at offsets 1 to 4, read and written with GetIntBE/PutIntBE
      /// like TransDate. Source, Units, UnitCost, NewValue and PurchDate use GetInt/PutInt instead,
      /// so keep that split when changing these accessors.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Herd
      {
        get
        {
          // Throws DB4Exception when no record stream exists yet, rather than letting the read
          // reach a null stream.
          _DB4Rec_ChkNullGets();
          return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          // Rejects the write when the field's nDeletedVerN is nonzero, and otherwise calls
          // SetEmpty if no stream exists. This is why a first set on a new object goes ahead where
          // a first get throws.
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
          DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 Group__Length {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Group__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Group__RecordOffset {get{return 5;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean Group__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type Group__Type {get{return System.Type.GetType("System.Byte");}}
      /// <summary>
      /// Group is key field 3, a single byte at offset 5.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Byte Group
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetByte(_DB4Rec_Flds[2].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
          DB4.PutByte(_DB4Rec_Flds[2].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 RecType__Length {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 RecType__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 RecType__RecordOffset {get{return 6;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean RecType__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type RecType__Type {get{return System.Type.GetType("System.Byte");}}
      /// <summary>
      /// RecType is one byte at offset 6, the byte IsCorrectType compares with 10, so writing any
      /// other value makes this record's bytes fail that test.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Byte RecType
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetByte(_DB4Rec_Flds[3].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
          DB4.PutByte(_DB4Rec_Flds[3].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 Name__Length {get{return 32;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Name__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Name__RecordOffset {get{return 7;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean Name__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type Name__Type {get{return System.Type.GetType("System.Array");}}
      /// <summary>
      /// Name is a raw 32-byte array at offset 7, typed System.Array in the table rather than a
      /// string. Both the get and the set pass the table's nLth of 32 to the DB4 helpers.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Byte[] Name
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetByteArray(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth,
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
          DB4.PutByteArray(_DB4Rec_Flds[4].nOffset, _DB4Rec_Flds[4].nLth,
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 Tank__Length {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Tank__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Tank__RecordOffset {get{return 39;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean Tank__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type Tank__Type {get{return System.Type.GetType("System.Byte");}}
      /// <summary>
      /// Tank and Canister are single bytes at offsets 39 and 40, and Canister carries
      /// KeyFieldNumber 7.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Byte Tank
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetByte(_DB4Rec_Flds[5].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
          DB4.PutByte(_DB4Rec_Flds[5].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 Canister__Length {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Canister__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Canister__RecordOffset {get{return 40;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean Canister__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type Canister__Type {get{return System.Type.GetType("System.Byte");}}
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.Byte Canister
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetByte(_DB4Rec_Flds[6].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
          DB4.PutByte(_DB4Rec_Flds[6].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 TransDate__Length {get{return 4;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 TransDate__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 TransDate__RecordOffset {get{return 41;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean TransDate__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type TransDate__Type {get{return System.Type.GetType("System.Int32");}}
      /// <summary>
      /// TransDate is key field 8, four bytes at offsets 41 to 44, using the same GetIntBE/PutIntBE
      /// pair as Herd.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Int32 TransDate
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetIntBE(_DB4Rec_Flds[7].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
          DB4.PutIntBE(_DB4Rec_Flds[7].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 Seq__Length {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Seq__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Seq__RecordOffset {get{return 45;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean Seq__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type Seq__Type {get{return System.Type.GetType("System.Byte");}}
      /// <summary>
      /// Seq at offset 45 is the last key byte, so the key runs from byte 0 through byte 45.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Byte Seq
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetByte(_DB4Rec_Flds[8].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
          DB4.PutByte(_DB4Rec_Flds[8].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 LotNum__Length {get{return 15;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 LotNum__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 LotNum__RecordOffset {get{return 46;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean LotNum__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type LotNum__Type {get{return System.Type.GetType("System.String");}}
      /// <summary>
      /// LotNum is a 15-byte ASCII string at offset 46, set up by DB4.InitBlankASCIIString in the
      /// table. The table's nLth of 15 bounds both the read and the write.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.String LotNum
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetASCIIString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth,
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
          DB4.PutASCIIString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth,
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 Ver__Length {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Ver__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Ver__RecordOffset {get{return 61;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean Ver__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type Ver__Type {get{return System.Type.GetType("System.Byte");}}
      /// <summary>
      /// Ver is a data byte at offset 61. It is separate from the RecVer property, which reports
      /// _DB4Rec_nVerN rather than record bytes.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Byte Ver
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetByte(_DB4Rec_Flds[10].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
          DB4.PutByte(_DB4Rec_Flds[10].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 EACode__Length {get{return 32;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 EACode__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 EACode__RecordOffset {get{return 62;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean EACode__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type EACode__Type {get{return System.Type.GetType("System.String");}}
      /// <summary>
      /// EACode is a 32-byte ASCII string at offsets 62 to 93, set up blank by the table like
      /// LotNum.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.String EACode
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth,
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
          DB4.PutASCIIString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth,
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 TransType__Length {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 TransType__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 TransType__RecordOffset {get{return 94;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean TransType__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type TransType__Type {get{return System.Type.GetType("System.Byte");}}
      /// <summary>
      /// TransType and ErrorCode are single bytes at offsets 94 and 95.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.Byte TransType
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetByte(_DB4Rec_Flds[12].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
          DB4.PutByte(_DB4Rec_Flds[12].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 ErrorCode__Length {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 ErrorCode__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 ErrorCode__RecordOffset {get{return 95;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean ErrorCode__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type ErrorCode__Type {get{return System.Type.GetType("System.Byte");}}
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Byte ErrorCode
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetByte(_DB4Rec_Flds[13].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
          DB4.PutByte(_DB4Rec_Flds[13].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 Source__Length {get{return 4;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Source__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Source__RecordOffset {get{return 96;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean Source__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type Source__Type {get{return System.Type.GetType("System.Int32");}}
      /// <summary>
      /// Source is an Int32 at offset 96, handled by GetInt/PutInt rather than the IntBE pair used
      /// by Herd and TransDate.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Source
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetInt(_DB4Rec_Flds[14].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
          DB4.PutInt(_DB4Rec_Flds[14].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 SubSource__Length {get{return 2;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 SubSource__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 SubSource__RecordOffset {get{return 100;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean SubSource__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type SubSource__Type {get{return System.Type.GetType("System.Int16");}}
      /// <summary>
      /// SubSource is the only two-byte field, at offsets 100 and 101, read and written with
      /// GetShort/PutShort.
      /// </summary>
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Int16 SubSource
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetShort(_DB4Rec_Flds[15].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
          DB4.PutShort(_DB4Rec_Flds[15].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 Units__Length {get{return 4;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Units__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 Units__RecordOffset {get{return 102;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean Units__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type Units__Type {get{return System.Type.GetType("System.Int32");}}
      /// <summary>
      /// Units, UnitCost, NewValue and PurchDate are consecutive Int32 fields at offsets 102, 106,
      /// 110 and 114, all handled by GetInt/PutInt.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.Int32 Units
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetInt(_DB4Rec_Flds[16].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
          DB4.PutInt(_DB4Rec_Flds[16].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 UnitCost__Length {get{return 4;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 UnitCost__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 UnitCost__RecordOffset {get{return 106;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean UnitCost__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type UnitCost__Type {get{return System.Type.GetType("System.Int32");}}
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Int32 UnitCost
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetInt(_DB4Rec_Flds[17].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
          DB4.PutInt(_DB4Rec_Flds[17].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 NewValue__Length {get{return 4;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 NewValue__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 NewValue__RecordOffset {get{return 110;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean NewValue__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type NewValue__Type {get{return System.Type.GetType("System.Int32");}}
      [DB4RecordFieldAttribute]
      [DB4RecordToolGendPropAttribute]
      public System.Int32 NewValue
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetInt(_DB4Rec_Flds[18].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
          DB4.PutInt(_DB4Rec_Flds[18].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }

      [DB4RecordToolGendPropAttribute]
      public System.Int32 PurchDate__Length {get{return 4;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 PurchDate__Reps {get{return 1;}}
      [DB4RecordToolGendPropAttribute]
      public System.Int32 PurchDate__RecordOffset {get{return 114;}}
      [DB4RecordToolGendPropAttribute]
      public System.Boolean PurchDate__IsConstant {get{return false;}}
      [DB4RecordToolGendPropAttribute]
      public System.Type PurchDate__Type {get{return System.Type.GetType("System.Int32");}}
      /// <summary>
      /// PurchDate is the last field, and its end at 114 + 4 = 118 gives the default record length.
      /// </summary>
      [DB4RecordToolGendPropAttribute]
      [DB4RecordFieldAttribute]
      public System.Int32 PurchDate
      {
        get
        {
          _DB4Rec_ChkNullGets();
          return DB4.GetInt(_DB4Rec_Flds[19].nOffset, 
            this._DB4Rec_ms, 
            this._DB4Rec_br);
        }
        set
        {
          _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
          DB4.PutInt(_DB4Rec_Flds[19].nOffset, 
            this._DB4Rec_ms, this._DB4Rec_bw, value);
        }
      }
      //
      //DB4Rec_DummyToPreventUnreferencedSymbols
      //
      void _DB4Rec_DummyToPreventUnreferencedSymbols()
      {
        // Assigns each DB4RF field's dummy member so that every field counts as referenced; no
        // record bytes change.
        this._Recno.dummy = 0;
        this._Herd.dummy = 0;
        this._Group.dummy = 0;
        this._RecType.dummy = 0;
        this._Name.dummy = 0;
        this._Tank.dummy = 0;
        this._Canister.dummy = 0;
        this._TransDate.dummy = 0;
        this._Seq.dummy = 0;
        this._LotNum.dummy = 0;
        this._Ver.dummy = 0;
        this._EACode.dummy = 0;
        this._TransType.dummy = 0;
        this._ErrorCode.dummy = 0;
        this._Source.dummy = 0;
        this._SubSource.dummy = 0;
        this._Units.dummy = 0;
        this._UnitCost.dummy = 0;
        this._NewValue.dummy = 0;
        this._PurchDate.dummy = 0;
      }
      //
      //DB4Rec_cProperties
      //
      [DB4RecordToolGendAttribute]
      public System.Int16 RecVer {get{return this._DB4Rec_nVerN;}}
      /// <summary>
      /// RecDefVer reports the compiled-in definition version 1, while RecVer reports the
      /// per-object _DB4Rec_nVerN.
      /// </summary>
      [DB4RecordToolGendAttribute]
      public System.Int16 RecDefVer {get{return _DB4Rec_nCurrVer;}}
      [DB4RecordToolGendAttribute]
      public System.Int16 KeyLth {get{return _DB4Rec_nKeyLth;}}
      [DB4RecordToolGendAttribute]
      public System.Boolean Legacy {get{return _DB4Rec_bLegacy;}}
      /// <summary>
      /// WorkBuffer lazily allocates a scratch array and wraps it in the _prealloc stream, reader
      /// and writer, apart from the record stream the accessors use.
      /// </summary>
      [DB4RecordToolGendAttribute]
      public System.Byte[] WorkBuffer 
      {
        get 
        {
          // A null array marks the first access; the _prealloc reader and writer are created here
          // and nowhere else, together with the array, and later calls skip this block and return
          // the same array.
          if (_DB4Rec_baWorkBuffer == null) {
            // The size comes from DB4.RecordLth over the field table rather than from
            // _DB4Rec_nDefRecLth, plus the 50 extra bytes.
            _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
            _DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);
            _DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);
            _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);
          }
          return _DB4Rec_baWorkBuffer;
        }
      }
      //
      //DB4Rec_cMethods
      //
      [DB4RecordToolGendAttribute]
      public System.Byte[] GetByteArray(out System.Int16 nRecLth)
      {
        // The out length comes from _DB4Rec_nRecLth, while the returned bytes come from
        // DB4.GetByteArray given this record, definition version 1 and key length 46.
        nRecLth = this._DB4Rec_nRecLth;
        return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
      }
      [DB4RecordToolGendAttribute]
      public void InitConstants()
      {
        DB4.InitConstants(this);
      }
      [DB4RecordToolGendAttribute]
      public System.Byte[] RetrieveKey() 
      {
        // Hands the data record array, the key length 46 and this record to DB4.RetrieveKey.
        return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
      }
      /// <summary>
      /// With no bit fields in this record, the bit-field state methods do nothing.
      /// </summary>
      [DB4RecordToolGendAttribute]
      public void InitBitFldState(System.Int16 nIndex) {}
      [DB4RecordToolGendAttribute]
      public void ResetBitFldState(System.Int16 nIndex) {}
      [DB4RecordToolGendAttribute]
      public void InitKey() 
      {
        // Calls SetEmpty when no stream exists yet, before DB4.InitKey works on the nine key
        // fields through the stream, reader and writer.
        if (this._DB4Rec_ms == null)
          this.SetEmpty();
        DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds,this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
      }
      [DB4RecordToolGendAttribute]
      public void InitUnusedBitFlds() {}
      //
      //DB4Rec_iProperties
      //
      [DB4RecordToolGendAttribute]
      public DB4Fld[] RecordFieldArray {get{return _DB4Rec_Flds;}}
      [DB4RecordToolGendAttribute]
      public System.Int16 ExtraBytes {get{return _DB4Rec_nExtraBytes;}}
      [DB4RecordToolGendAttribute]
      public System.Int16 RecordLth {get{return _DB4Rec_nDefRecLth;}}
      [DB4RecordToolGendAttribute]
      public System.String RecordType {get{return _DB4Rec_strRecType;}}
      /// <summary>
      /// MemStream, BReader and BWriter expose the accessors' stream objects, not the WorkBuffer
      /// ones, and they are null until the record is set up.
      /// </summary>
      [DB4RecordToolGendAttribute]
      public System.IO.MemoryStream MemStream {get{return this._DB4Rec_ms;}}
      [DB4RecordToolGendAttribute]
      public System.IO.BinaryReader BReader {get{return this._DB4Rec_br;}}
      [DB4RecordToolGendAttribute]
      public System.IO.BinaryWriter BWriter {get{return this._DB4Rec_bw;}}
      /// <summary>
      /// Returns the stored array itself, not a copy.
      /// </summary>
      [DB4RecordToolGendAttribute]
      public System.Byte[] ByteArray {get{return _DB4Rec_baDataRecord;}}
      [DB4RecordToolGendAttribute]
      public System.Int16 CountKeyFields {get{return _DB4Rec_nKeyFlds;}}
      /// <summary>
      /// ItemArray lists all 20 field values in table order, and each position equals that field's
      /// _Index constant.
      /// </summary>
      [DB4RecordToolGendAttribute]
      //
      // Object Array Access
      //
      public System.Object[] ItemArray
      {
        get
        {
          // Each entry comes from its property getter, so reading ItemArray before a record exists
          // throws DB4Exception at Herd, index 1. Only Recno, at index 0, reads the static table.
          object[] rtn = new object[_DB4Rec_nFlds];
          rtn[0] = Recno;
          rtn[1] = Herd;
          rtn[2] = Group;
          rtn[3] = RecType;
          rtn[4] = Name;
          rtn[5] = Tank;
          rtn[6] = Canister;
          rtn[7] = TransDate;
          rtn[8] = Seq;
          rtn[9] = LotNum;
          rtn[10] = Ver;
          rtn[11] = EACode;
          rtn[12] = TransType;
          rtn[13] = ErrorCode;
          rtn[14] = Source;
          rtn[15] = SubSource;
          rtn[16] = Units;
          rtn[17] = UnitCost;
          rtn[18] = NewValue;
          rtn[19] = PurchDate;
          return rtn;
        }
        set
        {
          // The setter skips index 0 because Recno is a constant with no setter, but it still
          // needs an array of at least 20 items. Each cast unboxes, so every element must be of
          // the exact type; for example, a boxed int at index 2 throws InvalidCastException.
          // Fields are written in order, so a failure at one index leaves the earlier fields
          // already changed.
          Herd = (System.Int32)value[1];
          Group = (System.Byte)value[2];
          RecType = (System.Byte)value[3];
          Name = (System.Byte[])value[4];
          Tank = (System.Byte)value[5];
          Canister = (System.Byte)value[6];
          TransDate = (System.Int32)value[7];
          Seq = (System.Byte)value[8];
          LotNum = (System.String)value[9];
          Ver = (System.Byte)value[10];
          EACode = (System.String)value[11];
          TransType = (System.Byte)value[12];
          ErrorCode = (System.Byte)value[13];
          Source = (System.Int32)value[14];
          SubSource = (System.Int16)value[15];
          Units = (System.Int32)value[16];
          UnitCost = (System.Int32)value[17];
          NewValue = (System.Int32)value[18];
          PurchDate = (System.Int32)value[19];
        }
      }
      //
      //DB4Rec_CloneMethod
      //
      [DB4RecordToolGendAttribute]
      public object Clone()
      {
        // The new object receives this one's version and record length.
        TransRec tmp_DB4Rec_rtn = new TransRec();
        tmp_DB4Rec_rtn._DB4Rec_nVerN = _DB4Rec_nVerN;
        tmp_DB4Rec_rtn._DB4Rec_nRecLth = _DB4Rec_nRecLth;
        // When a data record exists, its bytes are copied and a new stream, reader and writer are
        // built over the copy, so writes through the clone land in its own array. Without a data
        // record, the clone keeps null streams and its getters throw just as a new object's do.
        if (_DB4Rec_baDataRecord != null)
        {
          tmp_DB4Rec_rtn._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
          tmp_DB4Rec_rtn._DB4Rec_ms = new System.IO.MemoryStream(tmp_DB4Rec_rtn._DB4Rec_baDataRecord);
          tmp_DB4Rec_rtn._DB4Rec_br = new System.IO.BinaryReader(tmp_DB4Rec_rtn._DB4Rec_ms);
          tmp_DB4Rec_rtn._DB4Rec_bw = new System.IO.BinaryWriter(tmp_DB4Rec_rtn._DB4Rec_ms);
        }
        // The WorkBuffer array is not carried over, so the clone allocates its own on first
        // access.
        return tmp_DB4Rec_rtn;
      }
      /// <summary>
      /// Every field getter except Recno's starts with this guard, and a null _DB4Rec_ms means no
      /// record has been set up.
      /// </summary>
      internal void 
      _DB4Rec_ChkNullGets()
      {
        if (this._DB4Rec_ms == null)
          throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
      }
      /// <summary>
      /// Every setter starts with this guard, passing its field's nDeletedVerN from the field table
      /// as nDeleted.
      /// </summary>
      internal void 
      _DB4Rec_ChkEmpty(short nDeleted)
      {
        // DB22 can set DELETED to EMPTY_RECORD on an EMPTY_RECORD
        // but not on anything else
        if (nDeleted != 0)
          throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
        // Reached only after the field passes the deleted check; calls SetEmpty when no stream
        // exists yet, before the setter's Put call uses the stream.
        if (this._DB4Rec_ms == null)
          this.SetEmpty();
      }
   }
}
