/*
 * Exposes a fixed-layout binary record as typed integer properties. Each field property reads or
 * writes a 16- or 32-bit value at an offset taken from the _DB4Rec_Flds table, through the shared
 * _DB4Rec_ms stream and its reader and writer, so all properties act on one byte buffer. Every
 * getter first calls _DB4Rec_ChkNullGets, and every setter first calls _DB4Rec_ChkEmpty with that
 * field's nDeletedVerN. From Me305M on, each field also has constant metadata properties for
 * length, repetitions, offset, constant flag and type. The record-wide values at the end (172-byte
 * record, 50 extra bytes, 30-byte key, 8 key fields) are what the DB4 helpers take along with the
 * field table.
 */
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	using System;
	using System.IO;
	using LANNOLOR.DB4CLR;


	public partial class Prod0 : IDB4Record, ICloneable
	{
		/// <summary>
		/// Field at table index 67. That index is all that ties this property to its slot in
		/// _DB4Rec_Flds, so reordering the table without renumbering the indices here would point
		/// the property at another field's bytes.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 LtdAvgSCS
		{
			get
			{
				// Every getter in this class makes this call before reading, so none reaches
				// DB4.GetShort or DB4.GetInt without it.
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				// The check gets this field's own nDeletedVerN, so it is made per field, and it
				// runs before PutShort writes the two bytes.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[67].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[67].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// Length 4 matches the 32-bit GetInt and PutInt that Me305M uses; the Int16 fields below
		/// report 2. Reps is 1 for every field in this class.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Me305M__Length { get { return (4); } }


		[DB4RecordToolGendPropAttribute]
		public int Me305M__Reps { get { return (1); } }


		/// <summary>
		/// Offset 142 plus length 4 gives 146, the offset reported for Me305F. Each later field
		/// follows in 2-byte steps up to Lcts30d at 170, whose two bytes end at 172, the RecordLth.
		/// The accessors take the offset from _DB4Rec_Flds[68].nOffset, not from this constant, so
		/// the two must be kept equal by hand.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Me305M__RecordOffset { get { return (142); } }


		[DB4RecordToolGendPropAttribute]
		public bool Me305M__IsConstant { get { return (false); } }


		/// <summary>
		/// Type.GetType resolves the name on every call and yields the Int32 type, in step with the
		/// int property below.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public System.Type Me305M__Type { get { return System.Type.GetType("System.Int32"); } }
		/// <summary>
		/// Index 68 in the field table, and the only 4-byte field among these properties.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public int Me305M
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetInt(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[68].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int Me305F__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int Me305F__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int Me305F__RecordOffset { get { return (146); } }


		[DB4RecordToolGendPropAttribute]
		public bool Me305F__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type Me305F__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Index 69. From here to Lcts30d each field is an Int16, and the table index rises by one
		/// per property in the same order as the offsets.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 Me305F
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[69].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int Me305P__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int Me305P__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int Me305P__RecordOffset { get { return (148); } }


		[DB4RecordToolGendPropAttribute]
		public bool Me305P__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type Me305P__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 Me305P
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[70].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int Me305Snf__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int Me305Snf__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int Me305Snf__RecordOffset { get { return (150); } }


		[DB4RecordToolGendPropAttribute]
		public bool Me305Snf__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type Me305Snf__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 Me305Snf
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[71].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int ME305Csn__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int ME305Csn__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int ME305Csn__RecordOffset { get { return (152); } }


		[DB4RecordToolGendPropAttribute]
		public bool ME305Csn__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type ME305Csn__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 ME305Csn
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[72].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int ME305Cheese__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int ME305Cheese__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int ME305Cheese__RecordOffset { get { return (154); } }


		[DB4RecordToolGendPropAttribute]
		public bool ME305Cheese__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type ME305Cheese__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 ME305Cheese
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[73].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[73].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int ME305Lactose__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int ME305Lactose__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int ME305Lactose__RecordOffset { get { return (156); } }


		[DB4RecordToolGendPropAttribute]
		public bool ME305Lactose__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type ME305Lactose__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 ME305Lactose
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[74].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// Milk30d starts at 158, directly after ME305Lactose at 156 + 2, with no gap between the
		/// two groups.
		/// </summary>
		[DB4RecordToolGendPropAttribute]
		public int Milk30d__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int Milk30d__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int Milk30d__RecordOffset { get { return (158); } }


		[DB4RecordToolGendPropAttribute]
		public bool Milk30d__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type Milk30d__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 Milk30d
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[75].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int Fat30d__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int Fat30d__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int Fat30d__RecordOffset { get { return (160); } }


		[DB4RecordToolGendPropAttribute]
		public bool Fat30d__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type Fat30d__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 Fat30d
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[76].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int Pro30d__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int Pro30d__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int Pro30d__RecordOffset { get { return (162); } }


		[DB4RecordToolGendPropAttribute]
		public bool Pro30d__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type Pro30d__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 Pro30d
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[77].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int Snf30d__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int Snf30d__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int Snf30d__RecordOffset { get { return (164); } }


		[DB4RecordToolGendPropAttribute]
		public bool Snf30d__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type Snf30d__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 Snf30d
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[78].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int Csn30d__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int Csn30d__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int Csn30d__RecordOffset { get { return (166); } }


		[DB4RecordToolGendPropAttribute]
		public bool Csn30d__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type Csn30d__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 Csn30d
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[79].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[79].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[79].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int Chs30d__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int Chs30d__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int Chs30d__RecordOffset { get { return (168); } }


		[DB4RecordToolGendPropAttribute]
		public bool Chs30d__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type Chs30d__Type { get { return System.Type.GetType("System.Int16"); } }
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 Chs30d
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[80].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[80].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[80].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		[DB4RecordToolGendPropAttribute]
		public int Lcts30d__Length { get { return (2); } }


		[DB4RecordToolGendPropAttribute]
		public int Lcts30d__Reps { get { return (1); } }


		[DB4RecordToolGendPropAttribute]
		public int Lcts30d__RecordOffset { get { return (170); } }


		[DB4RecordToolGendPropAttribute]
		public bool Lcts30d__IsConstant { get { return (false); } }


		[DB4RecordToolGendPropAttribute]
		public System.Type Lcts30d__Type { get { return System.Type.GetType("System.Int16"); } }
		/// <summary>
		/// Last field: index 81, offset 170. Its two bytes end exactly at 172, so no bytes of
		/// RecordLth lie after it.
		/// </summary>
		[DB4RecordFieldAttribute]
		[DB4RecordToolGendPropAttribute]
		public System.Int16 Lcts30d
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return DB4.GetShort(_DB4Rec_Flds[81].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[81].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[81].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}


		/// <summary>
		/// Assigns zero to the dummy member of one descriptor per record field, from _Recno to
		/// _Lcts30d, 82 in all. The list runs in field-table order. For example, _LtdAvgSCS is the
		/// 68th entry, matching index 67 in LtdAvgSCS, and _Lcts30d is the 82nd, matching index 81.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_Recno.dummy = 0;
			_Herd.dummy = 0;
			_Hfr.dummy = 0;
			_Ctl.dummy = 0;
			_Ctl_Instance.dummy = 0;
			_date.dummy = 0;
			_mno.dummy = 0;
			_kspare.dummy = 0;
			_vers.dummy = 0;
			_tstrC.dummy = 0;
			_tstr.dummy = 0;
			_milk.dummy = 0;
			_fat.dummy = 0;
			_pro.dummy = 0;
			_snf.dummy = 0;
			_csn.dummy = 0;
			_lactose.dummy = 0;
			_mun.dummy = 0;
			_scc.dummy = 0;
			_bScs.dummy = 0;
			_pcar.dummy = 0;
			_tcar.dummy = 0;
			_Valu.dummy = 0;
			_ConcInd.dummy = 0;
			_ConcFed1.dummy = 0;
			_ConcFed2.dummy = 0;
			_LerCd.dummy = 0;
			_timesMilked.dummy = 0;
			_supcd.dummy = 0;
			_estcd.dummy = 0;
			_mrd.dummy = 0;
			_mlkwgh.dummy = 0;
			_mlksmp.dummy = 0;
			_mlkshp.dummy = 0;
			_PMpTotal.dummy = 0;
			_milk305.dummy = 0;
			_Fat305.dummy = 0;
			_Pro305.dummy = 0;
			_Snf305.dummy = 0;
			_Csn305.dummy = 0;
			_Chs305.dummy = 0;
			_Lact305.dummy = 0;
			_RelValm.dummy = 0;
			_RelValf.dummy = 0;
			_RelValPro.dummy = 0;
			_RelValSnf.dummy = 0;
			_RelValCsn.dummy = 0;
			_RelValChs.dummy = 0;
			_RelValLactose.dummy = 0;
			_RelValP.dummy = 0;
			_RelValPM.dummy = 0;
			_RelValPF.dummy = 0;
			_RelValPC.dummy = 0;
			_RelValPD.dummy = 0;
			_RelValPE.dummy = 0;
			_RelValPY.dummy = 0;
			_RelValCD.dummy = 0;
			_LtdDays.dummy = 0;
			_LtdMlk.dummy = 0;
			_LtdFat.dummy = 0;
			_LtdPro.dummy = 0;
			_LtdVal.dummy = 0;
			_LtdSnf.dummy = 0;
			_LtdCsn.dummy = 0;
			_LtdChs.dummy = 0;
			_LtdChsAdj.dummy = 0;
			_LtdLactose.dummy = 0;
			// From here the entries belong to the properties above, in the same order as their
			// _DB4Rec_Flds indices 67 through 81.
			_LtdAvgSCS.dummy = 0;
			_Me305M.dummy = 0;
			_Me305F.dummy = 0;
			_Me305P.dummy = 0;
			_Me305Snf.dummy = 0;
			_ME305Csn.dummy = 0;
			_ME305Cheese.dummy = 0;
			_ME305Lactose.dummy = 0;
			_Milk30d.dummy = 0;
			_Fat30d.dummy = 0;
			_Pro30d.dummy = 0;
			_Snf30d.dummy = 0;
			_Csn30d.dummy = 0;
			_Chs30d.dummy = 0;
			_Lcts30d.dummy = 0;
		}


		/// <summary>
		/// RecVer comes from the instance's _DB4Rec_nVerN, while RecDefVer below is fixed at 1.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short RecVer { get { return _DB4Rec_nVerN; } }

		[DB4RecordToolGendAttribute]
		public short RecDefVer { get { return (1); } }

		/// <summary>
		/// KeyLth 30 is the same value passed as a literal to DB4.GetByteArray and DB4.RetrieveKey
		/// below. Changing the key length means changing those literals as well.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth { get { return (30); } }

		[DB4RecordToolGendAttribute]
		public bool Legacy { get { return (false); } }

		/// <summary>
		/// Builds the work buffer on first access and returns the same array on later calls.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					// Sized from the field table plus 50, the value ExtraBytes reports. If
					// DB4.RecordLth returns the 172 bytes that RecordLth states, the buffer is 222
					// bytes.
					_DB4Rec_baWorkBuffer = (byte[])(new byte[DB4.RecordLth(_DB4Rec_Flds) + 50]);
					// These streams wrap the work buffer through the _prealloc fields. They are
					// separate from _DB4Rec_ms, _DB4Rec_br and _DB4Rec_bw, which the field
					// properties use.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return (_DB4Rec_baWorkBuffer);
			}
		}

		/// <summary>
		/// Returns the stored record length through nRecLth and leaves building the bytes to
		/// DB4.GetByteArray. The literals 1 and 30 are the same values as RecDefVer and KeyLth.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out System.Int16 nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			// The out value comes from _DB4Rec_nRecLth, not from the 172 that RecordLth reports.
			return DB4.GetByteArray(this, (System.Int16)(1), (System.Int16)(30));
		}

		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}

		/// <summary>
		/// Passes the raw _DB4Rec_baDataRecord rather than the stream, with key length 30.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey() { return DB4.RetrieveKey(_DB4Rec_baDataRecord, (System.Int16)(30), this); }

		/// <summary>
		/// Has an empty body, as do ResetBitFldState and InitUnusedBitFlds, so calls through the
		/// interface do nothing for this record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(System.Int16 nIndex) { }

		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(System.Int16 nIndex) { }

		/// <summary>
		/// Calls SetEmpty first when _DB4Rec_ms is null. It then passes the stream, reader and
		/// writer to DB4.InitKey with 8, the same count CountKeyFields reports.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void InitKey() { if (_DB4Rec_ms == null) SetEmpty(); DB4.InitKey(_DB4Rec_Flds, (System.Int16)(8), _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this); }

		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds() { return; }

		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray { get { return (_DB4Rec_Flds); } }

		[DB4RecordToolGendAttribute]
		public System.Int16 ExtraBytes { get { return (50); } }

		/// <summary>
		/// 172 bytes is where the last field ends (Lcts30d at 170, length 2). The literal 50 in
		/// WorkBuffer's allocation matches ExtraBytes.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public System.Int16 RecordLth { get { return (172); } }

		[DB4RecordToolGendAttribute]
		public string RecordType { get { return (_DB4Rec_strRecType); } }

		/// <summary>
		/// These return the stream, reader and writer that the field properties use, not the
		/// _prealloc ones built with WorkBuffer.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream { get { return (_DB4Rec_ms); } }

		[DB4RecordToolGendAttribute]
		public BinaryReader BReader { get { return (_DB4Rec_br); } }

		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter { get { return (_DB4Rec_bw); } }

		[DB4RecordToolGendAttribute]
		public byte[] ByteArray { get { return (_DB4Rec_baDataRecord); } }

		[DB4RecordToolGendAttribute]
		public System.Int16 CountKeyFields { get { return (8); } }
	}
}
