namespace RENREVIO.Common
{
	/// <summary>
	/// One selection-table record. The trailing comments give the on-disk type, while chars are
	/// read here as single bytes.
	/// </summary>
	public class SelGuEntry
	{
		internal int _ctl;	//unsigned long
		internal char _hfr;	//unsigned char
		internal char _hid;	//unsigned char
		internal char _Status;	//unsigned char
		internal string _sData;//char
		internal int _Date;
		private int _Herd;
		public SelGuEntry()
		{
			_sData="";
			_Date=0;
			_Herd=0;
		}
		public SelGuEntry(int HerdNum,char Hfr,int Ctl,char HerdId,char Status,string Data,int Date)
		{
			_Herd=HerdNum;
			_hfr=Hfr;
			_ctl=Ctl;
			_hid=HerdId;
			_Status=Status;
			_sData=Data;
			_Date=Date;
		}
		
		/// <summary>
		/// An entry counts as less only when both its _ctl and its _Date are smaller than the other
		/// entry's. Entries that differ in only one of these are neither less nor greater, so these
		/// operators do not give a total ordering that a sort can rely on.
		/// </summary>
		public static bool operator < (SelGuEntry S, SelGuEntry S1)
		{
			if(S._ctl<S1._ctl)
			{
				if(S._Date<S1._Date)
					return true;
				else
					return false;
			}
			else
				return false;
		}
		public static bool operator >(SelGuEntry S,SelGuEntry S1)
		{
			if (S._ctl > S1._ctl)
			{
				if(S._Date>S1._Date)
					return true;
				else
					return false;
			}
			else
				return false;
		}
		public int herd
		{
			get
			{
				return _Herd;
			}
			set
			{
				_Herd=value;
			}
		}
		public int ctl
		{
			get 
			{
				return _ctl;
			}
		}
		public char hfr
		{
			get
			{
				return _hfr;
			}
		}
		public char hid
		{
			get
			{
				return _hid;
			}
		}
		public char Status
		{
			get
			{
				return _Status;
			}
		}
		public string sData
		{
			get
			{
				return _sData;
			}
		}
		public int Date
		{
			get
			{
				return _Date;
			}
		}

	}
}
