/*
 * Maps a fixed 399-byte binary record onto typed properties, with a 46-byte key made of its first
 * nine fields. The field table _DB4Rec_Flds holds each field's offset, length and initializer.
 * Each value getter and setter reads or writes at that offset through the DB4 helpers and the
 * MemoryStream, BinaryReader and BinaryWriter bound to _DB4Rec_baDataRecord. Recno, Group and
 * RecType are constants taken from the table rather than from the bytes. Getters throw while no
 * stream is bound, while setters create an empty record with SetEmpty when none exists, so a value
 * can be set before any record is loaded.
 */
using LANNOLOR.DB4CLR;
using System;
using System.IO;

namespace RENREVIO.Common.Dpw.DrugTrack
{
	[DB4Record(Legacy = true)]
	public partial class Protocol : IDB4Record, ICloneable
	{
		/// <summary>
		/// Marker fields: each DB4RF carries only its attribute, which gives the type, the key
		/// position and, for constants, the fixed byte; the values themselves live in the byte
		/// buffer. Key field numbers 1 to 9 run from Recno through bSeq, while bVer, EACode and
		/// DrugCmp have none and sit outside the key.
		/// </summary>
		[DB4RecFld(DB4RecFldType.uint8, KeyFieldNumber = (short)1, ConstValue = 7)]
		private DB4RF _Recno;
		/// <summary>
		/// Herd is declared big-endian and uses GetIntBE and PutIntBE, while TransDate is plain
		/// int32 and uses GetInt and PutInt, so changing either declaration means changing the
		/// matching helper calls too.
		/// </summary>
		[DB4RecFld(DB4RecFldType.int32BE, KeyFieldNumber = (short)2)]
		private DB4RF _Herd;
		[DB4RecFld(DB4RecFldType.uint8, KeyFieldNumber = (short)3, ConstValue = 4)]
		private DB4RF _Group;
		[DB4RecFld(DB4RecFldType.uint8, KeyFieldNumber = (short)4, ConstValue = 1)]
		private DB4RF _RecType;
		/// <summary>
		/// Name is key field 5, a 32-byte ASCII slot at offset 7, so it occupies bytes 7 to 38 and
		/// Spare1 starts at 39.
		/// </summary>
		[DB4RecFld(DB4RecFldType.string_, Length = 32, KeyFieldNumber = (short)5)]
		private DB4RF _Name;
		[DB4RecFld(DB4RecFldType.uint8, KeyFieldNumber = (short)6)]
		private DB4RF _Spare1;
		[DB4RecFld(DB4RecFldType.uint8, KeyFieldNumber = (short)7)]
		private DB4RF _Spare2;
		[DB4RecFld(DB4RecFldType.int32, KeyFieldNumber = (short)8)]
		private DB4RF _TransDate;
		[DB4RecFld(DB4RecFldType.uint8, KeyFieldNumber = (short)9)]
		private DB4RF _bSeq;
		[DB4RecFld(DB4RecFldType.uint8)]
		private DB4RF _bVer;
		[DB4RecFld(DB4RecFldType.string_, Length = 32)]
		private DB4RF _EACode;
		/// <summary>
		/// DrugCmp is the largest field, 320 bytes at offset 79, so it ends the record at byte 398,
		/// which gives the default length of 399.
		/// </summary>
		[DB4RecFld(DB4RecFldType.string_, Length = 320)]
		private DB4RF _DrugCmp;
		// <persistencedata>
		private Int16 _DB4Rec_nVerN = 0;
		/// <summary>
		/// Persisted layout description: each field attribute repeats the offset, length,
		/// initializer, name and type of a table entry and carries its field index (EACode 10, Herd
		/// 1), matching the _Index constants. The attributes are not in field order, so the index,
		/// not the position, identifies each one. The record attribute repeats key length 46,
		/// version 1, nine key fields, 50 extra bytes, twelve fields and the legacy flag; keep all
		/// of these in step with the table and constants.
		/// </summary>
		[DB4RecordPersistFldInfo((short)47, (short)32, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.string_, typeof(DB4RecordNullPlaceHolder), "EACode", "EACode", "System.String", "EACode", false, (short)0, false, false, (short)10, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)1, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.int32BE, typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)5, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.uint8, 4, "Group", "Group", "System.Byte", "Group", false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)46, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uint8, typeof(DB4RecordNullPlaceHolder), "bVer", "bVer", "System.Byte", "bVer", false, (short)0, false, false, (short)9, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)79, (short)320, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.string_, typeof(DB4RecordNullPlaceHolder), "DrugCmp", "DrugCmp", "System.String", "DrugCmp", false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistRecInfo((short)46, (short)1, (short)9, (short)50, "Protocol", (short)12, true)]
		[DB4RecordPersistFldInfo((short)0, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.uint8, 7, "Recno", "Recno", "System.Byte", "Recno", false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)6, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.uint8, 1, "RecType", "RecType", "System.Byte", "RecType", false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)7, (short)32, (short)0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.string_, typeof(DB4RecordNullPlaceHolder), "Name", "Name", "System.String", "Name", false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)39, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uint8, typeof(DB4RecordNullPlaceHolder), "Spare1", "Spare1", "System.Byte", "Spare1", false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)40, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uint8, typeof(DB4RecordNullPlaceHolder), "Spare2", "Spare2", "System.Byte", "Spare2", false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)41, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.int32, typeof(DB4RecordNullPlaceHolder), "TransDate", "TransDate", "System.Int32", "TransDate", false, (short)8, false, false, (short)7, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)45, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.uint8, typeof(DB4RecordNullPlaceHolder), "bSeq", "bSeq", "System.Byte", "bSeq", false, (short)9, false, false, (short)8, "", "", "", "", "", "", (short)1)]
		private static DB4Fld[] _DB4Rec_Flds = {new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (Byte)7, "Recno", "Recno", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(5, 1, 0, new Init(DB4.InitConstByte), (Byte)4, "Group", "Group", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(6, 1, 0, new Init(DB4.InitConstByte), (Byte)1, "RecType", "RecType", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(7, 32, 0, new Init(DB4.InitBlankASCIIString), null, "Name", "Name", Type.GetType("System.String"), 0, 1, 32),
		new DB4Fld(39, 1, 0, new Init(DB4.InitZero), null, "Spare1", "Spare1", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(40, 1, 0, new Init(DB4.InitZero), null, "Spare2", "Spare2", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(41, 4, 0, new Init(DB4.InitZero), null, "TransDate", "TransDate", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(45, 1, 0, new Init(DB4.InitZero), null, "bSeq", "bSeq", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(46, 1, 0, new Init(DB4.InitZero), null, "bVer", "bVer", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(47, 32, 0, new Init(DB4.InitBlankASCIIString), null, "EACode", "EACode", Type.GetType("System.String"), 0, 1, 32),
		new DB4Fld(79, 320, 0, new Init(DB4.InitBlankASCIIString), null, "DrugCmp", "DrugCmp", Type.GetType("System.String"), 0, 1, 320)};
		/// <summary>
		/// Current layout version, reported by RecDefVer and passed to DB4.GetByteArray;
		/// _DB4Rec_nVerN, which starts at 0, is the version held by this instance.
		/// </summary>
		private const Int16 _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// The key length is the sum of the nine key field lengths, 1 + 4 + 1 + 1 + 32 + 1 + 1 + 4
		/// + 1 = 46, so the key spans offsets 0 to 45 and bVer at 46 is the first byte outside it.
		/// </summary>
		private const Int16 _DB4Rec_nKeyLth = 46;
		private const Int16 _DB4Rec_nKeyFlds = 9;
		/// <summary>
		/// Twelve fields, which sizes the ItemArray array and matches the table entries and the
		/// twelve _Index constants.
		/// </summary>
		private const Int16 _DB4Rec_nFlds = 12;
		/// <summary>
		/// No field is a bit field, which is why the bit-field methods below do nothing.
		/// </summary>
		private const Int16 _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added beyond the computed record length when WorkBuffer allocates its buffer.
		/// </summary>
		private const Int16 _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// The last field ends at 79 + 320 = 399, and the twelve field lengths also sum to 399, so
		/// the table has no gaps.
		/// </summary>
		private const Int16 _DB4Rec_nDefRecLth = 399;
		private const String _DB4Rec_strRecType = "Protocol";
		private const Boolean _DB4Rec_bLegacy = true;
		/// <summary>
		/// Allocated on first use by WorkBuffer together with the three _prealloc stream objects,
		/// separately from the live record buffer.
		/// </summary>
		private Byte[] _DB4Rec_baWorkBuffer = null;
		/// <summary>
		/// Stream over _DB4Rec_baDataRecord that every non-constant accessor uses; null means no
		/// record is bound, which getters reject and setters repair through SetEmpty.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		private Byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Handed out by GetByteArray and copied by Clone.
		/// </summary>
		private Int16 _DB4Rec_nRecLth;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;
		/// <summary>
		/// Positions in _DB4Rec_Flds; each must match the order of the table entries, since
		/// accessors look up offset, length and deleted version by these indexes.
		/// </summary>
		private const Int16 _DB4Rec_Recno_Index = 0;
		private const Int16 _DB4Rec_Herd_Index = 1;
		private const Int16 _DB4Rec_Group_Index = 2;
		private const Int16 _DB4Rec_RecType_Index = 3;
		private const Int16 _DB4Rec_Name_Index = 4;
		private const Int16 _DB4Rec_Spare1_Index = 5;
		private const Int16 _DB4Rec_Spare2_Index = 6;
		private const Int16 _DB4Rec_TransDate_Index = 7;
		private const Int16 _DB4Rec_bSeq_Index = 8;
		private const Int16 _DB4Rec_bVer_Index = 9;
		private const Int16 _DB4Rec_EACode_Index = 10;
		private const Int16 _DB4Rec_DrugCmp_Index = 11;
		
		/// <summary>
		/// Accepts every byte array without inspecting it, so any record passed here counts as a
		/// Protocol.
		/// </summary>
		public Boolean IsCorrectType(Byte[] aRec)
		{
			return (true);
		}

		/// <summary>
		/// Nothing has to happen after a read for this record type.
		/// </summary>
		public void PostRead()
		{
			return;
		}

		/// <summary>
		/// Generated metadata: for each field, Length, Reps, RecordOffset, IsConstant and Type
		/// repeat its table entry as literals, here a single one-byte Recno at offset 0, and must
		/// change together with the table.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Int32 Recno__Length
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Recno__Reps
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Recno__RecordOffset
		{
			get
			{
				return (0);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean Recno__IsConstant
		{
			get
			{
				return (true);
			}
		}

		[DB4RecordToolGendProp()]
		public Type Recno__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}

		/// <summary>
		/// No setter and no buffer access: it returns the boxed byte 7 stored in the table, so it
		/// works even when no record is bound.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public Byte Recno
		{
			get
			{
				return ((Byte)(_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData));
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Herd__Length
		{
			get
			{
				return (4);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Herd__Reps
		{
			get
			{
				return (1);
			}
		}

		/// <summary>
		/// Herd follows the one-byte Recno, so it spans offsets 1 to 4 and Group comes at 5.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Int32 Herd__RecordOffset
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean Herd__IsConstant
		{
			get
			{
				return (false);
			}
		}

		[DB4RecordToolGendProp()]
		public Type Herd__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public Int32 Herd
		{
			get
			{
				// Throws a DB4Exception when no record stream exists instead of reading from a
				// missing buffer.
				_DB4Rec_ChkNullGets();
				return (DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}

			set
			{
				// Refuses the write if the field's deleted version is nonzero, and creates an
				// empty record if none is bound, so the write below always has a stream.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
				// Writes big-endian at offset 1, matching GetIntBE in the getter.
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Group__Length
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Group__Reps
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Group__RecordOffset
		{
			get
			{
				return (5);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean Group__IsConstant
		{
			get
			{
				return (true);
			}
		}

		[DB4RecordToolGendProp()]
		public Type Group__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}

		/// <summary>
		/// Like Recno, Group is a table constant, 4, with no setter.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public Byte Group
		{
			get
			{
				return ((Byte)(_DB4Rec_Flds[_DB4Rec_Group_Index].oConstData));
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 RecType__Length
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 RecType__Reps
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 RecType__RecordOffset
		{
			get
			{
				return (6);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean RecType__IsConstant
		{
			get
			{
				return (true);
			}
		}

		[DB4RecordToolGendProp()]
		public Type RecType__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}

		/// <summary>
		/// RecType is the third constant, 1; with Recno 7 and Group 4 it fills offsets 0, 5 and 6
		/// of every key, while Herd sits between them at 1 to 4.
		/// </summary>
		[DB4RecordToolGendProp()]
		[DB4RecordFieldAttribute()]
		public Byte RecType
		{
			get
			{
				return ((Byte)(_DB4Rec_Flds[_DB4Rec_RecType_Index].oConstData));
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Name__Length
		{
			get
			{
				return (32);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Name__Reps
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Name__RecordOffset
		{
			get
			{
				return (7);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean Name__IsConstant
		{
			get
			{
				return (false);
			}
		}

		[DB4RecordToolGendProp()]
		public Type Name__Type
		{
			get
			{
				return (Type.GetType("System.String"));
			}
		}

		[DB4RecordToolGendProp()]
		[DB4RecordFieldAttribute()]
		public String Name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads the 32 bytes starting at offset 7 as an ASCII string through the DB4
				// helper.
				return (DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Name_Index].nDeletedVerN);
				// Writes into the same 32-byte slot; how a longer or shorter string is fitted to
				// 32 bytes is left to DB4.PutASCIIString.
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Spare1__Length
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Spare1__Reps
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Spare1__RecordOffset
		{
			get
			{
				return (39);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean Spare1__IsConstant
		{
			get
			{
				return (false);
			}
		}

		[DB4RecordToolGendProp()]
		public Type Spare1__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}

		/// <summary>
		/// Spare1 and Spare2, at 39 and 40, are key fields 6 and 7, so their values are part of the
		/// 46-byte key.
		/// </summary>
		[DB4RecordToolGendProp()]
		[DB4RecordFieldAttribute()]
		public Byte Spare1
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Spare1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Spare2__Length
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Spare2__Reps
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 Spare2__RecordOffset
		{
			get
			{
				return (40);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean Spare2__IsConstant
		{
			get
			{
				return (false);
			}
		}

		[DB4RecordToolGendProp()]
		public Type Spare2__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}

		[DB4RecordToolGendProp()]
		[DB4RecordFieldAttribute()]
		public Byte Spare2
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Spare2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 TransDate__Length
		{
			get
			{
				return (4);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 TransDate__Reps
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 TransDate__RecordOffset
		{
			get
			{
				return (41);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean TransDate__IsConstant
		{
			get
			{
				return (false);
			}
		}

		[DB4RecordToolGendProp()]
		public Type TransDate__Type
		{
			get
			{
				return (Type.GetType("System.Int32"));
			}
		}

		[DB4RecordToolGendProp()]
		[DB4RecordFieldAttribute()]
		public Int32 TransDate
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads with the plain int32 helper at offset 41, unlike the big-endian pair used
				// by Herd.
				return (DB4.GetInt(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 bSeq__Length
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 bSeq__Reps
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 bSeq__RecordOffset
		{
			get
			{
				return (45);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean bSeq__IsConstant
		{
			get
			{
				return (false);
			}
		}

		[DB4RecordToolGendProp()]
		public Type bSeq__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}

		/// <summary>
		/// bSeq at offset 45 is the last key field, and its byte is the final one of the 46-byte
		/// key.
		/// </summary>
		[DB4RecordToolGendProp()]
		[DB4RecordFieldAttribute()]
		public Byte bSeq
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bSeq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 bVer__Length
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 bVer__Reps
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 bVer__RecordOffset
		{
			get
			{
				return (46);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean bVer__IsConstant
		{
			get
			{
				return (false);
			}
		}

		[DB4RecordToolGendProp()]
		public Type bVer__Type
		{
			get
			{
				return (Type.GetType("System.Byte"));
			}
		}

		/// <summary>
		/// bVer at offset 46 is the first non-key field, lying just past the 46 key bytes.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public Byte bVer
		{
			get 
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetByte(_DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_br)); 
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bVer_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bVer_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); 
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 EACode__Length
		{
			get
			{
				return (32);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 EACode__Reps
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 EACode__RecordOffset
		{
			get
			{
				return (47);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean EACode__IsConstant
		{
			get
			{
				return (false);
			}
		}

		[DB4RecordToolGendProp()]
		public Type EACode__Type
		{
			get
			{
				return (Type.GetType("System.String"));
			}
		}

		/// <summary>
		/// EACode is a 32-byte ASCII field at offset 47, ending at 78 just before DrugCmp.
		/// </summary>
		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public String EACode
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_EACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_EACode_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_EACode_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_EACode_Index].nOffset, _DB4Rec_Flds[_DB4Rec_EACode_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 DrugCmp__Length
		{
			get
			{
				return (320);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 DrugCmp__Reps
		{
			get
			{
				return (1);
			}
		}

		[DB4RecordToolGendProp()]
		public Int32 DrugCmp__RecordOffset
		{
			get
			{
				return (79);
			}
		}

		[DB4RecordToolGendProp()]
		public Boolean DrugCmp__IsConstant
		{
			get
			{
				return (false);
			}
		}

		[DB4RecordToolGendProp()]
		public Type DrugCmp__Type
		{
			get
			{
				return (Type.GetType("System.String"));
			}
		}

		[DB4RecordFieldAttribute()]
		[DB4RecordToolGendProp()]
		public String DrugCmp
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Reads the whole 320-byte slot at offset 79 as one ASCII string.
				return (DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugCmp_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugCmp_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
			}

			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugCmp_Index].nDeletedVerN);
				DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugCmp_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugCmp_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}
		/// <summary>
		/// Assigns the dummy member of each of the twelve marker fields, so every attribute-only
		/// field is referenced in code.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_Recno.dummy = 0;
			_Herd.dummy = 0;
			_Group.dummy = 0;
			_RecType.dummy = 0;
			_Name.dummy = 0;
			_Spare1.dummy = 0;
			_Spare2.dummy = 0;
			_TransDate.dummy = 0;
			_bSeq.dummy = 0;
			_bVer.dummy = 0;
			_EACode.dummy = 0;
			_DrugCmp.dummy = 0;
		}

		/// <summary>
		/// Version of this instance's data from _DB4Rec_nVerN, as opposed to RecDefVer, which is
		/// the constant 1.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Int16 RecVer
		{
			get
			{
				return (_DB4Rec_nVerN);
			}
		}

		[DB4RecordToolGendAttribute()]
		public Int16 RecDefVer
		{
			get
			{
				return (_DB4Rec_nCurrVer);
			}
		}

		[DB4RecordToolGendAttribute()]
		public Int16 KeyLth
		{
			get
			{
				return (_DB4Rec_nKeyLth);
			}
		}

		[DB4RecordToolGendAttribute()]
		public Boolean Legacy
		{
			get
			{
				return (_DB4Rec_bLegacy);
			}
		}

		/// <summary>
		/// On first use allocates a buffer of DB4.RecordLth of the field table plus 50 extra bytes,
		/// with its own stream, reader and writer, and returns that same array on later calls. It
		/// does not bind the property accessors, which keep using _DB4Rec_ms.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Byte[] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return (_DB4Rec_baWorkBuffer);
			}
		}

		/// <summary>
		/// Reports _DB4Rec_nRecLth through the out parameter and has DB4 build the bytes for this
		/// record from version 1 and the 46-byte key length.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Byte[] GetByteArray(out Int16 nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			return (DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth));
		}

		[DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}

		/// <summary>
		/// Passes the current data buffer and the key length 46 to DB4, which builds the key from
		/// this record.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Byte[] RetrieveKey()
		{
			return (DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this));
		}

		/// <summary>
		/// The bit-field count is 0, so this hook has no bit field to track.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(Int16 nIndex)
		{
			//nothing to do here...
		}

		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(Int16 nIndex)
		{
			//nothing to do here...
		}

		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			// Makes sure a record buffer exists first, so DB4.InitKey always receives non-null
			// streams.
			if (_DB4Rec_ms == null) SetEmpty();
			// Only the first nine table entries, the key fields, are initialized here.
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds()
		{
			//Nothing to do here ...
		}

		/// <summary>
		/// Returns the shared static table itself, not a copy, so changes made through it affect
		/// every Protocol.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray
		{
			get
			{
				return (_DB4Rec_Flds);
			}
		}

		[DB4RecordToolGendAttribute()]
		public Int16 ExtraBytes
		{
			get
			{
				return (_DB4Rec_nExtraBytes);
			}
		}

		[DB4RecordToolGendAttribute()]
		public Int16 RecordLth
		{
			get
			{
				return (_DB4Rec_nDefRecLth);
			}
		}

		[DB4RecordToolGendAttribute()]
		public String RecordType
		{
			get
			{
				return (_DB4Rec_strRecType);
			}
		}

		/// <summary>
		/// The live stream, reader and writer, null until a record is bound; writing through them
		/// changes the same bytes the properties read.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream
		{
			get
			{
				return (_DB4Rec_ms);
			}
		}

		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader
		{
			get
			{
				return (_DB4Rec_br);
			}
		}

		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter
		{
			get
			{
				return (_DB4Rec_bw);
			}
		}

		[DB4RecordToolGendAttribute()]
		public Byte[] ByteArray
		{
			get
			{
				return (_DB4Rec_baDataRecord);
			}
		}

		[DB4RecordToolGendAttribute()]
		public Int16 CountKeyFields
		{
			get
			{
				return (_DB4Rec_nKeyFlds);
			}
		}

		/// <summary>
		/// Builds a new twelve-element array in field order on each get; because it calls every
		/// getter, it throws when no record is bound.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Object[] ItemArray
		{
			get
			{
				Object[] _DB4Rec_objItemArr = new Object[_DB4Rec_nFlds];
				_DB4Rec_objItemArr[0] = Recno;
				_DB4Rec_objItemArr[1] = Herd;
				_DB4Rec_objItemArr[2] = Group;
				_DB4Rec_objItemArr[3] = RecType;
				_DB4Rec_objItemArr[4] = Name;
				_DB4Rec_objItemArr[5] = Spare1;
				_DB4Rec_objItemArr[6] = Spare2;
				_DB4Rec_objItemArr[7] = TransDate;
				_DB4Rec_objItemArr[8] = bSeq;
				_DB4Rec_objItemArr[9] = bVer;
				_DB4Rec_objItemArr[10] = EACode;
				_DB4Rec_objItemArr[11] = DrugCmp;
				return (_DB4Rec_objItemArr);
			}

			// Sets only the nine writable fields and ignores entries 0, 2 and 3, the constants.
			// Each entry is unboxed with a cast, so an entry of the wrong boxed type, such as an
			// Int32 in slot 5, throws InvalidCastException, and fields set before the failing one
			// keep their new values.
			set
			{
				{//scope block
					// This first assignment goes through the Herd setter, which creates an empty
					// record when none is bound, so the later assignments write into it.
					Herd = (Int32)value[1];
					Name = (String)value[4];
					Spare1 = (Byte)value[5];
					Spare2 = (Byte)value[6];
					TransDate = (Int32)value[7];
					bSeq = (Byte)value[8];
					bVer = (Byte)value[9];
					EACode = (String)value[10];
					DrugCmp = (String)value[11];
				}//end scope block
			}
		}

		/// <summary>
		/// Copies the version and length and, when a record is bound, a fresh copy of its bytes
		/// with new stream objects, so edits to the clone never reach this record; the WorkBuffer
		/// and its streams are not copied.
		/// </summary>
		[DB4RecordToolGendAttribute()]
		public Object Clone()
		{
			Protocol _DB4Rec_DB4RecObj = new Protocol();
			_DB4Rec_DB4RecObj._DB4Rec_nVerN = _DB4Rec_nVerN;
			_DB4Rec_DB4RecObj._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				// Array Clone gives a separate byte array, and the new stream is built over that
				// copy, not over the original.
				_DB4Rec_DB4RecObj._DB4Rec_baDataRecord = (Byte[])_DB4Rec_baDataRecord.Clone();
				_DB4Rec_DB4RecObj._DB4Rec_ms = new MemoryStream(_DB4Rec_DB4RecObj._DB4Rec_baDataRecord);
				_DB4Rec_DB4RecObj._DB4Rec_br = new BinaryReader(_DB4Rec_DB4RecObj._DB4Rec_ms);
				_DB4Rec_DB4RecObj._DB4Rec_bw = new BinaryWriter(_DB4Rec_DB4RecObj._DB4Rec_ms);
			}
			return (_DB4Rec_DB4RecObj);
		}

		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null) throw (new DB4Exception(DB4.LookUpExpString("GetNullRec")));
		}

		/// <summary>
		/// Runs before every write with the field's deleted version: a nonzero value refuses the
		/// write with a DB4Exception.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
		{
			if (nDeleted != 0) throw (new DB4Exception(DB4.LookUpExpString("SetDelFld")));
			// Creates an empty record on demand, so writing a field on a new instance needs no
			// prior load.
			if (_DB4Rec_ms == null) SetEmpty();
		}
	}
}
