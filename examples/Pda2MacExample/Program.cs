// Example host of RENREVIO.Pda2Mac: writes a pdaplus.db holding the handheld code lists (Vet Chk, OK B, Misc, Health)
// and two macros, and a dpw.ini whose [Herd] "set crpath" points at it, into a temporary folder; sets %windir% there
// and shows the PDA2Mac editor. Apply saves the lists; OK saves and ends the program, Cancel ends it.
// Run: MONO_IOMAP=all xvfb-run -a mono Pda2MacExample.exe [--close]   (--close ends it after two seconds)
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw.PdaPlus.DB4Recs;
using RENREVIO.Pda2Mac;

namespace Pda2MacExample
{
	class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			string dir = Path.Combine(Path.GetTempPath(), "Pda2MacExample") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			File.WriteAllText(dir + "dpw.ini", "[Herd]\nset crpath=" + dir + "\n");
			Environment.SetEnvironmentVariable("windir", dir.TrimEnd(Path.DirectorySeparatorChar));

			var db = new DB4 { DatabaseName = dir + "pdaplus.db", KeyLth = 54, MaxRecLth = 2000 };
			if (!File.Exists(db.DatabaseName))
			{
				db.Create();
				db.Open();
				// iRpt: 11 OK B, 12 Vet Chk, 13 Misc, 14 Health (one tab-separated list each), 10 macros (one row each)
				foreach (var r in new[] { Tuple.Create(10, 0, "P\tPregnant\tY\t1"), Tuple.Create(10, 1, "O\tOpen\t\t2"),
					Tuple.Create(11, 0, "OK\tNOK"), Tuple.Create(12, 0, "PREG\tOPEN\tRECHK"), Tuple.Create(13, 0, "CYST"),
					Tuple.Create(14, 0, "METR\tKETO") })
					db.Add(new PDADataEntry { szName = " ", iRpt = r.Item1, iSeq = r.Item2, szData = r.Item3 });
				db.Close();
			}

			var form = new Form { Text = "PDA code lists and macros", ClientSize = new System.Drawing.Size(984, 576) };
			form.Controls.Add(new PDA2Mac());
			if (args.Contains("--close"))
				new Timer { Interval = 2000, Enabled = true }.Tick += (s, e) => form.Close();
			Application.Run(form);
		}
	}
}
