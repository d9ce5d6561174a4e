/*
 * Exercises a report-definition database kept in a temporary file that is unique to each test
 * instance, the report/page/member tree that DReport builds from it, and the resolution of date
 * phrases. Db opens the file and writes records given as flat triples of type number, name and
 * member list. The tests then read records back, delete them, or close the file and build a tree
 * from it by path. Dispose removes the file once xUnit is done with the instance, so each test
 * starts with no file.
 */
using System;
using System.Collections;
using System.IO;
using RENREVIO.Common;
using RENREVIO.Common.Database;
using Xunit;

namespace Enterprise.Tests
{
    // Report definitions in lannolor250c.cw and the report/page/member tree built from them.
    public class ReportDefinitionTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps repeated or parallel runs from sharing one file; the "N"
        /// format gives 32 hex digits with no dashes.
        /// </summary>
        readonly string _path = Path.Combine(Path.GetTempPath(), "p004r_" + Guid.NewGuid().ToString("N") + ".cw");

        public void Dispose() { if (File.Exists(_path)) File.Delete(_path); }

        /// <summary>
        /// Arguments come in groups of three strings: type as an integer, name, member list, so
        /// "4","RPT1","5,PAGE1" is one record. The file is returned still open, and the caller must
        /// Close it.
        /// </summary>
        ReportDbFile Db(params string[] recs)
        {
            var f = new ReportDbFile();
            Assert.Equal(LANNOLOR.DB4CLR.DB4RC.OK, f.Open(_path));
            ReportDb rdb = null;
            for (int i = 0; i < recs.Length; i += 3)
                Assert.Equal(0, f.PutRec(int.Parse(recs[i]), recs[i + 1], recs[i + 2], 0, 0, ref rdb));
            return f;
        }

        [Fact]
        public void ReportDatabaseIsCreatedUpdatedAndRead()
        {
            // The second put has the same type and name as the first and replaces it, which is why
            // the read below returns the two-page member list.
            ReportDbFile f = Db("4", "RPT1", "5,PAGE1", "4", "RPT1", "5,PAGE1;5,PAGE2");
            ReportDb rdb = null;
            Assert.Equal(0, f.GetData(4, "RPT1", 0, 0, ref rdb));
            // The member list is trimmed of trailing NUL and space padding before the comparison.
            Assert.Equal("5,PAGE1;5,PAGE2", rdb.sMemberList.TrimEnd('\0', ' '));
            // A result of 1 is a miss: the name RPT1 exists only under type 4, so a lookup under
            // type 5 finds nothing.
            Assert.Equal(1, f.GetData(5, "RPT1", 0, 0, ref rdb));
            Assert.Equal(0, f.DeleteRec(4, "RPT1", ref rdb));
            Assert.Equal(1, f.GetData(4, "RPT1", 0, 0, ref rdb));
            f.Close();
            // An empty path makes Open return a status other than OK rather than throw.
            Assert.NotEqual(LANNOLOR.DB4CLR.DB4RC.OK, new ReportDbFile().Open(""));
        }

        [Fact]
        public void ReportTreeIsBuiltToTheRequestedLevel()
        {
            // Builds a three-level chain: report RPT1 lists two pages of type 5, and their members
            // are type 7 entries Herd and Ctl with empty member lists. The file is closed so
            // DReport can open it again by path.
            Db("4", "RPT1", "5,PAGE1;5,PAGE2", "5", "PAGE1", "7,Herd", "5", "PAGE2", "7,Herd;7,Ctl", "7", "Herd", "", "7", "Ctl", "").Close();
            var ob = new ArrayList { _path, new ResolveDate() };
            var dsh = new ArrayList();
            ReportDb rdb = new ReportDb();
            // The third argument is the deepest record type that gets expanded: 7 reaches the
            // members, while 5 below stops at the pages.
            var report = new DReport("RPT1", ref rdb, 7, ref dsh, ref ob, false);
            Assert.Equal(2, report._ObList.Count);
            var page2 = (DImageBase)report._ObList[1];
            Assert.IsType<DPage>(page2);
            Assert.Equal("PAGE2", page2._sRefName);
            Assert.Equal(new[] { "Herd", "Ctl" }, new[] { ((DImageBase)page2._ObList[0])._sRefName, ((DImageBase)page2._ObList[1])._sRefName });

            rdb = new ReportDb();
            var pagesOnly = new DReport("RPT1", ref rdb, 5, ref dsh, ref ob, false);
            Assert.Empty(((DImageBase)pagesOnly._ObList[0])._ObList);
        }

        [Fact]
        public void DatePhraseWithoutACountIsLeftUnresolved()
        {
            // Each call returns 1 when a phrase has no leading count and 0 when both phrases carry
            // one, as in 3 Prior Months with 1 Prior Days.
            Assert.Equal(1, new ResolveDate { _sBeg = "This Month", _sEnd = "Current" }.ResolveBothDates());
            Assert.Equal(1, new ResolveDate { _sBeg = "3 Prior Months", _sEnd = "Last Week" }.ResolveBothDates());
            Assert.Equal(0, new ResolveDate { _sBeg = "3 Prior Months", _sEnd = "1 Prior Days" }.ResolveBothDates());
        }
    }
}
