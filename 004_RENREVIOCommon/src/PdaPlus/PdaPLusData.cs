/*
 * Holds a task definition made of fields, macros with their macro fields, categories and option
 * strings, and moves it to and from a compact XML form. Each class writes itself by appending tags
 * to a shared StringBuilder. A Task writes its own elements first and then asks each field, macro
 * and category to append theirs inside the Task element. Reading comes in two forms. One is a
 * forward-only XmlReader walk, in which each child's loader consumes elements up to its own end
 * tag and hands the reader back to its parent; the other walks an XmlNode's child nodes. Both
 * loaders can add labelled nodes to a TreeView as they go, and Copy and Clone build copies that
 * hold new lists.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENREVIO.Common.PdaPlus
{
    /// <summary>
    /// A task with its own settings and the lists of fields, macros, categories and options that
    /// XmlUnload writes inside one Task element and the loaders rebuild. The list fields are public
    /// and are also exposed through properties whose setters accept any list. XmlUnload, Copy and
    /// Clone iterate each list, so none of them may be null when those run.
    /// </summary>
    public class Task : ICloneable
    {
        private string        _sName;
        public List<Field>    _Fields;
        public List<Category> _Categories;
        public List<Macro>    _Macros;
        private string        _SelTblPath;
        private string        _Report;
        public EntryScreen    _EntryScreen;
        public EntryType      _EntryType;
        public StringChgOpt   _iStrChgOpt;
        /// <summary>
        /// Raw option strings, written as one o element each in list order. The loaders append to
        /// this list, as they do to the field, macro and category lists, so loading into a Task
        /// that already holds entries adds to them rather than replacing them.
        /// </summary>
        public List<string>   _OptionList;

        /// <summary>
        /// Starts with empty strings and empty lists rather than nulls, so a new task can be
        /// written at once. TaskList, None and Ignore are also the values a load leaves in place
        /// when the matching element is missing or holds a code the setters do not know.
        /// </summary>
        public Task()
        {
            _sName = "";
            _Fields = new List<Field>();
            _Macros = new List<Macro>();
            _Categories = new List<Category>();
            _SelTblPath = "";
            _EntryScreen = EntryScreen.TaskList;
            _EntryType = EntryType.None;
            _Report = "";
            _iStrChgOpt = StringChgOpt.Ignore;
            _OptionList = new List<string>();
        }

        /// <summary>
        /// Shows the name when it has text, and otherwise falls back to object.ToString, which
        /// gives the type's full name.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(_sName)) return _sName;
            return base.ToString();
        }

        /// <summary>
        /// Escapes text for use as element content and returns the new string; the argument must
        /// not be null, since Replace is called on it directly. The ampersand is replaced first so
        /// that the ampersands inside the entities added later are not escaped again. For example,
        /// "a&lt;b" becomes "a&amp;lt;b" rather than "a&amp;amp;lt;b".
        /// </summary>
        static public string FormatXMLString(string xmlString)
        {
            xmlString = xmlString.Replace("&", "&amp;");
            xmlString = xmlString.Replace("<", "&lt;");
            xmlString = xmlString.Replace(">", "&gt;");
            // Replaces each double quote in turn, searching from the start each time. This ends
            // because the "&quot;" that is inserted contains no double quote. For example, "say
            // \"hi\"" takes two passes and then stops.
            while (true)
            {
                int i = xmlString.IndexOf('\"');
                if (i > -1)
                {
                    xmlString = xmlString.Remove(i, 1);
                    xmlString = xmlString.Insert(i, "&quot;");
                }
                else
                {
                    break;
                }
            }
            return xmlString;
        }

        /// <summary>
        /// Appends the task as one Task element holding name, p (table path), r (report), s and t
        /// (codes for entry screen and entry type), x (string change option as an integer), one o
        /// per option, and then each field, macro and category in list order. The name comes first
        /// and the report comes before the options. The XmlReader loader needs that order, because
        /// it hangs report and option tree nodes under the task node made from the name, and it
        /// labels option nodes with the report already read.
        /// </summary>
        public void XmlUnload(StringBuilder sb)
        {
            string s;

            s = string.Format("<Task><name>{0}</name>", FormatXMLString(_sName));
            sb.Append(s);
            s = string.Format("<p>{0}</p>", FormatXMLString(_SelTblPath));
            sb.Append(s);
            s = string.Format("<r>{0}</r>", FormatXMLString(_Report));
            sb.Append(s);
            // A screen value that GetEntryScreen has no code for is written as an empty s element.
            // SetEntryScreen ignores an empty code, so on reading, the task keeps whatever screen
            // it already had.
            s = GetEntryScreen();
            s = string.Format("<s>{0}</s>", FormatXMLString(s));
            sb.Append(s);
            s = GetEntryType();
            s = string.Format("<t>{0}</t>", FormatXMLString(s));
            sb.Append(s);
            // Written as the enum's integer value. The loaders map 0, 1, 2 and 3 to Ignore,
            // StringChg, AlertIgnore and AlertChg, so a value reads back as itself only when the
            // enum's integers follow that order.
            sb.Append(string.Format("<x>{0}</x>", FormatXMLString(((int)StringChange).ToString())));
            for (int i = 0; i < _OptionList.Count; i++)
            {
                sb.Append(string.Format("<o>{0}</o>", FormatXMLString(_OptionList[i])));
            }
            // Fields go first, then macros, then categories. Both loaders dispatch by element
            // name, so they accept these in any order.
            for (int i = 0; i < _Fields.Count; i++)
            {
                Field f = _Fields[i];
                f.XmlUnload(sb);
            }
            for (int i = 0; i < _Macros.Count; i++)
            {
                Macro m = _Macros[i];
                m.XmlUnload(sb);
            }
            for (int i = 0; i < _Categories.Count; i++)
            {
                Category c = _Categories[i];
                c.XmlUnload(sb);
            }
            sb.Append("</Task>");
        }

        /// <summary>
        /// Streaming loader, called with the reader on the Task start tag. It examines one node per
        /// pass and dispatches each known child element, returning when it meets a node named Task,
        /// which is the Task end tag. When tva is given, a root node for the task is added as soon
        /// as the name element is read. Report, option and category entries then hang under that
        /// root node; anything met before the name gets no tree node, because node is still null.
        /// </summary>
        public void XmlLoad(System.Xml.XmlReader r, TreeView tva)
        {
            System.Windows.Forms.TreeNode node = null;
            // x takes the result of each Read, so the loop also ends, without an exception, if the
            // input runs out before the Task end tag.
            bool x = true;
            bool skip = false;
            while (x)
            {
                // Read() is called before the name test, so the <Task> start tag the caller
                // stopped on is skipped, not treated as the end. After an element whose content
                // was read, the reader already sits on the next node, so no Read() is made.
                if (!skip) x = r.Read();
                skip = false;
                // Tested before the end-element check so that the Task end tag stops the loop. End
                // tags of the task's own children are already consumed by ReadElementContentAs,
                // and the end tags of fields and macros are passed by the next Read, since their
                // loaders leave skip false.
                if (r.Name == "Task") return;
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) continue;
                if (r.Name == "name")
                {
                    // ReadElementContentAsString consumes the whole element including its end tag.
                    // The reader is then left on the next sibling.
                    _sName = r.ReadElementContentAsString();
                    skip = true;
                    if (tva != null)
                    {
                        node = tva.Nodes.Add(_sName);
                        node.ImageIndex = 0;
                        node.SelectedImageIndex = 0;
                        node.Tag = this;
                    }
                }
                else if (r.Name == "p")
                {
                    _SelTblPath = r.ReadElementContentAsString();
                    skip = true;
                }
                else if (r.Name == "s")
                {
                    SetEntryScreen(r.ReadElementContentAsString());
                    skip = true;
                }
                else if (r.Name == "t")
                {
                    SetEntryType(r.ReadElementContentAsString());
                    skip = true;
                }
                else if (r.Name == "x")
                {
                    // ReadElementContentAsInt throws when the content is not an integer. An
                    // integer outside 0 to 3 is read but leaves StringChange as it was.
                    int i = r.ReadElementContentAsInt();
                    skip = true;
                    if (i == 0)
                        StringChange = StringChgOpt.Ignore;
                    else if (i == 1)
                        StringChange = StringChgOpt.StringChg;
                    else if (i == 2)
                        StringChange = StringChgOpt.AlertIgnore;
                    else if (i == 3)
                        StringChange = StringChgOpt.AlertChg;
                }
                else if (r.Name == "o")
                {
                    string s = r.ReadElementContentAsString();
                    skip = true;
                    _OptionList.Add(s);
                    // Only options containing CD- or XC anywhere in their text get a tree node
                    // here, with image 4. The node is labelled with the report text read so far,
                    // not with a description of the option. The XmlNode loader below labels
                    // options differently and adds a node for every option.
                    if (s.IndexOf("CD-") > -1 && node != null)
                    {
                        TreeNode n = node.Nodes.Add(_Report);
                        n.ImageIndex = 4;
                        n.SelectedImageIndex = 4;
                    }
                    else if (s.IndexOf("XC") > -1 && node != null)
                    {
                        TreeNode n = node.Nodes.Add(_Report);
                        n.ImageIndex = 4;
                        n.SelectedImageIndex = 4;
                    }
                }
                else if (r.Name == "r")
                {
                    _Report = r.ReadElementContentAsString();
                    skip = true;
                    // An empty report adds no tree node. Report nodes use image 1, while the task
                    // node uses image 0.
                    if (_Report != "" && node != null)
                    {
                        TreeNode n = node.Nodes.Add(_Report);
                        n.ImageIndex = 1;
                        n.SelectedImageIndex = 1;
                    }
                }
                else if (r.Name == "c")
                {
                    // The category is put in the list before its loader runs, so if that load
                    // throws, the list already holds a partly filled entry.
                    Category c = new Category();
                    _Categories.Add(c);
                    // The task's macro list is passed by reference, so the category's loader can
                    // reach it and can even assign it a new list. The task's tree node is passed
                    // as the parent, and it is null when there is no tree or no name has been read
                    // yet.
                    c.XmlLoad(r, node, ref _Macros);
                }
                else if (r.Name == "f")
                {
                    Field f = new Field();
                    _Fields.Add(f);
                    // Field's loader stops on its own f end tag. Because skip stays false here,
                    // the next Read in this loop moves past that end tag before any name test is
                    // made.
                    f.XmlLoad(r);
                }
                else if (r.Name == "m")
                {
                    Macro m = new Macro();
                    _Macros.Add(m);
                    // Macros listed directly under the task get no tree node, because null is
                    // passed as their parent. The macro loader stops on the m end tag, which the
                    // next Read then passes.
                    m.XmlLoad(r, null);
                }
            }
        }

        /// <summary>
        /// XmlNode loader for a Task element that does the same work as the reader version by
        /// walking node's children once, in document order. Child nodes that are not elements, such
        /// as text or comments, have names like "#text" and match no branch. Tree children are
        /// added only after a name element has created the task node. Option nodes get a readable
        /// description and keep the raw option string as their Tag.
        /// </summary>
        public void XmlLoad(System.Xml.XmlNode node, TreeView tva)
        {
            System.Xml.XmlNodeList nodeList = node.ChildNodes;
            System.Windows.Forms.TreeNode tn = null;
            foreach (System.Xml.XmlNode n in nodeList)
            {
                if (n.Name == "name")
                {
                    _sName = n.InnerText;
                    if (tva != null)
                    {
                        tn = tva.Nodes.Add(_sName);
                        tn.ImageIndex = 0;
                        tn.SelectedImageIndex = 0;
                        tn.Tag = this;
                    }
                }
                else if (n.Name == "p")
                {
                    _SelTblPath = n.InnerText;
                }
                else if (n.Name == "s")
                {
                    SetEntryScreen(n.InnerText);
                }
                else if (n.Name == "t")
                {
                    SetEntryType(n.InnerText);
                }
                else if (n.Name == "x")
                {
                    string s = n.InnerText;
                    // Compared as text, so only exactly "0" to "3" match; " 1" or "01" leave
                    // StringChange unchanged. The reader version parses the content as an integer
                    // instead.
                    if (s == "0")
                        StringChange = StringChgOpt.Ignore;
                    else if (s == "1")
                        StringChange = StringChgOpt.StringChg;
                    else if (s == "2")
                        StringChange = StringChgOpt.AlertIgnore;
                    else if (s == "3")
                        StringChange = StringChgOpt.AlertChg;
                }
                else if (n.Name == "o")
                {
                    string s = n.InnerText;
                    _OptionList.Add(s);
                    string optdesc = "";
                    // For a CD- option, the text after the first hyphen chooses the description.
                    // For example, in "CD-V" the hyphen is at index 2, so j is "V" and the label
                    // becomes "Show Cow Display - Vital Stats". A suffix not in the list, such as
                    // "CD-X" or "CD-VI", leaves the label empty. The branches are tried in order,
                    // so an option containing both CD- and XC takes the CD- branch.
                    if (s.IndexOf("CD-") > -1)
                    {//Cow Display X
                        int p = s.IndexOf("-");
                        string j = "";
                        if (p > -1) j = s.Substring(p + 1, s.Length - (p + 1));
                        if (j == "V")
                            optdesc = "Show Cow Display - Vital Stats";
                        else if (j == "I")
                            optdesc = "Show Cow Display - ID";
                        else if (j == "P")
                            optdesc = "Show Cow Display - Production";
                        else if (j == "C")
                            optdesc = "Show Cow Display - Calving";
                        else if (j == "B")
                            optdesc = "Show Cow Display - Breeding";
                        else if (j == "H")
                            optdesc = "Show Cow Display - Health";
                        else if (j == "U")
                            optdesc = "Show Cow Display - UserDef";
                        else if (j == "L")
                            optdesc = "Show Cow Display - Prev Lact";
                    }
                    else if (s.IndexOf("VCH") > -1)
                    {//Vet Check Health Events in Udf21
                        optdesc = "Record Health Events in Udf21";
                    }
                    else if (s.IndexOf("XC") > -1)
                    {
                        optdesc = "Exclude Cows";
                    }
                    else if (s.IndexOf("XH") > -1)
                    {
                        optdesc = "Exclude Heifers";
                    }
                    // Unlike the reader version, a node is added for every option once the task
                    // node exists, even when no description matched, in which case the node's text
                    // is empty. The Tag holds the raw option string, so the option can be found
                    // from the node.
                    if (tn != null)
                    {
                        System.Windows.Forms.TreeNode n1 = tn.Nodes.Add(optdesc);
                        n1.Tag = s;
                        n1.ImageIndex = 4;
                        n1.SelectedImageIndex = 4;
                    }
                }
                else if (n.Name == "r")
                {
                    _Report = n.InnerText;
                    // An empty report adds no node, which matches the reader version.
                    if (_Report != "" && tn != null)
                    {
                        System.Windows.Forms.TreeNode rep1 = tn.Nodes.Add(_Report);
                        rep1.ImageIndex = 1;
                        rep1.SelectedImageIndex = 1;
                    }
                }
                else if (n.Name == "c")
                {
                    Category c = new Category();
                    _Categories.Add(c);
                    // As in the reader version, the category gets the task's macro list by
                    // reference and the task node (possibly null) as its tree parent.
                    c.XmlLoad(n, tn, ref _Macros);
                }
                else if (n.Name == "f")
                {
                    Field f = new Field();
                    _Fields.Add(f);
                    f.XmlLoad(n);
                }
                else if (n.Name == "m")
                {
                    Macro m = new Macro();
                    _Macros.Add(m);
                    // Macros directly under the task again get no tree node.
                    m.XmlLoad(n, null);
                }
            }
        }

        /// <summary>
        /// Maps the entry screen to the two-letter code written in the s element, and
        /// SetEntryScreen reverses the mapping. Any enum value not listed gives an empty string.
        /// </summary>
        private string GetEntryScreen()
        {
            string s = "";
            switch (_EntryScreen)
            {
                case EntryScreen.TaskList:
                    s = "TL";
                    break;
                case EntryScreen.VetCheck:
                    s = "VC";
                    break;
                case EntryScreen.Breeding:
                    s = "BR";
                    break;
                case EntryScreen.LeftHerd:
                    s = "LH";
                    break;
                case EntryScreen.Bolus:
                    s = "BO";
                    break;
                case EntryScreen.HospitalExam:
                    s = "HE";
                    break;
                case EntryScreen.Treatment:
                    s = "TX";
                    break;
                case EntryScreen.Protocol:
                    s = "PT";
                    break;
                case EntryScreen.HeightWeight:
                    s = "HW";
                    break;
            }
            return s;

        }

        /// <summary>
        /// Maps the entry type to the code written in the t element, and SetEntryType reverses it.
        /// Several codes, such as VC, BR and LH, are also screen codes, but screens and types go in
        /// separate elements, so they never clash. None and Health use the one-letter codes N and
        /// H.
        /// </summary>
        private string GetEntryType()
        {
            string s = "";
            switch (_EntryType)
            {
                case EntryType.None:
                    s = "N";
                    break;
                case EntryType.Inventory:
                    s = "IN";
                    break;
                case EntryType.VetCheck:
                    s = "VC";
                    break;
                case EntryType.Calving:
                    s = "CA";
                    break;
                case EntryType.Dry:
                    s = "DR";
                    break;
                case EntryType.Enrollment:
                    s = "EN";
                    break;
                case EntryType.Health:
                    s = "H";
                    break;
                case EntryType.LeftHerd:
                    s = "LH";
                    break;
                case EntryType.Breeding:
                    s = "BR";
                    break;
                case EntryType.Bolus:
                    s = "BO";
                    break;
                case EntryType.HospitalExam:
                    s = "HE";
                    break;
                case EntryType.Treatment:
                    s = "TX";
                    break;
                case EntryType.Protocol:
                    s = "PT";
                    break;
                case EntryType.HeightWeight:
                    s = "HW";
                    break;
            }
            return s;

        }

        /// <summary>
        /// Reverses GetEntryScreen. The match is exact and case-sensitive, so "tl" or an empty code
        /// leaves _EntryScreen unchanged.
        /// </summary>
        private void SetEntryScreen(string s)
        {
            switch (s)
            {
                case "TL":
                    _EntryScreen = EntryScreen.TaskList;
                    break;
                case "VC":
                    _EntryScreen = EntryScreen.VetCheck;
                    break;
                case "BR":
                    _EntryScreen = EntryScreen.Breeding;
                    break;
                case "LH":
                    _EntryScreen = EntryScreen.LeftHerd;
                    break;
                case "BO":
                    _EntryScreen = EntryScreen.Bolus;
                    break;
                case "HE":
                    _EntryScreen = EntryScreen.HospitalExam;
                    break;
                case "TX":
                    _EntryScreen = EntryScreen.Treatment;
                    break;
                case "PT":
                    _EntryScreen = EntryScreen.Protocol;
                    break;
                case "HW":
                    _EntryScreen = EntryScreen.HeightWeight;
                    break;
            }
        }

        /// <summary>
        /// Reverses GetEntryType on the same terms: an unknown, empty or differently cased code
        /// leaves _EntryType unchanged.
        /// </summary>
        private void SetEntryType(string s)
        {
            switch (s)
            {
                case "N":
                    _EntryType = EntryType.None;
                    break;
                case "IN":
                    _EntryType = EntryType.Inventory;
                    break;
                case "VC":
                    _EntryType = EntryType.VetCheck;
                    break;
                case "CA":
                    _EntryType = EntryType.Calving;
                    break;
                case "DR":
                    _EntryType = EntryType.Dry;
                    break;
                case "EN":
                    _EntryType = EntryType.Enrollment;
                    break;
                case "H":
                    _EntryType = EntryType.Health;
                    break;
                case "LH":
                    _EntryType = EntryType.LeftHerd;
                    break;
                case "BR":
                    _EntryType = EntryType.Breeding;
                    break;
                case "BO":
                    _EntryType = EntryType.Bolus;
                    break;
                case "HE":
                    _EntryType = EntryType.HospitalExam;
                    break;
                case "TX":
                    _EntryType = EntryType.Treatment;
                    break;
                case "PT":
                    _EntryType = EntryType.Protocol;
                    break;
                case "HW":
                    _EntryType = EntryType.HeightWeight;
                    break;

            }

        }

        /// <summary>
        /// Copies the name, table path, report, entry screen, entry type, string change option and
        /// option list, and the fields, macros and categories using each child's Copy.
        /// </summary>
        public Task Copy()
        {
            // The strings are shared with the source, which cannot matter because strings cannot
            // change. The option list and the field and macro lists are new, so adding to or
            // removing from one task's lists does not touch the other's.
            Task cp = new Task();
            cp._sName = _sName;
            cp._SelTblPath = _SelTblPath;
            cp._Report = _Report;
            cp._EntryScreen = _EntryScreen;
            cp._EntryType = _EntryType;
            cp._iStrChgOpt = _iStrChgOpt;
            // AddRange puts the same string references into the new task's own list.
            cp._OptionList.AddRange(_OptionList);
            for (int i = 0; i < _Fields.Count; i++)
            {
                // Field.Copy gives a new Field with its own value list, so editing a copied
                // field's values leaves the source unchanged.
                cp._Fields.Add(_Fields[i].Copy());
            }
            for (int i = 0; i < _Macros.Count; i++)
            {
                cp._Macros.Add(_Macros[i].Copy());
            }
            for (int i = 0; i < _Categories.Count; i++)
            {
                cp._Categories.Add(_Categories[i].Copy());
            }

            return cp;
        }

        /// <summary>
        /// Same field as _EntryScreen. Changing it alters the code that XmlUnload writes in the s
        /// element.
        /// </summary>
        public EntryScreen EntryScreen
        {
            get
            {
                return _EntryScreen;
            }
            set
            {
                _EntryScreen = value;
            }
        }

        public EntryType EntryType
        {
            get
            {
                return _EntryType;
            }
            set
            {
                _EntryType = value;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made through it go straight into this
        /// task.
        /// </summary>
        public List<Field> Fields
        {
            get
            {
                return _Fields;
            }
            set
            {
                _Fields = value;
            }
        }

        public List<Macro> Macros
        {
            get
            {
                return _Macros;
            }
            set
            {
                _Macros = value;
            }
        }

        public List<Category> Categories
        {
            get
            {
                return _Categories;
            }
            set
            {
                _Categories = value;
            }
        }

        public string Name
        {
            get
            {
                return _sName;
            }
            set
            {
                _sName = value;
            }
        }

        /// <summary>
        /// Reads and writes the table path that XmlUnload writes as the p element.
        /// </summary>
        public string SelTlbPath
        {
            get
            {
                return _SelTblPath;
            }
            set
            {
                _SelTblPath = value;
            }
        }

        public string Report
        {
            get
            {
                return _Report;
            }
            set
            {
                _Report = value;
            }
        }

        /// <summary>
        /// The loaders set the string change option through this property, and XmlUnload reads it
        /// back for the x element.
        /// </summary>
        public StringChgOpt StringChange
        {
            get
            {
                return _iStrChgOpt;
            }
            set
            {
                _iStrChgOpt = value;
            }
        }

        /// <summary>
        /// Builds the same result as Copy but through each child's Clone. It returns object, as
        /// ICloneable requires, so callers cast the result to Task. The field, macro and option
        /// lists are new lists holding new fields and macros.
        /// </summary>
        public object Clone()
        {
            Task st = new Task();
            st._sName = _sName;
            st._Fields = new List<Field>();
            st._Macros = new List<Macro>();
            st._Categories = new List<Category>();
            st._OptionList = new List<string>();
            foreach (Field f in _Fields)
                st._Fields.Add((Field)f.Clone());
            foreach (Category c in _Categories)
                st._Categories.Add((Category)c.Clone());
            foreach (Macro m in _Macros)
                st._Macros.Add((Macro)m.Clone());
            foreach (string s in _OptionList)
                st._OptionList.Add(s);
            st._SelTblPath = _SelTblPath;
            st._Report = _Report;
            // Goes through the EntryScreen property, which assigns the same _EntryScreen field
            // that the other lines set directly.
            st.EntryScreen = _EntryScreen;
            st._EntryType = _EntryType;
            st._iStrChgOpt = _iStrChgOpt;
            return st;
        }
    }

    /// <summary>
    /// One field of a task: a name, a field number, an entry value, maximum, minimum and default
    /// lengths, a type and a required value, all held as integers, plus a list of value strings.
    /// Written as an f element inside a Task, and read back by either loader.
    /// </summary>
    public class Field : ICloneable
    {
        private int           _iEntry;
        private int           _iFldNo;
        private string        _sName;
        private int           _iMaxLen;
        private int           _iMinLen;
        private int           _iDefLen;
        private int           _iType;
        private int           _iRequired;
        private List<string>  _Values;

        /// <summary>
        /// Every number starts at zero and the value list starts empty rather than null.
        /// </summary>
        public Field()
        {
            _iEntry = 0;
            _iFldNo = 0;
            _sName = "";
            _iMaxLen = 0;
            _iMinLen = 0;
            _iDefLen = 0;
            _iType = 0;
            _iRequired = 0;
            _Values = new List<string>();
        }

        /// <summary>
        /// Sets every number and the name from the arguments, and always starts with an empty value
        /// list.
        /// </summary>
        public Field(int iEntry, int iFldno, string sName, int iMaxLen, int iMinLen, int iDefLen, int iType, int iRequired)
        {
            _iEntry = iEntry;
            _iFldNo = iFldno;
            _sName = sName;
            _iMaxLen = iMaxLen;
            _iMinLen = iMinLen;
            _iDefLen = iDefLen;
            _iType = iType;
            _iRequired = iRequired;
            _Values = new List<string>();
        }

        /// <summary>
        /// Appends one f element holding name, n (field number), e, mx, mn, d, t and r, then one v
        /// per value in list order. The numbers are written with ToString, and both loaders parse
        /// them back with Convert.ToInt32.
        /// </summary>
        public void XmlUnload(StringBuilder sb)
        {
            string s = string.Format("<f><name>{0}</name><n>{1}</n>",Task.FormatXMLString(_sName), Task.FormatXMLString(_iFldNo.ToString()));
            sb.Append(s);
            s = string.Format("<e>{0}</e>",Task.FormatXMLString(_iEntry.ToString()));
            sb.Append(s);
            s = string.Format("<mx>{0}</mx>",Task.FormatXMLString(_iMaxLen.ToString()));
            sb.Append(s);
            s = string.Format("<mn>{0}</mn>",Task.FormatXMLString(_iMinLen.ToString()));
            sb.Append(s);
            s = string.Format("<d>{0}</d>",Task.FormatXMLString(_iDefLen.ToString()));
            sb.Append(s);
            s = string.Format("<t>{0}</t>",Task.FormatXMLString(_iType.ToString()));
            sb.Append(s);
            s = string.Format("<r>{0}</r>",Task.FormatXMLString(_iRequired.ToString()));
            sb.Append(s);
            for (int i = 0; i < _Values.Count; i++)
            {
                s = string.Format("<v>{0}</v>",Task.FormatXMLString( _Values[i]));
                sb.Append(s);
            }
            sb.Append("</f>");
        }

        /// <summary>
        /// Called with the reader on the f start tag. The first Read moves past that tag, and the
        /// loop returns at the next node named f, which is this field's end tag, leaving the reader
        /// there for the caller's next Read. Each known element is consumed whole and then skip is
        /// set, so the node the reader now sits on is tested without another Read. Whitespace, text
        /// and unknown tags take the continue and are read past. Numbers use Convert.ToInt32, so
        /// empty or non-numeric text throws FormatException.
        /// </summary>
        public void XmlLoad(System.Xml.XmlReader r)
        {
            bool x = true;

            bool skip = false;
            while (x)
            {
                if (!skip) x = r.Read();
                skip = false;
                if (r.Name == "f") return;
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) continue;
                if (r.Name == "name")
                {
                    _sName = r.ReadElementContentAsString();
                }
                else if (r.Name == "n")
                {
                    _iFldNo = Convert.ToInt32(r.ReadElementContentAsString());
                }
                else if (r.Name == "e")
                {
                    _iEntry = Convert.ToInt32(r.ReadElementContentAsString());
                }
                else if (r.Name == "mx")
                {
                    _iMaxLen = Convert.ToInt32(r.ReadElementContentAsString());
                }
                else if (r.Name == "mn")
                {
                    _iMinLen = Convert.ToInt32(r.ReadElementContentAsString());
                }
                else if (r.Name == "d")
                {
                    _iDefLen = Convert.ToInt32(r.ReadElementContentAsString());
                }
                else if (r.Name == "t")
                {
                    _iType = Convert.ToInt32(r.ReadElementContentAsString());
                }
                else if (r.Name == "r")
                {
                    _iRequired = Convert.ToInt32(r.ReadElementContentAsString());
                }
                else if (r.Name == "v")
                {
                    _Values.Add(r.ReadElementContentAsString());
                }
                else
                {
                    continue;
                }
                // Reached only after one of the handled elements above has been read whole.
                skip = true;
            }
        }

        /// <summary>
        /// XmlNode form of the field loader. Values are appended in document order, and
        /// Convert.ToInt32 throws on empty or non-numeric inner text. Nodes with other names are
        /// ignored.
        /// </summary>
        public void XmlLoad(System.Xml.XmlNode node)
        {
            System.Xml.XmlNodeList nodeList = node.ChildNodes;
            foreach (System.Xml.XmlNode n in nodeList)
            {
                if (n.Name == "name")
                    _sName = n.InnerText;
                else if (n.Name == "n")
                    _iFldNo = Convert.ToInt32(n.InnerText);
                else if (n.Name == "e")
                    _iEntry = Convert.ToInt32(n.InnerText);
                else if (n.Name == "mx")
                    _iMaxLen = Convert.ToInt32(n.InnerText);
                else if (n.Name == "mn")
                    _iMinLen = Convert.ToInt32(n.InnerText);
                else if (n.Name == "d")
                    _iDefLen = Convert.ToInt32(n.InnerText);
                else if (n.Name == "t")
                    _iType = Convert.ToInt32(n.InnerText);
                else if (n.Name == "r")
                    _iRequired = Convert.ToInt32(n.InnerText);
                else if (n.Name == "v")
                    _Values.Add(n.InnerText);
            }
        }

        /// <summary>
        /// New value list holding the same strings, so the copy's list can be changed on its own.
        /// </summary>
        public Field Copy()
        {
            Field fld = new Field();
            fld._iEntry = _iEntry;     
            fld._iFldNo = _iFldNo;
            fld._sName = _sName;
            fld._iMaxLen = _iMaxLen;
            fld._iMinLen = _iMinLen;
            fld._iDefLen = _iDefLen;
            fld._iType = _iType;
            fld._iRequired = _iRequired;
            foreach (string s in _Values)
            {
                string s1 = s;
                fld._Values.Add(s1);
            }

            return fld;
        }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(_sName)) return _sName;
            return base.ToString();
        }

        /// <summary>
        /// Returns the live list. Both loaders append to it, so loading twice into one Field
        /// doubles its values.
        /// </summary>
        public List<string> Values 
        {
            get 
            { 
                return _Values;
            }
            set 
            {
                _Values = value;
            }
        }

        /// <summary>
        /// Reads and writes _iEntry, the value XmlUnload writes as the e element.
        /// </summary>
        public int EntryFct 
        {
            get 
            { 
                return _iEntry;
            }
            set 
            { 
                _iEntry = value;
            }
        }

        public int FldNo 
        {
            get 
            { 
                return _iFldNo;
            }
            set 
            { 
                _iFldNo = value;
            }
        }

        public string Name 
        {
            get 
            { 
                return _sName;
            }
            set 
            { 
                _sName = value;
            }
        }

        public int MaxLen 
        {
            get 
            { 
                return _iMaxLen;
            }
            set 
            { 
                _iMaxLen = value;
            }
        }

        public int MinLen 
        {
            get 
            { 
                return _iMinLen;
            }
            set 
            { 
                _iMinLen = value;
            }
        }

        public int DefLen 
        {
            get 
            { 
                return _iDefLen;
            }
            set 
            { 
                _iDefLen = value;
            }
        }

        public int Type 
        {
            get 
            { 
                return _iType;
            }
            set
            { 
                _iType = value;
            }
        }

        public int Required
        {
            get 
            { 
                return _iRequired;
            }
            set 
            { 
                _iRequired = value;
            }
        }

        /// <summary>
        /// Same result as Copy, returned as object for ICloneable.
        /// </summary>
        public object Clone()
        {
            Field fld = new Field();
            fld._iEntry = _iEntry;
            fld._iFldNo = _iFldNo;
            fld._sName = _sName;
            fld._iMaxLen = _iMaxLen;
            fld._iMinLen = _iMinLen;
            fld._iDefLen = _iDefLen;
            fld._iType = _iType;
            fld._iRequired = _iRequired;
            fld._Values = new List<string>();
            for (int i = 0; i < _Values.Count; i++) fld._Values.Add(_Values[i]);
            return fld;
        }

    }

    /// <summary>
    /// A macro: a name, a key sequence, a cursor position, a type and its macro fields. Written as
    /// an m element, either directly inside a Task or, when passed a tree node, read with a node of
    /// its own.
    /// </summary>
    public class Macro : ICloneable
    {
        private string               _sName;
        private string               _sKeySeq;
        private int                  _iCursorPos;
        private int                  _iType;
        public List<MacroField>      _MacroFields;

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(_sName)) return _sName;
            return base.ToString();
        }

        public Macro()
        {
            _sName = "";
            _sKeySeq = "";
            _iCursorPos = 0;
            _iType = 0;
            _MacroFields = new List<MacroField>();
        }

        /// <summary>
        /// Appends one m element holding name, ks, cp and t, then each macro field's f element in
        /// list order.
        /// </summary>
        public void XmlUnload(StringBuilder sb)
        {
            string s;

            s = string.Format("<m><name>{0}</name>", Task.FormatXMLString(_sName));
            sb.Append(s);
            s = string.Format("<ks>{0}</ks>", Task.FormatXMLString(_sKeySeq));
            sb.Append(s);
            s = string.Format("<cp>{0}</cp>", Task.FormatXMLString(_iCursorPos.ToString()));
            sb.Append(s);
            s = string.Format("<t>{0}</t>", Task.FormatXMLString(_iType.ToString()));
            sb.Append(s);

            for (int i = 0; i < _MacroFields.Count; i++)
            {
                MacroField f = _MacroFields[i];
                f.XmlUnload(sb);
            }
            sb.Append("</m>");
        }

        /// <summary>
        /// Called with the reader on the m start tag, and returns at the next node named m, which
        /// is this macro's end tag. An f element here belongs to a macro field, whose loader stops
        /// on its own f end tag; skip stays false, so the next Read passes it. When tn is given, a
        /// node for this macro is added under it, with image 3 and the macro as Tag, once the name
        /// is read. A macro field's name never reaches the name test here, because
        /// MacroField.XmlLoad consumes it.
        /// </summary>
        public void XmlLoad(System.Xml.XmlReader r, TreeNode tn)
        {
            System.Windows.Forms.TreeNode node = null;
            bool x = true;
            bool skip = false;
            while (x)
            {
                if (!skip) x = r.Read();
                skip = false;
                if (r.Name == "m") return;
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) continue;
                if (r.Name == "name")
                {
                    _sName = r.ReadElementContentAsString();
                    skip = true;
                    if (tn != null)
                    {
                        node = tn.Nodes.Add(_sName);
                        node.SelectedImageIndex = 3;
                        node.ImageIndex = 3;
                        node.Tag = this;
                    }
                }
                else if (r.Name == "ks")
                {
                    _sKeySeq = r.ReadElementContentAsString();
                    skip = true;
                }
                else if (r.Name == "cp")
                {
                    // Convert.ToInt32 throws FormatException when the cp text is empty or not a
                    // number, and so does the t branch below.
                    _iCursorPos = Convert.ToInt32(r.ReadElementContentAsString());
                    skip = true;
                }
                else if (r.Name == "t")
                {
                    _iType = Convert.ToInt32(r.ReadElementContentAsString());
                    skip = true;
                }
                else if (r.Name == "f")
                {
                    MacroField mf = new MacroField();
                    _MacroFields.Add(mf);
                    mf.XmlLoad(r);
                }
            }

        }

        /// <summary>
        /// XmlNode form of the macro loader. It adds the same tree node under tn when tn is given,
        /// and hands each f child to a new MacroField.
        /// </summary>
        public void XmlLoad(System.Xml.XmlNode node, TreeNode tn)
        {
            System.Xml.XmlNodeList nodeList = node.ChildNodes;
            System.Windows.Forms.TreeNode n = null;
            foreach (System.Xml.XmlNode nd in nodeList)
            {
                if (nd.Name == "name")
                {
                    _sName = nd.InnerText;
                    if (tn != null)
                    {
                        n = tn.Nodes.Add(_sName);
                        n.SelectedImageIndex = 3;
                        n.ImageIndex = 3;
                        n.Tag = this;
                    }
                }
                else if (nd.Name == "ks")
                    _sKeySeq = nd.InnerText;
                else if (nd.Name == "cp")
                    _iCursorPos = Convert.ToInt32(nd.InnerText);
                else if (nd.Name == "t")
                    _iType = Convert.ToInt32(nd.InnerText);
                else if (nd.Name == "f")
                {
                    MacroField mf = new MacroField();
                    _MacroFields.Add(mf);
                    mf.XmlLoad(nd);
                }

            }
        }

        /// <summary>
        /// The macro field list is new and holds copies made by MacroField.Copy, so the copy's
        /// fields can be edited on their own.
        /// </summary>
        public Macro Copy()
        {
            Macro mcr = new Macro();
            mcr._sName = _sName;
            mcr._sKeySeq = _sKeySeq;
            mcr._iCursorPos = _iCursorPos;
            mcr._iType = _iType;
            for (int i = 0; i < _MacroFields.Count; i++)
            {
                mcr._MacroFields.Add(_MacroFields[i].Copy());
            }

            return mcr;
        }

        /// <summary>
        /// Returns the live list that XmlUnload writes from, so it must not be set to null before
        /// writing, copying or cloning.
        /// </summary>
        public List<MacroField> MacroFields 
        {
            get 
            { 
                return _MacroFields;
            }
            set 
            { 
                _MacroFields = value;
            }
        }

        public string Name 
        {
            get 
            { 
                return _sName;
            }
            set 
            { 
                _sName = value;
            }
        }

        public string KeySeq 
        {
            get 
            { 
                return _sKeySeq;
            }
            set 
            { 
                _sKeySeq = value;
            }
        }

        public int CursorPos 
        {
            get 
            { 
                return _iCursorPos;
            }
            set 
            { 
                _iCursorPos = value;
            }
        }

        public int Type 
        {
            get 
            { 
                return _iType;
            }
            set 
            { 
                _iType = value;
            }
        }

        /// <summary>
        /// Same result as Copy but built through MacroField.Clone, and returned as object.
        /// </summary>
        public object Clone()
        {
            Macro m = new Macro();
            m._sName = _sName;
            m._sKeySeq = _sKeySeq;
            m._iCursorPos = _iCursorPos;
            m._iType = _iType;
            m._MacroFields = new List<MacroField>();
            for (int i = 0; i < _MacroFields.Count; i++)
                m._MacroFields.Add((MacroField)_MacroFields[i].Clone());
            return m;
        }
    }

    /// <summary>
    /// One field of a macro: a field number kept as text, a name and a list of value strings.
    /// Written as an f element inside an m element.
    /// </summary>
    public class MacroField : ICloneable
    {
        private string              _FldNo; /* Synch UDF String Field No sent from RENREVIO */
        private string              _Name;  /* Name of field (UDF data column name) */
        public List<string>         _Values;

        public MacroField()
        {
            _FldNo = "";
            _Name = "";
            _Values = new List<string>();
        }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(_Name)) return _Name;
            return base.ToString();
        }

        /// <summary>
        /// Appends f with name, then n, then one v per value. Field uses the same f tag, so which
        /// class reads an f element depends on whether the loader meets it inside a Task or inside
        /// an m element.
        /// </summary>
        public void XmlUnload(StringBuilder sb)
        {
            string s;

            s = string.Format("<f><name>{0}</name><n>{1}</n>", Task.FormatXMLString(_Name), Task.FormatXMLString(_FldNo));
            sb.Append(s);
            if (_Values.Count > 0)
            {
                for (int i = 0; i < _Values.Count; i++)
                {
                    s = string.Format("<v>{0}</v>", Task.FormatXMLString(_Values[i]));
                    sb.Append(s);
                }
            }
            sb.Append("</f>");
        }

        /// <summary>
        /// Same loop as Field's reader loader: it returns at this field's f end tag and sets skip
        /// after each element it reads whole. The n text is stored as it stands without parsing, so
        /// unlike Field, no content here can make the load throw.
        /// </summary>
        public void XmlLoad(System.Xml.XmlReader r)
        {
            bool x = true;

            bool skip = false;
            while (x)
            {
                if (!skip) x = r.Read();
                skip = false;
                if (r.Name == "f") return;
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) continue;
                if (r.Name == "name")
                {
                    _Name = r.ReadElementContentAsString();
                }
                else if (r.Name == "n")
                {
                    _FldNo = r.ReadElementContentAsString();
                }
                else if (r.Name == "v")
                {
                    _Values.Add(r.ReadElementContentAsString());
                }
                else
                {
                    continue;
                }
                skip = true;
            }

        }

        /// <summary>
        /// XmlNode form. It appends values in document order and ignores children with other names.
        /// </summary>
        public void XmlLoad(System.Xml.XmlNode node)
        {
            System.Xml.XmlNodeList nodeList = node.ChildNodes;
            foreach (System.Xml.XmlNode nd in nodeList)
            {
                if (nd.Name == "name")
                    _Name = nd.InnerText;
                else if (nd.Name == "n")
                    _FldNo = nd.InnerText;
                else if (nd.Name == "v")
                    _Values.Add(nd.InnerText);
            }
        }

        /// <summary>
        /// New value list holding the same strings, so the copy's values can change on their own.
        /// </summary>
        public MacroField Copy()
        {
            MacroField mf = new MacroField();
            mf._FldNo = _FldNo;
            mf._Name = _Name;
            foreach (string s in _Values)
            {
                string s1 = s;
                mf._Values.Add(s1);
            }
            return mf;
        }

        /// <summary>
        /// Returns the live list, so changes made through it show up in the next XmlUnload.
        /// </summary>
        public List<string> Values 
        {
            get 
            { 
                return _Values;
            }
            set 
            { 
                _Values = value;
            }
        }

        public string FldNo 
        {
            get 
            { 
                return _FldNo;
            }
            set 
            { 
                _FldNo = value;
            }
        }

        public string Name 
        {
            get 
            { 
                return _Name;
            }
            set 
            { 
                _Name = value;
            }
        }

        /// <summary>
        /// Same result as Copy, returned as object for ICloneable.
        /// </summary>
        public object Clone()
        {
            MacroField f = new MacroField();
            f._FldNo = _FldNo;
            f._Name = _Name;
            f._Values = new List<string>();
            foreach (string v in _Values) f._Values.Add(v);
            return f;
        }
    }
}
