/*
 * Maps named properties onto fixed byte positions of a 153-byte record held in a memory stream,
 * and supplies the record-level members that the DB4 library uses through IDB4Record. Each field
 * property reads or writes through a DB4 helper at the offset held in its entry of the shared
 * field table. Getters run a check before reading, and setters run a check with the field's
 * deleted-version value before writing. Constant companion properties describe each field's
 * length, repeat count, offset and type. The record-level members expose the streams, the data
 * array, the key sizes and a lazily built work buffer, and several of them repeat the same
 * literals, so those literals must stay in step.
 */
namespace RENREVIO.Common.Dpw.Cow.DB4Recs {
	using System             ;
	using System.Data        ;
	using System.IO          ;

	public partial class UsdaEta        :
		LANNOLOR.DB4CLR.IDB4Record   ,
		System     .ICloneable
		{
		/// <summary>
		/// Reads and writes through the ASCIIZ helpers, which take both the offset and the width
		/// from entry 81 of the field table, so the stored width comes from the table and not from
		/// a constant in this file.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public string AnmlOsCd	    {
			get {
				// Every field getter in this file calls _DB4Rec_ChkNullGets before it touches the
				// stream, and every setter calls _DB4Rec_ChkEmpty first; keep that order when
				// adding a field so that no read or write skips its check.
				_DB4Rec_ChkNullGets(                );
				return (
				LANNOLOR.DB4CLR.DB4.GetASCIIZString  (
				_DB4Rec_Flds [81].nOffset       ,
				_DB4Rec_Flds [81].nLth          ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryReader)_DB4Rec_br 
				)                               );
				}
			set {
				// The argument is this field's own nDeletedVerN, so each setter gives the check a
				// value specific to that field rather than one shared by the whole record.
				_DB4Rec_ChkEmpty(
				_DB4Rec_Flds [81].nDeletedVerN  );
				LANNOLOR.DB4CLR.DB4.PutASCIIZString  (
				_DB4Rec_Flds [81].nOffset       ,
				_DB4Rec_Flds [81].nLth          ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryWriter)_DB4Rec_bw,
				value                           );
				}
			}
		/// <summary>
		/// These are fixed descriptors for DamOsCd: one byte, one repetition, record offset 136,
		/// not constant, and string type. The accessor below reads entry 82's nOffset from the
		/// field table instead of this literal, so editing one does not move the other.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int DamOsCd__Length  { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int DamOsCd__Reps    { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int DamOsCd__RecordOffset { get { return 136; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public bool DamOsCd__IsConstant  { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public System.Type DamOsCd__Type { get { return System.Type.GetType("System.String"); } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
		public string DamOsCd	    {
			get {
				_DB4Rec_ChkNullGets(                );
				return (
				LANNOLOR.DB4CLR.DB4.GetASCIIZString  (
				_DB4Rec_Flds [82].nOffset       ,
				_DB4Rec_Flds [82].nLth          ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryReader)_DB4Rec_br 
				)                               );
				}
			set {
				_DB4Rec_ChkEmpty(
				_DB4Rec_Flds [82].nDeletedVerN  );
				LANNOLOR.DB4CLR.DB4.PutASCIIZString  (
				_DB4Rec_Flds [82].nOffset       ,
				_DB4Rec_Flds [82].nLth          ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryWriter)_DB4Rec_bw,
				value                           );
				}
			}
		/// <summary>
		/// Offset 137 is DamOsCd's 136 plus its length of 1. Throughout this file, each
		/// RecordOffset equals the previous field's RecordOffset plus that field's Length.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int SireProdLife__Length  { get { return 2; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int SireProdLife__Reps    { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int SireProdLife__RecordOffset { get { return 137; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public bool SireProdLife__IsConstant  { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public System.Type SireProdLife__Type { get { return System.Type.GetType("System.Int16"); } }
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public short SireProdLife   {
			get {
				_DB4Rec_ChkNullGets(                );
				return (
				LANNOLOR.DB4CLR.DB4.GetShort         (
				_DB4Rec_Flds [83].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryReader)_DB4Rec_br 
				)                               );
				}
			set {
				_DB4Rec_ChkEmpty(
				_DB4Rec_Flds [83].nDeletedVerN  );
				LANNOLOR.DB4CLR.DB4.PutShort         (
				_DB4Rec_Flds [83].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryWriter)_DB4Rec_bw,
				value                           );
				}
			}
		/// <summary>
		/// Offset 139 is SireProdLife's 137 plus its 2 bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int SireProtReliability__Length  { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int SireProtReliability__Reps    { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int SireProtReliability__RecordOffset { get { return 139; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public bool SireProtReliability__IsConstant  { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public System.Type SireProtReliability__Type { get { return System.Type.GetType("System.Byte"); } }
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public byte SireProtReliability	{
			get {
				_DB4Rec_ChkNullGets(                );
				return (
				LANNOLOR.DB4CLR.DB4.GetByte          (
				_DB4Rec_Flds [84].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryReader)_DB4Rec_br 
				)                               );
				}
			set {
				_DB4Rec_ChkEmpty(
				_DB4Rec_Flds [84].nDeletedVerN  );
				LANNOLOR.DB4CLR.DB4.PutByte          (
				_DB4Rec_Flds [84].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryWriter)_DB4Rec_bw,
				value                           );
				}
			}
		/// <summary>
		/// Offset 140 is SireProtReliability's 139 plus its 1 byte.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int HaploType__Length  { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int HaploType__Reps    { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int HaploType__RecordOffset { get { return 140; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public bool HaploType__IsConstant  { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public System.Type HaploType__Type { get { return System.Type.GetType("System.Byte"); } }
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public byte HaploType	    {
			get {
				_DB4Rec_ChkNullGets(                );
				return (
				LANNOLOR.DB4CLR.DB4.GetByte          (
				_DB4Rec_Flds [85].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryReader)_DB4Rec_br 
				)                               );
				}
			set {
				_DB4Rec_ChkEmpty(
				_DB4Rec_Flds [85].nDeletedVerN  );
				LANNOLOR.DB4CLR.DB4.PutByte          (
				_DB4Rec_Flds [85].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryWriter)_DB4Rec_bw,
				value                           );
				}
			}
		/// <summary>
		/// Offset 141 is HaploType's 140 plus its 1 byte, and BPI takes the two bytes 141 and 142.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int BPI__Length  { get { return 2; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int BPI__Reps    { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int BPI__RecordOffset { get { return 141; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public bool BPI__IsConstant  { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public System.Type BPI__Type { get { return System.Type.GetType("System.Int16"); } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
		public short BPI	        {
			get {
				_DB4Rec_ChkNullGets(                );
				return (
				LANNOLOR.DB4CLR.DB4.GetShort         (
				_DB4Rec_Flds [86].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryReader)_DB4Rec_br 
				)                               );
				}
			set {
				_DB4Rec_ChkEmpty(
				_DB4Rec_Flds [86].nDeletedVerN  );
				LANNOLOR.DB4CLR.DB4.PutShort         (
				_DB4Rec_Flds [86].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryWriter)_DB4Rec_bw,
				value                           );
				}
			}
		/// <summary>
		/// Offset 143 is BPI's 141 plus its 2 bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int UDC__Length  { get { return 2; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int UDC__Reps    { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int UDC__RecordOffset { get { return 143; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public bool UDC__IsConstant  { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public System.Type UDC__Type { get { return System.Type.GetType("System.Int16"); } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
		public short UDC	        {
			get {
				_DB4Rec_ChkNullGets(                );
				return (
				LANNOLOR.DB4CLR.DB4.GetShort         (
				_DB4Rec_Flds [87].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryReader)_DB4Rec_br 
				)                               );
				}
			set {
				_DB4Rec_ChkEmpty(
				_DB4Rec_Flds [87].nDeletedVerN  );
				LANNOLOR.DB4CLR.DB4.PutShort         (
				_DB4Rec_Flds [87].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryWriter)_DB4Rec_bw,
				value                           );
				}
			}
		/// <summary>
		/// Offset 145 is UDC's 143 plus its 2 bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int FLC__Length  { get { return 2; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int FLC__Reps    { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int FLC__RecordOffset { get { return 145; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public bool FLC__IsConstant  { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public System.Type FLC__Type { get { return System.Type.GetType("System.Int16"); } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
		public short FLC	        {
			get {
				_DB4Rec_ChkNullGets(                );
				return (
				LANNOLOR.DB4CLR.DB4.GetShort         (
				_DB4Rec_Flds [88].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryReader)_DB4Rec_br 
				)                               );
				}
			set {
				_DB4Rec_ChkEmpty(
				_DB4Rec_Flds [88].nDeletedVerN  );
				LANNOLOR.DB4CLR.DB4.PutShort         (
				_DB4Rec_Flds [88].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryWriter)_DB4Rec_bw,
				value                           );
				}
			}
		/// <summary>
		/// Offset 147 is FLC's 145 plus its 2 bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int CADLR__Length  { get { return 2; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int CADLR__Reps    { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int CADLR__RecordOffset { get { return 147; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public bool CADLR__IsConstant  { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public System.Type CADLR__Type { get { return System.Type.GetType("System.Int16"); } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
		public short CADLR	        {
			get {
				_DB4Rec_ChkNullGets(                );
				return (
				LANNOLOR.DB4CLR.DB4.GetShort         (
				_DB4Rec_Flds [89].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryReader)_DB4Rec_br 
				)                               );
				}
			set {
				_DB4Rec_ChkEmpty(
				_DB4Rec_Flds [89].nDeletedVerN  );
				LANNOLOR.DB4CLR.DB4.PutShort         (
				_DB4Rec_Flds [89].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryWriter)_DB4Rec_bw,
				value                           );
				}
			}
		/// <summary>
		/// Offset 149 is CADLR's 147 plus its 2 bytes.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int PTAT__Length  { get { return 2; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int PTAT__Reps    { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int PTAT__RecordOffset { get { return 149; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public bool PTAT__IsConstant  { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public System.Type PTAT__Type { get { return System.Type.GetType("System.Int16"); } }
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public short PTAT	        {
			get {
				_DB4Rec_ChkNullGets(                );
				return (
				LANNOLOR.DB4CLR.DB4.GetShort         (
				_DB4Rec_Flds [90].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryReader)_DB4Rec_br 
				)                               );
				}
			set {
				_DB4Rec_ChkEmpty(
				_DB4Rec_Flds [90].nDeletedVerN  );
				LANNOLOR.DB4CLR.DB4.PutShort         (
				_DB4Rec_Flds [90].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryWriter)_DB4Rec_bw,
				value                           );
				}
			}
		/// <summary>
		/// This is the last field: 151 plus 2 bytes ends at 153, which is the value RecordLth
		/// returns. A field added after it must move RecordLth as well.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int CowPL__Length  { get { return 2; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int CowPL__Reps    { get { return 1; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public int CowPL__RecordOffset { get { return 151; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public bool CowPL__IsConstant  { get { return false; } }
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public System.Type CowPL__Type { get { return System.Type.GetType("System.Int16"); } }
		[LANNOLOR.DB4CLR.DB4RecordFieldAttribute()]
		[LANNOLOR.DB4CLR.DB4RecordToolGendPropAttribute()]
		public short CowPL	        {
			get {
				_DB4Rec_ChkNullGets(                );
				return (
				LANNOLOR.DB4CLR.DB4.GetShort         (
				_DB4Rec_Flds [91].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryReader)_DB4Rec_br 
				)                               );
				}
			set {
				_DB4Rec_ChkEmpty(
				_DB4Rec_Flds [91].nDeletedVerN  );
				LANNOLOR.DB4CLR.DB4.PutShort         (
				_DB4Rec_Flds [91].nOffset       ,
				(System.IO.MemoryStream)_DB4Rec_ms,
				(System.IO.BinaryWriter)_DB4Rec_bw,
				value                           );
				}
			}
		/// <summary>
		/// Assigns zero to the dummy member of each per-field object, from _recno through _CowPL in
		/// field order, so that every one of them is referenced in code. A new field's object
		/// belongs in this list too.
		/// </summary>
		private void _DB4Rec_DummyToPreventUnreferencedSymbols(){
			_recno.dummy						= 0;
			_herd.dummy							= 0;
			_ctl.dummy							= 0;
			_lno.dummy							= 0;
			_vers.dummy							= 0;
			_AnmlEtaFlag.dummy					= 0;
			_SireEtaFlag.dummy					= 0;
			_DamEtaFlag.dummy					= 0;
			_SvSireFlag.dummy					= 0;
			_AnmlEtaMlk.dummy					= 0;
			_AnmlEtaFat.dummy					= 0;
			_AnmlEtaFatPct.dummy				= 0;
			_AnmlEtaPro.dummy					= 0;
			_AnmlEtaProPct.dummy				= 0;
			_AnmlEtaDol.dummy					= 0;
			_AnmlEtaRpt.dummy					= 0;
			_AnmlEvlDate.dummy					= 0;
			_SireEtaMlk.dummy					= 0;
			_SireEtaFat.dummy					= 0;
			_SireEtaFatPct.dummy				= 0;
			_SireEtaPro.dummy					= 0;
			_SireEtaProPct.dummy				= 0;
			_SireEtaDol.dummy					= 0;
			_SireEtaRpt.dummy					= 0;
			_SireEvlDate.dummy					= 0;
			_DamEtaMlk.dummy					= 0;
			_DamEtaFat.dummy					= 0;
			_DamEtaFatPct.dummy					= 0;
			_DamEtaPro.dummy					= 0;
			_DamEtaProPct.dummy					= 0;
			_DamEtaDol.dummy					= 0;
			_DamEtaRpt.dummy					= 0;
			_DamEvlDate.dummy					= 0;
			_SvSireEtaMlk.dummy					= 0;
			_SvSireEtaFat.dummy					= 0;
			_SvSireEtaFatPct.dummy				= 0;
			_SvSireEtaPro.dummy					= 0;
			_SvSireEtaProPct.dummy				= 0;
			_SvSireEtaDol.dummy					= 0;
			_SvSireRpt.dummy					= 0;
			_SvSireEvlDate.dummy				= 0;
			_AnmlRegStat.dummy					= 0;
			_AnmlNetMeritPctile.dummy			= 0;
			_AnmlInbrdCoeff.dummy				= 0;
			_AnmlFluidMeritDol.dummy			= 0;
			_AnmlCheeseMeritDol.dummy			= 0;
			_AnmlPedCompletePct.dummy			= 0;
			_AnmlNMReliablility.dummy			= 0;
			_AnmlDghtrPregRate.dummy			= 0;
			_AnmlDPRReliability.dummy			= 0;
			_AnmlSCS.dummy						= 0;
			_SireRegStat.dummy					= 0;
			_SireNetMeritPctile.dummy			= 0;
			_SireInbrdCoeff.dummy				= 0;
			_SireFluidMeritDol.dummy			= 0;
			_SireCheeseMeritDol.dummy			= 0;
			_SirePedCompletePct.dummy			= 0;
			_SireNMReliability.dummy			= 0;
			_SireDghtrPregRate.dummy			= 0;
			_SireDPRReliability.dummy			= 0;
			_SireSCS.dummy						= 0;
			_DamRegStat.dummy					= 0;
			_DamNetMeritPctile.dummy			= 0;
			_DamInbrdCoeff.dummy				= 0;
			_DamFluidMeritDol.dummy				= 0;
			_DamCheeseMeritDol.dummy			= 0;
			_DamPedCompletePct.dummy			= 0;
			_DamNMReliability.dummy				= 0;
			_DamDghtrPregRate.dummy				= 0;
			_DamDPRReliability.dummy			= 0;
			_DamSCS.dummy						= 0;
			_SvSireRegStat.dummy				= 0;
			_SvSireNetMeritPctile.dummy			= 0;
			_SvSireInbrdCoeff.dummy				= 0;
			_SvSireFluidMeritDol.dummy			= 0;
			_SvSireCheeseMeritDol.dummy			= 0;
			_SvSirePedCompletePct.dummy			= 0;
			_SvSireNMReliability.dummy			= 0;
			_SvSireDghtrPregRate.dummy			= 0;
			_SvSireDPRReliability.dummy			= 0;
			_SvSireSCS.dummy					= 0;
			_AnmlOsCd.dummy						= 0;
			_DamOsCd.dummy						= 0;
			_SireProdLife.dummy					= 0;
			_SireProtReliability.dummy			= 0;
			_HaploType.dummy					= 0;
			_BPI.dummy							= 0;
			_UDC.dummy							= 0;
			_FLC.dummy							= 0;
			_CADLR.dummy						= 0;
			_PTAT.dummy							= 0;
			_CowPL.dummy						= 0;
			}
		/// <summary>
		/// RecVer reports the version held in _DB4Rec_nVerN for this instance, while RecDefVer
		/// below always returns the constant 1.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public short RecVer	        {
			get {
				return _DB4Rec_nVerN;
				}
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public short RecDefVer	    {
			get {
				return 1;
				}
			}
		/// <summary>
		/// The key length of 10 is also passed as a literal to DB4.GetByteArray and
		/// DB4.RetrieveKey, so changing it here alone leaves those calls on 10.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public short KeyLth	        {
			get {
				return 10;
				}
			}
		/// <summary>
		/// This is a constant answer with no state behind it; every instance reports true.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public bool Legacy	        {
			get {
				return true;
				}
			}
		/// <summary>
		/// The buffer is built on the first read only, and later reads return the same array. It is
		/// sized to the field table's total length plus 50, which is the value ExtraBytes reports.
		/// </summary>
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer	{
			get {
				if ( _DB4Rec_baWorkBuffer == null )	{
					// For example, if DB4.RecordLth totals the table to 153 bytes, the buffer
					// holds 203 bytes.
					_DB4Rec_baWorkBuffer = new byte [LANNOLOR.DB4CLR.DB4.RecordLth ( _DB4Rec_Flds ) + 50];
					// The stream, reader and writer made here wrap the work buffer and are stored
					// in the _prealloc fields. They are separate from _DB4Rec_ms, _DB4Rec_br and
					// _DB4Rec_bw, which MemStream, BReader and BWriter return.
					_DB4Rec_ms_prealloc = new System.IO.MemoryStream ( _DB4Rec_baWorkBuffer )                       ;
					_DB4Rec_br_prealloc = new System.IO.BinaryReader ( (System.IO.Stream)_DB4Rec_ms_prealloc )      ;
					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter ( (System.IO.Stream)_DB4Rec_ms_prealloc )      ;
					}
				return _DB4Rec_baWorkBuffer;
				}
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public byte[]	GetByteArray(	out short nRecLth)	{
			nRecLth = _DB4Rec_nRecLth                                                      ;
			return LANNOLOR.DB4CLR.DB4.GetByteArray((LANNOLOR.DB4CLR.IDB4Record)this, (short)1, (short)10)					;
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public void	InitConstants(	)	{
			LANNOLOR.DB4CLR.DB4.InitConstants((LANNOLOR.DB4CLR.IDB4Record)this)							;
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey(	)	{
			return LANNOLOR.DB4CLR.DB4.RetrieveKey ( _DB4Rec_baDataRecord , (short)10 , (LANNOLOR.DB4CLR.IDB4Record)this );
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public void	InitBitFldState(short nIndex	)	{
			return ;
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public void	ResetBitFldState(short nIndex	)	{
			return ;
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public void	InitKey(	)		{ 
			// SetEmpty runs when no stream exists yet, before the stream and its reader and writer
			// are passed to DB4.InitKey.
			if ( _DB4Rec_ms == null ) SetEmpty()							;
			LANNOLOR.DB4CLR.DB4.InitKey ( _DB4Rec_Flds , (short)4 , (System.IO.MemoryStream)_DB4Rec_ms , (System.IO.BinaryReader)_DB4Rec_br , (System.IO.BinaryWriter)_DB4Rec_bw , (LANNOLOR.DB4CLR.IDB4Record)this )						;
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public void	InitUnusedBitFlds(	) 	{ 
			return ;
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public LANNOLOR.DB4CLR.DB4Fld[] RecordFieldArray{
			get {
				return _DB4Rec_Flds;
				}
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public short ExtraBytes	    {
			get {
				return 50;
				}
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public short RecordLth	    {
			get {
				return 153;
				}
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public string RecordType	{
			get {
				return _DB4Rec_strRecType;
				}
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public System.IO.MemoryStream MemStream	{
			get {
				return _DB4Rec_ms;
				}
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public System.IO.BinaryReader BReader	{
			get {
				return _DB4Rec_br;
				}
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public System.IO.BinaryWriter BWriter	{
			get {
				return _DB4Rec_bw                               ;
				}
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public byte[] ByteArray	    {
			get {
				return _DB4Rec_baDataRecord                     ;
				}
			}
		[LANNOLOR.DB4CLR.DB4RecordToolGendAttribute()]
		public short CountKeyFields	{
			get {
				return 4;
				}
			}
		}   }
