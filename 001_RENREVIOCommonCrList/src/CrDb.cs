using System;
using System.Collections.Generic;
using LANNOLOR.DB4CLR;
using RENREVIO.CrRecs;

namespace RENREVIO.CrDb
{
	/// <summary>
	/// The custom-report database in the crpath folder, read through the RENREVIO.CrRecs records.
	/// Every record is keyed RecNo, Herd, RptNo, FmtNo, SeqNo; the report list of a herd is kept in
	/// its ReportOptions records (SeqNo 0, 1, ...) as ';' and '~' separated parts, "name:4:" naming
	/// a category and "nnn:5:" listing report nnn under it; a report's title is its CrTitle record.
	/// </summary>
	public class CrDb
	{
		public const string FileName = "crdb.db";

		public int _Herd;
		public string _RecordOptions = "";
		private DB4 _db;
		private byte _RecNo;

		/// <summary>
		/// Opens FileName in Path. RecNo is the row number the records are keyed under. Returns 0 or
		/// the DB4 return code.
		/// </summary>
		public int Open(int RecNo, string Path, string Machine)
		{
			_RecNo = (byte)RecNo;
			_db = new DB4();
			_db.DatabaseName = System.IO.Path.Combine(Path, FileName);
			_db.MachineName = Machine;
			return (int)_db.Open();
		}

		public void Close()
		{
			if (_db != null && _db.Connected)
				_db.Close();
		}

		/// <summary>
		/// The title of report RptNo after a space ("101" gives " Fresh cows"), so that the report
		/// number and title read as one node text; a report without a title gives " ".
		/// </summary>
		public string GetTitle(int RptNo)
		{
			CrTitle title = new CrTitle();
			title.Initialize();
			title.RecNo = _RecNo;
			title.Herd = _Herd;
			title.RptNo = (short)RptNo;
			if (_db.Read(title) != DB4RC.OK)
				return " ";
			return " " + title.Title.Trim();
		}

		/// <summary>
		/// Loads _RecordOptions from the herd's ReportOptions records and returns the listed reports
		/// as number and title. The category and report type filters were never implemented for the
		/// .NET version: they are not used.
		/// </summary>
		public string[] GetRecordOptions(string[] Categories, string RptType, string SubType)
		{
			List<string> parts = new List<string>();
			for (int seq = 0; seq < 256; seq++)
			{
				ReportOptions opt = new ReportOptions();
				opt.Initialize();
				opt.RecNo = _RecNo;
				opt.Herd = _Herd;
				opt.SeqNo = (byte)seq;
				if (_db.Read(opt) != DB4RC.OK)
					break;
				parts.Add(opt.Options.Trim());
			}
			_RecordOptions = string.Join(";", parts.ToArray());

			List<string> names = new List<string>();
			foreach (string part in _RecordOptions.Split(';', '~'))
			{
				int index = part.IndexOf(":5:");
				int rptNo;
				if (index != -1 && Int32.TryParse(part.Substring(0, index), out rptNo))
					names.Add(part.Substring(0, index) + GetTitle(rptNo));
			}
			return names.ToArray();
		}

		/// <summary>
		/// The categories in _RecordOptions that list the reports named (number, then a space and the
		/// title); a name that does not start with a report number has none.
		/// </summary>
		public string[] GetCategories(string[] RptNames, string RptType, string SubType)
		{
			List<string> categories = new List<string>();
			foreach (string name in RptNames)
			{
				int rptNo;
				int space = name.IndexOf(' ');
				if (!Int32.TryParse(space == -1 ? name : name.Substring(0, space), out rptNo))
					continue;
				string category = "";
				foreach (string part in _RecordOptions.Split(';', '~'))
				{
					int index = part.IndexOf(":4:");
					if (index != -1)
					{
						category = part.Substring(0, index);
						continue;
					}
					index = part.IndexOf(":5:");
					int listed;
					if (index != -1 && Int32.TryParse(part.Substring(0, index), out listed) && listed == rptNo
						&& !categories.Contains(category))
						categories.Add(category);
				}
			}
			return categories.ToArray();
		}
	}
}
