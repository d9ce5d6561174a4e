/*
 * Exposes a run of fields in the Master record's fixed-layout buffer as typed properties, and
 * pairs most fields with constant metadata properties giving width, repetition count, record
 * offset, constancy and .NET type. Each accessor looks up its field by index in the shared
 * _DB4Rec_Flds table (entries 38 through 56 here) and passes that entry's offset and length to a
 * DB4 helper. The metadata constants are never consulted by the accessors, so the constants and
 * the table must describe the same layout for them to agree. Getters read through _DB4Rec_br and
 * setters write through _DB4Rec_bw, both over the same _DB4Rec_ms, so every property here
 * addresses one shared record buffer. Every getter calls _DB4Rec_ChkNullGets before reading, and
 * every setter hands the field's nDeletedVerN to _DB4Rec_ChkEmpty before writing.
 */
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    using System;
    using System.Windows.Forms;
    using System.Diagnostics.CodeAnalysis;
    using LANNOLOR.DB4CLR;
    
    
    /// <summary>
    /// DB4Recordgenerated record class for dpx_cow_master.db, version 1.2
    /// </summary>
   public partial class Master : IDB4Record, ICloneable
    {
        /// <summary>
        /// The DB4Field attribute represents the PlnSre2Brd field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string PlnSre2Brd
        {
            // Offset and length are taken from _DB4Rec_Flds[38] at run time, so this accessor
            // follows whatever layout that table entry holds.
            get
            {
                // Called before the read, so if it throws, GetString is never reached and the
                // reader is not moved for this field.
                this._DB4Rec_ChkNullGets();              
                // Passing nLth together with nOffset limits the read to this field's slot in the
                // shared buffer instead of leaving the width to the caller.
                return DB4.GetString(_DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            // The setter uses the same table entry as the getter, so both always address the same
            // slot.
            set
            {
                // The deleted-version number of this entry is checked first; an exception from
                // this call stops the setter before PutString writes anything.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
                // Writes go through _DB4Rec_bw into _DB4Rec_ms, the same buffer getters read
                // through _DB4Rec_br.
                DB4.PutString(_DB4Rec_Flds[38].nOffset, _DB4Rec_Flds[38].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// These PlnSre2Cntry constants are not read by the PlnSre2Cntry accessor, which uses
        /// _DB4Rec_Flds[39], so changing a number here alone does not move where the value is read
        /// or written.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int PlnSre2Cntry__Length
        {
            get
            {
                // Width 3 at offset 273; the next field, plnsre2, starts at 278, so each string
                // slot here spans Length plus 2 (3 + 2 = 5).
                return 3;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre2Cntry__Reps
        {
            get
            {
                // A value of 1 means one occurrence; every field in this file reports 1.
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre2Cntry__RecordOffset
        {
            get
            {
                // 273 + 3 + 2 = 278 gives plnsre2's offset, the same Length+2 stride used by every
                // string field below.
                return 273;
            }
        }

        [DB4RecordToolGendProp()]
        public bool PlnSre2Cntry__IsConstant
        {
            get
            {
                // Every field in this file returns false here.
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type PlnSre2Cntry__Type
        {
            get
            {
                // Type.GetType with the full name resolves to the same type as typeof(string),
                // looked up on each call; string fields use GetString/PutString while the one
                // Int32 field uses GetInt/PutInt.
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the PlnSre2Cntry field.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public string PlnSre2Cntry
        {
            // Uses table entry 39, one past PlnSre2Brd; indices rise by one per accessor in
            // declaration order.
            get
            {
                // Same check as every getter here, run before any stream access.
                this._DB4Rec_ChkNullGets();
                // Width comes from _DB4Rec_Flds[39].nLth, which is expected to equal the 3
                // reported by PlnSre2Cntry__Length.
                return DB4.GetString(_DB4Rec_Flds[39].nOffset, _DB4Rec_Flds[39].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // The check gets entry 39's own nDeletedVerN, not a record-wide value, so each
                // field is checked separately.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
                // Same offset and length pair as the getter, so a write lands exactly in the slot
                // the getter reads.
                DB4.PutString(_DB4Rec_Flds[39].nOffset, _DB4Rec_Flds[39].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int plnsre2__Length
        {
            get
            {
                // Width 12 at offset 278 puts PlnSre2RegSts at 278 + 12 + 2 = 292.
                return 12;
            }
        }

        [DB4RecordToolGendProp()]
        public int plnsre2__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int plnsre2__RecordOffset
        {
            get
            {
                // 278 = 273 + 3 + 2, directly after PlnSre2Cntry's slot.
                return 278;
            }
        }

        [DB4RecordToolGendProp()]
        public bool plnsre2__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type plnsre2__Type
        {
            get
            {
                // String type, so the accessor below goes through GetString and PutString.
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the plnsre2 field.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public string plnsre2
        {
            get
            {
                // Entry 40 is read; the metadata constants above play no part in this call.
                this._DB4Rec_ChkNullGets();
                // Reads up to the 12-wide slot taken from the table, not from plnsre2__Length.
                return DB4.GetString(_DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 40's nDeletedVerN is checked before the write begins.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
                // Writes into the same 278-offset slot the getter reads, if the table matches the
                // constants.
                DB4.PutString(_DB4Rec_Flds[40].nOffset, _DB4Rec_Flds[40].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre2RegSts__Length
        {
            get
            {
                // Width 2 at 292; 292 + 2 + 2 = 296 is PlnSre2Naab's offset.
                return 2;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre2RegSts__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre2RegSts__RecordOffset
        {
            get
            {
                // 292 = 278 + 12 + 2.
                return 292;
            }
        }

        [DB4RecordToolGendProp()]
        public bool PlnSre2RegSts__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type PlnSre2RegSts__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the PlnSre2RegSts field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string PlnSre2RegSts
        {
            get
            {
                // Precedes the read so any failure stops before GetString runs.
                this._DB4Rec_ChkNullGets();
                // Entry 41 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 41's nDeletedVerN is passed before writing.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
                // Write bounded by entry 41's offset and length, mirroring the getter.
                DB4.PutString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre2Naab__Length
        {
            get
            {
                // Width 10 at 296 gives 296 + 10 + 2 = 308 for PlnSre2Bn.
                return 10;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre2Naab__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre2Naab__RecordOffset
        {
            get
            {
                // 296 = 292 + 2 + 2.
                return 296;
            }
        }

        [DB4RecordToolGendProp()]
        public bool PlnSre2Naab__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type PlnSre2Naab__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the PlnSre2Naab field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string PlnSre2Naab
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 42 supplies offset and length for this read.
                return DB4.GetString(_DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Check runs against entry 42 before the write.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
                // Same slot as the getter through entry 42.
                DB4.PutString(_DB4Rec_Flds[42].nOffset, _DB4Rec_Flds[42].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre2Bn__Length
        {
            get
            {
                // Width 10 at 308; 308 + 10 + 2 = 320, where PlnSre3Brd begins and the PlnSre2 run
                // of fields ends.
                return 10;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre2Bn__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre2Bn__RecordOffset
        {
            get
            {
                // 308 = 296 + 10 + 2.
                return 308;
            }
        }

        [DB4RecordToolGendProp()]
        public bool PlnSre2Bn__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type PlnSre2Bn__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the PlnSre2Bn field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string PlnSre2Bn
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 43 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[43].nOffset, _DB4Rec_Flds[43].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 43's nDeletedVerN is checked before writing.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);
                // Writes the slot at entry 43, the last of the PlnSre2 fields.
                DB4.PutString(_DB4Rec_Flds[43].nOffset, _DB4Rec_Flds[43].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// The PlnSre3 fields repeat the PlnSre2 widths in the same order (Cntry 3, name 12, RegSts
        /// 2, Naab 10, Bn 10), so each shifts by the same amount: PlnSre3Cntry at 324 is 51 past
        /// PlnSre2Cntry at 273, and 4 + 5 + 14 + 4 + 12 + 12 = 51.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int PlnSre3Brd__Length
        {
            get
            {
                // Width 2, so the slot spans 2 + 2 = 4 and PlnSre3Cntry follows at 324.
                return 2;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3Brd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3Brd__RecordOffset
        {
            get
            {
                // 320 = 308 + 10 + 2.
                return 320;
            }
        }

        [DB4RecordToolGendProp()]
        public bool PlnSre3Brd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type PlnSre3Brd__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the PlnSre3Brd field.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public string PlnSre3Brd
        {
            get
            {
                // Runs before reading entry 44.
                this._DB4Rec_ChkNullGets();
                // Entry 44 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[44].nOffset, _DB4Rec_Flds[44].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 44 is checked before its slot is written.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
                // Same offset and length as the getter.
                DB4.PutString(_DB4Rec_Flds[44].nOffset, _DB4Rec_Flds[44].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3Cntry__Length
        {
            get
            {
                // Width 3, same as PlnSre2Cntry.
                return 3;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3Cntry__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3Cntry__RecordOffset
        {
            get
            {
                // 324 = 320 + 2 + 2.
                return 324;
            }
        }

        [DB4RecordToolGendProp()]
        public bool PlnSre3Cntry__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type PlnSre3Cntry__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the PlnSre3Cntry field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string PlnSre3Cntry
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 45 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[45].nOffset, _DB4Rec_Flds[45].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 45's nDeletedVerN is checked first.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[45].nDeletedVerN);
                // Writes entry 45's slot.
                DB4.PutString(_DB4Rec_Flds[45].nOffset, _DB4Rec_Flds[45].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3__Length
        {
            get
            {
                // Width 12; 329 + 12 + 2 = 343 for PlnSre3RegSts.
                return 12;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3__RecordOffset
        {
            get
            {
                // 329 = 324 + 3 + 2, which is 278 + 51, matching plnsre2's position shifted by one
                // group.
                return 329;
            }
        }

        [DB4RecordToolGendProp()]
        public bool PlnSre3__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type PlnSre3__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the PlnSre3 field.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public string PlnSre3
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 46 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[46].nOffset, _DB4Rec_Flds[46].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 46 is checked before the write.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[46].nDeletedVerN);
                // Same slot as the getter.
                DB4.PutString(_DB4Rec_Flds[46].nOffset, _DB4Rec_Flds[46].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3RegSts__Length
        {
            get
            {
                // Width 2; 343 + 4 = 347 for PlnSre3Naab.
                return 2;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3RegSts__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3RegSts__RecordOffset
        {
            get
            {
                // 343 = 329 + 12 + 2.
                return 343;
            }
        }

        [DB4RecordToolGendProp()]
        public bool PlnSre3RegSts__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type PlnSre3RegSts__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the PlnSre3RegSts field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string PlnSre3RegSts
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 47 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[47].nOffset, _DB4Rec_Flds[47].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 47 is checked first.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
                // Writes entry 47's slot.
                DB4.PutString(_DB4Rec_Flds[47].nOffset, _DB4Rec_Flds[47].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3Naab__Length
        {
            get
            {
                // Width 10; 347 + 12 = 359 for PlnSre3Bn.
                return 10;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3Naab__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3Naab__RecordOffset
        {
            get
            {
                // 347 = 343 + 2 + 2.
                return 347;
            }
        }

        [DB4RecordToolGendProp()]
        public bool PlnSre3Naab__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type PlnSre3Naab__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the PlnSre3Naab field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string PlnSre3Naab
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 48 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[48].nOffset, _DB4Rec_Flds[48].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 48 is checked before writing.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN);
                // Writes entry 48's slot.
                DB4.PutString(_DB4Rec_Flds[48].nOffset, _DB4Rec_Flds[48].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3Bn__Length
        {
            get
            {
                // Width 10; 359 + 10 + 2 = 371, where lbrddte starts.
                return 10;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3Bn__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int PlnSre3Bn__RecordOffset
        {
            get
            {
                // 359 = 347 + 10 + 2.
                return 359;
            }
        }

        [DB4RecordToolGendProp()]
        public bool PlnSre3Bn__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type PlnSre3Bn__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the PlnSre3Bn field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string PlnSre3Bn
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 49 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[49].nOffset, _DB4Rec_Flds[49].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 49 is checked first.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
                // Writes entry 49's slot, the last PlnSre3 field.
                DB4.PutString(_DB4Rec_Flds[49].nOffset, _DB4Rec_Flds[49].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int lbrddte__Length
        {
            get
            {
                // The only Int32 field here occupies exactly 4, and the next offset, 375, is 371 +
                // 4, so unlike the string slots there is no extra 2.
                return 4;
            }
        }

        [DB4RecordToolGendProp()]
        public int lbrddte__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int lbrddte__RecordOffset
        {
            get
            {
                // 371 = 359 + 10 + 2.
                return 371;
            }
        }

        [DB4RecordToolGendProp()]
        public bool lbrddte__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type lbrddte__Type
        {
            get
            {
                // Int32 type, so the accessor uses GetInt and PutInt instead of the string
                // helpers.
                return System.Type.GetType("System.Int32");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the lbrddte field.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public int lbrddte
        {
            get
            {
                // Same check order as the string getters.
                this._DB4Rec_ChkNullGets();
                // GetInt is given no length, so entry 50's nLth is not used here; only its offset
                // locates the value.
                return DB4.GetInt(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 50's nDeletedVerN is checked before the integer is written.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
                // PutInt likewise takes only the offset, so the write width is not taken from the
                // table.
                DB4.PutInt(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreBrd__Length
        {
            get
            {
                // Width 2 at 375 (375 = 371 + 4); the LbrdSre fields repeat the planned-sire
                // widths 2, 3, 12, 2, 10, 10.
                return 2;
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreBrd__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreBrd__RecordOffset
        {
            get
            {
                // 375 follows the 4-wide lbrddte slot directly.
                return 375;
            }
        }

        [DB4RecordToolGendProp()]
        public bool LbrdSreBrd__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type LbrdSreBrd__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the LbrdSreBrd field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string LbrdSreBrd
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 51 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[51].nOffset, _DB4Rec_Flds[51].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 51 is checked before writing.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN);
                // Writes entry 51's slot.
                DB4.PutString(_DB4Rec_Flds[51].nOffset, _DB4Rec_Flds[51].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreCntry__Length
        {
            get
            {
                // Width 3, as in the other Cntry fields.
                return 3;
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreCntry__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreCntry__RecordOffset
        {
            get
            {
                // 379 = 375 + 2 + 2, and 379 is 55 past PlnSre3Cntry at 324: one 51-wide group
                // plus lbrddte's 4.
                return 379;
            }
        }

        [DB4RecordToolGendProp()]
        public bool LbrdSreCntry__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type LbrdSreCntry__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the LbrdSreCntry field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string LbrdSreCntry
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 52 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[52].nOffset, _DB4Rec_Flds[52].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 52 is checked first.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[52].nDeletedVerN);
                // Writes entry 52's slot.
                DB4.PutString(_DB4Rec_Flds[52].nOffset, _DB4Rec_Flds[52].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int lbrdsre__Length
        {
            get
            {
                // Width 12; 384 + 14 = 398 for LbrdSreRegSts.
                return 12;
            }
        }

        [DB4RecordToolGendProp()]
        public int lbrdsre__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int lbrdsre__RecordOffset
        {
            get
            {
                // 384 = 379 + 3 + 2.
                return 384;
            }
        }

        [DB4RecordToolGendProp()]
        public bool lbrdsre__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type lbrdsre__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the lbrdsre field.
        /// </summary>
        [DB4RecordToolGendProp()]
        [DB4RecordField()]
        public string lbrdsre
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 53 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[53].nOffset, _DB4Rec_Flds[53].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 53 is checked before the write.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[53].nDeletedVerN);
                // Writes entry 53's slot.
                DB4.PutString(_DB4Rec_Flds[53].nOffset, _DB4Rec_Flds[53].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreRegSts__Length
        {
            get
            {
                // Width 2; 398 + 4 = 402 for LbrdSreNaab.
                return 2;
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreRegSts__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreRegSts__RecordOffset
        {
            get
            {
                // 398 = 384 + 12 + 2.
                return 398;
            }
        }

        [DB4RecordToolGendProp()]
        public bool LbrdSreRegSts__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type LbrdSreRegSts__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the LbrdSreRegSts field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string LbrdSreRegSts
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 54 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[54].nOffset, _DB4Rec_Flds[54].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 54 is checked first.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[54].nDeletedVerN);
                // Writes entry 54's slot.
                DB4.PutString(_DB4Rec_Flds[54].nOffset, _DB4Rec_Flds[54].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreNaab__Length
        {
            get
            {
                // Width 10; 402 + 12 = 414 for LbrdSreBn.
                return 10;
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreNaab__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreNaab__RecordOffset
        {
            get
            {
                // 402 = 398 + 2 + 2.
                return 402;
            }
        }

        [DB4RecordToolGendProp()]
        public bool LbrdSreNaab__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type LbrdSreNaab__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the LbrdSreNaab field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string LbrdSreNaab
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 55 supplies offset and length.
                return DB4.GetString(_DB4Rec_Flds[55].nOffset, _DB4Rec_Flds[55].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 55 is checked before writing.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[55].nDeletedVerN);
                // Writes entry 55's slot.
                DB4.PutString(_DB4Rec_Flds[55].nOffset, _DB4Rec_Flds[55].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreBn__Length
        {
            get
            {
                // Width 10; 414 + 10 + 2 = 426, where lbrdtec starts.
                return 10;
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreBn__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int LbrdSreBn__RecordOffset
        {
            get
            {
                // 414 = 402 + 10 + 2.
                return 414;
            }
        }

        [DB4RecordToolGendProp()]
        public bool LbrdSreBn__IsConstant
        {
            get
            {
                return false;
            }
        }

        [DB4RecordToolGendProp()]
        public Type LbrdSreBn__Type
        {
            get
            {
                return System.Type.GetType("System.String");
            }
        }

        /// <summary>
        /// The DB4Field attribute represents the LbrdSreBn field.
        /// </summary>
        [DB4RecordField()][DB4RecordToolGendProp()]
        public string LbrdSreBn
        {
            get
            {
                this._DB4Rec_ChkNullGets();
                // Entry 56 supplies offset and length, the highest table index used in this file.
                return DB4.GetString(_DB4Rec_Flds[56].nOffset, _DB4Rec_Flds[56].nLth, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Entry 56 is checked before the write.
                this._DB4Rec_ChkEmpty(_DB4Rec_Flds[56].nDeletedVerN);
                // Writes entry 56's slot.
                DB4.PutString(_DB4Rec_Flds[56].nOffset, _DB4Rec_Flds[56].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp()]
        public int lbrdtec__Length
        {
            get
            {
                // Width 3 for lbrdtec.
                return 3;
            }
        }

        [DB4RecordToolGendProp()]
        public int lbrdtec__Reps
        {
            get
            {
                return 1;
            }
        }

        [DB4RecordToolGendProp()]
        public int lbrdtec__RecordOffset
        {
            get
            {
                // 426 = 414 + 10 + 2, directly after LbrdSreBn's slot.
                return 426;
            }
        }
    }
}
