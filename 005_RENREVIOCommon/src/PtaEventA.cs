/*
 * A narrower form of the PTA event, holding the animal's own evaluation values plus a few sire,
 * dam and index fields, filled from a UsdaEta record. AnmlEvlDateTime decodes the packed
 * AnmlEvlDate with the same (year - 2000) * 100 + month scheme, and CompareTo sorts solely on that
 * month.
 */
using System;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common
{
  /// <summary>
  /// Summary description for PtaEvent.
  /// </summary>
  public class PtaEventA : IComparable
  {
    public  byte AnmlEtaFlag;
    public  byte SireEtaFlag;
    public  byte DamEtaFlag;
    public  byte SvSireFlag;
    public  short AnmlEtaMlk;
    public  short AnmlEtaFat;
    public  short AnmlEtaFatPct;
    public  short AnmlEtaPro;
    public  short AnmlEtaProPct;
    public  short AnmlEtaDol;
    public  byte AnmlEtaRpt;
    public  short AnmlEvlDate;
    public  string AnmlRegStat;
    public  byte AnmlNetMeritPctile;
    public  short AnmlInbrdCoeff;
    public  short AnmlFluidMeritDol;
    public  short AnmlCheeseMeritDol;
    public  byte AnmlPedCompletePct;
    public  short AnmlDghtrPregRate;
    public  byte AnmlDPRReliability;
    public  short AnmlSCS;
    public  short SvSireSCS;
    public  string AnmlOsCd;
    public  string DamOsCd;
    public  short SireProdLife;
    public  byte SireProtReliability;
    public  byte HaploType;

    public  short BPI;
    public  short UDC;
    public  short FLC;
    public  short CADLR;
    public  short PTAT;
    public  short PL;

    public PtaEventA()
    {
    }

    /// <summary>
    /// Copies the animal Eta and merit fields, the four Eta flags, the two OsCd strings, HaploType
    /// and the six indexes from the matching UsdaEta members, with PL taken from CowPL.
    /// </summary>
    public PtaEventA(UsdaEta pta)
    {
      AnmlEtaFlag =                      pta.AnmlEtaFlag;
      SireEtaFlag =                      pta.SireEtaFlag;
      DamEtaFlag =                       pta.DamEtaFlag;
      SvSireFlag =                       pta.SvSireFlag;
      AnmlEtaMlk =                       pta.AnmlEtaMlk;
      AnmlEtaFat =                       pta.AnmlEtaFat;
      AnmlEtaFatPct =                    pta.AnmlEtaFatPct;
      AnmlEtaPro =                       pta.AnmlEtaPro;
      AnmlEtaProPct =                    pta.AnmlEtaProPct;
      AnmlEtaDol =                       pta.AnmlEtaDol;
      AnmlEtaRpt =                       pta.AnmlEtaRpt;
      AnmlEvlDate =                      pta.AnmlEvlDate;
      AnmlRegStat =                      pta.AnmlRegStat;
      AnmlNetMeritPctile =               pta.AnmlNetMeritPctile;
      AnmlInbrdCoeff =                   pta.AnmlInbrdCoeff;
      AnmlFluidMeritDol =                pta.AnmlFluidMeritDol;
      AnmlCheeseMeritDol =               pta.AnmlCheeseMeritDol;
      AnmlPedCompletePct =               pta.AnmlPedCompletePct;
      AnmlDghtrPregRate =                pta.AnmlDghtrPregRate;
      AnmlDPRReliability =               pta.AnmlDPRReliability;
      AnmlSCS =                          pta.AnmlSCS       ;
      AnmlOsCd =                         pta.AnmlOsCd;
      DamOsCd =                          pta.DamOsCd;
      HaploType =                        pta.HaploType;

      BPI =                              pta.BPI;
      UDC =                              pta.UDC;
      FLC =                              pta.FLC;
      CADLR =                            pta.CADLR;
      PTAT =                             pta.PTAT;
      PL =                               pta.CowPL;
    }

    // for completeness, overly simple, those who dont want to decode it
    //  the evaluation date is the first of the evaluation month
    public DateTime AnmlEvlDateTime
    {
      // Example: 1211 decodes to 1 November 2012. A month part outside 1 to 12, including the
      // default 0 left by the parameterless constructor, throws ArgumentOutOfRangeException.
      get {return new DateTime(AnmlEvlDate/100 + 2000,AnmlEvlDate%100,1); }
      // Stores only year and month, and round-trips for years 2000 to 2327 just as in PtaEvent.
      set {AnmlEvlDate = (short)((value.Year - 2000) * 100 + value.Month); }

    }

    #region IComparable Members

    /// <summary>
    /// Equal evaluation months compare as 0; obj must be a non-null PtaEventA, or the cast or the
    /// property read throws.
    /// </summary>
    public int CompareTo(object obj)
    {
      PtaEventA p = (PtaEventA)obj;
      // compare the dates first
      if (AnmlEvlDateTime < p.AnmlEvlDateTime) return -1;
      if (AnmlEvlDateTime > p.AnmlEvlDateTime) return 1;
      return 0;
    }

    #endregion
  }
}
