/*
 * Exposes one stretch of a fixed-layout binary record as typed properties on DpxProd. Each field
 * property reads or writes in place in the record's shared stream _DB4Rec_ms. Reads go through the
 * reader _DB4Rec_br and writes through the writer _DB4Rec_bw, at the byte offset held in that
 * field's _DB4Rec_Flds entry. Every getter first calls _DB4Rec_ChkNullGets, and every setter first
 * calls _DB4Rec_ChkEmpty with the entry's nDeletedVerN, so those checks run before the buffer is
 * touched. Beside each field sits a group of constant properties giving its length, repetitions,
 * record offset, constant flag and CLR type; the accessors never read them.
 */
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    using System;
    using System.Data;

    using LANNOLOR.DB4CLR;

    // Class DpxProd belongs to namespace RENREVIO.Common.Dpx.Cow.DB4Recs

    public partial class DpxProd: IDB4Record, System.ICloneable
    {
        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.fat, short	// 1	DpxProd	2	0	40	fat	2	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short fat
        {
            // Reads fat from the shared record buffer: entry 40 of _DB4Rec_Flds supplies the byte
            // offset, and DB4.GetShort decodes a short there through _DB4Rec_br. The index 40 is
            // the same number that appears in the detail comment above, so the comment and the
            // table index must be kept in step if fields are renumbered.
            get 
            {
                // Runs before the offset lookup and the read, in the same position in every getter
                // of this class; whatever it enforces about the record's state applies to each
                // field read alike.
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            // Writes fat in place; nothing is cached on the property itself, so the value lives
            // only in the record buffer.
            set 
            {
                // The check takes nDeletedVerN from the same table entry that gives the offset,
                // and it runs before the write, so it sees the field as it was before any byte
                // changes.
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[40].nDeletedVerN);
                // Uses the same offset source as the getter, entry 40, so a value written here is
                // the one the getter decodes back; the writer _DB4Rec_bw works on the same
                // _DB4Rec_ms that the reader uses.
                DB4.PutShort(	_DB4Rec_Flds[40].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        /// <summary>
        /// Constant layout facts for pro, kept apart from its accessor: pro is two bytes long,
        /// which matches the final column of its detail comment and the size of a short.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 pro__Length { get {return 2; } } // int on purpose

        /// <summary>
        /// One repetition, so pro is a single value rather than a run of slots; each Reps property
        /// in this class returns 1.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 pro__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// pro starts at byte 120 of the record. Its accessor does not use this number but reads
        /// _DB4Rec_Flds[41].nOffset, so editing one does not move the other.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 pro__RecordOffset { get {return 120; } } // int on purpose

        /// <summary>
        /// Reports pro as not constant, which agrees with the setter below writing it.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Boolean pro__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type pro__Type { 
            // Resolves the type from its name on every call; System.Int16 is the C# short that pro
            // returns, and a core type like this resolves without an assembly-qualified name.
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.pro, short	// 1	DpxProd	1	0	41	pro	4	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short pro
        {
            // Reads pro through entry 41 of _DB4Rec_Flds, the index given in its detail comment,
            // decoding a short with DB4.GetShort.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            // Writes pro as a short at entry 41's offset, after the deleted-version check on that
            // same entry.
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[41].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[41].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 scc__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 scc__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// Offsets advance by the previous field's length: pro at 120 plus its 2 bytes gives scc at
        /// 122.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 scc__RecordOffset { get {return 122; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean scc__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type scc__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.scc, short	// 1	DpxProd	1	0	42	scc	7	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short scc
        {
            // scc comes from entry 42; the detail-comment index and the table index again agree.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[42].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[42].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 snf__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 snf__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// scc at 122 plus 2 gives snf at 124.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 snf__RecordOffset { get {return 124; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean snf__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type snf__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.snf, short	// 1	DpxProd	1	0	43	snf	10	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short snf
        {
            // snf is read through entry 43 of _DB4Rec_Flds as a short.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[43].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[43].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 csn__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 csn__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// snf at 124 plus 2 gives csn at 126.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 csn__RecordOffset { get {return 126; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean csn__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type csn__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.csn, short	// 1	DpxProd	1	0	44	csn	13	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short csn
        {
            // csn is read through entry 44; the runtime offset comes from that entry, not from
            // csn__RecordOffset.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[44].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[44].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 lactose__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 lactose__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// csn at 126 plus 2 gives lactose at 128.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 lactose__RecordOffset { get {return 128; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean lactose__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type lactose__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.lactose, short	// 1	DpxProd	1	0	45	lactose	16	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short lactose
        {
            // lactose is read through entry 45 as a short.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[45].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[45].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[45].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 urea__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 urea__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// lactose at 128 plus 2 gives urea at 130.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 urea__RecordOffset { get {return 130; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean urea__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type urea__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.urea, short	// 1	DpxProd	1	0	46	urea	19	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short urea
        {
            // urea is read through entry 46, the last two-byte field before the first four-byte
            // one.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[46].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[46].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[46].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        /// <summary>
        /// milk305 is four bytes wide: Length 4 and Type System.Int32 agree with its int accessor
        /// and with the final 4 in its detail comment.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 milk305__Length { get {return 4; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 milk305__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// 132 follows urea at 130 plus 2; at four bytes the field covers 132 to 135, so Fat305
        /// starts at 136.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 milk305__RecordOffset { get {return 132; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean milk305__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type milk305__Type { 
            get {return System.Type.GetType("System.Int32"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.milk305, int	// 1	DpxProd	1	0	47	milk305	22	4
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public int milk305
        {
            // milk305 uses DB4.GetInt rather than GetShort, through entry 47. The int helpers go
            // with the four-byte Length above, while the short helpers elsewhere go with Length 2.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt (	_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	INT
            }
            // Stores the full int through DB4.PutInt at entry 47's offset, after the
            // deleted-version check on that entry.
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[47].nDeletedVerN);
                DB4.PutInt(	_DB4Rec_Flds[47].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	INT
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 Fat305__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 Fat305__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// milk305 at 132 plus its 4 bytes gives Fat305 at 136.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 Fat305__RecordOffset { get {return 136; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean Fat305__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type Fat305__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.Fat305, short	// 1	DpxProd	1	0	48	Fat305	26	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short Fat305
        {
            // Fat305 is read through entry 48 as a short, even though milk305 just before it is an
            // int.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[48].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[48].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[48].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 Pro305__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 Pro305__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// Fat305 at 136 plus 2 gives Pro305 at 138.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 Pro305__RecordOffset { get {return 138; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean Pro305__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type Pro305__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.Pro305, short	// 1	DpxProd	1	0	49	Pro305	29	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short Pro305
        {
            // Pro305 is read through entry 49.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[49].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[49].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 Snf305__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 Snf305__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// Pro305 at 138 plus 2 gives Snf305 at 140.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 Snf305__RecordOffset { get {return 140; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean Snf305__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type Snf305__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.Snf305, short	// 1	DpxProd	1	0	50	Snf305	32	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short Snf305
        {
            // Snf305 is read through entry 50.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[50].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[50].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 Csn305__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 Csn305__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// Snf305 at 140 plus 2 gives Csn305 at 142.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 Csn305__RecordOffset { get {return 142; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean Csn305__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type Csn305__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.Csn305, short	// 1	DpxProd	1	0	51	Csn305	35	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short Csn305
        {
            // Csn305 is read through entry 51.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[51].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[51].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[51].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 Chs305__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 Chs305__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// Csn305 at 142 plus 2 gives Chs305 at 144.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 Chs305__RecordOffset { get {return 144; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean Chs305__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type Chs305__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.Chs305, short	// 1	DpxProd	1	0	52	Chs305	38	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short Chs305
        {
            // Chs305 is read through entry 52.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[52].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[52].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[52].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 Lact305__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 Lact305__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// Chs305 at 144 plus 2 gives Lact305 at 146.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 Lact305__RecordOffset { get {return 146; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean Lact305__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type Lact305__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.Lact305, short	// 1	DpxProd	1	0	53	Lact305	41	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short Lact305
        {
            // Lact305 is read through entry 53.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[53].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[53].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[53].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        /// <summary>
        /// pcar is a two-byte text field; its detail comment gives its type as str2.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 pcar__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 pcar__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// Lact305 at 146 plus 2 gives pcar at 148.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 pcar__RecordOffset { get {return 148; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean pcar__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type pcar__Type { 
            // pcar is the only string field in this class, so its Type is System.String rather
            // than a numeric type.
            get {return System.Type.GetType("System.String"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.pcar, str2	// 1	DpxProd	1	0	54	pcar	44	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public string pcar
        {
            // Unlike the numeric getters, GetString also takes nLth from entry 54, so the text
            // width comes from the table at runtime and not from pcar__Length.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetString (	_DB4Rec_Flds[54].nOffset, _DB4Rec_Flds[54].nLth, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	STR
            }
            // Writes pcar as text at entry 54's offset.
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[54].nDeletedVerN);
                // Passes the same nLth as the getter, so reads and writes of pcar use one width;
                // how a value of another length is fitted to it is decided inside DB4.PutString.
                DB4.PutString(	_DB4Rec_Flds[54].nOffset,  _DB4Rec_Flds[54].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	STR
            }
        }

        /// <summary>
        /// starttime is four bytes, the same width as the plain int fields.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 starttime__Length { get {return 4; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 starttime__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// 152 is four past pcar's 148 although pcar__Length is 2, so bytes 150 and 151 lie between
        /// the two fields. Offsets here cannot be found just by adding up lengths.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 starttime__RecordOffset { get {return 152; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean starttime__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type starttime__Type { 
            // Reports Int32 although the detail comment types starttime as intDate, since both are
            // stored as a four-byte int.
            get {return System.Type.GetType("System.Int32"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.starttime, intDate	// 1	DpxProd	1	0	55	starttime	47	4
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public int starttime
        {
            // starttime is read through entry 55 with the same DB4.GetInt as the plain int
            // milk305, so the property returns the raw stored integer with no date conversion.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt (	_DB4Rec_Flds[55].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	INTDATE
            }
            // Stores the given int unchanged; any date meaning of the value is left to the caller.
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[55].nDeletedVerN);
                DB4.PutInt(	_DB4Rec_Flds[55].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	INTDATE
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 endtime__Length { get {return 4; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 endtime__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// starttime at 152 plus 4 gives endtime at 156.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 endtime__RecordOffset { get {return 156; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean endtime__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type endtime__Type { 
            get {return System.Type.GetType("System.Int32"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.endtime, intDate	// 1	DpxProd	1	0	56	endtime	52	4
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public int endtime
        {
            // endtime is read through entry 56 and, like starttime, comes back as the raw stored
            // int.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt (	_DB4Rec_Flds[56].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	INTDATE
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[56].nDeletedVerN);
                DB4.PutInt(	_DB4Rec_Flds[56].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	INTDATE
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 pastd__Length { get {return 4; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 pastd__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// endtime at 156 plus 4 gives pastd at 160.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 pastd__RecordOffset { get {return 160; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean pastd__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type pastd__Type { 
            get {return System.Type.GetType("System.Int32"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.pastd, int	// 1	DpxProd	1	0	57	pastd	57	4
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public int pastd
        {
            // pastd is a plain int, read through entry 57 with DB4.GetInt.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetInt (	_DB4Rec_Flds[57].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	INT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[57].nDeletedVerN);
                DB4.PutInt(	_DB4Rec_Flds[57].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	INT
            }
        }

        /// <summary>
        /// milk is two bytes and a short, while milk305 above is four bytes and an int.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 milk__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 milk__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// pastd at 160 plus 4 gives milk at 164.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 milk__RecordOffset { get {return 164; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean milk__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type milk__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.milk, short	// 1	DpxProd	1	0	58	milk	60	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short milk
        {
            // milk is read through entry 58 as a short.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[58].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[58].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[58].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        /// <summary>
        /// bScs is one byte wide, the only byte field in this class.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 bScs__Length { get {return 1; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 bScs__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// milk at 164 plus 2 gives bScs at 166.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 bScs__RecordOffset { get {return 166; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean bScs__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type bScs__Type { 
            get {return System.Type.GetType("System.Byte"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.bScs, byte	// 1	DpxProd	1	0	59	bScs	63	1
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public byte bScs
        {
            // bScs is read through entry 59 with DB4.GetByte, so its values run from 0 to 255.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetByte (	_DB4Rec_Flds[59].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	BYTE
            }
            // Writes one byte at entry 59's offset; the byte property type keeps values in range
            // before the call.
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[59].nDeletedVerN);
                DB4.PutByte(	_DB4Rec_Flds[59].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	BYTE
            }
        }

        [DB4RecordToolGendProp()]
        public System.Int32 Valu__Length { get {return 2; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Int32 Valu__Reps { get {return 1; } } // int on purpose

        /// <summary>
        /// bScs at 166 plus its single byte gives Valu at 167, an odd offset; fields here are
        /// packed with no alignment to their size.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 Valu__RecordOffset { get {return 167; } } // int on purpose

        [DB4RecordToolGendProp()]
        public System.Boolean Valu__IsConstant { get {return false; } } // 0 = false, 1 = true

        [DB4RecordToolGendProp()]
        public System.Type Valu__Type { 
            get {return System.Type.GetType("System.Int16"); } }  // CodeGen.CSTypeOf(nDB4Type)

        // Field and attribute details:
        //
        // [FieldVersionN.nNewVersionNo]
        // ?LANNOLOR.CSharp.Dpx.Cow.DB4Rec.Fld.fld_DpxProd.Valu, short	// 1	DpxProd	1	0	60	Valu	64	2
        //
        [DB4RecordField ()]
        [DB4RecordToolGendProp()]
        public short Valu
        {
            // Valu is read through entry 60 as a short starting at that odd offset.
            get 
            {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort (	_DB4Rec_Flds[60].nOffset, _DB4Rec_ms, _DB4Rec_br);
                // DB4-TYPE	SHORT
            }
            // Writes Valu as a short at entry 60's offset, after the deleted-version check on that
            // entry.
            set 
            {
                _DB4Rec_ChkEmpty (_DB4Rec_Flds[60].nDeletedVerN);
                DB4.PutShort(	_DB4Rec_Flds[60].nOffset,  _DB4Rec_ms, _DB4Rec_bw, value);
                // DB4-TYPE	SHORT
            }
        }

        /// <summary>
        /// ConcInd is given a length of one byte.
        /// </summary>
        [DB4RecordToolGendProp()]
        public System.Int32 ConcInd__Length { get {return 1; } } // int on purpose
    }

}
