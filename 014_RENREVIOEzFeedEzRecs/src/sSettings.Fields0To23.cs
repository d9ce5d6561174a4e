using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	public partial class sSettings : IDB4Record, ICloneable
	{
		/// <summary>
		/// Tells this record type apart from others sharing the same storage by looking at one raw
		/// byte. Byte 7 lies inside recType, which spans offsets 6 and 7, so the test looks at only
		/// one of that field's two bytes. The array must hold at least 8 bytes, or indexing throws.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			// 53 is compared as it stands. Any other value at this position, including zero in an
			// empty buffer, makes the record count as a different type.
			if (aRec[0x7]==53) { return true; }
			return false;
		}

		/// <summary>
		/// Nothing has to be derived after a read, because every property goes straight to the
		/// field table or the record stream on each access.
		/// </summary>
		public void PostRead() {}

		/// <summary>
		/// Each field has generated metadata: length in bytes, repeat count, byte offset, constant
		/// flag and CLR type. The offsets run without gaps. Each offset equals the previous offset
		/// plus that field's length times its repeat count, for example 0 + 4 = 4, 4 + 2 = 6 and 6
		/// + 2 = 8. Changing one length means shifting every later offset.
		/// </summary>
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int locID__Length { get { return 4;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int locID__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int locID__RecordOffset { get{return 00;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool locID__IsConstant {get{return true;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type locID__Type { get { return Type.GetType("System.Int32"); }}
		/// <summary>
		/// Constant fields are read-only. Their value comes from the field table's oConstData
		/// rather than the record bytes. The cast unboxes that value, so it must match the declared
		/// __Type exactly, or it throws InvalidCastException.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public int locID{get{return (Int32)_DB4Rec_Flds[0x00].oConstData;}}

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID1__Length { get { return 2;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID1__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID1__RecordOffset { get{return 04;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool extraID1__IsConstant {get{return true;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type extraID1__Type { get { return Type.GetType("System.Int16"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int16 extraID1{get{return (Int16)_DB4Rec_Flds[0x01].oConstData;}}

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int recType__Length { get { return 2;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int recType__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int recType__RecordOffset { get{return 06;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool recType__IsConstant {get{return true;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type recType__Type { get { return Type.GetType("System.Int16"); }}
		/// <summary>
		/// recType holds bytes 6 and 7. IsCorrectType reads byte 7 of this field directly from the
		/// raw array.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int16 recType{get{return (Int16)_DB4Rec_Flds[0x02].oConstData;}}

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int dateTime__Length { get { return 8;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int dateTime__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int dateTime__RecordOffset { get{return 08;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool dateTime__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type dateTime__Type { get { return Type.GetType("System.Int64"); }}
		/// <summary>
		/// dateTime is the first variable field, and it occupies bytes 8 to 15.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int64 dateTime
		{
			// This getter reads with the big-endian helper. The other Int64 dates use GetLong, so
			// the two groups are stored in different byte orders. Switching either helper would
			// reinterpret every value already on disk.
			get{_DB4Rec_ChkNullGets();	return DB4.GetLongBE(_DB4Rec_Flds[0x03].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			// Writes go through the BE helper to match the getter. A value written here and read
			// back by GetLong would come out byte-swapped.
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x03].nDeletedVerN);	DB4.PutLongBE(_DB4Rec_Flds[0x03].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID2__Length { get { return 4;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID2__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID2__RecordOffset { get{return 16;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool extraID2__IsConstant {get{return true;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type extraID2__Type { get { return Type.GetType("System.Int32"); }}
		/// <summary>
		/// extraID2 sits at 16, straight after the 8-byte dateTime at 8.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int32 extraID2{get{return (Int32)_DB4Rec_Flds[0x04].oConstData;}}

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID3__Length { get { return 4;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID3__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID3__RecordOffset { get{return 20;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool extraID3__IsConstant {get{return true;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type extraID3__Type { get { return Type.GetType("System.Int32"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int32 extraID3{get{return (Int32)_DB4Rec_Flds[0x05].oConstData;}}

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID4__Length { get { return 4;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID4__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID4__RecordOffset { get{return 24;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool extraID4__IsConstant {get{return true;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type extraID4__Type { get { return Type.GetType("System.Int32"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int32 extraID4{get{return (Int32)_DB4Rec_Flds[0x06].oConstData;}}

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID5__Length { get { return 4;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID5__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID5__RecordOffset { get{return 28;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool extraID5__IsConstant {get{return true;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type extraID5__Type { get { return Type.GetType("System.Int32"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int32 extraID5{get{return (Int32)_DB4Rec_Flds[0x07].oConstData;}}

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID6__Length { get { return 4;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID6__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID6__RecordOffset { get{return 32;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool extraID6__IsConstant {get{return true;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type extraID6__Type { get { return Type.GetType("System.Int32"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int32 extraID6{get{return (Int32)_DB4Rec_Flds[0x08].oConstData;}}

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID7__Length { get { return 4;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID7__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID7__RecordOffset { get{return 36;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool extraID7__IsConstant {get{return true;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type extraID7__Type { get { return Type.GetType("System.Int32"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int32 extraID7{get{return (Int32)_DB4Rec_Flds[0x09].oConstData;}}

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID8__Length { get { return 4;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID8__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int extraID8__RecordOffset { get{return 40;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool extraID8__IsConstant {get{return true;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type extraID8__Type { get { return Type.GetType("System.Int32"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int32 extraID8{get{return (Int32)_DB4Rec_Flds[0x0a].oConstData;}}

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int userID__Length { get { return 4;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int userID__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int userID__RecordOffset { get{return 44;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool userID__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type userID__Type { get { return Type.GetType("System.Int32"); }}
		/// <summary>
		/// Variable fields read and write the record stream at the nOffset held in the field table,
		/// not at the __RecordOffset value. The two have to agree for the metadata to describe what
		/// is actually accessed.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int32 userID
		{
			// Each get first calls _DB4Rec_ChkNullGets before touching the stream, so reading an
			// unloaded record goes through that check rather than straight to the reader.
			get{_DB4Rec_ChkNullGets();	return DB4.GetInt(_DB4Rec_Flds[0x0b].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			// Each set first passes the field's nDeletedVerN to _DB4Rec_ChkEmpty, and only then
			// writes through the binary writer at the field's offset.
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x0b].nDeletedVerN);	DB4.PutInt(_DB4Rec_Flds[0x0b].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		/// <summary>
		/// From here to offset 88 there are five consecutive 8-byte Int64 dates, at 48, 56, 64, 72
		/// and 80, all read with GetLong.
		/// </summary>
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int lastBackupDateTime__Length { get { return 8;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int lastBackupDateTime__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int lastBackupDateTime__RecordOffset { get{return 48;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool lastBackupDateTime__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type lastBackupDateTime__Type { get { return Type.GetType("System.Int64"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int64 lastBackupDateTime
		{
			// GetLong and PutLong form a matched pair for this field, so a value written here
			// reads back unchanged. Values produced by the BE helpers would not.
			get{_DB4Rec_ChkNullGets();	return DB4.GetLong(_DB4Rec_Flds[0x0c].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x0c].nDeletedVerN);	DB4.PutLong(_DB4Rec_Flds[0x0c].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int initialEZweightsExportDate__Length { get { return 8;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int initialEZweightsExportDate__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int initialEZweightsExportDate__RecordOffset { get{return 56;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool initialEZweightsExportDate__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type initialEZweightsExportDate__Type { get { return Type.GetType("System.Int64"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int64 initialEZweightsExportDate
		{
			get{_DB4Rec_ChkNullGets();	return DB4.GetLong(_DB4Rec_Flds[0x0d].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x0d].nDeletedVerN);	DB4.PutLong(_DB4Rec_Flds[0x0d].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int makeMissingLoadsStartDate__Length { get { return 8;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int makeMissingLoadsStartDate__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int makeMissingLoadsStartDate__RecordOffset { get{return 64;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool makeMissingLoadsStartDate__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type makeMissingLoadsStartDate__Type { get { return Type.GetType("System.Int64"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int64 makeMissingLoadsStartDate
		{
			get{_DB4Rec_ChkNullGets();	return DB4.GetLong(_DB4Rec_Flds[0x0e].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x0e].nDeletedVerN);	DB4.PutLong(_DB4Rec_Flds[0x0e].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int makeMissingAmtsStartDate__Length { get { return 8;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int makeMissingAmtsStartDate__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int makeMissingAmtsStartDate__RecordOffset { get{return 72;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool makeMissingAmtsStartDate__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type makeMissingAmtsStartDate__Type { get { return Type.GetType("System.Int64"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int64 makeMissingAmtsStartDate
		{
			get{_DB4Rec_ChkNullGets();	return DB4.GetLong(_DB4Rec_Flds[0x0f].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x0f].nDeletedVerN);	DB4.PutLong(_DB4Rec_Flds[0x0f].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int convertDate__Length { get { return 8;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int convertDate__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int convertDate__RecordOffset { get{return 80;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool convertDate__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type convertDate__Type { get { return Type.GetType("System.Int64"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Int64 convertDate
		{
			get{_DB4Rec_ChkNullGets();	return DB4.GetLong(_DB4Rec_Flds[0x10].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x10].nDeletedVerN);	DB4.PutLong(_DB4Rec_Flds[0x10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		/// <summary>
		/// The single-byte switches start at 88, immediately after convertDate, which ends at 88 =
		/// 80 + 8.
		/// </summary>
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int defaultExportIngrAllowSettingsToEZweights__Length { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int defaultExportIngrAllowSettingsToEZweights__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int defaultExportIngrAllowSettingsToEZweights__RecordOffset { get{return 88;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool defaultExportIngrAllowSettingsToEZweights__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type defaultExportIngrAllowSettingsToEZweights__Type { get { return Type.GetType("System.Byte"); }}
		/// <summary>
		/// These flags are exposed as raw Byte rather than bool. Any value from 0 to 255 is stored
		/// and returned unchanged.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Byte defaultExportIngrAllowSettingsToEZweights
		{
			// A one-byte field has no byte order, so GetByte and PutByte need no endian variant.
			get{_DB4Rec_ChkNullGets();	return DB4.GetByte(_DB4Rec_Flds[0x11].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x11].nDeletedVerN);	DB4.PutByte(_DB4Rec_Flds[0x11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int defaultExportBrokerInfoToEZweights__Length { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int defaultExportBrokerInfoToEZweights__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int defaultExportBrokerInfoToEZweights__RecordOffset { get{return 89;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool defaultExportBrokerInfoToEZweights__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type defaultExportBrokerInfoToEZweights__Type { get { return Type.GetType("System.Byte"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Byte defaultExportBrokerInfoToEZweights
		{
			get{_DB4Rec_ChkNullGets();	return DB4.GetByte(_DB4Rec_Flds[0x12].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x12].nDeletedVerN);	DB4.PutByte(_DB4Rec_Flds[0x12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int defaultExportContractInfoToEZweights__Length { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int defaultExportContractInfoToEZweights__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int defaultExportContractInfoToEZweights__RecordOffset { get{return 90;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool defaultExportContractInfoToEZweights__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type defaultExportContractInfoToEZweights__Type { get { return Type.GetType("System.Byte"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Byte defaultExportContractInfoToEZweights
		{
			get{_DB4Rec_ChkNullGets();	return DB4.GetByte(_DB4Rec_Flds[0x13].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x13].nDeletedVerN);	DB4.PutByte(_DB4Rec_Flds[0x13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		/// <summary>
		/// setMilkWeightWithBrokerWeight sits at 91, right after the three export defaults at 88,
		/// 89 and 90.
		/// </summary>
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int setMilkWeightWithBrokerWeight__Length { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int setMilkWeightWithBrokerWeight__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int setMilkWeightWithBrokerWeight__RecordOffset { get{return 91;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool setMilkWeightWithBrokerWeight__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type setMilkWeightWithBrokerWeight__Type { get { return Type.GetType("System.Byte"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Byte setMilkWeightWithBrokerWeight
		{
			get{_DB4Rec_ChkNullGets();	return DB4.GetByte(_DB4Rec_Flds[0x14].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x14].nDeletedVerN);	DB4.PutByte(_DB4Rec_Flds[0x14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		/// <summary>
		/// The error export switch at 92 and the error e-mail switch at 93 are independent bytes.
		/// Setting one never changes the other.
		/// </summary>
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int errorsAutoExport__Length { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int errorsAutoExport__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int errorsAutoExport__RecordOffset { get{return 92;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool errorsAutoExport__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type errorsAutoExport__Type { get { return Type.GetType("System.Byte"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Byte errorsAutoExport
		{
			get{_DB4Rec_ChkNullGets();	return DB4.GetByte(_DB4Rec_Flds[0x15].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x15].nDeletedVerN);	DB4.PutByte(_DB4Rec_Flds[0x15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int errorsAutoEmail__Length { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int errorsAutoEmail__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int errorsAutoEmail__RecordOffset { get{return 93;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool errorsAutoEmail__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type errorsAutoEmail__Type { get { return Type.GetType("System.Byte"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Byte errorsAutoEmail
		{
			get{_DB4Rec_ChkNullGets();	return DB4.GetByte(_DB4Rec_Flds[0x16].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x16].nDeletedVerN);	DB4.PutByte(_DB4Rec_Flds[0x16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		/// <summary>
		/// securityEnabled at 94 is the last field here with full accessors. It follows the same
		/// null check on get and empty check on set as every variable field.
		/// </summary>
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int securityEnabled__Length { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int securityEnabled__Reps { get { return 1;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int securityEnabled__RecordOffset { get{return 94;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public bool securityEnabled__IsConstant {get{return false;}}
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public Type securityEnabled__Type { get { return Type.GetType("System.Byte"); }}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only
		public Byte securityEnabled
		{
			get{_DB4Rec_ChkNullGets();	return DB4.GetByte(_DB4Rec_Flds[0x17].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set{_DB4Rec_ChkEmpty(_DB4Rec_Flds[0x17].nDeletedVerN);	DB4.PutByte(_DB4Rec_Flds[0x17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );}
		} // LagacyRecord

		/// <summary>
		/// This next field's length of 1 fits a layout that continues at offset 95, directly after
		/// securityEnabled.
		/// </summary>
		[DB4RecordToolGendPropAttribute] // not DB4RecordFieldAttribute say whether r/w or r/only 
		public int wirelessIdiotBoxOn__Length { get { return 1;}}
	}
}
