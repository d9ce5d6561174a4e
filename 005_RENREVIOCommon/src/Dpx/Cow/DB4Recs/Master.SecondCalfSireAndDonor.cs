/*
 * Exposes a block of fixed-position fields in the Master record (the calf, its sire, and its dam)
 * as typed properties over a shared byte buffer. Each field has a group of constant metadata
 * properties: offset, length, repetition count, constant flag and CLR type. A value property
 * follows that reads and writes the bytes. A getter first calls _DB4Rec_ChkNullGets and then has
 * DB4 read from _DB4Rec_ms through _DB4Rec_br, at the offset and length held in that field's
 * _DB4Rec_Flds entry. A setter calls _DB4Rec_ChkEmpty with the entry's nDeletedVerN and then
 * writes through _DB4Rec_bw. The stream, reader, writer and field table are shared state of the
 * partial class, so every accessor here depends on them.
 */
using System;
using System.Text;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs {
	public partial class Master : IDB4Record, ICloneable {
			/// <summary>
			/// CalfBn2's metadata starts with offset 715. The accessor below never reads these
			/// constants; it takes its position from _DB4Rec_Flds[115]. Editing 715 alone therefore
			/// does not change which bytes CalfBn2 reads or writes.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfBn2__RecordOffset{get{ return 715; }}
			/// <summary>
			/// Every generated property has DB4RecordToolGendPropAttribute, but only value
			/// properties such as CalfBn2 also have DB4RecordFieldAttribute, so reflection can tell
			/// stored fields apart from these metadata constants. IsConstant is false for every
			/// field in this file.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfBn2__IsConstant{get{ return false; }}
			/// <summary>
			/// Type.GetType resolves the name on each call and yields typeof(string), matching the
			/// type the CalfBn2 property returns.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public Type CalfBn2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>ID of calf's dam Alpha + Numeric</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalfBn2 {
				// The read happens only after _DB4Rec_ChkNullGets has returned. Both the start and
				// the width come from table entry 115.
				get {
					_DB4Rec_ChkNullGets();
					// Table indexes in this file run from 115 to 132 in declaration order, one for
					// each value property.
					return DB4.GetString(_DB4Rec_Flds[115].nOffset, _DB4Rec_Flds[115].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				// The write is gated by _DB4Rec_ChkEmpty on entry 115's nDeletedVerN; if that call
				// throws, no bytes are written. The value then goes into the nLth bytes at nOffset
				// through the shared writer.
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[115].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[115].nOffset, _DB4Rec_Flds[115].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// CalfSex2 takes one byte at 727 and ends at 728, two bytes before CalfCntlNo2 at 730.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSex2__Length{get{ return 1; }}
			/// <summary>
			/// Reps is 1 for each field declared in this file.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSex2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSex2__RecordOffset{get{ return 727; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfSex2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type CalfSex2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>Sex of calf</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalfSex2 {
				get {
					// Each getter here runs _DB4Rec_ChkNullGets first, so a read never reaches DB4
					// until that check has run.
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[116].nOffset, _DB4Rec_Flds[116].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					// Like every setter here, this one passes the entry's nDeletedVerN to the
					// check before writing, in this case for entry 116.
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[116].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[116].nOffset, _DB4Rec_Flds[116].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// Length 4 fits a 32-bit integer. 730 + 4 = 734, exactly where CalvEase2 starts, so
			/// unlike the string fields this one leaves no gap.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfCntlNo2__Length{get{ return 4; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfCntlNo2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfCntlNo2__RecordOffset{get{ return 730; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfCntlNo2__IsConstant{get{ return false; }}
			/// <summary>
			/// Int32 is reported here, unlike the String of the surrounding fields, and the
			/// accessor uses the integer helpers to match.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public Type CalfCntlNo2__Type{get{ return Type.GetType("System.Int32"); }}
            /// <summary>Calf's internal control number. This is the AI Controlnumber (US) or the Prescan control (CA)</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public int CalfCntlNo2 {
				// Unlike the string getters, GetInt gets only entry 117's offset and no length, so
				// DB4.GetInt decides how many bytes it reads.
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetInt(_DB4Rec_Flds[117].nOffset, _DB4Rec_ms, _DB4Rec_br);
				}
				// PutInt likewise takes only the offset, so entry 117's nLth is not used when
				// writing.
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[117].nDeletedVerN);
					DB4.PutInt(_DB4Rec_Flds[117].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// Five bytes from 734 end at 739, and CalfBdyWt2 begins at 741. That two-byte spacing
			/// after each string field repeats through the rest of this file.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalvEase2__Length{get{ return 5; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalvEase2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalvEase2__RecordOffset{get{ return 734; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalvEase2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type CalvEase2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>Calving-ease score</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalvEase2 {
				get {
					_DB4Rec_ChkNullGets();
					// Entry 118 supplies offset and width; the string comes back as DB4.GetString
					// produces it, with no parsing into a score.
					return DB4.GetString(_DB4Rec_Flds[118].nOffset, _DB4Rec_Flds[118].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[118].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[118].nOffset, _DB4Rec_Flds[118].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// The birth weight is stored as a five-character string, not a number, so callers get
			/// text. 741 + 5 = 746, and the next field sits at 748.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfBdyWt2__Length{get{ return 5; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfBdyWt2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfBdyWt2__RecordOffset{get{ return 741; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfBdyWt2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type CalfBdyWt2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>Body weight at birth in lb</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalfBdyWt2 {
				get {
					_DB4Rec_ChkNullGets();
					// No numeric conversion happens here; entry 119's bytes are returned as a
					// string.
					return DB4.GetString(_DB4Rec_Flds[119].nOffset, _DB4Rec_Flds[119].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[119].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[119].nOffset, _DB4Rec_Flds[119].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// 748 + 2 = 750, and CalfSreCntry2 starts at 752.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSbr2__Length{get{ return 2; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSbr2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSbr2__RecordOffset{get{ return 748; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfSbr2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type CalfSbr2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>Calf's sub-breed </summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalfSbr2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[120].nOffset, _DB4Rec_Flds[120].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[120].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[120].nOffset, _DB4Rec_Flds[120].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// Three characters from 752 end at 755, and CalfSre2 starts at 757.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreCntry2__Length{get{ return 3; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreCntry2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreCntry2__RecordOffset{get{ return 752; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfSreCntry2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type CalfSreCntry2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>3 character abbrv of calf's country id (blank in US) Tri-alpha</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalfSreCntry2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[121].nOffset, _DB4Rec_Flds[121].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[121].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[121].nOffset, _DB4Rec_Flds[121].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// At 12 bytes, this and ClfDnrDmId2 are the widest string fields here. 757 + 12 = 769,
			/// leaving 771 for CalfSreRgSts2.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSre2__Length{get{ return 12; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSre2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSre2__RecordOffset{get{ return 757; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfSre2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type CalfSre2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>ID of calf's sire </summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalfSre2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[122].nOffset, _DB4Rec_Flds[122].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[122].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[122].nOffset, _DB4Rec_Flds[122].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// 771 + 2 = 773, and CalfSreNaab2 follows at 775.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreRgSts2__Length{get{ return 2; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreRgSts2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreRgSts2__RecordOffset{get{ return 771; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfSreRgSts2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type CalfSreRgSts2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>ID of calf's sire's date assist reg. </summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalfSreRgSts2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[123].nOffset, _DB4Rec_Flds[123].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[123].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[123].nOffset, _DB4Rec_Flds[123].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// Ten bytes from 775 end at 785. CalfSreBn2 at 787 has the same width.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreNaab2__Length{get{ return 10; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreNaab2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreNaab2__RecordOffset{get{ return 775; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfSreNaab2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type CalfSreNaab2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>ID of calf's sire's NAAB Number</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalfSreNaab2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[124].nOffset, _DB4Rec_Flds[124].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[124].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[124].nOffset, _DB4Rec_Flds[124].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// 787 + 10 = 797, and CalfSreTchNo2 follows at 799.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreBn2__Length{get{ return 10; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreBn2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreBn2__RecordOffset{get{ return 787; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfSreBn2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type CalfSreBn2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>ID of calf's sire's ID </summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalfSreBn2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[125].nOffset, _DB4Rec_Flds[125].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[125].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[125].nOffset, _DB4Rec_Flds[125].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// 799 + 3 = 802, and CalfSreMiscCd2 starts at 804.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreTchNo2__Length{get{ return 3; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreTchNo2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreTchNo2__RecordOffset{get{ return 799; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfSreTchNo2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type CalfSreTchNo2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>ID of calf's sire's stud ID</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalfSreTchNo2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[126].nOffset, _DB4Rec_Flds[126].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[126].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[126].nOffset, _DB4Rec_Flds[126].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// 804 + 3 = 807, and the dam fields begin at 809.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreMiscCd2__Length{get{ return 3; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreMiscCd2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 CalfSreMiscCd2__RecordOffset{get{ return 804; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean CalfSreMiscCd2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type CalfSreMiscCd2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>Cald's sire's miscellaneous code as supplied by the semen supplier · currently undefined</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string CalfSreMiscCd2 {
				get {
					_DB4Rec_ChkNullGets();
					// Entry 127 is read as text whatever it holds; nothing here checks the code
					// against a set of allowed values.
					return DB4.GetString(_DB4Rec_Flds[127].nOffset, _DB4Rec_Flds[127].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[127].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[127].nOffset, _DB4Rec_Flds[127].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// The dam fields use the same layout. 809 + 2 = 811, and the country code starts at
			/// 813.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmBr2__Length{get{ return 2; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmBr2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmBr2__RecordOffset{get{ return 809; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean ClfDnrDmBr2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type ClfDnrDmBr2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>Calf's dam's breed code</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string ClfDnrDmBr2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[128].nOffset, _DB4Rec_Flds[128].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[128].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[128].nOffset, _DB4Rec_Flds[128].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// 813 + 3 = 816, and the dam's id starts at 818.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmCtry2__Length{get{ return 3; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmCtry2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmCtry2__RecordOffset{get{ return 813; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean ClfDnrDmCtry2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type ClfDnrDmCtry2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>3 character abbrv of calf's dam's country id</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string ClfDnrDmCtry2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[129].nOffset, _DB4Rec_Flds[129].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[129].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[129].nOffset, _DB4Rec_Flds[129].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// 818 + 12 = 830, and the status code starts at 832.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmId2__Length{get{ return 12; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmId2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmId2__RecordOffset{get{ return 818; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean ClfDnrDmId2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type ClfDnrDmId2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>Calf's dam's id</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string ClfDnrDmId2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[130].nOffset, _DB4Rec_Flds[130].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[130].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[130].nOffset, _DB4Rec_Flds[130].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// 832 + 2 = 834, and ClfDnrDmBn2 starts at 836.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmRgSts2__Length{get{ return 2; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmRgSts2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmRgSts2__RecordOffset{get{ return 832; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean ClfDnrDmRgSts2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type ClfDnrDmRgSts2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>Calf's dam's cow registration of status code</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string ClfDnrDmRgSts2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[131].nOffset, _DB4Rec_Flds[131].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[131].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[131].nOffset, _DB4Rec_Flds[131].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// 836 + 9 = 845, and ClfDnrDmCtl2 starts at 847.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmBn2__Length{get{ return 9; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmBn2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmBn2__RecordOffset{get{ return 836; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean ClfDnrDmBn2__IsConstant{get{ return false; }}
			[DB4RecordToolGendPropAttribute]
			public Type ClfDnrDmBn2__Type{get{ return Type.GetType("System.String"); }}
            /// <summary>Birth number of Calf's T-AI surrogate dam</summary>
			[DB4RecordToolGendPropAttribute]
			[DB4RecordFieldAttribute]
			public string ClfDnrDmBn2 {
				get {
					_DB4Rec_ChkNullGets();
					return DB4.GetString(_DB4Rec_Flds[132].nOffset, _DB4Rec_Flds[132].nLth, _DB4Rec_ms, _DB4Rec_br);
				}
				set {
					_DB4Rec_ChkEmpty(_DB4Rec_Flds[132].nDeletedVerN);
					DB4.PutString(_DB4Rec_Flds[132].nOffset, _DB4Rec_Flds[132].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
				}
			}

			/// <summary>
			/// Like CalfCntlNo2, this is a 4-byte Int32, covering bytes 847 through 850.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmCtl2__Length{get{ return 4; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmCtl2__Reps{get{ return 1; }}
			[DB4RecordToolGendPropAttribute]
			public System.Int32 ClfDnrDmCtl2__RecordOffset{get{ return 847; }}
			[DB4RecordToolGendPropAttribute]
			public System.Boolean ClfDnrDmCtl2__IsConstant{get{ return false; }}
			/// <summary>
			/// Besides CalfCntlNo2, this is the only field in this file whose reported type is not
			/// String.
			/// </summary>
			[DB4RecordToolGendPropAttribute]
			public Type ClfDnrDmCtl2__Type{get{ return Type.GetType("System.Int32"); }}
	}
}
