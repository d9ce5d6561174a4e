/*
 * Keeps animal update values as fields keyed by numeric ID. Add passes each value to the base
 * class and, for IDs 2, 3, 8, 12 and 13, also appends a Field tagged with that ID's mnemonic.
 * GetField reads a value back by scanning those fields for the matching mnemonic, and falls back
 * to the base result.
 */
using System;
using System.Text;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Dpx;

namespace RENREVIO.Common.DpxUpd
{
	/// <summary> Summary description for Animal_Guid. </summary>
	public class Animal_Guid : UpdBase
	{
		private string OutputPath;
		public Animal_Guid()
		{
		}



		/// <summary>
		/// Declared with new rather than override, so a call through an UpdBase reference runs only
		/// the base Add and skips the mnemonic mapping.
		/// </summary>
		public new void Add(int ID,string Data)
		{
			base.Add(ID, Data);

			switch (ID)
			{

				case 2:
					Fields.Add(new Field(1, 1, "AnimalID", 10, 5, 0, 9, "", 0, Data));
					break;
                case 3 :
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


		}


		public override string GetField(int ID)
		{
			string d = base.GetField(ID);
			// Every matching field overwrites d, so when an ID was added twice the later value is
			// returned.
			foreach(Field myField in  Fields)
			{
				switch (ID)
				{
					case 2:
						if (myField._Mne == "AnimalID")
							d = myField._Data;
						break;
					case 3:
						if (myField._Mne == "LeftHerdDate")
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

	}
}
