/*
 * Exposes one-byte settings of a fixed-layout record as System.Byte properties, each backed by one
 * byte in the shared stream _DB4Rec_ms. Every getter here runs _DB4Rec_ChkNullGets, then reads
 * through _DB4Rec_br at the offset held in the field's _DB4Rec_Flds entry. Every setter passes
 * that entry's nDeletedVerN to _DB4Rec_ChkEmpty, then writes through _DB4Rec_bw. The stream,
 * reader, writer and field table are shared by all these accessors and indexed directly, so they
 * have to be in place before any property is used. Companion read-only properties give a field's
 * length, repetition count, byte offset, constancy and type; the offsets shown run from 137 to
 * 157, one byte apart, each equal to the field-table index plus 92.
 */
using System;

namespace RENREVIO.EzFeed.EzRecs
{
    public partial class sDeviceSettings : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
    {
        /// <summary>
        /// Fixed at false, which matches genChangesBtn below having a setter that writes into the
        /// record.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool genChangesBtn__IsConstant => false;

        /// <summary>
        /// Type.GetType("System.Byte") resolves to typeof(byte); because this is an expression
        /// body, the lookup runs again on every read of the property.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type genChangesBtn__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 44 of _DB4Rec_Flds; the offset used at run time is read from that entry
        /// on each access, not from any constant in this class.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte genChangesBtn
        {
            get
            {
                // The check runs before GetByte, so anything it rejects is rejected before the
                // shared stream or reader is touched.
                _DB4Rec_ChkNullGets();
                // Returns the raw stored byte, 0 to 255, with no scaling or mapping; any meaning
                // given to particular values is applied by callers.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The field's own nDeletedVerN is handed to _DB4Rec_ChkEmpty before the write, so
                // the check can depend on this field's deletion version; if it throws, PutByte
                // never runs and the stored byte is left as it was.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
                // Writes one byte through the shared writer. The property type is byte, so an int
                // must be cast first: in an unchecked context (byte)300 stores 44, because 300 -
                // 256 = 44.
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 matches the single-byte GetByte/PutByte calls in the accessor below.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genReportsBtn__Length => 1;

        /// <summary>
        /// One repetition: the field is a single value, not an array of slots.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genReportsBtn__Reps => 1;

        /// <summary>
        /// 137 = 45 + 92, in step with table entry 45 used by the accessor; the accessor itself
        /// does not read this constant, so the two have to be kept in agreement by hand.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genReportsBtn__RecordOffset => 137;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool genReportsBtn__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type genReportsBtn__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Same read and write pattern as genChangesBtn, but through entry 45 of the field table.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte genReportsBtn
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Check first, write second; reversing the two would let a rejected write still
                // change the byte.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genSetupBtn__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genSetupBtn__Reps => 1;

        /// <summary>
        /// 138 = 46 + 92, one byte after genReportsBtn, so the two slots sit side by side without
        /// overlap.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genSetupBtn__RecordOffset => 138;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool genSetupBtn__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type genSetupBtn__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Reads and writes through entry 46, whose nOffset must agree with the 138 above for the
        /// two descriptions to match.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte genSetupBtn
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genHelpBtn__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genHelpBtn__Reps => 1;

        /// <summary>
        /// 139 = 47 + 92; the matching field-table entry is 47.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genHelpBtn__RecordOffset => 139;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool genHelpBtn__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type genHelpBtn__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 47; the getter and setter both index that same entry, so changing one
        /// index without the other would split reads and writes across two bytes.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte genHelpBtn
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// A single byte, so the stored setting is limited to 0 to 255 whatever it stands for.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genIndicatorRnding__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genIndicatorRnding__Reps => 1;

        /// <summary>
        /// 140 = 48 + 92, matching table entry 48 used by the accessor below.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int genIndicatorRnding__RecordOffset => 140;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool genIndicatorRnding__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type genIndicatorRnding__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 48; both accessors go through the shared _DB4Rec_ms, so a write here is
        /// visible to any later read of the same offset through the same record.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte genIndicatorRnding
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixLoginSelLoad__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixLoginSelLoad__Reps => 1;

        /// <summary>
        /// 141 = 49 + 92; the accessor below uses entry 49.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixLoginSelLoad__RecordOffset => 141;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool mixLoginSelLoad__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type mixLoginSelLoad__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 49 of _DB4Rec_Flds, with the same check-then-access order as the fields
        /// above.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte mixLoginSelLoad
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixMarkAsFedBtn__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixMarkAsFedBtn__Reps => 1;

        /// <summary>
        /// 142 = 50 + 92, one byte after mixLoginSelLoad.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixMarkAsFedBtn__RecordOffset => 142;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool mixMarkAsFedBtn__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type mixMarkAsFedBtn__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Entry 50 supplies both the offset for GetByte/PutByte and the nDeletedVerN passed to
        /// _DB4Rec_ChkEmpty.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte mixMarkAsFedBtn
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixPenCounts__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixPenCounts__Reps => 1;

        /// <summary>
        /// 143 = 51 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixPenCounts__RecordOffset => 143;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool mixPenCounts__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type mixPenCounts__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 51; despite the plural in its name, Length and Reps are both 1, so it
        /// holds exactly one byte.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte mixPenCounts
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixAsFedPerHd__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixAsFedPerHd__Reps => 1;

        /// <summary>
        /// 144 = 52 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int mixAsFedPerHd__RecordOffset => 144;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool mixAsFedPerHd__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type mixAsFedPerHd__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 52 of the field table.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte mixAsFedPerHd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[52].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesPenCount__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesPenCount__Reps => 1;

        /// <summary>
        /// 145 = 53 + 92; this is the first of the fields whose names start with changes, and the
        /// offsets continue without a gap.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesPenCount__RecordOffset => 145;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool changesPenCount__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type changesPenCount__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 53; the getter always calls _DB4Rec_ChkNullGets before reading, like
        /// every getter in this part.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte changesPenCount
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[53].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesAsFedPerHd__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesAsFedPerHd__Reps => 1;

        /// <summary>
        /// 146 = 54 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesAsFedPerHd__RecordOffset => 146;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool changesAsFedPerHd__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type changesAsFedPerHd__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 54 of the field table.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte changesAsFedPerHd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[54].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[54].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[54].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesDmFedPerHd__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesDmFedPerHd__Reps => 1;

        /// <summary>
        /// 147 = 55 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesDmFedPerHd__RecordOffset => 147;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool changesDmFedPerHd__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type changesDmFedPerHd__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 55; the value is the raw byte, so reading after writing 7 returns 7.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte changesDmFedPerHd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[55].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesAsFedPerPen__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesAsFedPerPen__Reps => 1;

        /// <summary>
        /// 148 = 56 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesAsFedPerPen__RecordOffset => 148;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool changesAsFedPerPen__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type changesAsFedPerPen__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 56 of the field table.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte changesAsFedPerPen
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[56].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesDailyTtls__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesDailyTtls__Reps => 1;

        /// <summary>
        /// 149 = 57 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesDailyTtls__RecordOffset => 149;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool changesDailyTtls__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type changesDailyTtls__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 57; the setter's check uses this entry's nDeletedVerN, not the one of a
        /// neighbouring field.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte changesDailyTtls
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[57].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[57].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[57].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesIndividualFdngAmts__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesIndividualFdngAmts__Reps => 1;

        /// <summary>
        /// 150 = 58 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesIndividualFdngAmts__RecordOffset => 150;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool changesIndividualFdngAmts__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type changesIndividualFdngAmts__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 58 of the field table.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte changesIndividualFdngAmts
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[58].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[58].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[58].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesIngrDmBtn__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesIngrDmBtn__Reps => 1;

        /// <summary>
        /// 151 = 59 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesIngrDmBtn__RecordOffset => 151;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool changesIngrDmBtn__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type changesIngrDmBtn__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 59, with the same check-then-access order.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte changesIngrDmBtn
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[59].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[59].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[59].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesFSBtn__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesFSBtn__Reps => 1;

        /// <summary>
        /// 152 = 60 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesFSBtn__RecordOffset => 152;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool changesFSBtn__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type changesFSBtn__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 60 of the field table.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte changesFSBtn
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[60].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[60].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[60].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesLogin__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesLogin__Reps => 1;

        /// <summary>
        /// 153 = 61 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesLogin__RecordOffset => 153;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool changesLogin__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type changesLogin__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 61; the setter leaves neighbouring bytes untouched because PutByte is
        /// given a single byte value.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte changesLogin
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[61].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[61].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesLoginIngrDm__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesLoginIngrDm__Reps => 1;

        /// <summary>
        /// 154 = 62 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesLoginIngrDm__RecordOffset => 154;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool changesLoginIngrDm__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type changesLoginIngrDm__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 62 of the field table.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte changesLoginIngrDm
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[62].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesLoginFS__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesLoginFS__Reps => 1;

        /// <summary>
        /// 155 = 63 + 92.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int changesLoginFS__RecordOffset => 155;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool changesLoginFS__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type changesLoginFS__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 63 of the field table.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte changesLoginFS
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[63].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int flexRtnSel_ShowBtn_ChangeLbl__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int flexRtnSel_ShowBtn_ChangeLbl__Reps => 1;

        /// <summary>
        /// 156 = 64 + 92, the highest field-table index used by an accessor in this part.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int flexRtnSel_ShowBtn_ChangeLbl__RecordOffset => 156;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool flexRtnSel_ShowBtn_ChangeLbl__IsConstant => false;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public Type flexRtnSel_ShowBtn_ChangeLbl__Type => Type.GetType("System.Byte");

        /// <summary>
        /// Backed by entry 64; the underscores are part of the field name as stored and are used as
        /// they stand.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Byte flexRtnSel_ShowBtn_ChangeLbl
        {
            get
            {
                _DB4Rec_ChkNullGets();
                // Reads the byte at entry 64's offset after the null-gets check, the same way as
                // every other getter here.
                return LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Runs the check on entry 64's nDeletedVerN before PutByte changes the stored
                // byte.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN);
                LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// One byte long, like every field described in this part.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int flexLdSize_ShowBtn_MaxSizedLd__Length => 1;

        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int flexLdSize_ShowBtn_MaxSizedLd__Reps => 1;

        /// <summary>
        /// 157 is one byte after flexRtnSel_ShowBtn_ChangeLbl at 156, so the two slots are adjacent
        /// and do not overlap.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int flexLdSize_ShowBtn_MaxSizedLd__RecordOffset => 157;

        /// <summary>
        /// Fixed at false, the same constancy flag as every other field described here.
        /// </summary>
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool flexLdSize_ShowBtn_MaxSizedLd__IsConstant => false;
    }
}
