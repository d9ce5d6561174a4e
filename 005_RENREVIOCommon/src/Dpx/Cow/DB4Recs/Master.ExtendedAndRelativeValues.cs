/*
 * Maps a fixed stretch of a binary record, from byte 1092 onward, onto typed properties of the
 * partial Master class. Each field gets five constant metadata properties (byte width, repetition
 * count, record offset, constant flag and CLR type), followed by one value property that reads or
 * writes its bytes through the static DB4 helpers. The value properties find their position in the
 * shared _DB4Rec_Flds descriptor table by index, using slots 192 through 211 in declaration order.
 * They move data through the shared _DB4Rec_ms stream, reading with _DB4Rec_br and writing with
 * _DB4Rec_bw. Every getter calls _DB4Rec_ChkNullGets before reading, and every setter calls
 * _DB4Rec_ChkEmpty before writing. Most fields are 2-byte Int16 values; one Int32, two byte fields
 * and one string break the pattern.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	public partial class Master: IDB4Record, ICloneable
	{
		/// <summary>
		/// Width in bytes of pdotscc; 2 matches the Int16 that DB4.GetShort reads, so the next
		/// field starts at 1092 + 2 = 1094.
		/// </summary>
		[DB4RecordToolGendProp()] 
		public int pdotscc__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int pdotscc__Reps
		{
			// A repetition count of 1 means a single value, not an array; the accessor below reads
			// only one element at the descriptor's offset.
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int pdotscc__RecordOffset
		{
			// The value accessor never reads this constant: it takes the position from
			// _DB4Rec_Flds[192].nOffset. Changing this number alone does not move where pdotscc is
			// read or written.
			get { return 1092; }
		}
		[DB4RecordToolGendProp()] 
		public bool pdotscc__IsConstant
		{
			// Returns false for this field, as it does for every field whose flag is declared in
			// this block.
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type pdotscc__Type
		{
			// Resolved by name on each get; "System.Int16" is the runtime name of short, so the
			// result equals typeof(short) and matches the declared property type.
			get { return System.Type.GetType("System.Int16"); }
		}
		/// <summary>
		/// Only the value property carries DB4RecordFieldAttribute; the five descriptor properties
		/// above carry just DB4RecordToolGendProp, so the two kinds can be told apart by attribute.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short pdotscc
		{
			get
			{
				// Runs before every read in this block; the read below happens only if this call
				// returns normally.
				_DB4Rec_ChkNullGets();
				// Slot 192 is this field's entry in the descriptor table. The casts throw
				// InvalidCastException if _DB4Rec_ms or _DB4Rec_br hold some other type.
				return DB4.GetShort(_DB4Rec_Flds[192].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				// The setter's check uses the descriptor's nDeletedVerN rather than its offset,
				// and it runs before any byte is written.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[192].nDeletedVerN);
				// Writes through _DB4Rec_bw on the same _DB4Rec_ms stream that the getter reads
				// with _DB4Rec_br, at the same nOffset taken from slot 192.
				DB4.PutShort(_DB4Rec_Flds[192].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int cPDotCMT__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int cPDotCMT__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int cPDotCMT__RecordOffset
		{
			// Follows directly after the two bytes of pdotscc.
			get { return 1094; }
		}
		[DB4RecordToolGendProp()] 
		public bool cPDotCMT__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type cPDotCMT__Type
		{
			// "System.String" resolves to typeof(string), the only reference-typed field in this
			// block.
			get { return System.Type.GetType("System.String"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public string cPDotCMT
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Unlike the numeric getters, the string read also passes nLth from the
				// descriptor. The number of bytes read therefore comes from the table, not from
				// cPDotCMT__Length.
				return DB4.GetString(_DB4Rec_Flds[193].nOffset, _DB4Rec_Flds[193].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[193].nDeletedVerN);
				// PutString gets the same nLth bound as the getter, so the stored width is set by
				// the descriptor. How a shorter or longer string is fitted to it is decided inside
				// DB4.PutString.
				DB4.PutString(_DB4Rec_Flds[193].nOffset, _DB4Rec_Flds[193].nLth, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int bPDotScs__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int bPDotScs__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int bPDotScs__RecordOffset
		{
			// Starts at 1097; its one-byte width puts pdotval at 1097 + 1 = 1098.
			get { return 1097; }
		}
		[DB4RecordToolGendProp()] 
		public bool bPDotScs__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type bPDotScs__Type
		{
			// "System.Byte" resolves to typeof(byte), an unsigned 8-bit value from 0 to 255.
			get { return System.Type.GetType("System.Byte"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public byte bPDotScs
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// GetByte reads one byte at slot 194's offset, so the result always lies between 0
				// and 255.
				return DB4.GetByte(_DB4Rec_Flds[194].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[194].nDeletedVerN);
				// A value outside 0 to 255 cannot reach this line because the property is typed
				// byte; a caller holding an int must cast it first.
				DB4.PutByte(_DB4Rec_Flds[194].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int pdotval__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int pdotval__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int pdotval__RecordOffset
		{
			// 1098 plus the 2-byte width gives 1100, where pIncOvrFeed starts.
			get { return 1098; }
		}
		[DB4RecordToolGendProp()] 
		public bool pdotval__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type pdotval__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short pdotval
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[195].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[195].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[195].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int pIncOvrFeed__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int pIncOvrFeed__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int pIncOvrFeed__RecordOffset
		{
			get { return 1100; }
		}
		[DB4RecordToolGendProp()] 
		public bool pIncOvrFeed__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type pIncOvrFeed__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short pIncOvrFeed
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Int16 holds -32768 to 32767; a value read here cannot fall outside that range.
				return DB4.GetShort(_DB4Rec_Flds[196].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[196].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[196].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int extmlk__Length
		{
			// Four bytes, the only Int32 field in this block, so extfat begins at 1102 + 4 = 1106
			// rather than at 1104.
			get { return 4; }
		}
		[DB4RecordToolGendProp()] 
		public int extmlk__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int extmlk__RecordOffset
		{
			get { return 1102; }
		}
		[DB4RecordToolGendProp()] 
		public bool extmlk__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type extmlk__Type
		{
			get { return System.Type.GetType("System.Int32"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public int extmlk
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// GetInt reads four bytes at slot 197's offset. The slot index still rises by one
				// per field, even though the byte offset jumps by four here.
				return DB4.GetInt(_DB4Rec_Flds[197].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[197].nDeletedVerN);
				// PutInt stores all 32 bits of the value; unlike the short fields, no narrowing
				// applies.
				DB4.PutInt(_DB4Rec_Flds[197].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int extfat__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int extfat__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int extfat__RecordOffset
		{
			// Sits right after the four bytes of extmlk, which start at 1102.
			get { return 1106; }
		}
		[DB4RecordToolGendProp()] 
		public bool extfat__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type extfat__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short extfat
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[198].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[198].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[198].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int extpro__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int extpro__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int extpro__RecordOffset
		{
			// Offsets step by 2 again from here: 1108 for extpro, then 1110, 1112, 1114 and 1116
			// for the next four fields.
			get { return 1108; }
		}
		[DB4RecordToolGendProp()] 
		public bool extpro__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type extpro__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short extpro
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[199].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[199].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[199].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int ExtSnf__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int ExtSnf__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int ExtSnf__RecordOffset
		{
			// ExtSnf through ExtLactose use slots 200 to 203, one slot per 2-byte step in the
			// offset.
			get { return 1110; }
		}
		[DB4RecordToolGendProp()] 
		public bool ExtSnf__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type ExtSnf__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short ExtSnf
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[200].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[200].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[200].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int ExtCsn__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int ExtCsn__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int ExtCsn__RecordOffset
		{
			get { return 1112; }
		}
		[DB4RecordToolGendProp()] 
		public bool ExtCsn__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type ExtCsn__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short ExtCsn
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[201].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[201].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[201].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int ExtChs__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int ExtChs__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int ExtChs__RecordOffset
		{
			get { return 1114; }
		}
		[DB4RecordToolGendProp()] 
		public bool ExtChs__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type ExtChs__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short ExtChs
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Same pattern as the other Int16 getters; only the slot index 202 differs.
				return DB4.GetShort(_DB4Rec_Flds[202].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[202].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[202].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int ExtLactose__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int ExtLactose__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int ExtLactose__RecordOffset
		{
			get { return 1116; }
		}
		[DB4RecordToolGendProp()] 
		public bool ExtLactose__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type ExtLactose__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short ExtLactose
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[203].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[203].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[203].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int RelValM__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValM__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValM__RecordOffset
		{
			// Starts a second run of 2-byte fields, RelValM through RelValLactose, at offsets 1118
			// to 1130 and slots 204 to 210.
			get { return 1118; }
		}
		[DB4RecordToolGendProp()] 
		public bool RelValM__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type RelValM__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short RelValM
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// If the value stored at slot 204's offset spans more than two bytes, GetShort
				// still returns only the two bytes it reads there.
				return DB4.GetShort(_DB4Rec_Flds[204].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[204].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[204].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int RelValF__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValF__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValF__RecordOffset
		{
			get { return 1120; }
		}
		[DB4RecordToolGendProp()] 
		public bool RelValF__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type RelValF__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short RelValF
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[205].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[205].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[205].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int RelValPro__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValPro__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValPro__RecordOffset
		{
			get { return 1122; }
		}
		[DB4RecordToolGendProp()] 
		public bool RelValPro__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type RelValPro__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short RelValPro
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[206].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[206].nDeletedVerN);
				// Setting RelValPro changes only the two bytes at slot 206's offset; neighbouring
				// fields keep their values.
				DB4.PutShort(_DB4Rec_Flds[206].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int RelValSnf__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValSnf__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValSnf__RecordOffset
		{
			get { return 1124; }
		}
		[DB4RecordToolGendProp()] 
		public bool RelValSnf__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type RelValSnf__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short RelValSnf
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[207].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[207].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[207].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int RelValCsn__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValCsn__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValCsn__RecordOffset
		{
			get { return 1126; }
		}
		[DB4RecordToolGendProp()] 
		public bool RelValCsn__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type RelValCsn__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short RelValCsn
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[208].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[208].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[208].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int RelValChs__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValChs__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValChs__RecordOffset
		{
			get { return 1128; }
		}
		[DB4RecordToolGendProp()] 
		public bool RelValChs__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type RelValChs__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short RelValChs
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[209].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[209].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[209].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int RelValLactose__Length
		{
			get { return 2; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValLactose__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValLactose__RecordOffset
		{
			// The last Int16 in the block: 1130 + 2 = 1132, where the one-byte RelValP starts.
			get { return 1130; }
		}
		[DB4RecordToolGendProp()] 
		public bool RelValLactose__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type RelValLactose__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public short RelValLactose
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[210].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[210].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[210].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int RelValP__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValP__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValP__RecordOffset
		{
			// With a width of 1, RelValP occupies only byte 1132.
			get { return 1132; }
		}
		[DB4RecordToolGendProp()] 
		public bool RelValP__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendProp()] 
		public System.Type RelValP__Type
		{
			// A byte type, like bPDotScs, so the accessors below use GetByte and PutByte rather
			// than the Int16 helpers.
			get { return System.Type.GetType("System.Byte"); }
		}
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()] 
		public byte RelValP
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Slot 211 is the highest descriptor index used by any value property here.
				return DB4.GetByte(_DB4Rec_Flds[211].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[211].nDeletedVerN);
				// The write goes to slot 211's offset; the setter's check uses the same slot's
				// nDeletedVerN.
				DB4.PutByte(_DB4Rec_Flds[211].nOffset, (System.IO.MemoryStream)_DB4Rec_ms, (System.IO.BinaryWriter)_DB4Rec_bw, value);
			}
		}
		[DB4RecordToolGendProp()] 
		public int RelValPM__Length
		{
			// RelValPM is declared one byte wide, the same width as RelValP.
			get { return 1; }
		}
		[DB4RecordToolGendProp()] 
		public int RelValPM__Reps
		{
			// A single repetition, matching every other field declared here.
			get { return 1; }
		}
	}
}
