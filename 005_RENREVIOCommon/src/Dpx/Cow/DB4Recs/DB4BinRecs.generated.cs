/*
 * Maps a fixed-layout binary record onto typed properties. Each field gets a group of constant
 * metadata properties (byte length, repetition count, byte offset, constant flag and CLR type),
 * and most also get an accessor that reads or writes the field through the shared _DB4Rec_ms
 * stream, using the _DB4Rec_br reader or the _DB4Rec_bw writer with the DB4 helpers. Accessors
 * find their position and length in the _DB4Rec_Flds descriptor array by a fixed index that
 * follows declaration order, from Recno at 0 to mlk3 at 19. Stream-backed getters first call
 * _DB4Rec_ChkNullGets, and setters first call _DB4Rec_ChkEmpty, so the descriptors and stream must
 * be set up before any of these properties is used. IsCorrectType lets a caller test a raw byte
 * array before treating it as this record type.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Resources;

using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
public partial class DpxProd :IDB4Record, ICloneable
{
	/// <summary>
	/// Tests only the fourth byte of the raw array. That byte is the last byte of the four-byte
	/// Recno slot, which runs from offset 0 to 3. An array shorter than four bytes throws
	/// IndexOutOfRangeException, and a null array throws NullReferenceException.
	/// </summary>
	public bool IsCorrectType(byte[] aRec)
	{
		// Example: for a record beginning 00 00 00 03 the result is true, and for one beginning 00
		// 00 00 04 it is false; bytes 0 to 2 are never looked at.
		if(aRec[3] == 3)		return true;
		return false;
	}

    /// <summary>
    /// The body is empty, so a call changes nothing in the stream or the descriptors. Any
    /// processing added here would run only when the code calling IDB4Record invokes it.
    /// </summary>
    public void PostRead()
    {
    }

    #region Generated Properties

		/// <summary>
		/// Recno covers bytes 0 to 3 (offset 0, length 4, one repetition) and is flagged constant,
		/// which is why its accessor reads no bytes from the stream.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int Recno__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute()]
		public int Recno__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int Recno__RecordOffset { get { return 0; } }
		[DB4RecordToolGendPropAttribute()]
		public bool Recno__IsConstant { get { return true; } }
		/// <summary>
		/// The type is resolved by name through Type.GetType, and System.Int32 matches the int the
		/// accessor returns.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type Recno__Type { get { return Type.GetType("System.Int32");} }

		/// <summary>
		/// Read-only: there is no setter, and the getter skips _DB4Rec_ChkNullGets because it never
		/// touches the stream.
		/// </summary>
		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public int Recno
		{
			// Unboxes oConstData from descriptor 0. If that object is not a boxed int, the cast
			// throws InvalidCastException, and if it is null, it throws NullReferenceException.
			get { return (int)_DB4Rec_Flds[0].oConstData; }
			
		}

		/// <summary>
		/// Herd starts right after Recno: offset 4 = 0 + 4, and with length 4 it covers bytes 4 to
		/// 7.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int Herd__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute()]
		public int Herd__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int Herd__RecordOffset { get { return 4; } }
		[DB4RecordToolGendPropAttribute()]
		public bool Herd__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type Herd__Type { get { return Type.GetType("System.Int32");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public int Herd
		{
			// The position comes from descriptor 1's nOffset, not from Herd__RecordOffset. The two
			// values must be kept equal by hand, and editing only the constant property moves
			// nothing that is read or written.
			get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset , _DB4Rec_ms, _DB4Rec_br); }
			// Passes descriptor 1's nDeletedVerN to _DB4Rec_ChkEmpty, then writes the value into
			// the same stream and position that the getter reads.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);   DB4.PutIntBE(_DB4Rec_Flds[1].nOffset ,  _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// Hfr covers bytes 8 to 11, which is offset 4 + 4.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int Hfr__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute()]
		public int Hfr__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int Hfr__RecordOffset { get { return 8; } }
		[DB4RecordToolGendPropAttribute()]
		public bool Hfr__IsConstant { get { return false; } }
		/// <summary>
		/// Reports System.Array rather than char[], so code that inspects these Type properties
		/// cannot tell char fields from byte fields by type alone.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public Type Hfr__Type { get { return Type.GetType("System.Array");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public char[] Hfr
		{
			// The length comes from descriptor 2's nLth, not from Hfr__Length. The four-byte slot
			// at offset 8 is handed to GetCharArray.
			get { _DB4Rec_ChkNullGets(); return DB4.GetCharArray(_DB4Rec_Flds[2].nOffset , _DB4Rec_Flds[2].nLth , _DB4Rec_ms, _DB4Rec_br); }
			// Passes the array to PutCharArray unchecked. What happens to an array that is null,
			// shorter than nLth or longer than nLth depends on DB4, not on this class.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);   DB4.PutCharArray(_DB4Rec_Flds[2].nOffset ,_DB4Rec_Flds[2].nLth , _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// Ctl covers bytes 12 to 15 and is read with the same GetIntBE helper as Herd.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int Ctl__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute()]
		public int Ctl__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int Ctl__RecordOffset { get { return 12; } }
		[DB4RecordToolGendPropAttribute()]
		public bool Ctl__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type Ctl__Type { get { return Type.GetType("System.Int32");} }

		[DB4RecordToolGendPropAttribute()]
		[DB4RecordField]
		public int Ctl
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset , _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);   DB4.PutIntBE(_DB4Rec_Flds[3].nOffset ,  _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// Ctl_Instance covers bytes 16 to 19, directly after Ctl, and uses descriptor 4.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int Ctl_Instance__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute()]
		public int Ctl_Instance__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int Ctl_Instance__RecordOffset { get { return 16; } }
		[DB4RecordToolGendPropAttribute()]
		public bool Ctl_Instance__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type Ctl_Instance__Type { get { return Type.GetType("System.Int32");} }

		[DB4RecordToolGendPropAttribute()]
		[DB4RecordField]
		public int Ctl_Instance
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset , _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);   DB4.PutIntBE(_DB4Rec_Flds[4].nOffset ,  _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// date covers bytes 20 to 23 and is stored and exposed as a plain int. No conversion to a
		/// calendar value happens in this accessor.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int date__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute()]
		public int date__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int date__RecordOffset { get { return 20; } }
		[DB4RecordToolGendPropAttribute()]
		public bool date__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type date__Type { get { return Type.GetType("System.Int32");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public int date
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset , _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);   DB4.PutIntBE(_DB4Rec_Flds[5].nOffset ,  _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// mno covers bytes 24 to 27, which is the last of the seven consecutive four-byte slots
		/// from offset 0.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int mno__Length { get { return 4; } }
		[DB4RecordToolGendPropAttribute()]
		public int mno__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int mno__RecordOffset { get { return 24; } }
		[DB4RecordToolGendPropAttribute()]
		public bool mno__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type mno__Type { get { return Type.GetType("System.Int32");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public int mno
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[6].nOffset , _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);   DB4.PutIntBE(_DB4Rec_Flds[6].nOffset ,  _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// kspare takes only 2 bytes at offset 28. Bytes 30 and 31 belong to no declared field, so
		/// vers starts at 32.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int kspare__Length { get { return 2; } }
		[DB4RecordToolGendPropAttribute()]
		public int kspare__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int kspare__RecordOffset { get { return 28; } }
		[DB4RecordToolGendPropAttribute()]
		public bool kspare__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type kspare__Type { get { return Type.GetType("System.Array");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public byte[] kspare
		{
			// Reads descriptor 7's nLth bytes as a byte array, unlike Hfr, which goes through
			// GetCharArray although its type metadata is also System.Array.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByteArray(_DB4Rec_Flds[7].nOffset , _DB4Rec_Flds[7].nLth , _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);   DB4.PutByteArray(_DB4Rec_Flds[7].nOffset ,_DB4Rec_Flds[7].nLth , _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// vers is a single byte at offset 32, read and written through GetByte and PutByte with
		/// descriptor 8.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int vers__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int vers__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int vers__RecordOffset { get { return 32; } }
		[DB4RecordToolGendPropAttribute()]
		public bool vers__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type vers__Type { get { return Type.GetType("System.Byte");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public byte vers
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[8].nOffset,  _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);   DB4.PutByte(_DB4Rec_Flds[8].nOffset,   _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// tstrC is declared as String but occupies a single byte at offset 33. Bytes 34 and 35 are
		/// left unassigned before tstr at 36.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int tstrC__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int tstrC__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int tstrC__RecordOffset { get { return 33; } }
		[DB4RecordToolGendPropAttribute()]
		public bool tstrC__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type tstrC__Type { get { return Type.GetType("System.String");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public string tstrC
		{
			// GetString receives both offset and length from descriptor 9, so the length of the
			// text it returns is bounded by nLth, not by tstrC__Length.
			get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[9].nOffset , _DB4Rec_Flds[9].nLth , _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);   DB4.PutString(_DB4Rec_Flds[9].nOffset , _DB4Rec_Flds[9].nLth , _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// tstr is an Int16 covering bytes 36 and 37. It is read with GetShort, whereas the
		/// four-byte fields use the GetIntBE variant, so the two sizes go through different DB4
		/// helpers.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int tstr__Length { get { return 2; } }
		[DB4RecordToolGendPropAttribute()]
		public int tstr__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int tstr__RecordOffset { get { return 36; } }
		[DB4RecordToolGendPropAttribute()]
		public bool tstr__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type tstr__Type { get { return Type.GetType("System.Int16");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public short tstr
		{
			// Uses descriptor 10. The index must stay in step with the field order, because a
			// shifted index would silently read another field's bytes.
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[10].nOffset ,  _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);   DB4.PutShort(_DB4Rec_Flds[10].nOffset ,  _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// mlk1 covers bytes 38 and 39 and opens the first of three repeating groups: a two-byte
		/// mlk value followed by the single-byte metr, supcd and estcd fields.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int mlk1__Length { get { return 2; } }
		[DB4RecordToolGendPropAttribute()]
		public int mlk1__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int mlk1__RecordOffset { get { return 38; } }
		[DB4RecordToolGendPropAttribute()]
		public bool mlk1__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type mlk1__Type { get { return Type.GetType("System.Int16");} }

		[DB4RecordToolGendPropAttribute()]
		[DB4RecordField]
		public short mlk1
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[11].nOffset ,  _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);   DB4.PutShort(_DB4Rec_Flds[11].nOffset ,  _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// metr1 sits at offset 40, immediately after mlk1 (38 + 2), with supcd1 at 41 and estcd1
		/// at 42.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int metr1__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int metr1__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int metr1__RecordOffset { get { return 40; } }
		[DB4RecordToolGendPropAttribute()]
		public bool metr1__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type metr1__Type { get { return Type.GetType("System.Byte");} }

		[DB4RecordToolGendPropAttribute()]
		[DB4RecordField]
		public byte metr1
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[12].nOffset,  _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);   DB4.PutByte(_DB4Rec_Flds[12].nOffset,   _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// supcd1 is a single byte at offset 41 and uses descriptor 13.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int supcd1__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int supcd1__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int supcd1__RecordOffset { get { return 41; } }
		[DB4RecordToolGendPropAttribute()]
		public bool supcd1__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type supcd1__Type { get { return Type.GetType("System.Byte");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public byte supcd1
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[13].nOffset,  _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);   DB4.PutByte(_DB4Rec_Flds[13].nOffset,   _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// estcd1 is a single byte at offset 42 and ends the first group. The next field therefore
		/// starts at the odd offset 43.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int estcd1__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int estcd1__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int estcd1__RecordOffset { get { return 42; } }
		[DB4RecordToolGendPropAttribute()]
		public bool estcd1__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type estcd1__Type { get { return Type.GetType("System.Byte");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public byte estcd1
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[14].nOffset,  _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);   DB4.PutByte(_DB4Rec_Flds[14].nOffset,   _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// mlk2 starts at offset 43, so this two-byte field covers bytes 43 and 44 with no
		/// alignment padding, unlike tstr, which sits after a gap at 36.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int mlk2__Length { get { return 2; } }
		[DB4RecordToolGendPropAttribute()]
		public int mlk2__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int mlk2__RecordOffset { get { return 43; } }
		[DB4RecordToolGendPropAttribute()]
		public bool mlk2__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type mlk2__Type { get { return Type.GetType("System.Int16");} }

		[DB4RecordToolGendPropAttribute()]
		[DB4RecordField]
		public short mlk2
		{
			// Uses descriptor 15. Its nOffset must be 43 for this getter to agree with
			// mlk2__RecordOffset.
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[15].nOffset ,  _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);   DB4.PutShort(_DB4Rec_Flds[15].nOffset ,  _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// metr2 is at offset 45. Each field in the second group sits 5 bytes after its counterpart
		/// in the first: 40 → 45, 41 → 46, 42 → 47.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int metr2__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int metr2__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int metr2__RecordOffset { get { return 45; } }
		[DB4RecordToolGendPropAttribute()]
		public bool metr2__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type metr2__Type { get { return Type.GetType("System.Byte");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public byte metr2
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[16].nOffset,  _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);   DB4.PutByte(_DB4Rec_Flds[16].nOffset,   _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// supcd2 is at offset 46, which is 41 + 5, and uses descriptor 17.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int supcd2__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int supcd2__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int supcd2__RecordOffset { get { return 46; } }
		[DB4RecordToolGendPropAttribute()]
		public bool supcd2__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type supcd2__Type { get { return Type.GetType("System.Byte");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public byte supcd2
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[17].nOffset,  _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);   DB4.PutByte(_DB4Rec_Flds[17].nOffset,   _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// estcd2 is at offset 47, which is 42 + 5, and ends the second group.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int estcd2__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int estcd2__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int estcd2__RecordOffset { get { return 47; } }
		[DB4RecordToolGendPropAttribute()]
		public bool estcd2__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type estcd2__Type { get { return Type.GetType("System.Byte");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public byte estcd2
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[18].nOffset,  _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);   DB4.PutByte(_DB4Rec_Flds[18].nOffset,   _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// mlk3 is at offset 48, continuing the stride of 5 through the mlk fields: 38, 43, 48. It
		/// covers bytes 48 and 49.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int mlk3__Length { get { return 2; } }
		[DB4RecordToolGendPropAttribute()]
		public int mlk3__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int mlk3__RecordOffset { get { return 48; } }
		[DB4RecordToolGendPropAttribute()]
		public bool mlk3__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type mlk3__Type { get { return Type.GetType("System.Int16");} }

		[DB4RecordField]
		[DB4RecordToolGendPropAttribute()]
		public short mlk3
		{
			// Descriptor 19 is the highest index any accessor here uses, so _DB4Rec_Flds needs at
			// least 20 entries.
			get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[19].nOffset ,  _DB4Rec_ms, _DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);   DB4.PutShort(_DB4Rec_Flds[19].nOffset ,  _DB4Rec_ms, _DB4Rec_bw, value); }
		}

		/// <summary>
		/// metr3 is a single byte at offset 50, which is 48 + 2, so the declared fields reach byte
		/// 50.
		/// </summary>
		[DB4RecordToolGendPropAttribute()]
		public int metr3__Length { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int metr3__Reps { get { return 1; } }
		[DB4RecordToolGendPropAttribute()]
		public int metr3__RecordOffset { get { return 50; } }
		[DB4RecordToolGendPropAttribute()]
		public bool metr3__IsConstant { get { return false; } }
		[DB4RecordToolGendPropAttribute()]
		public Type metr3__Type { get { return Type.GetType("System.Byte");} }
		#endregion

    }
}
