using System.Text;
using System.Xml;
using RENREVIO.Common.PdaPlus;
using Xunit;

namespace Enterprise.Tests
{
    // Issue 7: handheld tasks and their fields saved and loaded as XML.
    public class PdaPlusTaskTests
    {
        [Fact]
        public void TaskIsSavedAndLoadedAsXml()
        {
            var t = new Task { Name = "Dry off & <check>", EntryType = EntryType.VetCheck, StringChange = StringChgOpt.AlertChg };
            var f = new Field(1, 7, "CALVDTE", 8, 6, 8, 2, 1);
            f.Values.Add("Y");
            t._Fields.Add(f);
            var sb = new StringBuilder();
            t.XmlUnload(sb);

            var doc = new XmlDocument();
            doc.LoadXml(sb.ToString());
            var back = new Task();
            back.XmlLoad(doc.DocumentElement, null);
            Assert.Equal("Dry off & <check>", back.Name);
            Assert.Equal(EntryType.VetCheck, back.EntryType);
            Assert.Equal(StringChgOpt.AlertChg, back.StringChange);
            Assert.Single(back._Fields);
            Assert.Equal(new object[] { "CALVDTE", 7, 8, 1, "Y" },
                new object[] { back._Fields[0].Name, back._Fields[0].FldNo, back._Fields[0].MaxLen, back._Fields[0].Required, back._Fields[0].Values[0] });
        }
    }
}
