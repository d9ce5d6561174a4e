/*
 * Exposes twenty one-byte settings of an sDeviceSettings record as typed properties, bound to
 * slots 65 through 84 of the _DB4Rec_Flds table. Each setting has a set of read-only metadata
 * properties (length, repetitions, record offset, constant flag and element type) and a value
 * property that reads or writes the byte. Reads call _DB4Rec_ChkNullGets, then DB4.GetByte at the
 * slot's nOffset through _DB4Rec_ms and _DB4Rec_br. Writes call _DB4Rec_ChkEmpty with the slot's
 * nDeletedVerN, then DB4.PutByte through _DB4Rec_bw. Every accessor here works through those same
 * shared members, so they all act on one record buffer.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    public partial class sDeviceSettings : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
    {
        // reduce noise warnings about missing documentation
        #pragma warning disable 1591

        //##LOADTIME BEGIN ER_METHODS//##

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexLdSize_ShowBtn_MaxSizedLd__Type
        {
            // Type metadata for slot 65. Like every metadata getter in this file, it returns a
            // fixed answer and never touches _DB4Rec_ms or the field table, so it can be read
            // whether or not a record is loaded.
            get
            {
                // The name is the fully qualified name of a core type, so Type.GetType resolves it
                // to the same Type as typeof(byte) on every call. That matches the byte that the
                // slot-65 value property returns.
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexLdSize_ShowBtn_MaxSizedLd
        { 
            // Returns the raw stored byte for slot 65, anywhere from 0 to 255. Nothing here maps
            // it to a narrower set of values, so any meaning beyond the number is left to the
            // callers.
            get 
            {
                // The null check takes no argument and comes first in every getter in this file.
                // The index into _DB4Rec_Flds is the only part of a read that differs from field
                // to field.
                _DB4Rec_ChkNullGets();
                // The position is looked up at run time from _DB4Rec_Flds[65].nOffset on every
                // read. Moving the field therefore means changing that table entry, not this line.
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(65)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            // Any byte value is accepted. There is no range check, so 0 and 255 are written just
            // like any other value.
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(65)].nDeletedVerN);
                // This uses the same _DB4Rec_Flds[65].nOffset as the getter, so both accessors
                // address one position. Changing the index in only one of them would make reads
                // and writes land on different bytes.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(65)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Reports 1 byte for slot 66. This width agrees with the GetByte and PutByte calls in its
        /// value property, which move exactly one byte.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexLdSize_ShowBtn_EvenSizedLd__Length
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Returns 1, as the Reps property of every field in this file does. Combined with Length,
        /// the field occupies 1 × 1 = 1 byte of the record.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexLdSize_ShowBtn_EvenSizedLd__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// This constant, 158, is separate from the _DB4Rec_Flds[66].nOffset value that the
        /// accessor actually reads. Nothing in this file ties the two together, so changing one
        /// leaves the other as it was.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexLdSize_ShowBtn_EvenSizedLd__RecordOffset
        {
            get
            {
                return 158;
            }

        }

        /// <summary>
        /// Returns false, matching the fact that the slot-66 value property has a setter that
        /// writes the byte.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexLdSize_ShowBtn_EvenSizedLd__IsConstant
        {
            get
            {
                return false;
            }

        }

        /// <summary>
        /// Type metadata for slot 66. It resolves "System.Byte" afresh on each call rather than
        /// caching the result.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexLdSize_ShowBtn_EvenSizedLd__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexLdSize_ShowBtn_EvenSizedLd
        { 
            // Reads slot 66. The sequence is the null check, then one byte at
            // _DB4Rec_Flds[66].nOffset returned unchanged.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(66)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            // Writes slot 66. The check receives this slot's own nDeletedVerN entry, not a value
            // shared by the whole record.
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(66)].nDeletedVerN);
                // PutByte receives the writer _DB4Rec_bw, while the getter reads through
                // _DB4Rec_br. Both of them share _DB4Rec_ms and the slot-66 offset.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(66)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 at offset 158 puts the next field at 158 + 1 = 159, and that is exactly what
        /// UserDefLdSize's RecordOffset returns.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexLdSize_ShowBtn_UserDefLdSize__Length
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Reps 1 for slot 67, so this field covers a single byte and no repeated run of bytes.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexLdSize_ShowBtn_UserDefLdSize__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// The offset of slot 67 is 159. Every slot shown here has an offset equal to its index
        /// plus 92: 66 + 92 = 158, 67 + 92 = 159 and 84 + 92 = 176.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexLdSize_ShowBtn_UserDefLdSize__RecordOffset
        {
            get
            {
                return 159;
            }

        }

        /// <summary>
        /// False for slot 67; the setter below writes the byte.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexLdSize_ShowBtn_UserDefLdSize__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexLdSize_ShowBtn_UserDefLdSize__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexLdSize_ShowBtn_UserDefLdSize
        { 
            // The getter for slot 67 follows the same two-step pattern, check and then read. Only
            // the table index, 67, distinguishes it from its neighbors.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(67)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            // The setter for slot 67 performs the empty check before the write, using the same
            // slot index as the write that follows.
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(67)].nDeletedVerN);
                // The write is one byte at _DB4Rec_Flds[67].nOffset. A value outside 0 to 255
                // cannot reach this line because the property's type is byte.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(67)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length metadata for the slot-68 setting, one byte wide like the other settings in this
        /// file.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int disablePenPausesOnRfslLoads__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int disablePenPausesOnRfslLoads__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 160 for slot 68 continues the run 158, 159, 160, each one higher than the last
        /// because each field is one byte.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int disablePenPausesOnRfslLoads__RecordOffset
        {
            get
            {
                return 160;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool disablePenPausesOnRfslLoads__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type disablePenPausesOnRfslLoads__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  disablePenPausesOnRfslLoads
        { 
            // The getter for slot 68 returns whatever byte is stored, including 0. Callers receive
            // the number as it is and no value is translated.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(68)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            // For the slot-68 setter, the order is the empty check first and the byte write
            // second, the same as for every setter here.
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(68)].nDeletedVerN);
                // Writes one byte for slot 68 at the offset from _DB4Rec_Flds[68].
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(68)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 69.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexNextAction_ShowBtn_BeginLding__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexNextAction_ShowBtn_BeginLding__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 161 for slot 69, which is 69 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexNextAction_ShowBtn_BeginLding__RecordOffset
        {
            get
            {
                return 161;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexNextAction_ShowBtn_BeginLding__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexNextAction_ShowBtn_BeginLding__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexNextAction_ShowBtn_BeginLding
        { 
            // Reads slot 69 through the same shared reader as every other getter in this file.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(69)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            // The setter for slot 69 passes _DB4Rec_Flds[69].nDeletedVerN to the empty check
            // before writing.
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(69)].nDeletedVerN);
                // Places the byte for slot 69 at _DB4Rec_Flds[69].nOffset.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(69)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 70.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexNextAction_ShowBtn_PickPens__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexNextAction_ShowBtn_PickPens__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 162 for slot 70. The next field starts one byte later, at 163.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexNextAction_ShowBtn_PickPens__RecordOffset
        {
            get
            {
                return 162;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexNextAction_ShowBtn_PickPens__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexNextAction_ShowBtn_PickPens__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexNextAction_ShowBtn_PickPens
        { 
            // Reads slot 70 after the no-argument null check.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(70)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(70)].nDeletedVerN);
                // Writes the byte for slot 70 with the shared writer.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(70)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// This name is used as it stands. Its metadata still reports a one-byte field, and its
        /// value property still reads and writes slot 71.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int xxxxxxxNoLongerUsed_flexLdSizeAutoExecNextAction__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int xxxxxxxNoLongerUsed_flexLdSizeAutoExecNextAction__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 163 for slot 71, between 162 for slot 70 and 164 for slot 72, so the run of
        /// offsets stays unbroken.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int xxxxxxxNoLongerUsed_flexLdSizeAutoExecNextAction__RecordOffset
        {
            get
            {
                return 163;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool xxxxxxxNoLongerUsed_flexLdSizeAutoExecNextAction__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type xxxxxxxNoLongerUsed_flexLdSizeAutoExecNextAction__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  xxxxxxxNoLongerUsed_flexLdSizeAutoExecNextAction
        { 
            // The slot-71 getter works exactly like its neighbors: the check, then GetByte at
            // _DB4Rec_Flds[71].nOffset.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(71)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(71)].nDeletedVerN);
                // The slot-71 setter writes one byte at _DB4Rec_Flds[71].nOffset.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(71)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 72.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexExtraLoaded_ShowBtn_GiveExtraToThesePens__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexExtraLoaded_ShowBtn_GiveExtraToThesePens__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 164 for slot 72, which is 72 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexExtraLoaded_ShowBtn_GiveExtraToThesePens__RecordOffset
        {
            get
            {
                return 164;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexExtraLoaded_ShowBtn_GiveExtraToThesePens__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexExtraLoaded_ShowBtn_GiveExtraToThesePens__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexExtraLoaded_ShowBtn_GiveExtraToThesePens
        { 
            // The getter for slot 72 returns the stored byte from 0 to 255 without converting it.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(72)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(72)].nDeletedVerN);
                // Writes slot 72 after the empty check above has run with slot 72's nDeletedVerN.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(72)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 73.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexExtraLoaded_ShowBtn_DecideLater__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexExtraLoaded_ShowBtn_DecideLater__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 165 for slot 73.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexExtraLoaded_ShowBtn_DecideLater__RecordOffset
        {
            get
            {
                return 165;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexExtraLoaded_ShowBtn_DecideLater__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexExtraLoaded_ShowBtn_DecideLater__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexExtraLoaded_ShowBtn_DecideLater
        { 
            // Reads slot 73 from _DB4Rec_ms at _DB4Rec_Flds[73].nOffset.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(73)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(73)].nDeletedVerN);
                // Writes slot 73 using the same offset entry as its getter.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(73)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 74.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeSplitOption__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeSplitOption__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 166 for slot 74, which is 74 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeSplitOption__RecordOffset
        {
            get
            {
                return 166;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexPenSelChangeSplitOption__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexPenSelChangeSplitOption__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexPenSelChangeSplitOption
        { 
            // The getter for slot 74 returns the raw byte, so any set of allowed options is
            // enforced elsewhere, if at all.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(74)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(74)].nDeletedVerN);
                // The setter for slot 74 stores any byte. There is no check that the value is one
                // of a fixed set of options.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(74)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 75.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeLbl__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeLbl__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 167 for slot 75.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeLbl__RecordOffset
        {
            get
            {
                return 167;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexPenSelChangeLbl__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexPenSelChangeLbl__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexPenSelChangeLbl
        { 
            // Reads slot 75 after the shared null check.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(75)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(75)].nDeletedVerN);
                // Writes slot 75 at _DB4Rec_Flds[75].nOffset.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(75)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 76.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelSelAllPens__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelSelAllPens__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 168 for slot 76, which is 76 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelSelAllPens__RecordOffset
        {
            get
            {
                return 168;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexPenSelSelAllPens__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexPenSelSelAllPens__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexPenSelSelAllPens
        { 
            // The getter for slot 76 follows the same two-step pattern as the others.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(76)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(76)].nDeletedVerN);
                // Writes one byte for slot 76.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(76)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 77.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelShowCounts__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelShowCounts__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 169 for slot 77.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelShowCounts__RecordOffset
        {
            get
            {
                return 169;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexPenSelShowCounts__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexPenSelShowCounts__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexPenSelShowCounts
        { 
            // Reads slot 77 from the shared buffer.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(77)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(77)].nDeletedVerN);
                // Writes slot 77 after its empty check.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(77)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 78. Whatever count this setting holds must fit in one byte, which
        /// gives a maximum of 255.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangePenCount__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangePenCount__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 170 for slot 78, which is 78 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangePenCount__RecordOffset
        {
            get
            {
                return 170;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexPenSelChangePenCount__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexPenSelChangePenCount__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexPenSelChangePenCount
        { 
            // The getter for slot 78 returns the byte as an unsigned value from 0 to 255.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(78)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(78)].nDeletedVerN);
                // Writes slot 78. The byte type keeps the value within 0 to 255 before this call
                // is reached.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(78)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 79.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeAmtPerHd__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeAmtPerHd__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 171 for slot 79.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeAmtPerHd__RecordOffset
        {
            get
            {
                return 171;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexPenSelChangeAmtPerHd__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexPenSelChangeAmtPerHd__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexPenSelChangeAmtPerHd
        { 
            // Reads slot 79 at _DB4Rec_Flds[79].nOffset.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(79)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(79)].nDeletedVerN);
                // Writes slot 79 at the same offset that its getter reads.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(79)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 80.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeUnld__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeUnld__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 172 for slot 80, which is 80 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelChangeUnld__RecordOffset
        {
            get
            {
                return 172;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexPenSelChangeUnld__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexPenSelChangeUnld__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexPenSelChangeUnld
        { 
            // Reads slot 80 after the null check.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(80)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(80)].nDeletedVerN);
                // Writes slot 80 through _DB4Rec_bw.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(80)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 81.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelLockUnld__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelLockUnld__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 173 for slot 81.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelLockUnld__RecordOffset
        {
            get
            {
                return 173;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexPenSelLockUnld__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexPenSelLockUnld__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexPenSelLockUnld
        { 
            // Reads slot 81 and returns the stored byte unchanged.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(81)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(81)].nDeletedVerN);
                // Writes slot 81 after the empty check with that slot's nDeletedVerN.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(81)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 82.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelMarkAsFed__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelMarkAsFed__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 174 for slot 82, which is 82 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexPenSelMarkAsFed__RecordOffset
        {
            get
            {
                return 174;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexPenSelMarkAsFed__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexPenSelMarkAsFed__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexPenSelMarkAsFed
        { 
            // Reads slot 82 from the shared buffer.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(82)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(82)].nDeletedVerN);
                // Writes slot 82 at _DB4Rec_Flds[82].nOffset.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(82)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 83.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexRtnSelLogin__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexRtnSelLogin__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 175 for slot 83.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexRtnSelLogin__RecordOffset
        {
            get
            {
                return 175;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexRtnSelLogin__IsConstant
        {
            get
            {
                return false;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexRtnSelLogin__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexRtnSelLogin
        { 
            // Reads slot 83 with the same null check and reader as the others.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(83)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(83)].nDeletedVerN);
                // Writes slot 83 at its table offset.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(83)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 for slot 84, the last value slot in this run.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexRtnSelDefaultQuantityLbl__Length
        {
            get
            {
                return 1;
            }

        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexRtnSelDefaultQuantityLbl__Reps
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Offset 176 for slot 84, which is 84 + 92. The offsets 158 to 176 cover 19 consecutive
        /// bytes for slots 66 to 84.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexRtnSelDefaultQuantityLbl__RecordOffset
        {
            get
            {
                return 176;
            }

        }

        /// <summary>
        /// False for slot 84; the setter below writes the byte.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public bool flexRtnSelDefaultQuantityLbl__IsConstant
        {
            get
            {
                return false;
            }

        }

        /// <summary>
        /// Type metadata for slot 84, which resolves to the same Type as typeof(byte).
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public System.Type flexRtnSelDefaultQuantityLbl__Type
        {
            get
            {
                return System.Type.GetType("System.Byte");
            }

        }

        /// <summary>
        /// Byte
        /// </summary>
          
        [LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public byte  flexRtnSelDefaultQuantityLbl
        { 
            // Reads slot 84, the highest _DB4Rec_Flds index used by any accessor here.
            get 
            {
                _DB4Rec_ChkNullGets();
                return
                    LANNOLOR.DB4CLR.DB4.GetByte (_DB4Rec_Flds[(84)].nOffset, _DB4Rec_ms, _DB4Rec_br)
                ; }         
            // The setter for slot 84 runs the empty check with _DB4Rec_Flds[84].nDeletedVerN
            // before writing.
            set 
            { 
                // force DB4 engine clear active record buffer if record is deleted or empty
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[(84)].nDeletedVerN);
                // Writes the slot-84 byte at _DB4Rec_Flds[84].nOffset.
                LANNOLOR.DB4CLR.DB4.PutByte (_DB4Rec_Flds[(84)].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Reports a length of 1 byte for flexLdUnldLoginLding, the same width as each of the
        /// twenty byte settings above.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
        public int flexLdUnldLoginLding__Length
        {
            get
            {
                return 1;
            }

        }   //##LOADTIME END ER_METHODS//##
    }
}
