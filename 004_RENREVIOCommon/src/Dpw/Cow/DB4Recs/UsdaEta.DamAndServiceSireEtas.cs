/*
 * Maps part of a fixed-layout binary record onto typed properties, covering field-table entries 24
 * through 43, which sit at byte offsets 43 through 79. Each field has a group of constant metadata
 * properties (length, repetitions, offset, constant flag, element type) plus, for most fields, a
 * value property that reads or writes the bytes. A value getter calls _DB4Rec_ChkNullGets and then
 * reads through a DB4 helper on the shared stream _DB4Rec_ms with reader _DB4Rec_br. A setter
 * calls _DB4Rec_ChkEmpty with the field's nDeletedVerN and then writes through _DB4Rec_bw. Every
 * accessor locates its bytes through the shared _DB4Rec_Flds table.
 */
using System;
using System.Collections; // for ArrayList
using System.Reflection;   // for PropertyInfo
using LANNOLOR.DB4CLR;          // for IDB4Record and DB4 byte[]s conversions routine

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
/************************************************************
                      UsdaEta Record
************************************************************/

public partial class UsdaEta : IDB4Record, System.ICloneable
{
#region Properties backed on DB4Rec_Flds[24/UsdaEta.SireEvlDate]
	/// <summary>
	/// SireEvlDate is table entry 24; a Reps value of 1 marks it as a single occurrence rather than
	/// a repeated group.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int SireEvlDate__Reps           { get { return   1; } }
	[DB4RecordToolGendPropAttribute]
	public int SireEvlDate__RecordOffset   { get { return  43; } }
	[DB4RecordToolGendPropAttribute]
	public bool SireEvlDate__IsConstant    { get { return false; } }
	/// <summary>
	/// Type.GetType is handed a core type name, so it resolves to the same Type as typeof(Int16);
	/// the name lookup is repeated on each read of this property.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public Type SireEvlDate__Type          { get { return Type.GetType("System.Int16" ); } }

	/// <summary>
	/// This is the value property, and it alone carries DB4RecordFieldAttribute; the metadata
	/// companions above carry only the tool attribute, so attribute checks can tell the two kinds
	/// apart.
	/// </summary>
	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public Int16 SireEvlDate {
					  // The getter runs _DB4Rec_ChkNullGets before the stream is touched, so that
					  // check takes effect before any bytes are read.
					  get {                _DB4Rec_ChkNullGets();
					       // The position comes from _DB4Rec_Flds[24].nOffset at run time, not
					       // from the SireEvlDate__RecordOffset constant; GetShort reads the two
					       // bytes there through the shared reader.
					       return DB4.GetShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  // The setter passes this field's own nDeletedVerN entry to _DB4Rec_ChkEmpty,
					  // so the check receives per-field data, and it runs before the write.
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
					       // PutShort uses the same table offset as the getter, so a set and a
					       // later get address the same two bytes of _DB4Rec_ms.
					       DB4.PutShort(_DB4Rec_Flds[24].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[24/UsdaEta.SireEvlDate]
#region Properties backed on DB4Rec_Flds[25/UsdaEta.DamEtaMlk]
	/// <summary>
	/// A length of 2 matches the width of the Int16 that DamEtaMlk__Type names.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int DamEtaMlk__Length           { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int DamEtaMlk__Reps             { get { return   1; } }
	/// <summary>
	/// 45 is 43 plus the two bytes of SireEvlDate; DamEtaMlk opens the dam group of six Int16
	/// values at 45, 47, 49, 51, 53 and 55.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int DamEtaMlk__RecordOffset     { get { return  45; } }
	[DB4RecordToolGendPropAttribute]
	public bool DamEtaMlk__IsConstant      { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type DamEtaMlk__Type            { get { return Type.GetType("System.Int16" ); } }

	/// <summary>
	/// Attribute order differs from SireEvlDate's, which has no effect in C#; both attributes are
	/// present either way.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public Int16 DamEtaMlk {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[25].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[25/UsdaEta.DamEtaMlk]
#region Properties backed on DB4Rec_Flds[26/UsdaEta.DamEtaFat]
	[DB4RecordToolGendPropAttribute]
	public int DamEtaFat__Length           { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int DamEtaFat__Reps             { get { return   1; } }
	/// <summary>
	/// 47 is 45 plus 2, directly after DamEtaMlk.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int DamEtaFat__RecordOffset     { get { return  47; } }
	[DB4RecordToolGendPropAttribute]
	public bool DamEtaFat__IsConstant      { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type DamEtaFat__Type            { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public Int16 DamEtaFat {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[26].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[26/UsdaEta.DamEtaFat]
#region Properties backed on DB4Rec_Flds[27/UsdaEta.DamEtaFatPct]
	[DB4RecordToolGendPropAttribute]
	public int DamEtaFatPct__Length        { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int DamEtaFatPct__Reps          { get { return   1; } }
	/// <summary>
	/// 49 is 47 plus 2, directly after DamEtaFat.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int DamEtaFatPct__RecordOffset  { get { return  49; } }
	[DB4RecordToolGendPropAttribute]
	public bool DamEtaFatPct__IsConstant   { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type DamEtaFatPct__Type         { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public Int16 DamEtaFatPct {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[27].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[27].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[27/UsdaEta.DamEtaFatPct]
#region Properties backed on DB4Rec_Flds[28/UsdaEta.DamEtaPro]
	[DB4RecordToolGendPropAttribute]
	public int DamEtaPro__Length           { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int DamEtaPro__Reps             { get { return   1; } }
	/// <summary>
	/// 51 is 49 plus 2, directly after DamEtaFatPct.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int DamEtaPro__RecordOffset     { get { return  51; } }
	[DB4RecordToolGendPropAttribute]
	public bool DamEtaPro__IsConstant      { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type DamEtaPro__Type            { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public Int16 DamEtaPro {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[28].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[28].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[28/UsdaEta.DamEtaPro]
#region Properties backed on DB4Rec_Flds[29/UsdaEta.DamEtaProPct]
	[DB4RecordToolGendPropAttribute]
	public int DamEtaProPct__Length        { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int DamEtaProPct__Reps          { get { return   1; } }
	/// <summary>
	/// 53 is 51 plus 2, directly after DamEtaPro.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int DamEtaProPct__RecordOffset  { get { return  53; } }
	[DB4RecordToolGendPropAttribute]
	public bool DamEtaProPct__IsConstant   { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type DamEtaProPct__Type         { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public Int16 DamEtaProPct {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[29].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[29].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[29/UsdaEta.DamEtaProPct]
#region Properties backed on DB4Rec_Flds[30/UsdaEta.DamEtaDol]
	[DB4RecordToolGendPropAttribute]
	public int DamEtaDol__Length           { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int DamEtaDol__Reps             { get { return   1; } }
	/// <summary>
	/// DamEtaDol at 55 is the last Int16 of the dam group and fills bytes 55 and 56.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int DamEtaDol__RecordOffset     { get { return  55; } }
	[DB4RecordToolGendPropAttribute]
	public bool DamEtaDol__IsConstant      { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type DamEtaDol__Type            { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public Int16 DamEtaDol {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[30].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[30].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[30/UsdaEta.DamEtaDol]
#region Properties backed on DB4Rec_Flds[31/UsdaEta.DamEtaRpt]
	/// <summary>
	/// DamEtaRpt is one byte wide, unlike the two-byte fields before it.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int DamEtaRpt__Length           { get { return   1; } }
	[DB4RecordToolGendPropAttribute]
	public int DamEtaRpt__Reps             { get { return   1; } }
	/// <summary>
	/// 57 is 55 plus the two bytes of DamEtaDol.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int DamEtaRpt__RecordOffset     { get { return  57; } }
	[DB4RecordToolGendPropAttribute]
	public bool DamEtaRpt__IsConstant      { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type DamEtaRpt__Type            { get { return Type.GetType("System.Byte" ); } }

	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public Byte DamEtaRpt {
					  get {                _DB4Rec_ChkNullGets();
					       // GetByte reads a single byte, so the value returned is always within 0
					       // to 255.
					       return DB4.GetByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[31].nDeletedVerN);
					       // Because the property type is Byte, callers holding an int must cast
					       // before assigning, and the write changes only the byte at this offset.
					       DB4.PutByte(_DB4Rec_Flds[31].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[31/UsdaEta.DamEtaRpt]
#region Properties backed on DB4Rec_Flds[32/UsdaEta.DamEvlDate]
	[DB4RecordToolGendPropAttribute]
	public int DamEvlDate__Length          { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int DamEvlDate__Reps            { get { return   1; } }
	/// <summary>
	/// 58 is 57 plus the one byte of DamEtaRpt, so from here the offsets stop being even.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int DamEvlDate__RecordOffset    { get { return  58; } }
	[DB4RecordToolGendPropAttribute]
	public bool DamEvlDate__IsConstant     { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type DamEvlDate__Type           { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public Int16 DamEvlDate {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[32].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[32].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[32/UsdaEta.DamEvlDate]
#region Properties backed on DB4Rec_Flds[33/UsdaEta.SvSireEtaMlk]
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaMlk__Length        { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaMlk__Reps          { get { return   1; } }
	/// <summary>
	/// The service-sire group repeats the dam layout shifted by 15 bytes: six Int16 values, one
	/// byte, then a date. For example, DamEtaMlk at 45 plus 15 gives 60 here, and DamEtaRpt at 57
	/// plus 15 gives SvSireRpt at 72.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaMlk__RecordOffset  { get { return  60; } }
	[DB4RecordToolGendPropAttribute]
	public bool SvSireEtaMlk__IsConstant   { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type SvSireEtaMlk__Type         { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public Int16 SvSireEtaMlk {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[33].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[33].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[33/UsdaEta.SvSireEtaMlk]
#region Properties backed on DB4Rec_Flds[34/UsdaEta.SvSireEtaFat]
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaFat__Length        { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaFat__Reps          { get { return   1; } }
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaFat__RecordOffset  { get { return  62; } }
	[DB4RecordToolGendPropAttribute]
	public bool SvSireEtaFat__IsConstant   { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type SvSireEtaFat__Type         { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public Int16 SvSireEtaFat {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[34].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[34].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[34/UsdaEta.SvSireEtaFat]
#region Properties backed on DB4Rec_Flds[35/UsdaEta.SvSireEtaFatPct]
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaFatPct__Length     { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaFatPct__Reps       { get { return   1; } }
	/// <summary>
	/// 64 is 62 plus 2, matching DamEtaFatPct at 49 shifted by 15.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaFatPct__RecordOffset { get { return  64; } }
	[DB4RecordToolGendPropAttribute]
	public bool SvSireEtaFatPct__IsConstant { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type SvSireEtaFatPct__Type      { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public Int16 SvSireEtaFatPct {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[35].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[35].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[35/UsdaEta.SvSireEtaFatPct]
#region Properties backed on DB4Rec_Flds[36/UsdaEta.SvSireEtaPro]
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaPro__Length        { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaPro__Reps          { get { return   1; } }
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaPro__RecordOffset  { get { return  66; } }
	[DB4RecordToolGendPropAttribute]
	public bool SvSireEtaPro__IsConstant   { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type SvSireEtaPro__Type         { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public Int16 SvSireEtaPro {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[36].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[36].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[36/UsdaEta.SvSireEtaPro]
#region Properties backed on DB4Rec_Flds[37/UsdaEta.SvSireEtaProPct]
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaProPct__Length     { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaProPct__Reps       { get { return   1; } }
	/// <summary>
	/// 68 is 66 plus 2, matching DamEtaProPct at 53 shifted by 15.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaProPct__RecordOffset { get { return  68; } }
	[DB4RecordToolGendPropAttribute]
	public bool SvSireEtaProPct__IsConstant { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type SvSireEtaProPct__Type      { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public Int16 SvSireEtaProPct {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[37].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[37].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[37/UsdaEta.SvSireEtaProPct]
#region Properties backed on DB4Rec_Flds[38/UsdaEta.SvSireEtaDol]
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaDol__Length        { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaDol__Reps          { get { return   1; } }
	/// <summary>
	/// 70 is 68 plus 2; SvSireEtaDol fills bytes 70 and 71.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int SvSireEtaDol__RecordOffset  { get { return  70; } }
	[DB4RecordToolGendPropAttribute]
	public bool SvSireEtaDol__IsConstant   { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type SvSireEtaDol__Type         { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public Int16 SvSireEtaDol {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[38].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[38].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[38/UsdaEta.SvSireEtaDol]
#region Properties backed on DB4Rec_Flds[39/UsdaEta.SvSireRpt]
	[DB4RecordToolGendPropAttribute]
	public int SvSireRpt__Length           { get { return   1; } }
	[DB4RecordToolGendPropAttribute]
	public int SvSireRpt__Reps             { get { return   1; } }
	/// <summary>
	/// 72 is 70 plus 2, and this byte field mirrors DamEtaRpt.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int SvSireRpt__RecordOffset     { get { return  72; } }
	[DB4RecordToolGendPropAttribute]
	public bool SvSireRpt__IsConstant      { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type SvSireRpt__Type            { get { return Type.GetType("System.Byte" ); } }

	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public Byte SvSireRpt {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[39].nDeletedVerN);
					       DB4.PutByte(_DB4Rec_Flds[39].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[39/UsdaEta.SvSireRpt]
#region Properties backed on DB4Rec_Flds[40/UsdaEta.SvSireEvlDate]
	[DB4RecordToolGendPropAttribute]
	public int SvSireEvlDate__Length       { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int SvSireEvlDate__Reps         { get { return   1; } }
	/// <summary>
	/// 73 is 72 plus the one byte of SvSireRpt, mirroring DamEvlDate at 58.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int SvSireEvlDate__RecordOffset { get { return  73; } }
	[DB4RecordToolGendPropAttribute]
	public bool SvSireEvlDate__IsConstant  { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type SvSireEvlDate__Type        { get { return Type.GetType("System.Int16" ); } }

	[DB4RecordFieldAttribute]
	[DB4RecordToolGendPropAttribute]
	public Int16 SvSireEvlDate {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetShort(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[40].nDeletedVerN);
					       DB4.PutShort(_DB4Rec_Flds[40].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[40/UsdaEta.SvSireEvlDate]
#region Properties backed on DB4Rec_Flds[41/UsdaEta.AnmlRegStat]
	/// <summary>
	/// AnmlRegStat is a two-byte text field rather than a number.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int AnmlRegStat__Length         { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int AnmlRegStat__Reps           { get { return   1; } }
	/// <summary>
	/// 75 is 73 plus the two bytes of SvSireEvlDate.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int AnmlRegStat__RecordOffset   { get { return  75; } }
	[DB4RecordToolGendPropAttribute]
	public bool AnmlRegStat__IsConstant    { get { return false; } }
	/// <summary>
	/// Only this field in the range reports System.String as its element type.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public Type AnmlRegStat__Type          { get { return Type.GetType("System.String" ); } }

	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public string AnmlRegStat {
					  get {                _DB4Rec_ChkNullGets();
					       // Unlike the numeric getters, this one also passes nLth from the table,
					       // so the read is limited to the width recorded for entry 41.
					       return DB4.GetASCIIZString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[41].nDeletedVerN);
					       // The write is limited by the same nLth, so the value is stored within
					       // the field's own table width at offset 75.
					       DB4.PutASCIIZString(_DB4Rec_Flds[41].nOffset, _DB4Rec_Flds[41].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[41/UsdaEta.AnmlRegStat]
#region Properties backed on DB4Rec_Flds[42/UsdaEta.AnmlNetMeritPctile]
	/// <summary>
	/// A single byte, so the stored value lies between 0 and 255.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int AnmlNetMeritPctile__Length  { get { return   1; } }
	[DB4RecordToolGendPropAttribute]
	public int AnmlNetMeritPctile__Reps    { get { return   1; } }
	/// <summary>
	/// 77 is 75 plus the two bytes of AnmlRegStat.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int AnmlNetMeritPctile__RecordOffset { get { return  77; } }
	[DB4RecordToolGendPropAttribute]
	public bool AnmlNetMeritPctile__IsConstant { get { return false; } }
	[DB4RecordToolGendPropAttribute]
	public Type AnmlNetMeritPctile__Type   { get { return Type.GetType("System.Byte" ); } }

	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public Byte AnmlNetMeritPctile {
					  get {                _DB4Rec_ChkNullGets();
					       return DB4.GetByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_br); }
					  set {                _DB4Rec_ChkEmpty(_DB4Rec_Flds[42].nDeletedVerN);
					       DB4.PutByte(_DB4Rec_Flds[42].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
					}
#endregion Properties backed on DB4Rec_Flds[42/UsdaEta.AnmlNetMeritPctile]
#region Properties backed on DB4Rec_Flds[43/UsdaEta.AnmlInbrdCoeff]
	[DB4RecordToolGendPropAttribute]
	public int AnmlInbrdCoeff__Length      { get { return   2; } }
	[DB4RecordToolGendPropAttribute]
	public int AnmlInbrdCoeff__Reps        { get { return   1; } }
	/// <summary>
	/// 78 is 77 plus the one byte of AnmlNetMeritPctile; with a length of 2 this field fills bytes
	/// 78 and 79, the end of this range.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public int AnmlInbrdCoeff__RecordOffset { get { return  78; } }
	[DB4RecordToolGendPropAttribute]
	public bool AnmlInbrdCoeff__IsConstant { get { return false; } }
	/// <summary>
	/// The element type is Int16, in line with the length of 2 above.
	/// </summary>
	[DB4RecordToolGendPropAttribute]
	public Type AnmlInbrdCoeff__Type       { get { return Type.GetType("System.Int16" ); } }
#endregion Properties backed on DB4Rec_Flds[43/UsdaEta.AnmlInbrdCoeff]
}                                  // End of UsdaEta.cs
} // End of Namespace
