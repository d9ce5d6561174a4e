/*
 * Implements the record contract for the Option record: fixed sizes, key length and version
 * constants, plus the byte array and stream trio through which field values are read and written.
 * Field data lives in _DB4Rec_baDataRecord, which is wrapped by a MemoryStream with a BinaryReader
 * and a BinaryWriter. That trio stays null until SetEmpty or Clone creates it, and the internal
 * checks either throw or call SetEmpty before it is used. Serialization, key retrieval and key or
 * constant setup are passed to the DB4 helper along with this record's key length and definition
 * version. ItemArray maps the 85 fields to and from a boxed object array in a fixed order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	public partial class Option : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
	{
		#region Private definitions
		/// <summary>
		/// Sets the dummy member of each per-field object to zero, one per field, in the same order
		/// the fields take in ItemArray.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_Recno.dummy = 0;
			_Herd.dummy = 0;
			_Hfr.dummy = 0;
			_Ctl.dummy = 0;
			_Ctl_Instance.dummy = 0;
			_kspare.dummy = 0;
			_versn.dummy = 0;
			_clvpstrC.dummy = 0;
			_clvpstr.dummy = 0;
			_tstdt.dummy = 0;
			_ptstdt.dummy = 0;
			_lastdt.dummy = 0;
			_lasttm.dummy = 0;
			_pstrg.dummy = 0;
			_tstrg.dummy = 0;
			_pstrg_h.dummy = 0;
			_tstrg_h.dummy = 0;
			_drystrC.dummy = 0;
			_fshstrC.dummy = 0;
			_fshstr_hC.dummy = 0;
			_drystr.dummy = 0;
			_fshstr.dummy = 0;
			_fshstr_h.dummy = 0;
			_tstday.dummy = 0;
			_relval.dummy = 0;
			_dysopn.dummy = 0;
			_dysdry.dummy = 0;
			_dyspck.dummy = 0;
			_dim1st.dummy = 0;
			_dyslfd.dummy = 0;
			_dysgst.dummy = 0;
			_age1st.dummy = 0;
			_dyspck_h.dummy = 0;
			_dyslfd_h.dummy = 0;
			_dysopn_h.dummy = 0;
			_crherd.dummy = 0;
			_f5herd.dummy = 0;
			_f10herd.dummy = 0;
			_bs_type.dummy = 0;
			_bs_parm.dummy = 0;
			_bs_sno.dummy = 0;
			_h_retn.dummy = 0;
			_h_bdte.dummy = 0;
			_h_edte.dummy = 0;
			_herdbrd.dummy = 0;
			_dccfld.dummy = 0;
			_arc_cows.dummy = 0;
			_arc_ret.dummy = 0;
			_arc_hfr.dummy = 0;
			_arc_hret.dummy = 0;
			_batch.dummy = 0;
			_hfrmgt.dummy = 0;
			_arc_path.dummy = 0;
			_mwedt.dummy = 0;
			_herdid.dummy = 0;
			_mwfr_dte.dummy = 0;
			_mwto_dte.dummy = 0;
			_bull.dummy = 0;
			_mw_capt.dummy = 0;
			_okinput.dummy = 0;
			_herdname.dummy = 0;
			_ltdcalc.dummy = 0;
			_ltddspl.dummy = 0;
			_prdsort.dummy = 0;
			_udfsort.dummy = 0;
			_rposort.dummy = 0;
			_saceprd.dummy = 0;
			_mwerrs.dummy = 0;
			_trstat.dummy = 0;
			_extrdte.dummy = 0;
			_typetst.dummy = 0;
			_license.dummy = 0;
			_expdate.dummy = 0;
			_stalone.dummy = 0;
			_drpc.dummy = 0;
			_trmdate.dummy = 0;
			_trmtime.dummy = 0;
			_trmtype.dummy = 0;
			_newtdte.dummy = 0;
			_samples.dummy = 0;
			_usertyp.dummy = 0;
			_diskette.dummy = 0;
			_extosupr.dummy = 0;
			_ctlopt.dummy = 0;
			_ctlfmt.dummy = 0;
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public  short RecVer 
		{
			// Starts at 0 and is carried over by Clone; nothing in this class changes it.
			get { return _DB4Rec_nVerN; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public  short RecDefVer
		{
			// Passed to DB4.GetByteArray as the record definition version.
			get { return 1; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short KeyLth
		{
			// Used by both GetByteArray and RetrieveKey, so the two agree on how many leading
			// bytes form the key.
			get { return 26; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get { return false; }
		}

		private short _DB4Rec_nVerN = 0;

		private byte[] _DB4Rec_baWorkBuffer = null;

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public  byte[] WorkBuffer 
		{
			get
			{
				// Lazy allocation gives the buffer the computed field length plus ExtraBytes of
				// slack; for a field table totalling 282 bytes that is 332 bytes. It also builds a
				// second stream trio over this buffer, kept apart from the data-record trio.
				if (_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + ExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// Reports the stored record length, read before DB4.GetByteArray runs, so it does not
			// reflect the length of the array that call returns.
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, RecDefVer, KeyLth);
		}


		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void  InitConstants()
		{
			DB4.InitConstants(this);
		}
		
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// Reads the key from the live data array; if no data array exists yet, the helper
			// receives null.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, KeyLth, this);
		}

		/// <summary>
		/// This record's bit-field hooks have empty bodies, so calls to them change nothing.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void  InitBitFldState(short nIndex)
		{
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void  ResetBitFldState(short nIndex)
		{
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// DB4.InitKey needs a non-null stream, reader and writer, so an unbacked record is
			// first given empty storage.
			if (_DB4Rec_ms == null) SetEmpty();
			DB4.InitKey(_DB4Rec_Flds, this.CountKeyFields, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public  void  InitUnusedBitFlds()
		{
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			get {return _DB4Rec_Flds;}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public  short ExtraBytes 
		{
			// Slack added to the work buffer beyond the computed field length.
			get { return 50; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short RecordLth 
		{
			// A fixed value, separate from the DB4.RecordLth computation that sizes WorkBuffer.
			get { return 282; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public string RecordType 
		{
			get { return _DB4Rec_strRecType; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public MemoryStream MemStream 
		{
			// These three accessors return null until SetEmpty runs or a clone is made from a
			// record that has data.
			get { return _DB4Rec_ms; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public BinaryReader BReader 
		{
			get { return _DB4Rec_br; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public BinaryWriter BWriter 
		{
			get { return _DB4Rec_bw; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public byte[] ByteArray 
		{
			// Returns the live array rather than a copy, so writes by a caller go straight into
			// this record.
			get { return _DB4Rec_baDataRecord; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			// Passed to DB4.InitKey as the number of key fields to initialise.
			get { return 6; }
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public object[] ItemArray 
		{
			get 
			{
				// Index order here matches the setter's casts; inserting or moving a field means
				// changing both lists together.
				object[] objects = new object[85];
				objects[0] = this.Recno;
				objects[1] = this.Herd;
				objects[2] = this.Hfr;
				objects[3] = this.Ctl;
				objects[4] = this.Ctl_Instance;
				objects[5] = this.kspare;
				objects[6] = this.versn;
				objects[7] = this.clvpstrC;
				objects[8] = this.clvpstr;
				objects[9] = this.tstdt;
				objects[10] = this.ptstdt;
				objects[11] = this.lastdt;
				objects[12] = this.lasttm;
				objects[13] = this.pstrg;
				objects[14] = this.tstrg;
				objects[15] = this.pstrg_h;
				objects[16] = this.tstrg_h;
				objects[17] = this.drystrC;
				objects[18] = this.fshstrC;
				objects[19] = this.fshstr_hC;
				objects[20] = this.drystr;
				objects[21] = this.fshstr;
				objects[22] = this.fshstr_h;
				objects[23] = this.tstday;
				objects[24] = this.relval;
				objects[25] = this.dysopn;
				objects[26] = this.dysdry;
				objects[27] = this.dyspck;
				objects[28] = this.dim1st;
				objects[29] = this.dyslfd;
				objects[30] = this.dysgst;
				objects[31] = this.age1st;
				objects[32] = this.dyspck_h;
				objects[33] = this.dyslfd_h;
				objects[34] = this.dysopn_h;
				objects[35] = this.crherd;
				objects[36] = this.f5herd;
				objects[37] = this.f10herd;
				objects[38] = this.bs_type;
				objects[39] = this.bs_parm;
				objects[40] = this.bs_sno;
				objects[41] = this.h_retn;
				objects[42] = this.h_bdte;
				objects[43] = this.h_edte;
				objects[44] = this.herdbrd;
				objects[45] = this.dccfld;
				objects[46] = this.arc_cows;
				objects[47] = this.arc_ret;
				objects[48] = this.arc_hfr;
				objects[49] = this.arc_hret;
				objects[50] = this.batch;
				objects[51] = this.hfrmgt;
				objects[52] = this.arc_path;
				objects[53] = this.mwedt;
				objects[54] = this.herdid;
				objects[55] = this.mwfr_dte;
				objects[56] = this.mwto_dte;
				objects[57] = this.bull;
				objects[58] = this.mw_capt;
				objects[59] = this.okinput;
				objects[60] = this.herdname;
				objects[61] = this.ltdcalc;
				objects[62] = this.ltddspl;
				objects[63] = this.prdsort;
				objects[64] = this.udfsort;
				objects[65] = this.rposort;
				objects[66] = this.saceprd;
				objects[67] = this.mwerrs;
				objects[68] = this.trstat;
				objects[69] = this.extrdte;
				objects[70] = this.typetst;
				objects[71] = this.license;
				objects[72] = this.expdate;
				objects[73] = this.stalone;
				objects[74] = this.drpc;
				objects[75] = this.trmdate;
				objects[76] = this.trmtime;
				objects[77] = this.trmtype;
				objects[78] = this.newtdte;
				objects[79] = this.samples;
				objects[80] = this.usertyp;
				objects[81] = this.diskette;
				objects[82] = this.extosupr;
				objects[83] = this.ctlopt;
				objects[84] = this.ctlfmt;
				return objects;
			}
			set
			{
				// Index 0 is read by the getter but never assigned here, so Recno keeps its
				// current value. The array must have at least 85 entries, or an
				// IndexOutOfRangeException is thrown. Each cast is an unboxing, so an element must
				// hold exactly the listed type: a boxed int where a short is expected throws
				// InvalidCastException.
				Herd = (int)value[1];
				Hfr = (int)value[2];
				Ctl = (int)value[3];
				Ctl_Instance = (int)value[4];
				kspare = (byte[])value[5];
				versn = (byte)value[6];
				clvpstrC = (string)value[7];
				clvpstr = (short)value[8];
				tstdt = (int)value[9];
				ptstdt = (int)value[10];
				lastdt = (int)value[11];
				lasttm = (int)value[12];
				pstrg = (string)value[13];
				tstrg = (string)value[14];
				pstrg_h = (string)value[15];
				tstrg_h = (string)value[16];
				drystrC = (string)value[17];
				fshstrC = (string)value[18];
				fshstr_hC = (string)value[19];
				drystr = (short)value[20];
				fshstr = (short)value[21];
				fshstr_h = (short)value[22];
				tstday = (string)value[23];
				relval = (string)value[24];
				dysopn = (byte)value[25];
				dysdry = (byte)value[26];
				dyspck = (byte)value[27];
				dim1st = (byte)value[28];
				dyslfd = (byte)value[29];
				dysgst = (byte)value[30];
				age1st = (byte)value[31];
				dyspck_h = (byte)value[32];
				dyslfd_h = (byte)value[33];
				dysopn_h = (byte)value[34];
				crherd = (int)value[35];
				f5herd = (int)value[36];
				f10herd = (int)value[37];
				bs_type = (string)value[38];
				bs_parm = (string)value[39];
				bs_sno = (string)value[40];
				h_retn = (string)value[41];
				h_bdte = (short)value[42];
				h_edte = (short)value[43];
				herdbrd = (string)value[44];
				dccfld = (byte)value[45];
				arc_cows = (string)value[46];
				arc_ret = (byte)value[47];
				arc_hfr = (string)value[48];
				arc_hret = (byte)value[49];
				batch = (int)value[50];
				hfrmgt = (string)value[51];
				arc_path = (string)value[52];
				mwedt = (int)value[53];
				herdid = (string)value[54];
				mwfr_dte = (int)value[55];
				mwto_dte = (int)value[56];
				bull = (string)value[57];
				mw_capt = (string)value[58];
				okinput = (string)value[59];
				herdname = (string)value[60];
				ltdcalc = (string)value[61];
				ltddspl = (string)value[62];
				prdsort = (string)value[63];
				udfsort = (string)value[64];
				rposort = (string)value[65];
				saceprd = (string)value[66];
				mwerrs = (string)value[67];
				trstat = (byte)value[68];
				extrdte = (int)value[69];
				typetst = (short)value[70];
				license = (int)value[71];
				expdate = (int)value[72];
				stalone = (string)value[73];
				drpc = (byte)value[74];
				trmdate = (int)value[75];
				trmtime = (int)value[76];
				trmtype = (byte)value[77];
				newtdte = (int)value[78];
				samples = (string)value[79];
				usertyp = (string)value[80];
				diskette = (string)value[81];
				extosupr = (string)value[82];
				ctlopt = (byte)value[83];
				ctlfmt = (byte)value[84];
			}
		}

		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute]
		public object Clone()
		{
			// The copy shares no data with the source, because the data array is cloned and new
			// streams are built over the copy. The work buffer and its stream trio are not copied,
			// so the clone allocates its own on first access to WorkBuffer.
			Option record = new Option();
			record._DB4Rec_nVerN = _DB4Rec_nVerN;
			record._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// When the source has no data, the clone's streams stay null, and InitKey or
			// _DB4Rec_ChkEmpty will create empty storage for it later.
			if (_DB4Rec_baDataRecord != null)
			{
				record._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord .Clone();
				record._DB4Rec_ms = new MemoryStream(record._DB4Rec_baDataRecord);
				record._DB4Rec_br = new BinaryReader(record._DB4Rec_ms);
				record._DB4Rec_bw = new BinaryWriter(record._DB4Rec_ms);
			}
			return record;
		}

		internal void _DB4Rec_ChkNullGets()
		{
			// Guards reads: with no backing stream, it throws a DB4Exception whose message is
			// looked up under "GetNullRec".
			if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		
		internal void _DB4Rec_ChkEmpty(int nDeleted)
		{
			// Rejects a nonzero nDeleted with the "SetDelFld" message before any storage is
			// touched. Otherwise it makes sure a stream exists, so the write that follows has
			// somewhere to go.
			if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			if (_DB4Rec_ms == null) SetEmpty();
		}
		#endregion

	}
}
