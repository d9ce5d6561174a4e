/*
 * Turns a device settings record into one positional object array and back, and copies its
 * byte-backed storage. ItemArray's getter packs every value in a fixed order, and its setter reads
 * most of them back from the same positions. Clone copies the raw byte buffer and builds a new
 * stream, reader and writer over that copy. The two internal checks throw DB4Exception when the
 * record has no stream, or when a deleted flag is passed to a write path.
 */
using System;
using System.Security.Permissions;
using LANNOLOR.DB4CLR;


namespace RENREVIO.EzFeed.EzRecs
{
    public partial class sDeviceSettings : IDB4Record, ICloneable
    {
        /// <summary>
        /// Positional view of the record. The getter's element order is the contract the setter's
        /// indexes depend on, so adding or moving a value means changing both lists the same way.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public System.Object[] ItemArray
        {
            get
            {
                // Builds a new 114-element array on each call, numbered 0 to 113. Value-type
                // fields are boxed into it, so changing an element of the returned array does not
                // change the record. Element i is the slot the setter reads as value[i], for
                // example index 3 is dateTime and index 113 is flexPPCRtnSel_ShowPens1st.
                return new System.Object[] { locID, extraID1, recType, dateTime, extraID2, extraID3, extraID4, extraID5, extraID6, extraID7, extraID8, midLoadDetectionGrossAmt, flexPercRemainingConsideredFinished, spareSettingDbl02, spareSettingDbl03, spareSettingDbl04, spareSettingDbl05, ezSyncTimeSinceLastSync, flexSelectAllPens_IncludeAmtsOver, ezSyncPPCTimeBetweenSync, dataPath, flexLdNextActionViewLoad, flexLdPenSelViewLoad, genSeparateFeederLogins, spareByte01, spareByte02, spareByte03, allowTransferOnStopLoad, flexLdUnldUndefinedAutoEndAmt, flexLdUnldDefinedAutoEndAmt, highDeviationAmt, midDeviationAmt, ezSyncAfterLoadAndChanges, ezSyncShowManualSyncBtn, ezSyncKeepLogOpenAfterError, ezSyncBeforeSelLoadFlexRtnEnterChanges, ezSyncRetryAttempts, motion, allowEZSyncDisable, changesHideAllPens, premixAllowLdSizeChange, freezeScreenWhenLoadIsCompleted, genFeedBtn, genFlexBtn, genChangesBtn, genReportsBtn, genSetupBtn, genHelpBtn, genIndicatorRnding, mixLoginSelLoad, mixMarkAsFedBtn, mixPenCounts, mixAsFedPerHd, changesPenCount, changesAsFedPerHd, changesDmFedPerHd, changesAsFedPerPen, changesDailyTtls, changesIndividualFdngAmts, changesIngrDmBtn, changesFSBtn, changesLogin, changesLoginIngrDm, changesLoginFS, flexRtnSel_ShowBtn_ChangeLbl, flexLdSize_ShowBtn_MaxSizedLd, flexLdSize_ShowBtn_EvenSizedLd, flexLdSize_ShowBtn_UserDefLdSize, disablePenPausesOnRfslLoads, flexNextAction_ShowBtn_BeginLding, flexNextAction_ShowBtn_PickPens, xxxxxxxNoLongerUsed_flexLdSizeAutoExecNextAction, flexExtraLoaded_ShowBtn_GiveExtraToThesePens, flexExtraLoaded_ShowBtn_DecideLater, flexPenSelChangeSplitOption, flexPenSelChangeLbl, flexPenSelSelAllPens, flexPenSelShowCounts, flexPenSelChangePenCount, flexPenSelChangeAmtPerHd, flexPenSelChangeUnld, flexPenSelLockUnld, flexPenSelMarkAsFed, flexRtnSelLogin, flexRtnSelDefaultQuantityLbl, flexLdUnldLoginLding, flexLdUnldLoginUnlding, flexPenSelDefaultLoadSplitOption, flexPenSelDefaultLbl, flexPenSelShowLabelAs, flexPenSelShowEvenSplitUnld, flexPenSelShowComplete1stTgt, flexPenSelShowEvenPercFed, flexPenSelShowEvenAmtFed, flexPenSelShowEvenAmtLeft, flexPenSelShowManSetSingleUnld, flexPenSelShowManSetMultiUnld, flexPenSelEnableLdSizeChange, flexPenSelEnableManLdSizeChange, flexPenSelChangeMatchDefinedUnld, flexPenSelUnldDefinedBeforeLding, ezSyncFlag, penChangeHistorySelections, allowReverseUnloadOrder, flexPPCPenSelDefaultLoadSplitOption, flexPPCPenSelShowEvenSplitUnldOption, flexPPCPenSelShowComplete1stTgtOption, flexPPCPenSelShowEvenPercFedOption, flexPPCPenSelShowUnldUnspecifedAmtOption, flexPPCPenSelShowUnldUnspecifedAmtBtn, flexExtraLoaded_ShowBtn_PickPens, flexPPCPenSelShowGiveExtraToThesePensBtn, flexPPCAlwaysGiveExtraIfAllTgtsFinished, flexPPCRtnSel_ShowPens1st};
            }
            // Assignments run in index order with no length or type check first. If the array has
            // fewer than 114 elements, or an element has the wrong type, the setter throws part
            // way and the fields already assigned keep their new values.
            set
            {
                // Reading starts at index 3. Positions 0 to 2 (locID, extraID1, recType) and 4 to
                // 10 (extraID2 to extraID8) are never assigned here, so those values stay as they
                // were whatever the array holds.
                dateTime = (System.Int64)value[3];
                // Unboxing needs the exact boxed type. A long 5L at index 11 throws
                // InvalidCastException even though the number fits in an int, and a null element
                // throws NullReferenceException.
                midLoadDetectionGrossAmt = (System.Int32)value[11];
                // Indexes 12 to 16 must hold boxed doubles. An int or float here fails the cast in
                // the same way.
                flexPercRemainingConsideredFinished = (System.Double)value[12];
                spareSettingDbl02 = (System.Double)value[13];
                spareSettingDbl03 = (System.Double)value[14];
                spareSettingDbl04 = (System.Double)value[15];
                spareSettingDbl05 = (System.Double)value[16];
                ezSyncTimeSinceLastSync = (System.Int32)value[17];
                flexSelectAllPens_IncludeAmtsOver = (System.Int32)value[18];
                ezSyncPPCTimeBetweenSync = (System.Int32)value[19];
                // Index 20 onward is mostly byte slots. A boxed int 1 at this position throws, so
                // callers must put a boxed byte, such as (byte)1, in each byte position.
                dataPath = (System.Byte)value[20];
                flexLdNextActionViewLoad = (System.Byte)value[21];
                flexLdPenSelViewLoad = (System.Byte)value[22];
                genSeparateFeederLogins = (System.Byte)value[23];
                spareByte01 = (System.Byte)value[24];
                spareByte02 = (System.Byte)value[25];
                spareByte03 = (System.Byte)value[26];
                allowTransferOnStopLoad = (System.Byte)value[27];
                flexLdUnldUndefinedAutoEndAmt = (System.Int32)value[28];
                flexLdUnldDefinedAutoEndAmt = (System.Int32)value[29];
                highDeviationAmt = (System.Int32)value[30];
                midDeviationAmt = (System.Int32)value[31];
                ezSyncAfterLoadAndChanges = (System.Byte)value[32];
                ezSyncShowManualSyncBtn = (System.Byte)value[33];
                ezSyncKeepLogOpenAfterError = (System.Byte)value[34];
                ezSyncBeforeSelLoadFlexRtnEnterChanges = (System.Byte)value[35];
                ezSyncRetryAttempts = (System.Byte)value[36];
                motion = (System.Byte)value[37];
                allowEZSyncDisable = (System.Byte)value[38];
                changesHideAllPens = (System.Byte)value[39];
                premixAllowLdSizeChange = (System.Byte)value[40];
                freezeScreenWhenLoadIsCompleted = (System.Byte)value[41];
                genFeedBtn = (System.Byte)value[42];
                genFlexBtn = (System.Byte)value[43];
                genChangesBtn = (System.Byte)value[44];
                genReportsBtn = (System.Byte)value[45];
                genSetupBtn = (System.Byte)value[46];
                genHelpBtn = (System.Byte)value[47];
                genIndicatorRnding = (System.Byte)value[48];
                mixLoginSelLoad = (System.Byte)value[49];
                mixMarkAsFedBtn = (System.Byte)value[50];
                mixPenCounts = (System.Byte)value[51];
                mixAsFedPerHd = (System.Byte)value[52];
                changesPenCount = (System.Byte)value[53];
                changesAsFedPerHd = (System.Byte)value[54];
                changesDmFedPerHd = (System.Byte)value[55];
                changesAsFedPerPen = (System.Byte)value[56];
                changesDailyTtls = (System.Byte)value[57];
                changesIndividualFdngAmts = (System.Byte)value[58];
                changesIngrDmBtn = (System.Byte)value[59];
                changesFSBtn = (System.Byte)value[60];
                changesLogin = (System.Byte)value[61];
                changesLoginIngrDm = (System.Byte)value[62];
                changesLoginFS = (System.Byte)value[63];
                flexRtnSel_ShowBtn_ChangeLbl = (System.Byte)value[64];
                flexLdSize_ShowBtn_MaxSizedLd = (System.Byte)value[65];
                flexLdSize_ShowBtn_EvenSizedLd = (System.Byte)value[66];
                flexLdSize_ShowBtn_UserDefLdSize = (System.Byte)value[67];
                disablePenPausesOnRfslLoads = (System.Byte)value[68];
                flexNextAction_ShowBtn_BeginLding = (System.Byte)value[69];
                flexNextAction_ShowBtn_PickPens = (System.Byte)value[70];
                xxxxxxxNoLongerUsed_flexLdSizeAutoExecNextAction = (System.Byte)value[71];
                flexExtraLoaded_ShowBtn_GiveExtraToThesePens = (System.Byte)value[72];
                flexExtraLoaded_ShowBtn_DecideLater = (System.Byte)value[73];
                flexPenSelChangeSplitOption = (System.Byte)value[74];
                flexPenSelChangeLbl = (System.Byte)value[75];
                flexPenSelSelAllPens = (System.Byte)value[76];
                flexPenSelShowCounts = (System.Byte)value[77];
                flexPenSelChangePenCount = (System.Byte)value[78];
                flexPenSelChangeAmtPerHd = (System.Byte)value[79];
                flexPenSelChangeUnld = (System.Byte)value[80];
                flexPenSelLockUnld = (System.Byte)value[81];
                flexPenSelMarkAsFed = (System.Byte)value[82];
                flexRtnSelLogin = (System.Byte)value[83];
                flexRtnSelDefaultQuantityLbl = (System.Byte)value[84];
                flexLdUnldLoginLding = (System.Byte)value[85];
                flexLdUnldLoginUnlding = (System.Byte)value[86];
                flexPenSelDefaultLoadSplitOption = (System.Byte)value[87];
                flexPenSelDefaultLbl = (System.Byte)value[88];
                flexPenSelShowLabelAs = (System.Byte)value[89];
                flexPenSelShowEvenSplitUnld = (System.Byte)value[90];
                flexPenSelShowComplete1stTgt = (System.Byte)value[91];
                flexPenSelShowEvenPercFed = (System.Byte)value[92];
                flexPenSelShowEvenAmtFed = (System.Byte)value[93];
                flexPenSelShowEvenAmtLeft = (System.Byte)value[94];
                flexPenSelShowManSetSingleUnld = (System.Byte)value[95];
                flexPenSelShowManSetMultiUnld = (System.Byte)value[96];
                flexPenSelEnableLdSizeChange = (System.Byte)value[97];
                flexPenSelEnableManLdSizeChange = (System.Byte)value[98];
                flexPenSelChangeMatchDefinedUnld = (System.Byte)value[99];
                flexPenSelUnldDefinedBeforeLding = (System.Byte)value[100];
                ezSyncFlag = (System.Byte)value[101];
                // penChangeHistorySelections is the one reference-type slot. A null element gives
                // a null field without error, and any non-string element throws
                // InvalidCastException.
                penChangeHistorySelections = (System.String)value[102];
                allowReverseUnloadOrder = (System.Byte)value[103];
                flexPPCPenSelDefaultLoadSplitOption = (System.Byte)value[104];
                flexPPCPenSelShowEvenSplitUnldOption = (System.Byte)value[105];
                flexPPCPenSelShowComplete1stTgtOption = (System.Byte)value[106];
                flexPPCPenSelShowEvenPercFedOption = (System.Byte)value[107];
                flexPPCPenSelShowUnldUnspecifedAmtOption = (System.Byte)value[108];
                flexPPCPenSelShowUnldUnspecifedAmtBtn = (System.Byte)value[109];
                flexExtraLoaded_ShowBtn_PickPens = (System.Byte)value[110];
                flexPPCPenSelShowGiveExtraToThesePensBtn = (System.Byte)value[111];
                flexPPCAlwaysGiveExtraIfAllTgtsFinished = (System.Byte)value[112];
                // Index 113 is read last. An array with extra elements past it is accepted, and
                // those elements are ignored.
                flexPPCRtnSel_ShowPens1st = (System.Byte)value[113];
            }
        }
        /// <summary>
        /// Builds a copy from the version number, the record length and the byte buffer. No other
        /// field is assigned here, so any other state on the copy is what the parameterless
        /// constructor leaves.
        /// </summary>
        [DB4RecordToolGendAttribute()]
        public System.Object Clone()
        {
            // Created through the empty constructor, so the copy only gains storage through the
            // assignments that follow.
            sDeviceSettings newRec = new sDeviceSettings();
            newRec._DB4Rec_nVerN = _DB4Rec_nVerN;
            newRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // When the source has no buffer, the copy gets no buffer, stream, reader or writer
            // either. The _DB4Rec_ChkNullGets check then throws on it, just as it does on the
            // source.
            if (_DB4Rec_baDataRecord != null)
            {
                // Array.Clone on a byte array gives an independent copy. Writes through the copy's
                // writer therefore never reach the source record's bytes.
                newRec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                // A MemoryStream over an existing array has a fixed size and starts at position 0,
                // whatever position the source stream was at. Writes beyond the buffer length fail
                // instead of growing it.
                newRec._DB4Rec_ms = new System.IO.MemoryStream(newRec._DB4Rec_baDataRecord);
                newRec._DB4Rec_br = new System.IO.BinaryReader(newRec._DB4Rec_ms);
                // The reader and writer wrap the same stream, so they share one position. A write
                // moves where the next read begins.
                newRec._DB4Rec_bw = new System.IO.BinaryWriter(newRec._DB4Rec_ms);
            }
            return newRec;
        }
        /// <summary>
        /// Guards reads. The stream is used as the marker that record data is present, and when it
        /// is null a DB4Exception is thrown, with its message looked up under the key GetNullRec.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
            {
                throw new DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("GetNullRec"));
            }
        }
        /// <summary>
        /// Guards writes. nDeleted is tested first, so any nonzero value throws, using the
        /// SetDelFld message, even when no stream exists yet.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(System.Int16 nDeleted)
        {
            if (nDeleted != 0)
            {
                throw new DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString("SetDelFld"));
            }
            // Only after that test passes does a record with no stream get SetEmpty called, which
            // lets a write go ahead on a record that had no data.
            if (_DB4Rec_ms == null)
            {
                this.SetEmpty();
            }
        }
        
        /// <summary>
        /// Takes no arguments and runs no code of its own. Clone depends on it to make the empty
        /// record it then fills.
        /// </summary>
        public sDeviceSettings()
        {
        }
    }
}
