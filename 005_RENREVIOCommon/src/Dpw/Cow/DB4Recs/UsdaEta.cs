namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	using System;
	using System.Data;

	using LANNOLOR.DB4CLR;


	public partial class UsdaEta: IDB4Record, ICloneable

	{
		// ---[ Fields ]---
		// FLD: [24] SireEvlDate
		// Description:
		//   Short date of evaluation. Use EtaEvl column "EvlUsda" to update.

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short SireEvlDate
		{
		 get { _DB4Rec_ChkNullGets();
		 // The getter reads at _DB4Rec_Flds[24].nOffset and not at any constant in this file, so
		 // the runtime field table decides where the bytes come from. The table index must stay
		 // equal to the FLD number in the header comment.
		 return DB4.GetShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
		 // Writes go to the same offset through _DB4Rec_bw, so a read after a write on the same
		 // record returns the new value.
		 DB4.PutShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [25] DamEtaMlk SHORT
		// Description:
		//   3-yr average dam ETA milk (lbs) for this animal. Unsigned. Use EtaEvl column "DamEtMlkU" to update.

		[DB4RecordToolGendProp]
		public int DamEtaMlk__Length { get { return 2; } }
		/// <summary>
		/// Reps is 1 for every field in this record, so each field holds a single value and not an
		/// array.
		/// </summary>
		[DB4RecordToolGendProp]
		public int DamEtaMlk__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int DamEtaMlk__RecordOffset { get { return 45; } }
		[DB4RecordToolGendProp]
		public bool DamEtaMlk__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type DamEtaMlk__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short DamEtaMlk
		{
		 // Every getter calls _DB4Rec_ChkNullGets before touching the stream.
		 get { _DB4Rec_ChkNullGets();
		 // The value comes back as a signed short although the description calls it unsigned. A
		 // stored value above 32767 reads as negative here, so callers wanting the unsigned figure
		 // must cast through ushort. For example, 40000 stored reads back as -25536.
		 return DB4.GetShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 // Every setter first passes this field's nDeletedVerN to _DB4Rec_ChkEmpty before writing,
		 // so the check runs ahead of any byte changing in the stream.
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [26] DamEtaFat
		// Description:
		//   3-yr average dam ETA fat (lbs) for this animal. Unsigned. Use EtaEvl column "DamEtFatU" to update.

		[DB4RecordToolGendProp]
		public int DamEtaFat__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int DamEtaFat__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int DamEtaFat__RecordOffset { get { return 47; } }
		[DB4RecordToolGendProp]
		public bool DamEtaFat__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type DamEtaFat__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short DamEtaFat
		{
		 get { _DB4Rec_ChkNullGets();
		 return DB4.GetShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [27] DamEtaFatPct
		// Description:
		//   3-yr average dam ETA fat(%) for this animal. Signed. Use EtaEvl column "DamEtFatP" to update.

		[DB4RecordToolGendProp]
		public int DamEtaFatPct__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int DamEtaFatPct__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int DamEtaFatPct__RecordOffset { get { return 49; } }
		[DB4RecordToolGendProp]
		public bool DamEtaFatPct__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type DamEtaFatPct__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short DamEtaFatPct
		{
		 get { _DB4Rec_ChkNullGets();
		 // The description calls this percent field signed, so a negative short is a valid value
		 // here, unlike the fields described as unsigned.
		 return DB4.GetShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [28] DamEtaPro
		// Description:
		//   3-yr average dam ETA protein (lbs) for this animal. Unsigned. Use EtaEvl column "DamEtProU" to update.

		[DB4RecordToolGendProp]
		public int DamEtaPro__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int DamEtaPro__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int DamEtaPro__RecordOffset { get { return 51; } }
		[DB4RecordToolGendProp]
		public bool DamEtaPro__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type DamEtaPro__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short DamEtaPro
		{
		 get { _DB4Rec_ChkNullGets();
		 return DB4.GetShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [29] DamEtaProPct
		// Description:
		//   3-yr average dam ETA protein(%) for this animal. Signed. Use EtaEvl column "DamEtProP" to update.

		[DB4RecordToolGendProp]
		public int DamEtaProPct__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int DamEtaProPct__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int DamEtaProPct__RecordOffset { get { return 53; } }
		[DB4RecordToolGendProp]
		public bool DamEtaProPct__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type DamEtaProPct__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short DamEtaProPct
		{
		 get { _DB4Rec_ChkNullGets();
		 // This protein percent field is signed, so a negative reading carries meaning.
		 return DB4.GetShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [30] DamEtaDol
		// Description:
		//   3-yr average dam ETA dollars for this animal. Unsigned. Use EtaEvl column "DamEtDolU" to update.

		[DB4RecordToolGendProp]
		public int DamEtaDol__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int DamEtaDol__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int DamEtaDol__RecordOffset { get { return 55; } }
		[DB4RecordToolGendProp]
		public bool DamEtaDol__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type DamEtaDol__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short DamEtaDol
		{
		 get { _DB4Rec_ChkNullGets();
		 return DB4.GetShort(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [31] DamEtaRpt BYTE
		// Description:
		//   1 byte value {0,1} indicating whether this animal's dam's pta/eta was reported. Use EtaEvl column "DamEtRptU" to update.

		[DB4RecordToolGendProp]
		public int DamEtaRpt__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int DamEtaRpt__Reps { get { return 1; } }
		/// <summary>
		/// This field is the only one-byte slot between the dam ETA shorts and DamEvlDate. That
		/// single byte is why DamEvlDate starts at the odd offset 58 and not at 59.
		/// </summary>
		[DB4RecordToolGendProp]
		public int DamEtaRpt__RecordOffset { get { return 57; } }
		[DB4RecordToolGendProp]
		public bool DamEtaRpt__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type DamEtaRpt__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte DamEtaRpt
		{
		 get { _DB4Rec_ChkNullGets();
		 return DB4.GetByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
		 DB4.PutByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [32] DamEvlDate SHORT
		// Description:
		//   Short date evaluated by Usda for this animal's dam eta. Use EtaEvl column "DamEvlDtU" to update. Unsigned.

		[DB4RecordToolGendProp]
		public int DamEvlDate__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int DamEvlDate__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int DamEvlDate__RecordOffset { get { return 58; } }
		[DB4RecordToolGendProp]
		public bool DamEvlDate__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type DamEvlDate__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short DamEvlDate
		{
		 get { _DB4Rec_ChkNullGets();
		 // This is a date held in 16 bits and described as unsigned. The conversion to a calendar
		 // date happens elsewhere.
		 return DB4.GetShort(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [33] SvSireEtaMlk
		// Description:
		//   Sv sire generated eta milk. Use EtaEvl column "SvSireEtMlkU" to update. Unsigned.

		[DB4RecordToolGendProp]
		public int SvSireEtaMlk__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaMlk__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaMlk__RecordOffset { get { return 60; } }
		[DB4RecordToolGendProp]
		public bool SvSireEtaMlk__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type SvSireEtaMlk__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short SvSireEtaMlk
		{
		 get { _DB4Rec_ChkNullGets();
		 return DB4.GetShort(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [34] SvSireEtaFat
		// Description:
		//   Sv sire generated eta fat. Use EtaEvl column "SvSireEtFatU" to update. Unsigned.

		[DB4RecordToolGendProp]
		public int SvSireEtaFat__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaFat__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaFat__RecordOffset { get { return 62; } }
		[DB4RecordToolGendProp]
		public bool SvSireEtaFat__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type SvSireEtaFat__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short SvSireEtaFat
		{
		 get { _DB4Rec_ChkNullGets();
		 return DB4.GetShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [35] SvSireEtaFatPct
		// Description:
		//   S/V Sire Cow's ETA Fat Percent. Signed.

		[DB4RecordToolGendProp]
		public int SvSireEtaFatPct__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaFatPct__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaFatPct__RecordOffset { get { return 64; } }
		[DB4RecordToolGendProp]
		public bool SvSireEtaFatPct__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type SvSireEtaFatPct__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short SvSireEtaFatPct
		{
		 get { _DB4Rec_ChkNullGets();
		 // This is signed like the dam percent fields. Here the description names no EtaEvl column
		 // to update.
		 return DB4.GetShort(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [36] SvSireEtaPro
		// Description:
		//   Sv sire generated eta protein. Use EtaEvl column "SvSireEtProU" to update. Unsigned.

		[DB4RecordToolGendProp]
		public int SvSireEtaPro__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaPro__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaPro__RecordOffset { get { return 66; } }
		[DB4RecordToolGendProp]
		public bool SvSireEtaPro__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type SvSireEtaPro__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short SvSireEtaPro
		{
		 get { _DB4Rec_ChkNullGets();
		 return DB4.GetShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [37] SvSireEtaProPct
		// Description:
		//   S/V Sire Cow's ETA Protein Percent. Signed.

		[DB4RecordToolGendProp]
		public int SvSireEtaProPct__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaProPct__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaProPct__RecordOffset { get { return 68; } }
		[DB4RecordToolGendProp]
		public bool SvSireEtaProPct__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type SvSireEtaProPct__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short SvSireEtaProPct
		{
		 get { _DB4Rec_ChkNullGets();
		 // This is signed. Here the description names no EtaEvl column.
		 return DB4.GetShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [38] SvSireEtaDol
		// Description:
		//   Sv sire generated eta dollars. Use EtaEvl column "SvSireEtDolU" to update. Unsigned.

		[DB4RecordToolGendProp]
		public int SvSireEtaDol__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaDol__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int SvSireEtaDol__RecordOffset { get { return 70; } }
		[DB4RecordToolGendProp]
		public bool SvSireEtaDol__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type SvSireEtaDol__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short SvSireEtaDol
		{
		 get { _DB4Rec_ChkNullGets();
		 return DB4.GetShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [39] SvSireRpt
		// Description:
		//   1 byte value {0,1,2} indicating status of ETA values from S/V sire. Where 0 means not set.

		[DB4RecordToolGendProp]
		public int SvSireRpt__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int SvSireRpt__Reps { get { return 1; } }
		/// <summary>
		/// This is another one-byte slot, so SvSireEvlDate starts at 73 and the shorts after it sit
		/// at odd offsets.
		/// </summary>
		[DB4RecordToolGendProp]
		public int SvSireRpt__RecordOffset { get { return 72; } }
		[DB4RecordToolGendProp]
		public bool SvSireRpt__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type SvSireRpt__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte SvSireRpt
		{
		 get { _DB4Rec_ChkNullGets();
		 return DB4.GetByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
		 DB4.PutByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [40] SvSireEvlDate
		// Description:
		//   Short date evaluated by Usda for this animals sire SV evl. Use EtaEvl column "SvSireEvlDtU" to update. Unsigned.

		[DB4RecordToolGendProp]
		public int SvSireEvlDate__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int SvSireEvlDate__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int SvSireEvlDate__RecordOffset { get { return 73; } }
		[DB4RecordToolGendProp]
		public bool SvSireEvlDate__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type SvSireEvlDate__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short SvSireEvlDate
		{
		 get { _DB4Rec_ChkNullGets();
		 // This is read through the field table at index 40, the same way as DamEvlDate at index
		 // 32.
		 return DB4.GetShort(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [41] AnmlRegStat TXT
		// Description:
		//   Registration status. Use EtaEvl column "AnmlRegStatU" to update. Text.

		[DB4RecordToolGendProp]
		public int AnmlRegStat__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int AnmlRegStat__Reps { get { return 1; } }
		/// <summary>
		/// Offset 75 plus Length 2 ends exactly at 77, where AnmlNetMeritPctile begins.
		/// </summary>
		[DB4RecordToolGendProp]
		public int AnmlRegStat__RecordOffset { get { return 75; } }
		[DB4RecordToolGendProp]
		public bool AnmlRegStat__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type AnmlRegStat__Type { get { return Type.GetType("System.String"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public string AnmlRegStat
		{
		 get { _DB4Rec_ChkNullGets();
		 // The text is read as a zero-terminated ASCII string confined to nLth bytes. With a
		 // Length of 2, at most two characters fit if the field does not need its terminator
		 // inside that span.
		 return DB4.GetASCIIZString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
		 // The write is bounded by nLth, so a longer registration status cannot spill into
		 // AnmlNetMeritPctile at offset 77.
		 DB4.PutASCIIZString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [42] AnmlNetMeritPctile
		// Description:
		//   Percent animal's net merit over 100 yields. Use EtaEvl column "AnmlNmPctlU" to update. Unsigned.

		[DB4RecordToolGendProp]
		public int AnmlNetMeritPctile__Length { get { return 1; } }
		[DB4RecordToolGendProp]
		public int AnmlNetMeritPctile__Reps { get { return 1; } }
		/// <summary>
		/// Offset 77 is one byte long, so AnmlInbrdCoeff begins right after it at 78 and ends at
		/// 80.
		/// </summary>
		[DB4RecordToolGendProp]
		public int AnmlNetMeritPctile__RecordOffset { get { return 77; } }
		[DB4RecordToolGendProp]
		public bool AnmlNetMeritPctile__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type AnmlNetMeritPctile__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public byte AnmlNetMeritPctile
		{
		 get { _DB4Rec_ChkNullGets();
		 // The value is a single byte, so it can hold 0 through 255. The percentile meaning in the
		 // description is not enforced here.
		 return DB4.GetByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
		 DB4.PutByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		// FLD: [43] AnmlInbrdCoeff
		// Description:
		//   Animal's inbred coefficent. Use EtaEvl column "AnmlInbrdCoef" to update. Unsigned.

		[DB4RecordToolGendProp]
		public int AnmlInbrdCoeff__Length { get { return 2; } }
		[DB4RecordToolGendProp]
		public int AnmlInbrdCoeff__Reps { get { return 1; } }
		[DB4RecordToolGendProp]
		public int AnmlInbrdCoeff__RecordOffset { get { return 78; } }
		[DB4RecordToolGendProp]
		public bool AnmlInbrdCoeff__IsConstant { get { return false; } }
		[DB4RecordToolGendProp]
		public Type AnmlInbrdCoeff__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordField]
		[DB4RecordToolGendProp]
		public short AnmlInbrdCoeff
		{
		 get { _DB4Rec_ChkNullGets();
		 // The coefficient is stored as a short described as unsigned, so any scaling into a
		 // fraction is applied outside this property.
		 return DB4.GetShort(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_br); }
		 set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);
		 DB4.PutShort(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
	}
}
