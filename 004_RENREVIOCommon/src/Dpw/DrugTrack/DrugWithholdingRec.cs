/*
 * Maps a fixed 114-byte binary record onto typed properties. Each of the fifteen fields has a byte
 * offset and a length, and its getter or setter reads or writes that slice of a MemoryStream
 * through the DB4 helpers. The first nine fields, bytes 0 to 45, form the key. Recno, Group and
 * RecType are constants whose values come from the static table _DB4Rec_Flds, not from the buffer.
 * Getters throw until the record has a stream; setters and InitKey call SetEmpty to create one
 * when it is missing. Clone, ItemArray, RetrieveKey and GetByteArray all work from the same data
 * buffer and field table.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.DrugTrack
{
	[DB4RecordAttribute(Legacy = true)]
	public partial class DrugWithholdingRec : IDB4Record, ICloneable
	{
		/// <summary>
		/// Version of the record held by this instance, returned by RecVer. It starts at 0 and
		/// Clone copies it. It is separate from the constant _DB4Rec_nCurrVer (1), which
		/// GetByteArray passes on and RecDefVer returns.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		/// <summary>
		/// Scratch buffer that the WorkBuffer getter allocates on first access. It stays null until
		/// then, and Clone does not copy it.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// Every stream, reader and writer starts as null, so any non-constant getter throws
		/// through _DB4Rec_ChkNullGets until a setter, InitKey or other code installs a buffer.
		/// </summary>
		public DrugWithholdingRec()
		{ }
		public bool IsCorrectType(byte[] aRec)
		{
			// Tests the candidate bytes against the constant values this class declares: Group (8)
			// at offset 5, RecType (1) at offset 6 and Recno (7) at offset 0. aRec[5] is read
			// first, so an array shorter than six bytes throws IndexOutOfRangeException instead of
			// returning false.
			if (aRec[5] == 8 && aRec[6] == 1 && aRec[0] == 7) return true; else return false;
		}
		/// <summary>
		/// Empty hook; nothing is adjusted after a read.
		/// </summary>
		public void PostRead()
		{ }
		/// <summary>
		/// Recno takes one byte at offset 0 and is flagged constant. The IsConstant flag here must
		/// agree with the ConstValue on _Recno and the InitConstByte entry in the field table.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Recno__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Recno__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Recno__RecordOffset
		{
			get { return 0; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool Recno__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type Recno__Type
		{
			get { return Type.GetType("System.Byte"); }
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte Recno
		{
			// Unboxes the table's oConstData, which is stored as (byte)7. Unboxing needs the exact
			// type, so changing that table entry to a plain int literal would throw
			// InvalidCastException here. There is no setter, and that is why the ItemArray setter
			// skips index 0.
			get { return (byte)_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData; }
		}
		/// <summary>
		/// Herd takes bytes 1 to 4 and is key field 2.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Herd__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Herd__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Herd__RecordOffset
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool Herd__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type Herd__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int Herd
		{
			// Herd is read through the BE accessor, which matches its dbNumericBE type. TransDate
			// is also a four-byte int but goes through GetInt, so the two accessors must not be
			// swapped.
			get { _DB4Rec_ChkNullGets(); return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
			// Every setter first rejects a field whose nDeletedVerN is non-zero. It then creates
			// an empty record if none exists, and only after that writes at the table offset.
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN); DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
		}
		/// <summary>
		/// Group takes byte 5 and is constant, key field 3.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Group__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Group__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Group__RecordOffset
		{
			get { return 5; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool Group__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type Group__Type
		{
			get { return Type.GetType("System.Byte"); }
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte Group
		{
			// Returns table entry 2, not buffer byte 5. A loaded buffer whose byte 5 differs is
			// therefore not seen here; only IsCorrectType looks at that byte.
			get { return (byte)_DB4Rec_Flds[_DB4Rec_Group_Index].oConstData; }
		}
		/// <summary>
		/// RecType takes byte 6 and is constant, key field 4.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int RecType__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int RecType__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int RecType__RecordOffset
		{
			get { return 6; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool RecType__IsConstant
		{
			get { return true; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type RecType__Type
		{
			get { return Type.GetType("System.Byte"); }
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte RecType
		{
			// Returns the table's constant (byte)1, never the buffer contents, and has no setter.
			get { return (byte)_DB4Rec_Flds[_DB4Rec_RecType_Index].oConstData; }
		}
		/// <summary>
		/// Name takes 32 bytes from offset 7, ending at byte 38, so Spare1 starts at 39.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Name__Length
		{
			get { return 32; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Name__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Name__RecordOffset
		{
			get { return 7; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool Name__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type Name__Type
		{
			get { return Type.GetType("System.String"); }
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string Name
		{
			get
			{
				// The byte count comes from the table's nLth (32), not from Name__Length. If the
				// field width changes, both values must be edited.
				_DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
				// The write is bounded by nLth, so a value never spills into Spare1. What happens
				// to a value shorter or longer than 32 characters is decided by PutASCIIString.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Name_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Spare1 takes byte 39. Despite its name it is key field 6, so its value affects the key
		/// built by InitKey and RetrieveKey.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Spare1__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Spare1__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Spare1__RecordOffset
		{
			get { return 39; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool Spare1__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type Spare1__Type
		{
			get { return Type.GetType("System.Byte"); }
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte Spare1
		{
			// Plain single-byte read at offset 39. It throws when no stream exists.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
		}
		/// <summary>
		/// Spare2 takes byte 40 and is key field 7, so it also takes part in the key.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Spare2__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Spare2__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Spare2__RecordOffset
		{
			get { return 40; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool Spare2__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type Spare2__Type
		{
			get { return Type.GetType("System.Byte"); }
		}
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public byte Spare2
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
		}
		/// <summary>
		/// TransDate takes bytes 41 to 44, is typed dbDate and is key field 8.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int TransDate__Length
		{
			get { return 4; }
		}
		[DB4RecordToolGendPropAttribute]
		public int TransDate__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int TransDate__RecordOffset
		{
			get { return 41; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool TransDate__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type TransDate__Type
		{
			get { return Type.GetType("System.Int32"); }
		}
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public int TransDate
		{
			// The value is exposed as a raw int. No date conversion happens in this class.
			get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
		}
		/// <summary>
		/// Seq takes byte 45, the last key byte and key field 9. Its offset plus its length, 45 + 1
		/// = 46, equals _DB4Rec_nKeyLth.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Seq__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Seq__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Seq__RecordOffset
		{
			get { return 45; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool Seq__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type Seq__Type
		{
			get { return Type.GetType("System.Byte"); }
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public byte Seq
		{
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Seq_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Seq_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Seq_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
		}
		/// <summary>
		/// Ver takes byte 46, the first byte past the key, so changing it does not change
		/// RetrieveKey's result.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Ver__Length
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Ver__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int Ver__RecordOffset
		{
			get { return 46; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool Ver__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type Ver__Type
		{
			get { return Type.GetType("System.Byte"); }
		}
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public byte Ver
		{
			// Ver is a byte inside the record, separate from RecVer and _DB4Rec_nVerN.
			get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Ver_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br); }
			set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Ver_Index].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Ver_Index].nOffset, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value); }
		}
		/// <summary>
		/// DrugWMilk takes bytes 47 to 49. It has no key number, like every field after Seq.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int DrugWMilk__Length
		{
			get { return 3; }
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugWMilk__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugWMilk__RecordOffset
		{
			get { return 47; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool DrugWMilk__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type DrugWMilk__Type
		{
			get { return Type.GetType("System.String"); }
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string DrugWMilk
		{
			get
			{
				_DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// DrugWMilkExt takes bytes 50 to 52, directly after DrugWMilk.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int DrugWMilkExt__Length
		{
			get { return 3; }
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugWMilkExt__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugWMilkExt__RecordOffset
		{
			get { return 50; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool DrugWMilkExt__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type DrugWMilkExt__Type
		{
			get { return Type.GetType("System.String"); }
		}
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public string DrugWMilkExt
		{
			get
			{
				_DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// DrugWMeat takes bytes 53 to 55.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int DrugWMeat__Length
		{
			get { return 3; }
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugWMeat__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugWMeat__RecordOffset
		{
			get { return 53; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool DrugWMeat__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type DrugWMeat__Type
		{
			get { return Type.GetType("System.String"); }
		}
		[DB4RecordToolGendPropAttribute]
		[DB4RecordFieldAttribute]
		public string DrugWMeat
		{
			get
			{
				_DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// DrugWMeatExt takes bytes 56 to 58.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int DrugWMeatExt__Length
		{
			get { return 3; }
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugWMeatExt__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugWMeatExt__RecordOffset
		{
			get { return 56; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool DrugWMeatExt__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type DrugWMeatExt__Type
		{
			get { return Type.GetType("System.String"); }
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string DrugWMeatExt
		{
			get
			{
				_DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// DrugComb takes 55 bytes from offset 59, ending the record: 59 + 55 = 114, which equals
		/// _DB4Rec_nDefRecLth.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int DrugComb__Length
		{
			get { return 55; }
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugComb__Reps
		{
			get { return 1; }
		}
		[DB4RecordToolGendPropAttribute]
		public int DrugComb__RecordOffset
		{
			get { return 59; }
		}
		[DB4RecordToolGendPropAttribute]
		public bool DrugComb__IsConstant
		{
			get { return false; }
		}
		[DB4RecordToolGendPropAttribute]
		public Type DrugComb__Type
		{
			get { return Type.GetType("System.String"); }
		}
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string DrugComb
		{
			get
			{
				_DB4Rec_ChkNullGets(); return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugComb_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugComb_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryReader)_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugComb_Index].nDeletedVerN); DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugComb_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugComb_Index].nLth, (MemoryStream)_DB4Rec_ms, (BinaryWriter)_DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Version passed to DB4.GetByteArray and returned by RecDefVer.
		/// </summary>
		const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// Sum of the nine key field widths, 1+4+1+1+32+1+1+4+1 = 46, which is also the offset of
		/// Ver.
		/// </summary>
		const short _DB4Rec_nKeyLth = 46;
		/// <summary>
		/// Counts Recno through Seq, matching KeyFieldNumber 1 to 9 on the DB4RF fields. InitKey
		/// uses it to decide how many table entries to initialise.
		/// </summary>
		const short _DB4Rec_nKeyFlds = 9;
		/// <summary>
		/// Equals the number of DB4Fld entries and the index constants 0 to 14. Adding a field
		/// means updating all three.
		/// </summary>
		const short _DB4Rec_nFlds = 15;
		const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to the computed record length when WorkBuffer sizes its array.
		/// </summary>
		const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Returned by RecordLth. It must stay equal to the last field's offset plus its length.
		/// </summary>
		const short _DB4Rec_nDefRecLth = 114;
		const string _DB4Rec_strRecType = "DrugWithholdingRec";
		const bool _DB4Rec_bLegacy = true;
		/// <summary>
		/// Each index constant is a position in _DB4Rec_Flds. Every accessor looks up its offset by
		/// this position, so reordering the table without renumbering would make properties read
		/// the wrong bytes.
		/// </summary>
		const short _DB4Rec_Recno_Index = 0;
		const short _DB4Rec_Herd_Index = 1;
		const short _DB4Rec_Group_Index = 2;
		const short _DB4Rec_RecType_Index = 3;
		const short _DB4Rec_Name_Index = 4;
		const short _DB4Rec_Spare1_Index = 5;
		const short _DB4Rec_Spare2_Index = 6;
		const short _DB4Rec_TransDate_Index = 7;
		const short _DB4Rec_Seq_Index = 8;
		const short _DB4Rec_Ver_Index = 9;
		const short _DB4Rec_DrugWMilk_Index = 10;
		const short _DB4Rec_DrugWMilkExt_Index = 11;
		const short _DB4Rec_DrugWMeat_Index = 12;
		const short _DB4Rec_DrugWMeatExt_Index = 13;
		const short _DB4Rec_DrugComb_Index = 14;
		// Those constants \^ are to be referenced in initialization attributes
		void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			// Assigns each DB4RF field once so that all of them count as referenced. These fields
			// exist only to carry their DB4RecFld attributes.
			_Recno.dummy = 0; _Herd.dummy = 0; _Group.dummy = 0; _RecType.dummy = 0; _Name.dummy = 0; _Spare1.dummy = 0; _Spare2.dummy = 0; _TransDate.dummy = 0; _Seq.dummy = 0; _Ver.dummy = 0; _DrugWMilk.dummy = 0; _DrugWMilkExt.dummy = 0; _DrugWMeat.dummy = 0; _DrugWMeatExt.dummy = 0; _DrugComb.dummy = 0;
		}
		[DB4RecordToolGend()]
		public short RecVer
		{
			// Reports the instance version, which is 0 on a new record and copied by Clone.
			get { return _DB4Rec_nVerN; }
		}
		[DB4RecordToolGend()]
		public short RecDefVer
		{
			get { return _DB4Rec_nCurrVer; }
		}
		[DB4RecordToolGend()]
		public short KeyLth
		{
			// Same 46 that RetrieveKey and GetByteArray receive.
			get { return _DB4Rec_nKeyLth; }
		}
        [DB4RecordToolGend()]
        public bool Legacy
		{
			get { return _DB4Rec_bLegacy; }
		}
		[DB4RecordToolGend()]
		public byte[] WorkBuffer
		{
			get
			{
				// Allocates once, sized as DB4.RecordLth over the field table plus the 50 extra
				// bytes. It then wraps the array in the prealloc stream, reader and writer. Later
				// calls return the same array. This path never changes _DB4Rec_ms, so the property
				// accessors keep using the data record.
				if (_DB4Rec_baWorkBuffer == null) { _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes]; _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer); _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc); _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc); } return _DB4Rec_baWorkBuffer;
			}
		}
		[DB4RecordToolGend()]
		public byte[] GetByteArray(out short nRecLth)
		{
			// Reports the stored _DB4Rec_nRecLth, which is 0 on a fresh instance unless set
			// elsewhere, rather than the default length 114.
			nRecLth = _DB4Rec_nRecLth;
			// The bytes are produced with the current version 1 and key length 46, whatever RecVer
			// holds.
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}
		[DB4RecordToolGend()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}
		[DB4RecordToolGend()]
		public byte[] RetrieveKey()
		{
			// Passes the raw data record, which may be null on a fresh instance, together with key
			// length 46.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}
		/// <summary>
		/// With _DB4Rec_nBitFlds at 0 this record has no bit fields, so this hook and the next two
		/// are empty.
		/// </summary>
		[DB4RecordToolGend()]
		public void InitBitFldState(short nIndex)
		{ }
		[DB4RecordToolGend()]
		public void ResetBitFldState(short nIndex)
		{ }
		[DB4RecordToolGend()]
		public void InitKey()
		{
			// Creates an empty record first when no stream exists, so that DB4.InitKey has
			// something to write the nine key fields into.
			if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}
		[DB4RecordToolGend()]
		public void InitUnusedBitFlds()
		{ }
		[DB4RecordToolGend()]
		public DB4Fld[] RecordFieldArray
		{
			// Returns the shared static array itself, so changing an element affects every
			// instance of this class.
			get { return _DB4Rec_Flds; }
		}
		[DB4RecordToolGend()]
		public short ExtraBytes
		{
			get { return _DB4Rec_nExtraBytes; }
		}
		[DB4RecordToolGend()]
		public short RecordLth
		{
			// Always 114, even when a loaded record's stored length differs.
			get { return _DB4Rec_nDefRecLth; }
		}
		[DB4RecordToolGend()]
		public string RecordType
		{
			get { return _DB4Rec_strRecType; }
		}
		[DB4RecordToolGend()]
		public MemoryStream MemStream
		{
			// Null until a record buffer is installed. The same holds for BReader and BWriter.
			get { return _DB4Rec_ms; }
		}
		[DB4RecordToolGend()]
		public BinaryReader BReader
		{
			get { return _DB4Rec_br; }
		}
		[DB4RecordToolGend()]
		public BinaryWriter BWriter
		{
			get { return _DB4Rec_bw; }
		}
		[DB4RecordToolGend()]
		public byte[] ByteArray
		{
			// The backing array of the current record, or null before one is loaded or created.
			get { return _DB4Rec_baDataRecord; }
		}
		[DB4RecordToolGend()]
		public short CountKeyFields
		{
			get { return _DB4Rec_nKeyFlds; }
		}
		[DB4RecordToolGend()]
		public object[] ItemArray
		{
			get
			{
				// Element order follows the index constants 0 to 14. Reading throws once it
				// reaches Herd if no stream exists; the constant fields before it come from the
				// table.
				return new object[] { Recno, Herd, Group, RecType, Name, Spare1, Spare2, TransDate, Seq, Ver, DrugWMilk, DrugWMilkExt, DrugWMeat, DrugWMeatExt, DrugComb };
			}
			set
			{
				// Skips indexes 0, 2 and 3 because those fields are constant. Each cast needs the
				// exact boxed type: a boxed int at index 5 throws InvalidCastException. A short
				// array throws part way through, leaving the earlier fields already written.
				Herd = (int)value[1]; Name = (string)value[4]; Spare1 = (byte)value[5]; Spare2 = (byte)value[6]; TransDate = (int)value[7]; Seq = (byte)value[8]; Ver = (byte)value[9]; DrugWMilk = (string)value[10]; DrugWMilkExt = (string)value[11]; DrugWMeat = (string)value[12]; DrugWMeatExt = (string)value[13]; DrugComb = (string)value[14];
			}
		}
		[DB4RecordToolGend()]
		public object Clone()
		{
			// Copies the version and length, deep-copies the data record and builds a fresh
			// stream, reader and writer over the copy, so later writes do not touch the original.
			// The work buffer is not carried over. A source with no data record gives a clone
			// whose getters throw.
			DrugWithholdingRec recNew = new DrugWithholdingRec(); recNew._DB4Rec_nVerN = _DB4Rec_nVerN; recNew._DB4Rec_nRecLth = _DB4Rec_nRecLth; if (_DB4Rec_baDataRecord != null) { recNew._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone(); recNew._DB4Rec_ms = new MemoryStream(recNew._DB4Rec_baDataRecord); recNew._DB4Rec_br = new BinaryReader(recNew._DB4Rec_ms); recNew._DB4Rec_bw = new BinaryWriter(recNew._DB4Rec_ms); } return recNew;
		}
		/// <summary>
		/// These DB4RF fields hold only attributes giving each field's storage type, constant value
		/// and key position. Their declaration order does not matter to the accessors, which use
		/// the index constants.
		/// </summary>
		[DB4RecFld(DB4RecFldType.dbByte, ConstValue = 7, KeyFieldNumber = 1)]
		DB4RF _Recno;
		[DB4RecFld(DB4RecFldType.dbDate, KeyFieldNumber = 8)]
		DB4RF _TransDate;
		[DB4RecFld(DB4RecFldType.dbByte)]
		DB4RF _Ver;
		[DB4RecFld(DB4RecFldType.dbNumericBE, KeyFieldNumber = 2)]
		DB4RF _Herd;
		[DB4RecFld(DB4RecFldType.dbByte, ConstValue = 8, KeyFieldNumber = 3)]
		DB4RF _Group;
		[DB4RecFld(DB4RecFldType.dbByte, ConstValue = 1, KeyFieldNumber = 4)]
		DB4RF _RecType;
		[DB4RecFld(DB4RecFldType.dbASCIIString, Length = 32, KeyFieldNumber = 5)]
		DB4RF _Name;
		[DB4RecFld(DB4RecFldType.dbByte, KeyFieldNumber = 6)]
		DB4RF _Spare1;
		[DB4RecFld(DB4RecFldType.dbByte, KeyFieldNumber = 7)]
		DB4RF _Spare2;
		[DB4RecFld(DB4RecFldType.dbByte, KeyFieldNumber = 9)]
		DB4RF _Seq;
		[DB4RecFld(DB4RecFldType.dbASCIIString, Length = 3)]
		DB4RF _DrugWMilk;
		[DB4RecFld(DB4RecFldType.dbASCIIString, Length = 3)]
		DB4RF _DrugWMilkExt;
		[DB4RecFld(DB4RecFldType.dbASCIIString, Length = 3)]
		DB4RF _DrugWMeat;
		[DB4RecFld(DB4RecFldType.dbASCIIString, Length = 3)]
		DB4RF _DrugWMeatExt;
		[DB4RecFld(DB4RecFldType.dbASCIIString, Length = 55)]
		DB4RF _DrugComb;
		/// <summary>
		/// Each attribute restates one DB4Fld entry: offset, length, init routine, storage type,
		/// key number and index constant. PersistRecInfo repeats key length 46, version 1, 9 key
		/// fields, 50 extra bytes and 15 fields. The static table below drives the accessors, and
		/// its entries must stay in index order and in agreement with these attributes.
		/// </summary>
		[DB4RecordPersistFldInfo(47, 3, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.dbASCIIString, typeof(DB4RecordNullPlaceHolder), "DrugWMilk", "DrugWMilk", "System.String", "DrugWMilk", false, 0, false, false, _DB4Rec_DrugWMilk_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(56, 3, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.dbASCIIString, typeof(DB4RecordNullPlaceHolder), "DrugWMeatExt", "DrugWMeatExt", "System.String", "DrugWMeatExt", false, 0, false, false, _DB4Rec_DrugWMeatExt_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(45, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbByte, typeof(DB4RecordNullPlaceHolder), "Seq", "Seq", "System.Byte", "Seq", false, 9, false, false, _DB4Rec_Seq_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(50, 3, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.dbASCIIString, typeof(DB4RecordNullPlaceHolder), "DrugWMilkExt", "DrugWMilkExt", "System.String", "DrugWMilkExt", false, 0, false, false, _DB4Rec_DrugWMilkExt_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(53, 3, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.dbASCIIString, typeof(DB4RecordNullPlaceHolder), "DrugWMeat", "DrugWMeat", "System.String", "DrugWMeat", false, 0, false, false, _DB4Rec_DrugWMeat_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(59, 55, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.dbASCIIString, typeof(DB4RecordNullPlaceHolder), "DrugComb", "DrugComb", "System.String", "DrugComb", false, 0, false, false, _DB4Rec_DrugComb_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.dbByte, 7, "Recno", "Recno", "System.Byte", "Recno", false, 1, false, false, _DB4Rec_Recno_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(41, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbDate, typeof(DB4RecordNullPlaceHolder), "TransDate", "TransDate", "System.Int32", "TransDate", false, 8, false, false, _DB4Rec_TransDate_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(46, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbByte, typeof(DB4RecordNullPlaceHolder), "Ver", "Ver", "System.Byte", "Ver", false, 0, false, false, _DB4Rec_Ver_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistRecInfo(46, 1, 9, 50, "DrugWithholdingRec", 15, _DB4Rec_bLegacy)]
		[DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbNumericBE, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, _DB4Rec_Herd_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(5, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.dbByte, 8, "Group", "Group", "System.Byte", "Group", false, 3, false, false, _DB4Rec_Group_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(6, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.dbByte, 1, "RecType", "RecType", "System.Byte", "RecType", false, 4, false, false, _DB4Rec_RecType_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(7, 32, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.dbASCIIString, typeof(DB4RecordNullPlaceHolder), "Name", "Name", "System.String", "Name", false, 5, false, false, _DB4Rec_Name_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(39, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbByte, typeof(DB4RecordNullPlaceHolder), "Spare1", "Spare1", "System.Byte", "Spare1", false, 6, false, false, _DB4Rec_Spare1_Index, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(40, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.dbByte, typeof(DB4RecordNullPlaceHolder), "Spare2", "Spare2", "System.Byte", "Spare2", false, 7, false, false, _DB4Rec_Spare2_Index, "", "", "", "", "", "", 1)]
		static DB4Fld[] _DB4Rec_Flds = { new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte)7, "Recno", "Recno", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(5, 1, 0, new Init(DB4.InitConstByte), (byte)8, "Group", "Group", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(6, 1, 0, new Init(DB4.InitConstByte), (byte)1, "RecType", "RecType", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(7, 32, 0, new Init(DB4.InitBlankASCIIString), null, "Name", "Name", Type.GetType("System.String"), 0, 1, 32), new DB4Fld(39, 1, 0, new Init(DB4.InitZero), null, "Spare1", "Spare1", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(40, 1, 0, new Init(DB4.InitZero), null, "Spare2", "Spare2", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(41, 4, 0, new Init(DB4.InitZero), null, "TransDate", "TransDate", Type.GetType("System.Int32"), 0, 1, 4), new DB4Fld(45, 1, 0, new Init(DB4.InitZero), null, "Seq", "Seq", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(46, 1, 0, new Init(DB4.InitZero), null, "Ver", "Ver", Type.GetType("System.Byte"), 0, 1, 1), new DB4Fld(47, 3, 0, new Init(DB4.InitBlankASCIIString), null, "DrugWMilk", "DrugWMilk", Type.GetType("System.String"), 0, 1, 3), new DB4Fld(50, 3, 0, new Init(DB4.InitBlankASCIIString), null, "DrugWMilkExt", "DrugWMilkExt", Type.GetType("System.String"), 0, 1, 3), new DB4Fld(53, 3, 0, new Init(DB4.InitBlankASCIIString), null, "DrugWMeat", "DrugWMeat", Type.GetType("System.String"), 0, 1, 3), new DB4Fld(56, 3, 0, new Init(DB4.InitBlankASCIIString), null, "DrugWMeatExt", "DrugWMeatExt", Type.GetType("System.String"), 0, 1, 3), new DB4Fld(59, 55, 0, new Init(DB4.InitBlankASCIIString), null, "DrugComb", "DrugComb", Type.GetType("System.String"), 0, 1, 55) };
		/// <summary>
		/// The unsuffixed stream, reader and writer view the data record and are used by every
		/// accessor. The prealloc set views the work buffer only.
		/// </summary>
		MemoryStream _DB4Rec_ms = null, _DB4Rec_ms_prealloc = null;
		BinaryReader _DB4Rec_br = null, _DB4Rec_br_prealloc = null;
		BinaryWriter _DB4Rec_bw = null, _DB4Rec_bw_prealloc = null;
		internal void _DB4Rec_ChkNullGets()
		{
			// Guard used by every non-constant getter. It throws a DB4Exception with the message
			// looked up under "GetNullRec".
			if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			// A field whose nDeletedVerN is non-zero cannot be written. That check runs before any
			// empty record is created.
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Lets a setter be the first call on a new instance, because SetEmpty supplies the
			// stream.
			if (_DB4Rec_ms == null) SetEmpty();
		}
		/// <summary>
		/// Backing array for _DB4Rec_ms. Clone copies it and RetrieveKey and ByteArray read it.
		/// </summary>
		byte[] _DB4Rec_baDataRecord = null;
		/// <summary>
		/// Stored record length, returned through GetByteArray's out parameter and copied by Clone.
		/// </summary>
		short _DB4Rec_nRecLth = 0;
	}
}
