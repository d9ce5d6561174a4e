/*
 * Maps the fields of a fixed-layout binary record onto typed properties of the partial Option
 * class. Each field gets a group of constant properties giving its length, repeat count, byte
 * offset, constancy and CLR type, plus a value property that reads or writes the field through the
 * static DB4 helpers. Those helpers work on the record's shared stream _DB4Rec_ms with the shared
 * reader _DB4Rec_br and writer _DB4Rec_bw. Value properties find their bytes by slot index in the
 * shared _DB4Rec_Flds table, using slots 6 through 25 here, so each index must line up with the
 * matching table entry. Every getter runs _DB4Rec_ChkNullGets before reading, and every setter
 * runs _DB4Rec_ChkEmpty before writing.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	public partial class Option : IDB4Record, ICloneable
	{
		/// <summary>
		/// Each field reports its CLR type by passing a fully qualified system type name to
		/// Type.GetType. Here System.Byte matches the byte that the versn property below reads and
		/// writes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type versn__Type
		{
			get {return System.Type.GetType("System.Byte");}
		}
		/// <summary>
		/// versn uses slot 6 of _DB4Rec_Flds. Like every numeric field, it passes no length to the
		/// helpers, because GetByte and PutByte already fix the width at one byte.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte versn
		{
			// The getter calls _DB4Rec_ChkNullGets first. Only then does it decode the byte at the
			// slot's nOffset from _DB4Rec_ms through the shared reader, so that check always comes
			// before the stream is touched.
			get { _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_br); }
			// The setter passes the slot's nDeletedVerN, narrowed to ushort, to _DB4Rec_ChkEmpty
			// before writing. The value then goes through the shared writer to the same offset the
			// getter reads, so a write followed by a read uses the same byte.
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[6].nDeletedVerN)); DB4.PutByte(_DB4Rec_Flds[6].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		/// <summary>
		/// Length is the field's declared width. For a string field the next field starts Length +
		/// 2 bytes later: clvpstrC sits at offset 29 with Length 1, and clvpstr follows at 32.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int clvpstrC__Length
		{
			get {return 1;}
		}
		/// <summary>
		/// A Reps value of 1 marks a single, non-repeated occurrence. Every field in this file
		/// reports 1.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int clvpstrC__Reps
		{
			get {return 1;}
		}
		/// <summary>
		/// This RecordOffset is a fixed constant that the value property does not read. clvpstrC
		/// finds its data through _DB4Rec_Flds[7].nOffset instead, so the constant and that table
		/// entry must be kept in step by hand when the layout changes.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int clvpstrC__RecordOffset
		{
			get {return 29;}
		}	
		/// <summary>
		/// Every field in this file reports IsConstant as false, and each value property shown has
		/// both a getter and a setter.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public bool clvpstrC__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type clvpstrC__Type
		{
			get {return System.Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string clvpstrC
		{
			// A string field also passes the slot's nLth, so GetString knows how many bytes to
			// take. Numeric fields leave it out because the helper name fixes the width.
			get { _DB4Rec_ChkNullGets();return DB4.GetString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_br); }
			// PutString gets the same offset and nLth that the getter uses, so a string written
			// here is read back from the same span of the stream.
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[7].nDeletedVerN)); DB4.PutString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int clvpstr__Length
		{
			get {return 2;}
		}
		[DB4RecordToolGendPropAttribute]
		public int clvpstr__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int clvpstr__RecordOffset
		{
			// A numeric field advances the layout by exactly its Length. clvpstr sits at 32 with
			// Length 2, which puts tstdt at 34; tstdt's Length of 4 then puts ptstdt at 38.
			get {return 32;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool clvpstr__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type clvpstr__Type
		{
			// System.Int16 matches the short type of the clvpstr property, which is read and
			// written with GetShort and PutShort on slot 8.
			get {return System.Type.GetType("System.Int16");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short clvpstr
		{
			// Slot 8 follows slot 7 (clvpstrC), so the slot numbers run in the same order as the
			// RecordOffset constants.
			get { _DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[8].nOffset,_DB4Rec_ms,_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[8].nDeletedVerN)); DB4.PutShort(_DB4Rec_Flds[8].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int tstdt__Length
		{
			get {return 4;}
		}
		[DB4RecordToolGendPropAttribute]
		public int tstdt__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int tstdt__RecordOffset
		{
			// tstdt, ptstdt, lastdt and lasttm are four consecutive 4-byte Int32 fields. They sit
			// at offsets 34, 38, 42 and 46 and use slots 9 through 12.
			get {return 34;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool tstdt__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type tstdt__Type
		{
			get {return System.Type.GetType("System.Int32");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int tstdt
		{
			// GetInt and PutInt need no length argument, since the 4-byte width comes from the
			// helper and matches tstdt__Length.
			get { _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[9].nOffset,_DB4Rec_ms,_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[9].nDeletedVerN)); DB4.PutInt(_DB4Rec_Flds[9].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int ptstdt__Length
		{
			get {return 4;}
		}
		[DB4RecordToolGendPropAttribute]
		public int ptstdt__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int ptstdt__RecordOffset
		{
			get {return 38;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool ptstdt__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type ptstdt__Type
		{
			get {return System.Type.GetType("System.Int32");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int ptstdt
		{
			get { _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[10].nOffset,_DB4Rec_ms,_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[10].nDeletedVerN)); DB4.PutInt(_DB4Rec_Flds[10].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int lastdt__Length
		{
			get {return 4;}
		}
		[DB4RecordToolGendPropAttribute]
		public int lastdt__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int lastdt__RecordOffset
		{
			// lastdt starts at 42 because ptstdt begins at 38 and is 4 bytes wide: 38 + 4 = 42.
			get {return 42;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool lastdt__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type lastdt__Type
		{
			get {return System.Type.GetType("System.Int32");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int lastdt
		{
			get { _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[11].nDeletedVerN)); DB4.PutInt(_DB4Rec_Flds[11].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int lasttm__Length
		{
			get {return 4;}
		}
		[DB4RecordToolGendPropAttribute]
		public int lasttm__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int lasttm__RecordOffset
		{
			// lasttm at 46 with Length 4 ends at 50, which is where the next field, pstrg, begins.
			get {return 46;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool lasttm__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type lasttm__Type
		{
			get {return System.Type.GetType("System.Int32");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int lasttm
		{
			get { _DB4Rec_ChkNullGets();return DB4.GetInt(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[12].nDeletedVerN)); DB4.PutInt(_DB4Rec_Flds[12].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int pstrg__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int pstrg__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int pstrg__RecordOffset
		{
			// pstrg starts a run of four one-character string fields: pstrg, tstrg, pstrg_h and
			// tstrg_h. Each takes 1 + 2 = 3 bytes, so they sit at 50, 53, 56 and 59 in slots 13
			// through 16.
			get {return 50;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool pstrg__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type pstrg__Type
		{
			get {return System.Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string pstrg
		{
			get { _DB4Rec_ChkNullGets();return DB4.GetString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[13].nDeletedVerN)); DB4.PutString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int tstrg__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int tstrg__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int tstrg__RecordOffset
		{
			get {return 53;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool tstrg__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type tstrg__Type
		{
			get {return System.Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string tstrg
		{
			// tstrg reads slot 14, the slot after pstrg. Reordering these properties would not
			// change their layout, because the slot index, not the order in the source, selects
			// the offset.
			get { _DB4Rec_ChkNullGets();return DB4.GetString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[14].nDeletedVerN)); DB4.PutString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int pstrg_h__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int pstrg_h__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int pstrg_h__RecordOffset
		{
			get {return 56;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool pstrg_h__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type pstrg_h__Type
		{
			get {return System.Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string pstrg_h
		{
			get { _DB4Rec_ChkNullGets();return DB4.GetString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[15].nDeletedVerN)); DB4.PutString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int tstrg_h__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int tstrg_h__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int tstrg_h__RecordOffset
		{
			// tstrg_h at 59 ends at 59 + 1 + 2 = 62, where drystrC begins.
			get {return 59;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool tstrg_h__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type tstrg_h__Type
		{
			get {return System.Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string tstrg_h
		{
			get { _DB4Rec_ChkNullGets();return DB4.GetString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[16].nDeletedVerN)); DB4.PutString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int drystrC__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int drystrC__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int drystrC__RecordOffset
		{
			// drystrC, fshstrC and fshstr_hC continue the three-byte spacing of one-character
			// strings. They sit at 62, 65 and 68 in slots 17 through 19.
			get {return 62;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool drystrC__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type drystrC__Type
		{
			get {return System.Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string drystrC
		{
			get { _DB4Rec_ChkNullGets();return DB4.GetString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[17].nDeletedVerN)); DB4.PutString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstrC__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstrC__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstrC__RecordOffset
		{
			get {return 65;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool fshstrC__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type fshstrC__Type
		{
			get {return System.Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string fshstrC
		{
			get { _DB4Rec_ChkNullGets();return DB4.GetString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[18].nDeletedVerN)); DB4.PutString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstr_hC__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstr_hC__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstr_hC__RecordOffset
		{
			get {return 68;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool fshstr_hC__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type fshstr_hC__Type
		{
			get {return System.Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string fshstr_hC
		{
			// fshstr_hC reads slot 19. Its span runs from 68 to 70, so the next field starts at
			// 71.
			get { _DB4Rec_ChkNullGets();return DB4.GetString(_DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[19].nDeletedVerN)); DB4.PutString(_DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int drystr__Length
		{
			get {return 2;}
		}
		[DB4RecordToolGendPropAttribute]
		public int drystr__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int drystr__RecordOffset
		{
			// Three 2-byte Int16 fields follow here: drystr, fshstr and fshstr_h, at 71, 73 and 75
			// in slots 20 through 22. Each offset is the previous one plus 2.
			get {return 71;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool drystr__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type drystr__Type
		{
			get {return System.Type.GetType("System.Int16");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short drystr
		{
			// Like the other short fields, drystr reads and writes through the slot's nOffset
			// only, with the width fixed at 2 by GetShort and PutShort.
			get { _DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[20].nOffset,_DB4Rec_ms,_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[20].nDeletedVerN)); DB4.PutShort(_DB4Rec_Flds[20].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstr__Length
		{
			get {return 2;}
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstr__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstr__RecordOffset
		{
			get {return 73;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool fshstr__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type fshstr__Type
		{
			get {return System.Type.GetType("System.Int16");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short fshstr
		{
			get { _DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[21].nOffset,_DB4Rec_ms,_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[21].nDeletedVerN)); DB4.PutShort(_DB4Rec_Flds[21].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstr_h__Length
		{
			get {return 2;}
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstr_h__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int fshstr_h__RecordOffset
		{
			// fshstr_h at 75 with Length 2 ends at 77, where tstday begins.
			get {return 75;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool fshstr_h__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type fshstr_h__Type
		{
			get {return System.Type.GetType("System.Int16");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public short fshstr_h
		{
			get { _DB4Rec_ChkNullGets();return DB4.GetShort(_DB4Rec_Flds[22].nOffset,_DB4Rec_ms,_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[22].nDeletedVerN)); DB4.PutShort(_DB4Rec_Flds[22].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int tstday__Length
		{
			get {return 2;}
		}
		[DB4RecordToolGendPropAttribute]
		public int tstday__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int tstday__RecordOffset
		{
			get {return 77;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool tstday__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type tstday__Type
		{
			// tstday has the same Length 2 as the short fields before it, but its type is
			// System.String. It therefore uses GetString and PutString with nLth and takes 2 + 2 =
			// 4 bytes, from 77 through 80.
			get {return System.Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string tstday
		{
			// tstday reads slot 23 and passes that slot's nLth, so the number of characters read
			// comes from the table entry and not from the tstday__Length constant.
			get { _DB4Rec_ChkNullGets();return DB4.GetString(_DB4Rec_Flds[23].nOffset, _DB4Rec_Flds[23].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[23].nDeletedVerN)); DB4.PutString(_DB4Rec_Flds[23].nOffset, _DB4Rec_Flds[23].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int relval__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int relval__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int relval__RecordOffset
		{
			// relval at 81 follows tstday's 4-byte span. As a one-character string it takes 3
			// bytes, which puts dysopn at 84.
			get {return 81;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool relval__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type relval__Type
		{
			get {return System.Type.GetType("System.String");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string relval
		{
			get { _DB4Rec_ChkNullGets();return DB4.GetString(_DB4Rec_Flds[24].nOffset, _DB4Rec_Flds[24].nLth, _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[24].nDeletedVerN)); DB4.PutString(_DB4Rec_Flds[24].nOffset, _DB4Rec_Flds[24].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int dysopn__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int dysopn__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int dysopn__RecordOffset
		{
			// dysopn is a single byte at 84. Numeric fields add no extra bytes, so the following
			// field starts at 85.
			get {return 84;}
		}	
		[DB4RecordToolGendPropAttribute]
		public bool dysopn__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendPropAttribute]
		public System.Type dysopn__Type
		{
			get {return System.Type.GetType("System.Byte");}
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte dysopn
		{
			// dysopn reads slot 25, the highest slot index used by any value property in this
			// file.
			get { _DB4Rec_ChkNullGets();return DB4.GetByte(_DB4Rec_Flds[25].nOffset,_DB4Rec_ms,_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty((ushort)(_DB4Rec_Flds[25].nDeletedVerN)); DB4.PutByte(_DB4Rec_Flds[25].nOffset,_DB4Rec_ms,_DB4Rec_bw,value); }
		}
		[DB4RecordToolGendPropAttribute]
		public int dysdry__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int dysdry__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendPropAttribute]
		public int dysdry__RecordOffset
		{
			// dysdry's offset of 85 is dysopn's 84 plus dysopn's Length of 1.
			get {return 85;}
		}	
	}
}
