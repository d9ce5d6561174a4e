/*
 * Maps one fixed-layout binary record of 61 bytes onto typed properties, so callers read and write
 * its sixteen fields by name rather than by byte offset. A static table, _DB4Rec_Flds, holds each
 * field's offset, length, initializer and constant value, and the attributes and const members
 * repeat the same layout for the DB4CLR library. A caller first gives the object a record through
 * SetByteArray, SetByteArrayNxt, SetEmpty or Initialize. These hand back the record's
 * MemoryStream, BinaryReader and BinaryWriter through ref parameters, and the variable-field
 * accessors then read and write through them at the table's offsets. Constant fields return the
 * table's stored value and do not read the bytes, and the first 44 bytes, eleven key fields, form
 * the key that RetrieveKey returns.
 */
#pragma warning disable 1591

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>
    /// Legacy=true here must agree with _DB4Rec_bLegacy and with the last argument of
    /// DB4RecordPersistRecInfo below. The class implements IDB4Record, so DB4 helpers receive it as
    /// "this" and call back into members such as RecordFieldArray. ICloneable is served by Clone,
    /// which copies the record bytes rather than sharing them.
    /// </summary>
    [LANNOLOR.DB4CLR.DB4Record(Legacy=true)]
    [global::System.Serializable]      
    public class sIngrTolItem : global::LANNOLOR.DB4CLR.IDB4Record, global::System.ICloneable
    {


        #region  *** Constant and Reserved Fields ***
            /// <summary>
            /// These DB4RF fields carry the layout as attributes and hold no record values. Within
            /// this class they are touched only by _DB4Rec_DummyToPreventUnreferencedSymbols, and
            /// the accessors work from _DB4Rec_Flds and the byte record instead. KeyFieldNumber
            /// runs 1 to 11 over the first eleven fields in layout order, which is what makes the
            /// key a contiguous 44-byte prefix.
            /// </summary>
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,ConstValue=0,KeyFieldNumber=(short)1)]    private global::LANNOLOR.DB4CLR.DB4RF _locID                  ;
            /// <summary>
            /// Big-endian 16-bit constant 0 at offsets 4 to 5, so a two-byte field sits between the
            /// 4-byte locID and recType.
            /// </summary>
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int16BE  ,ConstValue=0,KeyFieldNumber=(short)2)]    private global::LANNOLOR.DB4CLR.DB4RF _extraID1               ;
            /// <summary>
            /// Constant 19 stored big-endian at offsets 6 to 7, which puts the low byte 19 at
            /// offset 7. That byte is the one IsCorrectType tests, so changing this ConstValue
            /// means changing that check too, and also the DB4Fld entry and the PersistFldInfo row
            /// that repeat 19.
            /// </summary>
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int16BE  ,ConstValue=19,KeyFieldNumber=(short)3)]    private global::LANNOLOR.DB4CLR.DB4RF _recType                ;
            /// <summary>
            /// A key field stored in plain __int32 order rather than big-endian, unlike its
            /// neighbours. The ingrID property matches this by using GetInt and PutInt instead of
            /// the BE variants, so the field type and the accessor calls must be changed together.
            /// </summary>
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int32    ,KeyFieldNumber=(short)4)]    private global::LANNOLOR.DB4CLR.DB4RF _ingrID                 ;
            /// <summary>
            /// Big-endian 32-bit key field at offsets 12 to 15, read and written through GetIntBE
            /// and PutIntBE.
            /// </summary>
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,KeyFieldNumber=(short)5)]    private global::LANNOLOR.DB4CLR.DB4RF _tolID                  ;
            /// <summary>
            /// Eight-byte big-endian key field at offsets 16 to 23, surfaced as a long by the
            /// dateTime property.
            /// </summary>
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int64BE  ,KeyFieldNumber=(short)6)]    private global::LANNOLOR.DB4CLR.DB4RF _dateTime               ;
            /// <summary>
            /// From here to _extraID6, five big-endian 32-bit constants of 0 fill offsets 24 to 43
            /// and close the key at 44 bytes.
            /// </summary>
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,ConstValue=0,KeyFieldNumber=(short)7)]    private global::LANNOLOR.DB4CLR.DB4RF _extraID2               ;
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,ConstValue=0,KeyFieldNumber=(short)8)]    private global::LANNOLOR.DB4CLR.DB4RF _extraID3               ;
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,ConstValue=0,KeyFieldNumber=(short)9)]    private global::LANNOLOR.DB4CLR.DB4RF _extraID4               ;
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,ConstValue=0,KeyFieldNumber=(short)10)]   private global::LANNOLOR.DB4CLR.DB4RF _extraID5               ;
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,ConstValue=0,KeyFieldNumber=(short)11)]   private global::LANNOLOR.DB4CLR.DB4RF _extraID6               ;
            /// <summary>
            /// The first field without a KeyFieldNumber, so it and everything after it (offsets 44
            /// to 60) lies outside the key that RetrieveKey returns.
            /// </summary>
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int32    )]                                         private global::LANNOLOR.DB4CLR.DB4RF _userID                 ;
            /// <summary>
            /// Eight-byte double at offsets 48 to 55, initialized through DB4.InitDouble rather
            /// than InitZero.
            /// </summary>
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__double   )]                                         private global::LANNOLOR.DB4CLR.DB4RF _dataValue              ;
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int16    )]                                         private global::LANNOLOR.DB4CLR.DB4RF _version                ;
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__int16    )]                                         private global::LANNOLOR.DB4CLR.DB4RF _devicID                ;
            /// <summary>
            /// The last field, a single byte at offset 60, which brings the layout to its 61-byte
            /// end.
            /// </summary>
            [global::LANNOLOR.DB4CLR.DB4RecFld(LANNOLOR.DB4CLR.DB4RecFldType.__byte     )]                                         private global::LANNOLOR.DB4CLR.DB4RF _deletedFlag            ;
            /// <summary>
            /// Layout version that SetByteArray, SetByteArrayNxt and GetByteArray pass to DB4.
            /// RecDefVer returns it, as opposed to RecVer, which returns the version held in
            /// _DB4Rec_nVerN.
            /// </summary>
            private const short _DB4Rec_nCurrVer=1                                        ;
            /// <summary>
            /// Sum of the key field lengths: 4+2+2+4+4+8+4*5 = 44, which is also the offset where
            /// userID begins.
            /// </summary>
            private const short _DB4Rec_nKeyLth=44                                        ;
            /// <summary>
            /// Count of fields with a KeyFieldNumber (1 to 11), passed to DB4.InitKey so that only
            /// these fields are initialized as key.
            /// </summary>
            private const short _DB4Rec_nKeyFlds=11                                       ;
            /// <summary>
            /// Must equal the length of _DB4Rec_Flds and the count of index constants, 0 to 15.
            /// </summary>
            private const short _DB4Rec_nFlds=16                                          ;
            /// <summary>
            /// No bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds
            /// have empty bodies.
            /// </summary>
            private const short _DB4Rec_nBitFlds=0                                        ;
            /// <summary>
            /// Extra space added to the layout length when WorkBuffer allocates its buffer, so the
            /// work buffer is larger than one record.
            /// </summary>
            private const short _DB4Rec_nExtraBytes=50                                    ;
            /// <summary>
            /// Default record length: the last field starts at offset 60 and is 1 byte long, so 60
            /// + 1 = 61. RecordLth returns this constant, not the current _DB4Rec_nRecLth.
            /// </summary>
            private const short _DB4Rec_nDefRecLth=61                                     ;
            #region *** Data Layout of Fields Array ***
                /// <summary>
                /// Record-level metadata that repeats the key length 44, version 1, key field count
                /// 11, extra bytes 50, type name, field count 16 and legacy flag. Each row below
                /// gives a field's offset, length, initializer name, constant value or
                /// DB4RecordNullPlaceHolder, names and types, key field number and array index. All
                /// of these rows have to stay in step with _DB4Rec_Flds and the const members.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordPersistRecInfo((short)44, (short)1, (short)11, (short)50, "sIngrTolItem", (short)16, true)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)0 , 4 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", global::LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,0                                      ,"locID"          ,"locID"          ,"System.Int32"   ,"locID"          ,false  ,(short)  1  ,false  ,false  ,(short)   0  ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)4 , 2 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", global::LANNOLOR.DB4CLR.DB4RecFldType.__int16BE  ,0                                      ,"extraID1"       ,"extraID1"       ,"System.Int16"   ,"extraID1"       ,false  ,(short)  2  ,false  ,false  ,(short)   1  ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)6 , 2 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", global::LANNOLOR.DB4CLR.DB4RecFldType.__int16BE  ,19                                     ,"recType"        ,"recType"        ,"System.Int16"   ,"recType"        ,false  ,(short)  3  ,false  ,false  ,(short)   2  ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)8 , 4 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitZero"       , global::LANNOLOR.DB4CLR.DB4RecFldType.__int32    ,typeof(global::LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder)    ,"ingrID"         ,"ingrID"         ,"System.Int32"   ,"ingrID"         ,false  ,(short)  4  ,false  ,false  ,(short)   3  ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)12, 4 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitZero"       , global::LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,typeof(global::LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder)    ,"tolID"          ,"tolID"          ,"System.Int32"   ,"tolID"          ,false  ,(short)  5  ,false  ,false  ,(short)   4  ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)16, 8 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitZero"       , global::LANNOLOR.DB4CLR.DB4RecFldType.__int64BE  ,typeof(global::LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder)    ,"dateTime"       ,"dateTime"       ,"System.Int64"   ,"dateTime"       ,false  ,(short)  6  ,false  ,false  ,(short)   5  ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)24, 4 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", global::LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,0                                      ,"extraID2"       ,"extraID2"       ,"System.Int32"   ,"extraID2"       ,false  ,(short)  7  ,false  ,false  ,(short)   6  ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)28, 4 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", global::LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,0                                      ,"extraID3"       ,"extraID3"       ,"System.Int32"   ,"extraID3"       ,false  ,(short)  8  ,false  ,false  ,(short)   7  ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)32, 4 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", global::LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,0                                      ,"extraID4"       ,"extraID4"       ,"System.Int32"   ,"extraID4"       ,false  ,(short)  9  ,false  ,false  ,(short)   8  ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)36, 4 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", global::LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,0                                      ,"extraID5"       ,"extraID5"       ,"System.Int32"   ,"extraID5"       ,false  ,(short)  10 ,false  ,false  ,(short)   9  ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)40, 4 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", global::LANNOLOR.DB4CLR.DB4RecFldType.__int32BE  ,0                                      ,"extraID6"       ,"extraID6"       ,"System.Int32"   ,"extraID6"       ,false  ,(short)  11 ,false  ,false  ,(short)   10 ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)44, 4 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitZero"       , global::LANNOLOR.DB4CLR.DB4RecFldType.__int32    ,typeof(global::LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder)    ,"userID"         ,"userID"         ,"System.Int32"   ,"userID"         ,false  ,(short)  0  ,false  ,false  ,(short)   11 ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)48, 8 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitDouble"     , global::LANNOLOR.DB4CLR.DB4RecFldType.__double   ,typeof(global::LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder)    ,"dataValue"      ,"dataValue"      ,"System.Double"  ,"dataValue"      ,false  ,(short)  0  ,false  ,false  ,(short)   12 ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)56, 2 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitZero"       , global::LANNOLOR.DB4CLR.DB4RecFldType.__int16    ,typeof(global::LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder)    ,"version"        ,"version"        ,"System.Int16"   ,"version"        ,false  ,(short)  0  ,false  ,false  ,(short)   13 ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)58, 2 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitZero"       , global::LANNOLOR.DB4CLR.DB4RecFldType.__int16    ,typeof(global::LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder)    ,"devicID"        ,"devicID"        ,"System.Int16"   ,"devicID"        ,false  ,(short)  0  ,false  ,false  ,(short)   14 ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]
                [global::LANNOLOR.DB4CLR.DB4RecordPersistFldInfo((short)60, 1 ,(short)0 , "LANNOLOR.DB4CLR.DB4.InitZero"       , global::LANNOLOR.DB4CLR.DB4RecFldType.__byte     ,typeof(global::LANNOLOR.DB4CLR.DB4RecordNullPlaceHolder)    ,"deletedFlag"    ,"deletedFlag"    ,"System.Byte"    ,"deletedFlag"    ,false  ,(short)  0  ,false  ,false  ,(short)   15 ,""    ,""    ,""    ,""    ,""    ,""  ,(short)  1)]  
            #endregion
            private static global::LANNOLOR.DB4CLR.DB4Fld[] _DB4Rec_Flds= new global::LANNOLOR.DB4CLR.DB4Fld []{                                                 
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)0 , (short)4 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)(0)          , "locID"       , "locID"       , global::System.Type.GetType("System.Int32")  , (short)0, (short)1, 4),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)4 , (short)2 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (object)((short)(0)) , "extraID1"    , "extraID1"    , global::System.Type.GetType("System.Int16")  , (short)0, (short)1, 2),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)6 , (short)2 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitConstInt16BE), (object)((short)(19)), "recType"     , "recType"     , global::System.Type.GetType("System.Int16")  , (short)0, (short)1, 2),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)8 , (short)4 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitZero)        , (object)(null)       , "ingrID"      , "ingrID"      , global::System.Type.GetType("System.Int32")  , (short)0, (short)1, 4),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)12, (short)4 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitZero)        , (object)(null)       , "tolID"       , "tolID"       , global::System.Type.GetType("System.Int32")  , (short)0, (short)1, 4),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)16, (short)8 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitZero)        , (object)(null)       , "dateTime"    , "dateTime"    , global::System.Type.GetType("System.Int64")  , (short)0, (short)1, 8),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)24, (short)4 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)(0)          , "extraID2"    , "extraID2"    , global::System.Type.GetType("System.Int32")  , (short)0, (short)1, 4),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)28, (short)4 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)(0)          , "extraID3"    , "extraID3"    , global::System.Type.GetType("System.Int32")  , (short)0, (short)1, 4),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)32, (short)4 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)(0)          , "extraID4"    , "extraID4"    , global::System.Type.GetType("System.Int32")  , (short)0, (short)1, 4),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)36, (short)4 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)(0)          , "extraID5"    , "extraID5"    , global::System.Type.GetType("System.Int32")  , (short)0, (short)1, 4),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)40, (short)4 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitConstInt32BE), (object)(0)          , "extraID6"    , "extraID6"    , global::System.Type.GetType("System.Int32")  , (short)0, (short)1, 4),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)44, (short)4 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitZero)        , (object)(null)       , "userID"      , "userID"      , global::System.Type.GetType("System.Int32")  , (short)0, (short)1, 4),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)48, (short)8 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitDouble)      , (object)(null)       , "dataValue"   , "dataValue"   , global::System.Type.GetType("System.Double") , (short)0, (short)1, 8),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)56, (short)2 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitZero)        , (object)(null)       , "version"     , "version"     , global::System.Type.GetType("System.Int16")  , (short)0, (short)1, 2),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)58, (short)2 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitZero)        , (object)(null)       , "devicID"     , "devicID"     , global::System.Type.GetType("System.Int16")  , (short)0, (short)1, 2),
                            new global::LANNOLOR.DB4CLR.DB4Fld((short)60, (short)1 , (short)0 , new global::LANNOLOR.DB4CLR.Init(global::LANNOLOR.DB4CLR.DB4.InitZero)        , (object)(null)       , "deletedFlag" , "deletedFlag" , global::System.Type.GetType("System.Byte")   , (short)0, (short)1, 1)};
            /// <summary>
            /// Returned by RecordType and repeated in DB4RecordPersistRecInfo; the two strings must
            /// match.
            /// </summary>
            private const string _DB4Rec_strRecType= "sIngrTolItem"                      ;
            /// <summary>
            /// Returned by the Legacy property and mirrors the Legacy=true attribute argument on
            /// the class.
            /// </summary>
            private const bool   _DB4Rec_bLegacy   = true                                 ;
            /// <summary>
            /// Stream over the current record bytes, set by reference from DB4.SetByteArray,
            /// SetEmpty or Initialize, or built over a copy by Clone. While it is null,
            /// _DB4Rec_ChkNullGets makes every variable-field getter throw. Because the field is
            /// NonSerialized, a deserialized instance starts with it null.
            /// </summary>
            [global::System.NonSerialized]          
            private global::System.IO.MemoryStream _DB4Rec_ms                            ;
            [global::System.NonSerialized]          
            private global::System.IO.BinaryReader _DB4Rec_br                            ;
            [global::System.NonSerialized]          
            private global::System.IO.BinaryWriter _DB4Rec_bw                            ;
            /// <summary>
            /// Version of the loaded record, filled in through the ref argument of DB4.SetByteArray
            /// and exposed as RecVer. It is serialized, unlike the record bytes.
            /// </summary>
            private short _DB4Rec_nVerN                                                  ;
            /// <summary>
            /// The record bytes the streams wrap. RetrieveKey reads its key prefix from this array,
            /// and Clone copies it. It is not serialized, so data does not survive serialization
            /// even though _DB4Rec_nVerN and _DB4Rec_nRecLth do.
            /// </summary>
            [global::System.NonSerialized]          
            private byte[] _DB4Rec_baDataRecord                                          ;
            /// <summary>
            /// Current record length. SetByteArray and SetByteArrayNxt set it from the caller and
            /// then pass it by reference, so DB4 may adjust it. SetEmpty and Initialize also update
            /// it by reference, and GetByteArray reports it through its out parameter.
            /// </summary>
            private short _DB4Rec_nRecLth                                                ;
            /// <summary>
            /// Created on the first read of WorkBuffer and reused after that. It stays null until
            /// WorkBuffer is read.
            /// </summary>
            [global::System.NonSerialized]          
            private byte[] _DB4Rec_baWorkBuffer                                          ;
            /// <summary>
            /// The stream, reader and writer from here to _DB4Rec_bw_prealloc are built over
            /// _DB4Rec_baWorkBuffer in one step inside WorkBuffer. SetByteArrayNxt passes them to
            /// DB4.SetByteArray, and before WorkBuffer has been read all three are null.
            /// </summary>
            [global::System.NonSerialized]          
            private global::System.IO.MemoryStream _DB4Rec_ms_prealloc                   ;
            [global::System.NonSerialized]          
            private global::System.IO.BinaryReader _DB4Rec_br_prealloc                   ;
            [global::System.NonSerialized]          
            private global::System.IO.BinaryWriter _DB4Rec_bw_prealloc                   ;
            /// <summary>
            /// Classifies a raw record by its type byte alone, without loading it. Example: a
            /// record whose bytes 6 and 7 are 0x00 0x13 returns true, and any other value at index
            /// 7 returns false. A null array throws NullReferenceException, and an array shorter
            /// than 8 bytes throws IndexOutOfRangeException.
            /// </summary>
            public bool IsCorrectType(byte[] aRec)
            {
                // Index 7 is the low byte of the big-endian recType at offsets 6 to 7, and 19 is
                // the ConstValue declared for that field.
                if (aRec[7]==19)
                    return true ;
                else
                    return false;
            }

            /// <summary>
            /// Empty hook required by IDB4Record; code placed here runs whenever DB4 calls it after
            /// a read.
            /// </summary>
            public void PostRead()
            {         
            }
            #region *** RecordTool generated public members and nested classes ***
                /// <summary>
                /// Each index selects this field's entry in _DB4Rec_Flds and must match its
                /// position there and the index column in the PersistFldInfo rows. Reordering the
                /// array without updating these constants sends every accessor to the wrong offset.
                /// </summary>
                private const short _DB4Rec_locID_Index                      = 0 ;
                private const short _DB4Rec_extraID1_Index                   = 1 ;
                private const short _DB4Rec_recType_Index                    = 2 ;
                private const short _DB4Rec_ingrID_Index                     = 3 ;
                private const short _DB4Rec_tolID_Index                      = 4 ;
                private const short _DB4Rec_dateTime_Index                   = 5 ;
                private const short _DB4Rec_extraID2_Index                   = 6 ;
                private const short _DB4Rec_extraID3_Index                   = 7 ;
                private const short _DB4Rec_extraID4_Index                   = 8 ;
                private const short _DB4Rec_extraID5_Index                   = 9 ;
                private const short _DB4Rec_extraID6_Index                   = 10;
                private const short _DB4Rec_userID_Index                     = 11;
                private const short _DB4Rec_dataValue_Index                  = 12;
                private const short _DB4Rec_version_Index                    = 13;
                private const short _DB4Rec_devicID_Index                    = 14;
                private const short _DB4Rec_deletedFlag_Index                = 15;
                /// <summary>
                /// Each field's descriptive properties (length, repetitions, offset, constant flag,
                /// type) return literals that duplicate the field table. This group gives locID 4
                /// bytes at offset 0, and editing the layout means editing these literals as well.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        locID__Length                  { get{return 4  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        locID__Reps                    { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        locID__RecordOffset            { get{return 0  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       locID__IsConstant              { get{return true;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type locID__Type           { get{return global::System.Type.GetType("System.Int32")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public int locID 
                {
                    // Reads the constant from the static field table, not from the record bytes,
                    // so it works before any record is loaded and ignores whatever bytes sit at
                    // offset 0. The cast unboxes the (object)(0) stored in the DB4Fld entry, which
                    // is an int.
                    get {return (global::System.Int32)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData ;}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID1__Length               { get{return 2  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID1__Reps                 { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID1__RecordOffset         { get{return 4  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       extraID1__IsConstant           { get{return true;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type extraID1__Type        { get{return global::System.Type.GetType("System.Int16")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public short extraID1 
                {
                    // The table stores (object)((short)(0)) for this field; unboxing requires the
                    // boxed short, so storing a boxed int there would make this getter throw
                    // InvalidCastException.
                    get {return (global::System.Int16)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData ;}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        recType__Length                { get{return 2  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        recType__Reps                  { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        recType__RecordOffset          { get{return 6  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       recType__IsConstant            { get{return true;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type recType__Type         { get{return global::System.Type.GetType("System.Int16")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public short recType 
                {
                    // Returns the declared 19 from the table even for a record whose bytes hold
                    // another type value; IsCorrectType is the check that looks at the bytes.
                    get {return (global::System.Int16)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData ;}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        ingrID__Length                 { get{return 4  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        ingrID__Reps                   { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        ingrID__RecordOffset           { get{return 8  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       ingrID__IsConstant             { get{return false;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type ingrID__Type          { get{return global::System.Type.GetType("System.Int32")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public int ingrID
                {
                    // Throws DB4Exception if no record stream exists yet; otherwise it reads at
                    // this field's nOffset (8) through the record's stream and reader, in non-BE
                    // order to match the __int32 field type.
                    get {_DB4Rec_ChkNullGets();return global::LANNOLOR.DB4CLR.DB4.GetInt(   _DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset                                                          ,_DB4Rec_ms,_DB4Rec_br);}
                    // _DB4Rec_ChkEmpty first rejects a field whose nDeletedVerN is nonzero and
                    // creates an empty record if none is loaded, so setting a value on a fresh
                    // instance works without a prior SetByteArray call.
                    set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nDeletedVerN);  global::LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[_DB4Rec_ingrID_Index].nOffset                    ,_DB4Rec_ms,_DB4Rec_bw,value);}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        tolID__Length                  { get{return 4  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        tolID__Reps                    { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        tolID__RecordOffset            { get{return 12 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       tolID__IsConstant              { get{return false;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type tolID__Type           { get{return global::System.Type.GetType("System.Int32")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public int tolID
                {
                    // Reads offset 12 with GetIntBE, matching the __int32BE declaration of this
                    // key field.
                    get {_DB4Rec_ChkNullGets();return global::LANNOLOR.DB4CLR.DB4.GetIntBE(  _DB4Rec_Flds[_DB4Rec_tolID_Index].nOffset                                                          ,_DB4Rec_ms,_DB4Rec_br);}
                    // Writes big-endian through the same writer that shares the record's
                    // MemoryStream, so the change is visible to the getter and to GetByteArray.
                    set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tolID_Index].nDeletedVerN);  global::LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_tolID_Index].nOffset                  ,_DB4Rec_ms,_DB4Rec_bw,value);}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        dateTime__Length               { get{return 8  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        dateTime__Reps                 { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        dateTime__RecordOffset         { get{return 16 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       dateTime__IsConstant           { get{return false;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type dateTime__Type        { get{return global::System.Type.GetType("System.Int64")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public long dateTime
                {
                    // Reads the 8 bytes at offset 16 as a big-endian long through GetLongBE.
                    get {_DB4Rec_ChkNullGets();return global::LANNOLOR.DB4CLR.DB4.GetLongBE( _DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset                                                       ,_DB4Rec_ms,_DB4Rec_br);}
                    // Writes through PutLongBE after the same deletion and empty-record check as
                    // the other setters.
                    set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);  global::LANNOLOR.DB4CLR.DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset               ,_DB4Rec_ms,_DB4Rec_bw,value);}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID2__Length               { get{return 4  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID2__Reps                 { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID2__RecordOffset         { get{return 24 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       extraID2__IsConstant           { get{return true;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type extraID2__Type        { get{return global::System.Type.GetType("System.Int32")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public int extraID2 
                {
                    // Constant field like locID: the value comes from oConstData in the static
                    // table, and the property has no setter, so callers cannot change bytes 24 to
                    // 27 through it.
                    get {return (global::System.Int32)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData ;}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID3__Length               { get{return 4  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID3__Reps                 { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID3__RecordOffset         { get{return 28 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       extraID3__IsConstant           { get{return true;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type extraID3__Type        { get{return global::System.Type.GetType("System.Int32")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public int extraID3 
                {
                    // Constant field for bytes 28 to 31, read from the field table rather than the
                    // record.
                    get {return (global::System.Int32)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData ;}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID4__Length               { get{return 4  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID4__Reps                 { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID4__RecordOffset         { get{return 32 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       extraID4__IsConstant           { get{return true;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type extraID4__Type        { get{return global::System.Type.GetType("System.Int32")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public int extraID4 
                {
                    // Constant field for bytes 32 to 35, read from the field table rather than the
                    // record.
                    get {return (global::System.Int32)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData ;}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID5__Length               { get{return 4  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID5__Reps                 { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID5__RecordOffset         { get{return 36 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       extraID5__IsConstant           { get{return true;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type extraID5__Type        { get{return global::System.Type.GetType("System.Int32")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public int extraID5 
                {
                    // Constant field for bytes 36 to 39, read from the field table rather than the
                    // record.
                    get {return (global::System.Int32)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData ;}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID6__Length               { get{return 4  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID6__Reps                 { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        extraID6__RecordOffset         { get{return 40 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       extraID6__IsConstant           { get{return true;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type extraID6__Type        { get{return global::System.Type.GetType("System.Int32")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public int extraID6 
                {
                    // Constant field for bytes 40 to 43, the last of the key, read from the field
                    // table rather than the record.
                    get {return (global::System.Int32)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData ;}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        userID__Length                 { get{return 4  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        userID__Reps                   { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        userID__RecordOffset           { get{return 44 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       userID__IsConstant             { get{return false;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type userID__Type          { get{return global::System.Type.GetType("System.Int32")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public int userID
                {
                    // The first non-key accessor, reading offset 44 in non-BE order with GetInt
                    // like ingrID.
                    get {_DB4Rec_ChkNullGets();return global::LANNOLOR.DB4CLR.DB4.GetInt(   _DB4Rec_Flds[_DB4Rec_userID_Index].nOffset                                                           ,_DB4Rec_ms,_DB4Rec_br);}
                    // PutInt writes native order, which matches the __int32 field type; using
                    // PutIntBE here would store the bytes reversed relative to the getter.
                    set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);  global::LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset                     ,_DB4Rec_ms,_DB4Rec_bw,value);}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        dataValue__Length              { get{return 8  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        dataValue__Reps                { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        dataValue__RecordOffset        { get{return 48 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       dataValue__IsConstant          { get{return false;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type dataValue__Type       { get{return global::System.Type.GetType("System.Double")   ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public double dataValue
                {
                    // Reads the 8 bytes at offset 48 as a double through GetDouble.
                    get {_DB4Rec_ChkNullGets();return global::LANNOLOR.DB4CLR.DB4.GetDouble(                                                                                                                 _DB4Rec_Flds[_DB4Rec_dataValue_Index].nOffset               ,_DB4Rec_ms,_DB4Rec_br);}
                    // Writes the double at offset 48 after the usual deletion and empty-record
                    // check.
                    set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dataValue_Index].nDeletedVerN);  global::LANNOLOR.DB4CLR.DB4.PutDouble(                                                                     _DB4Rec_Flds[_DB4Rec_dataValue_Index].nOffset          ,_DB4Rec_ms,_DB4Rec_bw,value);}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        version__Length                { get{return 2  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        version__Reps                  { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        version__RecordOffset          { get{return 56 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       version__IsConstant            { get{return false;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type version__Type         { get{return global::System.Type.GetType("System.Int16")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public short version
                {
                    // Reads the record's own short at offset 56; it is distinct from RecVer, which
                    // reports _DB4Rec_nVerN.
                    get {_DB4Rec_ChkNullGets();return global::LANNOLOR.DB4CLR.DB4.GetShort(                                                                                                                  _DB4Rec_Flds[_DB4Rec_version_Index].nOffset                 ,_DB4Rec_ms,_DB4Rec_br);}
                    // Writes the short at offset 56 with PutShort after the deletion and
                    // empty-record check.
                    set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);  global::LANNOLOR.DB4CLR.DB4.PutShort(                                                                     _DB4Rec_Flds[_DB4Rec_version_Index].nOffset            ,_DB4Rec_ms,_DB4Rec_bw,value);}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        devicID__Length                { get{return 2  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        devicID__Reps                  { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        devicID__RecordOffset          { get{return 58 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       devicID__IsConstant            { get{return false;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type devicID__Type         { get{return global::System.Type.GetType("System.Int16")    ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public short devicID
                {
                    // Reads the short at offset 58 through GetShort.
                    get {_DB4Rec_ChkNullGets();return global::LANNOLOR.DB4CLR.DB4.GetShort(                                                                                                                  _DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset                 ,_DB4Rec_ms,_DB4Rec_br);}
                    // Writes the short at offset 58 with PutShort after the same checks.
                    set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);  global::LANNOLOR.DB4CLR.DB4.PutShort(                                                                     _DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset            ,_DB4Rec_ms,_DB4Rec_bw,value);}
                }
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        deletedFlag__Length            { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        deletedFlag__Reps              { get{return 1  ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public int        deletedFlag__RecordOffset      { get{return 60 ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public bool       deletedFlag__IsConstant        { get{return false;}}
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]            public global::System.Type deletedFlag__Type     { get{return global::System.Type.GetType("System.Byte")     ;}}
                [global::LANNOLOR.DB4CLR.DB4RecordField()]
                [global::LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
                public byte deletedFlag
                {
                    // Reads the single byte at offset 60, the last byte of the 61-byte layout.
                    get {_DB4Rec_ChkNullGets();return global::LANNOLOR.DB4CLR.DB4.GetByte(                                                                                                                   _DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset             ,_DB4Rec_ms,_DB4Rec_br);}
                    // Writes one byte at offset 60 with PutByte. Like every other setter it first
                    // checks nDeletedVerN through _DB4Rec_ChkEmpty.
                    set {_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);  global::LANNOLOR.DB4CLR.DB4.PutByte( _DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset           ,_DB4Rec_ms,_DB4Rec_bw,value);}
                }

                /// <summary>
                /// Assigns to each DB4RF field so that all sixteen attribute-carrying fields are
                /// referenced; nothing in this class calls the method, so it has no effect on
                /// record data.
                /// </summary>
                private void _DB4Rec_DummyToPreventUnreferencedSymbols()
                {
                    _locID                 .dummy = 0;
                    _extraID1              .dummy = 0;
                    _recType               .dummy = 0;
                    _ingrID                .dummy = 0;
                    _tolID                 .dummy = 0;
                    _dateTime              .dummy = 0;
                    _extraID2              .dummy = 0;
                    _extraID3              .dummy = 0;
                    _extraID4              .dummy = 0;
                    _extraID5              .dummy = 0;
                    _extraID6              .dummy = 0;
                    _userID                .dummy = 0;
                    _dataValue             .dummy = 0;
                    _version               .dummy = 0;
                    _devicID               .dummy = 0;
                    _deletedFlag           .dummy = 0;
                }

                /// <summary>
                /// Loads a caller's record. The length is stored first because DB4.SetByteArray
                /// takes _DB4Rec_nRecLth by reference along with the stream, reader, writer,
                /// version and data array. On return those fields describe the loaded record, and
                /// the accessors use them.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public void SetByteArray(byte[] aRec,short nRecLth)                           { _DB4Rec_nRecLth=nRecLth; global::LANNOLOR.DB4CLR.DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref  _DB4Rec_ms,ref  _DB4Rec_br,ref  _DB4Rec_bw,ref  _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref  _DB4Rec_baDataRecord,this,_DB4Rec_Flds);}
                /// <summary>
                /// Same load as SetByteArray, but it also passes the preallocated stream, reader
                /// and writer. These are null until WorkBuffer has been read once, so a caller
                /// using this path normally reads WorkBuffer first.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public void SetByteArrayNxt(byte[] aRec,short nRecLth)                        { _DB4Rec_nRecLth=nRecLth; global::LANNOLOR.DB4CLR.DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref  _DB4Rec_ms,ref  _DB4Rec_br,ref  _DB4Rec_bw,ref  _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref  _DB4Rec_baDataRecord,this,_DB4Rec_Flds,_DB4Rec_ms_prealloc,_DB4Rec_br_prealloc,_DB4Rec_bw_prealloc);}
                /// <summary>
                /// Version recorded for the loaded data, which can differ from RecDefVer when the
                /// data was written under another layout version.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public short RecVer                                                         { get{return _DB4Rec_nVerN      ;}}
                /// <summary>
                /// Always returns the constant 1, whatever data has been loaded.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public short RecDefVer                                                      { get{return _DB4Rec_nCurrVer   ;}}
                /// <summary>
                /// Returns the constant 44, the byte count RetrieveKey and GetByteArray take from
                /// the front of the record.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public short KeyLth                                                         { get{return _DB4Rec_nKeyLth    ;}}
                /// <summary>
                /// Returns the constant true from _DB4Rec_bLegacy.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public bool  Legacy                                                         { get{return _DB4Rec_bLegacy    ;}}

                /// <summary>
                /// Lazily allocates a reusable buffer sized from the field table plus
                /// _DB4Rec_nExtraBytes and returns the same array on later reads. Example: if
                /// DB4.RecordLth reports the 61-byte layout, the buffer holds 61 + 50 = 111 bytes.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]
                public byte[] WorkBuffer                                                               
                { 
                    get
                    {
                        // The null test makes allocation happen once per instance, and the streams
                        // below are created only together with the buffer, so they always wrap
                        // this same array.
                        if(_DB4Rec_baWorkBuffer == null)
                        {    
                            // The size is computed from _DB4Rec_Flds through DB4.RecordLth rather
                            // than from the constant _DB4Rec_nDefRecLth.
                            _DB4Rec_baWorkBuffer = new byte[global::LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];              
                            // A MemoryStream built over an existing array has a fixed capacity, so
                            // writes through these streams cannot grow past the buffer's length.
                            _DB4Rec_ms_prealloc  = new System.IO.MemoryStream  (_DB4Rec_baWorkBuffer)                                ;
                            // The reader and writer on the next line share this one stream and
                            // therefore its position.
                            _DB4Rec_br_prealloc  = new System.IO.BinaryReader  (_DB4Rec_ms_prealloc)                                         ;
                            _DB4Rec_bw_prealloc  = new System.IO.BinaryWriter  (_DB4Rec_ms_prealloc)                                         ;
                        }
                        // Returns the array itself, not a copy, so bytes the caller writes into it
                        // are the bytes the preallocated streams see.
                        return _DB4Rec_baWorkBuffer;
                    }
                    
                }
                /// <summary>
                /// Reports the current _DB4Rec_nRecLth through the out parameter and has
                /// DB4.GetByteArray build the bytes from this instance with layout version 1 and
                /// key length 44.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public byte[] GetByteArray(out short nRecLth)                                { nRecLth=_DB4Rec_nRecLth ; return global::LANNOLOR.DB4CLR.DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth) ;}
                /// <summary>
                /// Delegates to DB4.InitConstants with this instance, which gives the library
                /// access to the field table holding the constant values.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public void InitConstants()                                                 {                          global::LANNOLOR.DB4CLR.DB4.InitConstants(this);}
                /// <summary>
                /// Extracts the key from the raw record array using the 44-byte key length, that is
                /// offsets 0 to 43, locID through extraID6.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public byte[] RetrieveKey()                                                  { return global::LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this); }
                /// <summary>
                /// Replaces the record with one DB4.SetEmpty builds from the field table; the
                /// stream, reader, writer and length are all reassigned through ref, so any earlier
                /// array and streams are dropped from this instance.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public void SetEmpty()                                                       {_DB4Rec_baDataRecord = global::LANNOLOR.DB4CLR.DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);}
                /// <summary>
                /// Like SetEmpty it rebuilds the record and its streams, but it also passes this
                /// instance to DB4.Initialize, which lets the library call back into the record.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public void Initialize()                                                    {_DB4Rec_baDataRecord = global::LANNOLOR.DB4CLR.DB4.Initialize( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);}
                /// <summary>
                /// Empty because _DB4Rec_nBitFlds is 0 and there is no bit-field state to set.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public void InitBitFldState(short nIndex)                                   {}
                /// <summary>
                /// Empty for the same reason: the layout has no bit fields.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public void ResetBitFldState(short nIndex)                                  {}
                /// <summary>
                /// Ensures a record exists before key initialization: with no stream it calls
                /// SetEmpty first, then passes the 11 key fields and the current streams to
                /// DB4.InitKey.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public void InitKey()                                                       { if(_DB4Rec_ms == null){SetEmpty();} global::LANNOLOR.DB4CLR.DB4.InitKey( _DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this );}
                /// <summary>
                /// Empty because the layout declares no bit fields.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public void InitUnusedBitFlds()                                             {}
                /// <summary>
                /// Returns the static array itself, shared by every instance. Changing an entry
                /// through it alters the layout, for example an oConstData value, for all
                /// sIngrTolItem objects.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public global::LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray                          { get{return _DB4Rec_Flds                   ;}}
                /// <summary>
                /// Returns the constant 50 that WorkBuffer adds to the layout length.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public short ExtraBytes                                                     { get{return _DB4Rec_nExtraBytes            ;}}
                /// <summary>
                /// Returns the constant 61, not the length of the currently loaded record held in
                /// _DB4Rec_nRecLth.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public short RecordLth                                                      { get{return _DB4Rec_nDefRecLth             ;}}
                /// <summary>
                /// Returns the constant "sIngrTolItem" from _DB4Rec_strRecType.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public string RecordType                                                    { get{return _DB4Rec_strRecType             ;}}
                /// <summary>
                /// Exposes the live record stream, which is null before any record is set. Moving
                /// its position affects the shared reader and writer too.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public global::System.IO.MemoryStream MemStream                             { get{return _DB4Rec_ms                     ;}}
                /// <summary>
                /// Exposes the live reader over the record stream; it is null before any record is
                /// set.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public global::System.IO.BinaryReader BReader                               { get{return _DB4Rec_br                     ;}}
                /// <summary>
                /// Exposes the live writer over the record stream; it is null before any record is
                /// set.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public global::System.IO.BinaryWriter BWriter                               { get{return _DB4Rec_bw                     ;}}
                /// <summary>
                /// Returns the live record array, not a copy; it is null before any record is set.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public byte[] ByteArray                                                     { get{return _DB4Rec_baDataRecord           ;}}
                /// <summary>
                /// Returns the constant 11, the number of leading key fields.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]public short CountKeyFields                                                 { get{return _DB4Rec_nKeyFlds               ;}}

                /// <summary>
                /// All sixteen field values in index order 0 to 15. Reading requires a loaded
                /// record, because the variable-field getters call _DB4Rec_ChkNullGets.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]
                public object[] ItemArray                                                        
                { 
                    get 
                    {
                        // Each value is boxed as its property's type (int, short, long, double,
                        // byte), in the same order as the index constants.
                        return new object[] { locID                 ,extraID1              ,recType               ,ingrID                ,tolID                 ,dateTime              ,extraID2              ,extraID3              ,extraID4              ,extraID5              ,extraID6              ,userID                ,dataValue             ,version               ,devicID               ,deletedFlag            };
                    }
                    // Writes only the eight variable fields, indices 3, 4, 5 and 11 to 15. Entries
                    // at the constant positions are ignored, and the array needs at least 16
                    // elements or indexing throws.
                    set 
                    {
                                        // Unboxing casts need the exact boxed type, so a boxed
                                        // long at index 3 throws InvalidCastException rather than
                                        // converting. The getter's own output can be fed back in
                                        // unchanged.
                                        ingrID                    =(global::System.Int32)                                    value[3]                ;
                                        tolID                     =(global::System.Int32)                                    value[4]                ;
                                        dateTime                  =(global::System.Int64)                                    value[5]                ;
                                        userID                    =(global::System.Int32)                                    value[11]               ;
                                        dataValue                 =(global::System.Double)                                   value[12]               ;
                                        version                   =(global::System.Int16)                                    value[13]               ;
                                        devicID                   =(global::System.Int16)                                    value[14]               ;
                                        // Writes happen in order, so an exception on a later
                                        // element leaves the fields before it already changed.
                                        deletedFlag               =(global::System.Byte)                                     value[15]               ;
                    }    
                }
                /// <summary>
                /// Produces an independent instance: the record bytes are copied, and new streams
                /// are built over the copy, so writes through the clone leave the source untouched.
                /// </summary>
                [global::LANNOLOR.DB4CLR.DB4RecordToolGend()]
                public object Clone()                                                                                          
                {
                    // The new instance starts with no buffers; only the fields set below are
                    // carried across, and the work buffer and its preallocated streams are not
                    // copied.
                    sIngrTolItem aClone     = new sIngrTolItem();
                    // Version and length are copied even when there is no record data, so the
                    // clone reports the same RecVer.
                    aClone._DB4Rec_nVerN         = _DB4Rec_nVerN;
                    aClone._DB4Rec_nRecLth       = _DB4Rec_nRecLth;
                    // With no record array, the clone's streams stay null and its variable-field
                    // getters throw until a record is set.
                    if(_DB4Rec_baDataRecord != null)
                    {
                        // Array.Clone copies the bytes into a new array, so the clone does not
                        // share storage with the source.
                        aClone._DB4Rec_baDataRecord  = (byte[])_DB4Rec_baDataRecord.Clone();
                        // The stream, reader and writer wrap the clone's own array, giving a
                        // fixed-size stream exactly as long as the copied record.
                        aClone._DB4Rec_ms       = new System.IO.MemoryStream  (aClone._DB4Rec_baDataRecord);
                        aClone._DB4Rec_br       = new System.IO.BinaryReader  (aClone._DB4Rec_ms);
                        aClone._DB4Rec_bw       = new System.IO.BinaryWriter  (aClone._DB4Rec_ms);
                    }
                    // Returns the copy as object, the return type ICloneable.Clone requires.
                    return aClone;
                }

                /// <summary>
                /// Guard at the start of every variable-field getter, so a read before any record
                /// is loaded fails with a DB4Exception rather than a NullReferenceException.
                /// </summary>
                internal void _DB4Rec_ChkNullGets()                                                               
                {
                    // Only the stream is tested; the exception message comes from
                    // DB4.LookUpExpString with the "GetNullRec" key.
                    if(_DB4Rec_ms == null)
                        throw new global::LANNOLOR.DB4CLR.DB4Exception(global::LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
                }
                
                /// <summary>
                /// Guard at the start of every variable-field setter. The argument is the field's
                /// nDeletedVerN from the table, and on success the method ensures a record exists
                /// before the write.
                /// </summary>
                internal void _DB4Rec_ChkEmpty(short nDeleted)                                                       
                {
                    // A nonzero value blocks the write with a "SetDelFld" DB4Exception, and this
                    // check runs before any record is created.
                    if(nDeleted != 0)
                        throw new global::LANNOLOR.DB4CLR.DB4Exception(global::LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
                        
                    // Creates an empty record on first write, so the setter's Put call always has
                    // a stream and writer to use.
                    if(_DB4Rec_ms == null)
                        SetEmpty();
                }
            #endregion
        #endregion




    }
    
}
#pragma warning restore 1591
