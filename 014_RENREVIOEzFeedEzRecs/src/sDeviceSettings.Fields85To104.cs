/*
 * Maps fields 85 through 104 of sDeviceSettings onto fixed byte positions of a binary record held
 * in the stream _DB4Rec_ms, with one block of members per field. For each field, constant getters
 * for Length, Reps, RecordOffset, IsConstant and Type describe it, and a value property marked
 * DB4RecordField moves its data. Reads call _DB4Rec_ChkNullGets, then a DB4 Get helper with the
 * field's offset from the shared _DB4Rec_Flds table and the reader _DB4Rec_br. Writes call
 * _DB4Rec_ChkEmpty with that field's nDeletedVerN, then a DB4 Put helper through the writer
 * _DB4Rec_bw. Every value property here handles one byte, except penChangeHistorySelections, which
 * is a 100-byte zero-terminated ASCII string.
 */
using System;

namespace RENREVIO.EzFeed.EzRecs {
	public partial class sDeviceSettings : LANNOLOR.DB4CLR.IDB4Record, ICloneable {
		/// <summary>
		/// Reps is 1 for every field in this part, and none of the value properties takes an index,
		/// so each one reads and writes a single value.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexLdUnldLoginLding__Reps { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexLdUnldLoginLding__RecordOffset { get { return 177; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexLdUnldLoginLding__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexLdUnldLoginLding__Type { get { return Type.GetType("System.Byte"); } }

		/// <summary>
		/// Only the value property carries DB4RecordField; the descriptive members around it carry
		/// just DB4RecordToolGendProp, and this split marks which member is the stored field.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexLdUnldLoginLding {
			get {
				// Every getter in this part calls _DB4Rec_ChkNullGets before touching the stream,
				// so whatever that check enforces holds for all reads alike.
				_DB4Rec_ChkNullGets();
				// The offset comes from entry 85 of _DB4Rec_Flds at run time, not from the
				// constant 177 above, so editing RecordOffset alone does not move where this
				// property reads or writes.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[85].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				// The check receives this field's own nDeletedVerN, so each setter is tested
				// against its own table entry before anything is written.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[85].nDeletedVerN);
				// The setter does no range check of its own, so any of the 256 byte values is
				// written as given, and the getter and setter use the same table entry and the
				// same stream _DB4Rec_ms.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[85].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexLdUnldLoginUnlding__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexLdUnldLoginUnlding__Reps { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexLdUnldLoginUnlding__RecordOffset { get { return 178; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexLdUnldLoginUnlding__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexLdUnldLoginUnlding__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexLdUnldLoginUnlding {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 86 pairs with offset 178. Across the single-byte run, index plus 92 gives
				// the offset, from 85 + 92 = 177 up to 101 + 92 = 193.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[86].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[86].nDeletedVerN);
				// This uses the same entry 86 as the getter, so reads and writes meet at one byte.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[86].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelDefaultLoadSplitOption__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelDefaultLoadSplitOption__Reps { get { return 1; } }

		/// <summary>
		/// The flexPenSel fields start here at 179 and run in declaration order up to 192.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelDefaultLoadSplitOption__RecordOffset { get { return 179; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelDefaultLoadSplitOption__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelDefaultLoadSplitOption__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelDefaultLoadSplitOption {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 87 pairs with offset 179 (87 + 92).
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[87].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[87].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[87].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelDefaultLbl__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelDefaultLbl__Reps { get { return 1; } }

		/// <summary>
		/// At 180 this field follows the split option byte directly.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelDefaultLbl__RecordOffset { get { return 180; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelDefaultLbl__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelDefaultLbl__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelDefaultLbl {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 88 pairs with offset 180.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[88].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[88].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[88].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowLabelAs__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowLabelAs__Reps { get { return 1; } }

		/// <summary>
		/// At 181 this is the next byte after the default label field.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowLabelAs__RecordOffset { get { return 181; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelShowLabelAs__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelShowLabelAs__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelShowLabelAs {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 89 pairs with offset 181.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[89].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[89].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[89].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenSplitUnld__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenSplitUnld__Reps { get { return 1; } }

		/// <summary>
		/// At 182 this begins the run of flexPenSelShow byte flags that continues to 188.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenSplitUnld__RecordOffset { get { return 182; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelShowEvenSplitUnld__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelShowEvenSplitUnld__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelShowEvenSplitUnld {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 90 pairs with offset 182.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[90].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[90].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[90].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowComplete1stTgt__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowComplete1stTgt__Reps { get { return 1; } }

		/// <summary>
		/// Offset 183.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowComplete1stTgt__RecordOffset { get { return 183; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelShowComplete1stTgt__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelShowComplete1stTgt__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelShowComplete1stTgt {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 91 pairs with offset 183.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[91].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[91].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[91].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenPercFed__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenPercFed__Reps { get { return 1; } }

		/// <summary>
		/// Offset 184.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenPercFed__RecordOffset { get { return 184; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelShowEvenPercFed__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelShowEvenPercFed__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelShowEvenPercFed {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 92 pairs with offset 184.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[92].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[92].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[92].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenAmtFed__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenAmtFed__Reps { get { return 1; } }

		/// <summary>
		/// Offset 185.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenAmtFed__RecordOffset { get { return 185; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelShowEvenAmtFed__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelShowEvenAmtFed__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelShowEvenAmtFed {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 93 pairs with offset 185.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[93].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[93].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[93].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenAmtLeft__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenAmtLeft__Reps { get { return 1; } }

		/// <summary>
		/// Offset 186.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowEvenAmtLeft__RecordOffset { get { return 186; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelShowEvenAmtLeft__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelShowEvenAmtLeft__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelShowEvenAmtLeft {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 94 pairs with offset 186.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[94].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[94].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[94].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowManSetSingleUnld__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowManSetSingleUnld__Reps { get { return 1; } }

		/// <summary>
		/// Offset 187.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowManSetSingleUnld__RecordOffset { get { return 187; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelShowManSetSingleUnld__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelShowManSetSingleUnld__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelShowManSetSingleUnld {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 95 pairs with offset 187.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[95].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[95].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[95].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowManSetMultiUnld__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowManSetMultiUnld__Reps { get { return 1; } }

		/// <summary>
		/// At 188 this is the last of the flexPenSelShow bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelShowManSetMultiUnld__RecordOffset { get { return 188; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelShowManSetMultiUnld__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelShowManSetMultiUnld__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelShowManSetMultiUnld {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 96 pairs with offset 188.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[96].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[96].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[96].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelEnableLdSizeChange__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelEnableLdSizeChange__Reps { get { return 1; } }

		/// <summary>
		/// Offset 189.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelEnableLdSizeChange__RecordOffset { get { return 189; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelEnableLdSizeChange__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelEnableLdSizeChange__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelEnableLdSizeChange {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 97 pairs with offset 189.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[97].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[97].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[97].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelEnableManLdSizeChange__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelEnableManLdSizeChange__Reps { get { return 1; } }

		/// <summary>
		/// Offset 190.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelEnableManLdSizeChange__RecordOffset { get { return 190; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelEnableManLdSizeChange__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelEnableManLdSizeChange__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelEnableManLdSizeChange {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 98 pairs with offset 190.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[98].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[98].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[98].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelChangeMatchDefinedUnld__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelChangeMatchDefinedUnld__Reps { get { return 1; } }

		/// <summary>
		/// Offset 191.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelChangeMatchDefinedUnld__RecordOffset { get { return 191; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelChangeMatchDefinedUnld__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelChangeMatchDefinedUnld__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelChangeMatchDefinedUnld {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 99 pairs with offset 191.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[99].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[99].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[99].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelUnldDefinedBeforeLding__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelUnldDefinedBeforeLding__Reps { get { return 1; } }

		/// <summary>
		/// At 192 this is the last flexPenSel byte; the next field, ezSyncFlag, takes 193.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPenSelUnldDefinedBeforeLding__RecordOffset { get { return 192; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPenSelUnldDefinedBeforeLding__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPenSelUnldDefinedBeforeLding__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPenSelUnldDefinedBeforeLding {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 100 pairs with offset 192.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[100].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[100].nDeletedVerN);
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[100].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int ezSyncFlag__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int ezSyncFlag__Reps { get { return 1; } }

		/// <summary>
		/// At 193 this is the last single-byte field before the 100-byte string that starts at 194.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int ezSyncFlag__RecordOffset { get { return 193; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool ezSyncFlag__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type ezSyncFlag__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte ezSyncFlag {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 101 pairs with offset 193, the last place where index plus 92 gives the
				// offset.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[101].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[101].nDeletedVerN);
				// Like the other byte setters, this writes one byte at the table offset and leaves
				// its neighbours untouched.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[101].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int penChangeHistorySelections__Length { get { return 100; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int penChangeHistorySelections__Reps { get { return 1; } }

		/// <summary>
		/// Offset 194 follows directly after ezSyncFlag at 193.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int penChangeHistorySelections__RecordOffset { get { return 194; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool penChangeHistorySelections__IsConstant { get { return false; } }

		/// <summary>
		/// This is the only field in this part typed System.String; the Get and Put helpers change
		/// to their ASCIIZ forms to match.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type penChangeHistorySelections__Type { get { return Type.GetType("System.String"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public string penChangeHistorySelections {
			get {
				_DB4Rec_ChkNullGets();
				// Unlike the byte getters, this passes a width as well, taken from nLth of entry
				// 102 rather than from the Length constant 100, so the table decides how many
				// bytes the read covers.
				return LANNOLOR.DB4CLR.DB4.GetASCIIZString(_DB4Rec_Flds[102].nOffset, _DB4Rec_Flds[102].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[102].nDeletedVerN);
				// The write uses the same offset and nLth from entry 102 as the read, so both work
				// on the same fixed span of the stream.
				LANNOLOR.DB4CLR.DB4.PutASCIIZString(_DB4Rec_Flds[102].nOffset, _DB4Rec_Flds[102].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int allowReverseUnloadOrder__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int allowReverseUnloadOrder__Reps { get { return 1; } }

		/// <summary>
		/// 294 = 194 + 100. After the string, the gap between index and offset grows from 92 to 191
		/// (103 + 191 = 294).
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int allowReverseUnloadOrder__RecordOffset { get { return 294; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool allowReverseUnloadOrder__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type allowReverseUnloadOrder__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte allowReverseUnloadOrder {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 103 pairs with offset 294.
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[103].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[103].nDeletedVerN);
				// The setter follows the same byte pattern as before the string, checked against
				// entry 103's own nDeletedVerN.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[103].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPPCPenSelDefaultLoadSplitOption__Length { get { return 1; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPPCPenSelDefaultLoadSplitOption__Reps { get { return 1; } }

		/// <summary>
		/// At 295 this is the highest offset in this part, one byte past allowReverseUnloadOrder.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public int flexPPCPenSelDefaultLoadSplitOption__RecordOffset { get { return 295; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public bool flexPPCPenSelDefaultLoadSplitOption__IsConstant { get { return false; } }

		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public Type flexPPCPenSelDefaultLoadSplitOption__Type { get { return Type.GetType("System.Byte"); } }

		[LANNOLOR.DB4CLR.DB4RecordField]
		[LANNOLOR.DB4CLR.DB4RecordToolGendProp]
		public byte flexPPCPenSelDefaultLoadSplitOption {
			get {
				_DB4Rec_ChkNullGets();
				// Entry 104 is the last table entry used in this part and pairs with offset 295
				// (104 + 191).
				return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[104].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[104].nDeletedVerN);
				// This writes through _DB4Rec_bw at entry 104's offset, the same byte the getter
				// above reads.
				LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[104].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
	} // class:sDeviceSettings
} // namespace:RENREVIO.EzFeed.EzRecs
