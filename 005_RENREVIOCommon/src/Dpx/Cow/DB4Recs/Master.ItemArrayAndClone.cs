/*
 * Gives the Master record a positional object-array view, a copy operation and two guard helpers
 * over its record stream. ItemArray packs 242 members into a fixed index order on read and unpacks
 * indexes 1 through 241 on write, so an index must name the same member in both directions. Clone
 * copies the raw record bytes and builds a new MemoryStream, BinaryReader and BinaryWriter over
 * that copy, so the clone and the source do not share a buffer. The guard methods check that
 * stream. One throws when the stream is absent; the other rejects a nonzero deleted flag and
 * otherwise calls SetEmpty when no stream exists yet.
 */
namespace RENREVIO.Common.Dpx.Cow.DB4Recs {
using System;
using System.IO;
using LANNOLOR.DB4CLR;

public partial class Master: IDB4Record, ICloneable {
/// <summary>
/// Version value carried with the record; it starts at zero for a new Master, and Clone copies it
/// to the new object.
/// </summary>
private short _DB4Rec_nVerN = 0;

/// <summary>
/// Work buffer that starts as null; Clone does not copy it, so a clone's work buffer is null
/// whatever the source holds.
/// </summary>
private byte[] _DB4Rec_baWorkBuffer = null;
/// <summary>
/// Creates a record with no data stream. Until something assigns the stream, _DB4Rec_ChkNullGets
/// throws, and _DB4Rec_ChkEmpty with a zero flag falls through to SetEmpty.
/// </summary>
public Master() {
}
/// <summary>
/// The index order is the contract between the getter and the setter. Inserting or moving a member
/// means shifting every later index in both accessors, and in any caller that reads slots by
/// number.
/// </summary>
[DB4RecordToolGend]
public object[] ItemArray {
  get {
    // Size 242 gives indexes 0 to 241, and the last slot written is Lcts30d at 241. A new member
    // needs a larger size here as well as a new slot.
    object[] arr_ret = new object[242];
    // Slot 0 is filled on read, but the setter starts at index 1, so Recno goes out through this
    // array but is never assigned back from it.
    arr_ret[0] = Recno;
    arr_ret[1] = Herd;
    arr_ret[2] = Hfr;
    // Hfr (char[]) in slot 2 and kspare (byte[]) in slot 5 are placed as whatever references the
    // properties return. Value-type members such as Ctl are boxed.
    arr_ret[3] = Ctl;
    arr_ret[4] = Ctl_Instance;
    arr_ret[5] = kspare;
    arr_ret[6] = vers;
    arr_ret[7] = cowbrd;
    arr_ret[8] = CowCntry;
    arr_ret[9] = cowid;
    arr_ret[10] = CowRegSts;
    arr_ret[11] = cowbn;
    arr_ret[12] = cowidc;
    arr_ret[13] = BdyWt;
    arr_ret[14] = dambrd;
    arr_ret[15] = DamCntry;
    arr_ret[16] = damid;
    arr_ret[17] = DamRegSts;
    arr_ret[18] = dambn;
    arr_ret[19] = DamCtl;
    arr_ret[20] = DnrDamBrd;
    arr_ret[21] = DnrDamCntry;
    arr_ret[22] = DnrDamId;
    arr_ret[23] = DnrDamRgSts;
    arr_ret[24] = DnrDamBn;
    arr_ret[25] = DnrDamCtl;
    arr_ret[26] = sirebrd;
    arr_ret[27] = SireCntry;
    arr_ret[28] = sireid;
    arr_ret[29] = SireRegSts;
    arr_ret[30] = SireNaab;
    arr_ret[31] = sire;
    // Planned sires take three blocks of six slots: 32–37, 38–43 and 44–49. The same offset names
    // the matching member in each block, for example PlnSre1Naab at 36 and PlnSre2Naab at 42.
    arr_ret[32] = PlnSre1Brd;
    arr_ret[33] = PlnSre1Cntry;
    arr_ret[34] = plnsre1;
    arr_ret[35] = PlnSre1RegSts;
    arr_ret[36] = PlnSre1Naab;
    arr_ret[37] = PlnSre1Bn;
    arr_ret[38] = PlnSre2Brd;
    arr_ret[39] = PlnSre2Cntry;
    arr_ret[40] = plnsre2;
    arr_ret[41] = PlnSre2RegSts;
    arr_ret[42] = PlnSre2Naab;
    arr_ret[43] = PlnSre2Bn;
    arr_ret[44] = PlnSre3Brd;
    arr_ret[45] = PlnSre3Cntry;
    arr_ret[46] = PlnSre3;
    arr_ret[47] = PlnSre3RegSts;
    arr_ret[48] = PlnSre3Naab;
    arr_ret[49] = PlnSre3Bn;
    arr_ret[50] = lbrddte;
    arr_ret[51] = LbrdSreBrd;
    arr_ret[52] = LbrdSreCntry;
    arr_ret[53] = lbrdsre;
    arr_ret[54] = LbrdSreRegSts;
    arr_ret[55] = LbrdSreNaab;
    arr_ret[56] = LbrdSreBn;
    arr_ret[57] = lbrdtec;
    arr_ret[58] = LbrdMiscCd;
    arr_ret[59] = lbrdno;
    arr_ret[60] = vckpgdt;
    arr_ret[61] = vckcde;
    arr_ret[62] = vckokdt;
    arr_ret[63] = vckokb;
    arr_ret[64] = dayscc;
    arr_ret[65] = verconc;
    arr_ret[66] = ltstdte;
    arr_ret[67] = pstrngC;
    arr_ret[68] = tstrngC;
    arr_ret[69] = pstrng;
    arr_ret[70] = tstrng;
    arr_ret[71] = lastupd;
    arr_ret[72] = birthd;
    arr_ret[73] = lactno;
    arr_ret[74] = status;
    arr_ret[75] = bdywt;
    arr_ret[76] = lfthdte;
    arr_ret[77] = lfthsts;
    arr_ret[78] = lfthrsn;
    arr_ret[79] = lacttrm;
    arr_ret[80] = calvdte;
    arr_ret[81] = prevdry;
    arr_ret[82] = sex;
    arr_ret[83] = damctl;
    arr_ret[84] = MultiB;
    arr_ret[85] = IdCode;
    arr_ret[86] = ConcDte;
    // Calf members repeat in three blocks of 24 slots: calf 1 at 87–110, calf 2 at 111–134 and
    // calf 3 at 135–158. CalfId1 at 89 pairs with CalfId2 at 89 + 24 = 113 and CalfId3 at 137.
    arr_ret[87] = CalfBrd1;
    arr_ret[88] = CalfCntry1;
    arr_ret[89] = CalfId1;
    arr_ret[90] = CalfRegSts1;
    arr_ret[91] = CalfBn1;
    arr_ret[92] = CalfSex1;
    arr_ret[93] = CalfCntlNo1;
    arr_ret[94] = CalvEase1;
    arr_ret[95] = CalfBdyWt1;
    arr_ret[96] = CalfSbr1;
    arr_ret[97] = CalfSreCntry1;
    arr_ret[98] = CalfSre1;
    arr_ret[99] = CalfSreRgSts1;
    arr_ret[100] = CalfSreNaab1;
    arr_ret[101] = CalfSreBn1;
    arr_ret[102] = CalfSreTchNo1;
    arr_ret[103] = CalfSreMiscCd1;
    arr_ret[104] = ClfDnrDmBr1;
    arr_ret[105] = ClfDnrDmCtry1;
    arr_ret[106] = ClfDnrDmId1;
    arr_ret[107] = ClfDnrDmRgSts1;
    arr_ret[108] = ClfDnrDmBn1;
    arr_ret[109] = ClfDnrDmCtl1;
    arr_ret[110] = TransPlntDate1;
    arr_ret[111] = CalfBrd2;
    arr_ret[112] = CalfCntry2;
    arr_ret[113] = CalfId2;
    arr_ret[114] = CalfRegSts2;
    arr_ret[115] = CalfBn2;
    arr_ret[116] = CalfSex2;
    arr_ret[117] = CalfCntlNo2;
    arr_ret[118] = CalvEase2;
    arr_ret[119] = CalfBdyWt2;
    arr_ret[120] = CalfSbr2;
    arr_ret[121] = CalfSreCntry2;
    arr_ret[122] = CalfSre2;
    arr_ret[123] = CalfSreRgSts2;
    arr_ret[124] = CalfSreNaab2;
    arr_ret[125] = CalfSreBn2;
    arr_ret[126] = CalfSreTchNo2;
    arr_ret[127] = CalfSreMiscCd2;
    arr_ret[128] = ClfDnrDmBr2;
    arr_ret[129] = ClfDnrDmCtry2;
    arr_ret[130] = ClfDnrDmId2;
    arr_ret[131] = ClfDnrDmRgSts2;
    arr_ret[132] = ClfDnrDmBn2;
    arr_ret[133] = ClfDnrDmCtl2;
    arr_ret[134] = TransPlntDate2;
    arr_ret[135] = CalfBrd3;
    arr_ret[136] = CalfCntry3;
    arr_ret[137] = CalfId3;
    arr_ret[138] = CalfRegSts3;
    arr_ret[139] = CalfBn3;
    arr_ret[140] = CalfSex3;
    arr_ret[141] = CalfCntlNo3;
    arr_ret[142] = CalvEase3;
    arr_ret[143] = CalfBdyWt3;
    arr_ret[144] = CalfSbr3;
    arr_ret[145] = CalfSreCntry3;
    arr_ret[146] = CalfSre3;
    arr_ret[147] = CalfSreRgSts3;
    arr_ret[148] = CalfSreNaab3;
    arr_ret[149] = CalfSreBn3;
    arr_ret[150] = CalfSreTchNo3;
    arr_ret[151] = CalfSreMiscCd3;
    arr_ret[152] = ClfDnrDmBr3;
    arr_ret[153] = ClfDnrDmCtry3;
    arr_ret[154] = ClfDnrDmId3;
    arr_ret[155] = ClfDnrDmRgSts3;
    arr_ret[156] = ClfDnrDmBn3;
    arr_ret[157] = ClfDnrDmCtl3;
    arr_ret[158] = TransPlntDate3;
    arr_ret[159] = pcar;
    arr_ret[160] = tcar;
    arr_ret[161] = ldotmlk;
    arr_ret[162] = iLDotpf;
    arr_ret[163] = ldotfat;
    arr_ret[164] = iLDotpp;
    arr_ret[165] = ldotpro;
    arr_ret[166] = lDotPSnf;
    arr_ret[167] = LDotSnf;
    arr_ret[168] = LDotPCsn;
    arr_ret[169] = LDotCsn;
    arr_ret[170] = LDotPLcts;
    arr_ret[171] = iLDotLactose;
    arr_ret[172] = iLDotUrea;
    arr_ret[173] = ldotfcm;
    arr_ret[174] = ldotscc;
    arr_ret[175] = cLDotCMT;
    arr_ret[176] = bLDotScs;
    arr_ret[177] = ldotval;
    arr_ret[178] = IncOvrFeed;
    arr_ret[179] = pdotmlk;
    arr_ret[180] = iPDotpf;
    arr_ret[181] = pdotfat;
    arr_ret[182] = iPDotpp;
    arr_ret[183] = pdotpro;
    arr_ret[184] = PDotPS;
    arr_ret[185] = PDotSnf;
    arr_ret[186] = PDotPCsn;
    arr_ret[187] = PDotCsn;
    arr_ret[188] = PDotPLcts;
    arr_ret[189] = iPDotLactose;
    arr_ret[190] = iPDotUrea;
    arr_ret[191] = pdotfcm;
    arr_ret[192] = pdotscc;
    arr_ret[193] = cPDotCMT;
    arr_ret[194] = bPDotScs;
    arr_ret[195] = pdotval;
    arr_ret[196] = pIncOvrFeed;
    // extmlk is boxed as an int, while its neighbours extfat and extpro are shorts. The setter's
    // casts mirror this, so each slot's boxed type must stay as it is here.
    arr_ret[197] = extmlk;
    arr_ret[198] = extfat;
    arr_ret[199] = extpro;
    arr_ret[200] = ExtSnf;
    arr_ret[201] = ExtCsn;
    arr_ret[202] = ExtChs;
    arr_ret[203] = ExtLactose;
    arr_ret[204] = RelValM;
    arr_ret[205] = RelValF;
    arr_ret[206] = RelValPro;
    arr_ret[207] = RelValSnf;
    arr_ret[208] = RelValCsn;
    arr_ret[209] = RelValChs;
    arr_ret[210] = RelValLactose;
    arr_ret[211] = RelValP;
    arr_ret[212] = RelValPM;
    arr_ret[213] = RelValPF;
    arr_ret[214] = RelValPC;
    arr_ret[215] = RelValPD;
    arr_ret[216] = RelValPE;
    arr_ret[217] = RelValPY;
    arr_ret[218] = RelValCD;
    arr_ret[219] = ltddays;
    arr_ret[220] = ltdmlk;
    arr_ret[221] = ltdfat;
    arr_ret[222] = ltdpro;
    arr_ret[223] = ltdval;
    arr_ret[224] = LtdSnf;
    arr_ret[225] = LtdCsn;
    arr_ret[226] = LtdChs;
    arr_ret[227] = LtdLactose;
    arr_ret[228] = mem;
    arr_ret[229] = mef;
    arr_ret[230] = mep;
    arr_ret[231] = Me305Snf;
    arr_ret[232] = Me305Csn;
    arr_ret[233] = Me305Cheese;
    arr_ret[234] = Me305Lactose;
    arr_ret[235] = Milk30d;
    arr_ret[236] = Fat30d;
    arr_ret[237] = Pro30d;
    arr_ret[238] = Snf30d;
    arr_ret[239] = Csn30d;
    arr_ret[240] = Chs30d;
    arr_ret[241] = Lcts30d;
    // Each read allocates a new array, so changing its elements does not affect the record unless
    // the array is assigned back through the setter.
    return arr_ret;
  }
  // Reads value[1] through value[241] in order, one direct cast per member. A null array throws
  // before any change. An array shorter than 242 throws IndexOutOfRangeException at the first
  // missing index, after the earlier members have already been assigned.
  set {
    // Unboxing casts need the exact boxed type. A boxed long 5 in slot 1 throws
    // InvalidCastException even though 5 fits in an int. Null in a value-type slot like this one
    // throws NullReferenceException, while null in a string or array slot is passed through.
    Herd = (int)value[1];
    Hfr = (char[])value[2];
    Ctl = (int)value[3];
    Ctl_Instance = (int)value[4];
    kspare = (byte[])value[5];
    vers = (byte)value[6];
    cowbrd = (string)value[7];
    CowCntry = (string)value[8];
    cowid = (string)value[9];
    CowRegSts = (string)value[10];
    cowbn = (string)value[11];
    cowidc = (string)value[12];
    BdyWt = (string)value[13];
    dambrd = (string)value[14];
    DamCntry = (string)value[15];
    damid = (string)value[16];
    DamRegSts = (string)value[17];
    dambn = (string)value[18];
    DamCtl = (string)value[19];
    DnrDamBrd = (string)value[20];
    DnrDamCntry = (string)value[21];
    DnrDamId = (string)value[22];
    DnrDamRgSts = (string)value[23];
    DnrDamBn = (string)value[24];
    DnrDamCtl = (string)value[25];
    sirebrd = (string)value[26];
    SireCntry = (string)value[27];
    sireid = (string)value[28];
    SireRegSts = (string)value[29];
    SireNaab = (string)value[30];
    sire = (string)value[31];
    PlnSre1Brd = (string)value[32];
    PlnSre1Cntry = (string)value[33];
    plnsre1 = (string)value[34];
    PlnSre1RegSts = (string)value[35];
    PlnSre1Naab = (string)value[36];
    PlnSre1Bn = (string)value[37];
    PlnSre2Brd = (string)value[38];
    PlnSre2Cntry = (string)value[39];
    plnsre2 = (string)value[40];
    PlnSre2RegSts = (string)value[41];
    PlnSre2Naab = (string)value[42];
    PlnSre2Bn = (string)value[43];
    PlnSre3Brd = (string)value[44];
    PlnSre3Cntry = (string)value[45];
    PlnSre3 = (string)value[46];
    PlnSre3RegSts = (string)value[47];
    PlnSre3Naab = (string)value[48];
    PlnSre3Bn = (string)value[49];
    lbrddte = (int)value[50];
    LbrdSreBrd = (string)value[51];
    LbrdSreCntry = (string)value[52];
    lbrdsre = (string)value[53];
    LbrdSreRegSts = (string)value[54];
    LbrdSreNaab = (string)value[55];
    LbrdSreBn = (string)value[56];
    lbrdtec = (string)value[57];
    LbrdMiscCd = (string)value[58];
    lbrdno = (byte)value[59];
    vckpgdt = (int)value[60];
    vckcde = (string)value[61];
    vckokdt = (int)value[62];
    vckokb = (string)value[63];
    // Slot 64 must hold a boxed short. Storing the result of dayscc + 1 without casting it back to
    // short fails here, because that sum is an int in C#.
    dayscc = (short)value[64];
    verconc = (byte)value[65];
    ltstdte = (int)value[66];
    pstrngC = (string)value[67];
    tstrngC = (string)value[68];
    pstrng = (short)value[69];
    tstrng = (short)value[70];
    lastupd = (byte)value[71];
    birthd = (int)value[72];
    lactno = (byte)value[73];
    status = (string)value[74];
    bdywt = (string)value[75];
    lfthdte = (int)value[76];
    lfthsts = (string)value[77];
    lfthrsn = (string)value[78];
    lacttrm = (int)value[79];
    calvdte = (int)value[80];
    prevdry = (short)value[81];
    sex = (string)value[82];
    damctl = (int)value[83];
    MultiB = (string)value[84];
    IdCode = (string)value[85];
    ConcDte = (int)value[86];
    CalfBrd1 = (string)value[87];
    CalfCntry1 = (string)value[88];
    CalfId1 = (string)value[89];
    CalfRegSts1 = (string)value[90];
    CalfBn1 = (string)value[91];
    CalfSex1 = (string)value[92];
    CalfCntlNo1 = (int)value[93];
    CalvEase1 = (string)value[94];
    CalfBdyWt1 = (string)value[95];
    CalfSbr1 = (string)value[96];
    CalfSreCntry1 = (string)value[97];
    CalfSre1 = (string)value[98];
    CalfSreRgSts1 = (string)value[99];
    CalfSreNaab1 = (string)value[100];
    CalfSreBn1 = (string)value[101];
    CalfSreTchNo1 = (string)value[102];
    CalfSreMiscCd1 = (string)value[103];
    ClfDnrDmBr1 = (string)value[104];
    ClfDnrDmCtry1 = (string)value[105];
    ClfDnrDmId1 = (string)value[106];
    ClfDnrDmRgSts1 = (string)value[107];
    ClfDnrDmBn1 = (string)value[108];
    ClfDnrDmCtl1 = (int)value[109];
    TransPlntDate1 = (int)value[110];
    CalfBrd2 = (string)value[111];
    CalfCntry2 = (string)value[112];
    CalfId2 = (string)value[113];
    CalfRegSts2 = (string)value[114];
    CalfBn2 = (string)value[115];
    CalfSex2 = (string)value[116];
    CalfCntlNo2 = (int)value[117];
    CalvEase2 = (string)value[118];
    CalfBdyWt2 = (string)value[119];
    CalfSbr2 = (string)value[120];
    CalfSreCntry2 = (string)value[121];
    CalfSre2 = (string)value[122];
    CalfSreRgSts2 = (string)value[123];
    CalfSreNaab2 = (string)value[124];
    CalfSreBn2 = (string)value[125];
    CalfSreTchNo2 = (string)value[126];
    CalfSreMiscCd2 = (string)value[127];
    ClfDnrDmBr2 = (string)value[128];
    ClfDnrDmCtry2 = (string)value[129];
    ClfDnrDmId2 = (string)value[130];
    ClfDnrDmRgSts2 = (string)value[131];
    ClfDnrDmBn2 = (string)value[132];
    ClfDnrDmCtl2 = (int)value[133];
    TransPlntDate2 = (int)value[134];
    CalfBrd3 = (string)value[135];
    CalfCntry3 = (string)value[136];
    CalfId3 = (string)value[137];
    CalfRegSts3 = (string)value[138];
    CalfBn3 = (string)value[139];
    CalfSex3 = (string)value[140];
    CalfCntlNo3 = (int)value[141];
    CalvEase3 = (string)value[142];
    CalfBdyWt3 = (string)value[143];
    CalfSbr3 = (string)value[144];
    CalfSreCntry3 = (string)value[145];
    CalfSre3 = (string)value[146];
    CalfSreRgSts3 = (string)value[147];
    CalfSreNaab3 = (string)value[148];
    CalfSreBn3 = (string)value[149];
    CalfSreTchNo3 = (string)value[150];
    CalfSreMiscCd3 = (string)value[151];
    ClfDnrDmBr3 = (string)value[152];
    ClfDnrDmCtry3 = (string)value[153];
    ClfDnrDmId3 = (string)value[154];
    ClfDnrDmRgSts3 = (string)value[155];
    ClfDnrDmBn3 = (string)value[156];
    ClfDnrDmCtl3 = (int)value[157];
    TransPlntDate3 = (int)value[158];
    pcar = (string)value[159];
    tcar = (string)value[160];
    ldotmlk = (short)value[161];
    iLDotpf = (short)value[162];
    ldotfat = (short)value[163];
    iLDotpp = (short)value[164];
    ldotpro = (short)value[165];
    lDotPSnf = (short)value[166];
    LDotSnf = (short)value[167];
    LDotPCsn = (short)value[168];
    LDotCsn = (short)value[169];
    LDotPLcts = (short)value[170];
    iLDotLactose = (short)value[171];
    iLDotUrea = (short)value[172];
    ldotfcm = (short)value[173];
    ldotscc = (short)value[174];
    cLDotCMT = (string)value[175];
    bLDotScs = (byte)value[176];
    ldotval = (short)value[177];
    IncOvrFeed = (short)value[178];
    pdotmlk = (short)value[179];
    iPDotpf = (short)value[180];
    pdotfat = (short)value[181];
    iPDotpp = (short)value[182];
    pdotpro = (short)value[183];
    PDotPS = (short)value[184];
    PDotSnf = (short)value[185];
    PDotPCsn = (short)value[186];
    PDotCsn = (short)value[187];
    PDotPLcts = (short)value[188];
    iPDotLactose = (short)value[189];
    iPDotUrea = (short)value[190];
    pdotfcm = (short)value[191];
    pdotscc = (short)value[192];
    cPDotCMT = (string)value[193];
    bPDotScs = (byte)value[194];
    pdotval = (short)value[195];
    pIncOvrFeed = (short)value[196];
    extmlk = (int)value[197];
    extfat = (short)value[198];
    extpro = (short)value[199];
    ExtSnf = (short)value[200];
    ExtCsn = (short)value[201];
    ExtChs = (short)value[202];
    ExtLactose = (short)value[203];
    RelValM = (short)value[204];
    RelValF = (short)value[205];
    RelValPro = (short)value[206];
    RelValSnf = (short)value[207];
    RelValCsn = (short)value[208];
    RelValChs = (short)value[209];
    RelValLactose = (short)value[210];
    // Slots 211 through 218 are bytes, not shorts, so values for them must be boxed as byte.
    RelValP = (byte)value[211];
    RelValPM = (byte)value[212];
    RelValPF = (byte)value[213];
    RelValPC = (byte)value[214];
    RelValPD = (byte)value[215];
    RelValPE = (byte)value[216];
    RelValPY = (byte)value[217];
    RelValCD = (byte)value[218];
    ltddays = (short)value[219];
    ltdmlk = (int)value[220];
    ltdfat = (short)value[221];
    ltdpro = (short)value[222];
    ltdval = (short)value[223];
    LtdSnf = (short)value[224];
    LtdCsn = (short)value[225];
    LtdChs = (short)value[226];
    LtdLactose = (short)value[227];
    mem = (int)value[228];
    mef = (short)value[229];
    mep = (short)value[230];
    Me305Snf = (short)value[231];
    Me305Csn = (short)value[232];
    Me305Cheese = (short)value[233];
    Me305Lactose = (short)value[234];
    Milk30d = (short)value[235];
    Fat30d = (short)value[236];
    Pro30d = (short)value[237];
    Snf30d = (short)value[238];
    Csn30d = (short)value[239];
    Chs30d = (short)value[240];
    Lcts30d = (short)value[241];
  }
}
/// <summary>
/// Returns a Master whose copied fields are the version, the record length and, when present, the
/// data record with a stream, reader and writer of its own.
/// </summary>
[DB4RecordToolGend]
public object Clone() {
  Master o = new Master();
  o._DB4Rec_nVerN = _DB4Rec_nVerN;
  o._DB4Rec_nRecLth = _DB4Rec_nRecLth;
  // When the source has no data record, the clone keeps null stream members, the same state as a
  // newly constructed Master.
  if (_DB4Rec_baDataRecord != null) {
    // byte[].Clone gives a new array with the same bytes, so writes through the clone's writer do
    // not reach the source's record.
    o._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
    // The new stream wraps the copied array at position zero, whatever position the source stream
    // had reached. A MemoryStream built on an existing array cannot grow past that array's length.
    o._DB4Rec_ms = new MemoryStream(o._DB4Rec_baDataRecord);
    o._DB4Rec_br = new BinaryReader(o._DB4Rec_ms);
    // Reader and writer sit on one stream and share its position, so a read moves the point where
    // the next write lands, and the reverse.
    o._DB4Rec_bw = new BinaryWriter(o._DB4Rec_ms);
  }
  return o;
}
/// <summary>
/// Throws a DB4Exception, with text looked up under the "GetNullRec" key, when no record stream
/// exists. A record built by the constructor fails this check until its stream is assigned.
/// </summary>
internal void _DB4Rec_ChkNullGets() {
  if (_DB4Rec_ms == null)
    throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
}
/// <summary>
/// A nonzero nDeleted always throws, and it is checked first so it fires even when no stream
/// exists. A zero flag with no stream calls SetEmpty; a zero flag with an existing stream does
/// nothing.
/// </summary>
internal void _DB4Rec_ChkEmpty(short nDeleted) {
  if (nDeleted != 0)
    throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
  // SetEmpty runs only when the stream is missing, so an existing record's stream and its data are
  // left as they are.
  if (_DB4Rec_ms == null)
    SetEmpty();
}
}
}
