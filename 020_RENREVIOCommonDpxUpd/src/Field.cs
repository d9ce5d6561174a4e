/*
 * Defines plain data holders and numbering enums. Field carries one record field: its record
 * number, subtable id, mnemonic, layout numbers, field number, description, data type and text
 * value. DBObj pairs a DBObjType tag with an untyped object. This part of the partial Upd class
 * adds field-number enums for device, device location, animal, herd note, inventory, milk shipment
 * and weather records. Nothing here runs logic beyond storing values.
 */
namespace RENREVIO.Common.DpxUpd
{
	/// <summary>
	/// Every member is a public field set once by the constructor. Nothing validates or converts
	/// the values, so _Data keeps whatever string the caller passed, including null.
	/// </summary>
	public class Field	
	{
		public int _RecNo;
		public int _SubId;
		public string _Mne;
		public int _Displ;
		public int _Len;
		public int _EntryFct;
		public int _FldNo;
		public string _Descr;
		public int _DataType;
		public string _Data;

		/// <summary>
		/// Assigns the arguments in order. Note that the parameter entry fills _EntryFct and type
		/// fills _DataType.
		/// </summary>
		public Field(
			int recno,
			int subid,
			string mne,
			int displ,
			int len,
			int entry,
			int fldno,
			string descr,
			int type,
			string data)
		{
			_RecNo=recno;
			_SubId=subid;
			_Mne=mne;
			_Displ=displ;
			_Len=len;
			_EntryFct=entry;
			_FldNo=fldno;
			_Descr=descr;
			_DataType=type;
			_Data=data;
		}
	}

	/// <summary>
	/// _Obj is typed as object, so a reader must check _Type before casting it to a concrete class.
	/// </summary>
	public class DBObj	
	{
		public Upd.DBObjType _Type;
		public object _Obj;

		public DBObj(Upd.DBObjType type, object obj)
		{
			_Type=type;
			_Obj=obj;
		}

	}

	public partial class Upd
	{

		public enum Device
		{
			DEVICE_ID = 1,
			DEVICE_SERIAL_NUM = 2,
			ANIMAL_ID = 3,
			LOC_ID = 4,
			START_DATE = 5,
			END_DATE = 6,
			MODIFIED_DATE = 7,
			TECHID = 8,
			DEVICE_TYPE = 9,
			ALT_DEVICE_ID = 10,
			STATUS = 11,
			MACHINE = 12,
			ACTIONCODE = 13
		}

		public enum Device_Location
		{
			LOC_ID = 1,
			SHORT_NAME = 2,
			DESC = 3,
			LATITUDE = 4,
			LONGITUDE = 5,
			TYPE_ASSOCIATION = 6,
			MODIFIED_DATE = 7
		}


		/// <summary>
		/// MODIFIED_DATE, TECHID, MACHINE and ACTIONCODE use the same numbers (7, 8, 12, 13) as the
		/// members of the same names in Device.
		/// </summary>
		public enum Guid_Animal
		{
			ANIMAL_ID = 2,
			LEFTHERD = 3,
			MODIFIED_DATE = 7,
			TECHID = 8,
			MACHINE = 12,
			ACTIONCODE = 13
		}


		/// <summary>
		/// The first member of HerdNotes, Inventory, MilkShippedEvents and Weather is a large
		/// number between 32001 and 32004. The remaining members of each start again at 2.
		/// </summary>
		public enum HerdNotes
		{
			N_NOTES = 32002,
			N_DATE = 2,
			N_TIME = 3,
			N_NOTETYPE = 4,
			N_NOTEPERSON = 5,
			N_NOTEDESCRIPTION = 6,
			N_MISC = 7,
			N_SEQNO = 8
		}

		public enum Inventory
		{
			I_INVENTORY = 32003,
			I_DATE = 2,
			I_TIME = 3,
			I_NOCOWS = 4,
			I_NOMILKING = 5,
			I_NODRY = 6,
			I_PSTR = 7,
			I_TSTR = 8,
			I_MISC = 9,
			I_SEQNO = 10
		}

		public enum MilkShippedEvents
		{
			MS_MILKING = 32004,
			MS_DATE = 2,
			MS_TIME = 3,
			MS_TICKET = 4,
			MS_TANKID = 5,
			MS_MILK = 6,
			MS_PCFAT = 7,
			MS_PCPRO = 8,
			MS_PCLAC = 9,
			MS_PCSNF = 10,
			MS_PCOSOL = 11,
			MS_SCC = 12,
			MS_COLI = 13,
			MS_DMC = 14,
			MS_LPC = 15,
			MS_PICOUNT = 16,
			MS_SPC = 17,
			MS_SED = 18,
			MS_MUN = 19,
			MS_AW = 20,
			MS_FRZP = 21,
			MS_TEMP = 22,
			MS_AB = 23,
			MS_STATETEST = 24,
			MS_MISC = 25,
			MS_SEQNO = 26
		}

		public enum Weather
		{
			W_WEATHER = 32001,
			W_DATE = 2,
			W_TIME = 3,
			W_TEMP = 4,
			W_CORF = 5,
			W_HUMIDITY = 6,
			W_WINDSPEED = 7,
			W_WINDDIR = 8,
			W_PRECIP = 9,
			W_RORS = 10,
			W_THIHIGH = 11,
			W_THILOW = 12,
			W_THIAVG = 13,
			W_MISC = 14,
			W_SEQNO = 15
		}

	}
}
