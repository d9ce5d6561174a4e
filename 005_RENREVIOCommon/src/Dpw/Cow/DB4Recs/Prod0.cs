using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	[DB4RecordAttribute(Legacy = true)]
	public partial class Prod0 : IDB4Record, ICloneable
	{

	#region	Generated code, do not edit

	#region Fields and Constants
	const short _DB4Rec_nCurrVer = 1;
	const short _DB4Rec_nKeyLth = 15;
	const short _DB4Rec_nKeyFlds = 5;
	const short _DB4Rec_nFlds = 14;
	const short _DB4Rec_nBitFlds = 0;
	const short _DB4Rec_nExtraBytes = 50;
	const short _DB4Rec_nDefRecLth = 29;
	const string _DB4Rec_strRecType = "Prod0";
	const bool _DB4Rec_bLegacy = true;
	short _DB4Rec_nVerN = 0;
	#endregion

	#region Database Fields
 	const short _DB4Rec_recno_Index = 0;
	const short _DB4Rec_herd_Index = 1;
	const short _DB4Rec_ctl_Index = 2;
	const short _DB4Rec_date_Index = 3;
	const short _DB4Rec_mno_Index = 4;
	const short _DB4Rec_tstr_Index = 5;
	const short _DB4Rec_milk_Index = 6;
	const short _DB4Rec_fat_Index = 7;
	const short _DB4Rec_pro_Index = 8;
	const short _DB4Rec_scc_Index = 9;
	const short _DB4Rec_pcar_Index = 10;
	const short _DB4Rec_tcar_Index = 11;
	const short _DB4Rec_timesMilked_Index = 12;
	const short _DB4Rec_milk305_Index = 13;

	[DB4RecFldAttribute(DB4RecFldType.Integer1, ConstValue = 3, KeyFieldNumber = 1)]
		DB4RF _recno;
	[DB4RecFldAttribute(DB4RecFldType.ASCII, KeyFieldNumber = 2)]
		DB4RF _herd;
	[DB4RecFldAttribute(DB4RecFldType.ASCII, KeyFieldNumber = 3)]
		DB4RF _ctl;
	[DB4RecFldAttribute(DB4RecFldType.ASCII, KeyFieldNumber = 4)]
		DB4RF _date;
	[DB4RecFldAttribute(DB4RecFldType.Integer2, ConstValue = 0, KeyFieldNumber = 5)]
		DB4RF _mno;
	[DB4RecFldAttribute(DB4RecFldType.Integer1)]
		DB4RF _tstr;
	[DB4RecFldAttribute(DB4RecFldType.BCD)]
		DB4RF _milk;
	[DB4RecFldAttribute(DB4RecFldType.Integer1)]
		DB4RF _fat;
	[DB4RecFldAttribute(DB4RecFldType.Integer1)]
		DB4RF _pro;
	[DB4RecFldAttribute(DB4RecFldType.BCD)]
		DB4RF _scc;
	[DB4RecFldAttribute(DB4RecFldType.ASCIIZ, Length = 1)]
		DB4RF _pcar;
	[DB4RecFldAttribute(DB4RecFldType.ASCIIZ, Length = 1)]
		DB4RF _tcar;
	[DB4RecFldAttribute(DB4RecFldType.Integer1)]
		DB4RF _timesMilked;
	[DB4RecFldAttribute(DB4RecFldType.Integer4)]
		DB4RF _milk305;
	#endregion
	#region Persistence
	[DB4RecordPersistFldInfoAttribute(24, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer1, typeof(DB4RecordNullPlaceHolder), "timesMilked", "timesMilked", "System.Byte", "timesMilked", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Integer1, 3, "recno", "recno", "System.Byte", "recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(23, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZ, typeof(DB4RecordNullPlaceHolder), "tcar", "tcar", "System.String", "tcar", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(25, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer4, typeof(DB4RecordNullPlaceHolder), "milk305", "milk305", "System.Int32", "milk305", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(13, 2, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.Integer2, 0, "mno", "mno", "System.Int16", "mno", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(15, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer1, typeof(DB4RecordNullPlaceHolder), "tstr", "tstr", "System.Byte", "tstr", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(22, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCIIZ, typeof(DB4RecordNullPlaceHolder), "pcar", "pcar", "System.String", "pcar", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(5, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCII, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(9, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCII, typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(16, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BCD, typeof(DB4RecordNullPlaceHolder), "milk", "milk", "System.Int16", "milk", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.ASCII, typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(18, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer1, typeof(DB4RecordNullPlaceHolder), "fat", "fat", "System.Byte", "fat", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(19, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Integer1, typeof(DB4RecordNullPlaceHolder), "pro", "pro", "System.Byte", "pro", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
	[DB4RecordPersistFldInfoAttribute(20, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.BCD, typeof(DB4RecordNullPlaceHolder), "scc", "scc", "System.Int16", "scc", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
	[DB4RecordPersistRecInfoAttribute(15, 1, 5, 50, "Prod0", 14, true)]
		static DB4Fld[] _DB4Rec_Flds = {
			   new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte),
				   (byte)3, "recno", "recno", Type.GetType("System.Byte"), 0, 1, 1),
			   new DB4Fld(1, 4, 0, new Init(DB4.InitZero),
				   null, "herd", "herd", Type.GetType("System.Int32"), 0, 1, 4),
			   new DB4Fld(5, 4, 0, new Init(DB4.InitZero),
				   null, "ctl", "ctl", Type.GetType("System.Int32"), 0, 1, 4),
			   new DB4Fld(9, 4, 0, new Init(DB4.InitZero),
				   null, "date", "date", Type.GetType("System.Int32"), 0, 1, 4),
			   new DB4Fld(13, 2, 0, new Init(DB4.InitConstInt16BE),
				   (short)0, "mno", "mno", Type.GetType("System.Int16"), 0, 1, 2),
			   new DB4Fld(15, 1, 0, new Init(DB4.InitZero),
				   null, "tstr", "tstr", Type.GetType("System.Byte"), 0, 1, 1),
			   new DB4Fld(16, 2, 0, new Init(DB4.InitZero),
				   null, "milk", "milk", Type.GetType("System.Int16"), 0, 1, 2),
			   new DB4Fld(18, 1, 0, new Init(DB4.InitZero),
				   null, "fat", "fat", Type.GetType("System.Byte"), 0, 1, 1),
			   new DB4Fld(19, 1, 0, new Init(DB4.InitZero),
				   null, "pro", "pro", Type.GetType("System.Byte"), 0, 1, 1),
			   new DB4Fld(20, 2, 0, new Init(DB4.InitZero),
				   null, "scc", "scc", Type.GetType("System.Int16"), 0, 1, 2),
			   new DB4Fld(22, 1, 0, new Init(DB4.InitZero),
				   null, "pcar", "pcar", Type.GetType("System.String"), 0, 1, 1),
			   new DB4Fld(23, 1, 0, new Init(DB4.InitZero),
				   null, "tcar", "tcar", Type.GetType("System.String"), 0, 1, 1),
			   new DB4Fld(24, 1, 0, new Init(DB4.InitZero),
				   null, "timesMilked", "timesMilked", Type.GetType("System.Byte"), 0, 1, 1),
			   new DB4Fld(25, 4, 0, new Init(DB4.InitZero),
				   null, "milk305", "milk305", Type.GetType("System.Int32"), 0, 1, 4),
								};
	#endregion
	#region Record Persistent Properties
		[DB4RecordToolGendPropAttribute]
 	    public int recno__Length		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int recno__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int recno__RecordOffset	{ get { return 0; } }
		[DB4RecordToolGendPropAttribute]
		public bool recno__IsConstant	{ get { return true; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type recno__Type		{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int herd__Length		{ get { return 4; } }
		[DB4RecordToolGendPropAttribute]
 	    public int herd__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int herd__RecordOffset	{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
		public bool herd__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type herd__Type		{ get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int ctl__Length		{ get { return 4; } }
		[DB4RecordToolGendPropAttribute]
 	    public int ctl__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int ctl__RecordOffset	{ get { return 5; } }
		[DB4RecordToolGendPropAttribute]
		public bool ctl__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type ctl__Type		{ get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int date__Length		{ get { return 4; } }
		[DB4RecordToolGendPropAttribute]
 	    public int date__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int date__RecordOffset	{ get { return 9; } }
		[DB4RecordToolGendPropAttribute]
		public bool date__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type date__Type		{ get { return Type.GetType("System.Int32"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int mno__Length		{ get { return 2; } }
		[DB4RecordToolGendPropAttribute]
 	    public int mno__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int mno__RecordOffset	{ get { return 13; } }
		[DB4RecordToolGendPropAttribute]
		public bool mno__IsConstant	{ get { return true; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type mno__Type		{ get { return Type.GetType("System.Int16"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int tstr__Length		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int tstr__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int tstr__RecordOffset	{ get { return 15; } }
		[DB4RecordToolGendPropAttribute]
		public bool tstr__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type tstr__Type		{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int milk__Length		{ get { return 2; } }
		[DB4RecordToolGendPropAttribute]
 	    public int milk__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int milk__RecordOffset	{ get { return 16; } }
		[DB4RecordToolGendPropAttribute]
		public bool milk__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type milk__Type		{ get { return Type.GetType("System.Int16"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int fat__Length		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int fat__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int fat__RecordOffset	{ get { return 18; } }
		[DB4RecordToolGendPropAttribute]
		public bool fat__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type fat__Type		{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int pro__Length		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int pro__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int pro__RecordOffset	{ get { return 19; } }
		[DB4RecordToolGendPropAttribute]
		public bool pro__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type pro__Type		{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int scc__Length		{ get { return 2; } }
		[DB4RecordToolGendPropAttribute]
 	    public int scc__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int scc__RecordOffset	{ get { return 20; } }
		[DB4RecordToolGendPropAttribute]
		public bool scc__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type scc__Type		{ get { return Type.GetType("System.Int16"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int pcar__Length		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int pcar__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int pcar__RecordOffset	{ get { return 22; } }
		[DB4RecordToolGendPropAttribute]
		public bool pcar__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type pcar__Type		{ get { return Type.GetType("System.String"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int tcar__Length		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int tcar__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int tcar__RecordOffset	{ get { return 23; } }
		[DB4RecordToolGendPropAttribute]
		public bool tcar__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type tcar__Type		{ get { return Type.GetType("System.String"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int timesMilked__Length		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int timesMilked__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int timesMilked__RecordOffset	{ get { return 24; } }
		[DB4RecordToolGendPropAttribute]
		public bool timesMilked__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type timesMilked__Type		{ get { return Type.GetType("System.Byte"); } }
		[DB4RecordToolGendPropAttribute]
 	    public int milk305__Length		{ get { return 4; } }
		[DB4RecordToolGendPropAttribute]
 	    public int milk305__Reps		{ get { return 1; } }
		[DB4RecordToolGendPropAttribute]
 	    public int milk305__RecordOffset	{ get { return 25; } }
		[DB4RecordToolGendPropAttribute]
		public bool milk305__IsConstant	{ get { return false; } }
		[DB4RecordToolGendPropAttribute]
 	    public Type milk305__Type		{ get { return Type.GetType("System.Int32"); } }
 	#endregion
	#region Properties Exposing Internal Parts
	byte[] _DB4Rec_baWorkBuffer = null;
	MemoryStream _DB4Rec_ms_prealloc, _DB4Rec_ms;
	BinaryReader _DB4Rec_br_prealloc, _DB4Rec_br;
	BinaryWriter _DB4Rec_bw_prealloc, _DB4Rec_bw;
	byte[] _DB4Rec_baDataRecord;
	short _DB4Rec_nRecLth;

	public bool IsCorrectType(byte[] aRec)
	{
		if ((aRec[0] == 3)
			&& (aRec[13] == 0)
			&& (aRec[14] == 0))
			return true;

		return false;
	}

	[DB4RecordToolGendAttribute]
	public short RecVer { get { return _DB4Rec_nVerN; } }
	[DB4RecordToolGendAttribute]
	public short RecDefVer { get { return _DB4Rec_nCurrVer; } }
	[DB4RecordToolGendAttribute]
	public short KeyLth { get { return _DB4Rec_nKeyLth; } }
	[DB4RecordToolGendAttribute]
	public bool Legacy { get { return _DB4Rec_bLegacy; } }
	[DB4RecordToolGendAttribute]
	public byte[] WorkBuffer
	{
		get
		{
			if (_DB4Rec_baWorkBuffer == null) {
				int MinLth = DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes;
				_DB4Rec_baWorkBuffer = new byte[MinLth];
				_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
				_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
				_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
			}
			return _DB4Rec_baWorkBuffer;
		}
	}

	[DB4RecordToolGendAttribute]
	public byte[] GetByteArray(out short nRecLth)
	{
		nRecLth = _DB4Rec_nRecLth;
		return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
	}

	public void PostRead()
	{}

	[DB4RecordToolGendAttribute]
	public void InitConstants()
	{
		DB4.InitConstants(this);
	}

	[DB4RecordToolGendAttribute]
	public byte[] RetrieveKey()
	{
		return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
	}

	[DB4RecordToolGendAttribute]
	public void InitBitFldState(short nIndex)
	{}

	[DB4RecordToolGendAttribute]
	public void ResetBitFldState(short nIndex)
	{}

	[DB4RecordToolGendAttribute]
	public void InitKey()
	{
		if (_DB4Rec_ms == null)
			SetEmpty();
		DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
	}

	[DB4RecordToolGendAttribute]
	public void InitUnusedBitFlds()
	{}

	[DB4RecordToolGendAttribute]
	public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }
	[DB4RecordToolGendAttribute]
	public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }
	[DB4RecordToolGendAttribute]
	public short RecordLth { get { return _DB4Rec_nDefRecLth; } }
	[DB4RecordToolGendAttribute]
	public string RecordType { get { return _DB4Rec_strRecType; } }
	[DB4RecordToolGendAttribute]
	public MemoryStream MemStream { get { return _DB4Rec_ms; } }
	[DB4RecordToolGendAttribute]
	public BinaryReader BReader { get { return _DB4Rec_br; } }
	[DB4RecordToolGendAttribute]
	public BinaryWriter BWriter { get { return _DB4Rec_bw; } }
	[DB4RecordToolGendAttribute]
	public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }
	[DB4RecordToolGendAttribute]
	public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }
	[DB4RecordToolGendAttribute]
	public object[] ItemArray
	{
		get
		{
			object[] Items=new object[_DB4Rec_nFlds];
			Items[_DB4Rec_recno_Index]=recno;
			Items[_DB4Rec_herd_Index]=herd;
			Items[_DB4Rec_ctl_Index]=ctl;
			Items[_DB4Rec_date_Index]=date;
			Items[_DB4Rec_mno_Index]=mno;
			Items[_DB4Rec_tstr_Index]=tstr;
			Items[_DB4Rec_milk_Index]=milk;
			Items[_DB4Rec_fat_Index]=fat;
			Items[_DB4Rec_pro_Index]=pro;
			Items[_DB4Rec_scc_Index]=scc;
			Items[_DB4Rec_pcar_Index]=pcar;
			Items[_DB4Rec_tcar_Index]=tcar;
			Items[_DB4Rec_timesMilked_Index]=timesMilked;
			Items[_DB4Rec_milk305_Index]=milk305;
			return Items;
		}
		set
		{
			herd = (int)value[_DB4Rec_herd_Index];
			ctl = (int)value[_DB4Rec_ctl_Index];
			date = (int)value[_DB4Rec_date_Index];
			tstr = (byte)value[_DB4Rec_tstr_Index];
			milk = (short)value[_DB4Rec_milk_Index];
			fat = (byte)value[_DB4Rec_fat_Index];
			pro = (byte)value[_DB4Rec_pro_Index];
			scc = (short)value[_DB4Rec_scc_Index];
			pcar = (string)value[_DB4Rec_pcar_Index];
			tcar = (string)value[_DB4Rec_tcar_Index];
			timesMilked = (byte)value[_DB4Rec_timesMilked_Index];
			milk305 = (int)value[_DB4Rec_milk305_Index];
		}
	}

	[DB4RecordToolGendAttribute]
	public object Clone()
	{
		Prod0 v = new Prod0();
		v._DB4Rec_nVerN=_DB4Rec_nVerN;
		v._DB4Rec_nRecLth=_DB4Rec_nRecLth;
		if (_DB4Rec_baDataRecord != null) {
			v._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
			v._DB4Rec_ms=new MemoryStream(v._DB4Rec_baDataRecord);
			v._DB4Rec_br=new BinaryReader(v._DB4Rec_ms);
			v._DB4Rec_bw=new BinaryWriter(v._DB4Rec_ms);
		}
		return v;
	}

	internal void _DB4Rec_ChkNullGets()
	{
		if (_DB4Rec_ms == null)
			throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
	}

	internal void _DB4Rec_ChkEmpty(short nDeleted)
	{
		if (nDeleted != 0)
			throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
		if (_DB4Rec_ms == null)
			SetEmpty();
	}
	#endregion
	#endregion

	#region Public Fields
	/// <summary>
	/// Gets the recno.
	/// </summary>
	/// <value>The recno.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public byte recno
	{
		get
		{
			return (byte)_DB4Rec_Flds[_DB4Rec_recno_Index].oConstData;
		}
	}
	/// <summary>
	/// Gets or sets the herd.
	/// </summary>
	/// <value>The herd.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public int herd
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_herd_Index].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw,  value);
		}
	}
	/// <summary>
	/// Gets or sets the ctl.
	/// </summary>
	/// <value>The ctl.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public int ctl
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_ctl_Index].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw,  value);
		}
	}
	/// <summary>
	/// Gets or sets the date.
	/// </summary>
	/// <value>The date.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public int date
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_date_Index].nDeletedVerN);
			DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw,  value);
		}
	}
	/// <summary>
	/// Gets the mno.
	/// </summary>
	/// <value>The mno.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public short mno
	{
		get
		{
			return (short)_DB4Rec_Flds[_DB4Rec_mno_Index].oConstData;
		}
	}
	/// <summary>
	/// Gets or sets the tstr.
	/// </summary>
	/// <value>The tstr.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public byte tstr
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_tstr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tstr_Index].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_tstr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}
	/// <summary>
	/// Gets or sets the milk.
	/// </summary>
	/// <value>The milk.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public short milk
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_milk_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_milk_Index].nDeletedVerN);
			DB4.PutShort(_DB4Rec_Flds[_DB4Rec_milk_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}
	/// <summary>
	/// Gets or sets the fat.
	/// </summary>
	/// <value>The fat.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public byte fat
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_fat_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_fat_Index].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_fat_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}
	/// <summary>
	/// Gets or sets the pro.
	/// </summary>
	/// <value>The pro.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public byte pro
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_pro_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_pro_Index].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_pro_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}
	/// <summary>
	/// Gets or sets the scc.
	/// </summary>
	/// <value>The scc.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public short scc
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetShort(_DB4Rec_Flds[_DB4Rec_scc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_scc_Index].nDeletedVerN);
			DB4.PutShort(_DB4Rec_Flds[_DB4Rec_scc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}
	/// <summary>
	/// Gets or sets the pcar.
	/// </summary>
	/// <value>The pcar.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public string pcar
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_pcar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_pcar_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_pcar_Index].nDeletedVerN);
			DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_pcar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_pcar_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}
	/// <summary>
	/// Gets or sets the tcar.
	/// </summary>
	/// <value>The tcar.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public string tcar
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetASCIIZString(_DB4Rec_Flds[_DB4Rec_tcar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_tcar_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_tcar_Index].nDeletedVerN);
			DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_tcar_Index].nOffset, _DB4Rec_Flds[_DB4Rec_tcar_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}
	/// <summary>
	/// Gets or sets the timesMilked.
	/// </summary>
	/// <value>The timesMilked.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public byte timesMilked
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetByte(_DB4Rec_Flds[_DB4Rec_timesMilked_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_timesMilked_Index].nDeletedVerN);
			DB4.PutByte(_DB4Rec_Flds[_DB4Rec_timesMilked_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}
	/// <summary>
	/// Gets or sets the milk305.
	/// </summary>
	/// <value>The milk305.</value>
	[DB4RecordToolGendPropAttribute]
	[DB4RecordFieldAttribute]
	public int milk305
	{
		get
		{
			_DB4Rec_ChkNullGets();
			return DB4.GetInt(_DB4Rec_Flds[_DB4Rec_milk305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
		}
		set
		{
			_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_milk305_Index].nDeletedVerN);
			DB4.PutInt(_DB4Rec_Flds[_DB4Rec_milk305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
		}
	}

	private void _DB4Rec_DummyToPreventUnreferencedSymbols()
	{
		_recno.dummy=0;
		_herd.dummy=0;
		_ctl.dummy=0;
		_date.dummy=0;
		_mno.dummy=0;
		_tstr.dummy=0;
		_milk.dummy=0;
		_fat.dummy=0;
		_pro.dummy=0;
		_scc.dummy=0;
		_pcar.dummy=0;
		_tcar.dummy=0;
		_timesMilked.dummy=0;
		_milk305.dummy=0;
	}
	#endregion
	}
}
