/*
 * Carries genetic evaluation values for an animal, its sire, its dam and an SvSire group, copied
 * one to one from a UsdaEta record into public fields. The only derived member is Date_Time, which
 * decodes the packed AnmlEvlDate into the first day of the evaluation month. CompareTo orders
 * events by that date alone, so a sorted list runs from the oldest to the newest animal
 * evaluation. Sire, dam and SvSire evaluation dates play no part in ordering.
 */
using System;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common
{
    /// <summary>
    /// Summary description for PtaEvent.
    /// </summary>
    public class PtaEvent : IComparable
    {
        /// <summary>
        /// The flags come first, one per group; each group then holds Mlk, Fat, FatPct, Pro,
        /// ProPct, Dol, Rpt and EvlDate fields in the same order.
        /// </summary>
        public byte AnmlEtaFlag;
        public byte SireEtaFlag;
        public byte DamEtaFlag;
        public byte SvSireFlag;
        public short AnmlEtaMlk;
        public short AnmlEtaFat;
        public short AnmlEtaFatPct;
        public short AnmlEtaPro;
        public short AnmlEtaProPct;
        public short AnmlEtaDol;
        public byte AnmlEtaRpt;
        /// <summary>
        /// Packed evaluation month, stored as (year - 2000) * 100 + month; Date_Time reads and
        /// writes it, and it alone drives sorting.
        /// </summary>
        public short AnmlEvlDate;
        public short SireEtaMlk;
        public short SireEtaFat;
        public short SireEtaFatPct;
        public short SireEtaPro;
        public short SireEtaProPct;
        public short SireEtaDol;
        public byte SireEtaRpt;
        public short SireEvlDate;
        public short DamEtaMlk;
        public short DamEtaFat;
        public short DamEtaFatPct;
        public short DamEtaPro;
        public short DamEtaProPct;
        public short DamEtaDol;
        public byte DamEtaRpt;
        public short DamEvlDate;
        public short SvSireEtaMlk;
        public short SvSireEtaFat;
        public short SvSireEtaFatPct;
        public short SvSireEtaPro;
        public short SvSireEtaProPct;
        public short SvSireEtaDol;
        public byte SvSireRpt;
        public short SvSireEvlDate;
        /// <summary>
        /// Second block of per-group fields, RegStat through SCS, repeated in turn for the animal,
        /// the sire, the dam and SvSire.
        /// </summary>
        public string AnmlRegStat;
        public byte AnmlNetMeritPctile;
        public short AnmlInbrdCoeff;
        public short AnmlFluidMeritDol;
        public short AnmlCheeseMeritDol;
        public byte AnmlPedCompletePct;
        public short AnmlDghtrPregRate;
        public byte AnmlDPRReliability;
        public short AnmlSCS;
        public string SireRegStat;
        public byte SireNetMeritPctile;
        public short SireInbrdCoeff;
        public short SireFluidMeritDol;
        public short SireCheeseMeritDol;
        public byte SirePedCompletePct;
        public short SireDghtrPregRate;
        public byte SireDPRReliability;
        public short SireSCS;
        public string DamRegStat;
        public byte DamNetMeritPctile;
        public short DamInbrdCoeff;
        public short DamFluidMeritDol;
        public short DamCheeseMeritDol;
        public byte DamPedCompletePct;
        public short DamDghtrPregRate;
        public byte DamDPRReliability;
        public short DamSCS;
        public string SvSireRegStat;
        public byte SvSireNetMeritPctile;
        public short SvSireInbrdCoeff;
        public short SvSireFluidMeritDol;
        public short SvSireCheeseMeritDol;
        public byte SvSirePedCompletePct;
        public short SvSireDghtrPregRate;
        public byte SvSireDPRReliability;
        public short SvSireSCS;
        public string AnmlOsCd;
        public string DamOsCd;
        public short SireProdLife;
        public byte SireProtReliability;
        public byte HaploType;

        /// <summary>
        /// Six indexes copied straight from UsdaEta; PL is the only one whose source name differs,
        /// since it comes from CowPL.
        /// </summary>
        public short BPI;
        public short UDC;
        public short FLC;
        public short CADLR;
        public short PTAT;
        public short PL;

        /// <summary>
        /// Leaves every field at its default, including AnmlEvlDate 0, for which Date_Time cannot
        /// build a date until the field is set.
        /// </summary>
        public PtaEvent()
        {
        }

        /// <summary>
        /// Assigns each field from the UsdaEta member of the same name, with PL taken from CowPL;
        /// nothing is converted or checked.
        /// </summary>
        public PtaEvent(UsdaEta pta)
        {
            AnmlEtaFlag = pta.AnmlEtaFlag;
            SireEtaFlag = pta.SireEtaFlag;
            DamEtaFlag = pta.DamEtaFlag;
            SvSireFlag = pta.SvSireFlag;
            AnmlEtaMlk = pta.AnmlEtaMlk;
            AnmlEtaFat = pta.AnmlEtaFat;
            AnmlEtaFatPct = pta.AnmlEtaFatPct;
            AnmlEtaPro = pta.AnmlEtaPro;
            AnmlEtaProPct = pta.AnmlEtaProPct;
            AnmlEtaDol = pta.AnmlEtaDol;
            AnmlEtaRpt = pta.AnmlEtaRpt;
            AnmlEvlDate = pta.AnmlEvlDate;
            SireEtaMlk = pta.SireEtaMlk;
            SireEtaFat = pta.SireEtaFat;
            SireEtaFatPct = pta.SireEtaFatPct;
            SireEtaPro = pta.SireEtaPro;
            SireEtaProPct = pta.SireEtaProPct;
            SireEtaDol = pta.SireEtaDol;
            SireEtaRpt = pta.SireEtaRpt;
            SireEvlDate = pta.SireEvlDate;
            DamEtaMlk = pta.DamEtaMlk;
            DamEtaFat = pta.DamEtaFat;
            DamEtaFatPct = pta.DamEtaFatPct;
            DamEtaPro = pta.DamEtaPro;
            DamEtaProPct = pta.DamEtaProPct;
            DamEtaDol = pta.DamEtaDol;
            DamEtaRpt = pta.DamEtaRpt;
            DamEvlDate = pta.DamEvlDate;
            SvSireEtaMlk = pta.SvSireEtaMlk;
            SvSireEtaFat = pta.SvSireEtaFat;
            SvSireEtaFatPct = pta.SvSireEtaFatPct;
            SvSireEtaPro = pta.SvSireEtaPro;
            SvSireEtaProPct = pta.SvSireEtaProPct;
            SvSireEtaDol = pta.SvSireEtaDol;
            SvSireRpt = pta.SvSireRpt;
            SvSireEvlDate = pta.SvSireEvlDate;
            AnmlRegStat = pta.AnmlRegStat;
            AnmlNetMeritPctile = pta.AnmlNetMeritPctile;
            AnmlInbrdCoeff = pta.AnmlInbrdCoeff;
            AnmlFluidMeritDol = pta.AnmlFluidMeritDol;
            AnmlCheeseMeritDol = pta.AnmlCheeseMeritDol;
            AnmlPedCompletePct = pta.AnmlPedCompletePct;
            AnmlDghtrPregRate = pta.AnmlDghtrPregRate;
            AnmlDPRReliability = pta.AnmlDPRReliability;
            AnmlSCS = pta.AnmlSCS;
            SireRegStat = pta.SireRegStat;
            SireNetMeritPctile = pta.SireNetMeritPctile;
            SireInbrdCoeff = pta.SireInbrdCoeff;
            SireFluidMeritDol = pta.SireFluidMeritDol;
            SireCheeseMeritDol = pta.SireCheeseMeritDol;
            SirePedCompletePct = pta.SirePedCompletePct;
            SireDghtrPregRate = pta.SireDghtrPregRate;
            SireDPRReliability = pta.SireDPRReliability;
            SireSCS = pta.SireSCS;
            DamRegStat = pta.DamRegStat;
            DamNetMeritPctile = pta.DamNetMeritPctile;
            DamInbrdCoeff = pta.DamInbrdCoeff;
            DamFluidMeritDol = pta.DamFluidMeritDol;
            DamCheeseMeritDol = pta.DamCheeseMeritDol;
            DamPedCompletePct = pta.DamPedCompletePct;
            DamDghtrPregRate = pta.DamDghtrPregRate;
            DamDPRReliability = pta.DamDPRReliability;
            DamSCS = pta.DamSCS;
            SvSireRegStat = pta.SvSireRegStat;
            SvSireNetMeritPctile = pta.SvSireNetMeritPctile;
            SvSireInbrdCoeff = pta.SvSireInbrdCoeff;
            SvSireFluidMeritDol = pta.SvSireFluidMeritDol;
            SvSireCheeseMeritDol = pta.SvSireCheeseMeritDol;
            SvSirePedCompletePct = pta.SvSirePedCompletePct;
            SvSireDghtrPregRate = pta.SvSireDghtrPregRate;
            SvSireDPRReliability = pta.SvSireDPRReliability;
            SvSireSCS = pta.SvSireSCS;
            AnmlOsCd = pta.AnmlOsCd;
            DamOsCd = pta.DamOsCd;
            SireProdLife = pta.SireProdLife;
            SireProtReliability = pta.SireProtReliability;
            HaploType = pta.HaploType;

            BPI = pta.BPI;
            UDC = pta.UDC;
            FLC = pta.FLC;
            CADLR = pta.CADLR;
            PTAT = pta.PTAT;
            PL = pta.CowPL;
        }

        // for completeness, overly simple, those who dont want to decode it
        //  the evaluation date is the first of the evaluation month
        public DateTime Date_Time
        {
            // Worked example: AnmlEvlDate 1503 gives year 1503 / 100 + 2000 = 2015 and month 1503
            // % 100 = 3, so 1 March 2015. A value whose last two digits fall outside 1 to 12, such
            // as the default 0, makes the DateTime constructor throw ArgumentOutOfRangeException.
            get { return new DateTime(AnmlEvlDate / 100 + 2000, AnmlEvlDate % 100, 1); }
            // Drops the day and keeps only year and month, so 2015-03-20 stores 1503. The pair
            // round-trips only for years 2000 to 2327: earlier years give a negative value that
            // the getter rejects, and later years exceed the short range.
            set { AnmlEvlDate = (short)((value.Year - 2000) * 100 + value.Month); }
        }

        #region IComparable Members

        /// <summary>
        /// Compares only the decoded animal evaluation months, so two events from the same month
        /// return 0 whatever their other values. obj must be a non-null PtaEvent, or the cast or
        /// p.Date_Time throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            PtaEvent p = (PtaEvent)obj;
            // compare the dates first
            if (Date_Time < p.Date_Time) return -1;
            if (Date_Time > p.Date_Time) return 1;
            return 0;
        }

        #endregion
    }
}
