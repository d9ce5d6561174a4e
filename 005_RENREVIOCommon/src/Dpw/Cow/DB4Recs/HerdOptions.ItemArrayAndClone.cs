/*
 * Exposes a herd options record's fields as one positional object array and makes copies of the
 * record. The ItemArray getter boxes 80 values in a fixed order, and its setter unboxes them from
 * the same indexes, so both lists must change together when a field is added or moved. Clone
 * duplicates the raw record bytes and builds a fresh stream, reader and writer over the copy, so
 * the two records do not share a buffer. Two internal checks guard against a record with no stream
 * and against setting when nDeleted is nonzero.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs {

	/// <summary>
	/// Options for dairy evaluation and herd management
	/// </summary>
	public partial class HerdOptions : IDB4Record, ICloneable {

		/// <summary>
		/// Record version number; it starts at zero and Clone carries it over to the copy.
		/// </summary>
		private short _DB4Rec_nVerN = 0;
		private byte[] _DB4Rec_baWorkBuffer = null;

		public HerdOptions() {
		}

		[DB4RecordToolGendAttribute] public object[] ItemArray {
			get {
				// Each slot index is the field's position, and the setter reads by the same
				// positions; for example, herdname is slot 54 in both.
				object[] b = new object[80];
				b[0] = recno;
				b[1] = herd;
				b[2] = hfr;
				b[3] = ctl;
				b[4] = versn;
				b[5] = clvpstr;
				b[6] = tstdt;
				b[7] = ptstdt;
				b[8] = lastdt;
				b[9] = lasttm;
				b[10] = pstrg;
				b[11] = tstrg;
				b[12] = pstrg_h;
				b[13] = tstrg_h;
				b[14] = drystr;
				b[15] = fshstr;
				b[16] = fshstr_h;
				b[17] = tstday;
				b[18] = relval;
				b[19] = dysopn;
				b[20] = dysdry;
				b[21] = dyspck;
				b[22] = dim1st;

				b[23] = dyslfd;
				b[24] = dysgst;
				b[25] = age1st;
				b[26] = dyspck_h;
				b[27] = dyslfd_h;
				b[28] = dysopn_h;
				b[29] = crherd;
				b[30] = f5herd;
				b[31] = f10herd;
				b[32] = bs_type;
				b[33] = bs_parm;
				b[34] = bs_sno;
				b[35] = h_retn;
				b[36] = h_bdte;
				b[37] = h_edte;
				b[38] = herdbrd;
				b[39] = dccfld;
				b[40] = arc_cows;
				b[41] = arc_ret;
				b[42] = arc_hfr;
				b[43] = arc_hret;
				b[44] = batch;
				b[45] = hfrmgt;

				b[46] = arc_path;
				b[47] = mwedt;
				b[48] = herdid;
				b[49] = mwfr_dte;
				b[50] = mwto_dte;
				b[51] = bull;
				b[52] = mw_capt;
				b[53] = okinput;
				b[54] = herdname;
				b[55] = ltdcalc;
				b[56] = ltddspl;
				b[57] = prdsort;
				b[58] = udfsort;
				b[59] = rposort;
				b[60] = saceprd;
				b[61] = mwerrs;
				b[62] = trstat;
				b[63] = extrdte;
				b[64] = typetst;
				b[65] = license;
				b[66] = expdate;
				b[67] = stalone;

				b[68] = drpc;
				b[69] = trmdate;
				b[70] = trmtime;
				b[71] = trmtype;
				b[72] = newtdte;
				b[73] = samples;
				b[74] = usertyp;
				b[75] = diskette;
				b[76] = extosupr;
				b[77] = ctlopt;
				b[78] = ctlfmt;
				b[79] = pad;
				return b;
			}
			// Each slot is cast straight to the field's type. A slot holding another boxed type,
			// such as an int in slot 36 where a short is expected, throws InvalidCastException. A
			// null in a value-type slot throws NullReferenceException, and an array shorter than
			// 80 throws IndexOutOfRangeException. Slots 0 and 2 are not read, so recno and hfr
			// keep their current values.
			set {
				herd = (int)value[1];
				ctl = (int)value[3];
				versn = (byte)value[4];
				clvpstr = (byte)value[5];
				tstdt = (int)value[6];
				ptstdt = (int)value[7];
				lastdt = (int)value[8];
				lasttm = (int)value[9];
				pstrg = (string)value[10];
				tstrg = (string)value[11];
				pstrg_h = (string)value[12];
				tstrg_h = (string)value[13];
				drystr = (byte)value[14];
				fshstr = (byte)value[15];
				fshstr_h = (byte)value[16];
				tstday = (string)value[17];
				relval = (string)value[18];
				dysopn = (byte)value[19];
				dysdry = (byte)value[20];
				dyspck = (byte)value[21];
				dim1st = (byte)value[22];

				dyslfd = (byte)value[23];
				dysgst = (byte)value[24];
				age1st = (byte)value[25];
				dyspck_h = (byte)value[26];
				dyslfd_h = (byte)value[27];
				dysopn_h = (byte)value[28];
				crherd = (int)value[29];
				f5herd = (int)value[30];
				f10herd = (int)value[31];
				bs_type = (string)value[32];
				bs_parm = (string)value[33];
				bs_sno = (string)value[34];
				h_retn = (string)value[35];
				h_bdte = (short)value[36];
				h_edte = (short)value[37];
				herdbrd = (string)value[38];
				dccfld = (byte)value[39];
				arc_cows = (string)value[40];
				arc_ret = (byte)value[41];
				arc_hfr = (string)value[42];
				arc_hret = (byte)value[43];
				batch = (int)value[44];
				hfrmgt = (string)value[45];
				
				arc_path = (string)value[46];
				mwedt = (int)value[47];
				herdid = (string)value[48];
				mwfr_dte = (int)value[49];
				mwto_dte = (int)value[50];
				bull = (string)value[51];
				mw_capt = (string)value[52];
				okinput = (string)value[53];
				herdname = (string)value[54];
				ltdcalc = (string)value[55];
				ltddspl = (string)value[56];
				prdsort = (string)value[57];
				udfsort = (string)value[58];
				rposort = (string)value[59];
				saceprd = (string)value[60];
				mwerrs = (string)value[61];
				trstat = (byte)value[62];
				extrdte = (int)value[63];
				typetst = (short)value[64];
				license = (int)value[65];
				expdate = (int)value[66];
				stalone = (string)value[67];

				drpc = (byte)value[68];
				trmdate = (int)value[69];
				trmtime = (int)value[70];
				trmtype = (byte)value[71];
				newtdte = (int)value[72];
				samples = (string)value[73];
				usertyp = (string)value[74];
				diskette = (string)value[75];
				extosupr = (string)value[76];
				ctlopt = (byte)value[77];
				ctlfmt = (byte)value[78];
				pad = (byte[])value[79];
			}
		}

		/// <summary>
		/// Assigns only the version and record length, then the raw bytes if they are present; no
		/// other member is assigned here.
		/// </summary>
		[DB4RecordToolGendAttribute] public object Clone() {
			HerdOptions rec = new HerdOptions();
			rec._DB4Rec_nVerN = this._DB4Rec_nVerN;
			rec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
			// Without a buffer the copy keeps a null stream, so _DB4Rec_ChkNullGets throws on it.
			if (_DB4Rec_baDataRecord != null) {			
				rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				// The stream, reader and writer all wrap the copied array, so writes through the
				// clone change only its own bytes and leave the source's untouched.
				rec._DB4Rec_ms = new System.IO.MemoryStream (rec._DB4Rec_baDataRecord);
				rec._DB4Rec_br = new System.IO.BinaryReader (rec._DB4Rec_ms);
				rec._DB4Rec_bw = new System.IO.BinaryWriter (rec._DB4Rec_ms);
			}
			return rec;
		}

		/// <summary>
		/// Throws the looked-up GetNullRec message whenever no stream exists, as for a clone of a
		/// record that had no buffer.
		/// </summary>
		internal void _DB4Rec_ChkNullGets () { if (_DB4Rec_ms == null) throw new DB4Exception (DB4.LookUpExpString ("GetNullRec")); }
		/// <summary>
		/// A nonzero nDeleted always throws SetDelFld before anything else. With zero, SetEmpty is
		/// called only if no stream exists yet.
		/// </summary>
		internal void _DB4Rec_ChkEmpty (short nDeleted) {
			if (nDeleted != 0) throw new DB4Exception (DB4.LookUpExpString ("SetDelFld"));
			if (_DB4Rec_ms == null) SetEmpty ();
		}
	}
}
