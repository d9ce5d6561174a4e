using System;
using System.IO;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	/// <summary>
	/// Contains specifications and methods for manipulating the option db4 record.
	/// </summary>
	[DB4Record]
	public partial class Option : IDB4Record, ICloneable
	{
		/// <summary>
		/// The key is 26 bytes: Recno (4 at offset 0), Herd (4 at 4), Hfr (4 at 8), Ctl (4 at 12),
		/// Ctl_Instance (4 at 16) and kspare (6 at 20). 20 + 6 = 26, so resizing or moving any key
		/// field means changing _DB4Rec_nKeyLth and every later offset together.
		/// </summary>
		private const string	_DB4Rec_strRecType		= "Option";		
		private const bool	_DB4Rec_bLegacy			= false;		
		/// <summary>
		/// This is the current layout version of the record. Field accessors compare deleted-field
		/// versions against record state through _DB4Rec_ChkEmpty.
		/// </summary>
		private const short	_DB4Rec_nCurrVer		= 1;
		private const short	_DB4Rec_nKeyLth		= 26;
		/// <summary>
		/// This must equal the number of fields that carry a KeyFieldNumber. Those run 1 to 6, from
		/// _Recno through _kspare.
		/// </summary>
		private const short	_DB4Rec_nKeyFlds		= 6;
		/// <summary>
		/// Field indexes run from 0 to 84, so there are 85 fields. Adding a field means raising
		/// this count and giving the field the next index.
		/// </summary>
		private const short	_DB4Rec_nFlds			= 85;
		private const short	_DB4Rec_nBitFlds		= 0;
		/// <summary>
		/// These are bytes reserved beyond the defined fields, counted separately from the fields
		/// themselves.
		/// </summary>
		private const short	_DB4Rec_nExtraBytes	= 50;
		private const short	_DB4Rec_nDefRecLth	= 282;

		/// <summary>
		/// Each _Index constant is the field's position in _DB4Rec_Flds. The accessors look up
		/// offset, length and deleted version through it, so the constant must match the
		/// declaration order of the DB4RF fields.
		/// </summary>
		private const short	_DB4Rec_Recno_Index	= 0;
		/// <summary>
		/// Recno is a constant key part fixed at 0. It has no setter, and every Option record
		/// shares this value in the first key position.
		/// </summary>
		[DB4RecFld(DB4RecFldType._UI2,
			ConstValue=0,
			KeyFieldNumber=1)]  //CONSTANT
		DB4RF	_Recno;

		private const short	_DB4Rec_Herd_Index	= 1;
		[DB4RecFld(DB4RecFldType._UI2,
			KeyFieldNumber=2)]  //herd
		DB4RF	_Herd;

		/// <summary>
		/// Hfr is declared as a date field but is exposed as an int.
		/// </summary>
		private const short	_DB4Rec_Hfr_Index	= 2;
		[DB4RecFld(DB4RecFldType._DTE,
			KeyFieldNumber=3)]  //hfr
		DB4RF	_Hfr;

		private const short	_DB4Rec_Ctl_Index	= 3;
		[DB4RecFld(DB4RecFldType._UI2,
			KeyFieldNumber=4)]  //ctl
		DB4RF	_Ctl;

		private const short	_DB4Rec_Ctl_Instance_Index	= 4;
		[DB4RecFld(DB4RecFldType._UI2,
			KeyFieldNumber=5)]  //ctl_instance
		DB4RF	_Ctl_Instance;

		private const short	_DB4Rec_kspare_Index	= 5;
		[DB4RecFld(DB4RecFldType._BIN,
			Length=6,
			KeyFieldNumber=6)]  //kspare
		DB4RF	_kspare;

		/// <summary>
		/// versn is the first non-key field. Its offset is 28, not 26, so two bytes lie between the
		/// end of the key and this field.
		/// </summary>
		private const short	_DB4Rec_versn_Index	= 6;
		[DB4RecFld(DB4RecFldType._SI2)]  //versn
		DB4RF	_versn;

		private const short	_DB4Rec_clvpstrC_Index	= 7;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //clvpstrC
		DB4RF	_clvpstrC;

		private const short	_DB4Rec_clvpstr_Index	= 8;
		[DB4RecFld(DB4RecFldType._TIME)]  //clvpstr
		DB4RF	_clvpstr;

		private const short	_DB4Rec_tstdt_Index	= 9;
		[DB4RecFld(DB4RecFldType._DTE)]  //tstdt
		DB4RF	_tstdt;

		private const short	_DB4Rec_ptstdt_Index	= 10;
		[DB4RecFld(DB4RecFldType._DTE)]  //ptstdt
		DB4RF	_ptstdt;

		private const short	_DB4Rec_lastdt_Index	= 11;
		[DB4RecFld(DB4RecFldType._DTE)]  //lastdt
		DB4RF	_lastdt;

		private const short	_DB4Rec_lasttm_Index	= 12;
		[DB4RecFld(DB4RecFldType._DTE)]  //lasttm
		DB4RF	_lasttm;

		private const short	_DB4Rec_pstrg_Index	= 13;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //pstrg
		DB4RF	_pstrg;

		private const short	_DB4Rec_tstrg_Index	= 14;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //tstrg
		DB4RF	_tstrg;

		private const short	_DB4Rec_pstrg_h_Index	= 15;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //pstrg_h
		DB4RF	_pstrg_h;

		private const short	_DB4Rec_tstrg_h_Index	= 16;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //tstrg_h
		DB4RF	_tstrg_h;

		private const short	_DB4Rec_drystrC_Index	= 17;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //drystrC
		DB4RF	_drystrC;

		private const short	_DB4Rec_fshstrC_Index	= 18;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //fshstrC
		DB4RF	_fshstrC;

		private const short	_DB4Rec_fshstr_hC_Index	= 19;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //fshstr_hC
		DB4RF	_fshstr_hC;

		private const short	_DB4Rec_drystr_Index	= 20;
		[DB4RecFld(DB4RecFldType._TIME)]  //drystr
		DB4RF	_drystr;

		private const short	_DB4Rec_fshstr_Index	= 21;
		[DB4RecFld(DB4RecFldType._TIME)]  //fshstr
		DB4RF	_fshstr;

		private const short	_DB4Rec_fshstr_h_Index	= 22;
		[DB4RecFld(DB4RecFldType._TIME)]  //fshstr_h
		DB4RF	_fshstr_h;

		private const short	_DB4Rec_tstday_Index	= 23;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=2)]  //tstday
		DB4RF	_tstday;

		private const short	_DB4Rec_relval_Index	= 24;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //relval
		DB4RF	_relval;

		private const short	_DB4Rec_dysopn_Index	= 25;
		[DB4RecFld(DB4RecFldType._SI2)]  //dysopn
		DB4RF	_dysopn;

		private const short	_DB4Rec_dysdry_Index	= 26;
		[DB4RecFld(DB4RecFldType._SI2)]  //dysdry
		DB4RF	_dysdry;

		private const short	_DB4Rec_dyspck_Index	= 27;
		[DB4RecFld(DB4RecFldType._SI2)]  //dyspck
		DB4RF	_dyspck;

		private const short	_DB4Rec_dim1st_Index	= 28;
		[DB4RecFld(DB4RecFldType._SI2)]  //dim1st
		DB4RF	_dim1st;

		private const short	_DB4Rec_dyslfd_Index	= 29;
		[DB4RecFld(DB4RecFldType._SI2)]  //dyslfd
		DB4RF	_dyslfd;

		private const short	_DB4Rec_dysgst_Index	= 30;
		[DB4RecFld(DB4RecFldType._SI2)]  //dysgst
		DB4RF	_dysgst;

		private const short	_DB4Rec_age1st_Index	= 31;
		[DB4RecFld(DB4RecFldType._SI2)]  //age1st
		DB4RF	_age1st;

		private const short	_DB4Rec_dyspck_h_Index	= 32;
		[DB4RecFld(DB4RecFldType._SI2)]  //dyspck_h
		DB4RF	_dyspck_h;

		private const short	_DB4Rec_dyslfd_h_Index	= 33;
		[DB4RecFld(DB4RecFldType._SI2)]  //dyslfd_h
		DB4RF	_dyslfd_h;

		private const short	_DB4Rec_dysopn_h_Index	= 34;
		[DB4RecFld(DB4RecFldType._SI2)]  //dysopn_h
		DB4RF	_dysopn_h;

		private const short	_DB4Rec_crherd_Index	= 35;
		[DB4RecFld(DB4RecFldType._DTE)]  //crherd
		DB4RF	_crherd;

		private const short	_DB4Rec_f5herd_Index	= 36;
		[DB4RecFld(DB4RecFldType._DTE)]  //f5herd
		DB4RF	_f5herd;

		private const short	_DB4Rec_f10herd_Index	= 37;
		[DB4RecFld(DB4RecFldType._DTE)]  //f10herd
		DB4RF	_f10herd;

		private const short	_DB4Rec_bs_type_Index	= 38;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //bs_type
		DB4RF	_bs_type;

		private const short	_DB4Rec_bs_parm_Index	= 39;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=4)]  //bs_parm
		DB4RF	_bs_parm;

		private const short	_DB4Rec_bs_sno_Index	= 40;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //bs_sno
		DB4RF	_bs_sno;

		private const short	_DB4Rec_h_retn_Index	= 41;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //h_retn
		DB4RF	_h_retn;

		private const short	_DB4Rec_h_bdte_Index	= 42;
		[DB4RecFld(DB4RecFldType._TIME)]  //h_bdte
		DB4RF	_h_bdte;

		private const short	_DB4Rec_h_edte_Index	= 43;
		[DB4RecFld(DB4RecFldType._TIME)]  //h_edte
		DB4RF	_h_edte;

		private const short	_DB4Rec_herdbrd_Index	= 44;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //herdbrd
		DB4RF	_herdbrd;

		private const short	_DB4Rec_dccfld_Index	= 45;
		[DB4RecFld(DB4RecFldType._SI2)]  //dccfld
		DB4RF	_dccfld;

		private const short	_DB4Rec_arc_cows_Index	= 46;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //arc_cows
		DB4RF	_arc_cows;

		private const short	_DB4Rec_arc_ret_Index	= 47;
		[DB4RecFld(DB4RecFldType._SI2)]  //arc_ret
		DB4RF	_arc_ret;

		private const short	_DB4Rec_arc_hfr_Index	= 48;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //arc_hfr
		DB4RF	_arc_hfr;

		private const short	_DB4Rec_arc_hret_Index	= 49;
		[DB4RecFld(DB4RecFldType._SI2)]  //arc_hret
		DB4RF	_arc_hret;

		private const short	_DB4Rec_batch_Index	= 50;
		[DB4RecFld(DB4RecFldType._DTE)]  //batch
		DB4RF	_batch;

		private const short	_DB4Rec_hfrmgt_Index	= 51;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //hfrmgt
		DB4RF	_hfrmgt;

		private const short	_DB4Rec_arc_path_Index	= 52;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=14)]  //arc_path
		DB4RF	_arc_path;

		private const short	_DB4Rec_mwedt_Index	= 53;
		[DB4RecFld(DB4RecFldType._DTE)]  //mwedt
		DB4RF	_mwedt;

		private const short	_DB4Rec_herdid_Index	= 54;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //herdid
		DB4RF	_herdid;

		private const short	_DB4Rec_mwfr_dte_Index	= 55;
		[DB4RecFld(DB4RecFldType._DTE)]  //mwfr_dte
		DB4RF	_mwfr_dte;

		private const short	_DB4Rec_mwto_dte_Index	= 56;
		[DB4RecFld(DB4RecFldType._DTE)]  //mwto_dte
		DB4RF	_mwto_dte;

		private const short	_DB4Rec_bull_Index	= 57;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=9)]  //bull
		DB4RF	_bull;

		private const short	_DB4Rec_mw_capt_Index	= 58;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //mw_capt
		DB4RF	_mw_capt;

		private const short	_DB4Rec_okinput_Index	= 59;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //okinput
		DB4RF	_okinput;

		private const short	_DB4Rec_herdname_Index	= 60;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=21)]  //herdname
		DB4RF	_herdname;

		private const short	_DB4Rec_ltdcalc_Index	= 61;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //ltdcalc
		DB4RF	_ltdcalc;

		private const short	_DB4Rec_ltddspl_Index	= 62;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //ltddspl
		DB4RF	_ltddspl;

		private const short	_DB4Rec_prdsort_Index	= 63;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //prdsort
		DB4RF	_prdsort;

		private const short	_DB4Rec_udfsort_Index	= 64;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //udfsort
		DB4RF	_udfsort;

		private const short	_DB4Rec_rposort_Index	= 65;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //rposort
		DB4RF	_rposort;

		private const short	_DB4Rec_saceprd_Index	= 66;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //saceprd
		DB4RF	_saceprd;

		private const short	_DB4Rec_mwerrs_Index	= 67;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //mwerrs
		DB4RF	_mwerrs;

		private const short	_DB4Rec_trstat_Index	= 68;
		[DB4RecFld(DB4RecFldType._SI2)]  //trstat
		DB4RF	_trstat;

		private const short	_DB4Rec_extrdte_Index	= 69;
		[DB4RecFld(DB4RecFldType._DTE)]  //extrdte
		DB4RF	_extrdte;

		private const short	_DB4Rec_typetst_Index	= 70;
		[DB4RecFld(DB4RecFldType._TIME)]  //typetst
		DB4RF	_typetst;

		private const short	_DB4Rec_license_Index	= 71;
		[DB4RecFld(DB4RecFldType._DTE)]  //license
		DB4RF	_license;

		private const short	_DB4Rec_expdate_Index	= 72;
		[DB4RecFld(DB4RecFldType._DTE)]  //expdate
		DB4RF	_expdate;

		private const short	_DB4Rec_stalone_Index	= 73;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //stalone
		DB4RF	_stalone;

		private const short	_DB4Rec_drpc_Index	= 74;
		[DB4RecFld(DB4RecFldType._SI2)]  //drpc
		DB4RF	_drpc;

		private const short	_DB4Rec_trmdate_Index	= 75;
		[DB4RecFld(DB4RecFldType._DTE)]  //trmdate
		DB4RF	_trmdate;

		private const short	_DB4Rec_trmtime_Index	= 76;
		[DB4RecFld(DB4RecFldType._DTE)]  //trmtime
		DB4RF	_trmtime;

		private const short	_DB4Rec_trmtype_Index	= 77;
		[DB4RecFld(DB4RecFldType._SI2)]  //trmtype
		DB4RF	_trmtype;

		private const short	_DB4Rec_newtdte_Index	= 78;
		[DB4RecFld(DB4RecFldType._DTE)]  //newtdte
		DB4RF	_newtdte;

		private const short	_DB4Rec_samples_Index	= 79;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //samples
		DB4RF	_samples;

		private const short	_DB4Rec_usertyp_Index	= 80;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //usertyp
		DB4RF	_usertyp;

		private const short	_DB4Rec_diskette_Index	= 81;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //diskette
		DB4RF	_diskette;

		private const short	_DB4Rec_extosupr_Index	= 82;
		[DB4RecFld(DB4RecFldType._UI1,
			Length=1)]  //extosupr
		DB4RF	_extosupr;

		private const short	_DB4Rec_ctlopt_Index	= 83;
		[DB4RecFld(DB4RecFldType._SI2)]  //ctlopt
		DB4RF	_ctlopt;

		private const short	_DB4Rec_ctlfmt_Index	= 84;
		[DB4RecFld(DB4RecFldType._SI2)]  //ctlfmt
		DB4RF	_ctlfmt;

		/// <summary>
		/// The reader and writer below work over this stream. Every typed accessor seeks to a field
		/// offset within it.
		/// </summary>
		private MemoryStream		_DB4Rec_ms;							
		private BinaryReader	_DB4Rec_br;							
		private BinaryWriter	_DB4Rec_bw;							
		private byte[]			_DB4Rec_baDataRecord;
		/// <summary>
		/// This is the length of the loaded record. A new record defaults to _DB4Rec_nDefRecLth,
		/// which is 282.
		/// </summary>
		private short			_DB4Rec_nRecLth;
		/// <summary>
		/// These are a second stream, reader and writer kept alongside the main ones, declared with
		/// the same types.
		/// </summary>
		private MemoryStream    _DB4Rec_ms_prealloc;
		private BinaryReader    _DB4Rec_br_prealloc;
		private BinaryWriter    _DB4Rec_bw_prealloc;

		/// <summary>
		/// Every buffer is accepted here without looking at its contents.
		/// </summary>
		public bool IsCorrectType(byte[] aRec)
		{
			return true;
		}

		/// <summary>
		/// Nothing needs adjusting after a read, because every accessor reads straight from the
		/// record buffer.
		/// </summary>
		public void PostRead()
		{
		}

		/// <summary>
		/// Readonly constant property for constant property recno.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Recno__Length
		{
			// Recno takes 4 bytes at offset 0. Its type is reported as System.Int32 even though it
			// is declared as _UI2.
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Readonly constant property for constant property recno.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Recno__Reps
		{
			// A Reps value of 1 means the field occurs once. There is no repeated array of this
			// value in the record.
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Readonly constant property for constant property recno.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Recno__RecordOffset
		{
			// Recno is the first field, so every other offset is measured from the start of the
			// key.
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Readonly constant property for constant property recno.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool Recno__IsConstant
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Readonly constant property for constant property recno.
		/// </summary>
		[DB4RecordToolGendProp()]
		public System.Type Recno__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		/// <summary>
		/// Recno is read from the field's constant data, not from the buffer, so the value does not
		/// depend on what bytes were loaded.
		/// </summary>
		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int Recno
		{
			get
			{
				return (int)_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData;
			}
		}

		/// <summary>
		/// Readonly constant property for property herd.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Herd__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Readonly constant property for property herd.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Herd__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Readonly constant property for property herd.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Herd__RecordOffset
		{
			// Herd follows the 4-byte Recno, so it starts at 0 + 4 = 4.
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Readonly constant property for property herd.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool Herd__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Readonly constant property for property herd.
		/// </summary>
		[DB4RecordToolGendProp()]
		public System.Type Herd__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int Herd
		{
			get
			{
				// The null check runs before the buffer is touched, so a record with no data fails
				// here and not inside the stream read.
				_DB4Rec_ChkNullGets();
				// Herd is stored as a 4-byte big-endian integer at offset 4.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				// This check runs before the write and is given the version at which the field was
				// deleted.
				_DB4Rec_ChkEmpty( (int)_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN );
				// The value is written big-endian, the same byte order the getter uses. Changing
				// one without the other corrupts the value on a round trip.
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,(int)value);
			}
		}

		/// <summary>
		/// Readonly constant property for property hfr.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Hfr__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Readonly constant property for property hfr.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Hfr__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Readonly constant property for property hfr.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Hfr__RecordOffset
		{
			get
			{
				// Hfr starts at 8, which is Herd's offset 4 plus its length of 4.
				return 8;
			}
		}

		/// <summary>
		/// Readonly constant property for property hfr.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool Hfr__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Readonly constant property for property hfr.
		/// </summary>
		[DB4RecordToolGendProp()]
		public System.Type Hfr__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int Hfr
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Hfr uses GetInt/PutInt and not the BE variants used by Herd, Ctl and
				// Ctl_Instance. Its bytes are in a different order from the other key integers, so
				// switching it to the BE call changes how the stored bytes are read.
				return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_Hfr_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( (int)_DB4Rec_Flds[_DB4Rec_Hfr_Index].nDeletedVerN );
				// The byte order here must match the getter above. A record written this way is
				// read back correctly only through GetInt.
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_Hfr_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,(int)value);
			}
		}

		/// <summary>
		/// Readonly constant property for property ctl.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Ctl__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Readonly constant property for property ctl.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Ctl__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Readonly constant property for property ctl.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Ctl__RecordOffset
		{
			get
			{
				// Ctl starts at 12, which is Hfr's offset 8 plus 4.
				return 12;
			}
		}

		/// <summary>
		/// Readonly constant property for property ctl.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool Ctl__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Readonly constant property for property ctl.
		/// </summary>
		[DB4RecordToolGendProp()]
		public System.Type Ctl__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int Ctl
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Ctl is a 4-byte big-endian integer at offset 12.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( (int)_DB4Rec_Flds[_DB4Rec_Ctl_Index].nDeletedVerN );
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,(int)value);
			}
		}

		/// <summary>
		/// Readonly constant property for property ctl_instance.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Ctl_Instance__Length
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Readonly constant property for property ctl_instance.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Ctl_Instance__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Readonly constant property for property ctl_instance.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int Ctl_Instance__RecordOffset
		{
			get
			{
				// Ctl_Instance starts at 16, which is Ctl's offset 12 plus 4.
				return 16;
			}
		}

		/// <summary>
		/// Readonly constant property for property ctl_instance.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool Ctl_Instance__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Readonly constant property for property ctl_instance.
		/// </summary>
		[DB4RecordToolGendProp()]
		public System.Type Ctl_Instance__Type
		{
			get
			{
				return System.Type.GetType("System.Int32");
			}
		}

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public int Ctl_Instance
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// Ctl_Instance is a 4-byte big-endian integer at offset 16, directly after Ctl.
				// Together they fill bytes 12 to 19 of the key.
				return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Instance_Index].nOffset,_DB4Rec_ms,_DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty( (int)_DB4Rec_Flds[_DB4Rec_Ctl_Instance_Index].nDeletedVerN );
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Instance_Index].nOffset,_DB4Rec_ms,_DB4Rec_bw,(int)value);
			}
		}

		/// <summary>
		/// Readonly constant property for property kspare.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int kspare__Length
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Readonly constant property for property kspare.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int kspare__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Readonly constant property for property kspare.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int kspare__RecordOffset
		{
			get
			{
				// kspare starts at 20, which is Ctl_Instance's offset 16 plus 4. It ends the key
				// at byte 26.
				return 20;
			}
		}

		/// <summary>
		/// Readonly constant property for property kspare.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool kspare__IsConstant
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Readonly constant property for property kspare.
		/// </summary>
		[DB4RecordToolGendProp()]
		public System.Type kspare__Type
		{
			get
			{
				// System.Array is reported because kspare is exposed as a raw byte array, not as a
				// number.
				return System.Type.GetType("System.Array");
			}
		}

		[DB4RecordToolGendProp()]
		[DB4RecordField()]
		public byte[] kspare
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// The length comes from the field definition, which is 6, not from a caller. This
				// getter always returns a 6-byte array taken from offsets 20 to 25.
				return (byte[])(DB4.GetByteArray(_DB4Rec_Flds[_DB4Rec_kspare_Index].nOffset,_DB4Rec_Flds[_DB4Rec_kspare_Index].nLth,_DB4Rec_ms,_DB4Rec_br));
			}
			set
			{
				_DB4Rec_ChkEmpty( (int)_DB4Rec_Flds[_DB4Rec_kspare_Index].nDeletedVerN );
				// The number of bytes written is the field length of 6. The value passed in is
				// expected to hold at least that many bytes.
				DB4.PutByteArray(_DB4Rec_Flds[_DB4Rec_kspare_Index].nOffset,_DB4Rec_Flds[_DB4Rec_kspare_Index].nLth,_DB4Rec_ms,_DB4Rec_bw,(byte[])value);
			}
		}

		/// <summary>
		/// Readonly constant property for property versn.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int versn__Length
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Readonly constant property for property versn.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int versn__Reps
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Readonly constant property for property versn.
		/// </summary>
		[DB4RecordToolGendProp()]
		public int versn__RecordOffset
		{
			get
			{
				// This offset leaves bytes 26 and 27 between the key and versn. The next fields'
				// offsets depend on that gap.
				return 28;
			}
		}

		/// <summary>
		/// Readonly constant property for property versn.
		/// </summary>
		[DB4RecordToolGendProp()]
		public bool versn__IsConstant
		{
			get
			{
				return false;
			}
		}
	}
}
