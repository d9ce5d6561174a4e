using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs {
[DB4Record(Legacy=true)]
public partial class UsdaEta : IDB4Record, ICloneable
	{


    //  Table: SPS.dat.Definition   *file_3*
    /*****************************************************************************************/
    /* Constants defined from the record definition table                                    */
    /*****************************************************************************************/
	private const short _DB4Rec_nCurrVer = 1;
	/// <summary>
	/// The key is the first 10 bytes: recno 1 byte at offset 0, herd 4 at offset 1, ctl 4 at offset
	/// 5 and lno 1 at offset 9, so 1 + 4 + 4 + 1 = 10. Resizing or moving any key field changes
	/// this total.
	/// </summary>
	private const short _DB4Rec_nKeyLth = 10;		// Post 1521a
	/// <summary>
	/// Four key fields, matching KeyFieldNumber 1 to 4 on recno, herd, ctl and lno.
	/// </summary>
	private const short _DB4Rec_nKeyFlds = 4;
	
	/// <summary>
	/// 92 fields, indexed 0 to 91. CowPL at 91 is the last, so adding a field means raising this
	/// count as well.
	/// </summary>
	private const short _DB4Rec_nFlds = 92;
	
	/// <summary>
	/// No field in this record is a bit field.
	/// </summary>
	private const short _DB4Rec_nBitFlds = 0;
	private const short _DB4Rec_nExtraBytes = 50;		// Post 1521a
	private const short _DB4Rec_nDefRecLth = 153;		// Post 1521a

	/// <summary>
	/// Matches the class name.
	/// </summary>
	private const String _DB4Rec_strRecType = "UsdaEta";
	/// <summary>
	/// Must agree with the Legacy=true on the class attribute; the two are kept separately.
	/// </summary>
	private const Boolean _DB4Rec_bLegacy = true;

	/// <summary>
	/// These indices follow the field table order, and the key fields come first in key order. The
	/// accessors index _DB4Rec_Flds with the literals 0 to 3 rather than these constants, so
	/// renumbering a constant does not move its accessor.
	/// </summary>
	private const short _DB4Rec_recno_Index   =  0;
	private const short _DB4Rec_herd_Index    =  1;
	private const short _DB4Rec_ctl_Index     =  2;
	private const short _DB4Rec_lno_Index     =  3;
	/// <summary>
	/// vers follows the key directly and carries no KeyFieldNumber, so it is not part of the key.
	/// </summary>
	private const short _DB4Rec_vers_Index    =  4;
	
	/// <summary>
	/// One flag per animal, in the order animal, sire, dam, service sire. Every later per-animal
	/// block follows this order.
	/// </summary>
	private const short _DB4Rec_AnmlEtaFlag_Index  =  5;
	private const short _DB4Rec_SireEtaFlag_Index  =  6;
	private const short _DB4Rec_DamEtaFlag_Index   =  7;
	private const short _DB4Rec_SvSireFlag_Index   =  8;
    
	/// <summary>
	/// Eight fields per animal, in the same animal, sire, dam, service sire order. The blocks start
	/// at 9, 17, 25 and 33, each 8 apart.
	/// </summary>
	private const short _DB4Rec_AnmlEtaMlk_Index   =  9;
	private const short _DB4Rec_AnmlEtaFat_Index   = 10;
	private const short _DB4Rec_AnmlEtaFatPct_Index   = 11;
	private const short _DB4Rec_AnmlEtaPro_Index   = 12;
	private const short _DB4Rec_AnmlEtaProPct_Index   = 13;
	private const short _DB4Rec_AnmlEtaDol_Index   = 14;
	private const short _DB4Rec_AnmlEtaRpt_Index   = 15;
	private const short _DB4Rec_AnmlEvlDate_Index   = 16;
	private const short _DB4Rec_SireEtaMlk_Index   = 17;
	private const short _DB4Rec_SireEtaFat_Index   = 18;
	private const short _DB4Rec_SireEtaFatPct_Index   = 19;
	private const short _DB4Rec_SireEtaPro_Index   = 20;
	private const short _DB4Rec_SireEtaProPct_Index   = 21;
	private const short _DB4Rec_SireEtaDol_Index   = 22;
	private const short _DB4Rec_SireEtaRpt_Index   = 23;
	private const short _DB4Rec_SireEvlDate_Index   = 24;
	private const short _DB4Rec_DamEtaMlk_Index   = 25;
	private const short _DB4Rec_DamEtaFat_Index   = 26;
	private const short _DB4Rec_DamEtaFatPct_Index   = 27;
	private const short _DB4Rec_DamEtaPro_Index   = 28;
	private const short _DB4Rec_DamEtaProPct_Index   = 29;
	private const short _DB4Rec_DamEtaDol_Index   = 30;
	private const short _DB4Rec_DamEtaRpt_Index   = 31;
	private const short _DB4Rec_DamEvlDate_Index   = 32;
	private const short _DB4Rec_SvSireEtaMlk_Index   = 33;
	private const short _DB4Rec_SvSireEtaFat_Index   = 34;
	private const short _DB4Rec_SvSireEtaFatPct_Index   = 35;
	private const short _DB4Rec_SvSireEtaPro_Index   = 36;
	private const short _DB4Rec_SvSireEtaProPct_Index   = 37;
	private const short _DB4Rec_SvSireEtaDol_Index   = 38;
	/// <summary>
	/// Same slot as the other report fields: block start plus 6, so 33 + 6 = 39, like AnmlEtaRpt at
	/// 9 + 6 = 15.
	/// </summary>
	private const short _DB4Rec_SvSireRpt_Index   = 39;
	private const short _DB4Rec_SvSireEvlDate_Index   = 40;
	
	/// <summary>
	/// Ten fields per animal, in the same order, starting at 41, 51, 61 and 71.
	/// </summary>
	private const short _DB4Rec_AnmlRegStat_Index   = 41;
	private const short _DB4Rec_AnmlNetMeritPctile_Index   = 42;
	private const short _DB4Rec_AnmlInbrdCoeff_Index   = 43;
	private const short _DB4Rec_AnmlFluidMeritDol_Index   = 44;
	private const short _DB4Rec_AnmlCheeseMeritDol_Index   = 45;
	private const short _DB4Rec_AnmlPedCompletePct_Index   = 46;
	private const short _DB4Rec_AnmlNMReliablility_Index   = 47;
	private const short _DB4Rec_AnmlDghtrPregRate_Index   = 48;
	private const short _DB4Rec_AnmlDPRReliability_Index   = 49;
	private const short _DB4Rec_AnmlSCS_Index   = 50;
	
	private const short _DB4Rec_SireRegStat_Index   = 51;
	private const short _DB4Rec_SireNetMeritPctile_Index   = 52;
	private const short _DB4Rec_SireInbrdCoeff_Index   = 53;
	private const short _DB4Rec_SireFluidMeritDol_Index   = 54;
	private const short _DB4Rec_SireCheeseMeritDol_Index   = 55;
	private const short _DB4Rec_SirePedCompletePct_Index   = 56;
	private const short _DB4Rec_SireNMReliability_Index   = 57;
	private const short _DB4Rec_SireDghtrPregRate_Index   = 58;
	private const short _DB4Rec_SireDPRReliability_Index   = 59;
	private const short _DB4Rec_SireSCS_Index   = 60;
	
	private const short _DB4Rec_DamRegStat_Index   = 61;
	private const short _DB4Rec_DamNetMeritPctile_Index   = 62;
	private const short _DB4Rec_DamInbrdCoeff_Index   = 63;
	private const short _DB4Rec_DamFluidMeritDol_Index   = 64;
	private const short _DB4Rec_DamCheeseMeritDol_Index   = 65;
	private const short _DB4Rec_DamPedCompletePct_Index   = 66;
	private const short _DB4Rec_DamNMReliability_Index   = 67;
	private const short _DB4Rec_DamDghtrPregRate_Index   = 68;
	private const short _DB4Rec_DamDPRReliability_Index   = 69;
	private const short _DB4Rec_DamSCS_Index   = 70;
	
	private const short _DB4Rec_SvSireRegStat_Index   = 71;
	private const short _DB4Rec_SvSireNetMeritPctile_Index   = 72;
	private const short _DB4Rec_SvSireInbrdCoeff_Index   = 73;
	private const short _DB4Rec_SvSireFluidMeritDol_Index   = 74;
	private const short _DB4Rec_SvSireCheeseMeritDol_Index   = 75;
	private const short _DB4Rec_SvSirePedCompletePct_Index   = 76;
	private const short _DB4Rec_SvSireNMReliability_Index   = 77;
	private const short _DB4Rec_SvSireDghtrPregRate_Index   = 78;
	private const short _DB4Rec_SvSireDPRReliability_Index   = 79;
	private const short _DB4Rec_SvSireSCS_Index   = 80;
	
	/// <summary>
	/// From 81 on the fields are single entries, not repeated per animal.
	/// </summary>
	private const short _DB4Rec_AnmlOsCd_Index   = 81;
	private const short _DB4Rec_DamOsCd_Index   = 82;
	private const short _DB4Rec_SireProdLife_Index   = 83;
	private const short _DB4Rec_SireProtReliability_Index   = 84;
	private const short _DB4Rec_HaploType_Index   = 85;
	private const short _DB4Rec_BPI_Index   = 86;
	private const short _DB4Rec_UDC_Index   = 87;
	private const short _DB4Rec_FLC_Index   = 88;
	private const short _DB4Rec_CADLR_Index   = 89;
	private const short _DB4Rec_PTAT_Index   = 90;
	private const short _DB4Rec_CowPL_Index   = 91;

	/*****************************************************************************************/
	/* Instance variables for fields 0 to 3 in Record                                        */
	/*****************************************************************************************/

	// 4x1 Sign: recno Decimals: 0 Index: 1 (1) *Unknown* Init: 4

   // Table: SPS.dat.Definition   nField 0  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char, KeyFieldNumber = 1, ConstValue = 4)]
	DB4RF _recno;

	// 4x4 Sign: herd Decimals: 0 Index: 4 (4) 

   // Table: SPS.dat.Definition   nField 1  Type 9  *file_2* */
    [DB4RecFld(DB4RecFldType.InDigit, KeyFieldNumber = 2)]
	DB4RF _herd;

	// 4x4 Sign: ctl Decimals: 0 Index: 8 (8) 

   // Table: SPS.dat.Definition   nField 2  Type 9  *file_2* */
    [DB4RecFld(DB4RecFldType.InDigit, KeyFieldNumber = 3)]
	DB4RF _ctl;

	// 4x1 Sign: lno Decimals: 0 Index: 12

   // Table: SPS.dat.Definition   nField 3  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char, KeyFieldNumber = 4)]
	DB4RF _lno;

	// 4x1 Sign: vers Decimals: 0 Index: 13

   // Table: SPS.dat.Definition   nField 4  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _vers;

	// 4x1 Sign: AnmlEtaFlag Decimals: 0 Index: 14

   // Table: SPS.dat.Definition   nField 5  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _AnmlEtaFlag;

	// 4x1 Sign: SireEtaFlag Decimals: 0 Index: 15

   // Table: SPS.dat.Definition   nField 6  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SireEtaFlag;

	// 4x1 Sign: DamEtaFlag Decimals: 0 Index: 16

   // Table: SPS.dat.Definition   nField 7  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _DamEtaFlag;

	// 4x1 Sign: SvSireFlag Decimals: 0 Index: 17

   // Table: SPS.dat.Definition   nField 8  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SvSireFlag;

	// 4x4 Sign: AnmlEtaMlk Decimals: 0 Index: 18

   // Table: SPS.dat.Definition   nField 9  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _AnmlEtaMlk;

	// 4x4 Sign: AnmlEtaFat Decimals: 0 Index: 22

   // Table: SPS.dat.Definition   nField 10  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _AnmlEtaFat;

	// 4x4 Sign: AnmlEtaFatPct Decimals: 0 Index: 26

   // Table: SPS.dat.Definition   nField 11  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _AnmlEtaFatPct;

	// 4x4 Sign: AnmlEtaPro Decimals: 0 Index: 30

   // Table: SPS.dat.Definition   nField 12  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _AnmlEtaPro;

	// 4x4 Sign: AnmlEtaProPct Decimals: 0 Index: 34

   // Table: SPS.dat.Definition   nField 13  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _AnmlEtaProPct;

	// 4x4 Sign: AnmlEtaDol Decimals: 0 Index: 38

   // Table: SPS.dat.Definition   nField 14  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _AnmlEtaDol;

	// 4x1 Sign: AnmlEtaRpt Decimals: 0 Index: 42

   // Table: SPS.dat.Definition   nField 15  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _AnmlEtaRpt;

	// 4x4 Sign: AnmlEvlDate Decimals: 0 Index: 43

   // Table: SPS.dat.Definition   nField 16  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _AnmlEvlDate;

	// 4x4 Sign: SireEtaMlk Decimals: 0 Index: 47

   // Table: SPS.dat.Definition   nField 17  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireEtaMlk;

	// 4x4 Sign: SireEtaFat Decimals: 0 Index: 51

   // Table: SPS.dat.Definition   nField 18  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireEtaFat;

	// 4x4 Sign: SireEtaFatPct Decimals: 0 Index: 55

   // Table: SPS.dat.Definition   nField 19  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireEtaFatPct;

	// 4x4 Sign: SireEtaPro Decimals: 0 Index: 59

   // Table: SPS.dat.Definition   nField 20  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireEtaPro;

	// 4x4 Sign: SireEtaProPct Decimals: 0 Index: 63

   // Table: SPS.dat.Definition   nField 21  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireEtaProPct;

	// 4x4 Sign: SireEtaDol Decimals: 0 Index: 67

   // Table: SPS.dat.Definition   nField 22  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireEtaDol;

	// 4x1 Sign: SireEtaRpt Decimals: 0 Index: 71

   // Table: SPS.dat.Definition   nField 23  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SireEtaRpt;

	// 4x4 Sign: SireEvlDate Decimals: 0 Index: 72

   // Table: SPS.dat.Definition   nField 24  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireEvlDate;

	// 4x4 Sign: DamEtaMlk Decimals: 0 Index: 76

   // Table: SPS.dat.Definition   nField 25  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _DamEtaMlk;

	// 4x4 Sign: DamEtaFat Decimals: 0 Index: 80

   // Table: SPS.dat.Definition   nField 26  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _DamEtaFat;

	// 4x4 Sign: DamEtaFatPct Decimals: 0 Index: 84

   // Table: SPS.dat.Definition   nField 27  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _DamEtaFatPct;

	// 4x4 Sign: DamEtaPro Decimals: 0 Index: 88

   // Table: SPS.dat.Definition   nField 28  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _DamEtaPro;

	// 4x4 Sign: DamEtaProPct Decimals: 0 Index: 92

   // Table: SPS.dat.Definition   nField 29  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _DamEtaProPct;

	// 4x4 Sign: DamEtaDol Decimals: 0 Index: 96

   // Table: SPS.dat.Definition   nField 30  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _DamEtaDol;

	// 4x1 Sign: DamEtaRpt Decimals: 0 Index: 100

   // Table: SPS.dat.Definition   nField 31  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _DamEtaRpt;

	// 4x4 Sign: DamEvlDate Decimals: 0 Index: 101

   // Table: SPS.dat.Definition   nField 32  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _DamEvlDate;

	// 4x4 Sign: SvSireEtaMlk Decimals: 0 Index: 105

   // Table: SPS.dat.Definition   nField 33  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SvSireEtaMlk;

	// 4x4 Sign: SvSireEtaFat Decimals: 0 Index: 109

   // Table: SPS.dat.Definition   nField 34  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SvSireEtaFat;

	// 4x4 Sign: SvSireEtaFatPct Decimals: 0 Index: 113

   // Table: SPS.dat.Definition   nField 35  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SvSireEtaFatPct;

	// 4x4 Sign: SvSireEtaPro Decimals: 0 Index: 117

   // Table: SPS.dat.Definition   nField 36  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SvSireEtaPro;

	// 4x4 Sign: SvSireEtaProPct Decimals: 0 Index: 121

   // Table: SPS.dat.Definition   nField 37  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SvSireEtaProPct;

	// 4x4 Sign: SvSireEtaDol Decimals: 0 Index: 125

   // Table: SPS.dat.Definition   nField 38  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SvSireEtaDol;

	// 4x1 Sign: SvSireRpt Decimals: 0 Index: 129

   // Table: SPS.dat.Definition   nField 39  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SvSireRpt;

	// 4x4 Sign: SvSireEvlDate Decimals: 0 Index: 130

   // Table: SPS.dat.Definition   nField 40  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SvSireEvlDate;

	// 26x2 Sign: AnmlRegStat Decimals: 0 Index: 134

   // Table: SPS.dat.Definition   nField 41  Type 26  *file_2* */
    [DB4RecFld(DB4RecFldType.Text, Length = 2)]
	DB4RF _AnmlRegStat;

	// 4x1 Sign: AnmlNetMeritPctile Decimals: 0 Index: 136

   // Table: SPS.dat.Definition   nField 42  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _AnmlNetMeritPctile;

	// 4x4 Sign: AnmlInbrdCoeff Decimals: 0 Index: 137

   // Table: SPS.dat.Definition   nField 43  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _AnmlInbrdCoeff;

	// 4x4 Sign: AnmlFluidMeritDol Decimals: 0 Index: 141

   // Table: SPS.dat.Definition   nField 44  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _AnmlFluidMeritDol;

	// 4x4 Sign: AnmlCheeseMeritDol Decimals: 0 Index: 145

   // Table: SPS.dat.Definition   nField 45  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _AnmlCheeseMeritDol;

	// 4x1 Sign: AnmlPedCompletePct Decimals: 0 Index: 149

   // Table: SPS.dat.Definition   nField 46  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _AnmlPedCompletePct;

	// 4x1 Sign: AnmlNMReliablility Decimals: 0 Index: 150

   // Table: SPS.dat.Definition   nField 47  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _AnmlNMReliablility;

	// 2x1 Sign: AnmlDghtrPregRate Decimals: 0 Index: 151

   // Table: SPS.dat.Definition   nField 48  Type 2  *file_2* */
    [DB4RecFld(DB4RecFldType.SignedByte)]
	DB4RF _AnmlDghtrPregRate;

	// 4x1 Sign: AnmlDPRReliability Decimals: 0 Index: 152

   // Table: SPS.dat.Definition   nField 49  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _AnmlDPRReliability;

	// 4x4 Sign: AnmlSCS Decimals: 0 Index: 153

   // Table: SPS.dat.Definition   nField 50  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _AnmlSCS;

	// 26x2 Sign: SireRegStat Decimals: 0 Index: 157

   // Table: SPS.dat.Definition   nField 51  Type 26  *file_2* */
    [DB4RecFld(DB4RecFldType.Text, Length = 2)]
	DB4RF _SireRegStat;

	// 4x1 Sign: SireNetMeritPctile Decimals: 0 Index: 159

   // Table: SPS.dat.Definition   nField 52  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SireNetMeritPctile;

	// 4x4 Sign: SireInbrdCoeff Decimals: 0 Index: 160

   // Table: SPS.dat.Definition   nField 53  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireInbrdCoeff;

	// 4x4 Sign: SireFluidMeritDol Decimals: 0 Index: 164

   // Table: SPS.dat.Definition   nField 54  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireFluidMeritDol;

	// 4x4 Sign: SireCheeseMeritDol Decimals: 0 Index: 168

   // Table: SPS.dat.Definition   nField 55  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireCheeseMeritDol;

	// 4x1 Sign: SirePedCompletePct Decimals: 0 Index: 172

   // Table: SPS.dat.Definition   nField 56  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SirePedCompletePct;

	// 4x1 Sign: SireNMReliability Decimals: 0 Index: 173

   // Table: SPS.dat.Definition   nField 57  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SireNMReliability;

	// 2x1 Sign: SireDghtrPregRate Decimals: 0 Index: 174

   // Table: SPS.dat.Definition   nField 58  Type 2  *file_2* */
    [DB4RecFld(DB4RecFldType.SignedByte)]
	DB4RF _SireDghtrPregRate;

	// 4x1 Sign: SireDPRReliability Decimals: 0 Index: 175

   // Table: SPS.dat.Definition   nField 59  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SireDPRReliability;

	// 4x4 Sign: SireSCS Decimals: 0 Index: 176

   // Table: SPS.dat.Definition   nField 60  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireSCS;

	// 26x2 Sign: DamRegStat Decimals: 0 Index: 180

   // Table: SPS.dat.Definition   nField 61  Type 26  *file_2* */
    [DB4RecFld(DB4RecFldType.Text, Length = 2)]
	DB4RF _DamRegStat;

	// 4x1 Sign: DamNetMeritPctile Decimals: 0 Index: 182

   // Table: SPS.dat.Definition   nField 62  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _DamNetMeritPctile;

	// 4x4 Sign: DamInbrdCoeff Decimals: 0 Index: 183

   // Table: SPS.dat.Definition   nField 63  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _DamInbrdCoeff;

	// 4x4 Sign: DamFluidMeritDol Decimals: 0 Index: 187

   // Table: SPS.dat.Definition   nField 64  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _DamFluidMeritDol;

	// 4x4 Sign: DamCheeseMeritDol Decimals: 0 Index: 191

   // Table: SPS.dat.Definition   nField 65  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _DamCheeseMeritDol;

	// 4x1 Sign: DamPedCompletePct Decimals: 0 Index: 195

   // Table: SPS.dat.Definition   nField 66  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _DamPedCompletePct;

	// 4x1 Sign: DamNMReliability Decimals: 0 Index: 196

   // Table: SPS.dat.Definition   nField 67  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _DamNMReliability;

	// 2x1 Sign: DamDghtrPregRate Decimals: 0 Index: 197

   // Table: SPS.dat.Definition   nField 68  Type 2  *file_2* */
    [DB4RecFld(DB4RecFldType.SignedByte)]
	DB4RF _DamDghtrPregRate;

	// 4x1 Sign: DamDPRReliability Decimals: 0 Index: 198

   // Table: SPS.dat.Definition   nField 69  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _DamDPRReliability;

	// 4x4 Sign: DamSCS Decimals: 0 Index: 199

   // Table: SPS.dat.Definition   nField 70  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _DamSCS;

	// 26x2 Sign: SvSireRegStat Decimals: 0 Index: 203

   // Table: SPS.dat.Definition   nField 71  Type 26  *file_2* */
    [DB4RecFld(DB4RecFldType.Text, Length = 2)]
	DB4RF _SvSireRegStat;

	// 4x1 Sign: SvSireNetMeritPctile Decimals: 0 Index: 205

   // Table: SPS.dat.Definition   nField 72  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SvSireNetMeritPctile;

	// 4x4 Sign: SvSireInbrdCoeff Decimals: 0 Index: 206

   // Table: SPS.dat.Definition   nField 73  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SvSireInbrdCoeff;

	// 4x4 Sign: SvSireFluidMeritDol Decimals: 0 Index: 210

   // Table: SPS.dat.Definition   nField 74  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SvSireFluidMeritDol;

	// 4x4 Sign: SvSireCheeseMeritDol Decimals: 0 Index: 214

   // Table: SPS.dat.Definition   nField 75  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SvSireCheeseMeritDol;

	// 4x1 Sign: SvSirePedCompletePct Decimals: 0 Index: 218

   // Table: SPS.dat.Definition   nField 76  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SvSirePedCompletePct;

	// 4x1 Sign: SvSireNMReliability Decimals: 0 Index: 219

   // Table: SPS.dat.Definition   nField 77  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SvSireNMReliability;

	// 2x1 Sign: SvSireDghtrPregRate Decimals: 0 Index: 220

   // Table: SPS.dat.Definition   nField 78  Type 2  *file_2* */
    [DB4RecFld(DB4RecFldType.SignedByte)]
	DB4RF _SvSireDghtrPregRate;

	// 4x1 Sign: SvSireDPRReliability Decimals: 0 Index: 221

   // Table: SPS.dat.Definition   nField 79  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SvSireDPRReliability;

	// 4x4 Sign: SvSireSCS Decimals: 0 Index: 222

   // Table: SPS.dat.Definition   nField 80  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SvSireSCS;

	// 26x1 Sign: AnmlOsCd Decimals: 0 Index: 226

   // Table: SPS.dat.Definition   nField 81  Type 26  *file_2* */
    [DB4RecFld(DB4RecFldType.Text, Length = 1)]
	DB4RF _AnmlOsCd;

	// 26x1 Sign: DamOsCd Decimals: 0 Index: 227

   // Table: SPS.dat.Definition   nField 82  Type 26  *file_2* */
    [DB4RecFld(DB4RecFldType.Text, Length = 1)]
	DB4RF _DamOsCd;

	// 4x4 Sign: SireProdLife Decimals: 0 Index: 228

   // Table: SPS.dat.Definition   nField 83  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _SireProdLife;

	// 4x1 Sign: SireProtReliability Decimals: 0 Index: 232

   // Table: SPS.dat.Definition   nField 84  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _SireProtReliability;

	// 4x1 Sign: HaploType Decimals: 0 Index: 233

   // Table: SPS.dat.Definition   nField 85  Type 3  *file_2* */
    [DB4RecFld(DB4RecFldType.Char)]
	DB4RF _HaploType;

	// 4x4 Sign: BPI Decimals: 0 Index: 234

   // Table: SPS.dat.Definition   nField 86  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _BPI;

	// 4x4 Sign: UDC Decimals: 0 Index: 238

   // Table: SPS.dat.Definition   nField 87  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _UDC;

	// 4x4 Sign: FLC Decimals: 0 Index: 242

   // Table: SPS.dat.Definition   nField 88  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _FLC;

	// 4x4 Sign: CADLR Decimals: 0 Index: 246

   // Table: SPS.dat.Definition   nField 89  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _CADLR;

	// 4x4 Sign: PTAT Decimals: 0 Index: 250

   // Table: SPS.dat.Definition   nField 90  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _PTAT;

	// 4x4 Sign: CowPL Decimals: 0 Index: 254

   // Table: SPS.dat.Definition   nField 91  Type 4  *file_2* */
    [DB4RecFld(DB4RecFldType.InNumText)]
	DB4RF _CowPL;

	/*****************************************************************************************/
	/* DB4Rec instance variables                                                             */
	/*****************************************************************************************/

	private MemoryStream _DB4Rec_ms;
	/// <summary>
	/// The accessors always pass _DB4Rec_ms together with this reader for reads, and with the
	/// writer below for writes.
	/// </summary>
	private BinaryReader _DB4Rec_br;
	private BinaryWriter _DB4Rec_bw;

	private byte []		_DB4Rec_baDataRecord;
	/// <summary>
	/// Being a short, the length can be at most 32767.
	/// </summary>
	private short			_DB4Rec_nRecLth;

	// Predefined world variables

	private MemoryStream	_DB4Rec_ms_prealloc;										// Memory stream for preallocated record (for undeletion)
	/// <summary>
	/// Paired with _DB4Rec_ms_prealloc, the same way _DB4Rec_br and _DB4Rec_bw are paired with
	/// _DB4Rec_ms.
	/// </summary>
	private BinaryReader	_DB4Rec_br_prealloc;
	private BinaryWriter	_DB4Rec_bw_prealloc;

	/// <summary>
	/// Accepts any byte array, including null or empty, without inspecting it.
	/// </summary>
	public bool IsCorrectType(byte[] aRec) {
    return true;
  }

  /// <summary>
  /// Nothing runs after a read for this record.
  /// </summary>
  public void PostRead() {
  }


	/*****************************************************************************************/
	/* recno field in Record  Constant value                                                 */
	/*****************************************************************************************/

	// 4x1 Sign: recno Decimals: 0 Index: 0*8 Field: 1 Init: 4

   // Table: SPS.dat.Definition   nField 0  Type 3  *file_1* */
	[DB4RecordToolGendProp]
	public int recno__Length {
		get { return 1; }
	}

	[DB4RecordToolGendProp]
	public int recno__Reps {
		get { return 1; }
	}

	[DB4RecordToolGendProp]
	public int recno__RecordOffset {
		// The key, and the record, start at byte 0.
		get { return 0; }
	}

	[DB4RecordToolGendProp]
	public bool recno__IsConstant {
		// A constant field gets only a getter.
		get { return true; }					// Constant, so only emit get
	}

	[DB4RecordToolGendProp]
	public Type recno__Type {
		// The type is resolved by name at run time. Type.GetType returns null for a misspelled
		// name instead of throwing, so this string has to stay a valid type name. It matches the
		// byte returned by recno.
		get	{ return Type.GetType("System.Byte"); }
	}

	[DB4RecordFieldAttribute()]
	[DB4RecordToolGendProp]
	public byte recno {						/* 4x1: recno */
		get {
			// The value comes from the field table's oConstData, not from the record bytes. That
			// is why this getter does no null check and has no setter. The unboxing cast needs
			// oConstData to hold a boxed byte; any other boxed type throws InvalidCastException.
			return (byte)_DB4Rec_Flds[0].oConstData;				// Constant
			}
	}

	/*****************************************************************************************/
	/* herd field in Record                                                                  */
	/*****************************************************************************************/

	// 4x4 Sign: herd Decimals: 0 Index: 1*8 Field: 2

   // Table: SPS.dat.Definition   nField 1  Type 9  *file_1* */
	[DB4RecordToolGendProp]
	public int herd__Length {
		get { return 4; }
	}

	[DB4RecordToolGendProp]
	public int herd__Reps {
		get { return 1; }
	}

	[DB4RecordToolGendProp]
	public int herd__RecordOffset {
		// Starts right after the 1-byte recno.
		get { return 1; }
	}

	[DB4RecordToolGendProp]
	public bool herd__IsConstant {
		get { return false; }					// Not constant, so emit both set and get
	}

	[DB4RecordToolGendProp]
	public Type herd__Type {
		// Matches the int that herd reads and writes.
		get	{ return Type.GetType("System.Int32"); }
	}

	[DB4RecordFieldAttribute()]
	[DB4RecordToolGendProp]
	public int herd {						/* 4x4: herd */
		get {
			// Called before the stream is read.
			_DB4Rec_ChkNullGets();
			// The position comes from _DB4Rec_Flds[1].nOffset. herd__RecordOffset is a separate
			// literal and is not read here, so a layout change has to update both.
			return DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_br);	/* Field 1 */
			}
		set {
			// Called with the field's nDeletedVerN before any byte is written.
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN);
			// Writes to the same nOffset the getter reads, using the writer rather than the reader
			// on _DB4Rec_ms.
			DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	/* Field 1 */
			}
	}

	/*****************************************************************************************/
	/* ctl field in Record                                                                   */
	/*****************************************************************************************/

	// 4x4 Sign: ctl Decimals: 0 Index: 2*8 Field: 3

   // Table: SPS.dat.Definition   nField 2  Type 9  *file_1* */
	[DB4RecordToolGendProp]
	public int ctl__Length {
		get { return 4; }
	}

	[DB4RecordToolGendProp]
	public int ctl__Reps {
		get { return 1; }
	}

	[DB4RecordToolGendProp]
	public int ctl__RecordOffset {
		// 1 + 4 = 5, right after herd.
		get { return 5; }
	}

	[DB4RecordToolGendProp]
	public bool ctl__IsConstant {
		get { return false; }					// Not constant, so emit both set and get
	}

	[DB4RecordToolGendProp]
	public Type ctl__Type {
		get	{ return Type.GetType("System.Int32"); }
	}

	[DB4RecordToolGendProp]
	[DB4RecordFieldAttribute()]
	public int ctl {						/* 4x4: ctl */
		get {
			_DB4Rec_ChkNullGets();
			// Index 2 is a literal that must stay equal to _DB4Rec_ctl_Index.
			return DB4.GetIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_br);	/* Field 2 */
			}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[2].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	/* Field 2 */
			}
	}

	/*****************************************************************************************/
	/* lno field in Record                                                                   */
	/*****************************************************************************************/

	// 4x1 Sign: lno Decimals: 0 Index: 3*8 Field: 4

   // Table: SPS.dat.Definition   nField 3  Type 3  *file_1* */
	[DB4RecordToolGendProp]
	public int lno__Length {
		get { return 1; }
	}

	[DB4RecordToolGendProp]
	public int lno__Reps {
		get { return 1; }
	}

	[DB4RecordToolGendProp]
	public int lno__RecordOffset {
		// 5 + 4 = 9, right after ctl. This is the last key byte, and the key ends at byte 10.
		get { return 9; }
	}

	[DB4RecordToolGendProp]
	public bool lno__IsConstant {
		get { return false; }					// Not constant, so emit both set and get
	}

	[DB4RecordToolGendProp]
	public Type lno__Type {
		get	{ return Type.GetType("System.Byte"); }
	}

	[DB4RecordToolGendProp]
	[DB4RecordFieldAttribute()]
	public byte lno {						/* 4x1: lno */
		get {
			_DB4Rec_ChkNullGets();
			// A single byte, so lno holds 0 to 255.
			return DB4.GetByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);	/* Field 3 */
			}
		set {
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
			// The byte type limits the value to 0 to 255 before the write.
			DB4.PutByte(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);	/* Field 3 */
			}
	}

	/*****************************************************************************************/
	/* vers field in Record                                                                  */
	/*****************************************************************************************/

	// 4x1 Sign: vers Decimals: 0 Index: 4*8 Field: 5

   // Table: SPS.dat.Definition   nField 4  Type 3  *file_1* */
	[DB4RecordToolGendProp]
	public int vers__Length {
		get { return 1; }
	}

	[DB4RecordToolGendProp]
	public int vers__Reps {
		get { return 1; }
	}

	[DB4RecordToolGendProp]
	public int vers__RecordOffset {
		// 9 + 1 = 10, the first byte after the 10-byte key.
		get { return 10; }
	}

	[DB4RecordToolGendProp]
	public bool vers__IsConstant {
		get { return false; }					// Not constant, so emit both set and get
	}

	[DB4RecordToolGendProp]
	public Type vers__Type {
		// Matches the 1-byte length given by vers__Length.
		get	{ return Type.GetType("System.Byte"); }
	}
}
}
