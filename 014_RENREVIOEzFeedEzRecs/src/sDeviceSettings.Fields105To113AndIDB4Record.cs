/*
 * Maps nine one-byte settings onto a fixed binary record held in a memory stream, and supplies the
 * IDB4Record members that load, empty, initialize, key and export that record through the static
 * DB4 helper. Each setting property reads or writes its byte at the offset held in its entry of
 * _DB4Rec_Flds (entries 105 through 113), after a guard call, while companion __Length, __Reps,
 * __RecordOffset, __IsConstant and __Type properties report fixed layout values. A record buffer
 * has to be in place before the settings are used: SetByteArray or SetByteArrayNxt load one,
 * SetEmpty or Initialize build one, and each of these can replace the shared stream, reader and
 * writer. Key handling works on 11 key fields over 44 bytes, and the record definition version
 * passed throughout is 1.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
namespace RENREVIO.EzFeed.EzRecs
{
	public partial class sDeviceSettings : IDB4Record, System.ICloneable
	{
		/// <summary>
		/// Fixed layout values for this setting: one byte, one repetition, at record byte 296, not
		/// constant, of type System.Byte; they are plain constants and are not read by the accessor
		/// below.
		/// </summary>
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowEvenSplitUnldOption__Length { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowEvenSplitUnldOption__Reps { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowEvenSplitUnldOption__RecordOffset { get {return 296;}}
		[DB4RecordToolGendProp]
		public bool flexPPCPenSelShowEvenSplitUnldOption__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type flexPPCPenSelShowEvenSplitUnldOption__Type { get {return Type.GetType("System.Byte");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte flexPPCPenSelShowEvenSplitUnldOption
		{ get
			{ _DB4Rec_ChkNullGets();
			  // Runs the null guard, then reads through the shared reader at the offset stored in
			  // field-table entry 105. The __RecordOffset constant above plays no part here, so
			  // the table entry alone decides where the byte is read from.
			  return DB4.GetByte(_DB4Rec_Flds[105].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set
			{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[105].nDeletedVerN);
			  // Hands this field's deleted-version number to the guard before writing, then writes
			  // through the shared writer on the same stream the getter reads from.
			  DB4.PutByte(_DB4Rec_Flds[105].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowComplete1stTgtOption__Length { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowComplete1stTgtOption__Reps { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowComplete1stTgtOption__RecordOffset { get {return 297;}}
		[DB4RecordToolGendProp]
		public bool flexPPCPenSelShowComplete1stTgtOption__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type flexPPCPenSelShowComplete1stTgtOption__Type { get {return Type.GetType("System.Byte");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte flexPPCPenSelShowComplete1stTgtOption
		{ get
			{ _DB4Rec_ChkNullGets();
			  // Same pattern as above, using field-table entry 106.
			  return DB4.GetByte(_DB4Rec_Flds[106].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set
			{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[106].nDeletedVerN);
			  DB4.PutByte(_DB4Rec_Flds[106].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowEvenPercFedOption__Length { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowEvenPercFedOption__Reps { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowEvenPercFedOption__RecordOffset { get {return 298;}}
		[DB4RecordToolGendProp]
		public bool flexPPCPenSelShowEvenPercFedOption__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type flexPPCPenSelShowEvenPercFedOption__Type { get {return Type.GetType("System.Byte");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte flexPPCPenSelShowEvenPercFedOption
		{ get
			{ _DB4Rec_ChkNullGets();
			  // Same pattern, using field-table entry 107; its layout values place it at byte 298.
			  return DB4.GetByte(_DB4Rec_Flds[107].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set
			{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[107].nDeletedVerN);
			  DB4.PutByte(_DB4Rec_Flds[107].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowUnldUnspecifedAmtOption__Length { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowUnldUnspecifedAmtOption__Reps { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowUnldUnspecifedAmtOption__RecordOffset { get {return 299;}}
		[DB4RecordToolGendProp]
		public bool flexPPCPenSelShowUnldUnspecifedAmtOption__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type flexPPCPenSelShowUnldUnspecifedAmtOption__Type { get {return Type.GetType("System.Byte");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte flexPPCPenSelShowUnldUnspecifedAmtOption
		{ get
			{ _DB4Rec_ChkNullGets();
			  // Entry 108, layout byte 299.
			  return DB4.GetByte(_DB4Rec_Flds[108].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set
			{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[108].nDeletedVerN);
			  DB4.PutByte(_DB4Rec_Flds[108].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowUnldUnspecifedAmtBtn__Length { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowUnldUnspecifedAmtBtn__Reps { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowUnldUnspecifedAmtBtn__RecordOffset { get {return 300;}}
		[DB4RecordToolGendProp]
		public bool flexPPCPenSelShowUnldUnspecifedAmtBtn__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type flexPPCPenSelShowUnldUnspecifedAmtBtn__Type { get {return Type.GetType("System.Byte");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte flexPPCPenSelShowUnldUnspecifedAmtBtn
		{ get
			{ _DB4Rec_ChkNullGets();
			  // Entry 109, layout byte 300.
			  return DB4.GetByte(_DB4Rec_Flds[109].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set
			{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[109].nDeletedVerN);
			  DB4.PutByte(_DB4Rec_Flds[109].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int flexExtraLoaded_ShowBtn_PickPens__Length { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexExtraLoaded_ShowBtn_PickPens__Reps { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexExtraLoaded_ShowBtn_PickPens__RecordOffset { get {return 301;}}
		[DB4RecordToolGendProp]
		public bool flexExtraLoaded_ShowBtn_PickPens__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type flexExtraLoaded_ShowBtn_PickPens__Type { get {return Type.GetType("System.Byte");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte flexExtraLoaded_ShowBtn_PickPens
		{ get
			{ _DB4Rec_ChkNullGets();
			  // Entry 110, layout byte 301.
			  return DB4.GetByte(_DB4Rec_Flds[110].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set
			{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[110].nDeletedVerN);
			  DB4.PutByte(_DB4Rec_Flds[110].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowGiveExtraToThesePensBtn__Length { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowGiveExtraToThesePensBtn__Reps { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCPenSelShowGiveExtraToThesePensBtn__RecordOffset { get {return 302;}}
		[DB4RecordToolGendProp]
		public bool flexPPCPenSelShowGiveExtraToThesePensBtn__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type flexPPCPenSelShowGiveExtraToThesePensBtn__Type { get {return Type.GetType("System.Byte");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte flexPPCPenSelShowGiveExtraToThesePensBtn
		{ get
			{ _DB4Rec_ChkNullGets();
			  // Entry 111, layout byte 302.
			  return DB4.GetByte(_DB4Rec_Flds[111].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set
			{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[111].nDeletedVerN);
			  DB4.PutByte(_DB4Rec_Flds[111].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int flexPPCAlwaysGiveExtraIfAllTgtsFinished__Length { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCAlwaysGiveExtraIfAllTgtsFinished__Reps { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCAlwaysGiveExtraIfAllTgtsFinished__RecordOffset { get {return 303;}}
		[DB4RecordToolGendProp]
		public bool flexPPCAlwaysGiveExtraIfAllTgtsFinished__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type flexPPCAlwaysGiveExtraIfAllTgtsFinished__Type { get {return Type.GetType("System.Byte");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte flexPPCAlwaysGiveExtraIfAllTgtsFinished
		{ get
			{ _DB4Rec_ChkNullGets();
			  // Entry 112, layout byte 303.
			  return DB4.GetByte(_DB4Rec_Flds[112].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set
			{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[112].nDeletedVerN);
			  DB4.PutByte(_DB4Rec_Flds[112].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendProp]
		public int flexPPCRtnSel_ShowPens1st__Length { get {return 1;}}
		[DB4RecordToolGendProp]
		public int flexPPCRtnSel_ShowPens1st__Reps { get {return 1;}}
		/// <summary>
		/// Last setting in the layout: byte 304 with length 1 ends at 305, the value RecordLth
		/// reports.
		/// </summary>
		[DB4RecordToolGendProp]
		public int flexPPCRtnSel_ShowPens1st__RecordOffset { get {return 304;}}
		[DB4RecordToolGendProp]
		public bool flexPPCRtnSel_ShowPens1st__IsConstant {get {return false;}}
		[DB4RecordToolGendProp]
		public Type flexPPCRtnSel_ShowPens1st__Type { get {return Type.GetType("System.Byte");}}
		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte flexPPCRtnSel_ShowPens1st
		{ get
			{ _DB4Rec_ChkNullGets();
			  // Entry 113, the highest field-table index used in this class; the table must hold
			  // at least 114 entries, or this index throws IndexOutOfRangeException.
			  return DB4.GetByte(_DB4Rec_Flds[113].nOffset, _DB4Rec_ms, _DB4Rec_br); }
			set
			{ _DB4Rec_ChkEmpty(_DB4Rec_Flds[113].nDeletedVerN);
			  DB4.PutByte(_DB4Rec_Flds[113].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		// Avoid unreferenced symbol errors when the class is not used.
		void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_dateTime.dummy = 0;
			_extraID2.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_extraID7.dummy = 0;
			_extraID8.dummy = 0;
			_midLoadDetectionGrossAmt.dummy = 0;
			_flexPercRemainingConsideredFinished.dummy = 0;
			_spareSettingDbl02.dummy = 0;
			_spareSettingDbl03.dummy = 0;
			_spareSettingDbl04.dummy = 0;
			_spareSettingDbl05.dummy = 0;
			_ezSyncTimeSinceLastSync.dummy = 0;
			_flexSelectAllPens_IncludeAmtsOver.dummy = 0;
			_ezSyncPPCTimeBetweenSync.dummy = 0;
			_dataPath.dummy = 0;
			_flexLdNextActionViewLoad.dummy = 0;
			_flexLdPenSelViewLoad.dummy = 0;
			_genSeparateFeederLogins.dummy = 0;
			_spareByte01.dummy = 0;
			_spareByte02.dummy = 0;
			_spareByte03.dummy = 0;
			_allowTransferOnStopLoad.dummy = 0;
			_flexLdUnldUndefinedAutoEndAmt.dummy = 0;
			_flexLdUnldDefinedAutoEndAmt.dummy = 0;
			_highDeviationAmt.dummy = 0;
			_midDeviationAmt.dummy = 0;
			_ezSyncAfterLoadAndChanges.dummy = 0;
			_ezSyncShowManualSyncBtn.dummy = 0;
			_ezSyncKeepLogOpenAfterError.dummy = 0;
			_ezSyncBeforeSelLoadFlexRtnEnterChanges.dummy = 0;
			_ezSyncRetryAttempts.dummy = 0;
			_motion.dummy = 0;
			_allowEZSyncDisable.dummy = 0;
			_changesHideAllPens.dummy = 0;
			_premixAllowLdSizeChange.dummy = 0;
			_freezeScreenWhenLoadIsCompleted.dummy = 0;
			_genFeedBtn.dummy = 0;
			_genFlexBtn.dummy = 0;
			_genChangesBtn.dummy = 0;
			_genReportsBtn.dummy = 0;
			_genSetupBtn.dummy = 0;
			_genHelpBtn.dummy = 0;
			_genIndicatorRnding.dummy = 0;
			_mixLoginSelLoad.dummy = 0;
			_mixMarkAsFedBtn.dummy = 0;
			_mixPenCounts.dummy = 0;
			_mixAsFedPerHd.dummy = 0;
			_changesPenCount.dummy = 0;
			_changesAsFedPerHd.dummy = 0;
			_changesDmFedPerHd.dummy = 0;
			_changesAsFedPerPen.dummy = 0;
			_changesDailyTtls.dummy = 0;
			_changesIndividualFdngAmts.dummy = 0;
			_changesIngrDmBtn.dummy = 0;
			_changesFSBtn.dummy = 0;
			_changesLogin.dummy = 0;
			_changesLoginIngrDm.dummy = 0;
			_changesLoginFS.dummy = 0;
			_flexRtnSel_ShowBtn_ChangeLbl.dummy = 0;
			_flexLdSize_ShowBtn_MaxSizedLd.dummy = 0;
			_flexLdSize_ShowBtn_EvenSizedLd.dummy = 0;
			_flexLdSize_ShowBtn_UserDefLdSize.dummy = 0;
			_disablePenPausesOnRfslLoads.dummy = 0;
			_flexNextAction_ShowBtn_BeginLding.dummy = 0;
			_flexNextAction_ShowBtn_PickPens.dummy = 0;
			_xxxxxxxNoLongerUsed_flexLdSizeAutoExecNextAction.dummy = 0;
			_flexExtraLoaded_ShowBtn_GiveExtraToThesePens.dummy = 0;
			_flexExtraLoaded_ShowBtn_DecideLater.dummy = 0;
			_flexPenSelChangeSplitOption.dummy = 0;
			_flexPenSelChangeLbl.dummy = 0;
			_flexPenSelSelAllPens.dummy = 0;
			_flexPenSelShowCounts.dummy = 0;
			_flexPenSelChangePenCount.dummy = 0;
			_flexPenSelChangeAmtPerHd.dummy = 0;
			_flexPenSelChangeUnld.dummy = 0;
			_flexPenSelLockUnld.dummy = 0;
			_flexPenSelMarkAsFed.dummy = 0;
			_flexRtnSelLogin.dummy = 0;
			_flexRtnSelDefaultQuantityLbl.dummy = 0;
			_flexLdUnldLoginLding.dummy = 0;
			_flexLdUnldLoginUnlding.dummy = 0;
			_flexPenSelDefaultLoadSplitOption.dummy = 0;
			_flexPenSelDefaultLbl.dummy = 0;
			_flexPenSelShowLabelAs.dummy = 0;
			_flexPenSelShowEvenSplitUnld.dummy = 0;
			_flexPenSelShowComplete1stTgt.dummy = 0;
			_flexPenSelShowEvenPercFed.dummy = 0;
			_flexPenSelShowEvenAmtFed.dummy = 0;
			_flexPenSelShowEvenAmtLeft.dummy = 0;
			_flexPenSelShowManSetSingleUnld.dummy = 0;
			_flexPenSelShowManSetMultiUnld.dummy = 0;
			_flexPenSelEnableLdSizeChange.dummy = 0;
			_flexPenSelEnableManLdSizeChange.dummy = 0;
			_flexPenSelChangeMatchDefinedUnld.dummy = 0;
			_flexPenSelUnldDefinedBeforeLding.dummy = 0;
			_ezSyncFlag.dummy = 0;
			_penChangeHistorySelections.dummy = 0;
			_allowReverseUnloadOrder.dummy = 0;
			_flexPPCPenSelDefaultLoadSplitOption.dummy = 0;
			_flexPPCPenSelShowEvenSplitUnldOption.dummy = 0;
			_flexPPCPenSelShowComplete1stTgtOption.dummy = 0;
			_flexPPCPenSelShowEvenPercFedOption.dummy = 0;
			_flexPPCPenSelShowUnldUnspecifedAmtOption.dummy = 0;
			_flexPPCPenSelShowUnldUnspecifedAmtBtn.dummy = 0;
			_flexExtraLoaded_ShowBtn_PickPens.dummy = 0;
			_flexPPCPenSelShowGiveExtraToThesePensBtn.dummy = 0;
			_flexPPCAlwaysGiveExtraIfAllTgtsFinished.dummy = 0;
			_flexPPCRtnSel_ShowPens1st.dummy = 0;
		}
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			// Stores the caller's length first because it is passed by reference to
			// DB4.SetByteArray, which may adjust it.
			_DB4Rec_nRecLth = nRecLth;
			// Loads the caller's bytes into this record, passing record definition version 1 and
			// refs to the stream, reader, writer, version and data array, so any of them may be
			// replaced; RecVer afterwards reports whatever version ends up in _DB4Rec_nVerN.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			// Same as SetByteArray but also passes the preallocated stream, reader and writer. The
			// WorkBuffer getter creates them, so reading WorkBuffer once beforehand gives them a
			// value.
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, 1, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}
		[DB4RecordToolGendAttribute]
		public short RecVer { get {return this._DB4Rec_nVerN;}}
		[DB4RecordToolGendAttribute]
		public short RecDefVer { get {return 1;}}
		[DB4RecordToolGendAttribute]
		public short KeyLth { get {return 44;}}
		[DB4RecordToolGendAttribute]
		public bool Legacy  { get {return true;}}
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				// Created lazily on first read only; later reads return the same array and leave
				// the preallocated stream, reader and writer untouched.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Sizes the buffer as the field-table record length plus 50 spare bytes, the
					// same 50 that ExtraBytes reports. For example, if DB4.RecordLth gives 305,
					// the buffer is 355 bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
					// The stream wraps the fixed array, so it cannot grow: a write past the end
					// throws NotSupportedException. The reader and writer below share this one
					// stream and its position.
					this._DB4Rec_ms_prealloc = new MemoryStream(this._DB4Rec_baWorkBuffer);
					this._DB4Rec_br_prealloc = new BinaryReader(this._DB4Rec_ms_prealloc);
					this._DB4Rec_bw_prealloc = new BinaryWriter(this._DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// Reports the stored length, set by SetByteArray, SetEmpty or Initialize, not a length
			// computed from the bytes returned.
			nRecLth = _DB4Rec_nRecLth;
			// Serializes this record with definition version 1 and the 44-byte key length.
			return DB4.GetByteArray(this, 1, 44);
		}
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Extracts the key from the current data array using the 44-byte key length.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, 44, this);
		}
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			// Replaces the data array and, by reference, the stream, reader, writer and stored
			// length with an empty record built from the field table.
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, ref this._DB4Rec_nRecLth);
		}
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			// Like SetEmpty, but also passes this record to DB4.Initialize, so the new buffer is
			// built with this instance available.
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref this._DB4Rec_ms, ref this._DB4Rec_br, ref this._DB4Rec_bw, this, ref this._DB4Rec_nRecLth);
		}
		/// <summary>
		/// The empty body makes calls to this and to ResetBitFldState no-ops for this class,
		/// whatever index is given.
		/// </summary>
		[DB4RecordToolGend]
		public void InitBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGend]
		public void ResetBitFldState(short nIndex)
		{
		}
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// DB4.InitKey needs a stream, so a record that has never been loaded or built first
			// gets an empty buffer.
			if (_DB4Rec_ms == null)
				SetEmpty();
			// Initializes the 11 key fields, the same count that CountKeyFields reports.
			DB4.InitKey(_DB4Rec_Flds, 11, this._DB4Rec_ms, this._DB4Rec_br, this._DB4Rec_bw, this);
		}
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray { get {return _DB4Rec_Flds;} }
		[DB4RecordToolGendAttribute]
		public short ExtraBytes  { get {return 50;} }
		/// <summary>
		/// Fixed length of 305 bytes: the last setting sits at byte 304 and is one byte long.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth  { get {return 305;} }
		[DB4RecordToolGendAttribute]
		public String RecordType  { get {return _DB4Rec_strRecType;} }
		/// <summary>
		/// These three return the live objects, and SetByteArray, SetEmpty and Initialize can
		/// replace them by reference, so a caller holding an earlier one may no longer be using the
		/// record's current stream.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream  { get {return _DB4Rec_ms;} }
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader  { get {return _DB4Rec_br;} }
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter  { get {return _DB4Rec_bw;} }
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray  { get {return _DB4Rec_baDataRecord;} }
		[DB4RecordToolGendAttribute]
		public short CountKeyFields { get {return 11;} }
	}
}
