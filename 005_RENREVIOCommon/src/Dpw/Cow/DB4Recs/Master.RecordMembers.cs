/*
 * Describes the fixed layout of one Master record to the DB4 library and moves its field values in
 * and out of a byte buffer. Most members return constants or hand off to static DB4 methods,
 * passing this instance along with its field table, data bytes and the stream, reader and writer
 * that wrap those bytes. ItemArray copies the typed fields to and from a 101-slot object array,
 * and Clone builds a copy with its own bytes and streams. Streams are created on demand: InitKey
 * and _DB4Rec_ChkEmpty call SetEmpty first when no stream exists, while _DB4Rec_ChkNullGets throws
 * instead.
 */
using LANNOLOR.DB4CLR;
       
namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
//-----    Class Master for DB4 Record    -----


public partial class Master : IDB4Record, System.ICloneable
  {
  /// <summary>
  /// Version number, 0 until set elsewhere; Clone carries it over to the copy.
  /// </summary>
  private short _DB4Rec_nVerN		= 0;
  /// <summary>
  /// Stays null until WorkBuffer is first read, which also builds the stream, reader and writer
  /// kept in the _prealloc fields.
  /// </summary>
  private byte[] _DB4Rec_baWorkBuffer	= null;

  [DB4RecordToolGend]
  public short KeyLth
    {
    get { return 10; }
    }

  [DB4RecordToolGend]
  public bool Legacy
    {
    get { return true; }
    }

  [DB4RecordToolGend]
  public byte[] WorkBuffer
    {
    get
    {
      // Allocation happens once; later reads return the same array, so every caller shares one
      // buffer and one stream position.
      if (_DB4Rec_baWorkBuffer == null)
        {
        // Size is the field-table length plus 50 spare bytes, the same 50 that ExtraBytes reports.
        _DB4Rec_baWorkBuffer = new
             byte[DB4.RecordLth(_DB4Rec_Flds) + 50];
        _DB4Rec_ms_prealloc = new System.IO.MemoryStream(
                          _DB4Rec_baWorkBuffer);
        // Reader and writer wrap the same MemoryStream, so a write moves the position that a
        // following read starts from.
        _DB4Rec_br_prealloc = new System.IO.BinaryReader(
                                  _DB4Rec_ms_prealloc);
        _DB4Rec_bw_prealloc = new System.IO.BinaryWriter(
                                  _DB4Rec_ms_prealloc);
        }
      return _DB4Rec_baWorkBuffer;
      }
    }

  [DB4RecordToolGend]
  public byte[] GetByteArray(out short nRecLth)
    {
    // The reported length comes from the stored record length rather than from the array that DB4
    // returns.
    nRecLth = _DB4Rec_nRecLth;
    // The 10 passed here matches KeyLth.
    return DB4.GetByteArray(this,(short)1,(short)10);
    }

  [DB4RecordToolGend]
  public void InitConstants()
    {
    DB4.InitConstants(this);
    }

  [DB4RecordToolGend]
  public byte[] RetrieveKey()
    {
    // Reads the key from the data record bytes, with 10 matching KeyLth.
    return DB4.RetrieveKey(_DB4Rec_baDataRecord,(short)10,this);
    }

  [DB4RecordToolGend]
  public void InitBitFldState(short nIndex)
    {
    }

  [DB4RecordToolGend]
  public void ResetBitFldState(short nIndex)
    {
    }

  [DB4RecordToolGend]
  public void InitKey()
    {
    // Makes sure a stream, reader and writer exist before DB4 writes the key through them.
    if (_DB4Rec_ms == null) SetEmpty();
    // The 4 passed here matches CountKeyFields.
    DB4.InitKey(_DB4Rec_Flds, 
                (short)4, 
                _DB4Rec_ms, 
                _DB4Rec_br, 
                _DB4Rec_bw, 
                this);
    }

  [DB4RecordToolGend]
  public void InitUnusedBitFlds()
    {
    }

  [DB4RecordToolGend]
  public DB4Fld[] RecordFieldArray
    {
    get { return _DB4Rec_Flds; }
    }

  [DB4RecordToolGend]
  public short ExtraBytes
    {
    get { return 50; }
    }

  [DB4RecordToolGend]
  public short RecordLth
    {
    // Fixed at 274, while WorkBuffer sizes itself from the field table plus ExtraBytes.
    get { return 274; }
    }

  [DB4RecordToolGend]
  public string RecordType
    {
    get { return _DB4Rec_strRecType; }
    }

  [DB4RecordToolGend]
  public System.IO.MemoryStream MemStream
    {
    get { return _DB4Rec_ms; }
    }

  [DB4RecordToolGend]
  public System.IO.BinaryReader BReader
    {
    get { return _DB4Rec_br; }
    }

  [DB4RecordToolGend]
  public System.IO.BinaryWriter BWriter
    {
    get { return _DB4Rec_bw; }
    }

  [DB4RecordToolGend]
  public byte[] ByteArray
    {
    get { return _DB4Rec_baDataRecord; }
    }

  [DB4RecordToolGend]
  public short CountKeyFields
    {
    get { return 4; }
    }

  [DB4RecordToolGend]
  public object[] ItemArray
    {
    // Slot 0 is skipped, so recno keeps its value; slots 1 to 100 are unboxed in the same order
    // the getter fills them, so a getter result can be passed straight back. Each unbox needs the
    // exact boxed type: an int in a short slot throws InvalidCastException, null in a numeric slot
    // throws, and any fields assigned before the failing slot stay changed. An array shorter than
    // 101 throws IndexOutOfRangeException partway through.
    set
      {
      herd = (int)value[1];
      hfr = (byte)value[2];
      ctl = (int)value[3];
      vers = (byte)value[4];
      cowbn = (string)value[5];
      cowid = (string)value[6];
      cowbrd = (string)value[7];
      cowidc = (string)value[8];
      dambn = (string)value[9];
      damid = (string)value[10];
      dambrd = (string)value[11];
      sire = (string)value[12];
      sireid = (string)value[13];
      sirebrd = (string)value[14];
      plnsre1 = (string)value[15];
      plnsre2 = (string)value[16];
      lbrddte = (int)value[17];
      lbrdsre = (string)value[18];
      lbrdtec = (string)value[19];
      lbrdno = (byte)value[20];
      vckpgdt = (int)value[21];
      vckcde = (string)value[22];
      vckokdt = (int)value[23];
      vckokb = (string)value[24];
      dayscc = (short)value[25];
      ltstdte = (int)value[26];
      pstrng = (byte)value[27];
      tstrng = (byte)value[28];
      lastupd = (byte)value[29];
      birthd = (int)value[30];
      lactno = (byte)value[31];
      status = (string)value[32];
      bdywt = (string)value[33];
      lfthdte = (int)value[34];
      lfthsts = (string)value[35];
      lfthrsn = (string)value[36];
      lacttrm = (int)value[37];
      calvdte = (int)value[38];
      prevdry = (short)value[39];
      calfid = (string)value[40];
      calfsex = (string)value[41];
      calfsre = (string)value[42];
      calfsbr = (string)value[43];
      pcar = (string)value[44];
      tcar = (string)value[45];
      ldotmlk = (short)value[46];
      ldotfat = (short)value[47];
      ldotpro = (short)value[48];
      ldotpf = (byte)value[49];
      ldotpp = (byte)value[50];
      ldotfcm = (short)value[51];
      ldotecm = (short)value[52];
      ldotscc = (short)value[53];
      ldotscs = (string)value[54];
      ldotval = (short)value[55];
      pdotmlk = (short)value[56];
      pdotfat = (short)value[57];
      pdotpro = (short)value[58];
      pdotpf = (byte)value[59];
      pdotpp = (byte)value[60];
      pdotfcm = (short)value[61];
      pdotscm = (short)value[62];
      pdotscc = (short)value[63];
      pdotscs = (byte)value[64];
      pdotval = (short)value[65];
      extmlk = (int)value[66];
      relvalm = (short)value[67];
      relvalf = (short)value[68];
      relvalp = (byte)value[69];
      ltddays = (short)value[70];
      ltdmlk = (int)value[71];
      ltdfat = (short)value[72];
      ltdpro = (short)value[73];
      ltdval = (short)value[74];
      mem = (int)value[75];
      mef = (short)value[76];
      mep = (short)value[77];
      extfat = (short)value[78];
      extpro = (short)value[79];
      RelValPro = (short)value[80];
      RelValSnf = (short)value[81];
      LDotSnf = (short)value[82];
      lDotPSnf = (short)value[83];
      PDotSnf = (short)value[84];
      PDotPS = (short)value[85];
      ExtSnf = (short)value[86];
      LtdSnf = (short)value[87];
      Me305Snf = (short)value[88];
      Milk30d = (short)value[89];
      Fat30d = (short)value[90];
      Pro30d = (short)value[91];
      Snf30d = (short)value[92];
      iLDotLactose = (short)value[93];
      iPDotLactose = (short)value[94];
      iLDotUrea = (short)value[95];
      iPDotUrea = (short)value[96];
      iLDotpf = (short)value[97];
      iLDotpp = (short)value[98];
      iPDotpf = (short)value[99];
      iPDotpp = (short)value[100];
      }
    get
      {
      // Always 101 slots, with recno at index 0 ahead of the 100 fields the setter accepts.
      object[] oa = new object[101];
      oa[0] = recno;
      oa[1] = herd;
      oa[2] = hfr;
      oa[3] = ctl;
      oa[4] = vers;
      oa[5] = cowbn;
      oa[6] = cowid;
      oa[7] = cowbrd;
      oa[8] = cowidc;
      oa[9] = dambn;
      oa[10] = damid;
      oa[11] = dambrd;
      oa[12] = sire;
      oa[13] = sireid;
      oa[14] = sirebrd;
      oa[15] = plnsre1;
      oa[16] = plnsre2;
      oa[17] = lbrddte;
      oa[18] = lbrdsre;
      oa[19] = lbrdtec;
      oa[20] = lbrdno;
      oa[21] = vckpgdt;
      oa[22] = vckcde;
      oa[23] = vckokdt;
      oa[24] = vckokb;
      oa[25] = dayscc;
      oa[26] = ltstdte;
      oa[27] = pstrng;
      oa[28] = tstrng;
      oa[29] = lastupd;
      oa[30] = birthd;
      oa[31] = lactno;
      oa[32] = status;
      oa[33] = bdywt;
      oa[34] = lfthdte;
      oa[35] = lfthsts;
      oa[36] = lfthrsn;
      oa[37] = lacttrm;
      oa[38] = calvdte;
      oa[39] = prevdry;
      oa[40] = calfid;
      oa[41] = calfsex;
      oa[42] = calfsre;
      oa[43] = calfsbr;
      oa[44] = pcar;
      oa[45] = tcar;
      oa[46] = ldotmlk;
      oa[47] = ldotfat;
      oa[48] = ldotpro;
      oa[49] = ldotpf;
      oa[50] = ldotpp;
      oa[51] = ldotfcm;
      oa[52] = ldotecm;
      oa[53] = ldotscc;
      oa[54] = ldotscs;
      oa[55] = ldotval;
      oa[56] = pdotmlk;
      oa[57] = pdotfat;
      oa[58] = pdotpro;
      oa[59] = pdotpf;
      oa[60] = pdotpp;
      oa[61] = pdotfcm;
      oa[62] = pdotscm;
      oa[63] = pdotscc;
      oa[64] = pdotscs;
      oa[65] = pdotval;
      oa[66] = extmlk;
      oa[67] = relvalm;
      oa[68] = relvalf;
      oa[69] = relvalp;
      oa[70] = ltddays;
      oa[71] = ltdmlk;
      oa[72] = ltdfat;
      oa[73] = ltdpro;
      oa[74] = ltdval;
      oa[75] = mem;
      oa[76] = mef;
      oa[77] = mep;
      oa[78] = extfat;
      oa[79] = extpro;
      oa[80] = RelValPro;
      oa[81] = RelValSnf;
      oa[82] = LDotSnf;
      oa[83] = lDotPSnf;
      oa[84] = PDotSnf;
      oa[85] = PDotPS;
      oa[86] = ExtSnf;
      oa[87] = LtdSnf;
      oa[88] = Me305Snf;
      oa[89] = Milk30d;
      oa[90] = Fat30d;
      oa[91] = Pro30d;
      oa[92] = Snf30d;
      oa[93] = iLDotLactose;
      oa[94] = iPDotLactose;
      oa[95] = iLDotUrea;
      oa[96] = iPDotUrea;
      oa[97] = iLDotpf;
      oa[98] = iLDotpp;
      oa[99] = iPDotpf;
      oa[100] = iPDotpp;
      return oa;
      }
    }

  [DB4RecordToolGend]
  public object Clone()
    {
    Master NewClone    = new Master();
    // Only the version and record length are copied directly; the work buffer is not copied, and
    // the clone allocates its own on first use.
    NewClone._DB4Rec_nVerN    = _DB4Rec_nVerN;
    NewClone._DB4Rec_nRecLth  = _DB4Rec_nRecLth;
    // Make a byte-by-byte clone of the
    // DB4 record, if it has a byte array.

    if (_DB4Rec_baDataRecord != null)
      {
      // A fresh array with its own stream, reader and writer keeps the clone from sharing bytes or
      // stream position with the original. Without a data record, the clone's streams stay as new
      // Master() leaves them.
      NewClone._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
      NewClone._DB4Rec_ms = new System.IO.MemoryStream(NewClone._DB4Rec_baDataRecord);
      NewClone._DB4Rec_br = new System.IO.BinaryReader(NewClone._DB4Rec_ms);
      NewClone._DB4Rec_bw = new System.IO.BinaryWriter(NewClone._DB4Rec_ms);
      }
    return NewClone;
    }

  internal void _DB4Rec_ChkNullGets()
    {
    // Throws a DB4Exception whose message DB4 looks up by the key GetNullRec, instead of creating
    // an empty record as InitKey does.
    if (_DB4Rec_ms == null) throw 
      new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }

  internal void _DB4Rec_ChkEmpty(short nDeleted)
    {
    // The deleted check runs first, so a nonzero nDeleted throws before SetEmpty can create
    // anything; zero falls through, and an empty record is made only when no stream exists yet.
    if (nDeleted != 0) throw 
      new DB4Exception(DB4.LookUpExpString("SetDelFld"));
    if (_DB4Rec_ms == null) SetEmpty();
    }

  }
}
