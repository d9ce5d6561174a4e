/*
 * Keeps bolus and device update values as fields keyed by numeric ID. Add passes each value to the
 * base class and, for IDs 1 to 13, also appends a Field named for that ID. GetField starts from
 * the base result and replaces it with the data of any field whose mnemonic matches the ID.
 * Because Add overrides the base method, the mapping also applies when it is called through an
 * UpdBase reference.
 */
using System;
using System.Text;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpx;

namespace RENREVIO.Common.DpxUpd
{
	/// <summary> Summary description for Bolus. </summary>
	public class Bolus : UpdBase
	{
		private string OutputPath;
		public Bolus()
		{
		}



		/// <summary>
		/// IDs outside the switch, such as 0 or 14, are stored only by the base Add.
		/// </summary>
		public override void Add(int ID,string Data)
		{
			base.Add(ID, Data);

			switch (ID)
			{
                case 1 :
    				Fields.Add(new Field(1, 1, "DeviceID", 10, 5, 0, 0, "", 0, Data));
				    break;

				case 2:
    				Fields.Add(new Field(1, 1, "DeviceSerialNum", 10, 5, 0, 0, "", 0, Data));
				    break;

				case 3:
    				Fields.Add(new Field(1, 1, "AnimalID", 10, 5, 0, 0, "", 0, Data));
					break;
				case 4:
					Fields.Add(new Field(1, 1, "LocationID", 10, 5, 0, 0, "", 0, Data));
					break;
                // ID 5 is stored under the mnemonic StartDate.
                case 5 : //SetupDate
                    Fields.Add(new Field(1, 1, "StartDate", 10, 5, 0, 0, "", 0, Data));
                    break;

                case 6 : //RemovalDate
                    Fields.Add(new Field(1, 1, "EndDate", 10, 5, 0, 0, "", 0, Data));
    				break;

                case 7 : //ModifiedDate
                    Fields.Add(new Field(1, 1, "ModifiedDate", 10, 5, 0, 0, "", 0, Data));
                    break;

                case 9 :
                    Fields.Add(new Field(1, 1, "DeviceType", 10, 5, 0, 0, "", 0, Data));
                    break;
                case 10 :
                    Fields.Add(new Field(1, 1, "AltDeviceID", 10, 5, 0, 0, "", 0, Data));
                    break;
                case 11 :
                    Fields.Add(new Field(1, 1, "Status", 10, 5, 0, 0, "", 0, Data));
                    break;

				case 8:
    				Fields.Add(new Field(1, 1, "TechID", 10, 5, 0, 0, "", 0, Data));
					break;
				case 12:
					Fields.Add(new Field(1, 1, "Machine", 10, 5, 0, 0, "", 0, Data));
					break;
				case 13:
					Fields.Add(new Field(1, 1, "ActionCode", 10, 5, 0, 0, "", 0, Data));
					break;
			}


		}


		/// <summary>
		/// Only IDs 4 and 6 to 13 are looked up here. For IDs 1, 2, 3 and 5 the result comes from
		/// the base GetField alone.
		/// </summary>
		public override string GetField(int ID)
		{
			string d = base.GetField(ID);
			// Fields are scanned in insertion order and each match overwrites d. For example,
			// Add(4,"A") followed by Add(4,"B") makes GetField(4) return "B". With no match, d
			// keeps the base value.
			foreach(Field myField in  Fields)
			{
				switch (ID)
				{
					case 4:
						if (myField._Mne == "LocationID")
							d = myField._Data;
						break;
                    case 9:
                        if (myField._Mne == "DeviceType")
                            d = myField._Data;
                        break;
                    case 10:
                        if (myField._Mne == "AltDeviceID")
                            d = myField._Data;
                        break;
                    case 11:
                        if (myField._Mne == "Status")
                            d = myField._Data;
                        break;
					case 6:
						if (myField._Mne == "EndDate")
							d = myField._Data;
						break;
                    case 7:
                        if (myField._Mne == "ModifiedDate")
                            d = myField._Data;
                        break;
                    case 8:
                        if (myField._Mne == "TechID")
                            d = myField._Data;
                        break;
                    case 12:
						if (myField._Mne == "Machine")
							d = myField._Data;
						break;
					case 13:
						if (myField._Mne == "ActionCode")
							d = myField._Data;
						break;
				}
			}

			return d;

		}


		/// <summary>
		/// Declared without override, so it hides the base Serialize: a call through an UpdBase
		/// reference runs the base method, not this one.
		/// </summary>
		public void Serialize()
		{
			StringBuilder SerializeData = new StringBuilder();

			if (!string.IsNullOrEmpty(OutputPath))
			{
				// Append to file
				using (System.IO.StreamWriter file = new System.IO.StreamWriter(OutputPath, true,  System.Text.Encoding.ASCII))
				{
					file.Write(SerializeData.ToString());

					file.Close();
				}
			}   

		}



		public int LoadUpd(Object Input, Upd.DBType dbtype)
		{
			return 0;
		}

		public int Undo(string sUpdate, string sRestore, ref DBObj cow, ref DBObj dbCow)
		{
			return 0;
		}
	}
}
