/*
 * Maps one fixed-layout 87-byte binary record onto typed properties: each field property reads or
 * writes its bytes at a fixed offset in a MemoryStream wrapped around the record's byte array,
 * passing that stream and a shared BinaryReader or BinaryWriter to static DB4 helpers. The static
 * _DB4Rec_Flds table supplies each field's offset, length and constant data, and the properties
 * index into it by position, so table order and the literal indexes in the properties must agree.
 * The first six fields, 17 bytes in all, form the key used by RetrieveKey and InitKey. Getters
 * throw until a stream exists, while setters create one through SetEmpty on first use. Clone
 * copies the byte array, so a clone and its source do not share record bytes.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.HerdRecs
{
	[DB4RecordAttribute(Legacy = true)]
	public partial class ParlorStringResults : IDB4Record,ICloneable 
	{
	 	/// <summary>
	 	/// Leaves every stream and buffer null, so any non-constant getter throws until a record is
	 	/// loaded or a setter or InitKey has gone through SetEmpty.
	 	/// </summary>
	 	public ParlorStringResults(){}	// end default constructor

		/// <summary>
		/// Version of the current instance, returned by RecVer and carried over by Clone; it starts
		/// at 0, while the default version for new records is the constant 1.
		/// </summary>
		private	short _DB4Rec_nVerN = 0;
		/// <summary>
		/// Created lazily by WorkBuffer and kept for the life of the instance; it is separate from
		/// _DB4Rec_baDataRecord and is not copied by Clone.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
	
		/// <summary>
		/// This RecordType supports record versions.
		/// This property indicates which version has been used to create the current record instance.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer { get { return _DB4Rec_nVerN; } }
	
		/// <summary>
		/// This RecordType supports record versions.
		/// This property indicates which version is the default for new record instances.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecDefVer { get { return _DB4Rec_nCurrVer; } }

		/// <summary>
		/// Always 17, the sum of the six key field lengths: 1 + 4 + 8 + 2 + 1 + 1.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth { get { return _DB4Rec_nKeyLth; } }

		/// <summary>
		/// Constant true, matching the Legacy flag in the class attribute and the last argument of
		/// the persist info attribute.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public bool Legacy { get { return _DB4Rec_bLegacy; } }
	
		/// <summary>
		/// Takes bytes 13 and 14 as one big-endian 16-bit number and accepts only 32004; for
		/// example aRec[13] = 125 and aRec[14] = 4 give 125 * 256 + 4 = 32004. Those two bytes are
		/// where shFldNo sits in this layout, so the check reads that key field straight from a raw
		/// buffer. An array shorter than 15 bytes throws IndexOutOfRangeException rather than
		/// returning false.
		/// </summary>
		public bool IsCorrectType( byte[] aRec) 
		{
			int rt = Convert.ToInt32(aRec[13])*256 + Convert.ToInt32(aRec[14]);
			if (rt == 32004) return true;
			return false;
		}	// end IsCorrectType
	
		/// <summary>
		/// Does nothing after a read, because this record has no bit fields or other derived state
		/// to rebuild.
		/// </summary>
		public void PostRead() {}
	
		/// <summary>
		/// Each field has a group of five metadata properties (byte length, repeat count, offset in
		/// the record, whether it is constant, CLR type) that mirror its entry in _DB4Rec_Flds; the
		/// offsets chain, each one being the previous offset plus the previous length.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int RECNO__Length { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int RECNO__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int RECNO__RecordOffset { get { return 0; } }

		[DB4RecordToolGendPropAttribute()]
		public bool RECNO__IsConstant { get { return true; } }

		[DB4RecordToolGendPropAttribute()]
		public Type RECNO__Type { get { return Type.GetType("System.Byte"); } }

		/// <summary>
		/// The only constant field: the value comes from oConstData in the table entry, (byte)1,
		/// not from the stream, so this getter works on an empty instance and has no setter.
		/// </summary>
		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public byte RECNO {	get { return (byte)_DB4Rec_Flds[0].oConstData; }}

		[DB4RecordToolGendPropAttribute()]
		public int lHerd__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int lHerd__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int lHerd__RecordOffset { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public bool lHerd__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type lHerd__Type { get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// First key field, four bytes at offset 1, stored big-endian through the BE helpers.
		/// </summary>
		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public int lHerd { 
			get { 
				// Throws before touching the stream if no record buffer exists yet.
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE( _DB4Rec_Flds[1].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				// Refuses the write if the field's deleted-version entry is non-zero, and
				// otherwise creates the buffer first when none exists, so a fresh instance can be
				// filled field by field.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
				DB4.PutIntBE( _DB4Rec_Flds[1].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		/// <summary>
		/// Offset 5 follows lHerd: 1 + 4.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int dDate__Length { get { return 8; } }

		[DB4RecordToolGendPropAttribute()]
		public int dDate__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int dDate__RecordOffset { get { return 5; } }

		[DB4RecordToolGendPropAttribute()]
		public bool dDate__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type dDate__Type { get { return Type.GetType("System.Int64"); } }

		/// <summary>
		/// The field is typed DateTime in its attribute, but this property exposes the raw 64-bit
		/// value and does no conversion.
		/// </summary>
		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public long dDate { 
			get { 
				_DB4Rec_ChkNullGets();
				// Big-endian like the other key fields, so comparing key bytes from left to right
				// orders non-negative values the way they compare as numbers.
				return DB4.GetLongBE( _DB4Rec_Flds[2].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
				DB4.PutLongBE( _DB4Rec_Flds[2].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int shFldNo__Length { get { return 2; } }

		[DB4RecordToolGendPropAttribute()]
		public int shFldNo__Reps { get { return 1; } }

		/// <summary>
		/// Offset 13 follows dDate: 5 + 8. These are the same two bytes that IsCorrectType reads.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int shFldNo__RecordOffset { get { return 13; } }

		[DB4RecordToolGendPropAttribute()]
		public bool shFldNo__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type shFldNo__Type { get { return Type.GetType("System.Int16"); } }

		/// <summary>
		/// Fourth key field; it uses the big-endian short helpers, while the non-key shorts further
		/// down use GetShort and PutShort.
		/// </summary>
		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public short shFldNo { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetShortBE( _DB4Rec_Flds[3].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
				DB4.PutShortBE( _DB4Rec_Flds[3].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int bFldCode__Length { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int bFldCode__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int bFldCode__RecordOffset { get { return 15; } }

		[DB4RecordToolGendPropAttribute()]
		public bool bFldCode__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type bFldCode__Type { get { return Type.GetType("System.Byte"); } }

		/// <summary>
		/// Fifth key field, one byte at offset 15.
		/// </summary>
		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public byte bFldCode { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[4].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
				DB4.PutByte( _DB4Rec_Flds[4].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int bSeq__Length { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int bSeq__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int bSeq__RecordOffset { get { return 16; } }

		[DB4RecordToolGendPropAttribute()]
		public bool bSeq__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type bSeq__Type { get { return Type.GetType("System.Byte"); } }

		/// <summary>
		/// Last key field: it ends at byte 17, which equals _DB4Rec_nKeyLth, so the key covers
		/// bytes 0 through 16.
		/// </summary>
		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public byte bSeq { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[5].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
				DB4.PutByte( _DB4Rec_Flds[5].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int vers__Length { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int vers__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int vers__RecordOffset { get { return 17; } }

		[DB4RecordToolGendPropAttribute()]
		public bool vers__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type vers__Type { get { return Type.GetType("System.Byte"); } }

		/// <summary>
		/// First non-key field; its offset, 17, is where the key ends.
		/// </summary>
		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public byte vers { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[6].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
				DB4.PutByte( _DB4Rec_Flds[6].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int iTStr__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int iTStr__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int iTStr__RecordOffset { get { return 18; } }

		[DB4RecordToolGendPropAttribute()]
		public bool iTStr__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type iTStr__Type { get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Non-key ints from here on go through GetInt and PutInt rather than the BE variants, so
		/// their byte order differs from the key fields.
		/// </summary>
		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public int iTStr { 
			get { 
				_DB4Rec_ChkNullGets();
				// Reads four bytes at offset 18; the next field, Order, starts at 22.
				return DB4.GetInt( _DB4Rec_Flds[7].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[7].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int Order__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int Order__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int Order__RecordOffset { get { return 22; } }

		[DB4RecordToolGendPropAttribute()]
		public bool Order__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type Order__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public int Order { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[8].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[8].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int dry__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int dry__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int dry__RecordOffset { get { return 26; } }

		[DB4RecordToolGendPropAttribute()]
		public bool dry__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type dry__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public int dry { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[9].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[9].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int Cows__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int Cows__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int Cows__RecordOffset { get { return 30; } }

		[DB4RecordToolGendPropAttribute()]
		public bool Cows__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type Cows__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public int Cows { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[10].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[10].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int inmilkh__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int inmilkh__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int inmilkh__RecordOffset { get { return 34; } }

		[DB4RecordToolGendPropAttribute()]
		public bool inmilkh__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type inmilkh__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public int inmilkh { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[11].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[11].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int MilkingNo__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int MilkingNo__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int MilkingNo__RecordOffset { get { return 38; } }

		[DB4RecordToolGendPropAttribute()]
		public bool MilkingNo__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type MilkingNo__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public int MilkingNo { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[12].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[12].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		/// <summary>
		/// Eight-byte double at offset 42; it is the only field whose initializer is InitDouble
		/// rather than InitZero.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int mlkt__Length { get { return 8; } }

		[DB4RecordToolGendPropAttribute()]
		public int mlkt__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int mlkt__RecordOffset { get { return 42; } }

		[DB4RecordToolGendPropAttribute()]
		public bool mlkt__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type mlkt__Type { get { return Type.GetType("System.Double"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public double mlkt { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetDouble( _DB4Rec_Flds[13].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
				DB4.PutDouble( _DB4Rec_Flds[13].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int StartTime__Length { get { return 8; } }

		[DB4RecordToolGendPropAttribute()]
		public int StartTime__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int StartTime__RecordOffset { get { return 50; } }

		[DB4RecordToolGendPropAttribute()]
		public bool StartTime__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type StartTime__Type { get { return Type.GetType("System.Int64"); } }

		/// <summary>
		/// A 64-bit value like dDate, but read with GetLong instead of the big-endian helper, since
		/// it is not part of the key.
		/// </summary>
		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public long StartTime { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetLong( _DB4Rec_Flds[14].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
				DB4.PutLong( _DB4Rec_Flds[14].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int EndTime__Length { get { return 8; } }

		[DB4RecordToolGendPropAttribute()]
		public int EndTime__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int EndTime__RecordOffset { get { return 58; } }

		[DB4RecordToolGendPropAttribute()]
		public bool EndTime__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type EndTime__Type { get { return Type.GetType("System.Int64"); } }

		/// <summary>
		/// Follows StartTime at 50 + 8 = 58 and occupies bytes 58 to 65.
		/// </summary>
		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public long EndTime { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetLong( _DB4Rec_Flds[15].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
				DB4.PutLong( _DB4Rec_Flds[15].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int Duration__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int Duration__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int Duration__RecordOffset { get { return 66; } }

		[DB4RecordToolGendPropAttribute()]
		public bool Duration__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type Duration__Type { get { return Type.GetType("System.Int32"); } }

		/// <summary>
		/// Offset 66 follows EndTime: 58 + 8.
		/// </summary>
		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public int Duration { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[16].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[16].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int Deviation__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int Deviation__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int Deviation__RecordOffset { get { return 70; } }

		[DB4RecordToolGendPropAttribute()]
		public bool Deviation__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type Deviation__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public int Deviation { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[17].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[17].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int Parlor__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int Parlor__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int Parlor__RecordOffset { get { return 74; } }

		[DB4RecordToolGendPropAttribute()]
		public bool Parlor__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type Parlor__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public int Parlor { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[18].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[18].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int MilkPerHour__Length { get { return 4; } }

		[DB4RecordToolGendPropAttribute()]
		public int MilkPerHour__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int MilkPerHour__RecordOffset { get { return 78; } }

		[DB4RecordToolGendPropAttribute()]
		public bool MilkPerHour__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type MilkPerHour__Type { get { return Type.GetType("System.Int32"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public int MilkPerHour { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetInt( _DB4Rec_Flds[19].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
				DB4.PutInt( _DB4Rec_Flds[19].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		/// <summary>
		/// Two-byte non-key short at offset 82, after MilkPerHour: 78 + 4.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int shHrs__Length { get { return 2; } }

		[DB4RecordToolGendPropAttribute()]
		public int shHrs__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int shHrs__RecordOffset { get { return 82; } }

		[DB4RecordToolGendPropAttribute()]
		public bool shHrs__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type shHrs__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public short shHrs { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[20].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
				DB4.PutShort( _DB4Rec_Flds[20].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		[DB4RecordToolGendPropAttribute()]
		public int shMilkPerMin__Length { get { return 2; } }

		[DB4RecordToolGendPropAttribute()]
		public int shMilkPerMin__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int shMilkPerMin__RecordOffset { get { return 84; } }

		[DB4RecordToolGendPropAttribute()]
		public bool shMilkPerMin__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type shMilkPerMin__Type { get { return Type.GetType("System.Int16"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public short shMilkPerMin { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetShort( _DB4Rec_Flds[21].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
				DB4.PutShort( _DB4Rec_Flds[21].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		/// <summary>
		/// The final field: offset 86 plus length 1 gives 87, the value of _DB4Rec_nDefRecLth.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int Completed__Length { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int Completed__Reps { get { return 1; } }

		[DB4RecordToolGendPropAttribute()]
		public int Completed__RecordOffset { get { return 86; } }

		[DB4RecordToolGendPropAttribute()]
		public bool Completed__IsConstant { get { return false; } }

		[DB4RecordToolGendPropAttribute()]
		public Type Completed__Type { get { return Type.GetType("System.Byte"); } }

		[DB4RecordFieldAttribute]
			[DB4RecordToolGendPropAttribute()]
		public byte Completed { 
			get { 
				_DB4Rec_ChkNullGets();
				return DB4.GetByte( _DB4Rec_Flds[22].nOffset,  _DB4Rec_ms,   _DB4Rec_br);
			} 
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
				DB4.PutByte( _DB4Rec_Flds[22].nOffset,  _DB4Rec_ms,  _DB4Rec_bw, value);
			} 
		}

		/// <summary>
		/// Record state: the data array, the MemoryStream over it, and a reader and writer that
		/// share that stream. Field accessors pass an offset together with the stream and reader or
		/// writer; getters and InitKey treat a null stream as "no record".
		/// </summary>
		private MemoryStream	_DB4Rec_ms = null;
		private BinaryReader	_DB4Rec_br= null;
		private BinaryWriter    _DB4Rec_bw = null;
		private byte[]			_DB4Rec_baDataRecord = null;
		/// <summary>
		/// Length reported through the out parameter of GetByteArray and copied by Clone.
		/// </summary>
		private short			_DB4Rec_nRecLth = 0;

		/// <summary>
		/// Does not guarantee positions - use byte array alone, or one of the other
		/// support types such as reference to the record class itself, the stream, etc.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
	
		/// <summary>
		/// Gets the number of key fields in the record.  Note that 2nd or later duplicate
		/// keys indexes may include other fields, and the RecordDef attribute for these
		/// indexes may define a higher number of key fields.</summary>
		[DB4RecordToolGendAttribute()]
		public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
	
		/// <summary>
		/// Exposes all fields as boxed values, each at the same index it has in _DB4Rec_Flds.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public object[] ItemArray
		{
    		get	{
				// Size 23 comes from _DB4Rec_nFlds. Every getter below except RECNO checks for a
				// buffer, so on an empty instance the read throws at lHerd.
				object[] oa = new object[_DB4Rec_nFlds]; // 23
				oa[0] = RECNO;
				oa[1] = lHerd;
				oa[2] = dDate;
				oa[3] = shFldNo;
				oa[4] = bFldCode;
				oa[5] = bSeq;
				oa[6] = vers;
				oa[7] = iTStr;
				oa[8] = Order;
				oa[9] = dry;
				oa[10] = Cows;
				oa[11] = inmilkh;
				oa[12] = MilkingNo;
				oa[13] = mlkt;
				oa[14] = StartTime;
				oa[15] = EndTime;
				oa[16] = Duration;
				oa[17] = Deviation;
				oa[18] = Parlor;
				oa[19] = MilkPerHour;
				oa[20] = shHrs;
				oa[21] = shMilkPerMin;
				oa[22] = Completed;
				return oa; 
			}
			// Element 0 is skipped because RECNO is constant and has no setter. Each cast is an
			// unboxing, so the boxed type must match exactly: a boxed long in slot 1 throws
			// InvalidCastException rather than converting to int.
			set
			{
				// This first setter creates the buffer through SetEmpty when none exists; later
				// assignments then write into that buffer.
				lHerd = (int) value[1];
				dDate = (long) value[2];
				shFldNo = (short) value[3];
				bFldCode = (byte) value[4];
				bSeq = (byte) value[5];
				vers = (byte) value[6];
				iTStr = (int) value[7];
				Order = (int) value[8];
				dry = (int) value[9];
				Cows = (int) value[10];
				inmilkh = (int) value[11];
				MilkingNo = (int) value[12];
				mlkt = (double) value[13];
				StartTime = (long) value[14];
				EndTime = (long) value[15];
				Duration = (int) value[16];
				Deviation = (int) value[17];
				Parlor = (int) value[18];
				MilkPerHour = (int) value[19];
				shHrs = (short) value[20];
				shMilkPerMin = (short) value[21];
				Completed = (byte) value[22];
			}
		}
	
		/// <summary>
		/// Initializes a record instance to startup (empty) status.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitConstants() { DB4.InitConstants(this); }
	
		/// <summary>
		/// Returns the entire buffer byte array, meaning everything beyond the base record.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out short nRecLth) 
		{
			// The out value is the stored length, not a length computed from the returned array.
			nRecLth = _DB4Rec_nRecLth;
			// Passes the default version 1 and the 17-byte key length along with this instance.
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
	
		/// <summary>
		/// Returns a byte array representing the key, used in index/find operations.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey()
		{
			// Works from the data array, not the stream, using the 17-byte key length.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		/// <summary>
		/// Empty because the record declares no bit fields (_DB4Rec_nBitFlds is 0); the same holds
		/// for ResetBitFldState and InitUnusedBitFlds.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState( short nIndex) {}

		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState( short nIndex) {}

		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			// Ensures a stream exists before the key fields are written; without it the reader and
			// writer passed below would be null.
			if (_DB4Rec_ms == null) SetEmpty();
			// Only the first six table entries, the key fields, are covered, because the count
			// passed is _DB4Rec_nKeyFlds.
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds() {}

		/// <summary>
		/// Use in dictionary operations
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray {get{return _DB4Rec_Flds;}}

		/// <summary>
		/// Use in dictionary operations
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short ExtraBytes {get{return _DB4Rec_nExtraBytes;}}
	
		/// <summary>
		/// Use in dictionary operations
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public short RecordLth {get{return _DB4Rec_nDefRecLth;}}
	
		/// <summary>
		/// Use in dictionary operations
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public string RecordType {get{return _DB4Rec_strRecType;}}

		/// <summary>
		/// Use in dictionary operations
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream {get{return _DB4Rec_ms;}}

		/// <summary>
		/// Use in dictionary operations
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader {get{return _DB4Rec_br;}}
	
		/// <summary>
		/// Use in dictionary operations
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter {get{return _DB4Rec_bw;}}

		/// <summary>
		/// Required for full support of the IClonable interface.  This method permits you
		/// to clone a database record instance.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public object Clone()
		{
			// Starts from an empty instance, then copies the version and length.
			ParlorStringResults RecClone = new ParlorStringResults();
			RecClone._DB4Rec_nVerN = this._DB4Rec_nVerN;
			RecClone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// When the source has no record data, the clone keeps null streams, so its getters
			// throw just as the source's would.
			if (_DB4Rec_baDataRecord != null)
			{
				// Copying the array means writes through the clone's writer never change the
				// source's bytes.
				RecClone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				// A MemoryStream built over an existing array cannot grow beyond that array's
				// length, so the copy has the same capacity as the original buffer.
				RecClone._DB4Rec_ms = new MemoryStream(RecClone._DB4Rec_baDataRecord);
				RecClone._DB4Rec_br = new BinaryReader(RecClone._DB4Rec_ms);
				RecClone._DB4Rec_bw = new BinaryWriter(RecClone._DB4Rec_ms);
			}
			return RecClone;
		}

		/// <summary>
		/// Initializes a new record buffer.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer {
			// Allocated once per instance and reused; later calls return the same array, including
			// any bytes written into it.
			get {
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Size is the record length computed from the field table plus 50 extra bytes;
					// the table's field lengths add up to 87.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
					// These streams wrap the work buffer only; field accessors keep using
					// _DB4Rec_ms.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);  
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer ; 
			}
		}

		/// <summary>
		/// Created together with the work buffer; they stay null until WorkBuffer is first read.
		/// </summary>
		private MemoryStream	_DB4Rec_ms_prealloc = null;
		private BinaryReader	_DB4Rec_br_prealloc= null;
		private BinaryWriter    _DB4Rec_bw_prealloc = null;
	
		/// <summary>
		/// Guard called by every non-constant getter: it throws DB4Exception with the "GetNullRec"
		/// message when no record stream exists.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{ 
			if (_DB4Rec_ms == null)
				throw( new DB4Exception(DB4.LookUpExpString("GetNullRec") ) );
		}

		/// <summary>
		/// Guard called by every setter with that field's deleted-version entry from the table. All
		/// entries here pass 0, so in practice only the null-stream branch has any effect.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A non-zero entry throws with the "SetDelFld" message before anything is written.
			if (nDeleted != 0)
				throw( new DB4Exception(DB4.LookUpExpString("SetDelFld") ) );
			// The lazy creation happens here, so the first setter on a fresh instance succeeds
			// instead of throwing.
			if (_DB4Rec_ms == null)
				SetEmpty();
		}

		//	Keeps the compiler from warning about unreferenced structure members
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			// Assigns each of the 23 DB4RF fields once, in layout order.
			_RECNO.dummy = 0;
			_lHerd.dummy = 0;
			_dDate.dummy = 0;
			_shFldNo.dummy = 0;
			_bFldCode.dummy = 0;
			_bSeq.dummy = 0;
			_vers.dummy = 0;
			_iTStr.dummy = 0;
			_Order.dummy = 0;
			_dry.dummy = 0;
			_Cows.dummy = 0;
			_inmilkh.dummy = 0;
			_MilkingNo.dummy = 0;
			_mlkt.dummy = 0;
			_StartTime.dummy = 0;
			_EndTime.dummy = 0;
			_Duration.dummy = 0;
			_Deviation.dummy = 0;
			_Parlor.dummy = 0;
			_MilkPerHour.dummy = 0;
			_shHrs.dummy = 0;
			_shMilkPerMin.dummy = 0;
			_Completed.dummy = 0;
		}

		/// <summary>
		/// KeyFieldNumber 1 through 6 gives the key order; ConstValue 1 matches the oConstData and
		/// InitConstByte in RECNO's table entry.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType._byte, ConstValue = 1, KeyFieldNumber = 1)]
		private DB4RF _RECNO ;
		[DB4RecFldAttribute(DB4RecFldType._intBE, KeyFieldNumber = 2)]
		private DB4RF _lHerd ;
		/// <summary>
		/// Key field typed DateTime here, while its property and table entry use a 64-bit integer.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.DateTime, KeyFieldNumber = 3)]
		private DB4RF _dDate ;
		[DB4RecFldAttribute(DB4RecFldType._shortBE, KeyFieldNumber = 4)]
		private DB4RF _shFldNo ;
		[DB4RecFldAttribute(DB4RecFldType._byte, KeyFieldNumber = 5)]
		private DB4RF _bFldCode ;
		[DB4RecFldAttribute(DB4RecFldType._byte, KeyFieldNumber = 6)]
		private DB4RF _bSeq ;
		/// <summary>
		/// Fields from vers onward have no KeyFieldNumber, so they are not part of the key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType._byte)]
		private DB4RF _vers ;
		[DB4RecFldAttribute(DB4RecFldType._int)]
		private DB4RF _iTStr ;
		[DB4RecFldAttribute(DB4RecFldType._int)]
		private DB4RF _Order ;
		[DB4RecFldAttribute(DB4RecFldType._int)]
		private DB4RF _dry ;
		[DB4RecFldAttribute(DB4RecFldType._int)]
		private DB4RF _Cows ;
		[DB4RecFldAttribute(DB4RecFldType._int)]
		private DB4RF _inmilkh ;
		[DB4RecFldAttribute(DB4RecFldType._int)]
		private DB4RF _MilkingNo ;
		/// <summary>
		/// The single double field; its table entry uses InitDouble.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType._double)]
		private DB4RF _mlkt ;
		[DB4RecFldAttribute(DB4RecFldType._long)]
		private DB4RF _StartTime ;
		[DB4RecFldAttribute(DB4RecFldType._long)]
		private DB4RF _EndTime ;
		[DB4RecFldAttribute(DB4RecFldType._int)]
		private DB4RF _Duration ;
		[DB4RecFldAttribute(DB4RecFldType._int)]
		private DB4RF _Deviation ;
		[DB4RecFldAttribute(DB4RecFldType._int)]
		private DB4RF _Parlor ;
		[DB4RecFldAttribute(DB4RecFldType._int)]
		private DB4RF _MilkPerHour ;
		[DB4RecFldAttribute(DB4RecFldType._short)]
		private DB4RF _shHrs ;
		[DB4RecFldAttribute(DB4RecFldType._short)]
		private DB4RF _shMilkPerMin ;
		[DB4RecFldAttribute(DB4RecFldType._byte)]
		private DB4RF _Completed ;

		/// <summary>
		/// Default version for new instances, returned by RecDefVer and passed to GetByteArray.
		/// </summary>
		private const short			_DB4Rec_nCurrVer			= 1;
		/// <summary>
		/// Sum of the key field lengths: 1 + 4 + 8 + 2 + 1 + 1 = 17.
		/// </summary>
		private const short			_DB4Rec_nKeyLth				= 17;
		/// <summary>
		/// Number of leading table entries that form the key, as passed to InitKey.
		/// </summary>
		private const short			_DB4Rec_nKeyFlds			= 6;
		/// <summary>
		/// Equals the table entry count and the ItemArray length.
		/// </summary>
		private const short			_DB4Rec_nFlds				= 23;
		/// <summary>
		/// Zero, which is why the bit-field methods are empty.
		/// </summary>
		private const short			_DB4Rec_nBitFlds			= 0;
		private const short			_DB4Rec_nExtraBytes			= 50;	// unused bytes
		private const short			_DB4Rec_nDefRecLth			= 87;	// maximum record size
		private const string		_DB4Rec_strRecType			= "ParlorStringResults";
		private const bool			_DB4Rec_bLegacy				= true;

		/// <summary>
		/// Positions in _DB4Rec_Flds, from 0 for RECNO to 22 for Completed. The properties use the
		/// same numbers as literals, so reordering the table also requires changing them.
		/// </summary>
		private const short			_DB4Rec_RECNO_Index			= 0;
		private const short			_DB4Rec_lHerd_Index			= 1;
		private const short			_DB4Rec_dDate_Index			= 2;
		private const short			_DB4Rec_shFldNo_Index		= 3;
		private const short			_DB4Rec_bFldCode_Index		= 4;
		private const short			_DB4Rec_bSeq_Index			= 5;
		private const short			_DB4Rec_vers_Index			= 6;
		private const short			_DB4Rec_iTStr_Index			= 7;
		private const short			_DB4Rec_Order_Index			= 8;
		private const short			_DB4Rec_dry_Index			= 9;
		private const short			_DB4Rec_Cows_Index			= 10;
		private const short			_DB4Rec_inmilkh_Index		= 11;
		private const short			_DB4Rec_MilkingNo_Index		= 12;
		private const short			_DB4Rec_mlkt_Index			= 13;
		private const short			_DB4Rec_StartTime_Index		= 14;
		private const short			_DB4Rec_EndTime_Index		= 15;
		private const short			_DB4Rec_Duration_Index		= 16;
		private const short			_DB4Rec_Deviation_Index		= 17;
		private const short			_DB4Rec_Parlor_Index		= 18;
		private const short			_DB4Rec_MilkPerHour_Index	= 19;
		private const short			_DB4Rec_shHrs_Index			= 20;
		private const short			_DB4Rec_shMilkPerMin_Index	= 21;
		private const short			_DB4Rec_Completed_Index		= 22;

		/// <summary>
		/// Carries the same values as the constants above (key length 17, version 1, six key
		/// fields, 50 extra bytes, type name, 23 fields, legacy true). Each field attribute repeats
		/// the offset, length and initializer of its entry in the table below, and gives key
		/// numbers 1 through 6 to the key fields and 0 to the rest. The table, the attributes and
		/// the metadata properties must all change together, because each describes the same
		/// 87-byte layout.
		/// </summary>
		[DB4RecordPersistRecInfoAttribute(17, 1, 6, 50, "ParlorStringResults", 23, true)]
		[DB4RecordPersistFldInfoAttribute( 0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType._byte, 1, "RECNO", "RECNO", "System.Byte", "RECNO", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute( 1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._intBE, typeof(DB4RecordNullPlaceHolder), "lHerd", "lHerd", "System.Int32", "lHerd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute( 5, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DateTime, typeof(DB4RecordNullPlaceHolder), "dDate", "dDate", "System.Int64", "dDate", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._shortBE, typeof(DB4RecordNullPlaceHolder), "shFldNo", "shFldNo", "System.Int16", "shFldNo", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._byte, typeof(DB4RecordNullPlaceHolder), "bFldCode", "bFldCode", "System.Byte", "bFldCode", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(16, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._byte, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(17, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._byte, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(18, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int, typeof(DB4RecordNullPlaceHolder), "iTStr", "iTStr", "System.Int32", "iTStr", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(22, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int, typeof(DB4RecordNullPlaceHolder), "Order", "Order", "System.Int32", "Order", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(26, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int, typeof(DB4RecordNullPlaceHolder), "dry", "dry", "System.Int32", "dry", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(30, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int, typeof(DB4RecordNullPlaceHolder), "Cows", "Cows", "System.Int32", "Cows", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(34, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int, typeof(DB4RecordNullPlaceHolder), "inmilkh", "inmilkh", "System.Int32", "inmilkh", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(38, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int, typeof(DB4RecordNullPlaceHolder), "MilkingNo", "MilkingNo", "System.Int32", "MilkingNo", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(42, 8, 0, "LANNOLOR.DB4CLR.DB4.InitDouble", DB4RecFldType._double, typeof(DB4RecordNullPlaceHolder), "mlkt", "mlkt", "System.Double", "mlkt", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(50, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._long, typeof(DB4RecordNullPlaceHolder), "StartTime", "StartTime", "System.Int64", "StartTime", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(58, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._long, typeof(DB4RecordNullPlaceHolder), "EndTime", "EndTime", "System.Int64", "EndTime", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(66, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int, typeof(DB4RecordNullPlaceHolder), "Duration", "Duration", "System.Int32", "Duration", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(70, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int, typeof(DB4RecordNullPlaceHolder), "Deviation", "Deviation", "System.Int32", "Deviation", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(74, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int, typeof(DB4RecordNullPlaceHolder), "Parlor", "Parlor", "System.Int32", "Parlor", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(78, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._int, typeof(DB4RecordNullPlaceHolder), "MilkPerHour", "MilkPerHour", "System.Int32", "MilkPerHour", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(82, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._short, typeof(DB4RecordNullPlaceHolder), "shHrs", "shHrs", "System.Int16", "shHrs", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(84, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._short, typeof(DB4RecordNullPlaceHolder), "shMilkPerMin", "shMilkPerMin", "System.Int16", "shMilkPerMin", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfoAttribute(86, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType._byte, typeof(DB4RecordNullPlaceHolder), "Completed", "Completed", "System.Byte", "Completed", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
		{
			new DB4Fld( 0, 1, 0, new Init(DB4.InitConstByte), (byte)1, "RECNO", "RECNO", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld( 1, 4, 0, new Init(DB4.InitZero), null, "lHerd", "lHerd", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld( 5, 8, 0, new Init(DB4.InitZero), null, "dDate", "dDate", Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(13, 2, 0, new Init(DB4.InitZero), null, "shFldNo", "shFldNo", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(15, 1, 0, new Init(DB4.InitZero), null, "bFldCode", "bFldCode", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(16, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(17, 1, 0, new Init(DB4.InitZero), null, "vers", "vers", Type.GetType("System.Byte"), 0, 1, 1),
			new DB4Fld(18, 4, 0, new Init(DB4.InitZero), null, "iTStr", "iTStr", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(22, 4, 0, new Init(DB4.InitZero), null, "Order", "Order", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(26, 4, 0, new Init(DB4.InitZero), null, "dry", "dry", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(30, 4, 0, new Init(DB4.InitZero), null, "Cows", "Cows", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(34, 4, 0, new Init(DB4.InitZero), null, "inmilkh", "inmilkh", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(38, 4, 0, new Init(DB4.InitZero), null, "MilkingNo", "MilkingNo", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(42, 8, 0, new Init(DB4.InitDouble), null, "mlkt", "mlkt", Type.GetType("System.Double"), 0, 1, 8),
			new DB4Fld(50, 8, 0, new Init(DB4.InitZero), null, "StartTime", "StartTime", Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(58, 8, 0, new Init(DB4.InitZero), null, "EndTime", "EndTime", Type.GetType("System.Int64"), 0, 1, 8),
			new DB4Fld(66, 4, 0, new Init(DB4.InitZero), null, "Duration", "Duration", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(70, 4, 0, new Init(DB4.InitZero), null, "Deviation", "Deviation", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(74, 4, 0, new Init(DB4.InitZero), null, "Parlor", "Parlor", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(78, 4, 0, new Init(DB4.InitZero), null, "MilkPerHour", "MilkPerHour", Type.GetType("System.Int32"), 0, 1, 4),
			new DB4Fld(82, 2, 0, new Init(DB4.InitZero), null, "shHrs", "shHrs", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(84, 2, 0, new Init(DB4.InitZero), null, "shMilkPerMin", "shMilkPerMin", Type.GetType("System.Int16"), 0, 1, 2),
			new DB4Fld(86, 1, 0, new Init(DB4.InitZero), null, "Completed", "Completed", Type.GetType("System.Byte"), 0, 1, 1)
		};
	}	// end ParlorStringResults
}
