using System;
using System.Windows.Forms;
using System.IO;
using LANNOLOR.DB4CLR;


  

/*
Function:

DrugWithholding - Structure that provideds withholding information on individual animals.

Table:

dpwDrugWithholding

Field Descriptions:

Recno           Should always contain a "7".
Herd            Corresponding herd of the animal for which the treatment was given.
Group           Corresponding milk group at the time of the treatment.
Name            Animal ID of the animal treated.
Tank            Corresponding milking tank at the time of the treatment.
Canister        Only used for farms using milk canisters, contains the canister animal was 
                removed from at time of treatment.
RecType         Analogous to breeding record type1 and 2, representing assayed (type 1) or 
                measured (type 2) treatment information.
TransDate       Date on which information was transferred, used to identify farm records.
Seq             Unused
DrugWMilk       Days remaining until animal no longer contributes milk to bulk tanks.
DrugWMilkExt    Unused
DrugWMeat       Days remaining until animal no longer appropriate for meat consumption.
DrugWMeatExt    Unused
DrugComb        Unused
Ver             Unused

KEY STRUCTURE
-------------

Recno      1-  1
Herd       2-  5
Group      6-  6
Name       7- 38
Tank      39- 39
Canister  40- 40
RecType   41- 41
TransDate 42- 45
Seq       46- 46

 */

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    #region DB4Record

    [DB4RecordAttribute(Legacy=true)]
    public partial class DrugWithholdingRec : IDB4Record, ICloneable
    {
        #region Class-specific code block
        /// <summary>
        /// Do not modify this method.
        /// This method returns a Boolean that indicates whether a data record is of 
        /// the appropriate type.
        /// </summary>
        /// <param name="aRec">The data record.</param>
        public bool IsCorrectType(byte[] aRec)
        {
            return false;
        }

        /// <summary>
        /// Post-read method.
        /// </summary>
        public void PostRead()
        {
        }
        #endregion

        #region Fields
        // DB4Rec fields definition (DrugWithholdingRec)
        private const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// The key covers the first 46 bytes: Recno 1, Herd 4, Group 1, Name 32, Tank 1, Canister
        /// 1, RecType 1, TransDate 4 and Seq 1 (1+4+1+32+1+1+1+4+1 = 46). The key always ends where
        /// DrugWMilk begins at offset 46, so changing a key field's size means changing this value
        /// and every later offset.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 46;
        /// <summary>
        /// This is the number of leading entries in _DB4Rec_Flds that make up the key, Recno
        /// through Seq. InitKey passes it on to decide which fields it resets.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 9;
        private const short _DB4Rec_nFlds = 15;
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// These bytes are added past the laid-out fields when the work buffer is sized.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// This is the offset plus length of the last field, Ver (113 + 1 = 114). The data part
        /// after the key is 3+3+3+3+55+1 = 68 bytes, and 46 + 68 = 114.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 114;
        private const string _DB4Rec_strRecType = "DrugWithholdingRec";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// These indexes are positions in _DB4Rec_Flds, not the numbers in the field-description
        /// comments below. Ver is entry 14 in the array, so the properties must use these
        /// constants.
        /// </summary>
        private const short _DB4Rec_Recno_Index = 0;
        private const short _DB4Rec_Herd_Index = 1;
        private const short _DB4Rec_Group_Index = 2;
        private const short _DB4Rec_Name_Index = 3;
        private const short _DB4Rec_Tank_Index = 4;
        private const short _DB4Rec_Canister_Index = 5;
        private const short _DB4Rec_RecType_Index = 6;
        private const short _DB4Rec_TransDate_Index = 7;
        private const short _DB4Rec_Seq_Index = 8;
        private const short _DB4Rec_DrugWMilk_Index = 9;
        private const short _DB4Rec_DrugWMilkExt_Index = 10;
        private const short _DB4Rec_DrugWMeat_Index = 11;
        private const short _DB4Rec_DrugWMeatExt_Index = 12;
        private const short _DB4Rec_DrugComb_Index = 13;
        private const short _DB4Rec_Ver_Index = 14;

        #region Field descriptions
        // Recno 1
        private DB4RF _Recno;

        // Herd 2
        [DB4RecFldAttribute(DB4RecFldType.DB4RFT_Int, KeyFieldNumber = 2)]
        private DB4RF _Herd;

        // Group 3
        [DB4RecFldAttribute(DB4RecFldType.DB4RFT_Byte, KeyFieldNumber = 3)]
        private DB4RF _Group;

        // Name 4
        private DB4RF _Name;

        // Tank 5
        private DB4RF _Tank;

        // Canister 6
        private DB4RF _Canister;

        // RecType 7
        [DB4RecFldAttribute(DB4RecFldType.DB4RFT_Byte, KeyFieldNumber = 7)]
        private DB4RF _RecType;

        // TransDate 8
        [DB4RecFldAttribute(DB4RecFldType.DB4RFT_Int, KeyFieldNumber = 8)]
        private DB4RF _TransDate;

        // Seq 9
        private DB4RF _Seq;

        // Ver 10
        [DB4RecFldAttribute(DB4RecFldType.DB4RFT_Byte)]
        private DB4RF _Ver;

        // DrugWMilk 11
        private DB4RF _DrugWMilk;

        // DrugWMilkExt 12
        private DB4RF _DrugWMilkExt;

        // DrugWMeat 13
        private DB4RF _DrugWMeat;

        // DrugWMeatExt 14
        private DB4RF _DrugWMeatExt;

        // DrugComb 15
        private DB4RF _DrugComb;
        #endregion

        // DB4Rec static fields definition (DrugWithholdingRec)
        [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
		[DB4RecordPersistFldInfo(_DB4Rec_Herd_Index, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4RFT_Int, typeof(DB4RecordNullPlaceHolder),"Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
        {
            new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte)7, "Recno", "Recno", Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "Herd", "Herd", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(5, 1, 0, new Init(DB4.InitZero), null, "Group", "Group", Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld(6, 32, 0, new Init(DB4.InitZero), null, "Name", "Name", Type.GetType("System.Array"), 0, 1, 32),
            new DB4Fld(38, 1, 0, new Init(DB4.InitZero), null, "Tank", "Tank", Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld(39, 1, 0, new Init(DB4.InitZero), null, "Canister", "Canister", Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld(40, 1, 0, new Init(DB4.InitZero), null, "RecType", "RecType", Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld(41, 4, 0, new Init(DB4.InitZero), null, "TransDate", "TransDate", Type.GetType("System.Int32"), 0, 1, 4),
            new DB4Fld(45, 1, 0, new Init(DB4.InitZero), null, "Seq", "Seq", Type.GetType("System.Byte"), 0, 1, 1),
            new DB4Fld(46, 3, 0, new Init(DB4.InitBlankASCIIString), null, "DrugWMilk", "DrugWMilk", Type.GetType("System.String"), 0, 1, 3),
            new DB4Fld(49, 3, 0, new Init(DB4.InitBlankASCIIString), null, "DrugWMilkExt", "DrugWMilkExt", Type.GetType("System.String"), 0, 1, 3),
            new DB4Fld(52, 3, 0, new Init(DB4.InitBlankASCIIString), null, "DrugWMeat", "DrugWMeat", Type.GetType("System.String"), 0, 1, 3),
            new DB4Fld(55, 3, 0, new Init(DB4.InitBlankASCIIString), null, "DrugWMeatExt", "DrugWMeatExt", Type.GetType("System.String"), 0, 1, 3),
            new DB4Fld(58, 55, 0, new Init(DB4.InitBlankASCIIString), null, "DrugComb", "DrugComb", Type.GetType("System.String"), 0, 1, 55),
            new DB4Fld(113, 1, 0, new Init(DB4.InitZero), null, "Ver", "Ver", Type.GetType("System.Byte"), 0, 1, 1)
        };

        // Mainstream fields
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        private byte[] _DB4Rec_baDataRecord;
        private short _DB4Rec_nRecLth;

        // Memory stream for preallocated buffer and its writer/reader
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;
        private short _DB4Rec_nVerN = 0;
 
        #endregion

        #region Properties
        #region Field Information
        /// <summary>
        /// Represents the length of the Recno field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Recno__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the Recno field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Recno__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the Recno field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Recno__RecordOffset
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the Recno field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool Recno__IsConstant
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Represents the data type of the Recno field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type Recno__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// This is a Recno byte which always contains '7
        /// ' and may not be changed.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public byte Recno
        {
            get
            {
                // Recno is read from the field table's constant, not from the record buffer, so it
                // returns 7 even when no record is loaded. It has no setter.
                return (byte)_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData;
            }
        }
        /// <summary>
        /// Represents the length of the Herd field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Herd__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the Herd field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Herd__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the Herd field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Herd__RecordOffset
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the Herd field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool Herd__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the Herd field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type Herd__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// Gets or sets the value of the Herd field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int Herd
        {
            get
            {
                // Getters never create a buffer. Reading any field before a record is loaded or a
                // setter has run throws DB4Exception.
                _DB4Rec_ChkNullGets();
                // Herd is stored big-endian, most significant byte first. For example, herd 258
                // occupies bytes 1 to 4 as 00 00 01 02.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // This throws if the field carries a nonzero deleted-version number. If no record
                // buffer exists yet, it creates an empty one first, so a setter can be the first
                // call on a new instance.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
            }
        }
        /// <summary>
        /// Represents the length of the Group field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Group__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the Group field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Group__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the Group field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Group__RecordOffset
        {
            get
            {
                return 5;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the Group field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool Group__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the Group field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type Group__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Gets or sets the value of the Group field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte Group
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Group_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Group_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Group_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
            }
        }
        /// <summary>
        /// Represents the length of the Name field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Name__Length
        {
            get
            {
                return 32;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the Name field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Name__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the Name field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Name__RecordOffset
        {
            get
            {
                return 6;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the Name field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool Name__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the Name field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type Name__Type
        {
            get
            {
                return Type.GetType("System.Array");
            }
        }
        /// <summary>
        /// Gets or sets the value of the Name field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public byte[] Name
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Name is a fixed 32-byte array and is not decoded as text. The bytes are returned
                // exactly as stored, including any trailing padding.
                return DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Name_Index].nDeletedVerN);
                // The value goes into the 32 bytes at offset 6. Name is part of the key, so
                // changing it changes the record's key.
                DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_Name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (byte[])value);
            }
        }
        /// <summary>
        /// Represents the length of the Tank field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Tank__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the Tank field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Tank__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the Tank field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Tank__RecordOffset
        {
            get
            {
                return 38;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the Tank field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool Tank__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the Tank field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type Tank__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Gets or sets the value of the Tank field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte Tank
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Tank_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Tank_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Tank_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
            }
        }
        /// <summary>
        /// Represents the length of the Canister field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Canister__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the Canister field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Canister__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the Canister field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Canister__RecordOffset
        {
            get
            {
                return 39;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the Canister field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool Canister__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the Canister field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type Canister__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Gets or sets the value of the Canister field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte Canister
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Canister_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Canister_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Canister_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
            }
        }
        /// <summary>
        /// Represents the length of the RecType field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int RecType__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the RecType field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int RecType__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the RecType field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int RecType__RecordOffset
        {
            get
            {
                return 40;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the RecType field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool RecType__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the RecType field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type RecType__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Gets or sets the value of the RecType field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte RecType
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_RecType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_RecType_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_RecType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
            }
        }
        /// <summary>
        /// Represents the length of the TransDate field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int TransDate__Length
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the TransDate field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int TransDate__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the TransDate field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int TransDate__RecordOffset
        {
            get
            {
                return 41;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the TransDate field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool TransDate__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the TransDate field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type TransDate__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// Gets or sets the value of the TransDate field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int TransDate
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // TransDate is big-endian like Herd. Its 4 bytes at offset 41 are the last key
                // bytes before Seq.
                return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_TransDate_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (int)value);
            }
        }
        /// <summary>
        /// Represents the length of the Seq field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Seq__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the Seq field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Seq__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the Seq field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Seq__RecordOffset
        {
            get
            {
                return 45;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the Seq field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool Seq__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the Seq field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type Seq__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Gets or sets the value of the Seq field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte Seq
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Seq_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Seq_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
            }
        }
        /// <summary>
        /// Represents the length of the DrugWMilk field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMilk__Length
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the DrugWMilk field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMilk__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the DrugWMilk field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMilk__RecordOffset
        {
            get
            {
                return 46;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the DrugWMilk field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool DrugWMilk__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the DrugWMilk field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type DrugWMilk__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
        /// <summary>
        /// Gets or sets the value of the DrugWMilk field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string DrugWMilk
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This is a 3-character ASCII field that starts out blank, not zero. A value of
                // days therefore holds at most three characters, and an unset field reads back as
                // blanks rather than an empty or numeric value.
                return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilk_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);
            }
        }
        /// <summary>
        /// Represents the length of the DrugWMilkExt field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMilkExt__Length
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the DrugWMilkExt field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMilkExt__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the DrugWMilkExt field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMilkExt__RecordOffset
        {
            get
            {
                return 49;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the DrugWMilkExt field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool DrugWMilkExt__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the DrugWMilkExt field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type DrugWMilkExt__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
        /// <summary>
        /// Gets or sets the value of the DrugWMilkExt field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string DrugWMilkExt
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMilkExt_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);
            }
        }
        /// <summary>
        /// Represents the length of the DrugWMeat field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMeat__Length
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the DrugWMeat field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMeat__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the DrugWMeat field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMeat__RecordOffset
        {
            get
            {
                return 52;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the DrugWMeat field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool DrugWMeat__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the DrugWMeat field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type DrugWMeat__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
        /// <summary>
        /// Gets or sets the value of the DrugWMeat field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string DrugWMeat
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This has the same 3-character ASCII form as DrugWMilk, and it starts out blank.
                return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeat_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);
            }
        }
        /// <summary>
        /// Represents the length of the DrugWMeatExt field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMeatExt__Length
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the DrugWMeatExt field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMeatExt__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the DrugWMeatExt field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugWMeatExt__RecordOffset
        {
            get
            {
                return 55;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the DrugWMeatExt field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool DrugWMeatExt__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the DrugWMeatExt field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type DrugWMeatExt__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
        /// <summary>
        /// Gets or sets the value of the DrugWMeatExt field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string DrugWMeatExt
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugWMeatExt_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);
            }
        }
        /// <summary>
        /// Represents the length of the DrugComb field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugComb__Length
        {
            get
            {
                return 55;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the DrugComb field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugComb__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the DrugComb field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int DrugComb__RecordOffset
        {
            get
            {
                return 58;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the DrugComb field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool DrugComb__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the DrugComb field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type DrugComb__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
        /// <summary>
        /// Gets or sets the value of the DrugComb field.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string DrugComb
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // This is the largest field, 55 ASCII characters at offset 58, ending just before
                // Ver at 113.
                return DB4.GetASCIIString(_DB4Rec_Flds[_DB4Rec_DrugComb_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugComb_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_DrugComb_Index].nDeletedVerN);
                DB4.PutASCIIString(_DB4Rec_Flds[_DB4Rec_DrugComb_Index].nOffset, _DB4Rec_Flds[_DB4Rec_DrugComb_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, (string)value);
            }
        }
        /// <summary>
        /// Represents the length of the Ver field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Ver__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the number of repetitions of the Ver field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Ver__Reps
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Represents the offset of the Ver field within the record.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Ver__RecordOffset
        {
            get
            {
                return 113;
            }
        }
        /// <summary>
        /// Represents a Boolean indicating whether the Ver field is a constant.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool Ver__IsConstant
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Represents the data type of the Ver field; the returned string is for 
        /// pasting literally into source code.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public Type Ver__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Gets or sets the value of the Ver field.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordFieldAttribute]
        public byte Ver
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Ver sits in the last byte of the record, offset 113.
                return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_Ver_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Ver_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[_DB4Rec_Ver_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, (byte)value);
            }
        }
        #endregion

        #region Bit Field Information

        #endregion
        #endregion

        /// <summary>
        /// A private method to support the Data4 Tool. Do not use.
        /// </summary>
        private void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            // Each DB4RF field exists only to carry attribute metadata. Assigning each one here
            // makes it count as used.
            _Recno.dummy = 0;
            _Herd.dummy = 0;
            _Group.dummy = 0;
            _Name.dummy = 0;
            _Tank.dummy = 0;
            _Canister.dummy = 0;
            _RecType.dummy = 0;
            _TransDate.dummy = 0;
            _Seq.dummy = 0;
            _DrugWMilk.dummy = 0;
            _DrugWMilkExt.dummy = 0;
            _DrugWMeat.dummy = 0;
            _DrugWMeatExt.dummy = 0;
            _DrugComb.dummy = 0;
            _Ver.dummy = 0;
        }
        /// <summary>
        /// Returns the current version number as it exists inside a data record.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecVer
        {
            get
            {
                // This starts at 0 and changes only when another member of the partial class sets
                // _DB4Rec_nVerN. It can differ from RecDefVer, which is the constant 1.
                return _DB4Rec_nVerN;
            }
        }
        /// <summary>
        /// Returns the current default version number.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecDefVer
        {
            get
            {
                return _DB4Rec_nCurrVer;
            }
        }
        /// <summary>
        /// The length of the key structure in bytes.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short KeyLth
        {
            get
            {
                return _DB4Rec_nKeyLth;
            }
        }
        /// <summary>
        /// Returns a Boolean indicating whether the record type was originally developed under the 
        /// DB4 ExecFile/FieldDefs architecture.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public bool Legacy
        {
            get
            {
                return _DB4Rec_bLegacy;
            }
        }
        /// <summary>
        /// The buffer is created on first access only. It stays separate from _DB4Rec_baDataRecord,
        /// and Clone does not copy it.
        /// </summary>
        private byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// Returns the current work buffer for this record type.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] WorkBuffer
        {
            get
            {
                if (_DB4Rec_baWorkBuffer == null)
                {
                    // The size is the laid-out record length plus 50 extra bytes. If the layout
                    // sums to the default 114, the buffer is 164 bytes.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // The reader and writer wrap this same array, so writes through them show up
                    // in the returned buffer.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }
        /// <summary>
        /// Returns a byte array containing the record along with an “out” recordwise length 
        /// parameter specifying the length of the record.
        /// </summary>
        /// <param name="nRecLth">Length of data record.</param>
        /// <returns></returns>
        [DB4RecordToolGendAttribute]
        public byte[] GetByteArray(out short nRecLth)
        {
            // The out length comes from the stored _DB4Rec_nRecLth, not from the array that is
            // returned. It is set before the call.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
        }
        /// <summary>
        /// Initializes all fields that are constants to their constant values.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }
        /// <summary>
        /// Returns a byte array containing the key.
        /// </summary>
        /// <returns></returns>
        [DB4RecordToolGendAttribute]
        public byte[] RetrieveKey()
        {
            // The key is built from _DB4Rec_baDataRecord, which is null until a record exists.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
        }
        /// <summary>
        /// Initializes a particular bit field bank.
        /// </summary>
        /// <param name="nIndex">The ordinal number of the bit field bank to initialize</param>
        [DB4RecordToolGendAttribute]
        public void InitBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Resets a particular bit field bank to its pristine state.
        /// </summary>
        /// <param name="nIndex">The ordinal number of the bit field bank to reset.</param>
        [DB4RecordToolGendAttribute]
        public void ResetBitFldState(short nIndex)
        {
        }
        /// <summary>
        /// Re(initializes) the key.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitKey()
        {
            // DB4.InitKey works through the stream, so a new instance needs an empty record before
            // its key can be initialized.
            if (_DB4Rec_ms == null)
                SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }
        /// <summary>
        /// Re(initializes) the unused bit fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public void InitUnusedBitFlds()
        {

        }
        /// <summary>
        /// Returns an array of the data field definitions.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                return _DB4Rec_Flds;
            }
        }
        /// <summary>
        /// Returns an integer with the number of extra bytes for record lengths.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short ExtraBytes
        {
            get
            {
                return _DB4Rec_nExtraBytes;
            }
        }
        /// <summary>
        /// Returns an integer with the default length of the data record (key plus fields).
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short RecordLth
        {
            get
            {
                return _DB4Rec_nDefRecLth;
            }
        }
        /// <summary>
        /// Returns a string specifying the data record type.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public string RecordType
        {
            get
            {
                return _DB4Rec_strRecType;
            }
        }
        /// <summary>
        /// Returns the MemoryStream object.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public MemoryStream MemStream
        {
            get
            {
                return _DB4Rec_ms;
            }
        }
        /// <summary>
        /// Returns the BinaryReader object.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public BinaryReader BReader
        {
            get
            {
                return _DB4Rec_br;
            }
        }
        /// <summary>
        /// Returns the BinaryWriter object.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public BinaryWriter BWriter
        {
            get
            {
                return _DB4Rec_bw;
            }
        }
        /// <summary>
        /// Returns the byte array containing the data record (used with unmanaged memory 
        /// objects).
        /// </summary>
        [DB4RecordToolGendAttribute]
        public byte[] ByteArray
        {
            get
            {
                return _DB4Rec_baDataRecord;
            }
        }
        /// <summary>
        /// Returns the number of key fields.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public short CountKeyFields
        {
            get
            {
                return _DB4Rec_nKeyFlds;
            }
        }
        /// <summary>
        /// Returns a deep clone of the object's current state. Although each field in 
        /// this class type may refer to an MemoryStream, BinaryReader, BinaryWriter, etc. object, 
        /// any one of which could be considered to be the main record buffer, only one, 
        /// the “ByteArray” will ever be cloned.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object Clone()
        {
            DrugWithholdingRec aClone = new DrugWithholdingRec();
            aClone._DB4Rec_nVerN = this._DB4Rec_nVerN;
            aClone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            // If no record is loaded, the clone also has no buffer or streams. Its field getters
            // then throw just as they would on the source.
            if (_DB4Rec_baDataRecord != null)
            {
                // The array is copied and new streams are built over the copy, so writing to the
                // clone never changes the source record.
                aClone._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                aClone._DB4Rec_ms = new MemoryStream(aClone._DB4Rec_baDataRecord);
                aClone._DB4Rec_br = new BinaryReader(aClone._DB4Rec_ms);
                aClone._DB4Rec_bw = new BinaryWriter(aClone._DB4Rec_ms);    
            }
            return aClone;
        }
        /// <summary>
        /// Returns an array of objects equal to all the displayable field values in the 
        /// record; the index numbering of the array matches the zero-based order in which 
        /// the displayable fields appear in the record layout as stored in the data file.
        /// </summary>
        [DB4RecordToolGendAttribute]
        public object[] ItemArray
        {
            get
            {
                // The array has 15 slots in layout order. Recno sits at 0, and Name is returned as
                // its byte array.
                object[] aRetVal = new object[_DB4Rec_nFlds];
                aRetVal[0] = Recno;
                aRetVal[1] = Herd;
                aRetVal[2] = Group;
                aRetVal[3] = Name;
                aRetVal[4] = Tank;
                aRetVal[5] = Canister;
                aRetVal[6] = RecType;
                aRetVal[7] = TransDate;
                aRetVal[8] = Seq;
                aRetVal[9] = DrugWMilk;
                aRetVal[10] = DrugWMilkExt;
                aRetVal[11] = DrugWMeat;
                aRetVal[12] = DrugWMeatExt;
                aRetVal[13] = DrugComb;
                aRetVal[14] = Ver;
                return aRetVal;
            }
            set
            {
                // Slot 0 is ignored because Recno is a constant and has no setter. The array must
                // have at least 15 entries, each boxed as the exact type the field uses: int for
                // Herd and TransDate, byte for single-byte fields, byte[] for Name, string for
                // text. Any other type makes the cast throw.
                Herd = (int)value[1];
                Group = (byte)value[2];
                Name = (byte[])value[3];
                Tank = (byte)value[4];
                Canister = (byte)value[5];
                RecType = (byte)value[6];
                TransDate = (int)value[7];
                Seq = (byte)value[8];
                // Each string setter writes into a fixed width: 3 characters here, 55 for
                // DrugComb.
                DrugWMilk = (string)value[9];
                DrugWMilkExt = (string)value[10];
                DrugWMeat = (string)value[11];
                DrugWMeatExt = (string)value[12];
                DrugComb = (string)value[13];
                Ver = (byte)value[14];
            }
        }
        
        #region Auxiliary internal methods
        /// <summary>
        /// Used internally by the Data4 Tool. Do not use.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            // A missing stream means no record has been loaded or created yet.
            if (_DB4Rec_ms == null)
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
        }
        /// <summary>
        /// Used internally by the Data4 Tool. Do not use.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // A nonzero value marks the field as deleted in some record version. Writes to such a
            // field are refused before any buffer is created.
            if (nDeleted != 0)
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            if (_DB4Rec_ms == null)
                SetEmpty();
        }
        #endregion
    }
    #endregion
}
