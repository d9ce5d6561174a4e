/*
 * Maps a fixed-layout binary record onto typed properties of HerdOptions, with one group of
 * properties per stored field. For each field, plain properties report its byte length, repetition
 * count, byte offset, constancy and CLR type, and one accessor reads or writes the value. Every
 * accessor goes through the shared field table _DB4Rec_Flds and the stream _DB4Rec_ms, using its
 * reader _DB4Rec_br or writer _DB4Rec_bw and the DB4 helper that matches the field's type. Getters
 * call _DB4Rec_ChkNullGets and setters call _DB4Rec_ChkEmpty before any read or write. The offsets
 * shown run back to back from 100 to 163 with no gaps.
 */
using System;
using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.Common.Classes;


namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	public partial class HerdOptions: IDB4Record, ICloneable
	{
		[DB4RecordToolGendProp()]
		public bool mwedt__IsConstant
		{
			get {return false;}
		}
		/// <summary>
		/// The name passed to Type.GetType must match the accessor's declared type. It does for all
		/// twenty fields here: String for string, Int32 for int, Int16 for short and Byte for byte.
		/// A type change has to update this descriptor and the DB4 Get and Put calls together.
		/// </summary>
		[DB4RecordToolGendProp()]
		public Type mwedt__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		/// <summary>
		/// Reads and writes through table entry 47. The entries used in this part run 47 to 66, one
		/// per field and in field order, so an index must change if a field is inserted or removed.
		/// </summary>
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int mwedt
		{
			get {
				// Every getter in this part makes this call first, so the read happens only after
				// the check returns.
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set {
				// Each setter passes its own field's nDeletedVerN, not a shared value, so the
				// check sees the entry for the field being written before the Put call changes the
				// stream.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[47].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[47].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}


		/// <summary>
		/// A length of 1 with type String means herdid takes a single byte at offset 100. mwfr_dte
		/// therefore starts at 100 + 1 = 101.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int herdid__Length
		{
			get {return 1;}
		}
		/// <summary>
		/// Reps is 1 on every field shown, and the offsets confirm that each field follows the
		/// previous one after exactly Length bytes.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int herdid__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int herdid__RecordOffset
		{
			get {return 100;}
		}
		/// <summary>
		/// IsConstant is false on every field in this part. None of the accessors here read it.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool herdid__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type herdid__Type
		{
			get {return Type.GetType("System.String");}
		}
		/// <summary>
		/// The accessors take their position from _DB4Rec_Flds[n].nOffset and never from the
		/// RecordOffset constants, so changing a constant alone does not move where a value is read
		/// or written.
		/// </summary>
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string herdid
		{
			get {
				_DB4Rec_ChkNullGets();
				// The string helpers receive both nOffset and nLth from the table entry, so the
				// text read or written is bounded by the table's length rather than by
				// herdid__Length. Get and Put use the same pair, so a read after a write covers
				// the same bytes.
				return DB4.GetASCIIZString(_DB4Rec_Flds[48].nOffset,_DB4Rec_Flds[48].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[48].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[48].nOffset,_DB4Rec_Flds[48].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// Four bytes at offset 101, so mwto_dte begins at 101 + 4 = 105.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int mwfr_dte__Length
		{
			get {return 4;}
		}
		[DB4RecordToolGendProp()]
		public int mwfr_dte__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int mwfr_dte__RecordOffset
		{
			get {return 101;}
		}
		[DB4RecordToolGendProp()]
		public bool mwfr_dte__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type mwfr_dte__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int mwfr_dte
		{
			// Reads an int through table entry 49, using the DB4 int helper with the stream's
			// reader.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[49].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[49].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}


		/// <summary>
		/// Another four-byte int, at 105, so bull begins at 105 + 4 = 109.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int mwto_dte__Length
		{
			get {return 4;}
		}
		[DB4RecordToolGendProp()]
		public int mwto_dte__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int mwto_dte__RecordOffset
		{
			get {return 105;}
		}
		[DB4RecordToolGendProp()]
		public bool mwto_dte__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type mwto_dte__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int mwto_dte
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[50].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[50].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}


		/// <summary>
		/// Nine bytes from 109 through 117, the second-longest string here. mw_capt follows at 109
		/// + 9 = 118.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int bull__Length
		{
			get {return 9;}
		}
		[DB4RecordToolGendProp()]
		public int bull__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int bull__RecordOffset
		{
			get {return 109;}
		}
		[DB4RecordToolGendProp()]
		public bool bull__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type bull__Type
		{
			get {return Type.GetType("System.String");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string bull
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[51].nOffset,_DB4Rec_Flds[51].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[51].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[51].nOffset,_DB4Rec_Flds[51].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// mw_capt at 118 and okinput at 119 are one-byte string fields placed directly after each
		/// other.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int mw_capt__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int mw_capt__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int mw_capt__RecordOffset
		{
			get {return 118;}
		}
		[DB4RecordToolGendProp()]
		public bool mw_capt__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type mw_capt__Type
		{
			get {return Type.GetType("System.String");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string mw_capt
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[52].nOffset,_DB4Rec_Flds[52].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[52].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[52].nOffset,_DB4Rec_Flds[52].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendProp()]
		public int okinput__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int okinput__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int okinput__RecordOffset
		{
			get {return 119;}
		}
		[DB4RecordToolGendProp()]
		public bool okinput__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type okinput__Type
		{
			get {return Type.GetType("System.String");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string okinput
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[53].nOffset,_DB4Rec_Flds[53].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[53].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[53].nOffset,_DB4Rec_Flds[53].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// The longest field here takes 21 bytes, from 120 through 140, which puts ltdcalc at 120 +
		/// 21 = 141.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int herdname__Length
		{
			get {return 21;}
		}
		[DB4RecordToolGendProp()]
		public int herdname__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int herdname__RecordOffset
		{
			get {return 120;}
		}
		[DB4RecordToolGendProp()]
		public bool herdname__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type herdname__Type
		{
			get {return Type.GetType("System.String");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string herdname
		{
			// The table's nLth for entry 54 bounds this read, not herdname__Length, so the two
			// must agree for the 21-byte slot to be honoured.
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[54].nOffset,_DB4Rec_Flds[54].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[54].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[54].nOffset,_DB4Rec_Flds[54].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// ltdcalc through mwerrs are seven one-byte string fields at offsets 141 to 147. They use
		/// table entries 55 to 61 in the same order.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int ltdcalc__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int ltdcalc__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int ltdcalc__RecordOffset
		{
			get {return 141;}
		}
		[DB4RecordToolGendProp()]
		public bool ltdcalc__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type ltdcalc__Type
		{
			get {return Type.GetType("System.String");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string ltdcalc
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[55].nOffset,_DB4Rec_Flds[55].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[55].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[55].nOffset,_DB4Rec_Flds[55].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendProp()]
		public int ltddspl__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int ltddspl__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int ltddspl__RecordOffset
		{
			get {return 142;}
		}
		[DB4RecordToolGendProp()]
		public bool ltddspl__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type ltddspl__Type
		{
			get {return Type.GetType("System.String");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string ltddspl
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[56].nOffset,_DB4Rec_Flds[56].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[56].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[56].nOffset,_DB4Rec_Flds[56].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// prdsort, udfsort and rposort sit at 143, 144 and 145 in the middle of that run of
		/// one-byte strings.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int prdsort__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int prdsort__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int prdsort__RecordOffset
		{
			get {return 143;}
		}
		[DB4RecordToolGendProp()]
		public bool prdsort__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type prdsort__Type
		{
			get {return Type.GetType("System.String");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string prdsort
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[57].nOffset,_DB4Rec_Flds[57].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[57].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[57].nOffset,_DB4Rec_Flds[57].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendProp()]
		public int udfsort__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int udfsort__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int udfsort__RecordOffset
		{
			get {return 144;}
		}
		[DB4RecordToolGendProp()]
		public bool udfsort__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type udfsort__Type
		{
			get {return Type.GetType("System.String");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string udfsort
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[58].nOffset,_DB4Rec_Flds[58].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[58].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[58].nOffset,_DB4Rec_Flds[58].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendProp()]
		public int rposort__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int rposort__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int rposort__RecordOffset
		{
			get {return 145;}
		}
		[DB4RecordToolGendProp()]
		public bool rposort__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type rposort__Type
		{
			get {return Type.GetType("System.String");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string rposort
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[59].nOffset,_DB4Rec_Flds[59].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[59].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[59].nOffset,_DB4Rec_Flds[59].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// saceprd at 146 and mwerrs at 147 close the run of one-byte strings that began at 141.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int saceprd__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int saceprd__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int saceprd__RecordOffset
		{
			get {return 146;}
		}
		[DB4RecordToolGendProp()]
		public bool saceprd__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type saceprd__Type
		{
			get {return Type.GetType("System.String");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string saceprd
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[60].nOffset,_DB4Rec_Flds[60].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[60].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[60].nOffset,_DB4Rec_Flds[60].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendProp()]
		public int mwerrs__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int mwerrs__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int mwerrs__RecordOffset
		{
			get {return 147;}
		}
		[DB4RecordToolGendProp()]
		public bool mwerrs__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type mwerrs__Type
		{
			get {return Type.GetType("System.String");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public string mwerrs
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetASCIIZString(_DB4Rec_Flds[61].nOffset,_DB4Rec_Flds[61].nLth, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[61].nDeletedVerN); 
				DB4.PutASCIIZString(_DB4Rec_Flds[61].nOffset,_DB4Rec_Flds[61].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// Unlike the one-byte strings before it, trstat at 148 is typed Byte. It is read with
		/// GetByte and returned as a number, not as text.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int trstat__Length
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int trstat__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int trstat__RecordOffset
		{
			get {return 148;}
		}
		[DB4RecordToolGendProp()]
		public bool trstat__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type trstat__Type
		{
			get {return Type.GetType("System.Byte");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte trstat
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[62].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[62].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}


		/// <summary>
		/// A four-byte int at 149 that ends at 152, so typetst begins at 149 + 4 = 153.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int extrdte__Length
		{
			get {return 4;}
		}
		[DB4RecordToolGendProp()]
		public int extrdte__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int extrdte__RecordOffset
		{
			get {return 149;}
		}
		[DB4RecordToolGendProp()]
		public bool extrdte__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type extrdte__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int extrdte
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[63].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[63].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}


		/// <summary>
		/// The only Int16 field in this part: two bytes at 153, so license begins at 153 + 2 = 155.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int typetst__Length
		{
			get {return 2;}
		}
		[DB4RecordToolGendProp()]
		public int typetst__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int typetst__RecordOffset
		{
			get {return 153;}
		}
		[DB4RecordToolGendProp()]
		public bool typetst__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type typetst__Type
		{
			get {return Type.GetType("System.Int16");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public short typetst
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[64].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[64].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}


		/// <summary>
		/// A four-byte int at 155, so expdate follows at 155 + 4 = 159.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int license__Length
		{
			get {return 4;}
		}
		[DB4RecordToolGendProp()]
		public int license__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int license__RecordOffset
		{
			get {return 155;}
		}
		[DB4RecordToolGendProp()]
		public bool license__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type license__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int license
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[65].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[65].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}


		/// <summary>
		/// The last field in this part is an int at 159 that ends at byte 162. The mapped span is
		/// therefore 63 bytes, counted from herdid's offset of 100.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int expdate__Length
		{
			get {return 4;}
		}
		[DB4RecordToolGendProp()]
		public int expdate__Reps
		{
			get {return 1;}
		}
		[DB4RecordToolGendProp()]
		public int expdate__RecordOffset
		{
			get {return 159;}
		}
		[DB4RecordToolGendProp()]
		public bool expdate__IsConstant
		{
			get {return false;}
		}
		[DB4RecordToolGendProp()]
		public Type expdate__Type
		{
			get {return Type.GetType("System.Int32");}
		}
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int expdate
		{
			get {
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_br);}
			set {
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[66].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[66].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);}
		}


	}

}
