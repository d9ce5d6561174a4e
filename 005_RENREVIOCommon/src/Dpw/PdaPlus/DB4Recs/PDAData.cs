/*
 * Maps a packed binary record to typed properties. Each field has a value property plus generated
 * companion properties that report its byte length, repeat count, offset in the record, constant
 * flag and .NET type. The value getters and setters store nothing in the object. They index
 * _DB4Rec_Flds by field position and pass that entry's offset (and, for strings, its length) to
 * DB4 helpers, which read through _DB4Rec_br or write through _DB4Rec_bw on the shared _DB4Rec_ms
 * stream. Fields sit back to back from offset 0, so each offset is the previous offset plus its
 * length, ending with one-byte Cow_ fields from 154 to 166.
 */
using System;
using System.Data;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
    using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
    /// <summary>
    /// Data for PDA program
    /// </summary>
    public partial class PDAData : IDB4Record,ICloneable
    {
        /// <summary>
        /// Accepts any byte array as a record of this type. aRec is never inspected, so no length
        /// or content check happens here, and the bType byte at offset 0 is not compared against
        /// the stored constant.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            // The result is fixed, so a null or empty aRec also returns true.
            return true;
        }

        /// <summary>
        /// The body is empty, so no adjustment or validation runs on this record's data at this
        /// point.
        /// </summary>
        public void PostRead()
        {
        }
        /// <summary>
        /// bType takes one byte at offset 0, which is why szName starts at offset 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bType__Length
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// A repeat count of 1 marks a single value rather than an array. Every field described in
        /// this class reports 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bType__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int bType__RecordOffset
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// The constant flag agrees with the bType getter, which returns a stored constant instead
        /// of reading the stream and has no setter.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool bType__IsConstant
        {
            get
            {
                return true;
            }
        }
        [DB4RecordToolGendProp]
        public Type bType__Type
        {
            get
            {
                // Resolves the type by its full name on each call. For a core type such as
                // System.Byte, this yields the same Type object as typeof(byte).
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 0 of _DB4Rec_Flds belongs to bType. The table is indexed in declaration order,
        /// from 0 for bType up to 18 for Cow_bLeftHerdData, and each value property hard-codes its
        /// index.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte bType
        {
            get
            {

                // Returns the constant kept in entry 0 rather than reading _DB4Rec_ms, so this
                // getter skips _DB4Rec_ChkNullGets and needs no stream bytes. Unboxing with (byte)
                // throws InvalidCastException unless oConstData holds a boxed byte, and
                // NullReferenceException if it is null.
                return (byte)_DB4Rec_Flds[0].oConstData;
            }
        }
        /// <summary>
        /// Forty bytes are reserved for szName, covering offsets 1 through 40, so bDeviceType
        /// starts at 1 + 40 = 41.
        /// </summary>
        [DB4RecordToolGendProp]
        public int szName__Length
        {
            get
            {
                return 40;
            }
        }
        [DB4RecordToolGendProp]
        public int szName__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int szName__RecordOffset
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public bool szName__IsConstant
        {
            get
            {
                // Not constant, so szName is read from and written to the stream, unlike bType.
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type szName__Type
        {
            get
            {
                // String type with a length of 40 means a fixed-width text slot rather than a
                // length-prefixed value.
                return Type.GetType("System.String");
            }
        }
        /// <summary>
        /// Entry 1 of _DB4Rec_Flds describes szName. It is one of the two string fields and uses
        /// the ASCII string helpers.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public string szName
        {
            get
            {
                // Every non-constant getter calls this check before any stream access, so it runs
                // ahead of the GetASCIIString call below.
                _DB4Rec_ChkNullGets();


                // Offset and length come from the table entry, not from szName__RecordOffset and
                // szName__Length. Changing those constants alone does not change which bytes this
                // reads.
                return DB4.GetASCIIString(_DB4Rec_Flds[1].nOffset, _DB4Rec_Flds[1].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Each setter passes its own field's nDeletedVerN to _DB4Rec_ChkEmpty before the
                // stream is written.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
                // Writes value into the nLth-byte slot at nOffset through _DB4Rec_bw. The object
                // keeps no copy, so the next get reads back from _DB4Rec_ms.
                DB4.PutASCIIString(_DB4Rec_Flds[1].nOffset, _DB4Rec_Flds[1].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// bDeviceType is one byte at offset 41, which places lHerd at 42.
        /// </summary>
        [DB4RecordToolGendProp]
        public int bDeviceType__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int bDeviceType__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int bDeviceType__RecordOffset
        {
            get
            {
                return 41;
            }
        }
        [DB4RecordToolGendProp]
        public bool bDeviceType__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type bDeviceType__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// One-byte fields call GetByte and PutByte with only an offset. Their width is fixed, so
        /// no nLth is passed, unlike the string fields.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte bDeviceType
        {
            get
            {
                _DB4Rec_ChkNullGets();


                // Reads the single byte at entry 2's offset. The 41 reported by
                // bDeviceType__RecordOffset is not consulted here.
                return DB4.GetByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// lHerd spans four bytes, 42 through 45, so iRpt starts at 42 + 4 = 46. The same width
        /// puts iSeq at 50 and szHerdnPath at 54.
        /// </summary>
        [DB4RecordToolGendProp]
        public int lHerd__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int lHerd__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int lHerd__RecordOffset
        {
            get
            {
                return 42;
            }
        }
        [DB4RecordToolGendProp]
        public bool lHerd__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type lHerd__Type
        {
            get
            {
                // Int32 matches the four-byte width given by lHerd__Length.
                return Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// Entry 3 of _DB4Rec_Flds. lHerd, iRpt and iSeq all go through the GetIntBE and PutIntBE
        /// pair, so all three integer fields use the same byte encoding.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int lHerd
        {
            get
            {
                _DB4Rec_ChkNullGets();


                // Each call rereads the four bytes from _DB4Rec_ms, so the result reflects any
                // earlier write made through the setter.
                return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Four bytes, matching the Int32 type and the four-byte gap between iRpt at 46 and iSeq at
        /// 50.
        /// </summary>
        [DB4RecordToolGendProp]
        public int iRpt__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int iRpt__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int iRpt__RecordOffset
        {
            get
            {
                return 46;
            }
        }
        [DB4RecordToolGendProp]
        public bool iRpt__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type iRpt__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// Entry 4 of _DB4Rec_Flds, stored at record offset 46, immediately after lHerd.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int iRpt
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN);
                // Writes the full four-byte integer at entry 4's offset. The null check in the
                // getter is not repeated on this path.
                DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// iSeq is the last four-byte field; it occupies offsets 50 through 53.
        /// </summary>
        [DB4RecordToolGendProp]
        public int iSeq__Length
        {
            get
            {
                return 4;
            }
        }
        [DB4RecordToolGendProp]
        public int iSeq__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int iSeq__RecordOffset
        {
            get
            {
                return 50;
            }
        }
        [DB4RecordToolGendProp]
        public bool iSeq__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type iSeq__Type
        {
            get
            {
                return Type.GetType("System.Int32");
            }
        }
        /// <summary>
        /// Entry 5 of _DB4Rec_Flds, at offset 50, read and written with the same integer helpers as
        /// lHerd and iRpt.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int iSeq
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// The widest field: 100 bytes from offset 54 through 153, which leaves 54 + 100 = 154 for
        /// the first Cow_ byte.
        /// </summary>
        [DB4RecordToolGendProp]
        public int szHerdnPath__Length
        {
            get
            {
                return 100;
            }
        }
        [DB4RecordToolGendProp]
        public int szHerdnPath__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int szHerdnPath__RecordOffset
        {
            get
            {
                return 54;
            }
        }
        [DB4RecordToolGendProp]
        public bool szHerdnPath__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type szHerdnPath__Type
        {
            get
            {
                return Type.GetType("System.String");
            }
        }
        /// <summary>
        /// Entry 6 of _DB4Rec_Flds. Like szName, it passes both nOffset and nLth, so the string
        /// helpers receive the slot's width along with its start.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string szHerdnPath
        {
            get
            {
                _DB4Rec_ChkNullGets();


                // Reads the 100-byte slot through the shared reader, _DB4Rec_br, positioned on
                // _DB4Rec_ms by offset.
                return DB4.GetASCIIString(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN);
                // Writes through _DB4Rec_bw on the same _DB4Rec_ms stream that the getter reads,
                // so a later get of szHerdnPath sees this value.
                DB4.PutASCIIString(_DB4Rec_Flds[6].nOffset, _DB4Rec_Flds[6].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Every Cow_ field is one byte wide, so the offsets rise by exactly one per field, from
        /// 154 up to 166.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bCowBarnName__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bCowBarnName__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bCowBarnName__RecordOffset
        {
            get
            {
                return 154;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bCowBarnName__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bCowBarnName__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 7 starts the Cow_ run. Entries 7 through 18 map to consecutive single bytes at
        /// offsets 154 through 165.
        /// </summary>
        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte Cow_bCowBarnName
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Passes this field's own nDeletedVerN from entry 7, not a shared value, so each
                // field is checked against its own table entry.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[7].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bCowRegData__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bCowRegData__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bCowRegData__RecordOffset
        {
            get
            {
                return 155;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bCowRegData__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bCowRegData__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 8 of _DB4Rec_Flds, the single byte at offset 155.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bCowRegData
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[8].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bPlannedSires__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bPlannedSires__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bPlannedSires__RecordOffset
        {
            get
            {
                return 156;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bPlannedSires__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bPlannedSires__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 9 of _DB4Rec_Flds, the single byte at offset 156.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bPlannedSires
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[9].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBreeding__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBreeding__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBreeding__RecordOffset
        {
            get
            {
                return 157;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bBreeding__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bBreeding__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 10 of _DB4Rec_Flds, the single byte at offset 157.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bBreeding
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[10].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bVetCheck__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bVetCheck__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bVetCheck__RecordOffset
        {
            get
            {
                return 158;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bVetCheck__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bVetCheck__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 11 of _DB4Rec_Flds, the single byte at offset 158.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bVetCheck
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBodyCond__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBodyCond__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBodyCond__RecordOffset
        {
            get
            {
                return 159;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bBodyCond__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bBodyCond__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 12 of _DB4Rec_Flds, the single byte at offset 159.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bBodyCond
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bStrings__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bStrings__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bStrings__RecordOffset
        {
            get
            {
                return 160;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bStrings__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bStrings__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 13 of _DB4Rec_Flds, the single byte at offset 160.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bStrings
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBirthdate__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBirthdate__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBirthdate__RecordOffset
        {
            get
            {
                return 161;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bBirthdate__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bBirthdate__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 14 of _DB4Rec_Flds, the single byte at offset 161.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bBirthdate
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bLactNo__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bLactNo__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bLactNo__RecordOffset
        {
            get
            {
                return 162;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bLactNo__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bLactNo__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 15 of _DB4Rec_Flds, the single byte at offset 162.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bLactNo
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bStatus__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bStatus__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bStatus__RecordOffset
        {
            get
            {
                return 163;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bStatus__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bStatus__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 16 of _DB4Rec_Flds, the single byte at offset 163.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bStatus
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBodyWtMisc__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBodyWtMisc__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bBodyWtMisc__RecordOffset
        {
            get
            {
                return 164;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bBodyWtMisc__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bBodyWtMisc__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 17 of _DB4Rec_Flds, the single byte at offset 164.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bBodyWtMisc
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bLeftHerdData__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bLeftHerdData__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bLeftHerdData__RecordOffset
        {
            get
            {
                return 165;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bLeftHerdData__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bLeftHerdData__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }
        /// <summary>
        /// Entry 18, at offset 165, is the highest _DB4Rec_Flds index that any getter or setter in
        /// this class reads or writes.
        /// </summary>
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte Cow_bLeftHerdData
        {
            get
            {
                _DB4Rec_ChkNullGets();


                return DB4.GetByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }
        /// <summary>
        /// Describes a one-byte field at offset 166, one past Cow_bLeftHerdData. The last byte
        /// covered by these layout properties is therefore 166, so the described layout spans 167
        /// bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int Cow_bCalvDate__Length
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bCalvDate__Reps
        {
            get
            {
                return 1;
            }
        }
        [DB4RecordToolGendProp]
        public int Cow_bCalvDate__RecordOffset
        {
            get
            {
                return 166;
            }
        }
        [DB4RecordToolGendProp]
        public bool Cow_bCalvDate__IsConstant
        {
            get
            {
                return false;
            }
        }
        [DB4RecordToolGendProp]
        public Type Cow_bCalvDate__Type
        {
            get
            {
                return Type.GetType("System.Byte");
            }
        }

    }
}
