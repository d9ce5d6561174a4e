/*
 * Holds a bolus device record as named fields keyed by numeric ID. Add passes each value to the
 * base class and stores IDs 1 to 13 under fixed names in the shared Fields list. GetField reads
 * values back from that list, falling back to the base class result.
 */
using System;
using System.Text;

using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw;

namespace RENREVIO.Common.DpxUpd
{
	public class Bolus : UpdBase
	{
		public Bolus()
		{
		}

		public override void Add(int ID, string Data)
		{
			base.Add(ID, Data);

			// Each ID from 1 to 13 maps to one name; any other ID is kept only by base.Add.
			switch (ID)
			{
				case 1:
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
				case 5:
					Fields.Add(new Field(1, 1, "StartDate", 10, 5, 0, 0, "", 0, Data));
					break;
				case 6:
					Fields.Add(new Field(1, 1, "EndDate", 10, 5, 0, 0, "", 0, Data));
					break;
				case 7:
					Fields.Add(new Field(1, 1, "ModifiedDate", 10, 5, 0, 0, "", 0, Data));
					break;
				case 9:
					Fields.Add(new Field(1, 1, "DeviceType", 10, 5, 0, 0, "", 0, Data));
					break;
				case 10:
					Fields.Add(new Field(1, 1, "AltDeviceID", 10, 5, 0, 0, "", 0, Data));
					break;
				case 11:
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
			return;
		}

		public override string GetField(int ID)
		{
			// IDs 1, 2, 3 and 5 have no case below, so for them the base result is returned.
			String str = base.GetField(ID);

			//look through available fields for match
			foreach (Field record in Fields)
			{
				switch (ID)
				{
					case 4:
						if (record._Mne == "LocationID") str = record._Data;
						break;
					case 9:
						if (record._Mne == "DeviceType") str = record._Data;
						break;
					case 10:
						if (record._Mne == "AltDeviceID") str = record._Data;
						break;
					case 11:
						if (record._Mne == "Status") str = record._Data;
						break;
					case 6:
						if (record._Mne == "EndDate") str = record._Data;
						break;
					case 7:
						if (record._Mne == "ModifiedDate") str = record._Data;
						break;
					case 8:
						if (record._Mne == "TechID") str = record._Data;
						break;
					case 12:
						if (record._Mne == "Machine") str = record._Data;
						break;
					case 13:
						if (record._Mne == "ActionCode") str = record._Data;
						break;
				}

			}

			return str;
		}


		private void CreateUpdate()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void Serialize()
		{
			System.Text.StringBuilder sr = new System.Text.StringBuilder();

			if (OutputPath != "")
			{
				using (System.IO.StreamWriter swr = new System.IO.StreamWriter(OutputPath, true, System.Text.Encoding.ASCII))
				{
					swr.Write(sr);
					swr.Close();
				}
			}
		}

		public int LoadUpd(object Input, Upd.DBType dbtype)
		{
			return 0;
		}

		public int Undo(String sUpdate, String sRestore, ref DBObj cow, ref DBObj dbCow)
		{
			int rc = 0;

			return rc;
		}
	}
}
