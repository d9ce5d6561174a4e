// Example host of the DeviceMgr forms: writes, into a temporary folder, the handheld tasks (tasks.xml), a pdaplus.db
// with three devices, a herd database with two herds and PreReqs\RalvaToSync.xml holding one device's quick macros,
// and points HKLM\Software\Microsoft\Windows CE Services\AutoStartOnConnect\RalvaToSync there (Mono's registry).
// Then it opens Manage Quick Macros over the Tasks host, or with "sel" the voice prompt and auto-run macro manager.
// Run: MONO_IOMAP=all xvfb-run -a mono DeviceMgrExample.exe [sel] [--close]   (--close ends it after two seconds)
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DeviceMgr;
using LANNOLOR.Common;
using LANNOLOR.DB4CLR;
using Microsoft.Win32;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.Dpw.PdaPlus.DB4Recs;
using RENREVIO.Common.PdaPlus;

namespace DeviceMgrExample
{
	class Program
	{
		static Task NewTask(string name, EntryScreen screen, params string[] macros)
		{
			var task = new Task { Name = name, EntryScreen = screen };
			foreach (string m in macros)
				task.Macros.Add(new Macro { Name = m });
			var cat = new Category { Name = "All", AutorunMacro = macros[0] };
			cat.MacroList.AddRange(task.Macros);
			task.Categories.Add(cat);
			return task;
		}

		[STAThread]
		static void Main(string[] args)
		{
			string dir = Path.Combine(Path.GetTempPath(), "DeviceMgrExample");
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
			Directory.CreateDirectory(Path.Combine(dir, "PreReqs", "Audio"));
			File.WriteAllBytes(Path.Combine(dir, "PreReqs", "Audio", "pregnant.wav"), new byte[0]);
			using (var key = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows CE Services\AutoStartOnConnect"))
				key.SetValue("RalvaToSync", Path.Combine(dir, "RalvaToSync.exe"));

			var sb = new StringBuilder("<Tasks>");
			NewTask("Preg Check", EntryScreen.VetCheck, "Open", "Bred", "Recheck").XmlUnload(sb);
			NewTask("Vacc", EntryScreen.VetCheck, "Shot", "Boost").XmlUnload(sb);
			NewTask("Dry Off", EntryScreen.TaskList, "Dry").XmlUnload(sb);
			File.WriteAllText(Path.Combine(dir, "tasks.xml"), sb.Append("</Tasks>").ToString());

			var db = new DB4 { DatabaseName = Path.Combine(dir, "pdaplus.db"), KeyLth = 54, MaxRecLth = 2000 };
			db.Create();
			db.Open();
			foreach (string name in new[] { "BarnPC", "Handheld1", "Handheld2" })
				db.Add(new PDA_Device { szName = name, dtLastSync = DateTime.Today.ToOADate() });
			db.Close();
			db = new DB4 { DatabaseName = Path.Combine(dir, "herd.db"), KeyLth = 10, MaxRecLth = 600 };
			db.Create();
			db.Open();
			foreach (int herd in new[] { 34, 12 })
			{
				var opt = new HerdOptions();
				opt.Initialize();
				opt.herd = herd;
				db.Add(opt);
			}
			db.Close();
			var settings = new Settings(Path.Combine(dir, "PreReqs", "RalvaToSync.xml"), SerializationMethod.Xml, 0);
			settings.SetEntry("QuickMacros", "X12_34.Handheld1QM", "Preg_x0020_Check,A~Open,B~Bred;");
			settings.Save();

			var tasks = new Tasks(Path.Combine(dir, "tasks.xml"), Path.Combine(dir, "pdaplus.db"), Path.Combine(dir, "herd.db"));
			Form form;
			if (args.Contains("sel"))
			{
				System.Collections.Generic.List<Task> list;
				tasks.GetTasks(out list);
				form = new SelTblMgr { _TaskList = list, SelectedTask = "Preg Check", _TasksForm = tasks };
			}
			else
				form = new ManageQM(tasks);
			if (args.Contains("--close"))
				new Timer { Interval = 2000, Enabled = true }.Tick += (s, e) => { form.Dispose(); Application.ExitThread(); };
			Application.Run(form);
		}
	}
}
