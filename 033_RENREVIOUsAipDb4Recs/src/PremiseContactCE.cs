/*
 * Maps one fixed-layout binary record onto typed properties: seven key fields spanning 27 bytes,
 * followed by contact, address, phone, status and two date fields, with a default length of 169
 * bytes. A static descriptor table, _DB4Rec_Flds, holds each field's offset, stored length, init
 * routine and constant value, and every accessor finds its field there by index. Record bytes sit
 * in a byte array wrapped by a MemoryStream with a reader and writer. SetByteArray, SetEmpty or
 * Initialize must create that stream before non-constant fields can be read, while the first write
 * to a field creates an empty record on demand. The constant fields Recno, F1, Seq and Seq2 are
 * served from the descriptor table and have no setters.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using LANNOLOR.DB4CLR;

namespace RENREVIO.UsAip.Db4Recs
{
	[DB4RecordAttribute()]
	public partial class PremiseContact : IDB4Record, ICloneable
	{
		/* do not allow existing constant, persisted, and record info constants to be changed without
		 * careful consideration of impact on existing databases.
		 * do not allow persisted string constants to be changed.
		 * do not allow changes to persisted record meta data by hand.
		 * _DB4REC_CUR_VER,_DB4REC_KEY_LTH, _DB4REC_COUNT_KEY_FIELDS, _DB4_DB4REC_COUNT_FIELDS,
		 * _DB4REC_COUNT_BITFIELDS, _DB4REC_RECORD_LTH, _DB4REC_EXTRA_BYTES, _DB4REC_DEF_REC_LTH
		 * are generated during record tooling step and must be integer values */

		private const short _DB4Rec_nCurrVer = 1;
		/// <summary>
		/// 27 bytes is the span of the seven key fields laid end to end: Recno 2 + F1 1 + Premise 8
		/// + ContactRef 4 + PhoneRef 4 + Seq 4 + Seq2 4, ending at offset 27. RetrieveKey and
		/// GetByteArray both take this value, so it must move with any change to those fields.
		/// </summary>
		private const short _DB4Rec_nKeyLth = 27;
		/// <summary>
		/// Counts the leading fields, indices 0 to 6, that InitKey receives as the key; it matches
		/// KeyFieldNumber 1 to 7 on the field attributes.
		/// </summary>
		private const short _DB4Rec_nKeyFlds = 7;
		/// <summary>
		/// Sizes the object array built by ItemArray; it equals the number of descriptors in
		/// _DB4Rec_Flds and the highest field index plus one.
		/// </summary>
		private const short _DB4Rec_nFlds = 17;
		/// <summary>
		/// No bit fields exist in this record, which is why InitBitFldState, ResetBitFldState and
		/// InitUnusedBitFlds have empty bodies.
		/// </summary>
		private const short _DB4Rec_nBitFlds = 0;
		/// <summary>
		/// Added to DB4.RecordLth of the descriptor table when WorkBuffer allocates its buffer,
		/// leaving room past the record's own bytes.
		/// </summary>
		private const short _DB4Rec_nExtraBytes = 50;
		/// <summary>
		/// Default record length: the last field, ReasonRetired, starts at 166 with a stored length
		/// of 3, so 166 + 3 = 169. Offsets 27 and 28, between the key and ContactPerson at 29,
		/// belong to no field.
		/// </summary>
		private const short _DB4Rec_nDefRecLth = 169;
		/// <summary>
		/// Returned by RecordType and repeated in the DB4RecordPersistRecInfo attribute, so both
		/// must agree.
		/// </summary>
		private const string _DB4Rec_strRecType = "PremiseContact";
		private const bool _DB4Rec_bLegacy = false;

		/// <summary>
		/// Field indices into _DB4Rec_Flds and into the ItemArray object array. They follow
		/// descriptor order, so reordering either one without the other makes every accessor use
		/// another field's offset and length.
		/// </summary>
		private const short _DB4Rec_Recno_Index = 0;
		private const short _DB4Rec_F1_Index = 1;
		private const short _DB4Rec_Premise_Index = 2;
		private const short _DB4Rec_ContactRef_Index = 3;
		private const short _DB4Rec_PhoneRef_Index = 4;
		private const short _DB4Rec_Seq_Index = 5;
		private const short _DB4Rec_Seq2_Index = 6;
		private const short _DB4Rec_ContactPerson_Index = 7;
		private const short _DB4Rec_StreetAddress_Index = 8;
		private const short _DB4Rec_City_Index = 9;
		private const short _DB4Rec_State_Index = 10;
		private const short _DB4Rec_ZipPostalCode_Index = 11;
		private const short _DB4Rec_ContactPhone_Index = 12;
		private const short _DB4Rec_OperationType_Index = 13;
		private const short _DB4Rec_DateActivated_Index = 14;
		private const short _DB4Rec_DateRetired_Index = 15;
		private const short _DB4Rec_ReasonRetired_Index = 16;

		/// <summary>
		/// Two-byte constant 3 at offset 0 and the first key field. IsCorrectType tests byte 1 of a
		/// raw record against this same 3, and the Recno property reads the value from the
		/// descriptor table rather than from the buffer.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.USHORT, ConstValue=(short)3, KeyFieldNumber=(short)1 )]
		private DB4RF _Recno;

		/// <summary>
		/// One-byte constant 0 at offset 2 and the second key field; like Recno it is read-only and
		/// comes from the descriptor table.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.UBYTE, ConstValue=(byte)0, KeyFieldNumber=(short)2 )]
		private DB4RF _F1;

		/// <summary>
		/// Eight chars at offset 3. Unlike the STRING fields below, its stored length in the
		/// descriptor table equals its declared length, 8, with no added bytes.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.CHARS, @Length=(short)8, KeyFieldNumber=(short)3 )]
		private DB4RF _Premise;

		/// <summary>
		/// Four-byte integer at offset 11, read and written through GetIntBE and PutIntBE. It and
		/// PhoneRef are the only writable integer fields in the key.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.LONGBE, KeyFieldNumber=(short)4 )]
		private DB4RF _ContactRef;

		[DB4RecFldAttribute(DB4RecFldType.LONGBE, KeyFieldNumber=(short)5 )]
		private DB4RF _PhoneRef;

		/// <summary>
		/// Constant key fields with value 0. The class gives Seq and Seq2 no setter, and their
		/// getters return the descriptor constant whatever the buffer holds.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.LONGBE, ConstValue=(Int32)0, KeyFieldNumber=(short)6 )]
		private DB4RF _Seq;

		/// <summary>
		/// Seq2 sits at offset 23 and closes the key at 23 + 4 = 27.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.LONGBE, ConstValue=(Int32)0, KeyFieldNumber=(short)7 )]
		private DB4RF _Seq2;

		/// <summary>
		/// For STRING fields the declared Length, here 30, is two less than the stored length in
		/// _DB4Rec_Flds, here 32. The same +2 holds for every STRING field, and the accessors pass
		/// the stored length.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.STRING, @Length=(short)30 )]
		private DB4RF _ContactPerson;

		[DB4RecFldAttribute(DB4RecFldType.STRING, @Length=(short)30 )]
		private DB4RF _StreetAddress;

		[DB4RecFldAttribute(DB4RecFldType.STRING, @Length=(short)20 )]
		private DB4RF _City;

		[DB4RecFldAttribute(DB4RecFldType.STRING, @Length=(short)2 )]
		private DB4RF _State;

		[DB4RecFldAttribute(DB4RecFldType.STRING, @Length=(short)9 )]
		private DB4RF _ZipPostalCode;

		[DB4RecFldAttribute(DB4RecFldType.STRING, @Length=(short)15 )]
		private DB4RF _ContactPhone;

		/// <summary>
		/// OperationType and ReasonRetired each declare one character, stored in 3 bytes per the
		/// descriptor table.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.STRING, @Length=(short)1 )]
		private DB4RF _OperationType;

		/// <summary>
		/// VERIFYDATE fields take 8 bytes each, with declared and stored lengths equal, and are
		/// exposed as DateTime.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.VERIFYDATE )]
		private DB4RF _DateActivated;

		[DB4RecFldAttribute(DB4RecFldType.VERIFYDATE )]
		private DB4RF _DateRetired;

		/// <summary>
		/// Last field; it ends the record at 166 + 3 = 169.
		/// </summary>
		[DB4RecFldAttribute(DB4RecFldType.STRING, @Length=(short)1 )]
		private DB4RF _ReasonRetired;

		/// <summary>
		/// Stream, reader and writer used by every non-constant accessor. A null _DB4Rec_ms is how
		/// the class tells that no record has been loaded or created.
		/// </summary>
		private MemoryStream _DB4Rec_ms;
		private BinaryReader _DB4Rec_br;
		private BinaryWriter _DB4Rec_bw;
		/// <summary>
		/// Version of the loaded record, set by DB4.SetByteArray through a ref parameter and copied
		/// by Clone. RecVer returns it, while RecDefVer returns the compiled-in version 1.
		/// </summary>
		private short _DB4Rec_nVerN;
		private byte[] _DB4Rec_baDataRecord;
		/// <summary>
		/// Current record length. SetByteArray seeds it from the caller, DB4.SetByteArray and
		/// SetEmpty may change it by ref, and GetByteArray hands it back out.
		/// </summary>
		private short _DB4Rec_nRecLth;
		/// <summary>
		/// Created lazily by WorkBuffer together with the three _prealloc objects below. Of the
		/// methods in this class, only SetByteArrayNxt passes those objects on.
		/// </summary>
		private byte[] _DB4Rec_baWorkBuffer;
		private MemoryStream _DB4Rec_ms_prealloc;
		private BinaryReader _DB4Rec_br_prealloc;
		private BinaryWriter _DB4Rec_bw_prealloc;

		/// <summary>
		/// A raw record matches when its second byte equals 3, the Recno constant. Only that byte
		/// is compared, so the first byte of Recno is not checked. A null array or one shorter than
		/// two bytes throws.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			if(aRec[1]==3)
				return true;
			else 
				return false;
		}

		/// <summary>
		/// Has no body, so nothing extra happens for this record type after a read.
		/// </summary>
		public void PostRead()
		{
		}

		/// <summary>
		/// Tool-generated metadata. __Length is the declared width, __Reps is 1 for every field
		/// here, __RecordOffset matches the descriptor offset, and __IsConstant is true exactly for
		/// the four fields that have no setter.
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int Recno__Length 
		{
			get{ return 2;}
		}
		[DB4RecordToolGendPropAttribute]public int Recno__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int Recno__RecordOffset 
		{
			get{  return 0;}
		}
		[DB4RecordToolGendPropAttribute]public bool Recno__IsConstant 
		{
			get{ return true;}
		}
		[DB4RecordToolGendPropAttribute]public Type Recno__Type 
		{
			get{ return Type.GetType("System.Int16");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int16 Recno 
		{ 
			// Read from oConstData of the static descriptor, never from the buffer. It works
			// before any record is loaded and does not show a different value that may be stored
			// in the record bytes.
			get 
			{ return ((Int16)_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData); } 
		} 

		[DB4RecordToolGendPropAttribute]public int F1__Length 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int F1__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int F1__RecordOffset 
		{
			get{  return 2;}
		}
		[DB4RecordToolGendPropAttribute]public bool F1__IsConstant 
		{
			get{ return true;}
		}
		[DB4RecordToolGendPropAttribute]public Type F1__Type 
		{
			get{ return Type.GetType("System.Byte");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Byte F1 
		{ 
			// Returns the constant byte 0 from the descriptor, again without touching the buffer.
			get 
			{ return ((Byte)_DB4Rec_Flds[_DB4Rec_F1_Index].oConstData); } 
		} 

		/// <summary>
		/// Premise is the only CHARS field and the first writable field of the key.
		/// </summary>
		[DB4RecordToolGendPropAttribute]public int Premise__Length 
		{
			get{ return 8;}
		}
		[DB4RecordToolGendPropAttribute]public int Premise__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int Premise__RecordOffset 
		{
			get{  return 3;}
		}
		[DB4RecordToolGendPropAttribute]public bool Premise__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type Premise__Type 
		{
			// Reports System.Array although the property type is char[]; the descriptor entry uses
			// the same type.
			get{ return Type.GetType("System.Array");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public char[] Premise 
		{
			// Throws DB4Exception when no record is loaded; otherwise DB4.GetCharArray builds the
			// result from the 8 stored positions starting at offset 3.
			get
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetCharArray(
									_DB4Rec_Flds[_DB4Rec_Premise_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_Premise_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				// Refuses a write to a field whose nDeletedVerN is non-zero, and creates an empty
				// record when none is loaded. Setting a field on a fresh object therefore works
				// without an explicit SetEmpty.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Premise_Index].nDeletedVerN);
				DB4.PutCharArray(
									_DB4Rec_Flds[_DB4Rec_Premise_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_Premise_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int ContactRef__Length 
		{
			get{ return 4;}
		}
		[DB4RecordToolGendPropAttribute]public int ContactRef__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int ContactRef__RecordOffset 
		{
			get{  return 11;}
		}
		[DB4RecordToolGendPropAttribute]public bool ContactRef__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type ContactRef__Type 
		{
			get{ return Type.GetType("System.Int32");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 ContactRef 
		{
			get
			{ 
				_DB4Rec_ChkNullGets();
				// No length is passed: the integer accessors take only an offset, while the string
				// and char accessors also pass nLth.
				return DB4.GetIntBE(
									_DB4Rec_Flds[_DB4Rec_ContactRef_Index].nOffset, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ContactRef_Index].nDeletedVerN);
				// Offset 11 lies inside the 27-byte key span, so this value is part of the
				// record's key.
				DB4.PutIntBE(
									_DB4Rec_Flds[_DB4Rec_ContactRef_Index].nOffset, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int PhoneRef__Length 
		{
			get{ return 4;}
		}
		[DB4RecordToolGendPropAttribute]public int PhoneRef__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int PhoneRef__RecordOffset 
		{
			get{  return 15;}
		}
		[DB4RecordToolGendPropAttribute]public bool PhoneRef__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type PhoneRef__Type 
		{
			get{ return Type.GetType("System.Int32");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 PhoneRef 
		{
			get
			{ 
				// The null-record check runs before the read, so an unloaded record raises
				// DB4Exception instead of failing inside the stream call.
				_DB4Rec_ChkNullGets();
				return DB4.GetIntBE(
									_DB4Rec_Flds[_DB4Rec_PhoneRef_Index].nOffset, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_PhoneRef_Index].nDeletedVerN);
				DB4.PutIntBE(
									_DB4Rec_Flds[_DB4Rec_PhoneRef_Index].nOffset, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int Seq__Length 
		{
			get{ return 4;}
		}
		[DB4RecordToolGendPropAttribute]public int Seq__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int Seq__RecordOffset 
		{
			get{  return 19;}
		}
		[DB4RecordToolGendPropAttribute]public bool Seq__IsConstant 
		{
			get{ return true;}
		}
		[DB4RecordToolGendPropAttribute]public Type Seq__Type 
		{
			get{ return Type.GetType("System.Int32");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 Seq 
		{ 
			// Always yields the descriptor constant 0; ItemArray's setter skips this field along
			// with the other constants.
			get 
			{ return ((Int32)_DB4Rec_Flds[_DB4Rec_Seq_Index].oConstData); } 
		} 

		[DB4RecordToolGendPropAttribute]public int Seq2__Length 
		{
			get{ return 4;}
		}
		[DB4RecordToolGendPropAttribute]public int Seq2__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int Seq2__RecordOffset 
		{
			get{  return 23;}
		}
		[DB4RecordToolGendPropAttribute]public bool Seq2__IsConstant 
		{
			get{ return true;}
		}
		[DB4RecordToolGendPropAttribute]public Type Seq2__Type 
		{
			get{ return Type.GetType("System.Int32");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public Int32 Seq2 
		{ 
			get 
			{ return ((Int32)_DB4Rec_Flds[_DB4Rec_Seq2_Index].oConstData); } 
		} 

		[DB4RecordToolGendPropAttribute]public int ContactPerson__Length 
		{
			get{ return 30;}
		}
		[DB4RecordToolGendPropAttribute]public int ContactPerson__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int ContactPerson__RecordOffset 
		{
			// Offset 29 rather than 27: the two bytes right after the key are not part of any
			// field.
			get{  return 29;}
		}
		[DB4RecordToolGendPropAttribute]public bool ContactPerson__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type ContactPerson__Type 
		{
			get{ return Type.GetType("System.String");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string ContactPerson 
		{
			get
			{ 
				_DB4Rec_ChkNullGets();
				// Passes the stored length 32, not the declared 30, to DB4.GetString.
				return DB4.GetString(
									_DB4Rec_Flds[_DB4Rec_ContactPerson_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_ContactPerson_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ContactPerson_Index].nDeletedVerN);
				// PutString gets the same stored length, so reads and writes agree on the span
				// from 29 through 60.
				DB4.PutString(
									_DB4Rec_Flds[_DB4Rec_ContactPerson_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_ContactPerson_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int StreetAddress__Length 
		{
			get{ return 30;}
		}
		[DB4RecordToolGendPropAttribute]public int StreetAddress__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int StreetAddress__RecordOffset 
		{
			// 61 = 29 + 32, directly after ContactPerson's stored span.
			get{  return 61;}
		}
		[DB4RecordToolGendPropAttribute]public bool StreetAddress__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type StreetAddress__Type 
		{
			get{ return Type.GetType("System.String");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string StreetAddress 
		{
			get
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetString(
									_DB4Rec_Flds[_DB4Rec_StreetAddress_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_StreetAddress_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_StreetAddress_Index].nDeletedVerN);
				DB4.PutString(
									_DB4Rec_Flds[_DB4Rec_StreetAddress_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_StreetAddress_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int City__Length 
		{
			get{ return 20;}
		}
		[DB4RecordToolGendPropAttribute]public int City__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int City__RecordOffset 
		{
			// 93 = 61 + 32; City is declared as 20 characters and stored in 22 bytes.
			get{  return 93;}
		}
		[DB4RecordToolGendPropAttribute]public bool City__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type City__Type 
		{
			get{ return Type.GetType("System.String");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string City 
		{
			get
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetString(
									_DB4Rec_Flds[_DB4Rec_City_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_City_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_City_Index].nDeletedVerN);
				DB4.PutString(
									_DB4Rec_Flds[_DB4Rec_City_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_City_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int State__Length 
		{
			get{ return 2;}
		}
		[DB4RecordToolGendPropAttribute]public int State__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int State__RecordOffset 
		{
			// 115 = 93 + 22; State is declared as 2 characters and stored in 4 bytes, from 115
			// through 118.
			get{  return 115;}
		}
		[DB4RecordToolGendPropAttribute]public bool State__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type State__Type 
		{
			get{ return Type.GetType("System.String");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string State 
		{
			get
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetString(
									_DB4Rec_Flds[_DB4Rec_State_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_State_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_State_Index].nDeletedVerN);
				DB4.PutString(
									_DB4Rec_Flds[_DB4Rec_State_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_State_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int ZipPostalCode__Length 
		{
			get{ return 9;}
		}
		[DB4RecordToolGendPropAttribute]public int ZipPostalCode__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int ZipPostalCode__RecordOffset 
		{
			// 119 = 115 + 4; ZipPostalCode is declared as 9 characters and stored in 11 bytes.
			get{  return 119;}
		}
		[DB4RecordToolGendPropAttribute]public bool ZipPostalCode__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type ZipPostalCode__Type 
		{
			get{ return Type.GetType("System.String");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string ZipPostalCode 
		{
			get
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetString(
									_DB4Rec_Flds[_DB4Rec_ZipPostalCode_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_ZipPostalCode_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ZipPostalCode_Index].nDeletedVerN);
				DB4.PutString(
									_DB4Rec_Flds[_DB4Rec_ZipPostalCode_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_ZipPostalCode_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int ContactPhone__Length 
		{
			get{ return 15;}
		}
		[DB4RecordToolGendPropAttribute]public int ContactPhone__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int ContactPhone__RecordOffset 
		{
			// 130 = 119 + 11; ContactPhone is declared as 15 characters and stored in 17 bytes.
			get{  return 130;}
		}
		[DB4RecordToolGendPropAttribute]public bool ContactPhone__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type ContactPhone__Type 
		{
			get{ return Type.GetType("System.String");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string ContactPhone 
		{
			get
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetString(
									_DB4Rec_Flds[_DB4Rec_ContactPhone_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_ContactPhone_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ContactPhone_Index].nDeletedVerN);
				DB4.PutString(
									_DB4Rec_Flds[_DB4Rec_ContactPhone_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_ContactPhone_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int OperationType__Length 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int OperationType__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int OperationType__RecordOffset 
		{
			// 147 = 130 + 17; OperationType is one declared character stored in 3 bytes.
			get{  return 147;}
		}
		[DB4RecordToolGendPropAttribute]public bool OperationType__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type OperationType__Type 
		{
			get{ return Type.GetType("System.String");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string OperationType 
		{
			get
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetString(
									_DB4Rec_Flds[_DB4Rec_OperationType_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_OperationType_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_OperationType_Index].nDeletedVerN);
				DB4.PutString(
									_DB4Rec_Flds[_DB4Rec_OperationType_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_OperationType_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int DateActivated__Length 
		{
			get{ return 8;}
		}
		[DB4RecordToolGendPropAttribute]public int DateActivated__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int DateActivated__RecordOffset 
		{
			// 150 = 147 + 3; the dates carry no added bytes, so the next one starts 8 bytes later.
			get{  return 150;}
		}
		[DB4RecordToolGendPropAttribute]public bool DateActivated__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type DateActivated__Type 
		{
			get{ return Type.GetType("System.DateTime");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public DateTime DateActivated 
		{
			get
			{ 
				_DB4Rec_ChkNullGets();
				// The date getter takes no length, like the integer getters; conversion to
				// DateTime is done by DB4.GetDateTime.
				return DB4.GetDateTime(
									_DB4Rec_Flds[_DB4Rec_DateActivated_Index].nOffset, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DateActivated_Index].nDeletedVerN);
				DB4.PutDateTime(
									_DB4Rec_Flds[_DB4Rec_DateActivated_Index].nOffset, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int DateRetired__Length 
		{
			get{ return 8;}
		}
		[DB4RecordToolGendPropAttribute]public int DateRetired__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int DateRetired__RecordOffset 
		{
			// 158 = 150 + 8.
			get{  return 158;}
		}
		[DB4RecordToolGendPropAttribute]public bool DateRetired__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type DateRetired__Type 
		{
			get{ return Type.GetType("System.DateTime");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public DateTime DateRetired 
		{
			get
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetDateTime(
									_DB4Rec_Flds[_DB4Rec_DateRetired_Index].nOffset, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DateRetired_Index].nDeletedVerN);
				DB4.PutDateTime(
									_DB4Rec_Flds[_DB4Rec_DateRetired_Index].nOffset, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		[DB4RecordToolGendPropAttribute]public int ReasonRetired__Length 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int ReasonRetired__Reps 
		{
			get{ return 1;}
		}
		[DB4RecordToolGendPropAttribute]public int ReasonRetired__RecordOffset 
		{
			// 166 = 158 + 8; this field ends the record at 169.
			get{  return 166;}
		}
		[DB4RecordToolGendPropAttribute]public bool ReasonRetired__IsConstant 
		{
			get{ return false;}
		}
		[DB4RecordToolGendPropAttribute]public Type ReasonRetired__Type 
		{
			get{ return Type.GetType("System.String");}
		}

		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public string ReasonRetired 
		{
			get
			{ 
				_DB4Rec_ChkNullGets();
				return DB4.GetString(
									_DB4Rec_Flds[_DB4Rec_ReasonRetired_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_ReasonRetired_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_br);

			} 
			set 
			{ 
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ReasonRetired_Index].nDeletedVerN);
				DB4.PutString(
									_DB4Rec_Flds[_DB4Rec_ReasonRetired_Index].nOffset, 
									_DB4Rec_Flds[_DB4Rec_ReasonRetired_Index].nLth, 
									_DB4Rec_ms, 
									_DB4Rec_bw, 
									value);
			}
		} 

		/// <summary>
		/// The DB4RF fields carry only the DB4RecFldAttribute layout; the record values themselves
		/// live in the byte buffer, not in these fields.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			/* dummy line to prevent unreferenced private symbols */
			_Recno.dummy = 0;
			_F1.dummy = 0;
			_Premise.dummy = 0;
			_ContactRef.dummy = 0;
			_PhoneRef.dummy = 0;
			_Seq.dummy = 0;
			_Seq2.dummy = 0;
			_ContactPerson.dummy = 0;
			_StreetAddress.dummy = 0;
			_City.dummy = 0;
			_State.dummy = 0;
			_ZipPostalCode.dummy = 0;
			_ContactPhone.dummy = 0;
			_OperationType.dummy = 0;
			_DateActivated.dummy = 0;
			_DateRetired.dummy = 0;
			_ReasonRetired.dummy = 0;
		}


		/// <summary>
		/// Version taken from the loaded record, as distinct from RecDefVer.
		/// </summary>
		[DB4RecordToolGendAttribute]public short RecVer 
		{
			get{ return _DB4Rec_nVerN;}
		}

		[DB4RecordToolGendAttribute]public short RecDefVer 
		{
			get{ return _DB4Rec_nCurrVer;}
		}

		/// <summary>
		/// 27, the key byte count also passed to RetrieveKey and GetByteArray.
		/// </summary>
		[DB4RecordToolGendAttribute]public short KeyLth 
		{
			get{return _DB4Rec_nKeyLth;}
		}

		[DB4RecordToolGendAttribute]public bool Legacy 
		{
			get{ return _DB4Rec_bLegacy;}
		}

		/// <summary>
		/// Lazily allocates DB4.RecordLth(descriptors) + 50 bytes, wraps them in the _prealloc
		/// stream, reader and writer, and returns the same array on every later call.
		/// </summary>
		[DB4RecordToolGendAttribute]public byte[] WorkBuffer 
		{
			get
			{
				// The allocation runs once. Until this getter has been read, the _prealloc objects
				// stay null, and SetByteArrayNxt passes them as they are.
				if(_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new Byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
				    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
				    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc );
				    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc );
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		/// <summary>
		/// Sets nRecLth from the stored length first, then returns what DB4.GetByteArray builds
		/// from this record with version 1 and key length 27.
		/// </summary>
		[DB4RecordToolGendAttribute]public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth=_DB4Rec_nRecLth;
			/* empty rec is here returned as a default data record; inMemory rec does not exist */
			return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
		}

		/// <summary>
		/// Delegates to DB4.InitConstants with this record. The constant values available in the
		/// descriptor table are Recno 3, F1 0, Seq 0 and Seq2 0.
		/// </summary>
		[DB4RecordToolGendAttribute]public void InitConstants()
		{
			DB4.InitConstants(this);
		}

		/// <summary>
		/// Passes the raw data array rather than the stream, so it uses _DB4Rec_baDataRecord as
		/// last set by SetByteArray, SetEmpty or Initialize, with key length 27.
		/// </summary>
		[DB4RecordToolGendAttribute]public byte[] RetrieveKey()
		{
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth,this);
		}

		[DB4RecordToolGendAttribute]public void InitBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute]public void ResetBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// Loads a raw record: stores the caller's length, then lets DB4.SetByteArray replace the
		/// data array, stream, reader, writer, version and length through ref parameters, checked
		/// against the descriptor table.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}

		/// <summary>
		/// Same as SetByteArray but also passes the stream, reader and writer made by WorkBuffer;
		/// these are null until WorkBuffer has been read once.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		/// <summary>
		/// Replaces the data array with the one DB4.SetEmpty returns, which also resets the stream,
		/// reader, writer and length by ref. The first setter on an unloaded record and InitKey
		/// both call this.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// Like SetEmpty, but also passes this record object to DB4.Initialize.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void Initialize()
		{
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br,
				ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		/// <summary>
		/// Ensures a buffer exists, then calls DB4.InitKey with the descriptor table, the key-field
		/// count 7 and the stream objects.
		/// </summary>
		[DB4RecordToolGendAttribute]public void InitKey()
		{
			// Without this step, DB4.InitKey would receive a null stream, reader and writer on a
			// fresh record.
			if(_DB4Rec_ms == null) 
			{ 
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute]public void InitUnusedBitFlds()
		{
		}

		/// <summary>
		/// Returns the shared static descriptor array, not a copy, so changing an entry through it
		/// affects every PremiseContact instance.
		/// </summary>
		[DB4RecordToolGendAttribute]public DB4Fld[] RecordFieldArray
		{
			get{ return _DB4Rec_Flds;}
		}

		[DB4RecordToolGendAttribute]public short ExtraBytes 
		{
			get{return _DB4Rec_nExtraBytes;}
		}

		/// <summary>
		/// Compiled-in default length 169, not the length of the loaded record held in
		/// _DB4Rec_nRecLth.
		/// </summary>
		[DB4RecordToolGendAttribute]public short RecordLth 
		{
			get{return _DB4Rec_nDefRecLth;}
		}

  	    [DB4RecordToolGendAttribute]public string RecordType 
	    {
		    get { return _DB4Rec_strRecType;}
	    }

		/// <summary>
		/// Null until a record is loaded or created, as are BReader and BWriter.
		/// </summary>
		[DB4RecordToolGendAttribute]public MemoryStream MemStream
		{
			get {return _DB4Rec_ms;}
		}

		[DB4RecordToolGendAttribute]public BinaryReader BReader
		{
			get {return _DB4Rec_br;}
		}

		[DB4RecordToolGendAttribute]public BinaryWriter BWriter
		{
			get {return _DB4Rec_bw;}
		}

		/// <summary>
		/// Returns the field itself without copying it, so a caller holding it sees the same array
		/// this object uses.
		/// </summary>
		[DB4RecordToolGendAttribute]public byte[] ByteArray 
		{
			get
			{ 
				return _DB4Rec_baDataRecord;
			}
		}

		[DB4RecordToolGendAttribute]public short CountKeyFields 
		{
			get{ return _DB4Rec_nKeyFlds;}
		}

		/// <summary>
		/// The getter builds a 17-element array in field-index order by calling every property. It
		/// throws DB4Exception when no record is loaded, first at Premise, the first non-constant
		/// field.
		/// </summary>
		[DB4RecordToolGendAttribute]public object[] ItemArray 
		{
			get
			{
				object[] ItemArray = new Object[_DB4Rec_nFlds];

				ItemArray[_DB4Rec_Recno_Index] = Recno;
				ItemArray[_DB4Rec_F1_Index] = F1;
				ItemArray[_DB4Rec_Premise_Index] = Premise;
				ItemArray[_DB4Rec_ContactRef_Index] = ContactRef;
				ItemArray[_DB4Rec_PhoneRef_Index] = PhoneRef;
				ItemArray[_DB4Rec_Seq_Index] = Seq;
				ItemArray[_DB4Rec_Seq2_Index] = Seq2;
				ItemArray[_DB4Rec_ContactPerson_Index] = ContactPerson;
				ItemArray[_DB4Rec_StreetAddress_Index] = StreetAddress;
				ItemArray[_DB4Rec_City_Index] = City;
				ItemArray[_DB4Rec_State_Index] = State;
				ItemArray[_DB4Rec_ZipPostalCode_Index] = ZipPostalCode;
				ItemArray[_DB4Rec_ContactPhone_Index] = ContactPhone;
				ItemArray[_DB4Rec_OperationType_Index] = OperationType;
				ItemArray[_DB4Rec_DateActivated_Index] = DateActivated;
				ItemArray[_DB4Rec_DateRetired_Index] = DateRetired;
				ItemArray[_DB4Rec_ReasonRetired_Index] = ReasonRetired;

				return ItemArray;
			}

			// Assigns only the 13 writable fields and leaves the four constants out. value needs
			// at least 17 entries in field-index order, each of the property's exact type; a null
			// in an Int32 or DateTime slot throws, and fields assigned before a failure stay
			// written.
			set 
			{ 
				Premise = (char[])value[_DB4Rec_Premise_Index];
				ContactRef = (Int32)value[_DB4Rec_ContactRef_Index];
				PhoneRef = (Int32)value[_DB4Rec_PhoneRef_Index];
				ContactPerson = (String)value[_DB4Rec_ContactPerson_Index];
				StreetAddress = (String)value[_DB4Rec_StreetAddress_Index];
				City = (String)value[_DB4Rec_City_Index];
				State = (String)value[_DB4Rec_State_Index];
				ZipPostalCode = (String)value[_DB4Rec_ZipPostalCode_Index];
				ContactPhone = (String)value[_DB4Rec_ContactPhone_Index];
				OperationType = (String)value[_DB4Rec_OperationType_Index];
				DateActivated = (DateTime)value[_DB4Rec_DateActivated_Index];
				DateRetired = (DateTime)value[_DB4Rec_DateRetired_Index];
				ReasonRetired = (String)value[_DB4Rec_ReasonRetired_Index];
			}
		}


		/// <summary>
		/// Copies version and length and, when a data array exists, a copy of that array with a new
		/// stream, reader and writer over it, so later writes to either object do not reach the
		/// other. The work buffer and _prealloc objects are not copied; the clone allocates its own
		/// on its first WorkBuffer read.
		/// </summary>
		[DB4RecordToolGendAttribute]public object Clone()
		{
			PremiseContact recClone = new PremiseContact();
			recClone._DB4Rec_nVerN = _DB4Rec_nVerN;
			recClone._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// Without a data array, the clone keeps null streams, so its non-constant getters
			// throw just as the original's do.
			if(_DB4Rec_baDataRecord != null)
			{
				recClone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				recClone._DB4Rec_ms = new MemoryStream(recClone._DB4Rec_baDataRecord);
				recClone._DB4Rec_br = new BinaryReader(recClone._DB4Rec_ms);
				recClone._DB4Rec_bw = new BinaryWriter(recClone._DB4Rec_ms);
			}
			return recClone;
		}

		/// <summary>
		/// Guard used by every non-constant getter; the message text comes from DB4.LookUpExpString
		/// with the key GetNullRec.
		/// </summary>
		internal void _DB4Rec_ChkNullGets()
		{
			if(_DB4Rec_ms == null)
			{
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}

		/// <summary>
		/// Guard used by every setter. The deleted-field check runs before the empty-record
		/// creation, so a rejected write never allocates a buffer.
		/// </summary>
		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if(nDeleted != 0)
			{
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if(_DB4Rec_ms == null)
			{
				SetEmpty();
			}
		}

		/// <summary>
		/// Creates an object with no buffer; call SetByteArray, SetEmpty or Initialize before
		/// reading non-constant fields.
		/// </summary>
		public PremiseContact()
		{
		}

	
		/// <summary>
		/// Persisted copy of the layout. Each attribute repeats one descriptor's offset, stored
		/// length, init routine, type and constant, and DB4RecordPersistRecInfo repeats the values
		/// 27, 1, 7, 50, the type name, 17 and false from the constants above. The static
		/// _DB4Rec_Flds array that follows holds the descriptors the accessors use. Each entry
		/// begins with the same offset and stored length as its attribute, so both lists must stay
		/// in step.
		/// </summary>
		[DB4RecordPersistFldInfo((short)0, (short)2, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE",
			 DB4RecFldType.USHORT, (System.Int16)3,
			"Recno", "Recno", "System.Int16", "Recno",
			false, (short)1, false, false, (short)0, "", "", "", "", "", "", (short)1)]
	
		[DB4RecordPersistFldInfo((short)2, (short)1, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstByte",
			 DB4RecFldType.UBYTE, (System.Byte)0,
			"F1", "F1", "System.Byte", "F1",
			false, (short)2, false, false, (short)1, "", "", "", "", "", "", (short)1)]
	
		[DB4RecordPersistFldInfo((short)3, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitCharArray",
			 DB4RecFldType.CHARS, typeof(DB4RecordNullPlaceHolder),
			"Premise", "Premise", "char []", "Premise",
			false, (short)3, false, false, (short)2, "", "", "", "", "", "", (short)1)]
	
		[DB4RecordPersistFldInfo((short)11, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero",
			 DB4RecFldType.LONGBE, typeof(DB4RecordNullPlaceHolder),
			"ContactRef", "ContactRef", "System.Int32", "ContactRef",
			false, (short)4, false, false, (short)3, "", "", "", "", "", "", (short)1)]
	
		[DB4RecordPersistFldInfo((short)15, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero",
			 DB4RecFldType.LONGBE, typeof(DB4RecordNullPlaceHolder),
			"PhoneRef", "PhoneRef", "System.Int32", "PhoneRef",
			false, (short)5, false, false, (short)4, "", "", "", "", "", "", (short)1)]
	
		[DB4RecordPersistFldInfo((short)19, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
			 DB4RecFldType.LONGBE, (System.Int32)0,
			"Seq", "Seq", "System.Int32", "Seq",
			false, (short)6, false, false, (short)5, "", "", "", "", "", "", (short)1)]
	
		[DB4RecordPersistFldInfo((short)23, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
			 DB4RecFldType.LONGBE, (System.Int32)0,
			"Seq2", "Seq2", "System.Int32", "Seq2",
			false, (short)7, false, false, (short)6, "", "", "", "", "", "", (short)1)]
	
		[DB4RecordPersistFldInfo((short)29, (short)32, (short)0, "LANNOLOR.DB4CLR.DB4.InitString",
			 DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder),
			"ContactPerson", "ContactPerson", "System.String", "ContactPerson",
			false, (short)0, false, false, (short)7, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)61, (short)32, (short)0, "LANNOLOR.DB4CLR.DB4.InitString",
			 DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder),
			"StreetAddress", "StreetAddress", "System.String", "StreetAddress",
			false, (short)0, false, false, (short)8, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)93, (short)22, (short)0, "LANNOLOR.DB4CLR.DB4.InitString",
			 DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder),
			"City", "City", "System.String", "City",
			false, (short)0, false, false, (short)9, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)115, (short)4, (short)0, "LANNOLOR.DB4CLR.DB4.InitString",
			 DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder),
			"State", "State", "System.String", "State",
			false, (short)0, false, false, (short)10, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)119, (short)11, (short)0, "LANNOLOR.DB4CLR.DB4.InitString",
			 DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder),
			"ZipPostalCode", "ZipPostalCode", "System.String", "ZipPostalCode",
			false, (short)0, false, false, (short)11, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)130, (short)17, (short)0, "LANNOLOR.DB4CLR.DB4.InitString",
			 DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder),
			"ContactPhone", "ContactPhone", "System.String", "ContactPhone",
			false, (short)0, false, false, (short)12, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)147, (short)3, (short)0, "LANNOLOR.DB4CLR.DB4.InitString",
			 DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder),
			"OperationType", "OperationType", "System.String", "OperationType",
			false, (short)0, false, false, (short)13, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)150, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero",
			 DB4RecFldType.VERIFYDATE, typeof(DB4RecordNullPlaceHolder),
			"DateActivated", "DateActivated", "System.DateTime", "DateActivated",
			false, (short)0, false, false, (short)14, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)158, (short)8, (short)0, "LANNOLOR.DB4CLR.DB4.InitZero",
			 DB4RecFldType.VERIFYDATE, typeof(DB4RecordNullPlaceHolder),
			"DateRetired", "DateRetired", "System.DateTime", "DateRetired",
			false, (short)0, false, false, (short)15, "", "", "", "", "", "", (short)1)]
		[DB4RecordPersistFldInfo((short)166, (short)3, (short)0, "LANNOLOR.DB4CLR.DB4.InitString",
			 DB4RecFldType.STRING, typeof(DB4RecordNullPlaceHolder),
			"ReasonRetired", "ReasonRetired", "System.String", "ReasonRetired",
			false, (short)0, false, false, (short)16, "", "", "", "", "", "", (short)1)]

		[DB4RecordPersistRecInfo((short)27, (short)1, (short)7, (short)50,
			"PremiseContact", (short)17, false)]

		private static DB4Fld[] _DB4Rec_Flds = 	
		{
				new DB4Fld(
					(short)0, (short)2, (short)0, new Init(DB4.InitConstInt16BE),
					 (Int16)3,
					"Recno", "Recno", Type.GetType("System.Int16"), (short)0, (short)1, 2),
				new DB4Fld(
					(short)2, (short)1, (short)0, new Init(DB4.InitConstByte),
					 (Byte)0,
					"F1", "F1", Type.GetType("System.Byte"), (short)0, (short)1, 1),
				new DB4Fld(
					(short)3, (short)8, (short)0, new Init(DB4.InitCharArray),
					 (System.Array)null,
					"Premise", "Premise", Type.GetType("System.Array"), (short)0, (short)1, 8),
				new DB4Fld(
					(short)11, (short)4, (short)0, new Init(DB4.InitZero),
					 (object)null,
					"ContactRef", "ContactRef", Type.GetType("System.Int32"), (short)0, (short)1, 4),
				new DB4Fld(
					(short)15, (short)4, (short)0, new Init(DB4.InitZero),
					 (object)null,
					"PhoneRef", "PhoneRef", Type.GetType("System.Int32"), (short)0, (short)1, 4),
				new DB4Fld(
					(short)19, (short)4, (short)0, new Init(DB4.InitConstInt32BE),
					 (Int32)0,
					"Seq", "Seq", Type.GetType("System.Int32"), (short)0, (short)1, 4),
				new DB4Fld(
					(short)23, (short)4, (short)0, new Init(DB4.InitConstInt32BE),
					 (Int32)0,
					"Seq2", "Seq2", Type.GetType("System.Int32"), (short)0, (short)1, 4),
				new DB4Fld(
					(short)29, (short)32, (short)0, new Init(DB4.InitString),
					 (System.String)null,
					"ContactPerson", "ContactPerson", Type.GetType("System.String"), (short)0, (short)1, 32),
				new DB4Fld(
					(short)61, (short)32, (short)0, new Init(DB4.InitString),
					 (System.String)null,
					"StreetAddress", "StreetAddress", Type.GetType("System.String"), (short)0, (short)1, 32),
				new DB4Fld(
					(short)93, (short)22, (short)0, new Init(DB4.InitString),
					 (System.String)null,
					"City", "City", Type.GetType("System.String"), (short)0, (short)1, 22),
				new DB4Fld(
					(short)115, (short)4, (short)0, new Init(DB4.InitString),
					 (System.String)null,
					"State", "State", Type.GetType("System.String"), (short)0, (short)1, 4),
				new DB4Fld(
					(short)119, (short)11, (short)0, new Init(DB4.InitString),
					 (System.String)null,
					"ZipPostalCode", "ZipPostalCode", Type.GetType("System.String"), (short)0, (short)1, 11),
				new DB4Fld(
					(short)130, (short)17, (short)0, new Init(DB4.InitString),
					 (System.String)null,
					"ContactPhone", "ContactPhone", Type.GetType("System.String"), (short)0, (short)1, 17),
				new DB4Fld(
					(short)147, (short)3, (short)0, new Init(DB4.InitString),
					 (System.String)null,
					"OperationType", "OperationType", Type.GetType("System.String"), (short)0, (short)1, 3),
				new DB4Fld(
					(short)150, (short)8, (short)0, new Init(DB4.InitZero),
					 (object)null,
					"DateActivated", "DateActivated", Type.GetType("System.DateTime"), (short)0, (short)1, 8),
				new DB4Fld(
					(short)158, (short)8, (short)0, new Init(DB4.InitZero),
					 (object)null,
					"DateRetired", "DateRetired", Type.GetType("System.DateTime"), (short)0, (short)1, 8),
				new DB4Fld(
					(short)166, (short)3, (short)0, new Init(DB4.InitString),
					 (System.String)null,
					"ReasonRetired", "ReasonRetired", Type.GetType("System.String"), (short)0, (short)1, 3)
		};
	}
}
