/*
 * Tests the report program that writes cr164.dat from a production file. Each test makes a
 * temporary folder with an empty production file, adds records through DB4 and closes the file. It
 * then either starts the program's own entry point with one tilde-separated argument and reads the
 * Status, RC, Exception and Message values it leaves under a registry key, or calls Reportx
 * methods directly. Cow lines are taken from the output as the non-blank lines after the first
 * line starting "  MILK".
 */
using System;
using System.IO;
using System.Linq;
using LANNOLOR.DB4CLR;
using Microsoft.Win32;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpx.Cow.DB4Recs;
using RENREVIO.Create164;
using Xunit;

namespace Enterprise.Tests
{
    public class Create164Tests
    {
        /// <summary>
        /// The program writes its result values under this key in the local machine hive; some
        /// tests delete the key first so that the values they read come from their own run.
        /// </summary>
        const string Key = @"Software\LANNOLOR\MW.Create164";

        // A folder whose name has a space: the argument carries it as an underscore.
        static string NewFolder()
        {
            // A GUID in "N" form keeps each folder unique, and the space in the name tests the
            // underscore replacement in the argument.
            string dir = Path.Combine(Path.GetTempPath(), "p016 " + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // Create164CE's own Main, as the device starts it.
        static void Run(string arg)
        {
            // The assembly is loaded by name and its entry point is invoked in this process with a
            // string array holding the one argument, wrapped in an object array because Invoke
            // takes the parameter list.
            System.Reflection.Assembly.Load("RENREVIO.MW.Create164CE").EntryPoint.Invoke(null, new object[] { new[] { arg } });
        }

        static object Reg(string name)
        {
            // Returns null when the key or the value is absent, which lets a test tell "not
            // written" from an empty value.
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(Key))
                return k == null ? null : k.GetValue(name);
        }

        /// <summary>
        /// Adds one test-day record for a cow with blank Hfr and a zero third milking. Milk weights
        /// are in tenths: 345 and 301 print as 34.5 and 30.1.
        /// </summary>
        static void AddProd(DB4 db, int herd, int ctl, DateTime day, short m1, short m2, short smpl, string tcar, short tstr)
        {
            var p = new Prod1();
            p.Initialize();
            p.Herd = herd; p.Hfr = new char[4]; p.Ctl = ctl; p.date = Dates.DateTimeToInt(day); p.mno = 1;
            p.mlk1 = m1; p.mlk2 = m2; p.mlk3 = 0; p.smpl = smpl; p.tcar = tcar; p.tstr = tstr;
            Assert.Equal(DB4RC.OK, db.Add(p));
        }

        // An empty production file in the folder, open.
        static DB4 NewProductionFile(string dir)
        {
            // The program looks for a production file under this name, as the missing-file test
            // shows through the Message value.
            var db = new DB4 { DatabaseName = Path.Combine(dir, "lannolor300p.px"), KeyLth = 30, MaxRecLth = 400 };
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            return db;
        }

        [Fact]
        public void ProgramBuildsCr164FromProductionFileAndReportsInRegistry()
        {
            string dir = NewFolder();
            var day = new DateTime(2024, 3, 5);
            DB4 db = NewProductionFile(dir);
            // Two cows of the herd are tested on the day; the checks expect one line per cow,
            // ordered by control number 12 then 40.
            AddProd(db, 1234567, 12, day, 345, 301, 7, "A", 3);
            AddProd(db, 1234567, 12, day.AddDays(-30), 111, 0, 1, "A", 3);   // other test date: not listed
            AddProd(db, 1234567, 40, day, 250, 0, 8, "B", 12);
            AddProd(db, 7654321, 5, day, 999, 0, 9, "C", 1);                  // other herd: not listed
            db.Close();

            // The argument holds herd, day, folder and a fourth field; the day matches the
            // records' test day.
            Run("1234567~2024-03-05~" + dir.Replace(' ', '_') + "~x");

            // On success Status is "1", RC is "0" and Exception is empty.
            Assert.Equal("1", Reg("Status"));
            Assert.Equal("0", Reg("RC"));
            Assert.Equal("", Reg("Exception"));
            string[] lines = File.ReadAllLines(Path.Combine(dir, "cr164.dat"));
            // The first line starts with the escape character, then the herd printed in 2-2-4
            // digit groups.
            Assert.StartsWith("\u001B HERD  01-23-4567", lines[0]);
            Assert.Contains(lines, l => l.Contains("TEST DATE  03-05-24"));
            string[] cows = lines.SkipWhile(l => !l.StartsWith("  MILK")).Skip(1).Where(l => l != "").ToArray();
            // Each cow line holds milk 1, 2 and 3, the sample number, tcar, the control number and
            // tstr: for example 345, 301, 0, 7, "A", 12, 3.
            Assert.Equal(new[] { "  34.5   30.1    0.0      7 A     12  3", "  25.0    0.0    0.0      8 B     40 12" }, cows);
        }

        [Fact]
        public void ProgramReportsABadDateInTheRegistry()
        {
            // Passing false makes the delete quiet when the key does not exist.
            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
            // Month 13 and day 45 cannot form a date: the program still sets Status to "1" and
            // reports the failure in Exception.
            Run("1234567~2024-13-45~" + NewFolder().Replace(' ', '_') + "~x");
            Assert.Equal("1", Reg("Status"));
            Assert.StartsWith("An exception occurred", (string)Reg("Exception"));
        }

        [Fact]
        public void BuildxWritesEachCowOnceIntoTheOutputFolder()
        {
            string dir = NewFolder(), outDir = NewFolder();
            var day = new DateTime(2024, 3, 5);
            DB4 db = NewProductionFile(dir);
            var p = new Prod1();
            p.Initialize();
            // Built by hand rather than with AddProd so that kspare can be set; the record still
            // yields a normal line.
            p.Herd = 1234567; p.Hfr = new char[4]; p.Ctl = 12; p.date = Dates.DateTimeToInt(day); p.mno = 1; p.kspare = new byte[] { 0, 1 };
            p.mlk1 = 345; p.mlk2 = 301; p.mlk3 = 0; p.smpl = 7; p.tcar = "A"; p.tstr = 3;
            Assert.Equal(DB4RC.OK, db.Add(p));
            AddProd(db, 1234567, 70000, day, 250, 0, 8, "B", 12);   // not read as Prod1: no line
            db.Close();

            string msg;
            // Buildx takes the input folder and a separate output folder: the file lands only in
            // outDir, and 0 means success.
            Assert.Equal(0, new Reportx().Buildx("1234567", Dates.DateTimeToInt(day), dir, "", outDir, out msg));
            Assert.False(File.Exists(Path.Combine(dir, "cr164.dat")));
            string[] cows = File.ReadAllLines(Path.Combine(outDir, "cr164.dat")).SkipWhile(l => !l.StartsWith("  MILK")).Skip(1).Where(l => l != "").ToArray();
            Assert.Equal(new[] { "  34.5   30.1    0.0      7 A     12  3" }, cows);
        }

        // A cow's summary records fill the first list and her test-day records the second.
        [Fact]
        public void GetProdArraySortsACowsRecordsByType()
        {
            string dir = NewFolder();
            var day = new DateTime(2024, 3, 5);
            DB4 db = NewProductionFile(dir);
            foreach (DateTime d in new[] { day.AddDays(-30), day })
            {
                // Each cow gets two Prod0 records thirty days apart, plus one Prod1 on the later
                // day.
                var p0 = new Prod0();
                p0.Initialize();
                p0.Herd = 1234567; p0.Hfr = new char[4]; p0.Ctl = 12; p0.date = Dates.DateTimeToInt(d);
                Assert.Equal(DB4RC.OK, db.Add(p0));
            }
            AddProd(db, 1234567, 12, day, 345, 301, 7, "A", 3);

            // Only herd and control number are set: they pick out the cow whose records are read.
            var cow = new RENREVIO.Common.Dpw.Cow.DB4Recs.Master { herd = 1234567, ctl = 12 };
            var prod0s = new System.Collections.Generic.List<Prod0>();
            var prod1s = new System.Collections.Generic.List<Prod1>();
            // The range starts on the earlier Prod0's date, so the two Prod0 dates read back show
            // both range ends are inclusive.
            new Reportx().GetProdArray(ref db, ref cow, ref prod0s, ref prod1s, Dates.DateTimeToInt(day.AddDays(-30)), Dates.DateTimeToInt(day), "");
            db.Close();
            // The Prod0 records come back in ascending date order.
            Assert.Equal(new[] { day.AddDays(-30), day }.Select(Dates.DateTimeToInt), prod0s.Select(p => p.date));
            Assert.Equal(345, Assert.Single(prod1s).mlk1);
        }

        [Fact]
        public void MissingProductionFileGivesMinusOneAndBadArgumentWritesNothing()
        {
            string dir = NewFolder();
            // With no production file the program reports RC "-1" and names the expected path in
            // Message.
            Run("1234567~2024-03-05~" + dir.Replace(' ', '_') + "~x");
            Assert.Equal("-1", Reg("RC"));
            Assert.Equal("1", Reg("Status"));
            Assert.Contains(Path.Combine(dir, "lannolor300p.px"), (string)Reg("Message"));
            Assert.False(File.Exists(Path.Combine(dir, "cr164.dat")));

            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
            // With only three argument fields the program writes nothing, so the deleted key stays
            // absent.
            Run("1234567~2024-03-05~" + dir.Replace(' ', '_'));
            Assert.Null(Registry.LocalMachine.OpenSubKey(Key));
        }

        [Fact]
        public void BuildxRefusesHerdThatIsNotANumberAndFormatsHerdNumbers()
        {
            string msg;
            // A herd with a letter is refused with -2 and a message quoting the herd as given.
            Assert.Equal(-2, new Reportx().Buildx("12a4", 1, NewFolder(), "", "", out msg));
            Assert.Equal("Herd Number is not correct format. Herd Number = 12a4", msg);
            // Six digits are zero-padded to eight and grouped 2-2-4; five digits give an empty
            // string.
            Assert.Equal("00-12-3456", Reportx.FormatHerdNum(123456));
            Assert.Equal("", Reportx.FormatHerdNum(12345));
        }
    }
}
