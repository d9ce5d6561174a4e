// Creates a DB4 database, writes a few records and reads them back in key order through
// LANNOLOR.DB4CLR.DB4. Usage: Db4Example.exe [database file]
using System;
using System.IO;
using System.Text;
using LANNOLOR.DB4CLR;

namespace Db4Example
{
	class Program
	{
		static void Main(string[] args)
		{
			string strFile = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "Db4Example.db4");
			using (DB4 db = new DB4())
			{
				db.DatabaseName = strFile;
				if (!File.Exists(strFile))
				{
					db.KeyLth = 6;
					db.MaxRecLth = 80;
					db.Create();
				}
				db.OpenE();

				// Each record is its 6-byte key followed by its data.
				foreach (string strRec in new[] { "CAT002Tabby", "DOG001Collie", "CAT001Siamese" })
				{
					byte[] abRec = Encoding.ASCII.GetBytes(strRec);
					if (db.Add(abRec, abRec.Length) == DB4RC.RecExists)
						db.UpdateR(abRec, abRec.Length);
				}

				byte[] abRead;
				int nLth;
				if (db.Read(Encoding.ASCII.GetBytes("DOG001"), 80, out abRead, out nLth) == DB4RC.OK)
					Console.WriteLine("Read DOG001: " + Encoding.ASCII.GetString(abRead, 6, nLth - 6));

				// A key that is not on file still positions the cursor: Next gives the first above it.
				db.Read(Encoding.ASCII.GetBytes("CAT000"), 80, out abRead, out nLth);
				while (db.Next(80, out abRead, out nLth) == DB4RC.OK)
					Console.WriteLine(Encoding.ASCII.GetString(abRead, 0, 6) + " " + Encoding.ASCII.GetString(abRead, 6, nLth - 6));

				db.Close();
			}
		}
	}
}
