/*
 * Checks that a handheld Task, with its fields, option list, macros and categories, survives
 * XmlUnload into a StringBuilder and XmlLoad back. One test loads from an XmlDocument element and
 * the other from a forward-only XmlReader. Each compares the loaded task field by field against
 * the values that were set, so both load paths must read the same XML.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using RENREVIO.Common.PdaPlus;
using Xunit;

namespace Enterprise.Tests
{
    // Handheld tasks and their fields saved and loaded as XML.
    public class PdaPlusTaskTests
    {
        [Fact]
        public void TaskIsSavedAndLoadedAsXml()
        {
            // The name contains & and <, so XmlUnload must escape them for the output to parse.
            var t = new Task { Name = "Dry off & <check>", EntryType = EntryType.VetCheck, StringChange = StringChgOpt.AlertChg };
            // The second test shows the argument order: after a leading 1 it does not check, FldNo
            // 7, MaxLen 8, MinLen 6, DefLen 8, Type 2 and Required 1.
            var f = new Field(1, 7, "CALVDTE", 8, 6, 8, 2, 1);
            f.Values.Add("Y");
            t._Fields.Add(f);
            var sb = new StringBuilder();
            t.XmlUnload(sb);

            var doc = new XmlDocument();
            // XmlDocument refuses malformed text, so loading it also shows the output is
            // well-formed XML.
            doc.LoadXml(sb.ToString());
            var back = new Task();
            // XmlLoad takes the root element; its second argument is null in both tests.
            back.XmlLoad(doc.DocumentElement, null);
            Assert.Equal("Dry off & <check>", back.Name);
            Assert.Equal(EntryType.VetCheck, back.EntryType);
            Assert.Equal(StringChgOpt.AlertChg, back.StringChange);
            Assert.Single(back._Fields);
            Assert.Equal(new object[] { "CALVDTE", 7, 8, 1, "Y" },
                new object[] { back._Fields[0].Name, back._Fields[0].FldNo, back._Fields[0].MaxLen, back._Fields[0].Required, back._Fields[0].Values[0] });
        }

        [Fact]
        public void TaskIsLoadedBackThroughAReaderWithoutATree()
        {
            var t = new Task { Name = "Vet check", SelTlbPath = "SEL1", Report = "RPT", StringChange = StringChgOpt.StringChg };
            t._OptionList.AddRange(new[] { "CD-1", "XC2" });
            var f = new Field(1, 7, "CALVDTE", 8, 6, 8, 2, 1);
            f.Values.AddRange(new[] { "Y", "N" });
            t._Fields.Add(f);
            var m = new Macro { Name = "M1", KeySeq = "ABC", CursorPos = 2, Type = 3 };
            m._MacroFields.Add(new MacroField { Name = "MF", FldNo = "9", Values = new List<string> { "a", "b" } });
            t._Macros.Add(m);
            var c = new Category { Name = "Cat", AudioFile = "snd.wav", AutorunMacro = "M1" };
            c._MacroList.Add(m);
            t._Categories.Add(c);
            var sb = new StringBuilder();
            t.XmlUnload(sb);

            var back = new Task();
            using (var r = XmlReader.Create(new StringReader(sb.ToString())))
            {
                // Read moves the reader onto the first node before it is handed to XmlLoad.
                r.Read();
                back.XmlLoad(r, null);
            }
            Assert.Equal(new object[] { "Vet check", "SEL1", "RPT", StringChgOpt.StringChg, "CD-1|XC2" },
                new object[] { back.Name, back.SelTlbPath, back.Report, back.StringChange, string.Join("|", back._OptionList) });
            Field bf = back._Fields[0];
            Assert.Equal(new object[] { 1, "CALVDTE", 7, 8, 6, 8, 2, 1, "Y|N" },
                new object[] { back._Fields.Count, bf.Name, bf.FldNo, bf.MaxLen, bf.MinLen, bf.DefLen, bf.Type, bf.Required, string.Join("|", bf.Values) });
            Macro bm = back._Macros[0];
            Assert.Equal(new object[] { 1, "M1", "ABC", 2, 3, "MF", "9", "a|b" },
                new object[] { back._Macros.Count, bm.Name, bm.KeySeq, bm.CursorPos, bm.Type, bm._MacroFields[0].Name, bm._MacroFields[0].FldNo, string.Join("|", bm._MacroFields[0].Values) });
            Category bc = back._Categories[0];
            Assert.Equal(new object[] { 1, "Cat", "snd.wav", "M1" }, new object[] { back._Categories.Count, bc.Name, bc.AudioFile, bc.AutorunMacro });
            // The category's macro comes back as the very Macro object in the task's macro list,
            // so loading links the category to the task's macro rather than making a second copy.
            Assert.Same(bm, bc._MacroList[0]);
        }
    }
}
