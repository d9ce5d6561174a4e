// Example host of RENREVIO.Common.CrList: writes a small custom-report database (report list and titles of herd
// 99999999) and a dpw.ini pointing at it into a temporary folder, sets %windir% there, and shows the report list.
// Find a report by number, pick one with Assign or a double click: the host prints it and closes.
// Run: MONO_IOMAP=all xvfb-run -a mono CrListExample.exe [--close]   (--close ends it after two seconds)
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.CrList;
using RENREVIO.CrRecs;

namespace CrListExample
{
	class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			string dir = Path.Combine(Path.GetTempPath(), "CrListExample") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			File.WriteAllText(dir + "dpw.ini", "[Last Access]\nPath=" + dir + "\n[Herd]\nset crpath=" + dir + "\n");
			Environment.SetEnvironmentVariable("windir", dir.TrimEnd(Path.DirectorySeparatorChar));

			var db = new DB4 { DatabaseName = dir + RENREVIO.CrDb.CrDb.FileName, KeyLth = 9, MaxRecLth = 4000 };
			if (File.Exists(db.DatabaseName)) db.Destroy();
			db.Create();
			db.Open();
			var options = new ReportOptions();
			options.Initialize();
			options.RecNo = 1; options.Herd = 99999999; options.SeqNo = 0;
			options.Options = "Favorites:4:~101:5:~102:5:;Herd Health:4:~205:5:~206:5:~101:5:";
			db.Add(options);
			foreach (var t in new[] { Tuple.Create(101, "Fresh cows"), Tuple.Create(102, "Dry cows"),
				Tuple.Create(205, "Mastitis cases"), Tuple.Create(206, "Lame cows") })
			{
				var title = new CrTitle();
				title.Initialize();
				title.RecNo = 1; title.Herd = 99999999; title.RptNo = (short)t.Item1; title.Title = t.Item2;
				db.Add(title);
			}
			db.Close();

			var form = new Form { Text = "Custom reports", ClientSize = new System.Drawing.Size(667, 607) };
			var list = new UserControl1 { Dock = DockStyle.Fill };
			list.CloseUserCtrl += (s, e) =>
			{
				Console.WriteLine("Picked: " + list._ReportName + " (" + string.Join(", ", list._CategoryList) + ")");
				form.Close();
			};
			form.Controls.Add(list);
			if (args.Contains("--close"))
				new Timer { Interval = 2000, Enabled = true }.Tick += (s, e) => form.Close();
			Application.Run(form);
		}
	}
}
