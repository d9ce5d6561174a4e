/*
 * Exposes a run of fields of a fixed-layout binary cow record held in a memory stream. Most of the
 * fields are one byte wide; two are 32-bit integers. A field may have a group of descriptor
 * properties that return fixed values (width, repetition count, byte offset, a constant flag and
 * the CLR type), plus a value property marked DB4RecordField. The value property reads or writes
 * through the shared DB4 helpers. It uses the record's stream, reader and writer and takes its
 * offset from its entry in _DB4Rec_Flds. A read first calls _DB4Rec_ChkNullGets. A write first
 * calls _DB4Rec_ChkEmpty with that entry's nDeletedVerN and only then stores the value.
 */
namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
    using Type = System.Type; // the enum RENREVIO.Common.Dpw.PdaPlus.Type would hide it here
    using System;
    using System.IO;
    using System.Windows.Forms;
    using LANNOLOR.DB4CLR;

    public partial class PDAData : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
    {

        /// <summary>
        /// This is the value property for field-table entry 19. It also carries DB4RecordField,
        /// which the descriptor properties in this part lack, so code that picks out fields by that
        /// attribute sees the value properties and not the descriptors.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bCalvDate
        {
            get
            {
                // This check comes before the read, so the stream and reader are only used once it
                // has returned.
                this._DB4Rec_ChkNullGets();
                // The position comes from the field table entry at run time, not from a literal in
                // this class. A byte read always yields 0 to 255.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[19].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                // The setter passes the entry's nDeletedVerN to _DB4Rec_ChkEmpty before anything
                // is written. If that call throws, the buffer keeps its old byte.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
                // The value is a byte, so it fills exactly one byte at the entry's offset. No
                // range check is needed here, because the type already limits it to 0 to 255.
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[19].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        /// <summary>
        /// This width is in bytes. A byte field always reports 1, and that agrees with the one-byte
        /// GetByte and PutByte used by the value property below.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Cow_bLactTermDate__Length
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The count of 1 means a single occurrence of the field. The value property therefore
        /// reads a plain byte, not an indexed slot.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Cow_bLactTermDate__Reps
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// This is a literal position, 167, in the record buffer. The value property reads
        /// _DB4Rec_Flds[20].nOffset instead, so changing only this number does not move the bytes
        /// the accessor touches, and the two can drift apart.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Cow_bLactTermDate__RecordOffset
        {
            get
            {
                return 167;
            }
        }

        /// <summary>
        /// The false here says the field holds variable data, which matches the public setter on
        /// the value property.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool Cow_bLactTermDate__IsConstant
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Type.GetType with the full name "System.Byte" resolves to typeof(byte). A misspelled
        /// name would make it return null rather than throw, so the string must match the
        /// accessor's type exactly.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bLactTermDate__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This is the accessor for entry 20, which the descriptors above place at offset 167. Its
        /// getter and setter follow the same check-then-access order as entry 19.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bLactTermDate
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // This reads one byte at the entry's offset through the record's shared reader, so
                // the read depends on the buffer being in place before the getter runs.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[20].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
                // The write goes through the shared writer into the same stream the getter reads.
                // A later get on this record returns the byte just stored.
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[20].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bLastTestDate__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bLastTestDate__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bLastTestDate__RecordOffset
        {
            get
            {
                // The offset is 168, which is 167 plus the one-byte width of the previous field.
                // From offset 167 up to 181 the fields sit packed one byte apart.
                return 168;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bLastTestDate__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bLastTestDate__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This is the accessor for entry 21. Across this byte run the entry index and the literal
        /// offset rise together: entry 20 is at 167, entry 21 at 168, and so on up to entry 34 at
        /// 181.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bLastTestDate
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[21].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                // The delete check runs before the write here too. Reordering these two lines
                // would let a write land before the check could refuse it.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[21].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bPrevDaysDry__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bPrevDaysDry__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bPrevDaysDry__RecordOffset
        {
            get
            {
                // The offset is 169, one past 168.
                return 169;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bPrevDaysDry__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bPrevDaysDry__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This accessor goes to entry 22. Getting the index wrong would silently read a
        /// neighbouring byte, because all these fields share one buffer and one width.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bPrevDaysDry
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[22].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[22].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bCalfID__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bCalfID__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bCalfID__RecordOffset
        {
            get
            {
                // The offset is 170, since the previous byte field ended at 169.
                return 170;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bCalfID__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bCalfID__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This is the accessor for entry 23. Because it is a byte field, the delete check and the
        /// one-byte access are the only work done.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bCalfID
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // This is a direct read with no caching. Every get goes back to the stream, so a
                // change written through the setter shows up right away.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[23].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[23].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bCalfSire__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bCalfSire__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bCalfSire__RecordOffset
        {
            get
            {
                // The offset is 171.
                return 171;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bCalfSire__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bCalfSire__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This accessor uses entry 24, at offset 171 according to its descriptors.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bCalfSire
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[24].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[24].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bPermCAR__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bPermCAR__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bPermCAR__RecordOffset
        {
            get
            {
                // The offset is 172.
                return 172;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bPermCAR__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bPermCAR__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This is the accessor for entry 25. Like its neighbours it touches only its own byte, so
        /// setting it leaves offsets 171 and 173 unchanged.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bPermCAR
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[25].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[25].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bTempCAR__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bTempCAR__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bTempCAR__RecordOffset
        {
            get
            {
                // The offset is 173.
                return 173;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bTempCAR__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bTempCAR__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This accessor uses entry 26.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bTempCAR
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[26].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
                // This stores one byte at entry 26's offset, after the delete check on the line
                // above has been passed.
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[26].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bLastTestMilk__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bLastTestMilk__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bLastTestMilk__RecordOffset
        {
            get
            {
                // The offset is 174.
                return 174;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bLastTestMilk__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bLastTestMilk__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This is the accessor for entry 27, at descriptor offset 174.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bLastTestMilk
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[27].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[27].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bDamBarnName__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bDamBarnName__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bDamBarnName__RecordOffset
        {
            get
            {
                // The offset is 175.
                return 175;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bDamBarnName__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bDamBarnName__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This accessor uses entry 27 plus 1, which is entry 28.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bDamBarnName
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[28].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[28].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bDamRegData__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bDamRegData__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bDamRegData__RecordOffset
        {
            get
            {
                // The offset is 176.
                return 176;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bDamRegData__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bDamRegData__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This is the accessor for entry 29.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bDamRegData
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[29].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[29].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bSireName__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bSireName__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bSireName__RecordOffset
        {
            get
            {
                // The offset is 177.
                return 177;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bSireName__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bSireName__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This accessor uses entry 30, at offset 177 according to its descriptors.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bSireName
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[30].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[30].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bSireRegData__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bSireRegData__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bSireRegData__RecordOffset
        {
            get
            {
                // The offset is 178.
                return 178;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bSireRegData__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bSireRegData__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This is the accessor for entry 31.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bSireRegData
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[31].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[31].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bSexDamCtl__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bSexDamCtl__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bSexDamCtl__RecordOffset
        {
            get
            {
                // The offset is 179.
                return 179;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bSexDamCtl__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bSexDamCtl__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This accessor uses entry 32.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bSexDamCtl
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[32].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[32].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bAllBreedings__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bAllBreedings__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bAllBreedings__RecordOffset
        {
            get
            {
                // The offset is 180.
                return 180;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bAllBreedings__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bAllBreedings__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This is the accessor for entry 33, at descriptor offset 180.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bAllBreedings
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[33].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[33].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bBreedingAmount__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bBreedingAmount__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bBreedingAmount__RecordOffset
        {
            get
            {
                // The offset is 181, the last of the packed one-byte slots before the first
                // integer field.
                return 181;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bBreedingAmount__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bBreedingAmount__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This accessor uses entry 34. The next field at offset 182 is four bytes wide, so this
        /// byte is the last one before the field widths change.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bBreedingAmount
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[34].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[34].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_iBreedingNumDays__Length
        {
            get
            {
                // The width is 4 because the field is an Int32. That changes where the following
                // field starts: 182 plus 4 gives 186.
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_iBreedingNumDays__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_iBreedingNumDays__RecordOffset
        {
            get
            {
                // The offset is 182, directly after the byte at 181. The field takes up bytes 182
                // through 185.
                return 182;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_iBreedingNumDays__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_iBreedingNumDays__Type
        {
            get
            {
                // "System.Int32" resolves to typeof(int), which matches the GetInt and PutInt
                // calls in the value property.
                return System.Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// This is the accessor for entry 35. It differs from the byte accessors only in using
        /// GetInt and PutInt, so it reads and writes four bytes starting at the entry's offset.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public int Cow_iBreedingNumDays
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // GetInt returns the full signed 32-bit value stored at the entry's offset, so
                // negative numbers can come back from this field.
                return LANNOLOR.DB4CLR.DB4.GetInt(_DB4Rec_Flds[35].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
                // PutInt writes all four bytes. Writing to a wrong offset here would overwrite
                // three neighbouring fields instead of one.
                LANNOLOR.DB4CLR.DB4.PutInt(_DB4Rec_Flds[35].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bHealth__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bHealth__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bHealth__RecordOffset
        {
            get
            {
                // The offset is 186, which is 182 plus the four bytes of the integer before it,
                // not 183.
                return 186;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bHealth__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bHealth__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This is the accessor for entry 36. The run of entry numbers keeps going past the integer
        /// field even though the offsets jumped by four.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bHealth
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[36].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[36].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bHealthAmount__Length
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bHealthAmount__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_bHealthAmount__RecordOffset
        {
            get
            {
                // The offset is 187.
                return 187;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_bHealthAmount__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_bHealthAmount__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }
        }

        /// <summary>
        /// This accessor uses entry 37, at descriptor offset 187.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        [DB4RecordField]
        public byte Cow_bHealthAmount
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // This reads the single byte at entry 37's offset. Nothing about the integer field
                // before it affects the width read here.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[37].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryReader)(this._DB4Rec_br)));
            }
            set
            {
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[37].nOffset, ((System.IO.MemoryStream)(this._DB4Rec_ms)), ((System.IO.BinaryWriter)(this._DB4Rec_bw)), value);
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_iHealthNumDays__Length
        {
            get
            {
                // The width is four bytes, the same as the other Int32 field in this part.
                return 4;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_iHealthNumDays__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public int Cow_iHealthNumDays__RecordOffset
        {
            get
            {
                // The offset is 188, directly after the byte at 187, so this field takes up bytes
                // 188 through 191.
                return 188;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public bool Cow_iHealthNumDays__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendPropAttribute]
        public System.Type Cow_iHealthNumDays__Type
        {
            get
            {
                // "System.Int32" resolves to typeof(int). For an integer field, the width of 4 and
                // this type have to agree.
                return System.Type.GetType("System.Int32");
            }
        }
    }
}
