/*
 * Keeps an animal record's values as named fields keyed by numeric ID. Add passes each value to
 * the base class and, for IDs 2, 3, 8, 12 and 13, also stores it under a fixed name in the shared
 * Fields list. GetField reads values back by the same IDs. An ID with no name here is kept only by
 * base.Add.
 */
using System;
using System.Text;

using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw;

namespace RENREVIO.Common.DpxUpd
{
	public class Animal_Guid : UpdBase
	{
		public Animal_Guid()
		{
		}

		public void Add(int ID, string Data)
		{
			base.Add(ID, Data);

			switch (ID)
			{
				case 2:
					Fields.Add(new Field(1, 1, "AnimalID", 10, 5, 0, 9, "", 0, Data));
					break;
				case 3:
					Fields.Add(new Field(1, 1, "LeftHerdDate", 10, 5, 10, 0, "", 0, Data));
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
			String str = base.GetField(ID);

			//look through available fields for match
			foreach (Field record in Fields)
			{
				switch (ID)
				{
					case 2:
						if (record._Mne == "AnimalID") str = record._Data;
						break;
					case 3:
						if (record._Mne == "LeftHerdDate") str = record._Data;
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
	}
}
