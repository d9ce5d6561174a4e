/*
 * Maps a run of fixed-position fields of the UCalv record onto typed C# properties. The run goes
 * from iPrevDotFat in field-table slot 25 to iOldRelValFat in slot 44, and the fields from
 * iPrevDotSnf onward are packed into bytes 48 through 83. Each field has constant descriptor
 * properties giving its length, repeat count, offset, constant flag and .NET type, plus one value
 * property. Every value getter runs _DB4Rec_ChkNullGets, then reads through DB4.GetShort, GetByte
 * or GetInt at the offset that _DB4Rec_Flds holds for its slot, using the shared _DB4Rec_ms stream
 * and _DB4Rec_br reader. Every setter first passes that slot's nDeletedVerN to _DB4Rec_ChkEmpty,
 * then writes with the matching DB4.Put call through _DB4Rec_bw, so all twenty properties share
 * one stream and one field table.
 */
using System;
using System.Data;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd {
    public partial class UCalv : System.ICloneable, IDB4Record {

    #region Generated Properties

        #region --- iPrevDotFat ---
        /// <summary>
        /// Every field repeats one generated pattern: descriptor properties (__Length, __Reps,
        /// __RecordOffset, __IsConstant, __Type) followed by a typed accessor over _DB4Rec_ms. Hand
        /// edits must keep all of these consistent with one another and with the field table slot.
        /// </summary>
        [DB4RecordToolGendProp()]
        public Type iPrevDotFat__Type {
            // The name string must match the accessor below. "System.Int16" resolves to short,
            // matching GetShort/PutShort. With a misspelled name, this one-argument Type.GetType
            // returns null instead of throwing.
            get {return System.Type.GetType("System.Int16");}
        }

        /// <summary>
        /// Only the value properties carry DB4RecordField, while the descriptors carry
        /// DB4RecordToolGendProp alone, so the attributes by themselves tell a field's value apart
        /// from its metadata.
        /// </summary>
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short iPrevDotFat {
            get {
                // Every getter runs _DB4Rec_ChkNullGets before touching the stream, so reads of
                // all fields pass through the same check first.
                _DB4Rec_ChkNullGets();
                // The read goes through _DB4Rec_Flds[25].nOffset, not a constant. The slot index
                // ties this property to its entry in the field table, and slots 25 through 44
                // follow declaration order here. Inserting or reordering a field means renumbering
                // every later index, or the accessor reads another field's bytes.
                return DB4.GetShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                // The field's nDeletedVerN goes to _DB4Rec_ChkEmpty before PutShort, so the check
                // runs before any byte of the record changes. Keep it ahead of the write.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
                // The short parameter limits values to -32768..32767. Callers computing in int
                // must cast before assigning, so an out-of-range result cannot reach the record
                // through this property.
                DB4.PutShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iPrevDotSnf ---
        /// <summary>
        /// iPrevDotSnf takes slot 26, one past iPrevDotFat's 25, and covers bytes 48 and 49.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int iPrevDotSnf__Length {
            // Length is in bytes and must agree with __Type: Int16 takes 2, Byte 1, Int32 4. Here
            // 2 bytes from offset 48 end just before the byte field at 50.
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iPrevDotSnf__Reps {
            // A repeat count of 1 means the field holds one value, so Length alone gives its full
            // span (2 × 1 = 2 bytes).
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iPrevDotSnf__RecordOffset {
            // This is metadata only. The accessors read _DB4Rec_Flds[26].nOffset instead, so
            // changing this number alone does not move where the value is read or written.
            get {			return 48;  }
        }
        [DB4RecordToolGendProp()]
        public bool iPrevDotSnf__IsConstant {
            // IsConstant is false for every field shown here, and each of them has a setter.
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iPrevDotSnf__Type {
            get {return System.Type.GetType("System.Int16");}
        }

        /// <summary>
        /// When the field table agrees with the descriptor, reading or writing this property
        /// touches bytes 48 and 49 of _DB4Rec_ms.
        /// </summary>
        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public short iPrevDotSnf {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- bPrevDotPFat ---
        [DB4RecordToolGendProp()]
        public int bPrevDotPFat__Length {
            // This one-byte field sits at 50, right after the 2-byte field at 48, so the following
            // field starts at 51.
            get {			return 1;  }
        }
        /// <summary>
        /// The byte fields also have a repeat count of 1, so each one spans 1 × 1 = 1 byte.
        /// </summary>
        [DB4RecordToolGendProp()]
        public int bPrevDotPFat__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int bPrevDotPFat__RecordOffset {
            // 50 = 48 + 2, the first byte past iPrevDotSnf.
            get {			return 50;  }
        }
        [DB4RecordToolGendProp()]
        public bool bPrevDotPFat__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type bPrevDotPFat__Type {
            // "System.Byte" resolves to byte, the type that GetByte returns and PutByte takes in
            // the accessor below.
            get {return System.Type.GetType("System.Byte");}
        }

        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public byte bPrevDotPFat {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 27 is the third slot of this run (25 + 2), and the value comes back as an
                // unsigned 0..255.
                return DB4.GetByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
                // The byte parameter limits values to 0..255. A negative value cannot be stored
                // here, so callers that need a sign have to convert it themselves.
                DB4.PutByte(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- bPrevDotPProSnf ---
        [DB4RecordToolGendProp()]
        public int bPrevDotPProSnf__Length {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int bPrevDotPProSnf__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int bPrevDotPProSnf__RecordOffset {
            // 51 = 50 + 1, so this byte and the one before it fill 50 and 51, and iPrevDotFcm
            // starts on the even offset 52.
            get {			return 51;  }
        }
        [DB4RecordToolGendProp()]
        public bool bPrevDotPProSnf__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type bPrevDotPProSnf__Type {
            get {return System.Type.GetType("System.Byte");}
        }

        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public byte bPrevDotPProSnf {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 28 holds this field's offset, which the descriptor gives as 51.
                return DB4.GetByte(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iPrevDotFcm ---
        [DB4RecordToolGendProp()]
        public int iPrevDotFcm__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iPrevDotFcm__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iPrevDotFcm__RecordOffset {
            // 52 = 51 + 1, and the field covers bytes 52 and 53.
            get {			return 52;  }
        }
        [DB4RecordToolGendProp()]
        public bool iPrevDotFcm__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iPrevDotFcm__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        /// <summary>
        /// This attribute still applies to iPrevDotFcm below. The blank line between attribute
        /// lists does not detach it.
        /// </summary>
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iPrevDotFcm {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 29. The accessor has the same check-then-read shape as iPrevDotSnf, even
                // though its attributes are laid out differently.
                return DB4.GetShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iPrevDotScm ---
        [DB4RecordToolGendProp()]
        public int iPrevDotScm__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iPrevDotScm__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iPrevDotScm__RecordOffset {
            // 54 = 52 + 2, so iPrevDotFcm, iPrevDotScm and iPrevDotScc sit back to back at 52, 54
            // and 56.
            get {			return 54;  }
        }
        [DB4RecordToolGendProp()]
        public bool iPrevDotScm__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iPrevDotScm__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        /// <summary>
        /// Attribute lists may come in either order. Here DB4RecordToolGendProp comes first and
        /// DB4RecordField after the blank line, the reverse of iPrevDotFat, and the property still
        /// gets both.
        /// </summary>
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iPrevDotScm {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iPrevDotScc ---
        [DB4RecordToolGendProp()]
        public int iPrevDotScc__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iPrevDotScc__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iPrevDotScc__RecordOffset {
            // 56 + 2 = 58, so this field ends exactly where the one-byte bPrevDotScs begins.
            get {			return 56;  }
        }
        [DB4RecordToolGendProp()]
        public bool iPrevDotScc__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iPrevDotScc__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iPrevDotScc {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 31 reads the two bytes at 56 and 57.
                return DB4.GetShort(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- bPrevDotScs ---
        [DB4RecordToolGendProp()]
        public int bPrevDotScs__Length {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int bPrevDotScs__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int bPrevDotScs__RecordOffset {
            // This one-byte field at 58 pushes every later 2-byte field in this range onto an odd
            // offset until the byte at 73.
            get {			return 58;  }
        }
        [DB4RecordToolGendProp()]
        public bool bPrevDotScs__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type bPrevDotScs__Type {
            get {return System.Type.GetType("System.Byte");}
        }

        [DB4RecordField()]
        [DB4RecordToolGendProp()]
        public byte bPrevDotScs {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 32 is the eighth slot of this run (25 + 7) and returns one unsigned byte.
                return DB4.GetByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iPrevDotValProd ---
        [DB4RecordToolGendProp()]
        public int iPrevDotValProd__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iPrevDotValProd__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iPrevDotValProd__RecordOffset {
            // Offset 59 is odd because the one-byte field at 58 comes just before it. The layout
            // is packed with no alignment padding, so each offset is the previous offset plus its
            // length: 58 + 1 = 59, then 59 + 2 = 61.
            get {			return 59;  }
        }
        [DB4RecordToolGendProp()]
        public bool iPrevDotValProd__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iPrevDotValProd__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iPrevDotValProd {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 33 reads the two bytes at 59 and 60, the only 2-byte field between the
                // bytes at 58 and the service-sire block.
                return DB4.GetShort(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iServSirePDMilk ---
        [DB4RecordToolGendProp()]
        public int iServSirePDMilk__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDMilk__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDMilk__RecordOffset {
            // 61 = 59 + 2. The service sire values run from 61 through 72 as six consecutive
            // 2-byte fields, followed by one byte at 73.
            get {			return 61;  }
        }
        [DB4RecordToolGendProp()]
        public bool iServSirePDMilk__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iServSirePDMilk__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iServSirePDMilk {
            // For the six service-sire fields the offset follows from the slot: offset = 61 + 2 ×
            // (slot − 34). For example, iServSirePDProt in slot 37 gives 61 + 6 = 67, as its
            // descriptor says.
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iServSirePDFat ---
        [DB4RecordToolGendProp()]
        public int iServSirePDFat__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDFat__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDFat__RecordOffset {
            // 63 = 61 + 2.
            get {			return 63;  }
        }
        [DB4RecordToolGendProp()]
        public bool iServSirePDFat__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iServSirePDFat__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iServSirePDFat {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 35: 61 + 2 × (35 − 34) = 63.
                return DB4.GetShort(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iServSirePDPFat ---
        [DB4RecordToolGendProp()]
        public int iServSirePDPFat__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDPFat__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDPFat__RecordOffset {
            // 65 = 63 + 2.
            get {			return 65;  }
        }
        [DB4RecordToolGendProp()]
        public bool iServSirePDPFat__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iServSirePDPFat__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iServSirePDPFat {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 36 reads bytes 65 and 66.
                return DB4.GetShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iServSirePDProt ---
        [DB4RecordToolGendProp()]
        public int iServSirePDProt__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDProt__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDProt__RecordOffset {
            // 67 = 65 + 2.
            get {			return 67;  }
        }
        [DB4RecordToolGendProp()]
        public bool iServSirePDProt__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iServSirePDProt__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iServSirePDProt {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iServSirePDPProt ---
        [DB4RecordToolGendProp()]
        public int iServSirePDPProt__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDPProt__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDPProt__RecordOffset {
            // 69 = 67 + 2.
            get {			return 69;  }
        }
        [DB4RecordToolGendProp()]
        public bool iServSirePDPProt__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iServSirePDPProt__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iServSirePDPProt {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 38: 61 + 2 × 4 = 69.
                return DB4.GetShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iServSirePDDollars ---
        [DB4RecordToolGendProp()]
        public int iServSirePDDollars__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDDollars__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSirePDDollars__RecordOffset {
            // 71 = 69 + 2. This last service-sire short covers 71 and 72, so bServSireRepeat at 73
            // follows with no gap.
            get {			return 71;  }
        }
        [DB4RecordToolGendProp()]
        public bool iServSirePDDollars__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iServSirePDDollars__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iServSirePDDollars {
            get {
                _DB4Rec_ChkNullGets();
                return DB4.GetShort(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- bServSireRepeat ---
        [DB4RecordToolGendProp()]
        public int bServSireRepeat__Length {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int bServSireRepeat__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int bServSireRepeat__RecordOffset {
            // This single byte at 73 puts the next 2-byte field back on an even offset: 73 + 1 =
            // 74.
            get {			return 73;  }
        }
        [DB4RecordToolGendProp()]
        public bool bServSireRepeat__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type bServSireRepeat__Type {
            get {return System.Type.GetType("System.Byte");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public byte bServSireRepeat {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 40 is the single byte at 73, and its value is limited to 0..255.
                return DB4.GetByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iServSireEvalDate ---
        [DB4RecordToolGendProp()]
        public int iServSireEvalDate__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSireEvalDate__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iServSireEvalDate__RecordOffset {
            // 74 + 2 = 76, which is where the 4-byte lOldExt305Milk begins. Widening this field
            // would overlap it.
            get {			return 74;  }
        }
        [DB4RecordToolGendProp()]
        public bool iServSireEvalDate__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iServSireEvalDate__Type {
            // Stored as a 2-byte signed short like the values before it, so whatever it holds must
            // fit in -32768..32767.
            get {return System.Type.GetType("System.Int16");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iServSireEvalDate {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 41 reads bytes 74 and 75.
                return DB4.GetShort(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[41].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- lOldExt305Milk ---
        [DB4RecordToolGendProp()]
        public int lOldExt305Milk__Length {
            get {			return 4;  }
        }
        [DB4RecordToolGendProp()]
        public int lOldExt305Milk__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int lOldExt305Milk__RecordOffset {
            // This is the only 4-byte field in this range. It covers bytes 76 through 79, so the
            // next field starts at 80.
            get {			return 76;  }
        }
        [DB4RecordToolGendProp()]
        public bool lOldExt305Milk__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type lOldExt305Milk__Type {
            // "System.Int32" resolves to int, the type that GetInt returns and PutInt takes.
            get {return System.Type.GetType("System.Int32");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public int lOldExt305Milk {
            get {
                _DB4Rec_ChkNullGets();
                // GetInt/PutInt, the Int32 type and the length of 4 go together. Changing one of
                // them alone shifts the read into iOldRelValMilk at 80.
                return DB4.GetInt(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
                // PutInt takes a full int, so any int value can be assigned, and the field spans
                // the 4 bytes 76 through 79.
                DB4.PutInt(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iOldRelValMilk ---
        [DB4RecordToolGendProp()]
        public int iOldRelValMilk__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iOldRelValMilk__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iOldRelValMilk__RecordOffset {
            // 80 = 76 + 4, the first field after the only 4-byte value in this run.
            get {			return 80;  }
        }
        [DB4RecordToolGendProp()]
        public bool iOldRelValMilk__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iOldRelValMilk__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iOldRelValMilk {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 43 reads the short at bytes 80 and 81.
                return DB4.GetShort(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[43].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[43].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

        #region --- iOldRelValFat ---
        [DB4RecordToolGendProp()]
        public int iOldRelValFat__Length {
            get {			return 2;  }
        }
        [DB4RecordToolGendProp()]
        public int iOldRelValFat__Reps {
            get {			return 1;  }
        }
        [DB4RecordToolGendProp()]
        public int iOldRelValFat__RecordOffset {
            // This is the last field in this range. It covers bytes 82 and 83, and its table slot
            // is 44.
            get {			return 82;  }
        }
        [DB4RecordToolGendProp()]
        public bool iOldRelValFat__IsConstant {
            get {			return false;  }
        }
        [DB4RecordToolGendProp()]
        public Type iOldRelValFat__Type {
            get {return System.Type.GetType("System.Int16");}
        }
        [DB4RecordToolGendProp()]

        [DB4RecordField()]
        public short iOldRelValFat {
            get {
                _DB4Rec_ChkNullGets();
                // Slot 44 closes the run. Slots 25 to 44 give twenty fields, and the nineteen from
                // offset 48 on fill 36 bytes: fourteen shorts, four bytes and one int, 28 + 4 + 4.
                return DB4.GetShort(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set { 
                // ChkEmpty and PutShort both use slot 44. A setter copied from another field must
                // have both indexes changed, or it checks one field and writes another.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[44].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[44].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
          }
        }
        #endregion

    #endregion

    }
}
