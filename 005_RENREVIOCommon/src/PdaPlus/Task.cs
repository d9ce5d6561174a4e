/*
 * Models a task made of fields, macros, categories and option strings. It also holds a name, a
 * table path, a report name, an entry screen, an entry type and a string-change setting, and
 * converts all of this to and from XML. XmlUnload writes one Task element and delegates each
 * Field, Macro and Category to that object's own XmlUnload. The two XmlLoad overloads read the
 * element back; given a TreeView, they add a root node for the task with child nodes for the
 * report, options and categories. Enum members travel as short text codes through the private Get
 * and Set helpers, and FormatXMLString is the escaper that Field and Macro also call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENREVIO.Common.PdaPlus
{
    public class Task :ICloneable
    {
        private string _sName;
        /// <summary>
        /// The list fields are public as well as exposed through properties, so both routes reach
        /// the same list objects.
        /// </summary>
        public List<Field> _Fields;
        public List<Category> _Categories;
        public List<Macro> _Macros;
        private string _SelTblPath = "";
        private string _Report = "";
        public EntryScreen _EntryScreen;
        public EntryType _EntryType;
        /// <summary>
        /// Loaded from the x element, where both loaders map the numbers 0 to 3 onto the four
        /// StringChgOpt members.
        /// </summary>
        public StringChgOpt _iStrChgOpt;
        /// <summary>
        /// Each string becomes an o element. Depending on the text, the loaders may add a TreeView
        /// child for it.
        /// </summary>
        public List<string> _OptionList;

        /// <summary>
        /// Every list starts empty and non-null, and the enums start at TaskList, None and Ignore.
        /// On a new Task these values remain when the loaded document has no s, t or x element or
        /// an unrecognised code in one.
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
        /// Returns the name where one is set; an empty or null name falls back to object.ToString,
        /// which gives the type name.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(_sName))
                return _sName;
            else
                return base.ToString();
        }
        /// <summary>
        /// Escapes text for use as XML element content. Example: the text a&lt;"b becomes
        /// a&amp;lt;&amp;quot;b. The argument must not be null, because Replace is called on it
        /// straight away.
        /// </summary>
        public static string FormatXMLString(string xmlString)
        {
            //parse double quotation
            xmlString = xmlString.Replace("&", "&amp;");
            xmlString = xmlString.Replace("<", "&lt;");
            xmlString = xmlString.Replace(">", "&gt;");
            // Each pass replaces the first remaining double quote, so the loop ends once none are
            // left. The inserted "&quot;" holds no quote character, so it is never matched again.
            while (true)
            {
                int index = xmlString.IndexOf('"');
                if (index > -1)
                {
                    xmlString = xmlString.Remove(index, 1);
                    xmlString = xmlString.Insert(index, "&quot;");
                }
                else
                    break;
            }
            return xmlString;
        }
        /// <summary>
        /// Writes name, p, r, s, t and x, then an o element for each option, then every field,
        /// macro and category. The name comes before the categories, so the loaders already have
        /// the task's tree node when categories arrive. Macros come before categories, so _Macros
        /// is already filled when it is passed by ref to Category.XmlLoad.
        /// </summary>
        public void XmlUnload(System.Text.StringBuilder sb)
        {
            string str = "<Task>" + "<name>" + Task.FormatXMLString(_sName) + "</name>";
            sb.Append(str);
            str = "<p>" + Task.FormatXMLString(_SelTblPath) + "</p>";
            sb.Append(str);
            str = "<r>" + Task.FormatXMLString(_Report) + "</r>";
            sb.Append(str);
            // An EntryScreen or EntryType value with no matching case becomes an empty code and is
            // written as an empty element.
            str = GetEntryScreen();
            str = "<s>" + Task.FormatXMLString(str) + "</s>";
            sb.Append(str);
            str = GetEntryType();
            str = "<t>" + Task.FormatXMLString(str) + "</t>";
            sb.Append(str);
            // Written as the integer value of the enum; both loaders accept only 0 to 3 when
            // reading it back.
            sb.Append("<x>" + Task.FormatXMLString(((int)StringChange).ToString()) + "</x>");
            for (int i = 0; i < _OptionList.Count; i++)
            {
                sb.Append("<o>" + Task.FormatXMLString(_OptionList[i]) + "</o>");
            }
            for (int i = 0; i < _Fields.Count; i++)
            {
                Field fld = _Fields[i];
                fld.XmlUnload(sb);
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
        /// Reads the children of a Task element from a forward-only reader left on its opening tag.
        /// Any node named Task, normally the closing tag, ends the loop, as does running out of
        /// input. When tva is given, the task gets a root node once name has been read, and report,
        /// option and category nodes are hung beneath it.
        /// </summary>
        public void XmlLoad(System.Xml.XmlReader r, TreeView tva)
        {
            TreeNode tnt = null;
            bool read = true;
            bool advanced = false;
            while (read)
            {
                // When the previous pass consumed a whole element, read becomes false only if that
                // consumption reached the end of input.
                if (advanced)
                    read = !r.EOF;
                else
                    read = r.Read();
                advanced = false;
                if (r.Name == "Task")
                    break;
                else if (r.NodeType == System.Xml.XmlNodeType.XmlDeclaration)
                    continue;
                else if (r.Name == "name")
                {
                    // ReadElementContentAsString already moves the reader past the element, so
                    // the next pass of the loop handles the current node without calling Read.
                    _sName = r.ReadElementContentAsString();
                    advanced = true;
                    if (tva != null)
                    {
                        tnt = tva.Nodes.Add(_sName);
                        tnt.ImageIndex = 0;
                        tnt.SelectedImageIndex = 0;
                        tnt.Tag = this;
                    }
                }
                else if (r.Name == "p")
                {
                    _SelTblPath = r.ReadElementContentAsString();
                    advanced = true;
                }                
                else if (r.Name == "s")
                {
                    SetEntryScreen(r.ReadElementContentAsString());
                    advanced = true;
                }
                else if (r.Name == "t")
                {
                    SetEntryType(r.ReadElementContentAsString());
                    advanced = true;
                }
                else if (r.Name == "x")
                {
                    // ReadElementContentAsInt throws if the text is not an integer. A valid
                    // integer outside 0 to 3 matches no case, and StringChange keeps its current
                    // value.
                    int i = r.ReadElementContentAsInt();
                    advanced = true;
                    switch (i)
                    {
                        case 0:
                            StringChange = StringChgOpt.Ignore;
                            break;
                        case 1:
                            StringChange = StringChgOpt.StringChg;
                            break;
                        case 2:
                            StringChange = StringChgOpt.AlertIgnore;
                            break;
                        case 3:
                            StringChange = StringChgOpt.AlertChg;
                            break;
                    }
                }
                else if (r.Name == "o")
                {
                    // ReadElementContentAsString reads the option text and moves the reader past
                    // the element.
                    string sVal = r.ReadElementContentAsString();
                    advanced = true;
                    _OptionList.Add(sVal);
                    // An option read before the name has no task node to attach to, so it is only
                    // stored in the list.
                    if (tnt == null)
                        continue;
                    // In this loader only options containing CD- or XC get a child node. Its text
                    // is _Report, which XmlUnload writes before any option, so the report is
                    // already loaded here.
                    if (sVal.IndexOf("CD-") > -1)
                    {
                        TreeNode tn = tnt.Nodes.Add(_Report);
                        tn.ImageIndex = 4;
                        tn.SelectedImageIndex = 4;
                    }
                    else if (sVal.IndexOf("XC") > -1)
                    {
                        TreeNode tn = tnt.Nodes.Add(_Report);
                        tn.ImageIndex = 4;
                        tn.SelectedImageIndex = 4;
                    }
                }
                else if (r.Name == "r")
                {
                    _Report = r.ReadElementContentAsString();
                    advanced = true;
                    // A report node is added only for a non-empty report, and only if the task
                    // node exists, that is, if name came earlier.
                    if (_Report != "" && tnt != null)
                    {
                        TreeNode tn = tnt.Nodes.Add(_Report);
                        tn.ImageIndex = 1;
                        tn.SelectedImageIndex = 1;
                    }
                }
                else if (r.Name == "c")
                {
                    // advanced stays false, so the next pass calls Read from wherever
                    // Category.XmlLoad left the reader. tnt is still null if no name element came
                    // first.
                    Category ctg = new Category();
                    _Categories.Add(ctg);
                    ctg.XmlLoad(r, tnt, ref _Macros);
                }
                else if (r.Name == "f")
                {
                    Field fld = new Field();
                    _Fields.Add(fld);
                    fld.XmlLoad(r);
                }
                else if (r.Name == "m")
                {
                    // Macros are loaded with no tree node, so this loader adds no macro node under
                    // the task.
                    Macro m = new Macro();
                    _Macros.Add(m);
                    m.XmlLoad(r, null);
                }
            }
        }
        /// <summary>
        /// Works like the reader loader but walks the direct children of a loaded Task node. It
        /// handles x and o differently: x text is matched as a string, and when the task node
        /// exists every option adds a labelled child node.
        /// </summary>
        public void XmlLoad(System.Xml.XmlNode node, TreeView tva)
        {
            System.Xml.XmlNodeList nodeList = node.ChildNodes;
            TreeNode tnt = null;
            foreach (System.Xml.XmlNode childNode in nodeList)
            {
                if (childNode.Name == "name")
                {
                    _sName = childNode.InnerText;
                    if (tva != null)
                    {
                        tnt = tva.Nodes.Add(_sName);
                        tnt.ImageIndex = 0;
                        tnt.SelectedImageIndex = 0;
                        tnt.Tag = this;
                    }
                }
                else if (childNode.Name == "p")
                {
                    _SelTblPath =childNode.InnerText;
                }                
                else if (childNode.Name == "s")
                {
                    SetEntryScreen(childNode.InnerText);
                }
                else if (childNode.Name == "t")
                {
                    SetEntryType(childNode.InnerText);
                }
                else if (childNode.Name == "x")
                {
                    // The text must be exactly 0, 1, 2 or 3. Anything else, such as 01 or text
                    // with spaces, leaves StringChange unchanged without an error.
                    string str= childNode.InnerText;
                    switch (str)
                    {
                        case "0":
                            StringChange = StringChgOpt.Ignore;
                            break;
                        case "1":
                            StringChange = StringChgOpt.StringChg;
                            break;
                        case "2":
                            StringChange = StringChgOpt.AlertIgnore;
                            break;
                        case "3":
                            StringChange = StringChgOpt.AlertChg;
                            break;
                    }
                }
                else if (childNode.Name == "o")
                {
                    string sVal = childNode.InnerText;
                    _OptionList.Add(sVal);
                    string s = "";
                    // The tests run in the order CD-, VCH, XC, XH, and the first match wins. An
                    // option containing both CD- and XC follows the CD- branch. An option that
                    // matches none keeps s empty, and the child node below is still added, with
                    // empty text and the raw option in Tag.
                    if (sVal.IndexOf("CD-") > -1)
                    {
                        // The code is the text after the first dash in the whole string. Example:
                        // CD-V has its dash at index 2, so Substring(3, 1) gives V. X-CD-V has its
                        // first dash at index 1, which gives CD-V; that matches no case and leaves
                        // s empty.
                        int iDashIndex = sVal.IndexOf("-");
                        string sCDType = "";
                        if (iDashIndex > -1)
                            sCDType = sVal.Substring(iDashIndex + 1, sVal.Length - (iDashIndex + 1));
                switch (sCDType)
                {
                    case "V":
                        s = "Show Cow Display - Vital Stats";
                        break;
                    case "I":
                        s = "Show Cow Display - ID";
                        break;
                    case "P":
                        s = "Show Cow Display - Production";
                        break;
                    case "C":
                        s = "Show Cow Display - Calving";
                        break;
                    case "B":
                        s = "Show Cow Display - Breeding";
                        break;
                    case "H":
                        s = "Show Cow Display - Health";
                        break;
                    case "U":
                        s = "Show Cow Display - UserDef";
                        break;
                    case "L":
                        s = "Show Cow Display - Prev Lact";
                        break;
                }
                    }
                    else if (sVal.IndexOf("VCH") > -1)
                    {
                        s = "Record Health Events in Udf21";
                    }
                    else if (sVal.IndexOf("XC") > -1)
                    {
                        s = "Exclude Cows";
                    }
                    else if (sVal.IndexOf("XH") > -1)
                    {
                        s = "Exclude Heifers";
                    }
                    // The node's Tag holds the raw option string, so the option code can be read
                    // back from the node while the label shows the description.
                    if (tnt != null)
                    {
                        TreeNode tn = tnt.Nodes.Add(s);
                        tn.Tag = sVal;
                        tn.ImageIndex = 4;
                        tn.SelectedImageIndex = 4;
                    }
                }
                else if (childNode.Name == "r")
                {
                    _Report = childNode.InnerText;
                    if (_Report != "" && tnt != null)
                    {
                        TreeNode tn = tnt.Nodes.Add(_Report);
                        tn.ImageIndex = 1;
                        tn.SelectedImageIndex = 1;
                    }
                }
                else if (childNode.Name == "c")
                {
                    // tnt is null here if no name element came before, and Category.XmlLoad then
                    // receives a null parent node.
                    Category ctg = new Category();
                    _Categories.Add(ctg);
                    ctg.XmlLoad(childNode, tnt, ref _Macros);
                }
                else if (childNode.Name == "f")
                {
                    Field fld = new Field();
                    _Fields.Add(fld);
                    fld.XmlLoad(childNode);
                }
                else if (childNode.Name == "m")
                {
                    Macro m = new Macro();
                    _Macros.Add(m);
                    m.XmlLoad(childNode, null);
                }
            }

        }
        /// <summary>
        /// Maps the entry screen to the two-letter code written in s. SetEntryScreen is its
        /// inverse, so a value such as HospitalExam round-trips through HE. A value with no case
        /// gives an empty string.
        /// </summary>
        private string GetEntryScreen()
        {
            string Screen ="";
            switch (_EntryScreen)
            {
                case EntryScreen.TaskList:
                    Screen = "TL";
                    break;
                case EntryScreen.VetCheck:
                    Screen = "VC";
                    break;
                case EntryScreen.Breeding:
                    Screen = "BR";
                    break;
                case EntryScreen.LeftHerd:
                    Screen = "LH";
                    break;
                case EntryScreen.Bolus:
                    Screen = "BO";
                    break;
                case EntryScreen.HospitalExam:
                    Screen = "HE";
                    break;
                case EntryScreen.Treatment:
                    Screen = "TX";
                    break;
                case EntryScreen.Protocol:
                    Screen = "PT";
                    break;
                case EntryScreen.HeightWeight:
                    Screen = "HW";
                    break;
                case EntryScreen.TissueSample:
                    Screen = "TS";
                    break;
                case EntryScreen.QuickID:
                    Screen = "QI";
                    break;
            }

            return Screen;
        }
        /// <summary>
        /// Maps the entry type to the code written in t. Most codes have two letters, but None
        /// gives N and Health gives H. SetEntryType is its inverse, and a value with no case gives
        /// an empty string.
        /// </summary>
        private string GetEntryType()
        {
            string EntryType = "";

            switch (_EntryType)
            {
                case RENREVIO.Common.PdaPlus.EntryType.None:
                    EntryType = "N";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.Inventory:
                    EntryType = "IN";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.VetCheck:
                    EntryType = "VC";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.Calving:
                    EntryType = "CA";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.Dry:
                    EntryType = "DR";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.Enrollment:
                    EntryType = "EN";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.Health:
                    EntryType = "H";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.LeftHerd:
                    EntryType = "LH";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.Breeding:
                    EntryType = "BR";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.Bolus:
                    EntryType = "BO";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.HospitalExam:
                    EntryType = "HE";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.Treatment:
                    EntryType = "TX";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.Protocol:
                    EntryType = "PT";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.HeightWeight:
                    EntryType = "HW";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.TissueSample:
                    EntryType = "TS";
                    break;
                case RENREVIO.Common.PdaPlus.EntryType.QuickID:
                    EntryType = "QI";
                    break;
            }
            return EntryType;
        }
        /// <summary>
        /// An unknown code, including the empty string written for an unmapped screen, matches no
        /// case and leaves _EntryScreen as it was.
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
                 case "TS":
                    _EntryScreen = EntryScreen.TissueSample;
                    break;
                case "QI":
                    _EntryScreen = EntryScreen.QuickID;
                    break;  
            }
        }
        /// <summary>
        /// Follows the same rule as SetEntryScreen: an unknown or empty code leaves _EntryType
        /// unchanged. The match is case-sensitive, so n does not match N.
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
                case "TS":
                    _EntryType = EntryType.TissueSample;
                    break;
                case "QI":
                    _EntryType = EntryType.QuickID;
                    break;
            }
        }
		/// <summary>
		/// Copies the name, table path and report. The new Task gets its own Field, Macro and
		/// Category objects through each one's Copy, so later edits to those objects do not reach
		/// this Task.
		/// </summary>
		public Task Copy()
		{
			Task _Task = new Task();
			_Task._sName = _sName;
			_Task._SelTblPath = _SelTblPath;
			_Task._Report = _Report;
			for (int i = 0; i < _Fields.Count; i++)
			{
				_Task._Fields.Add(_Fields[i].Copy());
			}
			for (int i = 0; i < _Macros.Count; i++)
			{
				_Task._Macros.Add(_Macros[i].Copy());
			}
			for (int i = 0; i < _Categories.Count; i++)
			{
				_Task._Categories.Add(_Categories[i].Copy());
			}
			return _Task;
		}
        public EntryScreen EntryScreen
        {
            get { return this._EntryScreen; }
            set { this._EntryScreen = value; }
        }
        public EntryType EntryType
        {
            get { return this._EntryType; }
            set { this._EntryType = value; }
        }
        public List<Field> Fields
        {
            get { return this._Fields; }
            set { this._Fields = value; }
        }
        public List<Macro> Macros
        {
            get { return this._Macros; }
            set { this._Macros = value; }
        }
        public List<Category> Categories
        {
            get { return this._Categories; }
            set { this._Categories = value; }
        }
        public string Name
        {
            get { return this._sName; }
            set { this._sName = value; }
        }
        /// <summary>
        /// Reads and writes _SelTblPath, which travels as the p element.
        /// </summary>
        public string SelTlbPath
        {
            get { return this._SelTblPath; }
            set { this._SelTblPath = value; }
        }
        public string Report
        {
            get { return this._Report; }
            set { this._Report = value; }
        }
        /// <summary>
        /// Backs _iStrChgOpt, which travels as the x element.
        /// </summary>
        public StringChgOpt StringChange
        {
            get { return this._iStrChgOpt; }
            set { this._iStrChgOpt = value; }
        }
        #region ICloneable Members

        /// <summary>
        /// Carries over every member. Each list is new: fields, categories and macros are cloned
        /// through their own Clone, and option strings are added as they are. Strings are
        /// immutable, so the two option lists stay independent.
        /// </summary>
        public object Clone()
        {
            Task _Task = new Task();

            _Task._sName = _sName;
            _Task._Fields = new List<Field>();
            foreach (Field _field in _Fields)
                _Task._Fields.Add((Field)_field.Clone());
            _Task._Categories = new List<Category>();
            foreach (Category _cat in _Categories)
                _Task._Categories.Add((Category)_cat.Clone());
            _Task._Macros = new List<Macro>();
            foreach (Macro _m in _Macros)
                _Task._Macros.Add((Macro)_m.Clone());
            _Task._OptionList = new List<string>();
            foreach (string _s in _OptionList)
                _Task._OptionList.Add(_s);
            _Task._SelTblPath = _SelTblPath;
            _Task._Report = _Report;
            // Goes through the EntryScreen property, whose setter only assigns _EntryScreen, so
            // the result matches a direct field assignment.
            _Task.EntryScreen = _EntryScreen;
            _Task._EntryType = _EntryType;
            _Task._iStrChgOpt = _iStrChgOpt;
            return _Task;
        }

        #endregion
    }
}
