/*
 * Defines the field layout of a fixed-length "sDeviceSettings" record: 114 DB4RF slots, each
 * tagged with a DB4RecFldAttribute that gives its stored type and, for the first eleven, a key
 * position. The first eleven fields form the key: an Integer location ID, two Shorts, a DateTime
 * and seven more Integer IDs. The other 103 fields are the data part: Real and Double numbers,
 * Boolean flags and one fixed-length string. Below the fields, constants give the record's totals
 * (key length, field counts, default length, type name, legacy flag), and a matching set of index
 * constants gives each field's position in declaration order. The remaining instance fields are a
 * memory stream with a reader and writer, a second "prealloc" trio, a data byte array, a work
 * buffer, the version number and the current record length; each starts from one of those
 * constants or from null.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    [DB4RecordAttribute(Legacy=true)]
    public partial class sDeviceSettings : IDB4Record, ICloneable
    {
        /// <summary>
        /// The key is KeyFieldNumber 1 through 11, numbered in declaration order, and the index
        /// constants below number the same fields 0 through 10, so each key field's KeyFieldNumber
        /// is its index plus one. Every key field except _dateTime carries a ConstValue in its
        /// attribute.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Integer,ConstValue=0,KeyFieldNumber=1)] private DB4RF _locID;
        [DB4RecFldAttribute(DB4RecFldType.Short,ConstValue=0,KeyFieldNumber=2)] private DB4RF _extraID1;
        /// <summary>
        /// _recType is the only key field with a nonzero ConstValue (72). All ID fields are set to
        /// zero here.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Short,ConstValue=72,KeyFieldNumber=3)] private DB4RF _recType;
        /// <summary>
        /// Among the key fields, _dateTime alone has no ConstValue. If Integer takes four bytes and
        /// Short two, the seven extra Integer IDs take 28 bytes, _locID takes 4 and the two Shorts
        /// take 4, so the IDs use 36 of the 44-byte key length and leave 8 bytes for this DateTime.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.DateTime,KeyFieldNumber=4)] private DB4RF _dateTime;
        [DB4RecFldAttribute(DB4RecFldType.Integer,ConstValue=0,KeyFieldNumber=5)] private DB4RF _extraID2;
        [DB4RecFldAttribute(DB4RecFldType.Integer,ConstValue=0,KeyFieldNumber=6)] private DB4RF _extraID3;
        [DB4RecFldAttribute(DB4RecFldType.Integer,ConstValue=0,KeyFieldNumber=7)] private DB4RF _extraID4;
        [DB4RecFldAttribute(DB4RecFldType.Integer,ConstValue=0,KeyFieldNumber=8)] private DB4RF _extraID5;
        [DB4RecFldAttribute(DB4RecFldType.Integer,ConstValue=0,KeyFieldNumber=9)] private DB4RF _extraID6;
        [DB4RecFldAttribute(DB4RecFldType.Integer,ConstValue=0,KeyFieldNumber=10)] private DB4RF _extraID7;
        [DB4RecFldAttribute(DB4RecFldType.Integer,ConstValue=0,KeyFieldNumber=11)] private DB4RF _extraID8;
        /// <summary>
        /// The data part starts here at index 11. The eight Real fields sit at indices 11, 17–19
        /// and 28–31, and the five Doubles at 12–16 form one unbroken run.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Real)] private DB4RF _midLoadDetectionGrossAmt;
        /// <summary>
        /// These five Double fields, indices 12 through 16, are the only Double-typed fields in the
        /// record.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Double)] private DB4RF _flexPercRemainingConsideredFinished;
        [DB4RecFldAttribute(DB4RecFldType.Double)] private DB4RF _spareSettingDbl02;
        [DB4RecFldAttribute(DB4RecFldType.Double)] private DB4RF _spareSettingDbl03;
        [DB4RecFldAttribute(DB4RecFldType.Double)] private DB4RF _spareSettingDbl04;
        [DB4RecFldAttribute(DB4RecFldType.Double)] private DB4RF _spareSettingDbl05;
        /// <summary>
        /// This is the first Real after the Doubles. It is followed by two more Reals at indices 18
        /// and 19, and then the Booleans begin.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Real)] private DB4RF _ezSyncTimeSinceLastSync;
        [DB4RecFldAttribute(DB4RecFldType.Real)] private DB4RF _flexSelectAllPens_IncludeAmtsOver;
        [DB4RecFldAttribute(DB4RecFldType.Real)] private DB4RF _ezSyncPPCTimeBetweenSync;
        /// <summary>
        /// The Boolean fields start at index 20. There are 89 of them: eight at 20–27, seventy at
        /// 32–101 and eleven at 103–113. The string at 102 is the only field that breaks the long
        /// run.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _dataPath;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexLdNextActionViewLoad;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexLdPenSelViewLoad;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _genSeparateFeederLogins;
        /// <summary>
        /// These three fields, like every flag in the record, are declared as whole Boolean fields
        /// rather than bit fields, which matches _DB4Rec_nBitFlds being zero.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _spareByte01;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _spareByte02;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _spareByte03;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _allowTransferOnStopLoad;
        /// <summary>
        /// These four Real fields, indices 28 through 31, are the last numeric fields. Everything
        /// after them except index 102 is Boolean.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Real)] private DB4RF _flexLdUnldUndefinedAutoEndAmt;
        [DB4RecFldAttribute(DB4RecFldType.Real)] private DB4RF _flexLdUnldDefinedAutoEndAmt;
        [DB4RecFldAttribute(DB4RecFldType.Real)] private DB4RF _highDeviationAmt;
        [DB4RecFldAttribute(DB4RecFldType.Real)] private DB4RF _midDeviationAmt;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _ezSyncAfterLoadAndChanges;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _ezSyncShowManualSyncBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _ezSyncKeepLogOpenAfterError;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _ezSyncBeforeSelLoadFlexRtnEnterChanges;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _ezSyncRetryAttempts;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _motion;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _allowEZSyncDisable;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesHideAllPens;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _premixAllowLdSizeChange;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _freezeScreenWhenLoadIsCompleted;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _genFeedBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _genFlexBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _genChangesBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _genReportsBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _genSetupBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _genHelpBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _genIndicatorRnding;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _mixLoginSelLoad;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _mixMarkAsFedBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _mixPenCounts;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _mixAsFedPerHd;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesPenCount;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesAsFedPerHd;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesDmFedPerHd;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesAsFedPerPen;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesDailyTtls;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesIndividualFdngAmts;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesIngrDmBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesFSBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesLogin;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesLoginIngrDm;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _changesLoginFS;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexRtnSel_ShowBtn_ChangeLbl;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexLdSize_ShowBtn_MaxSizedLd;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexLdSize_ShowBtn_EvenSizedLd;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexLdSize_ShowBtn_UserDefLdSize;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _disablePenPausesOnRfslLoads;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexNextAction_ShowBtn_BeginLding;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexNextAction_ShowBtn_PickPens;
        /// <summary>
        /// This field still holds index 71 in the sequence, so every later index constant counts
        /// it.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _xxxxxxxNoLongerUsed_flexLdSizeAutoExecNextAction;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexExtraLoaded_ShowBtn_GiveExtraToThesePens;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexExtraLoaded_ShowBtn_DecideLater;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelChangeSplitOption;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelChangeLbl;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelSelAllPens;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelShowCounts;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelChangePenCount;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelChangeAmtPerHd;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelChangeUnld;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelLockUnld;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelMarkAsFed;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexRtnSelLogin;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexRtnSelDefaultQuantityLbl;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexLdUnldLoginLding;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexLdUnldLoginUnlding;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelDefaultLoadSplitOption;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelDefaultLbl;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelShowLabelAs;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelShowEvenSplitUnld;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelShowComplete1stTgt;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelShowEvenPercFed;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelShowEvenAmtFed;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelShowEvenAmtLeft;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelShowManSetSingleUnld;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelShowManSetMultiUnld;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelEnableLdSizeChange;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelEnableManLdSizeChange;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelChangeMatchDefinedUnld;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPenSelUnldDefinedBeforeLding;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _ezSyncFlag;
        /// <summary>
        /// This is the only string field in the record, at index 102. Its fixed Length of 100 is
        /// counted in full in the data-length sum noted at _DB4Rec_nDefRecLth.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.StringFixedLength,Length=100)] private DB4RF _penChangeHistorySelections;
        /// <summary>
        /// The eleven Boolean fields from here to the end take indices 103 through 113.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _allowReverseUnloadOrder;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPPCPenSelDefaultLoadSplitOption;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPPCPenSelShowEvenSplitUnldOption;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPPCPenSelShowComplete1stTgtOption;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPPCPenSelShowEvenPercFedOption;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPPCPenSelShowUnldUnspecifedAmtOption;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPPCPenSelShowUnldUnspecifedAmtBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexExtraLoaded_ShowBtn_PickPens;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPPCPenSelShowGiveExtraToThesePensBtn;
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPPCAlwaysGiveExtraIfAllTgtsFinished;
        /// <summary>
        /// This is the last declared field, at index 113, which makes the 114 total in
        /// _DB4Rec_nFlds.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.Boolean)] private DB4RF _flexPPCRtnSel_ShowPens1st;
        
      // ----------------------------------- //
     //     Begin DB4R Local Variables      //
    // ----------------------------------- //
        
        // non-serialized
        private const short _DB4Rec_nCurrVer = 1; // current version #
        /// <summary>
        /// This is the byte width of the key fields: 4 for _locID, 2 each for _extraID1 and
        /// _recType, 8 for _dateTime and 4 each for the seven extra Integer IDs, which totals 44,
        /// assuming those widths.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44; // key length
        /// <summary>
        /// This equals the eleven fields marked with KeyFieldNumber, which are indices 0 through
        /// 10.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 11; // total # of key flds
        /// <summary>
        /// This is the 11 key fields plus the 103 data fields, and it matches the last index
        /// constant (113) plus one.
        /// </summary>
        private const short _DB4Rec_nFlds = 114; // total # of flds
        /// <summary>
        /// This is zero because no field uses a bit type; every on/off setting is declared as its
        /// own Boolean field.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0; // total # of bit flds
        /// <summary>
        /// Under the byte sizes used at _DB4Rec_nDefRecLth, the 305 total balances without these 50
        /// bytes, so they are not counted in the default length.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50; // extra data bytes for expansion
        /// <summary>
        /// The data length is 305 − 44 = 261. With Real at four bytes, Double at eight, Boolean at
        /// one and the string at its fixed 100, the data fields give 8×4 + 5×8 + 89×1 + 100 = 32 +
        /// 40 + 89 + 100 = 261, so the sum matches. Adding, removing or retyping a field changes
        /// this total and _DB4Rec_nFlds together.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 305; // default rec lth = key lth + data lth
        /// <summary>
        /// The name matches the class name and is 15 characters long, well within its stated limit.
        /// </summary>
        private const string _DB4Rec_strRecType = "sDeviceSettings"; // unique name of record, max length = 50
        /// <summary>
        /// This constant agrees with Legacy=true on the class's DB4RecordAttribute.
        /// </summary>
        private const bool _DB4Rec_bLegacy = true; // true if legacy 32bit format in DBV4 with DB4Rec_ios
        /// <summary>
        /// This stream, along with the reader and writer below it, starts as null, and no
        /// initializer in this declaration creates any of them.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms = null; // for creating ReadDataRec & WriteDataRec
        private System.IO.BinaryReader _DB4Rec_br = null; // for reading BinRecReadIn()
        private System.IO.BinaryWriter _DB4Rec_bw = null; // for writing DataRecWriteOut()
        /// <summary>
        /// A new instance starts at _DB4Rec_nCurrVer, which is 1, and keeps that value until
        /// something assigns a different one.
        /// </summary>
        private short _DB4Rec_nVerN = _DB4Rec_nCurrVer; // version number in array - optimized version Read sets to identify 
        /// <summary>
        /// This field has no initializer, so it is null on a new instance until a byte array is
        /// assigned.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord; // data only
        /// <summary>
        /// This starts at the default length of 305 (key 44 plus data 261), rather than at zero.
        /// </summary>
        private short _DB4Rec_nRecLth = _DB4Rec_nDefRecLth; // total record lth
        /// <summary>
        /// This buffer starts as null, and no initializer here sizes it.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null; // work buffer to read data rec for caller
        /// <summary>
        /// This is a second stream set, separate from the one at _DB4Rec_ms. All three objects
        /// start as null, like the first set.
        /// </summary>
        private System.IO.MemoryStream _DB4Rec_ms_prealloc = null; // for creating ReadDataRec
        private System.IO.BinaryReader _DB4Rec_br_prealloc = null; // for reading BinRecReadIn()
        private System.IO.BinaryWriter _DB4Rec_bw_prealloc = null; // for writing DataRecWriteOut()

        // private array index values
        private const short _DB4Rec_locID_Index = 0;
        /// <summary>
        /// Each index constant equals its field's position in declaration order above, starting
        /// with _locID at 0. Inserting a field anywhere but at the end would shift every later
        /// index by one and change the counts.
        /// </summary>
        private const short _DB4Rec_extraID1_Index = 1;
        /// <summary>
        /// _recType is at index 2 and KeyFieldNumber 3, which keeps the one-apart pairing used by
        /// all the key fields.
        /// </summary>
        private const short _DB4Rec_recType_Index = 2;
        /// <summary>
        /// The DateTime key part is at index 3, between the Short fields and the seven trailing
        /// Integer IDs.
        /// </summary>
        private const short _DB4Rec_dateTime_Index = 3;
        private const short _DB4Rec_extraID2_Index = 4;
        private const short _DB4Rec_extraID3_Index = 5;
        private const short _DB4Rec_extraID4_Index = 6;
        private const short _DB4Rec_extraID5_Index = 7;
        private const short _DB4Rec_extraID6_Index = 8;
        private const short _DB4Rec_extraID7_Index = 9;
        /// <summary>
        /// Index 10 is the last key index, which is why _DB4Rec_nKeyFlds is 11.
        /// </summary>
        private const short _DB4Rec_extraID8_Index = 10;
        /// <summary>
        /// The data fields start at index 11, right after the key fields.
        /// </summary>
        private const short _DB4Rec_midLoadDetectionGrossAmt_Index = 11;
        private const short _DB4Rec_flexPercRemainingConsideredFinished_Index = 12;
        private const short _DB4Rec_spareSettingDbl02_Index = 13;
        private const short _DB4Rec_spareSettingDbl03_Index = 14;
        private const short _DB4Rec_spareSettingDbl04_Index = 15;
        /// <summary>
        /// This ends the run of Double fields at 12–16.
        /// </summary>
        private const short _DB4Rec_spareSettingDbl05_Index = 16;
        private const short _DB4Rec_ezSyncTimeSinceLastSync_Index = 17;
        private const short _DB4Rec_flexSelectAllPens_IncludeAmtsOver_Index = 18;
        private const short _DB4Rec_ezSyncPPCTimeBetweenSync_Index = 19;
        /// <summary>
        /// The first Boolean index is 20, and indices 20 through 27 are all Boolean.
        /// </summary>
        private const short _DB4Rec_dataPath_Index = 20;
        private const short _DB4Rec_flexLdNextActionViewLoad_Index = 21;
        private const short _DB4Rec_flexLdPenSelViewLoad_Index = 22;
        private const short _DB4Rec_genSeparateFeederLogins_Index = 23;
        private const short _DB4Rec_spareByte01_Index = 24;
        private const short _DB4Rec_spareByte02_Index = 25;
        private const short _DB4Rec_spareByte03_Index = 26;
        private const short _DB4Rec_allowTransferOnStopLoad_Index = 27;
        /// <summary>
        /// Indices 28 through 31 are the last Real-typed positions.
        /// </summary>
        private const short _DB4Rec_flexLdUnldUndefinedAutoEndAmt_Index = 28;
        private const short _DB4Rec_flexLdUnldDefinedAutoEndAmt_Index = 29;
        private const short _DB4Rec_highDeviationAmt_Index = 30;
        private const short _DB4Rec_midDeviationAmt_Index = 31;
        /// <summary>
        /// The long Boolean run starts here at 32 and continues unbroken to 101.
        /// </summary>
        private const short _DB4Rec_ezSyncAfterLoadAndChanges_Index = 32;
        private const short _DB4Rec_ezSyncShowManualSyncBtn_Index = 33;
        private const short _DB4Rec_ezSyncKeepLogOpenAfterError_Index = 34;
        private const short _DB4Rec_ezSyncBeforeSelLoadFlexRtnEnterChanges_Index = 35;
        private const short _DB4Rec_ezSyncRetryAttempts_Index = 36;
        private const short _DB4Rec_motion_Index = 37;
        private const short _DB4Rec_allowEZSyncDisable_Index = 38;
        private const short _DB4Rec_changesHideAllPens_Index = 39;
        private const short _DB4Rec_premixAllowLdSizeChange_Index = 40;
        private const short _DB4Rec_freezeScreenWhenLoadIsCompleted_Index = 41;
        private const short _DB4Rec_genFeedBtn_Index = 42;
        private const short _DB4Rec_genFlexBtn_Index = 43;
        private const short _DB4Rec_genChangesBtn_Index = 44;
        private const short _DB4Rec_genReportsBtn_Index = 45;
        private const short _DB4Rec_genSetupBtn_Index = 46;
        private const short _DB4Rec_genHelpBtn_Index = 47;
        private const short _DB4Rec_genIndicatorRnding_Index = 48;
        private const short _DB4Rec_mixLoginSelLoad_Index = 49;
        private const short _DB4Rec_mixMarkAsFedBtn_Index = 50;
        private const short _DB4Rec_mixPenCounts_Index = 51;
        private const short _DB4Rec_mixAsFedPerHd_Index = 52;
        private const short _DB4Rec_changesPenCount_Index = 53;
        private const short _DB4Rec_changesAsFedPerHd_Index = 54;
        private const short _DB4Rec_changesDmFedPerHd_Index = 55;
        private const short _DB4Rec_changesAsFedPerPen_Index = 56;
        private const short _DB4Rec_changesDailyTtls_Index = 57;
        private const short _DB4Rec_changesIndividualFdngAmts_Index = 58;
        private const short _DB4Rec_changesIngrDmBtn_Index = 59;
        private const short _DB4Rec_changesFSBtn_Index = 60;
        private const short _DB4Rec_changesLogin_Index = 61;
        private const short _DB4Rec_changesLoginIngrDm_Index = 62;
        private const short _DB4Rec_changesLoginFS_Index = 63;
        private const short _DB4Rec_flexRtnSel_ShowBtn_ChangeLbl_Index = 64;
        private const short _DB4Rec_flexLdSize_ShowBtn_MaxSizedLd_Index = 65;
        private const short _DB4Rec_flexLdSize_ShowBtn_EvenSizedLd_Index = 66;
        private const short _DB4Rec_flexLdSize_ShowBtn_UserDefLdSize_Index = 67;
        private const short _DB4Rec_disablePenPausesOnRfslLoads_Index = 68;
        private const short _DB4Rec_flexNextAction_ShowBtn_BeginLding_Index = 69;
        private const short _DB4Rec_flexNextAction_ShowBtn_PickPens_Index = 70;
        /// <summary>
        /// This keeps index 71, so every constant after it reflects that it is still counted.
        /// </summary>
        private const short _DB4Rec_xxxxxxxNoLongerUsed_flexLdSizeAutoExecNextAction_Index = 71;
        private const short _DB4Rec_flexExtraLoaded_ShowBtn_GiveExtraToThesePens_Index = 72;
        private const short _DB4Rec_flexExtraLoaded_ShowBtn_DecideLater_Index = 73;
        private const short _DB4Rec_flexPenSelChangeSplitOption_Index = 74;
        private const short _DB4Rec_flexPenSelChangeLbl_Index = 75;
        private const short _DB4Rec_flexPenSelSelAllPens_Index = 76;
        private const short _DB4Rec_flexPenSelShowCounts_Index = 77;
        private const short _DB4Rec_flexPenSelChangePenCount_Index = 78;
        private const short _DB4Rec_flexPenSelChangeAmtPerHd_Index = 79;
        private const short _DB4Rec_flexPenSelChangeUnld_Index = 80;
        private const short _DB4Rec_flexPenSelLockUnld_Index = 81;
        private const short _DB4Rec_flexPenSelMarkAsFed_Index = 82;
        private const short _DB4Rec_flexRtnSelLogin_Index = 83;
        private const short _DB4Rec_flexRtnSelDefaultQuantityLbl_Index = 84;
        private const short _DB4Rec_flexLdUnldLoginLding_Index = 85;
        private const short _DB4Rec_flexLdUnldLoginUnlding_Index = 86;
        private const short _DB4Rec_flexPenSelDefaultLoadSplitOption_Index = 87;
        private const short _DB4Rec_flexPenSelDefaultLbl_Index = 88;
        private const short _DB4Rec_flexPenSelShowLabelAs_Index = 89;
        private const short _DB4Rec_flexPenSelShowEvenSplitUnld_Index = 90;
        private const short _DB4Rec_flexPenSelShowComplete1stTgt_Index = 91;
        private const short _DB4Rec_flexPenSelShowEvenPercFed_Index = 92;
        private const short _DB4Rec_flexPenSelShowEvenAmtFed_Index = 93;
        private const short _DB4Rec_flexPenSelShowEvenAmtLeft_Index = 94;
        private const short _DB4Rec_flexPenSelShowManSetSingleUnld_Index = 95;
        private const short _DB4Rec_flexPenSelShowManSetMultiUnld_Index = 96;
        private const short _DB4Rec_flexPenSelEnableLdSizeChange_Index = 97;
        private const short _DB4Rec_flexPenSelEnableManLdSizeChange_Index = 98;
        private const short _DB4Rec_flexPenSelChangeMatchDefinedUnld_Index = 99;
        private const short _DB4Rec_flexPenSelUnldDefinedBeforeLding_Index = 100;
        /// <summary>
        /// Index 101 closes the Boolean run that began at 32.
        /// </summary>
        private const short _DB4Rec_ezSyncFlag_Index = 101;
        /// <summary>
        /// The only StringFixedLength field sits at index 102, between two Boolean runs.
        /// </summary>
        private const short _DB4Rec_penChangeHistorySelections_Index = 102;
        /// <summary>
        /// The last Boolean run starts here at 103 and reaches the final index, 113.
        /// </summary>
        private const short _DB4Rec_allowReverseUnloadOrder_Index = 103;
        private const short _DB4Rec_flexPPCPenSelDefaultLoadSplitOption_Index = 104;
        private const short _DB4Rec_flexPPCPenSelShowEvenSplitUnldOption_Index = 105;
        private const short _DB4Rec_flexPPCPenSelShowComplete1stTgtOption_Index = 106;
        private const short _DB4Rec_flexPPCPenSelShowEvenPercFedOption_Index = 107;
        private const short _DB4Rec_flexPPCPenSelShowUnldUnspecifedAmtOption_Index = 108;
        private const short _DB4Rec_flexPPCPenSelShowUnldUnspecifedAmtBtn_Index = 109;
        private const short _DB4Rec_flexExtraLoaded_ShowBtn_PickPens_Index = 110;
        private const short _DB4Rec_flexPPCPenSelShowGiveExtraToThesePensBtn_Index = 111;
        private const short _DB4Rec_flexPPCAlwaysGiveExtraIfAllTgtsFinished_Index = 112;
        /// <summary>
        /// This is the highest index, 113. One more than this gives the 114 in _DB4Rec_nFlds.
        /// </summary>
        private const short _DB4Rec_flexPPCRtnSel_ShowPens1st_Index = 113;

    }
}
