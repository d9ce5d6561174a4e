//*****************************************************
// Object Class File
// Generated DB4 Classes v10.7.2  Tool Build:228
// Object File Format is: DLY01
//
//*****************************************************

using System;
using System.Text;
using LANNOLOR.DB4CLR;
using System.IO;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    public partial class Option : IDB4Record, ICloneable
    {
        [DB4RecordToolGendProp()]
        public int saceprd__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int saceprd__RecordOffset { get { return 230; } }
        [DB4RecordToolGendProp()]
        public bool saceprd__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type saceprd__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public string saceprd
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[66].nOffset, _DB4Rec_Flds[66].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[66].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[66].nOffset, _DB4Rec_Flds[66].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int mwerrs__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int mwerrs__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int mwerrs__RecordOffset { get { return 233; } }
        [DB4RecordToolGendProp()]
        public bool mwerrs__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type mwerrs__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public string mwerrs
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[67].nOffset, _DB4Rec_Flds[67].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[67].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[67].nOffset, _DB4Rec_Flds[67].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int trstat__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int trstat__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int trstat__RecordOffset { get { return 236; } }
        [DB4RecordToolGendProp()]
        public bool trstat__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type trstat__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public byte trstat
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[68].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[68].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int extrdte__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int extrdte__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int extrdte__RecordOffset { get { return 237; } }
        [DB4RecordToolGendProp()]
        public bool extrdte__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type extrdte__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public int extrdte
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[69].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[69].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int typetst__Length { get { return 2; } }
        [DB4RecordToolGendProp()]
        public int typetst__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int typetst__RecordOffset { get { return 241; } }
        [DB4RecordToolGendProp()]
        public bool typetst__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type typetst__Type { get { return System.Type.GetType("System.Int16"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public short typetst
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetShort(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[70].nDeletedVerN); DB4.PutShort(_DB4Rec_Flds[70].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int license__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int license__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int license__RecordOffset { get { return 243; } }
        [DB4RecordToolGendProp()]
        public bool license__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type license__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int license
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[71].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[71].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int expdate__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int expdate__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int expdate__RecordOffset { get { return 247; } }
        [DB4RecordToolGendProp()]
        public bool expdate__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type expdate__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int expdate
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[72].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[72].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int stalone__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int stalone__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int stalone__RecordOffset { get { return 251; } }
        [DB4RecordToolGendProp()]
        public bool stalone__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type stalone__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public string stalone
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[73].nOffset, _DB4Rec_Flds[73].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[73].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[73].nOffset, _DB4Rec_Flds[73].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int drpc__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int drpc__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int drpc__RecordOffset { get { return 254; } }
        [DB4RecordToolGendProp()]
        public bool drpc__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type drpc__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public byte drpc
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[74].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[74].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int trmdate__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int trmdate__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int trmdate__RecordOffset { get { return 255; } }
        [DB4RecordToolGendProp()]
        public bool trmdate__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type trmdate__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int trmdate
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[75].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[75].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int trmtime__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int trmtime__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int trmtime__RecordOffset { get { return 259; } }
        [DB4RecordToolGendProp()]
        public bool trmtime__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type trmtime__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public int trmtime
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[76].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[76].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int trmtype__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int trmtype__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int trmtype__RecordOffset { get { return 263; } }
        [DB4RecordToolGendProp()]
        public bool trmtype__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type trmtype__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public byte trmtype
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[77].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[77].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int newtdte__Length { get { return 4; } }
        [DB4RecordToolGendProp()]
        public int newtdte__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int newtdte__RecordOffset { get { return 264; } }
        [DB4RecordToolGendProp()]
        public bool newtdte__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type newtdte__Type { get { return System.Type.GetType("System.Int32"); } }
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public int newtdte
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetInt(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[78].nDeletedVerN); DB4.PutInt(_DB4Rec_Flds[78].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int samples__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int samples__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int samples__RecordOffset { get { return 268; } }
        [DB4RecordToolGendProp()]
        public bool samples__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type samples__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public string samples
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[79].nOffset, _DB4Rec_Flds[79].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[79].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[79].nOffset, _DB4Rec_Flds[79].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int usertyp__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int usertyp__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int usertyp__RecordOffset { get { return 271; } }
        [DB4RecordToolGendProp()]
        public bool usertyp__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type usertyp__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public string usertyp
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[80].nOffset, _DB4Rec_Flds[80].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[80].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[80].nOffset, _DB4Rec_Flds[80].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int diskette__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int diskette__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int diskette__RecordOffset { get { return 274; } }
        [DB4RecordToolGendProp()]
        public bool diskette__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type diskette__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public string diskette
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[81].nOffset, _DB4Rec_Flds[81].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[81].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[81].nOffset, _DB4Rec_Flds[81].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int extosupr__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int extosupr__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int extosupr__RecordOffset { get { return 277; } }
        [DB4RecordToolGendProp()]
        public bool extosupr__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type extosupr__Type { get { return System.Type.GetType("System.String"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public string extosupr
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetString(_DB4Rec_Flds[82].nOffset, _DB4Rec_Flds[82].nLth, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[82].nDeletedVerN); DB4.PutString(_DB4Rec_Flds[82].nOffset, _DB4Rec_Flds[82].nLth, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int ctlopt__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int ctlopt__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int ctlopt__RecordOffset { get { return 280; } }
        [DB4RecordToolGendProp()]
        public bool ctlopt__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type ctlopt__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordToolGendProp()]
        [DB4RecordFieldAttribute()]
        public byte ctlopt
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[83].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[83].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[83].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
        [DB4RecordToolGendProp()]
        public int ctlfmt__Length { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int ctlfmt__Reps { get { return 1; } }
        [DB4RecordToolGendProp()]
        public int ctlfmt__RecordOffset { get { return 281; } }
        [DB4RecordToolGendProp()]
        public bool ctlfmt__IsConstant { get { return false; } }
        [DB4RecordToolGendProp()]
        public System.Type ctlfmt__Type { get { return System.Type.GetType("System.Byte"); } }
        [DB4RecordFieldAttribute()]
        [DB4RecordToolGendProp()]
        public byte ctlfmt
        {
            get { _DB4Rec_ChkNullGets(); return DB4.GetByte(_DB4Rec_Flds[84].nOffset, _DB4Rec_ms, _DB4Rec_br); }
            set { _DB4Rec_ChkEmpty(_DB4Rec_Flds[84].nDeletedVerN); DB4.PutByte(_DB4Rec_Flds[84].nOffset, _DB4Rec_ms, _DB4Rec_bw, value); }
        }
    }
}
