/*
 * Maps one fixed-layout binary record type onto typed C# properties for the DB4 library. A static
 * table of 17 field descriptors gives each field's offset, length, init routine and any constant
 * value. The first eleven descriptors, spanning bytes 0 to 43, are the key; the rest hold data up
 * to byte 64. Record bytes arrive through SetByteArray or SetByteArrayNxt, or are created by
 * SetEmpty or Initialize, and are then read and written through a MemoryStream with a BinaryReader
 * and BinaryWriter. Constant key fields are served from the descriptor table; every other getter
 * needs a loaded buffer, and every setter builds an empty one on demand.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
using System.Xml.Serialization;

namespace RENREVIO.EzFeed.EzRecs
{
/// <summary>
/// Record definition for sPreRtnActIngr.
/// </summary>
    
    [DB4RecordAttribute(Legacy=true)]               //Needed for DB4 interop
    public class sPreRtnActIngr : IDB4Record,System.ICloneable             //Needed for DB4 interop
    {
    #region Non-template Definition Stuff
    #endregion
    #region Start Template Definition Stuff

        /// <summary>
        /// The attributes on these DB4RF members record each field's binary type, its key position
        /// and any constant value. The class itself reads and writes record data through the
        /// descriptors in _DB4Rec_Flds and the stream fields, not through these members, so a
        /// layout change has to be made in the descriptor table as well.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT32BE,KeyFieldNumber=1,ConstValue=0)]
        private DB4RF _locID;
        [DB4RecFldAttribute(DB4RecFldType.INT16BE,KeyFieldNumber=2,ConstValue=0)]
        private DB4RF _extraID1;
        /// <summary>
        /// Unlike its neighbours, this member carries no attribute. Its constant value of 61 comes
        /// from descriptor index 2 in _DB4Rec_Flds.
        /// </summary>
        private DB4RF _recType;
        [DB4RecFldAttribute(DB4RecFldType.INT32BE,KeyFieldNumber=4)]
        private DB4RF _rtnID;
        [DB4RecFldAttribute(DB4RecFldType.INT32BE,KeyFieldNumber=5)]
        private DB4RF _ingrID;
        [DB4RecFldAttribute(DB4RecFldType.INT32BE,KeyFieldNumber=6)]
        private DB4RF _subRtnIngrID;
        [DB4RecFldAttribute(DB4RecFldType.INT32BE,KeyFieldNumber=7,ConstValue=0)]
        private DB4RF _extraID2;
        /// <summary>
        /// The only 8-byte key field, occupying bytes 24 to 31 as a big-endian Int64.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT64BE,KeyFieldNumber=8)]
        private DB4RF _dateTime;
        [DB4RecFldAttribute(DB4RecFldType.INT32BE,KeyFieldNumber=9,ConstValue=0)]
        private DB4RF _extraID3;
        [DB4RecFldAttribute(DB4RecFldType.INT32BE,KeyFieldNumber=10,ConstValue=0)]
        private DB4RF _extraID4;
        [DB4RecFldAttribute(DB4RecFldType.INT32BE,KeyFieldNumber=11,ConstValue=0)]
        private DB4RF _extraID5;
        /// <summary>
        /// From here on the fields are outside the 44-byte key and use the plain INT32, DOUBLE,
        /// INT16 and FLAG types rather than the big-endian ones.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.INT32)]
        private DB4RF _userID;
        [DB4RecFldAttribute(DB4RecFldType.DOUBLE)]
        private DB4RF _percOfRtn;
        [DB4RecFldAttribute(DB4RecFldType.INT32)]
        private DB4RF _dispOrder;
        [DB4RecFldAttribute(DB4RecFldType.INT16)]
        private DB4RF _version;
        [DB4RecFldAttribute(DB4RecFldType.INT16)]
        private DB4RF _devicID;
        [DB4RecFldAttribute(DB4RecFldType.FLAG)]
        private DB4RF _deletedFlag;

        /// <summary>
        /// Definition version passed to the library when bytes are loaded and when they are
        /// serialized, and reported by RecDefVer; RecVer instead reports the version the library
        /// stored in _DB4Rec_nVerN.
        /// </summary>
        private const short  _DB4Rec_nCurrVer   =1; 
        /// <summary>
        /// Sum of the key field lengths: 4+2+2+4+4+4+4+8+4+4+4 = 44, so the key covers bytes 0 to
        /// 43 and userID at offset 44 is the first data field.
        /// </summary>
        private const short  _DB4Rec_nKeyLth    =44;
        /// <summary>
        /// Number of key descriptors, handed to DB4.InitKey; it matches the eleven descriptors at
        /// offsets 0 to 40.
        /// </summary>
        private const short  _DB4Rec_nKeyFlds   =11;
        /// <summary>
        /// Sizes the _DB4Rec_Flds array; because that array is created with both a size and an
        /// initializer, C# refuses to compile unless exactly this many descriptors are listed.
        /// </summary>
        private const short  _DB4Rec_nFlds      =17;
        /// <summary>
        /// With no bit fields defined, InitBitFldState, ResetBitFldState and InitUnusedBitFlds have
        /// empty bodies.
        /// </summary>
        private const short  _DB4Rec_nBitFlds   =0;
        /// <summary>
        /// Extra bytes added to the computed record length when WorkBuffer allocates its buffer;
        /// also reported by ExtraBytes.
        /// </summary>
        private const short  _DB4Rec_nExtraBytes=50;
        /// <summary>
        /// Default record length: 44 key bytes plus 4+8+4+2+2+1 data bytes gives 65, ending with
        /// deletedFlag at offset 64.
        /// </summary>
        private const short  _DB4Rec_nDefRecLth =65;
        private const string _DB4Rec_strRecType = "sPreRtnActIngr";
        private const bool   _DB4Rec_bLegacy    = true;


        /// <summary>
        /// The record-level attribute repeats the constants above: key length 44, version 1, 11 key
        /// fields, 50 extra bytes, the type name, 17 fields and the legacy flag. The field
        /// attributes below repeat offset, length, init routine, type and name for their fields, so
        /// any change to a descriptor has to be mirrored here.
        /// </summary>
        [DB4RecordPersistRecInfoAttribute(44,1,11,50,"sPreRtnActIngr",17,true)]
        [DB4RecordPersistFldInfoAttribute( 0,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"locID","locID","System.Int32","locID",false,1,false,false,0,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute( 4,2,0,"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",DB4RecFldType.INT16BE,0,"extraID1","extraID1","System.Int16","extraID1",false,2,false,false,1,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(12,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32BE,typeof(DB4RecordNullPlaceHolder),"ingrID","ingrID","System.Int32","ingrID",false,5,false,false,4,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(20,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"extraID2","extraID2","System.Int32","extraID2",false,7,false,false,6,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(24,8,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT64BE,typeof(DB4RecordNullPlaceHolder),"dateTime","dateTime","System.Int64","dateTime",false,8,false,false,7,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(32,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"extraID3","extraID3","System.Int32","extraID3",false,9,false,false,8,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(36,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"extraID4","extraID4","System.Int32","extraID4",false,10,false,false,9,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(40,4,0,"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",DB4RecFldType.INT32BE,0,"extraID5","extraID5","System.Int32","extraID5",false,11,false,false,10,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(44,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(DB4RecordNullPlaceHolder),"userID","userID","System.Int32","userID",false,0,false,false,11,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(56,4,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT32,typeof(DB4RecordNullPlaceHolder),"dispOrder","dispOrder","System.Int32","dispOrder",false,0,false,false,13,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(60,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(DB4RecordNullPlaceHolder),"version","version","System.Int16","version",false,0,false,false,14,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(62,2,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.INT16,typeof(DB4RecordNullPlaceHolder),"devicID","devicID","System.Int16","devicID",false,0,false,false,15,"","","","","","",1)]
        [DB4RecordPersistFldInfoAttribute(64,1,0,"LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.FLAG,typeof(DB4RecordNullPlaceHolder),"deletedFlag","deletedFlag","System.Byte","deletedFlag",false,0,false,false,16,"","","","","","",1)]
        private static DB4Fld[] _DB4Rec_Flds=new DB4Fld[_DB4Rec_nFlds]{
            new DB4Fld((short) 0, (short)( 4),(short)0,
                       new Init(DB4.InitConstInt32BE),(object)0,"locID","locID",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)( 4)),
            new DB4Fld((short) 4, (short)( 2),(short)0,
                       new Init(DB4.InitConstInt16BE),(object)(short)0,"extraID1","extraID1",System.Type.GetType("System.Int16"),(short)0,(short)1,(short)( 2)),
            new DB4Fld((short) 6, (short)( 2),(short)0,
                       new Init(DB4.InitConstInt16BE),(object)(short)61,"recType","recType",System.Type.GetType("System.Int16"),(short)0,(short)1,(short)( 2)),
            new DB4Fld((short) 8, (short)( 4),(short)0,
                       new Init(DB4.InitZero),null,"rtnID","rtnID",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)( 4)),
            new DB4Fld((short)12, (short)( 4),(short)0,
                       new Init(DB4.InitZero),null,"ingrID","ingrID",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)( 4)),
            new DB4Fld((short)16, (short)( 4),(short)0,
                       new Init(DB4.InitZero),null,"subRtnIngrID","subRtnIngrID",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)( 4)),
            new DB4Fld((short)20, (short)( 4),(short)0,
                       new Init(DB4.InitConstInt32BE),(object)0,"extraID2","extraID2",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)( 4)),
            new DB4Fld((short)24, (short)( 8),(short)0,
                       new Init(DB4.InitZero),null,"dateTime","dateTime",System.Type.GetType("System.Int64"),(short)0,(short)1,(short)( 8)),
            new DB4Fld((short)32, (short)( 4),(short)0,
                       new Init(DB4.InitConstInt32BE),(object)0,"extraID3","extraID3",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)( 4)),
            new DB4Fld((short)36, (short)( 4),(short)0,
                       new Init(DB4.InitConstInt32BE),(object)0,"extraID4","extraID4",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)( 4)),
            new DB4Fld((short)40, (short)( 4),(short)0,
                       new Init(DB4.InitConstInt32BE),(object)0,"extraID5","extraID5",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)( 4)),
            new DB4Fld((short)44, (short)( 4),(short)0,
                       new Init(DB4.InitZero),null,"userID","userID",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)( 4)),
            new DB4Fld((short)48, (short)( 8),(short)0,
                       new Init(DB4.InitDouble),null,"percOfRtn","percOfRtn",System.Type.GetType("System.Double"),(short)0,(short)1,(short)( 8)),
            new DB4Fld((short)56, (short)( 4),(short)0,
                       new Init(DB4.InitZero),null,"dispOrder","dispOrder",System.Type.GetType("System.Int32"),(short)0,(short)1,(short)( 4)),
            new DB4Fld((short)60, (short)( 2),(short)0,
                       new Init(DB4.InitZero),null,"version","version",System.Type.GetType("System.Int16"),(short)0,(short)1,(short)( 2)),
            new DB4Fld((short)62, (short)( 2),(short)0,
                       new Init(DB4.InitZero),null,"devicID","devicID",System.Type.GetType("System.Int16"),(short)0,(short)1,(short)( 2)),
            new DB4Fld((short)64, (short)( 1),(short)0,
                       new Init(DB4.InitZero),null,"deletedFlag","deletedFlag",System.Type.GetType("System.Byte"),(short)0,(short)1,(short)( 1))
        
        };

    #endregion
/// <summary>
/// IsCorrectType
/// </summary>
public bool IsCorrectType(byte[] aRec)
{
       // Byte 7 is the low byte of the big-endian recType constant at offsets 6 and 7, and 0x3d is
       // 61, the value held in descriptor index 2. Only that single byte is compared. An array
       // shorter than 8 bytes throws IndexOutOfRangeException, and a null array throws
       // NullReferenceException.
       if (aRec[7]==0x3d) 
       { 
              return true;
       } 
       else 
       { 
              return false;
       }
}

/// <summary>
/// PostRead
/// </summary>
public void PostRead()
{
#region NonTemplate Stuff
#endregion
}


        private void _DB4Rec_DummyToPreventUnreferencedSymbols() 
        {

_locID.dummy=0; 
_extraID1.dummy=0; 
_recType.dummy=0; 
_rtnID.dummy=0; 
_ingrID.dummy=0; 
_subRtnIngrID.dummy=0; 
_extraID2.dummy=0; 
_dateTime.dummy=0; 
_extraID3.dummy=0; 
_extraID4.dummy=0; 
_extraID5.dummy=0; 
_userID.dummy=0; 
_percOfRtn.dummy=0; 
_dispOrder.dummy=0; 
_version.dummy=0; 
_devicID.dummy=0; 
_deletedFlag.dummy=0; 

        }
        
        /// <summary>
        /// A null _DB4Rec_ms means no record bytes are loaded: getters throw in that state, while
        /// setters and InitKey call SetEmpty first. The stream, reader, writer, version, data array
        /// and length are all replaced through ref parameters by the DB4 helpers called below.
        /// </summary>
        private System.IO.MemoryStream  _DB4Rec_ms;
        private System.IO.BinaryReader  _DB4Rec_br;
        private System.IO.BinaryWriter  _DB4Rec_bw;
        private short                   _DB4Rec_nVerN;
        private byte[]                  _DB4Rec_baDataRecord;
        /// <summary>
        /// Length handed in by SetByteArray or SetByteArrayNxt, or set by SetEmpty and Initialize,
        /// and returned unchanged by GetByteArray.
        /// </summary>
        private short                   _DB4Rec_nRecLth;

      #region Shadow copies

        /// <summary>
        /// Created together, only by the WorkBuffer getter; until that getter runs, all four are
        /// null.
        /// </summary>
        private byte[]                  _DB4Rec_baWorkBuffer;
        private System.IO.MemoryStream  _DB4Rec_ms_prealloc;
        private System.IO.BinaryReader  _DB4Rec_br_prealloc;
        private System.IO.BinaryWriter  _DB4Rec_bw_prealloc;

      #endregion
      #region Constants

        /// <summary>
        /// These indices equal each field's position in _DB4Rec_Flds. The properties below use the
        /// same positions as literal numbers, so reordering the table means updating both.
        /// </summary>
        private const short _DB4Rec_locID_Index = 0;            
        private const short _DB4Rec_extraID1_Index = 1;            
        private const short _DB4Rec_recType_Index = 2;            
        private const short _DB4Rec_rtnID_Index = 3;            
        private const short _DB4Rec_ingrID_Index = 4;            
        private const short _DB4Rec_subRtnIngrID_Index = 5;            
        private const short _DB4Rec_extraID2_Index = 6;            
        private const short _DB4Rec_dateTime_Index = 7;            
        private const short _DB4Rec_extraID3_Index = 8;            
        private const short _DB4Rec_extraID4_Index = 9;            
        private const short _DB4Rec_extraID5_Index = 10;            
        private const short _DB4Rec_userID_Index = 11;            
        private const short _DB4Rec_percOfRtn_Index = 12;            
        private const short _DB4Rec_dispOrder_Index = 13;            
        private const short _DB4Rec_version_Index = 14;            
        private const short _DB4Rec_devicID_Index = 15;            
        private const short _DB4Rec_deletedFlag_Index = 16;            
      #endregion
      #region Properties

        /// <summary>
        /// Each field has Length, Reps, RecordOffset, IsConstant and Type properties that return
        /// fixed copies of its descriptor values; for example, rtnID reports length 4 at offset 8.
        /// They are not derived from _DB4Rec_Flds, so they must be edited by hand if the layout
        /// changes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int locID__Length {get{return( 4);}}

        [DB4RecordToolGendProp]
        public int locID__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int locID__RecordOffset {get{return( 0);}}

        [DB4RecordToolGendProp]
        public bool locID__IsConstant {get{return( true);}}

        [DB4RecordToolGendProp]
        public System.Type locID__Type {get{return(System.Type.GetType("System.Int32"));}}

        /// <summary>
        /// Constant fields are read from the descriptor's oConstData, never from the record bytes,
        /// so this works even with no buffer loaded. The cast unboxes, so the boxed value must be
        /// exactly an int, or InvalidCastException follows.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int locID {get{return( (int)_DB4Rec_Flds[0].oConstData);}}

        [DB4RecordToolGendProp]
        public int extraID1__Length {get{return( 2);}}

        [DB4RecordToolGendProp]
        public int extraID1__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int extraID1__RecordOffset {get{return( 4);}}

        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant {get{return( true);}}

        [DB4RecordToolGendProp]
        public System.Type extraID1__Type {get{return(System.Type.GetType("System.Int16"));}}

        /// <summary>
        /// The descriptor boxes (short)0, which matches this short unboxing; a plain 0 there would
        /// box an int and make this getter throw.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short extraID1 {get{return( (short)_DB4Rec_Flds[1].oConstData);}}

        [DB4RecordToolGendProp]
        public int recType__Length {get{return( 2);}}

        [DB4RecordToolGendProp]
        public int recType__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int recType__RecordOffset {get{return( 6);}}

        [DB4RecordToolGendProp]
        public bool recType__IsConstant {get{return( true);}}

        [DB4RecordToolGendProp]
        public System.Type recType__Type {get{return(System.Type.GetType("System.Int16"));}}

        /// <summary>
        /// Returns the 61 held in the descriptor, not whatever bytes 6 and 7 of the loaded buffer
        /// contain; IsCorrectType is what inspects the raw bytes.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short recType {get{return( (short)_DB4Rec_Flds[2].oConstData);}}

        [DB4RecordToolGendProp]
        public int rtnID__Length {get{return( 4);}}

        [DB4RecordToolGendProp]
        public int rtnID__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int rtnID__RecordOffset {get{return( 8);}}

        [DB4RecordToolGendProp]
        public bool rtnID__IsConstant {get{return( false);}}

        [DB4RecordToolGendProp]
        public System.Type rtnID__Type {get{return(System.Type.GetType("System.Int32"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int rtnID {
            // The getter throws DB4Exception through _DB4Rec_ChkNullGets when no buffer is loaded,
            // then reads a big-endian Int32 at the descriptor's offset, 8.
            get{ _DB4Rec_ChkNullGets();return(DB4.GetIntBE( _DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br));}
            // The setter first rejects the write when the descriptor's nDeletedVerN is nonzero,
            // creates an empty record if none exists, then writes big-endian at offset 8. The same
            // pattern repeats for every non-constant field below.
            set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);DB4.PutIntBE( _DB4Rec_Flds[3].nOffset, _DB4Rec_ms,_DB4Rec_bw,value);}}

        [DB4RecordToolGendProp]
        public int ingrID__Length {get{return( 4);}}

        [DB4RecordToolGendProp]
        public int ingrID__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int ingrID__RecordOffset {get{return( 12);}}

        [DB4RecordToolGendProp]
        public bool ingrID__IsConstant {get{return( false);}}

        [DB4RecordToolGendProp]
        public System.Type ingrID__Type {get{return(System.Type.GetType("System.Int32"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int ingrID {
            // Big-endian Int32 at offset 12, descriptor index 4.
            get{ _DB4Rec_ChkNullGets();return(DB4.GetIntBE( _DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br));}
            set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);DB4.PutIntBE( _DB4Rec_Flds[4].nOffset, _DB4Rec_ms,_DB4Rec_bw,value);}}

        [DB4RecordToolGendProp]
        public int subRtnIngrID__Length {get{return( 4);}}

        [DB4RecordToolGendProp]
        public int subRtnIngrID__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int subRtnIngrID__RecordOffset {get{return( 16);}}

        [DB4RecordToolGendProp]
        public bool subRtnIngrID__IsConstant {get{return( false);}}

        [DB4RecordToolGendProp]
        public System.Type subRtnIngrID__Type {get{return(System.Type.GetType("System.Int32"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int subRtnIngrID {
            // Big-endian Int32 at offset 16, descriptor index 5.
            get{ _DB4Rec_ChkNullGets();return(DB4.GetIntBE( _DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br));}
            set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);DB4.PutIntBE( _DB4Rec_Flds[5].nOffset, _DB4Rec_ms,_DB4Rec_bw,value);}}

        [DB4RecordToolGendProp]
        public int extraID2__Length {get{return( 4);}}

        [DB4RecordToolGendProp]
        public int extraID2__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int extraID2__RecordOffset {get{return( 20);}}

        [DB4RecordToolGendProp]
        public bool extraID2__IsConstant {get{return( true);}}

        [DB4RecordToolGendProp]
        public System.Type extraID2__Type {get{return(System.Type.GetType("System.Int32"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID2 {get{return( (int)_DB4Rec_Flds[6].oConstData);}}

        [DB4RecordToolGendProp]
        public int dateTime__Length {get{return( 8);}}

        [DB4RecordToolGendProp]
        public int dateTime__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int dateTime__RecordOffset {get{return( 24);}}

        [DB4RecordToolGendProp]
        public bool dateTime__IsConstant {get{return( false);}}

        [DB4RecordToolGendProp]
        public System.Type dateTime__Type {get{return(System.Type.GetType("System.Int64"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public long dateTime {
            // Big-endian Int64 read from offset 24 through offset 31.
            get{ _DB4Rec_ChkNullGets();return(DB4.GetLongBE( _DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br));}
            set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);DB4.PutLongBE( _DB4Rec_Flds[7].nOffset, _DB4Rec_ms,_DB4Rec_bw,value);}}

        [DB4RecordToolGendProp]
        public int extraID3__Length {get{return( 4);}}

        [DB4RecordToolGendProp]
        public int extraID3__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int extraID3__RecordOffset {get{return( 32);}}

        [DB4RecordToolGendProp]
        public bool extraID3__IsConstant {get{return( true);}}

        [DB4RecordToolGendProp]
        public System.Type extraID3__Type {get{return(System.Type.GetType("System.Int32"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID3 {get{return( (int)_DB4Rec_Flds[8].oConstData);}}

        [DB4RecordToolGendProp]
        public int extraID4__Length {get{return( 4);}}

        [DB4RecordToolGendProp]
        public int extraID4__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int extraID4__RecordOffset {get{return( 36);}}

        [DB4RecordToolGendProp]
        public bool extraID4__IsConstant {get{return( true);}}

        [DB4RecordToolGendProp]
        public System.Type extraID4__Type {get{return(System.Type.GetType("System.Int32"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID4 {get{return( (int)_DB4Rec_Flds[9].oConstData);}}

        [DB4RecordToolGendProp]
        public int extraID5__Length {get{return( 4);}}

        [DB4RecordToolGendProp]
        public int extraID5__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int extraID5__RecordOffset {get{return( 40);}}

        [DB4RecordToolGendProp]
        public bool extraID5__IsConstant {get{return( true);}}

        [DB4RecordToolGendProp]
        public System.Type extraID5__Type {get{return(System.Type.GetType("System.Int32"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int extraID5 {get{return( (int)_DB4Rec_Flds[10].oConstData);}}
 
        [DB4RecordToolGendProp]
        public int userID__Length {get{return( 4);}}

        [DB4RecordToolGendProp]
        public int userID__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int userID__RecordOffset {get{return( 44);}}

        [DB4RecordToolGendProp]
        public bool userID__IsConstant {get{return( false);}}

        [DB4RecordToolGendProp]
        public System.Type userID__Type {get{return(System.Type.GetType("System.Int32"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int userID {
            // Uses the non-BE GetInt and PutInt, matching the INT32 type of this data field,
            // unlike the big-endian accessors used for key fields.
            get{ _DB4Rec_ChkNullGets();return(DB4.GetInt( _DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br));}
            set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);DB4.PutInt( _DB4Rec_Flds[11].nOffset, _DB4Rec_ms,_DB4Rec_bw,value);}}

        [DB4RecordToolGendProp]
        public int percOfRtn__Length {get{return( 8);}}

        [DB4RecordToolGendProp]
        public int percOfRtn__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int percOfRtn__RecordOffset {get{return( 48);}}

        [DB4RecordToolGendProp]
        public bool percOfRtn__IsConstant {get{return( false);}}

        [DB4RecordToolGendProp]
        public System.Type percOfRtn__Type {get{return(System.Type.GetType("System.Double"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public double percOfRtn {
            // An 8-byte double at offset 48; it is the only field with the InitDouble init
            // routine.
            get{ _DB4Rec_ChkNullGets();return(DB4.GetDouble( _DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br));}
            set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);DB4.PutDouble( _DB4Rec_Flds[12].nOffset, _DB4Rec_ms,_DB4Rec_bw,value);}}

        [DB4RecordToolGendProp]
        public int dispOrder__Length {get{return( 4);}}

        [DB4RecordToolGendProp]
        public int dispOrder__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int dispOrder__RecordOffset {get{return( 56);}}

        [DB4RecordToolGendProp]
        public bool dispOrder__IsConstant {get{return( false);}}

        [DB4RecordToolGendProp]
        public System.Type dispOrder__Type {get{return(System.Type.GetType("System.Int32"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public int dispOrder {
            // Int32 at offset 56, descriptor index 13.
            get{ _DB4Rec_ChkNullGets();return(DB4.GetInt( _DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br));}
            set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);DB4.PutInt( _DB4Rec_Flds[13].nOffset, _DB4Rec_ms,_DB4Rec_bw,value);}}

        [DB4RecordToolGendProp]
        public int version__Length {get{return( 2);}}

        [DB4RecordToolGendProp]
        public int version__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int version__RecordOffset {get{return( 60);}}

        [DB4RecordToolGendProp]
        public bool version__IsConstant {get{return( false);}}

        [DB4RecordToolGendProp]
        public System.Type version__Type {get{return(System.Type.GetType("System.Int16"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short version {
            // Int16 at offset 60. This is a record field and is separate from RecVer, which
            // reports the record definition version.
            get{ _DB4Rec_ChkNullGets();return(DB4.GetShort( _DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br));}
            set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);DB4.PutShort( _DB4Rec_Flds[14].nOffset, _DB4Rec_ms,_DB4Rec_bw,value);}}

        [DB4RecordToolGendProp]
        public int devicID__Length {get{return( 2);}}

        [DB4RecordToolGendProp]
        public int devicID__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int devicID__RecordOffset {get{return( 62);}}

        [DB4RecordToolGendProp]
        public bool devicID__IsConstant {get{return( false);}}

        [DB4RecordToolGendProp]
        public System.Type devicID__Type {get{return(System.Type.GetType("System.Int16"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public short devicID {
            // Int16 at offset 62, descriptor index 15.
            get{ _DB4Rec_ChkNullGets();return(DB4.GetShort( _DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br));}
            set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);DB4.PutShort( _DB4Rec_Flds[15].nOffset, _DB4Rec_ms,_DB4Rec_bw,value);}}

        [DB4RecordToolGendProp]
        public int deletedFlag__Length {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int deletedFlag__Reps {get{return( 1);}}

        [DB4RecordToolGendProp]
        public int deletedFlag__RecordOffset {get{return( 64);}}

        [DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant {get{return( false);}}

        [DB4RecordToolGendProp]
        public System.Type deletedFlag__Type {get{return(System.Type.GetType("System.Byte"));}}

        [DB4RecordFieldAttribute]
        [DB4RecordToolGendProp]
        public byte deletedFlag {
            // Single byte at offset 64, the last byte of the 65-byte default record.
            get{ _DB4Rec_ChkNullGets();return(DB4.GetByte( _DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br));}
            set{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);DB4.PutByte( _DB4Rec_Flds[16].nOffset, _DB4Rec_ms,_DB4Rec_bw,value);}}
 
      #endregion
      #region IDB4RecordMethods

      #region SetByteArray

        /// <summary>
        /// Implementation of IDB4Record SetByteArray
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArray(byte[] aRec, short nRecLth)
        {
            // Stored before the call because the length is passed by ref, so the library can
            // adjust it. GetByteArray later returns whatever value ends up here.
            _DB4Rec_nRecLth = nRecLth;
            // The library receives this object and the descriptor table, and sets the stream,
            // reader, writer, version and data array through the ref arguments.
            DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth, 
                             ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                             ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                             ref _DB4Rec_baDataRecord, (IDB4Record)this, 
                             _DB4Rec_Flds);
        } // SetByteArray

      #endregion

      #region SetByteArrayNxt
        
        /// <summary>
        /// Implementation of IDB4Record SetByteArrayNxt.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetByteArrayNxt(byte[] aRec, short nRecLth)
        {
            // Same as SetByteArray, except that the preallocated stream, reader and writer are
            // also passed. They exist only after the WorkBuffer getter has been read at least
            // once; before that, nulls are passed.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth, 
                             ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw,
                             ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
                             ref _DB4Rec_baDataRecord, (IDB4Record)this,
                             _DB4Rec_Flds,
                             _DB4Rec_ms_prealloc , _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        } // SetByteArrayNxt

      #endregion
      #region RecVer

        /// <summary>
        /// Implementation of IDB4Record RecVer.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer{get{return( _DB4Rec_nVerN);}}

      #endregion
      #region RecDefVer

        /// <summary>
        /// Implementation of IDB4Record RecDefVer.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecDefVer{get{return(_DB4Rec_nCurrVer);}}

      #endregion
      #region KeyLth

        /// <summary>
        /// Implementation of IDB4Record KeyLth.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short KeyLth{get{return(_DB4Rec_nKeyLth);}}

      #endregion
      #region Legacy

        /// <summary>
        /// Implementation of IDB4Record Legacy.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public bool Legacy{get{return(_DB4Rec_bLegacy);}}

      #endregion
      #region WorkBuffer

        /// <summary>
        /// Implementation of IDB4Record Workbuffer.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                // Allocated once on first access and then reused, so repeated reads return the
                // same array.
                if (_DB4Rec_baWorkBuffer == null)
                {
                // Size is the library's computed record length plus the 50 extra bytes; if that
                // length is the 65-byte default, the buffer is 115 bytes.
                _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                // MemoryStream(byte[]) writes into the given array rather than a copy, so anything
                // written through the preallocated writer appears in the array WorkBuffer returns.
                // The stream cannot grow beyond that array.
                _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                _DB4Rec_br_prealloc= new BinaryReader(_DB4Rec_ms_prealloc);
                _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
              return(_DB4Rec_baWorkBuffer);
            }
        }

      #endregion

      #region GetByteArray

        /// <summary>
        /// Implementation of IDB4Record GetByteArray.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
          // Reports the stored length rather than measuring the returned array.
          nRecLth = _DB4Rec_nRecLth;
          // Serialization is left to the library, which is given this record, its definition
          // version and the 44-byte key length.
          return (DB4.GetByteArray((IDB4Record)this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth));
        }

      #endregion

      #region Private Reuseable Code

        /// <summary>
        /// Check for null.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
          // A null stream means nothing has been loaded or created yet, so reading a field has no
          // bytes to read from.
          if (_DB4Rec_ms == null)
          {
              throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
          }
        }

        /// <summary>
        /// Check for null and deleted field settings.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // Checked before the lazy SetEmpty below, so a rejected write leaves a record with no
            // buffer still without one.
            if (nDeleted != 0)
            {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }

            // Lets a setter work on a fresh instance: the first write builds an empty record, and
            // the remaining bytes keep what SetEmpty put there.
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }

        }

      #endregion

      #region InitConstants

        /// <summary>
        /// Implementation of IDB4Record InitConstants.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            // Only this object is passed, so the library reaches the descriptors and streams
            // through its IDB4Record members.
            DB4.InitConstants((IDB4Record)this);
        }

      #endregion

      #region RetrieveKey

        /// <summary>
        /// Implementation of IDB4Record RetrieveKey.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            // Passes the current data array and the key length 44, which corresponds to bytes 0 to
            // 43 of the record.
            return(DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,(IDB4Record)this));
        }

      #endregion

      #region SetEmpty

        /// <summary>
        /// Implementation of IDB4Record SetEmpty.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void SetEmpty()
        {
            // Replaces the data array, stream, reader, writer and length in one call. Setters and
            // InitKey call this whenever no stream exists.
            _DB4Rec_baDataRecord=DB4.SetEmpty(_DB4Rec_Flds,
                                          ref _DB4Rec_ms, ref _DB4Rec_br, 
                                          ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
        }

      #endregion
      #region Initialize

        /// <summary>
        /// Implementation of IDB4Record Initialize.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void Initialize()
        {
          
            // Like SetEmpty, but also passes this object to the library, and its result likewise
            // replaces the current buffer and streams.
            _DB4Rec_baDataRecord=DB4.Initialize(_DB4Rec_Flds,
                                         ref _DB4Rec_ms, ref _DB4Rec_br, 
                                         ref _DB4Rec_bw, (IDB4Record)this, 
                                         ref _DB4Rec_nRecLth);
        }

      #endregion
      #region InitBitFldState

        /// <summary>
        /// Implementation of IDB4Record InitBitFldState.
        /// </summary>
        /// int nIndex - index of the bit field to be initialized.
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {} // _DB4Rec_InitBitFldState

      #endregion
      #region ResetBitFldState

        /// <summary>
        /// Implementation of IDB4Record ResetBitFldState.
        /// int nIndex - index of the bit field to be reset.
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {}

      #endregion
      #region InitKey

        /// <summary>
        /// Implementation of IDB4Record InitKey
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // Makes sure a buffer exists, because DB4.InitKey is handed the stream objects
            // directly.
            if (_DB4Rec_ms == null)
            {
                SetEmpty();
            }

            // Passes the key-field count 11, which matches the eleven descriptors at offsets 0 to
            // 40.
            DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds, _DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,(IDB4Record)this);
        }

      #endregion
      #region InitUnusedBitFlds

        /// <summary>
        /// Implementation of IDB4Record InitUnusedBitFlds
        /// </summary> 
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {
        }

      #endregion

      #endregion // IDB4RecordMode

      #region IDB4RecordProperties

        /// <summary>
        /// Implementation of IDB4Record RecordFieldArray.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray{get{return(_DB4Rec_Flds);}}

        /// <summary>
        /// Implementation of IDB4Record ExtraBytes.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short ExtraBytes{get{return(_DB4Rec_nExtraBytes);}}

        /// <summary>
        /// Implementation of IDB4Record RecordLth.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth{get{return(_DB4Rec_nDefRecLth);}}

        /// <summary>
        /// Implementation of IDB4Record RecordType.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public string RecordType{get{return(_DB4Rec_strRecType);}}

        /// <summary>
        /// Implementation of IDB4Record Memstream.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream{get{return(_DB4Rec_ms);}}

        /// <summary>
        /// Implementation of IDB4Record BReader.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public BinaryReader BReader{get{return(_DB4Rec_br);}}

        /// <summary>
        /// Implementation of IDB4Record BWriter.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter{get{return(_DB4Rec_bw);}}

        /// <summary>
        /// Implementation of IDB4Record ByteArray
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray{get{return(_DB4Rec_baDataRecord);}}

        /// <summary>
        /// Implementation of IDB4Record CountKeyFields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short CountKeyFields{get{return(_DB4Rec_nKeyFlds);}}

        /// <summary>
        /// Implementation of IDB4Record ItemArray.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                // Values follow descriptor order, indices 0 to 16. The non-constant getters throw
                // DB4Exception when no buffer is loaded, so reading this property needs a loaded
                // record.
                return(new object[]{ locID,extraID1,recType,rtnID,ingrID,subRtnIngrID,extraID2,dateTime,extraID3,extraID4,extraID5,userID,percOfRtn,dispOrder,version,devicID,deletedFlag});
            }
            set
            {
// Only non-constant indices 3, 4, 5, 7 and 11 to 16 are written; values at 0, 1, 2, 6, 8, 9 and 10
// are ignored. Each cast unboxes, so every element must be exactly int, long, double, short or
// byte as shown. A wrong type or a short array throws partway through, leaving the earlier fields
// already written.
rtnID = (int)value[3];
ingrID = (int)value[4];
subRtnIngrID = (int)value[5];
dateTime = (long)value[7];
userID = (int)value[11];
percOfRtn = (double)value[12];
dispOrder = (int)value[13];
version = (short)value[14];
devicID = (short)value[15];
deletedFlag = (byte)value[16];
            }
            
        }
      #endregion // IDB4RecordProperties 
      #region Non-template Stuff
        [DB4RecordToolGendAttribute]
        public object Clone() 
        {
            // The new instance starts with null streams and no work buffer, which it creates
            // lazily on its own.
            sPreRtnActIngr lRec=new sPreRtnActIngr();

            // Version and length are copied even when there is no data, so a clone of an unloaded
            // record carries them with null streams.
            lRec._DB4Rec_nVerN=_DB4Rec_nVerN;
            lRec._DB4Rec_nRecLth=_DB4Rec_nRecLth;

            // When no data is loaded, the clone stays unloaded: its getters throw until bytes are
            // set, and its first setter creates an empty record.
            if (_DB4Rec_baDataRecord!=null) 
            {
                // Array.Clone copies the bytes, so later writes to either record do not affect the
                // other.
                lRec._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone();
                // New stream, reader and writer are built over the copied array, so the clone
                // never shares stream positions with the original.
                lRec._DB4Rec_ms=new System.IO.MemoryStream(lRec._DB4Rec_baDataRecord);
                lRec._DB4Rec_br=new System.IO.BinaryReader(lRec._DB4Rec_ms);
                lRec._DB4Rec_bw=new System.IO.BinaryWriter(lRec._DB4Rec_ms);
            }

            return(lRec);
        }
      #endregion

    } // End of class sPreRtnActIngr
} // end namespace RENREVIO.EzFeed.EzRecs
