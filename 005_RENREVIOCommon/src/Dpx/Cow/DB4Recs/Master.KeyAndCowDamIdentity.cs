using System;
using System.Text;
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    public partial class Master : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
    {
        #region DB4Rec Code: DECLARATIONS -- DO NOT EDIT THIS REGION!!
        
        public bool IsCorrectType(byte[] aRec) { if (aRec[3] == 1) return true; else return false; }
        public void PostRead() { }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Recno__Length { get { return 4; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Recno__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Recno__RecordOffset { get { return 0; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool Recno__IsConstant { get { return true; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type Recno__Type { get { return System.Type.GetType("System.Int32"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Recno { get { return ((int)_DB4Rec_Flds[0].oConstData); } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Herd__Length { get { return 4; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Herd__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Herd__RecordOffset { get { return 4; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool Herd__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type Herd__Type { get { return System.Type.GetType("System.Int32"); } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        [LANNOLOR.DB4CLR.DB4RecordField()]
        public int Herd { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[1].nOffset, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[1].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[1].nOffset, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Hfr__Length { get { return 4; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Hfr__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Hfr__RecordOffset { get { return 8; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool Hfr__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type Hfr__Type { get { return System.Type.GetType("System.Array"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public char[] Hfr { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetCharArray(_DB4Rec_Flds[2].nOffset, _DB4Rec_Flds[2].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[2].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutCharArray(_DB4Rec_Flds[2].nOffset, _DB4Rec_Flds[2].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Ctl__Length { get { return 4; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Ctl__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Ctl__RecordOffset { get { return 12; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool Ctl__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type Ctl__Type { get { return System.Type.GetType("System.Int32"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Ctl { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Ctl_Instance__Length { get { return 4; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Ctl_Instance__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int Ctl_Instance__RecordOffset { get { return 16; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool Ctl_Instance__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type Ctl_Instance__Type { get { return System.Type.GetType("System.Int32"); } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        [LANNOLOR.DB4CLR.DB4RecordField()]
        public int Ctl_Instance { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetIntBE(_DB4Rec_Flds[4].nOffset, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[4].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutIntBE(_DB4Rec_Flds[4].nOffset, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int kspare__Length { get { return 6; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int kspare__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int kspare__RecordOffset { get { return 20; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool kspare__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type kspare__Type { get { return System.Type.GetType("System.Array"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public byte[] kspare { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetByteArray(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByteArray(_DB4Rec_Flds[5].nOffset, _DB4Rec_Flds[5].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int vers__Length { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int vers__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int vers__RecordOffset { get { return 28; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool vers__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type vers__Type { get { return System.Type.GetType("System.Byte"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public byte vers { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetByte(_DB4Rec_Flds[6].nOffset, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[6].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutByte(_DB4Rec_Flds[6].nOffset, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowbrd__Length { get { return 2; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowbrd__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowbrd__RecordOffset { get { return 29; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool cowbrd__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type cowbrd__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public string cowbrd { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int CowCntry__Length { get { return 3; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int CowCntry__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int CowCntry__RecordOffset { get { return 33; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool CowCntry__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type CowCntry__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        [LANNOLOR.DB4CLR.DB4RecordField()]
        public string CowCntry { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[8].nOffset, _DB4Rec_Flds[8].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowid__Length { get { return 12; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowid__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowid__RecordOffset { get { return 38; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool cowid__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type cowid__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public string cowid { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int CowRegSts__Length { get { return 2; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int CowRegSts__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int CowRegSts__RecordOffset { get { return 52; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool CowRegSts__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type CowRegSts__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public string CowRegSts { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[10].nOffset, _DB4Rec_Flds[10].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowbn__Length { get { return 9; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowbn__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowbn__RecordOffset { get { return 56; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool cowbn__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type cowbn__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public string cowbn { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[11].nOffset, _DB4Rec_Flds[11].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowidc__Length { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowidc__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int cowidc__RecordOffset { get { return 67; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool cowidc__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type cowidc__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public string cowidc { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[12].nOffset, _DB4Rec_Flds[12].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int BdyWt__Length { get { return 5; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int BdyWt__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int BdyWt__RecordOffset { get { return 70; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool BdyWt__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type BdyWt__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public string BdyWt { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[13].nOffset, _DB4Rec_Flds[13].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int dambrd__Length { get { return 2; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int dambrd__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int dambrd__RecordOffset { get { return 77; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool dambrd__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type dambrd__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public string dambrd { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[14].nOffset, _DB4Rec_Flds[14].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int DamCntry__Length { get { return 3; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int DamCntry__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int DamCntry__RecordOffset { get { return 81; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool DamCntry__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type DamCntry__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        [LANNOLOR.DB4CLR.DB4RecordField()]
        public string DamCntry { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[15].nOffset, _DB4Rec_Flds[15].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int damid__Length { get { return 12; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int damid__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int damid__RecordOffset { get { return 86; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool damid__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type damid__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public string damid { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[16].nOffset, _DB4Rec_Flds[16].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int DamRegSts__Length { get { return 2; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int DamRegSts__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int DamRegSts__RecordOffset { get { return 100; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool DamRegSts__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type DamRegSts__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public string DamRegSts { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[17].nOffset, _DB4Rec_Flds[17].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int dambn__Length { get { return 9; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int dambn__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int dambn__RecordOffset { get { return 104; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool dambn__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type dambn__Type { get { return System.Type.GetType("System.String"); } }
        [LANNOLOR.DB4CLR.DB4RecordField()]
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public string dambn { get { _DB4Rec_ChkNullGets(); return (LANNOLOR.DB4CLR.DB4.GetString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryReader)_DB4Rec_br)));
        }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN); LANNOLOR.DB4CLR.DB4.PutString(_DB4Rec_Flds[18].nOffset, _DB4Rec_Flds[18].nLth, ((System.IO.MemoryStream)_DB4Rec_ms), ((System.IO.BinaryWriter)_DB4Rec_bw), value);}
        }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int DamCtl__Length { get { return 5; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int DamCtl__Reps { get { return 1; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public int DamCtl__RecordOffset { get { return 115; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public bool DamCtl__IsConstant { get { return false; } }
        [LANNOLOR.DB4CLR.DB4RecordToolGendProp()]
        public System.Type DamCtl__Type { get { return System.Type.GetType("System.String"); } }

        #endregion // DB4Rec Code: DECLARATIONS

    }
}
