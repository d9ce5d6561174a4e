/*
 * Exposes the last fields of a fixed-layout 153-byte binary record as typed properties, along with
 * the record-level members that the DB4 helper library calls. Each data property reads or writes
 * its bytes through the shared memory stream, reader and writer. It finds those bytes through an
 * entry in the _DB4Rec_Flds table whose index equals the property's slot in ItemArray. Each field
 * also has constant metadata properties giving its byte length, repeat count, offset, constant
 * flag and CLR type. The record-level members pass the buffer, field table and key sizes to DB4
 * helpers, and ItemArray converts the whole record to and from an object array in slot order.
 */
using System;
using System.Data;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	///<summary>
	///Cow EvalTrans record
	///</summary>
	public partial class UsdaEta:  IDB4Record, ICloneable
	{
		///<summary>Dam Os Code</summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public string DamOsCd
		{
			// The getter reads the bytes on every call and keeps no cached copy, so it always
			// returns what was last written into the stream at this field's offset.
			get
			{
				// _DB4Rec_ChkNullGets is called before any bytes are read, so whatever it checks
				// is enforced before the stream is touched; every getter in this file opens with
				// the same call.
				_DB4Rec_ChkNullGets();
				// Entry 82 of the field table supplies both the offset and the width nLth; the
				// zero-terminated ASCII reader needs the width because the string sits in a
				// fixed-size slot.
				return 
					DB4.GetASCIIZString(_DB4Rec_Flds[82].nOffset, _DB4Rec_Flds[82].nLth, 
					    _DB4Rec_ms, _DB4Rec_br);
			}
			// The setter writes straight into the same stream the getter reads, with no separate
			// copy to keep in sync.
			set
			{
				// This field's own nDeletedVerN is passed to _DB4Rec_ChkEmpty before anything is
				// written, and every setter here keeps that check-then-write order.
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[82].nDeletedVerN);
				// Uses the same offset and width from entry 82 as the getter, so a value set here
				// is what the next get returns.
				DB4.PutASCIIZString(_DB4Rec_Flds[82].nOffset, _DB4Rec_Flds[82].nLth, _DB4Rec_ms, 
				    _DB4Rec_bw, value);
			}
		}

		///<summary>Sire Productive life (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int SireProdLife__Length
		{
			// Two bytes matches the Int16 type below and the gap to the next field: offset 137
			// plus 2 gives 139, where SireProtReliability starts.
			get { return 2; }
		}

		///<summary>Sire Productive life (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int SireProdLife__Reps
		{
			// Every field in this file reports a single repetition.
			get { return 1; }
		}

		///<summary>Sire Productive life (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int SireProdLife__RecordOffset
		{
			// These offsets are literals, while the accessors locate bytes through
			// _DB4Rec_Flds[83].nOffset; if the layout changes, both must change together or the
			// metadata and the data access will disagree.
			get { return 137; }
		}

		///<summary>Sire Productive life (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public bool SireProdLife__IsConstant
		{
			// Every field in this file reports false here.
			get { return false; }
		}

		///<summary>Sire Productive life (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public System.Type SireProdLife__Type
		{
			// Type.GetType("System.Int16") resolves to the same type as short, matching the
			// declared type of SireProdLife; the name is looked up again on each call.
			get { return System.Type.GetType("System.Int16"); }
		}

		///<summary>Sire Productive life (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public short SireProdLife
		{
			get
			{
				_DB4Rec_ChkNullGets();
				// GetShort takes only an offset, because the two-byte width follows from the type;
				// the string accessor needs nLth instead.
				return 
					DB4.GetShort(_DB4Rec_Flds[83].nOffset, 
					    _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[83].nDeletedVerN);
				// The value is written as a signed 16-bit quantity, so the whole short range fits
				// without truncation.
				DB4.PutShort(_DB4Rec_Flds[83].nOffset, 
				    _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		///<summary>Sire Protein Reliability (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int SireProtReliability__Length
		{
			// One byte at offset 139 ends at 140, which is where HaploType starts.
			get { return 1; }
		}

		///<summary>Sire Protein Reliability (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int SireProtReliability__Reps
		{
			get { return 1; }
		}

		///<summary>Sire Protein Reliability (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int SireProtReliability__RecordOffset
		{
			// Worked layout: 137 + 2 (SireProdLife) = 139 for this field, then 139 + 1 = 140 for
			// the next.
			get { return 139; }
		}

		///<summary>Sire Protein Reliability (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public bool SireProtReliability__IsConstant
		{
			get { return false; }
		}

		///<summary>Sire Protein Reliability (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public System.Type SireProtReliability__Type
		{
			// System.Byte here matches the byte property below, so values run from 0 to 255.
			get { return System.Type.GetType("System.Byte"); }
		}

		///<summary>Sire Protein Reliability (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte SireProtReliability
		{
			get
			{
				// Same null check as every other getter, run before the one-byte read.
				_DB4Rec_ChkNullGets();
				return 
					DB4.GetByte(_DB4Rec_Flds[84].nOffset, 
					    _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[84].nDeletedVerN);
				// PutByte writes exactly one byte at entry 84's offset and leaves the neighbouring
				// fields at 140 and 137–138 unchanged.
				DB4.PutByte(_DB4Rec_Flds[84].nOffset, 
				    _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		///<summary>HaploType (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int HaploType__Length
		{
			get { return 1; }
		}

		///<summary>HaploType (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int HaploType__Reps
		{
			get { return 1; }
		}

		///<summary>HaploType (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int HaploType__RecordOffset
		{
			// HaploType occupies only byte 140, so BPI can begin at 141.
			get { return 140; }
		}

		///<summary>HaploType (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public bool HaploType__IsConstant
		{
			get { return false; }
		}

		///<summary>HaploType (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public System.Type HaploType__Type
		{
			get { return System.Type.GetType("System.Byte"); }
		}

		///<summary>HaploType (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public byte HaploType
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return 
					DB4.GetByte(_DB4Rec_Flds[85].nOffset, 
					    _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[85].nDeletedVerN);
				// Writes one byte at entry 85's offset through the shared writer.
				DB4.PutByte(_DB4Rec_Flds[85].nOffset, 
				    _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		///<summary>bPI (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int BPI__Length
		{
			get { return 2; }
		}

		///<summary>bPI (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int BPI__Reps
		{
			get { return 1; }
		}

		///<summary>bPI (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int BPI__RecordOffset
		{
			// BPI spans bytes 141 and 142, and UDC follows at 143.
			get { return 141; }
		}

		///<summary>bPI (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public bool BPI__IsConstant
		{
			get { return false; }
		}

		///<summary>bPI (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public System.Type BPI__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}

		///<summary>bPI (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public short BPI
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return 
					DB4.GetShort(_DB4Rec_Flds[86].nOffset, 
					    _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[86].nDeletedVerN);
				// Writes two bytes at entry 86's offset.
				DB4.PutShort(_DB4Rec_Flds[86].nOffset, 
				    _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		///<summary>uDC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int UDC__Length
		{
			get { return 2; }
		}

		///<summary>uDC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int UDC__Reps
		{
			get { return 1; }
		}

		///<summary>uDC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int UDC__RecordOffset
		{
			// 141 + 2 = 143, directly after BPI.
			get { return 143; }
		}

		///<summary>uDC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public bool UDC__IsConstant
		{
			get { return false; }
		}

		///<summary>uDC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public System.Type UDC__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}

		///<summary>uDC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public short UDC
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return 
					DB4.GetShort(_DB4Rec_Flds[87].nOffset, 
					    _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[87].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[87].nOffset, 
				    _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		///<summary>fLC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int FLC__Length
		{
			get { return 2; }
		}

		///<summary>fLC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int FLC__Reps
		{
			get { return 1; }
		}

		///<summary>fLC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int FLC__RecordOffset
		{
			// 143 + 2 = 145, directly after UDC.
			get { return 145; }
		}

		///<summary>fLC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public bool FLC__IsConstant
		{
			get { return false; }
		}

		///<summary>fLC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public System.Type FLC__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}

		///<summary>fLC (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public short FLC
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return 
					DB4.GetShort(_DB4Rec_Flds[88].nOffset, 
					    _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[88].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[88].nOffset, 
				    _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		///<summary>cADLR (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int CADLR__Length
		{
			get { return 2; }
		}

		///<summary>cADLR (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int CADLR__Reps
		{
			get { return 1; }
		}

		///<summary>cADLR (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int CADLR__RecordOffset
		{
			// 145 + 2 = 147, directly after FLC.
			get { return 147; }
		}

		///<summary>cADLR (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public bool CADLR__IsConstant
		{
			get { return false; }
		}

		///<summary>cADLR (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public System.Type CADLR__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}

		///<summary>cADLR (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public short CADLR
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return 
					DB4.GetShort(_DB4Rec_Flds[89].nOffset, 
					    _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[89].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[89].nOffset, 
				    _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		///<summary>pTAT (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int PTAT__Length
		{
			get { return 2; }
		}

		///<summary>pTAT (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int PTAT__Reps
		{
			get { return 1; }
		}

		///<summary>pTAT (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int PTAT__RecordOffset
		{
			// 147 + 2 = 149, directly after CADLR.
			get { return 149; }
		}

		///<summary>pTAT (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public bool PTAT__IsConstant
		{
			get { return false; }
		}

		///<summary>pTAT (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public System.Type PTAT__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}

		///<summary>pTAT (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public short PTAT
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return 
					DB4.GetShort(_DB4Rec_Flds[90].nOffset, 
					    _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[90].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[90].nOffset, 
				    _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		///<summary>cowPL (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int CowPL__Length
		{
			get { return 2; }
		}

		///<summary>cowPL (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int CowPL__Reps
		{
			get { return 1; }
		}

		///<summary>cowPL (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public int CowPL__RecordOffset
		{
			// CowPL starts at 151 and is 2 bytes long, so it ends at byte 153, which equals
			// RecordLth; it is the last field in the layout.
			get { return 151; }
		}

		///<summary>cowPL (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public bool CowPL__IsConstant
		{
			get { return false; }
		}

		///<summary>cowPL (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		public System.Type CowPL__Type
		{
			get { return System.Type.GetType("System.Int16"); }
		}

		///<summary>cowPL (TPY 2005)</summary>
		[DB4RecordToolGendProp]
		[DB4RecordField]
		public short CowPL
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return 
					DB4.GetShort(_DB4Rec_Flds[91].nOffset, 
					    _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[91].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[91].nOffset, 
				    _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}void _DB4Rec_DummyToPreventUnreferencedSymbols() {
			// Assigns the dummy member of each per-field object, in the same order as the
			// ItemArray slots from recno through CowPL, so every one of them is referenced; keep
			// this list in step with ItemArray when fields change.
			_recno.dummy = 0; _herd.dummy = 0; _ctl.dummy = 0; _lno.dummy = 0; _vers.dummy = 0; _AnmlEtaFlag.dummy = 0; _SireEtaFlag.dummy = 0; _DamEtaFlag.dummy = 0; _SvSireFlag.dummy = 0; _AnmlEtaMlk.dummy = 0; _AnmlEtaFat.dummy = 0; _AnmlEtaFatPct.dummy = 0; _AnmlEtaPro.dummy = 0; _AnmlEtaProPct.dummy = 0; _AnmlEtaDol.dummy = 0; _AnmlEtaRpt.dummy = 0; _AnmlEvlDate.dummy = 0; _SireEtaMlk.dummy = 0; _SireEtaFat.dummy = 0; _SireEtaFatPct.dummy = 0; _SireEtaPro.dummy = 0; _SireEtaProPct.dummy = 0; _SireEtaDol.dummy = 0; _SireEtaRpt.dummy = 0; _SireEvlDate.dummy = 0; _DamEtaMlk.dummy = 0; _DamEtaFat.dummy = 0; _DamEtaFatPct.dummy = 0; _DamEtaPro.dummy = 0; _DamEtaProPct.dummy = 0; _DamEtaDol.dummy = 0; _DamEtaRpt.dummy = 0; _DamEvlDate.dummy = 0; _SvSireEtaMlk.dummy = 0; _SvSireEtaFat.dummy = 0; _SvSireEtaFatPct.dummy = 0; _SvSireEtaPro.dummy = 0; _SvSireEtaProPct.dummy = 0; _SvSireEtaDol.dummy = 0; _SvSireRpt.dummy = 0; _SvSireEvlDate.dummy = 0; _AnmlRegStat.dummy = 0; _AnmlNetMeritPctile.dummy = 0; _AnmlInbrdCoeff.dummy = 0; _AnmlFluidMeritDol.dummy = 0; _AnmlCheeseMeritDol.dummy = 0; _AnmlPedCompletePct.dummy = 0; _AnmlNMReliablility.dummy = 0; _AnmlDghtrPregRate.dummy = 0; _AnmlDPRReliability.dummy = 0; _AnmlSCS.dummy = 0; _SireRegStat.dummy = 0; _SireNetMeritPctile.dummy = 0; _SireInbrdCoeff.dummy = 0; _SireFluidMeritDol.dummy = 0; _SireCheeseMeritDol.dummy = 0; _SirePedCompletePct.dummy = 0; _SireNMReliability.dummy = 0; _SireDghtrPregRate.dummy = 0; _SireDPRReliability.dummy = 0; _SireSCS.dummy = 0; _DamRegStat.dummy = 0; _DamNetMeritPctile.dummy = 0; _DamInbrdCoeff.dummy = 0; _DamFluidMeritDol.dummy = 0; _DamCheeseMeritDol.dummy = 0; _DamPedCompletePct.dummy = 0; _DamNMReliability.dummy = 0; _DamDghtrPregRate.dummy = 0; _DamDPRReliability.dummy = 0; _DamSCS.dummy = 0; _SvSireRegStat.dummy = 0; _SvSireNetMeritPctile.dummy = 0; _SvSireInbrdCoeff.dummy = 0; _SvSireFluidMeritDol.dummy = 0; _SvSireCheeseMeritDol.dummy = 0; _SvSirePedCompletePct.dummy = 0; _SvSireNMReliability.dummy = 0; _SvSireDghtrPregRate.dummy = 0; _SvSireDPRReliability.dummy = 0; _SvSireSCS.dummy = 0; _AnmlOsCd.dummy = 0; _DamOsCd.dummy = 0; _SireProdLife.dummy = 0; _SireProtReliability.dummy = 0; _HaploType.dummy = 0; _BPI.dummy = 0; _UDC.dummy = 0; _FLC.dummy = 0; _CADLR.dummy = 0; _PTAT.dummy = 0; _CowPL.dummy = 0; }

		///<summary>Get the record version</summary>
		[DB4RecordToolGendAttribute]
		public short RecVer
		{
			// Reads the instance value _DB4Rec_nVerN, while RecDefVer below is always the literal
			// 1.
			get { return _DB4Rec_nVerN; }
		}

		///<summary>Get default record version (prior to conversion)</summary>
		[DB4RecordToolGendAttribute]
		public short RecDefVer
		{
			get { return 1; }
		}

		///<summary>Get Key Length</summary>
		[DB4RecordToolGendAttribute]
		public short KeyLth
		{
			// Passed to DB4.GetByteArray and DB4.RetrieveKey. The ItemArray casts give herd and
			// ctl as int and lno and vers as byte; these add up to 4 + 4 + 1 + 1 = 10, the same as
			// this value.
			get { return 10; }
		}

		///<summary>True if defined as legacy</summary>
		[DB4RecordToolGendAttribute]
		public bool Legacy
		{
			get { return true;}
		}

		///<summary>Get Work Buffer for SQL Server high performance DataReader</summary>
		[DB4RecordToolGendAttribute]
		public byte[] WorkBuffer
		{
			get 
			{ 
				// The buffer is allocated on the first call only, and every later call returns
				// that same array.
				if (_DB4Rec_baWorkBuffer == null)
				{
					// The extra 50 bytes match ExtraBytes; for example, if DB4.RecordLth totals
					// the table to 153, the buffer is 203 bytes.
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
					// The preallocated stream wraps the array itself, so bytes placed in the
					// returned buffer are what the preallocated reader sees. These three objects
					// are separate from _DB4Rec_ms, which the property accessors use.
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer; 
			}
		}

		///<summary>
		///Convert a record to a byte array
		///</summary>
		[DB4RecordToolGendAttribute]
		public byte[] GetByteArray(out short nRecLth)
		{
			// The length reported comes from the instance field _DB4Rec_nRecLth, not from the
			// constant RecordLth.
			nRecLth = _DB4Rec_nRecLth;
			// Passes the record itself, the literal 1 and KeyLth (10) to the DB4 helper that
			// builds the array.
			return DB4.GetByteArray(this, 1, KeyLth);
		}

		///<summary>
		///Initialize any constants
		///</summary>
		[DB4RecordToolGendAttribute]
		public void InitConstants()
		{
			// Delegates entirely to DB4.InitConstants with this record, so the field table and
			// metadata reached through it drive the work.
			DB4.InitConstants(this);
		}

		///<summary>
		///Retrieve the key from <c>_DB4Rec_baDataRecord</c>
		///</summary>
		[DB4RecordToolGendAttribute]
		public byte[] RetrieveKey()
		{
			// The key is built from _DB4Rec_baDataRecord (the ByteArray property), not from
			// _DB4Rec_ms, together with KeyLth.
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, KeyLth, this);
		}

		///<summary>
		///Any initialization handled during  InitVers method
		///</summary>
		[DB4RecordToolGendAttribute]
		public void InitBitFldState(short nIndex)
		{
		}

		/// <summary>
		/// This method, InitBitFldState and InitUnusedBitFlds all have empty bodies, so calls to
		/// them return without changing the record.
		/// </summary>
		[DB4RecordToolGendAttribute]
		public void ResetBitFldState(short nIndex)
		{
		}	

		///<summary>
		///Initialize the key
		///</summary>
		[DB4RecordToolGendAttribute]
		public void InitKey()
		{
			// SetEmpty runs first when no stream exists yet, so DB4.InitKey is not handed a null
			// _DB4Rec_ms.
			if (_DB4Rec_ms == null) SetEmpty();
			// Passes the field table, CountKeyFields (4) and the live stream, reader and writer,
			// so the key bytes are set in the same buffer the properties read.
			DB4.InitKey(_DB4Rec_Flds, CountKeyFields, _DB4Rec_ms, 
				_DB4Rec_br, _DB4Rec_bw, this);
		}

		///<summary>
		///Initialize unused bitflds
		///</summary>
		[DB4RecordToolGendAttribute]
		public void InitUnusedBitFlds()
		{
		}

		///<summary>
		///Internal access for Data4CLR use only
		///</summary>
		[DB4RecordToolGendAttribute]
		public DB4Fld[] RecordFieldArray
		{
			// Returns the table itself, not a copy; changing its entries changes where every
			// accessor in this class reads and writes.
			get { return _DB4Rec_Flds; }
		}

		///<summary>
		///Bytes in buffer reserved for record processing
		///</summary>
		[DB4RecordToolGendAttribute]
		public short ExtraBytes
		{
			// Matches the 50 bytes that WorkBuffer adds on top of the record length.
			get { return 50; }
		}

		///<summary>
		///Record Length
		///</summary>
		[DB4RecordToolGendAttribute]
		public short RecordLth
		{
			// A literal equal to the end of the last field, CowPL: 151 + 2 = 153.
			get { return 153; }
		}

		///<summary>
		///Record Type Name
		///</summary>
		[DB4RecordToolGendAttribute]
		public string RecordType
		{
			get { return _DB4Rec_strRecType; }
		}

		///<summary>
		///Memory Stream
		///</summary>
		[DB4RecordToolGendAttribute]
		public MemoryStream MemStream
		{
			// Returns the live stream that the properties use, so any change made through it shows
			// up in the field values.
			get { return _DB4Rec_ms; }
		}

		///<summary>
		///Binary Reader
		///</summary>
		[DB4RecordToolGendAttribute]
		public BinaryReader BReader
		{
			// Returns the same reader that every getter passes to the DB4 read helpers.
			get { return _DB4Rec_br; }
		}

		///<summary>
		///Binary Writer
		///</summary>
		[DB4RecordToolGendAttribute]
		public BinaryWriter BWriter
		{
			// Returns the same writer that every setter passes to the DB4 write helpers.
			get { return _DB4Rec_bw; }
		}

		///<summary>
		///Data Record
		///</summary>
		[DB4RecordToolGendAttribute]
		public byte[] ByteArray
		{
			// Returns the array that RetrieveKey reads the key from.
			get { return _DB4Rec_baDataRecord; }
		}

		///<summary>
		///Count Key Fields
		///</summary>
		[DB4RecordToolGendAttribute]
		public short CountKeyFields
		{
			// Passed to DB4.InitKey together with the field table.
			get { return 4; }
		}

		///<summary>
		///Record as array of objects
		///</summary>
		[DB4RecordToolGendAttribute]
		public object[] ItemArray
		{
			get 
			{ 
				// A new 92-element array is built on every read. Each index equals the
				// _DB4Rec_Flds index that the matching property uses; for example, slot 83 holds
				// SireProdLife, which reads entry 83.
				object[] rec = new object[92];
				// Each value is fetched through its property getter, so every slot goes through
				// _DB4Rec_ChkNullGets, and value types are boxed into the array.
				rec[0] = recno; rec[1] = herd; rec[2] = ctl; rec[3] = lno; rec[4] = vers; rec[5] = AnmlEtaFlag; rec[6] = SireEtaFlag; rec[7] = DamEtaFlag; rec[8] = SvSireFlag; rec[9] = AnmlEtaMlk; rec[10] = AnmlEtaFat; rec[11] = AnmlEtaFatPct; rec[12] = AnmlEtaPro; rec[13] = AnmlEtaProPct; rec[14] = AnmlEtaDol; rec[15] = AnmlEtaRpt; rec[16] = AnmlEvlDate; rec[17] = SireEtaMlk; rec[18] = SireEtaFat; rec[19] = SireEtaFatPct; rec[20] = SireEtaPro; rec[21] = SireEtaProPct; rec[22] = SireEtaDol; rec[23] = SireEtaRpt; rec[24] = SireEvlDate; rec[25] = DamEtaMlk; rec[26] = DamEtaFat; rec[27] = DamEtaFatPct; rec[28] = DamEtaPro; rec[29] = DamEtaProPct; rec[30] = DamEtaDol; rec[31] = DamEtaRpt; rec[32] = DamEvlDate; rec[33] = SvSireEtaMlk; rec[34] = SvSireEtaFat; rec[35] = SvSireEtaFatPct; rec[36] = SvSireEtaPro; rec[37] = SvSireEtaProPct; rec[38] = SvSireEtaDol; rec[39] = SvSireRpt; rec[40] = SvSireEvlDate; rec[41] = AnmlRegStat; rec[42] = AnmlNetMeritPctile; rec[43] = AnmlInbrdCoeff; rec[44] = AnmlFluidMeritDol; rec[45] = AnmlCheeseMeritDol; rec[46] = AnmlPedCompletePct; rec[47] = AnmlNMReliablility; rec[48] = AnmlDghtrPregRate; rec[49] = AnmlDPRReliability; rec[50] = AnmlSCS; rec[51] = SireRegStat; rec[52] = SireNetMeritPctile; rec[53] = SireInbrdCoeff; rec[54] = SireFluidMeritDol; rec[55] = SireCheeseMeritDol; rec[56] = SirePedCompletePct; rec[57] = SireNMReliability; rec[58] = SireDghtrPregRate; rec[59] = SireDPRReliability; rec[60] = SireSCS; rec[61] = DamRegStat; rec[62] = DamNetMeritPctile; rec[63] = DamInbrdCoeff; rec[64] = DamFluidMeritDol; rec[65] = DamCheeseMeritDol; rec[66] = DamPedCompletePct; rec[67] = DamNMReliability; rec[68] = DamDghtrPregRate; rec[69] = DamDPRReliability; rec[70] = DamSCS; rec[71] = SvSireRegStat; rec[72] = SvSireNetMeritPctile; rec[73] = SvSireInbrdCoeff; rec[74] = SvSireFluidMeritDol; rec[75] = SvSireCheeseMeritDol; rec[76] = SvSirePedCompletePct; rec[77] = SvSireNMReliability; rec[78] = SvSireDghtrPregRate; rec[79] = SvSireDPRReliability; rec[80] = SvSireSCS; rec[81] = AnmlOsCd; rec[82] = DamOsCd; rec[83] = SireProdLife; rec[84] = SireProtReliability; rec[85] = HaploType; rec[86] = BPI; rec[87] = UDC; rec[88] = FLC; rec[89] = CADLR; rec[90] = PTAT; rec[91] = CowPL; 
				return rec;
			}
			// The setter assigns the properties one by one, so each write goes through its own
			// _DB4Rec_ChkEmpty call.
			set
			{
				// Writing starts at value[1], so recno in value[0] is ignored. The casts are
				// unboxing casts that need the exact type: a boxed int in slot 83 throws
				// InvalidCastException rather than being converted. Because fields are assigned in
				// slot order, an exception partway through, or an array shorter than 92, leaves
				// the earlier fields already written.
				herd = (int)value[1]; ctl = (int)value[2]; lno = (byte)value[3]; vers = (byte)value[4]; AnmlEtaFlag = (byte)value[5]; SireEtaFlag = (byte)value[6]; DamEtaFlag = (byte)value[7]; SvSireFlag = (byte)value[8]; AnmlEtaMlk = (short)value[9]; AnmlEtaFat = (short)value[10]; AnmlEtaFatPct = (short)value[11]; AnmlEtaPro = (short)value[12]; AnmlEtaProPct = (short)value[13]; AnmlEtaDol = (short)value[14]; AnmlEtaRpt = (byte)value[15]; AnmlEvlDate = (short)value[16]; SireEtaMlk = (short)value[17]; SireEtaFat = (short)value[18]; SireEtaFatPct = (short)value[19]; SireEtaPro = (short)value[20]; SireEtaProPct = (short)value[21]; SireEtaDol = (short)value[22]; SireEtaRpt = (byte)value[23]; SireEvlDate = (short)value[24]; DamEtaMlk = (short)value[25]; DamEtaFat = (short)value[26]; DamEtaFatPct = (short)value[27]; DamEtaPro = (short)value[28]; DamEtaProPct = (short)value[29]; DamEtaDol = (short)value[30]; DamEtaRpt = (byte)value[31]; DamEvlDate = (short)value[32]; SvSireEtaMlk = (short)value[33]; SvSireEtaFat = (short)value[34]; SvSireEtaFatPct = (short)value[35]; SvSireEtaPro = (short)value[36]; SvSireEtaProPct = (short)value[37]; SvSireEtaDol = (short)value[38]; SvSireRpt = (byte)value[39]; SvSireEvlDate = (short)value[40]; AnmlRegStat = (string)value[41]; AnmlNetMeritPctile = (byte)value[42]; AnmlInbrdCoeff = (short)value[43]; AnmlFluidMeritDol = (short)value[44]; AnmlCheeseMeritDol = (short)value[45]; AnmlPedCompletePct = (byte)value[46]; AnmlNMReliablility = (byte)value[47]; AnmlDghtrPregRate = (sbyte)value[48]; AnmlDPRReliability = (byte)value[49]; AnmlSCS = (short)value[50]; SireRegStat = (string)value[51]; SireNetMeritPctile = (byte)value[52]; SireInbrdCoeff = (short)value[53]; SireFluidMeritDol = (short)value[54]; SireCheeseMeritDol = (short)value[55]; SirePedCompletePct = (byte)value[56]; SireNMReliability = (byte)value[57]; SireDghtrPregRate = (sbyte)value[58]; SireDPRReliability = (byte)value[59]; SireSCS = (short)value[60]; DamRegStat = (string)value[61]; DamNetMeritPctile = (byte)value[62]; DamInbrdCoeff = (short)value[63]; DamFluidMeritDol = (short)value[64]; DamCheeseMeritDol = (short)value[65]; DamPedCompletePct = (byte)value[66]; DamNMReliability = (byte)value[67]; DamDghtrPregRate = (sbyte)value[68]; DamDPRReliability = (byte)value[69]; DamSCS = (short)value[70]; SvSireRegStat = (string)value[71]; SvSireNetMeritPctile = (byte)value[72]; SvSireInbrdCoeff = (short)value[73]; SvSireFluidMeritDol = (short)value[74]; SvSireCheeseMeritDol = (short)value[75]; SvSirePedCompletePct = (byte)value[76]; SvSireNMReliability = (byte)value[77]; SvSireDghtrPregRate = (sbyte)value[78]; SvSireDPRReliability = (byte)value[79]; SvSireSCS = (short)value[80]; AnmlOsCd = (string)value[81]; DamOsCd = (string)value[82]; SireProdLife = (short)value[83]; SireProtReliability = (byte)value[84]; HaploType = (byte)value[85]; BPI = (short)value[86]; UDC = (short)value[87]; FLC = (short)value[88]; CADLR = (short)value[89]; PTAT = (short)value[90]; CowPL = (short)value[91]; 
			}
		}
	}

}
