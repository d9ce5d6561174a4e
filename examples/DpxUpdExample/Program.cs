// Applies a handheld update file to a herd through RENREVIO.Common.DpxUpd: body condition (7c) and body weight
// (7m) lines change the cow master file, and every applied update and its undo line go to "<updates>.q".
// Usage: DpxUpdExample.exe [herd folder [updates file]] (without arguments a sample herd and file in the temp folder)
using System;
using System.Collections;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.DpxUpd;
using Master = RENREVIO.Common.Dpx.Cow.DB4Recs.Master;

namespace DpxUpdExample
{
	class Program
	{
		static DB4 Open(string path, IDB4Record rec)
		{
			DB4 db = new DB4();
			db.DatabaseName = path;
			if (!File.Exists(path))
			{
				rec.Initialize();
				db.KeyLth = rec.KeyLth;
				db.MaxRecLth = rec.RecordLth + rec.ExtraBytes;
				db.Create();
			}
			db.OpenE();
			return db;
		}

		static void Main(string[] args)
		{
			string dir = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "DpxUpdExample");
			Directory.CreateDirectory(dir);
			string updates = args.Length > 1 ? args[1] : Path.Combine(dir, "updates.txt");
			if (!File.Exists(updates))
				File.WriteAllLines(updates, new[] { "03/14/26 00077     7c3.25 ", "03/14/26 00077     7m1350  " });

			DB4 cowDb = Open(Path.Combine(dir, "cow.mx"), new Master());
			DB4 reproDb = Open(Path.Combine(dir, "repro.rw"), new RENREVIO.Common.Dpw.Cow.DB4Recs.Health());
			Master cow = new Master();
			cow.Initialize();
			cow.Herd = 1234; cow.Hfr[0] = ' '; cow.Ctl = 77;
			if (cowDb.Read(cow) != DB4RC.OK)
			{
				cow.status = "1"; cow.bdywt = " 1200"; cow.vckcde = " "; cow.vckokb = " ";
				cowDb.Add(cow);
			}

			Upd upd = new Upd(updates, updates + ".q", Environment.MachineName, Upd.DBType.TXT);
			ArrayList list = new ArrayList();
			upd.LoadTxtFile("", "", "", DateTime.MinValue, DateTime.MaxValue, "PEND", ref list);
			Console.WriteLine("{0} update(s) in {1}", list.Count, updates);

			DBObj dbCow = new DBObj(Upd.DBObjType.DpxDB, cowDb);
			DBObj dbRepro = new DBObj(Upd.DBObjType.DpwDB, reproDb);
			foreach (string line in File.ReadAllLines(updates))
			{
				if (line.Length < 21 || line[19] != '7')
					continue;
				Master m = new Master();
				m.Initialize();
				m.Herd = 1234; m.Hfr[0] = line[8]; m.Ctl = Convert.ToInt32(line.Substring(9, 5));
				if (cowDb.Read(m) != DB4RC.OK)
					continue;
				DBObj dbo = new DBObj(Upd.DBObjType.DpxMaster, m);
				UpdBase u = line[20] == 'c' ? (UpdBase)new BodyCond() : line[20] == 'm' ? new Misc() : null;
				if (u == null)
					continue;
				u.OutputPath = upd._sOutputFilePath;
				if (u is BodyCond)
					((BodyCond)u).LoadUpd(line, Upd.DBType.TXT);
				else
					((Misc)u).LoadUpd(line, Upd.DBType.TXT);
				// the line's key columns are loaded into their own fields; the herd keys the caller gives come after
				u.Add(193, m.Herd.ToString()); u.Add(194, line.Substring(8, 1)); u.Add(195, m.Ctl.ToString());
				if (u is BodyCond)
					((BodyCond)u).Apply(ref dbo, ref dbCow, dbRepro);
				else
					((Misc)u).Apply(ref dbo, ref dbCow);
			}

			cowDb.Read(cow);
			Console.WriteLine("cow {0}: body condition {1:0.00}, body weight {2}, update count {3}",
				cow.Ctl, cow.dayscc / 100.0, cow.bdywt.Trim(), cow.lastupd);
			cowDb.Close();
			reproDb.Close();
		}
	}
}
