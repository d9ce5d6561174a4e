/*
 * Defines the fixed binary layout of the UsdaEta record, and supplies cloning and the null and
 * deleted checks used around field access. A static table, built once, lists each field by byte
 * offset, length, initializer and CLR type. It starts with a constant record-number byte, then
 * herd and ctl, then many one- and two-byte values packed back to back. Clone copies the record's
 * bytes into a new instance and builds a new stream, reader and writer over that copy. The two
 * internal checks guard access: reads need an existing stream, while writes reject a nonzero
 * deleted flag and call SetEmpty when no stream exists yet.
 */
using System;
using System.Xml.Serialization; 
using System.IO;
using LANNOLOR.DPWin.Common;
using LANNOLOR.DB4CLR;
using LANNOLOR.DPWin.Common.BaseObjects;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
  public partial class UsdaEta: IDB4Record, ICloneable
  {
    /// <summary>
    /// Version number held per instance. It starts at zero and Clone copies it across unchanged.
    /// </summary>
    private Int16 _DB4Rec_nVerN = 0;
    // work buffer
    private byte[] _DB4Rec_baWorkBuffer = null;

    /// <summary>
    /// These attributes describe herd, ctl and vers with the same offsets (1, 5, 10), lengths (4,
    /// 4, 1) and CLR types as the matching entries in the static table below. Moving or resizing
    /// any of these three fields therefore means changing it in two places.
    /// </summary>
    [DB4RecordPersistRecInfo(10, 1, 4, 50, "UsdaEta", 92, true)]
    [DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9, typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)9, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(10, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType)3, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 4, "", "", "", "", "", "", 1)]
    private static DB4Fld[] _DB4Rec_Flds;

    //constructor
    public UsdaEta()
    {

    }

    // field layout of the record
    static UsdaEta()
    {
      // The entries are contiguous: each offset is the previous offset plus the previous length.
      // For example, AnmlEtaRpt at 27 with length 1 puts AnmlEvlDate at 28, and the last entry,
      // CowPL at 151 with length 2, ends at byte 153. Inserting or widening a field shifts every
      // later offset. Only offset 0 uses DB4.InitConstByte, with the value 4; every other field
      // uses InitZero. Fields typed System.String still take a fixed 1- or 2-byte slot. The static
      // constructor runs once before the type is first used, so every instance shares this one
      // array.
      _DB4Rec_Flds = new DB4Fld[]
      {
        new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte)4, "recno", "recno", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "herd", "herd", Type.GetType("System.Int32"), 0, 1, 4),
        new DB4Fld(5, 4, 0, new Init(DB4.InitZero), null, "ctl", "ctl", Type.GetType("System.Int32"), 0, 1, 4),
        new DB4Fld(9, 1, 0, new Init(DB4.InitZero), null, "lno", "lno", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(10, 1, 0, new Init(DB4.InitZero), null, "vers", "vers", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(11, 1, 0, new Init(DB4.InitZero), null, "AnmlEtaFlag", "AnmlEtaFlag", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(12, 1, 0, new Init(DB4.InitZero), null, "SireEtaFlag", "SireEtaFlag", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(13, 1, 0, new Init(DB4.InitZero), null, "DamEtaFlag", "DamEtaFlag", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(14, 1, 0, new Init(DB4.InitZero), null, "SvSireFlag", "SvSireFlag", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(15, 2, 0, new Init(DB4.InitZero), null, "AnmlEtaMlk", "AnmlEtaMlk", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(17, 2, 0, new Init(DB4.InitZero), null, "AnmlEtaFat", "AnmlEtaFat", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(19, 2, 0, new Init(DB4.InitZero), null, "AnmlEtaFatPct", "AnmlEtaFatPct", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(21, 2, 0, new Init(DB4.InitZero), null, "AnmlEtaPro", "AnmlEtaPro", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(23, 2, 0, new Init(DB4.InitZero), null, "AnmlEtaProPct", "AnmlEtaProPct", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(25, 2, 0, new Init(DB4.InitZero), null, "AnmlEtaDol", "AnmlEtaDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(27, 1, 0, new Init(DB4.InitZero), null, "AnmlEtaRpt", "AnmlEtaRpt", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(28, 2, 0, new Init(DB4.InitZero), null, "AnmlEvlDate", "AnmlEvlDate", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(30, 2, 0, new Init(DB4.InitZero), null, "SireEtaMlk", "SireEtaMlk", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(32, 2, 0, new Init(DB4.InitZero), null, "SireEtaFat", "SireEtaFat", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(34, 2, 0, new Init(DB4.InitZero), null, "SireEtaFatPct", "SireEtaFatPct", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(36, 2, 0, new Init(DB4.InitZero), null, "SireEtaPro", "SireEtaPro", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(38, 2, 0, new Init(DB4.InitZero), null, "SireEtaProPct", "SireEtaProPct", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(40, 2, 0, new Init(DB4.InitZero), null, "SireEtaDol", "SireEtaDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(42, 1, 0, new Init(DB4.InitZero), null, "SireEtaRpt", "SireEtaRpt", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(43, 2, 0, new Init(DB4.InitZero), null, "SireEvlDate", "SireEvlDate", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(45, 2, 0, new Init(DB4.InitZero), null, "DamEtaMlk", "DamEtaMlk", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(47, 2, 0, new Init(DB4.InitZero), null, "DamEtaFat", "DamEtaFat", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(49, 2, 0, new Init(DB4.InitZero), null, "DamEtaFatPct", "DamEtaFatPct", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(51, 2, 0, new Init(DB4.InitZero), null, "DamEtaPro", "DamEtaPro", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(53, 2, 0, new Init(DB4.InitZero), null, "DamEtaProPct", "DamEtaProPct", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(55, 2, 0, new Init(DB4.InitZero), null, "DamEtaDol", "DamEtaDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(57, 1, 0, new Init(DB4.InitZero), null, "DamEtaRpt", "DamEtaRpt", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(58, 2, 0, new Init(DB4.InitZero), null, "DamEvlDate", "DamEvlDate", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(60, 2, 0, new Init(DB4.InitZero), null, "SvSireEtaMlk", "SvSireEtaMlk", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(62, 2, 0, new Init(DB4.InitZero), null, "SvSireEtaFat", "SvSireEtaFat", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(64, 2, 0, new Init(DB4.InitZero), null, "SvSireEtaFatPct", "SvSireEtaFatPct", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(66, 2, 0, new Init(DB4.InitZero), null, "SvSireEtaPro", "SvSireEtaPro", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(68, 2, 0, new Init(DB4.InitZero), null, "SvSireEtaProPct", "SvSireEtaProPct", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(70, 2, 0, new Init(DB4.InitZero), null, "SvSireEtaDol", "SvSireEtaDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(72, 1, 0, new Init(DB4.InitZero), null, "SvSireRpt", "SvSireRpt", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(73, 2, 0, new Init(DB4.InitZero), null, "SvSireEvlDate", "SvSireEvlDate", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(75, 2, 0, new Init(DB4.InitZero), null, "AnmlRegStat", "AnmlRegStat", Type.GetType("System.String"), 0, 1, 2),
        new DB4Fld(77, 1, 0, new Init(DB4.InitZero), null, "AnmlNetMeritPctile", "AnmlNetMeritPctile", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(78, 2, 0, new Init(DB4.InitZero), null, "AnmlInbrdCoeff", "AnmlInbrdCoeff", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(80, 2, 0, new Init(DB4.InitZero), null, "AnmlFluidMeritDol", "AnmlFluidMeritDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(82, 2, 0, new Init(DB4.InitZero), null, "AnmlCheeseMeritDol", "AnmlCheeseMeritDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(84, 1, 0, new Init(DB4.InitZero), null, "AnmlPedCompletePct", "AnmlPedCompletePct", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(85, 1, 0, new Init(DB4.InitZero), null, "AnmlNMReliablility", "AnmlNMReliablility", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(86, 1, 0, new Init(DB4.InitZero), null, "AnmlDghtrPregRate", "AnmlDghtrPregRate", Type.GetType("System.SByte"), 0, 1, 1),
        new DB4Fld(87, 1, 0, new Init(DB4.InitZero), null, "AnmlDPRReliability", "AnmlDPRReliability", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(88, 2, 0, new Init(DB4.InitZero), null, "AnmlSCS", "AnmlSCS", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(90, 2, 0, new Init(DB4.InitZero), null, "SireRegStat", "SireRegStat", Type.GetType("System.String"), 0, 1, 2),
        new DB4Fld(92, 1, 0, new Init(DB4.InitZero), null, "SireNetMeritPctile", "SireNetMeritPctile", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(93, 2, 0, new Init(DB4.InitZero), null, "SireInbrdCoeff", "SireInbrdCoeff", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(95, 2, 0, new Init(DB4.InitZero), null, "SireFluidMeritDol", "SireFluidMeritDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(97, 2, 0, new Init(DB4.InitZero), null, "SireCheeseMeritDol", "SireCheeseMeritDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(99, 1, 0, new Init(DB4.InitZero), null, "SirePedCompletePct", "SirePedCompletePct", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(100, 1, 0, new Init(DB4.InitZero), null, "SireNMReliability", "SireNMReliability", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(101, 1, 0, new Init(DB4.InitZero), null, "SireDghtrPregRate", "SireDghtrPregRate", Type.GetType("System.SByte"), 0, 1, 1),
        new DB4Fld(102, 1, 0, new Init(DB4.InitZero), null, "SireDPRReliability", "SireDPRReliability", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(103, 2, 0, new Init(DB4.InitZero), null, "SireSCS", "SireSCS", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(105, 2, 0, new Init(DB4.InitZero), null, "DamRegStat", "DamRegStat", Type.GetType("System.String"), 0, 1, 2),
        new DB4Fld(107, 1, 0, new Init(DB4.InitZero), null, "DamNetMeritPctile", "DamNetMeritPctile", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(108, 2, 0, new Init(DB4.InitZero), null, "DamInbrdCoeff", "DamInbrdCoeff", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(110, 2, 0, new Init(DB4.InitZero), null, "DamFluidMeritDol", "DamFluidMeritDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(112, 2, 0, new Init(DB4.InitZero), null, "DamCheeseMeritDol", "DamCheeseMeritDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(114, 1, 0, new Init(DB4.InitZero), null, "DamPedCompletePct", "DamPedCompletePct", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(115, 1, 0, new Init(DB4.InitZero), null, "DamNMReliability", "DamNMReliability", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(116, 1, 0, new Init(DB4.InitZero), null, "DamDghtrPregRate", "DamDghtrPregRate", Type.GetType("System.SByte"), 0, 1, 1),
        new DB4Fld(117, 1, 0, new Init(DB4.InitZero), null, "DamDPRReliability", "DamDPRReliability", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(118, 2, 0, new Init(DB4.InitZero), null, "DamSCS", "DamSCS", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(120, 2, 0, new Init(DB4.InitZero), null, "SvSireRegStat", "SvSireRegStat", Type.GetType("System.String"), 0, 1, 2),
        new DB4Fld(122, 1, 0, new Init(DB4.InitZero), null, "SvSireNetMeritPctile", "SvSireNetMeritPctile", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(123, 2, 0, new Init(DB4.InitZero), null, "SvSireInbrdCoeff", "SvSireInbrdCoeff", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(125, 2, 0, new Init(DB4.InitZero), null, "SvSireFluidMeritDol", "SvSireFluidMeritDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(127, 2, 0, new Init(DB4.InitZero), null, "SvSireCheeseMeritDol", "SvSireCheeseMeritDol", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(129, 1, 0, new Init(DB4.InitZero), null, "SvSirePedCompletePct", "SvSirePedCompletePct", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(130, 1, 0, new Init(DB4.InitZero), null, "SvSireNMReliability", "SvSireNMReliability", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(131, 1, 0, new Init(DB4.InitZero), null, "SvSireDghtrPregRate", "SvSireDghtrPregRate", Type.GetType("System.SByte"), 0, 1, 1),
        new DB4Fld(132, 1, 0, new Init(DB4.InitZero), null, "SvSireDPRReliability", "SvSireDPRReliability", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(133, 2, 0, new Init(DB4.InitZero), null, "SvSireSCS", "SvSireSCS", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(135, 1, 0, new Init(DB4.InitZero), null, "AnmlOsCd", "AnmlOsCd", Type.GetType("System.String"), 0, 1, 1),
        new DB4Fld(136, 1, 0, new Init(DB4.InitZero), null, "DamOsCd", "DamOsCd", Type.GetType("System.String"), 0, 1, 1),
        new DB4Fld(137, 2, 0, new Init(DB4.InitZero), null, "SireProdLife", "SireProdLife", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(139, 1, 0, new Init(DB4.InitZero), null, "SireProtReliability", "SireProtReliability", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(140, 1, 0, new Init(DB4.InitZero), null, "HaploType", "HaploType", Type.GetType("System.Byte"), 0, 1, 1),
        new DB4Fld(141, 2, 0, new Init(DB4.InitZero), null, "BPI", "BPI", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(143, 2, 0, new Init(DB4.InitZero), null, "UDC", "UDC", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(145, 2, 0, new Init(DB4.InitZero), null, "FLC", "FLC", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(147, 2, 0, new Init(DB4.InitZero), null, "CADLR", "CADLR", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(149, 2, 0, new Init(DB4.InitZero), null, "PTAT", "PTAT", Type.GetType("System.Int16"), 0, 1, 2),
        new DB4Fld(151, 2, 0, new Init(DB4.InitZero), null, "CowPL", "CowPL", Type.GetType("System.Int16"), 0, 1, 2)
      };
    }

    /// <summary>
    /// Produces an independent copy. The byte buffer is duplicated rather than shared, so writes
    /// through one instance's writer do not reach the other's bytes. The result is returned as
    /// object to satisfy ICloneable, so callers cast it back to UsdaEta.
    /// </summary>
    [DB4RecordToolGend]
    public object Clone()
    {
      // Create new instance 
      UsdaEta rec = new UsdaEta();

      // Clone all private data members
      rec._DB4Rec_nVerN=_DB4Rec_nVerN;
      // The record length is a plain value and is copied as is, whether or not a data buffer
      // exists.
      rec._DB4Rec_nRecLth=_DB4Rec_nRecLth;
      // If the source has no data buffer, the clone gets no buffer and no streams either. A get on
      // the clone then fails in _DB4Rec_ChkNullGets, just as it would on the source.
      if (_DB4Rec_baDataRecord!=null)
      {
        // Array.Clone on a byte array returns a new array with the same bytes, so from here on the
        // two records no longer share storage.
        rec._DB4Rec_baDataRecord=(byte[])_DB4Rec_baDataRecord.Clone();
        // The stream must wrap the clone's own array, not the source's, or the copy above would be
        // bypassed. A MemoryStream built over an existing array keeps that array's fixed size and
        // cannot grow past it.
        rec._DB4Rec_ms=new MemoryStream(rec._DB4Rec_baDataRecord);
        // The reader and the writer wrap the same stream, so they share its Position. Both must be
        // created after the stream, which is why these lines come after the array copy and in this
        // order.
        rec._DB4Rec_br=new BinaryReader(rec._DB4Rec_ms);
        // Writes through this writer land directly in the clone's array, and the reader above then
        // sees them.
        rec._DB4Rec_bw=new BinaryWriter(rec._DB4Rec_ms);
      }
      
      // return new instance
      return (object)rec;
    }
        /// <summary>
    /// get method is used idf the field is not inllized will throw an exception of DB4Exception type
    /// </summary>
    internal void _DB4Rec_ChkNullGets()
    {
      // A null stream is what marks a record with no buffer. In that case a get throws a
      // DB4Exception, whose text comes from DB4.LookUpExpString keyed by "GetNullRec", instead of
      // trying to read.
      if (_DB4Rec_ms==null)
        throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }
    /// <summary>
    /// set method is used idf the field is deleted will throw an exception of DB4Exception type
    /// </summary>
    internal void _DB4Rec_ChkEmpty(Int16 nDeleted)
    {
      // Any nonzero value counts as deleted. This check comes before the stream check, so a write
      // to a deleted field throws before SetEmpty can be reached.
      if (nDeleted != 0)
        throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));

      // Unlike a get, a set on a record with no stream does not throw here. It calls SetEmpty
      // first and then returns so the caller can go on with the write. With a zero flag and an
      // existing stream, the method does nothing.
      if (_DB4Rec_ms==null)
        SetEmpty();
    }
  }
}
