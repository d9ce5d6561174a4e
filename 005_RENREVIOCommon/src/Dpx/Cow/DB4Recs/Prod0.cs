/*
 * Prod0 lays typed properties over a binary record with a fixed layout. The attributes on the
 * DB4RF fields declare each field's storage type, length and key position. The _Index constants
 * give each field's slot in _DB4Rec_Flds. Value properties look up that slot's offset and read or
 * write the record through a MemoryStream, using its BinaryReader for gets and its BinaryWriter
 * for sets. Next to each value property, tool-generated members report that field's length,
 * repetition count, record offset, constant flag and CLR type. Getters call _DB4Rec_ChkNullGets
 * first, and setters call _DB4Rec_ChkEmpty with the field's nDeletedVerN before they write.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

using RENREVIO.Common.Dpx.Cow;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
  {
  [DB4Record]
  public partial class Prod0 : IDB4Record, ICloneable
    {
    /// <summary>
    /// Layout version of this record type.
    /// </summary>
    private const short _DB4Rec_nCurrVer = 1;
    /// <summary>
    /// Bytes in the key, traced from the offsets below: seven 4-byte fields at offsets 0, 4, 8, 12,
    /// 16, 20 and 24, plus the 2-byte kspare at 28, give 28 + 2 = 30.
    /// </summary>
    private const short _DB4Rec_nKeyLth = 30;
    /// <summary>
    /// Key fields are the ones tagged KeyFieldNumber 1 through 8: Recno, Herd, Hfr, Ctl,
    /// Ctl_Instance, date, mno and kspare. They are also the first eight slots, indices 0 to 7.
    /// </summary>
    private const short _DB4Rec_nKeyFlds = 8;
    /// <summary>
    /// Total field count, matching the index constants below, which run from 0 to 81.
    /// </summary>
    private const short _DB4Rec_nFlds = 82;
    private const short _DB4Rec_nBitFlds = 0;
    private const short _DB4Rec_nExtraBytes = 50;
    /// <summary>
    /// This value does not equal the sum of the declared field sizes. The 47 FloatBE fields alone
    /// take 188 bytes, so do not treat it as a size computed from the attributes.
    /// </summary>
    private const short _DB4Rec_nDefRecLth = 172;
    private const string _DB4Rec_strRecType = "Prod0";
    private const bool _DB4Rec_bLegacy = false;

    /// <summary>
    /// These indices must follow declaration order, because each property reads _DB4Rec_Flds at its
    /// own index to get offset, length and constant data. If you insert a field, every later index
    /// shifts and the count in _DB4Rec_nFlds has to change with it.
    /// </summary>
    private const short _DB4Rec_Recno_Index = 0;
    private const short _DB4Rec_Herd_Index = 1;
    private const short _DB4Rec_Hfr_Index = 2;
    private const short _DB4Rec_Ctl_Index = 3;
    private const short _DB4Rec_Ctl_Instance_Index = 4;
    private const short _DB4Rec_date_Index = 5;
    private const short _DB4Rec_mno_Index = 6;
    private const short _DB4Rec_kspare_Index = 7;
    private const short _DB4Rec_vers_Index = 8;
    private const short _DB4Rec_tstrC_Index = 9;
    private const short _DB4Rec_tstr_Index = 10;
    private const short _DB4Rec_milk_Index = 11;
    private const short _DB4Rec_fat_Index = 12;
    private const short _DB4Rec_pro_Index = 13;
    private const short _DB4Rec_snf_Index = 14;
    private const short _DB4Rec_csn_Index = 15;
    private const short _DB4Rec_lactose_Index = 16;
    private const short _DB4Rec_mun_Index = 17;
    private const short _DB4Rec_scc_Index = 18;
    private const short _DB4Rec_bScs_Index = 19;
    private const short _DB4Rec_pcar_Index = 20;
    private const short _DB4Rec_tcar_Index = 21;
    private const short _DB4Rec_Valu_Index = 22;
    private const short _DB4Rec_ConcInd_Index = 23;
    private const short _DB4Rec_ConcFed1_Index = 24;
    private const short _DB4Rec_ConcFed2_Index = 25;
    private const short _DB4Rec_LerCd_Index = 26;
    private const short _DB4Rec_timesMilked_Index = 27;
    private const short _DB4Rec_supcd_Index = 28;
    private const short _DB4Rec_estcd_Index = 29;
    private const short _DB4Rec_mrd_Index = 30;
    private const short _DB4Rec_mlkwgh_Index = 31;
    private const short _DB4Rec_mlksmp_Index = 32;
    private const short _DB4Rec_mlkshp_Index = 33;
    private const short _DB4Rec_PMpTotal_Index = 34;
    private const short _DB4Rec_milk305_Index = 35;
    private const short _DB4Rec_Fat305_Index = 36;
    private const short _DB4Rec_Pro305_Index = 37;
    private const short _DB4Rec_Snf305_Index = 38;
    private const short _DB4Rec_Csn305_Index = 39;
    private const short _DB4Rec_Chs305_Index = 40;
    private const short _DB4Rec_Lact305_Index = 41;
    private const short _DB4Rec_RelValm_Index = 42;
    private const short _DB4Rec_RelValf_Index = 43;
    private const short _DB4Rec_RelValPro_Index = 44;
    private const short _DB4Rec_RelValSnf_Index = 45;
    private const short _DB4Rec_RelValCsn_Index = 46;
    private const short _DB4Rec_RelValChs_Index = 47;
    private const short _DB4Rec_RelValLactose_Index = 48;
    private const short _DB4Rec_RelValP_Index = 49;
    private const short _DB4Rec_RelValPM_Index = 50;
    private const short _DB4Rec_RelValPF_Index = 51;
    private const short _DB4Rec_RelValPC_Index = 52;
    private const short _DB4Rec_RelValPD_Index = 53;
    private const short _DB4Rec_RelValPE_Index = 54;
    private const short _DB4Rec_RelValPY_Index = 55;
    private const short _DB4Rec_RelValCD_Index = 56;
    private const short _DB4Rec_LtdDays_Index = 57;
    private const short _DB4Rec_LtdMlk_Index = 58;
    private const short _DB4Rec_LtdFat_Index = 59;
    private const short _DB4Rec_LtdPro_Index = 60;
    private const short _DB4Rec_LtdVal_Index = 61;
    private const short _DB4Rec_LtdSnf_Index = 62;
    private const short _DB4Rec_LtdCsn_Index = 63;
    private const short _DB4Rec_LtdChs_Index = 64;
    private const short _DB4Rec_LtdChsAdj_Index = 65;
    private const short _DB4Rec_LtdLactose_Index = 66;
    private const short _DB4Rec_LtdAvgSCS_Index = 67;
    private const short _DB4Rec_Me305M_Index = 68;
    private const short _DB4Rec_Me305F_Index = 69;
    private const short _DB4Rec_Me305P_Index = 70;
    private const short _DB4Rec_Me305Snf_Index = 71;
    private const short _DB4Rec_ME305Csn_Index = 72;
    private const short _DB4Rec_ME305Cheese_Index = 73;
    private const short _DB4Rec_ME305Lactose_Index = 74;
    private const short _DB4Rec_Milk30d_Index = 75;
    private const short _DB4Rec_Fat30d_Index = 76;
    private const short _DB4Rec_Pro30d_Index = 77;
    private const short _DB4Rec_Snf30d_Index = 78;
    private const short _DB4Rec_Csn30d_Index = 79;
    private const short _DB4Rec_Chs30d_Index = 80;
    private const short _DB4Rec_Lcts30d_Index = 81;

    /// <summary>
    /// Recno has a fixed value of 1 set by ConstValue, and it is also the first key field. Its
    /// property returns that stored constant and has no setter.
    /// </summary>
    [DB4RecFld(DB4RecFldType.IntBE, ConstValue = 1, KeyFieldNumber = 1)]
    private DB4RF _Recno;
    [DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 2)]
    private DB4RF _Herd;
    /// <summary>
    /// Four characters, stored as a char array rather than a number. Its property passes nLth from
    /// the field table, so the declared Length drives reads and writes.
    /// </summary>
    [DB4RecFld(DB4RecFldType.CharArray, Length = 4, KeyFieldNumber = 3)]
    private DB4RF _Hfr;
    [DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 4)]
    private DB4RF _Ctl;
    [DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 5)]
    private DB4RF _Ctl_Instance;
    [DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 6)]
    private DB4RF _date;
    [DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 7)]
    private DB4RF _mno;
    /// <summary>
    /// Two bytes of key padding that bring the key to the 30 bytes in _DB4Rec_nKeyLth. It has no
    /// value property here, only Length and Reps.
    /// </summary>
    [DB4RecFld(DB4RecFldType.KeySpare, Length = 2, KeyFieldNumber = 8)]
    private DB4RF _kspare;
    /// <summary>
    /// First non-key field, starting right after the key at byte 30.
    /// </summary>
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _vers;
    [DB4RecFld(DB4RecFldType.Char, Length = 1)]
    private DB4RF _tstrC;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _tstr;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _milk;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _fat;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _pro;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _snf;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _csn;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _lactose;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _mun;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _scc;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _bScs;
    [DB4RecFld(DB4RecFldType.Char, Length = 2)]
    private DB4RF _pcar;
    [DB4RecFld(DB4RecFldType.Char, Length = 2)]
    private DB4RF _tcar;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Valu;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _ConcInd;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _ConcFed1;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _ConcFed2;
    [DB4RecFld(DB4RecFldType.Char, Length = 1)]
    private DB4RF _LerCd;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _timesMilked;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _supcd;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _estcd;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _mrd;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _mlkwgh;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _mlksmp;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _mlkshp;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _PMpTotal;
    /// <summary>
    /// Unlike most measures here, which are FloatBE, this one is stored as an 8-byte DoubleBE, as
    /// are LtdMlk and Me305M.
    /// </summary>
    [DB4RecFld(DB4RecFldType.DoubleBE)]
    private DB4RF _milk305;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Fat305;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Pro305;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Snf305;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Csn305;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Chs305;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Lact305;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _RelValm;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _RelValf;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _RelValPro;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _RelValSnf;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _RelValCsn;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _RelValChs;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _RelValLactose;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _RelValP;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _RelValPM;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _RelValPF;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _RelValPC;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _RelValPD;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _RelValPE;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _RelValPY;
    [DB4RecFld(DB4RecFldType.ShortBE)]
    private DB4RF _RelValCD;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _LtdDays;
    [DB4RecFld(DB4RecFldType.DoubleBE)]
    private DB4RF _LtdMlk;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _LtdFat;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _LtdPro;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _LtdVal;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _LtdSnf;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _LtdCsn;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _LtdChs;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _LtdChsAdj;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _LtdLactose;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _LtdAvgSCS;
    [DB4RecFld(DB4RecFldType.DoubleBE)]
    private DB4RF _Me305M;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Me305F;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Me305P;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Me305Snf;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _ME305Csn;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _ME305Cheese;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _ME305Lactose;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Milk30d;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Fat30d;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Pro30d;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Snf30d;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Csn30d;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Chs30d;
    [DB4RecFld(DB4RecFldType.FloatBE)]
    private DB4RF _Lcts30d;

    /// <summary>
    /// The stream over the current record's bytes. Every value property reads or writes through it
    /// at a field's nOffset, using _DB4Rec_br for gets and _DB4Rec_bw for sets.
    /// </summary>
    private MemoryStream _DB4Rec_ms;
    private BinaryReader _DB4Rec_br;
    private BinaryWriter _DB4Rec_bw;
    /// <summary>
    /// Raw bytes of the record currently held.
    /// </summary>
    private byte[] _DB4Rec_baDataRecord;
    /// <summary>
    /// Length of the record currently held, kept separate from the default length constant.
    /// </summary>
    private short _DB4Rec_nRecLth;
    /// <summary>
    /// A second stream, reader and writer, declared apart from the ones the properties use.
    /// </summary>
    private MemoryStream _DB4Rec_ms_prealloc;
    private BinaryReader _DB4Rec_br_prealloc;
    private BinaryWriter _DB4Rec_bw_prealloc;

    /// <summary>
    /// Returns true for every input without looking at the bytes, so any array passes this type
    /// check.
    /// </summary>
    public bool IsCorrectType(byte[] aRec)
      {
      return true;
      }

    /// <summary>
    /// Empty hook. Nothing runs after a read.
    /// </summary>
    public void PostRead()
      {
      ;
      }

    /// <summary>
    /// The members tagged DB4RecordToolGendProp are generated descriptors. Their returned numbers
    /// must stay in step with the attributes and offsets above.
    /// </summary>
    [DB4RecordToolGendProp]
    public int Recno__Length
      {
      get { return 4; }
      }

    [DB4RecordToolGendProp]
    public int Recno__Reps
      {
      get { return 1; }
      }

    /// <summary>
    /// Offsets are cumulative byte positions. Recno starts at 0, and each later field starts at the
    /// previous offset plus its length, for example Herd at 0 + 4 = 4.
    /// </summary>
    [DB4RecordToolGendProp]
    public int Recno__RecordOffset
      {
      get { return 0; }
      }

    /// <summary>
    /// True only for Recno among the fields shown, matching its ConstValue attribute.
    /// </summary>
    [DB4RecordToolGendProp]
    public bool Recno__IsConstant
      {
      get { return true; }
      }

    [DB4RecordToolGendProp]
    public Type Recno__Type
      {
      // Resolves to the same type as typeof(int). The type is found by name at each call.
      get { return Type.GetType("System.Int32"); }
      }

    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int Recno
      {
      // Reads oConstData from the field table instead of the record bytes, so it never calls the
      // null check or touches the stream. The cast to int expects the stored constant to be an
      // Int32.
      get { return (int)_DB4Rec_Flds[_DB4Rec_Recno_Index].oConstData; }
      }

    [DB4RecordToolGendProp]
    public int Herd__Length
      {
      get { return 4; }
      }

    [DB4RecordToolGendProp]
    public int Herd__Reps
      {
      get { return 1; }
      }

    [DB4RecordToolGendProp]
    public int Herd__RecordOffset
      {
      // Recno's offset 0 plus its length 4.
      get { return 4; }
      }

    [DB4RecordToolGendProp]
    public bool Herd__IsConstant
      {
      get { return false; }
      }

    [DB4RecordToolGendProp]
    public Type Herd__Type
      {
      get { return Type.GetType("System.Int32"); }
      }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public int Herd
      {
      get
        {
        // Runs before every read, so the offset lookup happens only after the null check.
        _DB4Rec_ChkNullGets();
        // Reads four big-endian bytes at Herd's table offset.
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
      set
        {
        // Called with the field's nDeletedVerN before the write. The same pattern appears in every
        // value setter in this class.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Herd_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
      }

    [DB4RecordToolGendProp]
    public int Hfr__Length
      {
      get { return 4; }
      }

    [DB4RecordToolGendProp]
    public int Hfr__Reps
      {
      get { return 1; }
      }

    [DB4RecordToolGendProp]
    public int Hfr__RecordOffset
      {
      // Herd at 4 plus length 4 gives 8.
      get { return 8; }
      }

    [DB4RecordToolGendProp]
    public bool Hfr__IsConstant
      {
      get { return false; }
      }

    [DB4RecordToolGendProp]
    public Type Hfr__Type
      {
      // Reports System.Array, not char[], although the property itself returns char[].
      get { return Type.GetType("System.Array"); }
      }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public char[] Hfr
      {
      get
        {
        _DB4Rec_ChkNullGets();
        // The length comes from the field table's nLth, which should agree with Hfr__Length of 4.
        return DB4.GetCharArray(_DB4Rec_Flds[_DB4Rec_Hfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Hfr_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
        }
      set
        {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Hfr_Index].nDeletedVerN);
        // Writes into the same nLth-byte span it reads from, so the table length limits how much
        // of the value is stored.
        DB4.PutCharArray(_DB4Rec_Flds[_DB4Rec_Hfr_Index].nOffset, _DB4Rec_Flds[_DB4Rec_Hfr_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        }
      }

    [DB4RecordToolGendProp]
    public int Ctl__Length
      {
      get { return 4; }
      }

    [DB4RecordToolGendProp]
    public int Ctl__Reps
      {
      get { return 1; }
      }

    [DB4RecordToolGendProp]
    public int Ctl__RecordOffset
      {
      // Hfr at 8 plus its 4 characters gives 12.
      get { return 12; }
      }

    [DB4RecordToolGendProp]
    public bool Ctl__IsConstant
      {
      get { return false; }
      }

    [DB4RecordToolGendProp]
    public Type Ctl__Type
      {
      get { return Type.GetType("System.Int32"); }
      }

    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int Ctl
      {
      get
        {
        _DB4Rec_ChkNullGets();
        // Same read path as Herd, but at Ctl's slot.
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
      set
        {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Ctl_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
      }

    [DB4RecordToolGendProp]
    public int Ctl_Instance__Length
      {
      get { return 4; }
      }

    [DB4RecordToolGendProp]
    public int Ctl_Instance__Reps
      {
      get { return 1; }
      }

    [DB4RecordToolGendProp]
    public int Ctl_Instance__RecordOffset
      {
      // Ctl at 12 plus 4 gives 16.
      get { return 16; }
      }

    [DB4RecordToolGendProp]
    public bool Ctl_Instance__IsConstant
      {
      get { return false; }
      }

    [DB4RecordToolGendProp]
    public Type Ctl_Instance__Type
      {
      get { return Type.GetType("System.Int32"); }
      }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public int Ctl_Instance
      {
      get
        {
        _DB4Rec_ChkNullGets();
        // Ctl_Instance is key field 5, so writing it changes the record's key bytes.
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Instance_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
      set
        {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_Ctl_Instance_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_Ctl_Instance_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
      }

    [DB4RecordToolGendProp]
    public int date__Length
      {
      get { return 4; }
      }

    [DB4RecordToolGendProp]
    public int date__Reps
      {
      get { return 1; }
      }

    [DB4RecordToolGendProp]
    public int date__RecordOffset
      {
      // Ctl_Instance at 16 plus 4 gives 20.
      get { return 20; }
      }

    [DB4RecordToolGendProp]
    public bool date__IsConstant
      {
      get { return false; }
      }

    [DB4RecordToolGendProp]
    public Type date__Type
      {
      get { return Type.GetType("System.Int32"); }
      }

    [DB4RecordToolGendProp]
    [DB4RecordField]
    public int date
      {
      get
        {
        _DB4Rec_ChkNullGets();
        // Reads the raw Int32. No conversion to a calendar value happens here.
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
      set
        {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
      }

    [DB4RecordToolGendProp]
    public int mno__Length
      {
      get { return 4; }
      }

    [DB4RecordToolGendProp]
    public int mno__Reps
      {
      get { return 1; }
      }

    [DB4RecordToolGendProp]
    public int mno__RecordOffset
      {
      // date at 20 plus 4 gives 24, the last 4-byte key field before kspare at 28.
      get { return 24; }
      }

    [DB4RecordToolGendProp]
    public bool mno__IsConstant
      {
      get { return false; }
      }

    [DB4RecordToolGendProp]
    public Type mno__Type
      {
      get { return Type.GetType("System.Int32"); }
      }

    [DB4RecordField]
    [DB4RecordToolGendProp]
    public int mno
      {
      get
        {
        _DB4Rec_ChkNullGets();
        // Key field 7, read like the other IntBE key fields.
        return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_mno_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
      set
        {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_mno_Index].nDeletedVerN);
        DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_mno_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        }
      }

    [DB4RecordToolGendProp]
    public int kspare__Length
      {
      // Two bytes, the same as the KeySpare attribute's Length, taking the key from 28 to 30
      // bytes.
      get { return 2; }
      }

    [DB4RecordToolGendProp]
    public int kspare__Reps
      {
      // One repetition, as for every Reps member shown.
      get { return 1; }
      }
    }
  }
