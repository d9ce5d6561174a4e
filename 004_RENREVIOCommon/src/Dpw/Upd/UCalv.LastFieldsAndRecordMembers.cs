/*
 * Maps named properties of the UCalv record onto fixed byte positions in one data buffer, read and
 * written through a MemoryStream with a BinaryReader and BinaryWriter. Each property looks up its
 * field descriptor in _DB4Rec_Flds by index; those indexes match the positions used by ItemArray,
 * so index 83 is cNewTwinCalfSex in both. Getters first require that a stream exists. Setters
 * first reject a field whose descriptor carries a non-zero deleted version, and create an empty
 * record on demand. Clone and WorkBuffer each build their own buffer and stream trio, so neither
 * shares bytes with the source record.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd {
  /// <summary>
  /// Record type UCalv.
  /// </summary>
  public partial class UCalv : IDB4Record, ICloneable {
    // * The following members are inserted by the D4Tool, therefore you should never try to modify them directly
    // * ------------------------------------------------------------------------------------------------------------
    private short _DB4Rec_nVerN = 0;
    /// <summary>
    /// Stays null until WorkBuffer is first read, and is then kept for the life of the object;
    /// Clone does not copy it.
    /// </summary>
    private byte [] _DB4Rec_baWorkBuffer = null;
    // * ------------------------------------------------------------------------------------------------------------

    // Indicates that the expression is constant therefore it doesn't need a set-property
    [DB4RecordToolGendProp]
    public bool cNewTwinCalfSex__IsConstant { get { return false; } }
    // The data type of the property
    [DB4RecordToolGendProp]
    public Type cNewTwinCalfSex__Type { get { return Type.GetType("System.String"); } }
    /// <summary>
    /// Decodes and encodes this string through descriptor 83's offset and length, so a value longer
    /// than that length has to be handled by DB4.PutASCIIString.
    /// </summary>
    [DB4RecordField] // If more fields have the same name the pair (property-name, index) may be used to identify a unique field
    [DB4RecordToolGendProp]
    public string cNewTwinCalfSex {
      get {
        // Throws DB4Exception when the record has neither been loaded nor set empty, because there
        // is no stream to read from.
        _DB4Rec_ChkNullGets();
        return DB4.GetASCIIString(_DB4Rec_Flds[83].nOffset, _DB4Rec_Flds[83].nLth, _DB4Rec_ms, _DB4Rec_br);
      }
      
      set {
        // The deleted-field check runs before any allocation, so a rejected write on a fresh
        // record leaves it without a buffer. Otherwise the first write to a fresh record creates
        // the buffer through SetEmpty.
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[83].nDeletedVerN);
        DB4.PutASCIIString(_DB4Rec_Flds[83].nOffset, _DB4Rec_Flds[83].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// For a repeated field, the Length, Reps and RecordOffset values describe the layout the tool
    /// generated.
    /// </summary>
    [DB4RecordToolGendProp]
    public int iOldRelValPro__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int iOldRelValPro__Reps { get { return 1; } }
    /// <summary>
    /// Offset 227 plus length 2 ends this field at byte 229, where iOldRelValSnf starts.
    /// </summary>
    [DB4RecordToolGendProp]
    public int iOldRelValPro__RecordOffset { get { return 227; } }
    // Indicates that the expression is constant therefore it doesn't need a set-property
    [DB4RecordToolGendProp]
    public bool iOldRelValPro__IsConstant { get { return false; } }
    // The data type of the property
    [DB4RecordToolGendProp]
    public Type iOldRelValPro__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField] // If more fields have the same name the pair (property-name, index) may be used to identify a unique field
    [DB4RecordToolGendProp]
    public short iOldRelValPro {
      get {
        _DB4Rec_ChkNullGets();
        // Only the offset is passed because a short always takes two bytes, which agrees with
        // iOldRelValPro__Length.
        return DB4.GetShort(_DB4Rec_Flds[84].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[84].nDeletedVerN);
        DB4.PutShort(_DB4Rec_Flds[84].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    [DB4RecordToolGendProp]
    public int iOldRelValSnf__Length { get { return 2; } }
    [DB4RecordToolGendProp]
    public int iOldRelValSnf__Reps { get { return 1; } }
    /// <summary>
    /// 229 plus the 2-byte length gives 231, the value RecordLth reports, so this is the last field
    /// in the record.
    /// </summary>
    [DB4RecordToolGendProp]
    public int iOldRelValSnf__RecordOffset { get { return 229; } }
    // Indicates that the expression is constant therefore it doesn't need a set-property
    [DB4RecordToolGendProp]
    public bool iOldRelValSnf__IsConstant { get { return false; } }
    // The data type of the property
    [DB4RecordToolGendProp]
    public Type iOldRelValSnf__Type { get { return Type.GetType("System.Int16"); } }
    [DB4RecordField] // If more fields have the same name the pair (property-name, index) may be used to identify a unique field
    [DB4RecordToolGendProp]
    public short iOldRelValSnf {
      get {
        _DB4Rec_ChkNullGets();
        // Uses descriptor 85, the same index under which ItemArray stores this value.
        return DB4.GetShort(_DB4Rec_Flds[85].nOffset, _DB4Rec_ms, _DB4Rec_br);
      }
      
      set {
        _DB4Rec_ChkEmpty(_DB4Rec_Flds[85].nDeletedVerN);
        // Like every setter in this class, it writes straight into the shared data buffer, so the
        // change shows in ByteArray at once.
        DB4.PutShort(_DB4Rec_Flds[85].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
      }
    }

    /// <summary>
    /// Sets the dummy member of every per-field object to zero. The objects are listed in the same
    /// order as ItemArray's indexes 0 to 85.
    /// </summary>
    private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
      _RecId.dummy= 0;
      _lHerd.dummy= 0;
      _lDate.dummy= 0;
      _lTime.dummy= 0;
      _bVers.dummy= 0;
      _cHfr.dummy= 0;
      _lCtl.dummy= 0;
      _bSeq.dummy= 0;
      _bTlr.dummy= 0;
      _Emp.dummy= 0;
      _bExt.dummy= 0;
      _bType.dummy= 0;
      _bOldPcar.dummy= 0;
      _cOldTcar.dummy= 0;
      _iLastDotMilk.dummy= 0;
      _iLastDotFat.dummy= 0;
      _iLDotSnf.dummy= 0;
      _bLDotPercFat.dummy= 0;
      _bLDotPercProSnf.dummy= 0;
      _iLDotFcm.dummy= 0;
      _iLDotScm.dummy= 0;
      _iLDotScc.dummy= 0;
      _cLDotScs.dummy= 0;
      _iLDotValOfProd.dummy= 0;
      _iPrevDotMilk.dummy= 0;
      _iPrevDotFat.dummy= 0;
      _iPrevDotSnf.dummy= 0;
      _bPrevDotPFat.dummy= 0;
      _bPrevDotPProSnf.dummy= 0;
      _iPrevDotFcm.dummy= 0;
      _iPrevDotScm.dummy= 0;
      _iPrevDotScc.dummy= 0;
      _bPrevDotScs.dummy= 0;
      _iPrevDotValProd.dummy= 0;
      _iServSirePDMilk.dummy= 0;
      _iServSirePDFat.dummy= 0;
      _iServSirePDPFat.dummy= 0;
      _iServSirePDProt.dummy= 0;
      _iServSirePDPProt.dummy= 0;
      _iServSirePDDollars.dummy= 0;
      _bServSireRepeat.dummy= 0;
      _iServSireEvalDate.dummy= 0;
      _lOldExt305Milk.dummy= 0;
      _iOldRelValMilk.dummy= 0;
      _iOldRelValFat.dummy= 0;
      _bOldRelValPercent.dummy= 0;
      _iOldLTDDays.dummy= 0;
      _lOldLTDMilk.dummy= 0;
      _iOldLTDFat.dummy= 0;
      _iOldLTDProtein.dummy= 0;
      _iOldLTDValue.dummy= 0;
      _l305MEMilk.dummy= 0;
      _i305MEFat.dummy= 0;
      _i305MEProtein.dummy= 0;
      _iExt305Fat.dummy= 0;
      _iExt305Protein.dummy= 0;
      _cSexOfCalf.dummy= 0;
      _lDamOfCalfsCtrlNo.dummy= 0;
      _cOldStatus.dummy= 0;
      _lOldCalvingDate.dummy= 0;
      _bOldLactNumber.dummy= 0;
      _lOldDateBred.dummy= 0;
      _cOldSire.dummy= 0;
      _cOldTechdNo.dummy= 0;
      _bOldNoXBred.dummy= 0;
      _lOldPregChkDate.dummy= 0;
      _cOldPregChkCode.dummy= 0;
      _lOldOkToBrdDate.dummy= 0;
      _cOldOkToBrd.dummy= 0;
      _cOldCalfId.dummy= 0;
      _cOldCalfSex.dummy= 0;
      _cOldCalfSire.dummy= 0;
      _cOldCalfSireBrd.dummy= 0;
      _cNewStatus.dummy= 0;
      _lNewCalvDate.dummy= 0;
      _cNewCalfID.dummy= 0;
      _cNewCalfSex.dummy= 0;
      _cNewCalfSire.dummy= 0;
      _cNewCalfSireBrd.dummy= 0;
      _cOldPlSire1.dummy= 0;
      _cOldPlSire2.dummy= 0;
      _cNewPlSire1.dummy= 0;
      _cNewPlSire2.dummy= 0;
      _cNewTwinCalfSex.dummy= 0;
      _iOldRelValPro.dummy= 0;
      _iOldRelValSnf.dummy= 0;
    }

    // * The following members are inserted by the D4Tool, therefore you should never try to modify them directly
    // * ------------------------------------------------------------------------------------------------------------
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public short RecVer { get { return _DB4Rec_nVerN; } }
    /// <summary>
    /// Fixed at 1, unlike RecVer, which reports the per-instance _DB4Rec_nVerN. That value starts
    /// at 0 and is carried over by Clone.
    /// </summary>
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public short RecDefVer { get { return 1; } }
    /// <summary>
    /// The same 13 is passed as a literal to GetByteArray and RetrieveKey, so a change here must be
    /// made in those calls too.
    /// </summary>
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public short KeyLth { get { return 13; } }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public Boolean Legacy { get { return true; } }
    /// <summary>
    /// Allocates only once. The size is the sum the descriptors give plus 50, the same figure
    /// ExtraBytes reports; if they total 231 bytes, the buffer is 281. The prealloc stream, reader
    /// and writer wrap this buffer, not _DB4Rec_baDataRecord, so field properties do not see it.
    /// </summary>
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public byte [] WorkBuffer { get { 
        if (_DB4Rec_baWorkBuffer == null) { 
          _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+50]; 
          _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer); 
          _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc); 
          _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc); 
        } 
        return _DB4Rec_baWorkBuffer; 
      } }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public byte [] GetByteArray(out short nRecLth) {
        nRecLth = _DB4Rec_nRecLth;
        return DB4.GetByteArray(this, 1, 13);
    }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public void InitConstants() {
        DB4.InitConstants(this);
    }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public byte [] RetrieveKey() {
        // Reads the key from the current data record using the 13-byte key length.
        return DB4.RetrieveKey(_DB4Rec_baDataRecord, 13, this);
    }
    /// <summary>
    /// Has no effect for this record type; the same holds for ResetBitFldState and
    /// InitUnusedBitFlds.
    /// </summary>
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public void InitBitFldState(short nIndex) {
    }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public void ResetBitFldState(short nIndex) {
    }
    /// <summary>
    /// Guarantees that a stream exists before handing the first 4 descriptors' key work to
    /// DB4.InitKey; 4 matches CountKeyFields.
    /// </summary>
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public void InitKey() {
        if (_DB4Rec_ms == null) SetEmpty();
        DB4.InitKey(_DB4Rec_Flds, 4, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
    }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public void InitUnusedBitFlds() {
    }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public DB4Fld [] RecordFieldArray { get { return _DB4Rec_Flds; } }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public short ExtraBytes { get { return 50; } }
    /// <summary>
    /// Equals the end of the last field, iOldRelValSnf at offset 229 plus 2 bytes.
    /// </summary>
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public short RecordLth { get { return 231; } }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public string RecordType { get { return _DB4Rec_strRecType; } }
    /// <summary>
    /// MemStream, BReader, BWriter and ByteArray return the live internal objects, not copies.
    /// Writing through BWriter changes the record, and all four are null until the record is loaded
    /// or set empty.
    /// </summary>
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public MemoryStream MemStream { get { return _DB4Rec_ms; } }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public BinaryReader BReader { get { return _DB4Rec_br; } }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public byte [] ByteArray { get { return _DB4Rec_baDataRecord; } }
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public short CountKeyFields { get { return 4; } }
    /// <summary>
    /// Each slot is indexed like the field descriptors, from RecId at 0 to iOldRelValSnf at 85.
    /// </summary>
    [DB4RecordToolGend]  // tells the tool not to rewrite the member
    public object [] ItemArray {
        get {
            // Builds a new array on every read, boxing each value. Because each element comes
            // through its property getter, reading this on a record with no stream throws at the
            // first element.
            object [] retDat = new object[86];
            retDat[0] = this.RecId;
            retDat[1] = this.lHerd;
            retDat[2] = this.lDate;
            retDat[3] = this.lTime;
            retDat[4] = this.bVers;
            retDat[5] = this.cHfr;
            retDat[6] = this.lCtl;
            retDat[7] = this.bSeq;
            retDat[8] = this.bTlr;
            retDat[9] = this.Emp;
            retDat[10] = this.bExt;
            retDat[11] = this.bType;
            retDat[12] = this.bOldPcar;
            retDat[13] = this.cOldTcar;
            retDat[14] = this.iLastDotMilk;
            retDat[15] = this.iLastDotFat;
            retDat[16] = this.iLDotSnf;
            retDat[17] = this.bLDotPercFat;
            retDat[18] = this.bLDotPercProSnf;
            retDat[19] = this.iLDotFcm;
            retDat[20] = this.iLDotScm;
            retDat[21] = this.iLDotScc;
            retDat[22] = this.cLDotScs;
            retDat[23] = this.iLDotValOfProd;
            retDat[24] = this.iPrevDotMilk;
            retDat[25] = this.iPrevDotFat;
            retDat[26] = this.iPrevDotSnf;
            retDat[27] = this.bPrevDotPFat;
            retDat[28] = this.bPrevDotPProSnf;
            retDat[29] = this.iPrevDotFcm;
            retDat[30] = this.iPrevDotScm;
            retDat[31] = this.iPrevDotScc;
            retDat[32] = this.bPrevDotScs;
            retDat[33] = this.iPrevDotValProd;
            retDat[34] = this.iServSirePDMilk;
            retDat[35] = this.iServSirePDFat;
            retDat[36] = this.iServSirePDPFat;
            retDat[37] = this.iServSirePDProt;
            retDat[38] = this.iServSirePDPProt;
            retDat[39] = this.iServSirePDDollars;
            retDat[40] = this.bServSireRepeat;
            retDat[41] = this.iServSireEvalDate;
            retDat[42] = this.lOldExt305Milk;
            retDat[43] = this.iOldRelValMilk;
            retDat[44] = this.iOldRelValFat;
            retDat[45] = this.bOldRelValPercent;
            retDat[46] = this.iOldLTDDays;
            retDat[47] = this.lOldLTDMilk;
            retDat[48] = this.iOldLTDFat;
            retDat[49] = this.iOldLTDProtein;
            retDat[50] = this.iOldLTDValue;
            retDat[51] = this.l305MEMilk;
            retDat[52] = this.i305MEFat;
            retDat[53] = this.i305MEProtein;
            retDat[54] = this.iExt305Fat;
            retDat[55] = this.iExt305Protein;
            retDat[56] = this.cSexOfCalf;
            retDat[57] = this.lDamOfCalfsCtrlNo;
            retDat[58] = this.cOldStatus;
            retDat[59] = this.lOldCalvingDate;
            retDat[60] = this.bOldLactNumber;
            retDat[61] = this.lOldDateBred;
            retDat[62] = this.cOldSire;
            retDat[63] = this.cOldTechdNo;
            retDat[64] = this.bOldNoXBred;
            retDat[65] = this.lOldPregChkDate;
            retDat[66] = this.cOldPregChkCode;
            retDat[67] = this.lOldOkToBrdDate;
            retDat[68] = this.cOldOkToBrd;
            retDat[69] = this.cOldCalfId;
            retDat[70] = this.cOldCalfSex;
            retDat[71] = this.cOldCalfSire;
            retDat[72] = this.cOldCalfSireBrd;
            retDat[73] = this.cNewStatus;
            retDat[74] = this.lNewCalvDate;
            retDat[75] = this.cNewCalfID;
            retDat[76] = this.cNewCalfSex;
            retDat[77] = this.cNewCalfSire;
            retDat[78] = this.cNewCalfSireBrd;
            retDat[79] = this.cOldPlSire1;
            retDat[80] = this.cOldPlSire2;
            retDat[81] = this.cNewPlSire1;
            retDat[82] = this.cNewPlSire2;
            retDat[83] = this.cNewTwinCalfSex;
            retDat[84] = this.iOldRelValPro;
            retDat[85] = this.iOldRelValSnf;
            return retDat;
        } 
        set {
            // Index 0 is never read, so RecId keeps its current value. The array needs at least 86
            // elements. Each cast is an unboxing cast, so element 9 must hold a boxed short; a
            // boxed int there throws InvalidCastException.
            this.lHerd = ((int)value[1]);
            this.lDate = ((int)value[2]);
            this.lTime = ((int)value[3]);
            this.bVers = ((byte)value[4]);
            this.cHfr = ((string)value[5]);
            this.lCtl = ((int)value[6]);
            this.bSeq = ((byte)value[7]);
            this.bTlr = ((byte)value[8]);
            this.Emp = ((short)value[9]);
            this.bExt = ((byte)value[10]);
            this.bType = ((byte)value[11]);
            // bOldPcar is cast to string even though its name starts with b, so the caller must
            // supply a string at index 12.
            this.bOldPcar = ((string)value[12]);
            this.cOldTcar = ((string)value[13]);
            this.iLastDotMilk = ((short)value[14]);
            this.iLastDotFat = ((short)value[15]);
            this.iLDotSnf = ((short)value[16]);
            this.bLDotPercFat = ((byte)value[17]);
            this.bLDotPercProSnf = ((byte)value[18]);
            this.iLDotFcm = ((short)value[19]);
            this.iLDotScm = ((short)value[20]);
            this.iLDotScc = ((short)value[21]);
            this.cLDotScs = ((string)value[22]);
            this.iLDotValOfProd = ((short)value[23]);
            this.iPrevDotMilk = ((short)value[24]);
            this.iPrevDotFat = ((short)value[25]);
            this.iPrevDotSnf = ((short)value[26]);
            this.bPrevDotPFat = ((byte)value[27]);
            this.bPrevDotPProSnf = ((byte)value[28]);
            this.iPrevDotFcm = ((short)value[29]);
            this.iPrevDotScm = ((short)value[30]);
            this.iPrevDotScc = ((short)value[31]);
            this.bPrevDotScs = ((byte)value[32]);
            this.iPrevDotValProd = ((short)value[33]);
            this.iServSirePDMilk = ((short)value[34]);
            this.iServSirePDFat = ((short)value[35]);
            this.iServSirePDPFat = ((short)value[36]);
            this.iServSirePDProt = ((short)value[37]);
            this.iServSirePDPProt = ((short)value[38]);
            this.iServSirePDDollars = ((short)value[39]);
            this.bServSireRepeat = ((byte)value[40]);
            this.iServSireEvalDate = ((short)value[41]);
            this.lOldExt305Milk = ((int)value[42]);
            this.iOldRelValMilk = ((short)value[43]);
            this.iOldRelValFat = ((short)value[44]);
            this.bOldRelValPercent = ((byte)value[45]);
            this.iOldLTDDays = ((short)value[46]);
            this.lOldLTDMilk = ((int)value[47]);
            this.iOldLTDFat = ((short)value[48]);
            this.iOldLTDProtein = ((short)value[49]);
            this.iOldLTDValue = ((short)value[50]);
            this.l305MEMilk = ((int)value[51]);
            this.i305MEFat = ((short)value[52]);
            this.i305MEProtein = ((short)value[53]);
            this.iExt305Fat = ((short)value[54]);
            this.iExt305Protein = ((short)value[55]);
            this.cSexOfCalf = ((string)value[56]);
            this.lDamOfCalfsCtrlNo = ((int)value[57]);
            this.cOldStatus = ((string)value[58]);
            this.lOldCalvingDate = ((int)value[59]);
            this.bOldLactNumber = ((byte)value[60]);
            this.lOldDateBred = ((int)value[61]);
            this.cOldSire = ((string)value[62]);
            this.cOldTechdNo = ((string)value[63]);
            this.bOldNoXBred = ((byte)value[64]);
            this.lOldPregChkDate = ((int)value[65]);
            this.cOldPregChkCode = ((string)value[66]);
            this.lOldOkToBrdDate = ((int)value[67]);
            this.cOldOkToBrd = ((string)value[68]);
            this.cOldCalfId = ((string)value[69]);
            this.cOldCalfSex = ((string)value[70]);
            this.cOldCalfSire = ((string)value[71]);
            this.cOldCalfSireBrd = ((string)value[72]);
            this.cNewStatus = ((string)value[73]);
            this.lNewCalvDate = ((int)value[74]);
            this.cNewCalfID = ((string)value[75]);
            this.cNewCalfSex = ((string)value[76]);
            this.cNewCalfSire = ((string)value[77]);
            this.cNewCalfSireBrd = ((string)value[78]);
            this.cOldPlSire1 = ((string)value[79]);
            this.cOldPlSire2 = ((string)value[80]);
            this.cNewPlSire1 = ((string)value[81]);
            this.cNewPlSire2 = ((string)value[82]);
            this.cNewTwinCalfSex = ((string)value[83]);
            this.iOldRelValPro = ((short)value[84]);
            // Values are written one by one with no rollback. If an element fails its cast or hits
            // a deleted field, every earlier element stays written.
            this.iOldRelValSnf = ((short)value[85]);
        }
    }

    [DB4RecordToolGend]
    public Object Clone() {
      // The copy gets the version number, the stored length and the data bytes. WorkBuffer is left
      // for the copy to allocate when first read.
      UCalv clonedObj = new UCalv();
      clonedObj._DB4Rec_nVerN = _DB4Rec_nVerN;
      clonedObj._DB4Rec_nRecLth = _DB4Rec_nRecLth;
      if (_DB4Rec_baDataRecord != null) {
        // Cloning the byte array gives the copy its own bytes, so writes to either record do not
        // affect the other.
        clonedObj._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
        // The new stream, reader and writer wrap the copied array and start at position 0.
        clonedObj._DB4Rec_ms = new MemoryStream(clonedObj._DB4Rec_baDataRecord);
        clonedObj._DB4Rec_br = new BinaryReader(clonedObj._DB4Rec_ms);
        clonedObj._DB4Rec_bw = new BinaryWriter(clonedObj._DB4Rec_ms);
      }
      // When the source has no data record, the clone is returned with no stream either, and its
      // getters throw until it is loaded or set empty.
      return clonedObj;
    }
    /// <summary>
    /// Every field getter calls this first, so reading from an unloaded record fails with
    /// DB4Exception instead of a NullReferenceException.
    /// </summary>
    internal void _DB4Rec_ChkNullGets() {
      if (_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
    }
    /// <summary>
    /// Called by every field setter with that field's deleted version; zero means the field is
    /// still present in this record.
    /// </summary>
    internal void _DB4Rec_ChkEmpty(short nDeleted) {
      if (nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
      if (_DB4Rec_ms == null) SetEmpty();
    }
    // * ------------------------------------------------------------------------------------------------------------
  }
}
