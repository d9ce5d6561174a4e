/*
 * Holds one category: a name, an audio file string, an autorun macro name and a list of Macro
 * objects. XmlUnload appends it as a <c> element with name, a, r and one m child per macro, and
 * the two XmlLoad overloads read that shape back, from a forward-only XmlReader or from an
 * XmlNode. On load, macro names are matched against a caller's list of action macros. When a
 * TreeNode is given, a category node (image 2) is added with a child for each matched macro (image
 * 3). Clone copies deeply, while Copy returns a blank category.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace RENREVIO.Common.PdaPlus
{
    public class Category : ICloneable
    {
        string _sName;
        string _AudioFiles;
        string _AutorunMacro;

        /// <summary>
        /// Public and also exposed through MacroList; a null list makes XmlUnload and Clone throw.
        /// </summary>
        public List<Macro> _MacroList;

        public override string ToString()
        {
            // An empty name falls back to object.ToString, which gives the full type name.
            if (!string.IsNullOrEmpty(_sName))
                return _sName;
            else
                return base.ToString();
        }

        public Category()
        {
            _sName = "";
            _MacroList = new List<Macro>();
            _AudioFiles = "";
            _AutorunMacro = "";
        }

        public void XmlUnload(StringBuilder sb)
        {
            // Each value goes through Task.FormatXMLString before it is placed between its tags.
            string str = String.Format("<c><name>{0}</name>", Task.FormatXMLString(_sName));
            sb.Append(str);

            str = String.Format("<a>{0}</a>", Task.FormatXMLString(_AudioFiles));
            sb.Append(str);

            str = String.Format("<r>{0}</r>", Task.FormatXMLString(_AutorunMacro));
            sb.Append(str);

            for (int i = 0; i < _MacroList.Count; i++)
            {
                Macro macro = _MacroList[i];
                // Only the macro's name is written, so loading restores it only if the action list
                // holds a macro of that name; an empty name writes <m></m>, which both loaders
                // skip.
                str = String.Format("<m>{0}</m>", Task.FormatXMLString(macro.Name));
                if (str != "")
                    sb.Append(str);
            }
            sb.Append("</c>");
        }

        /// <summary>
        /// Calls Read before looking at any node, so it can be entered with the reader on the
        /// opening &lt;c&gt;; it returns at the next node named c, normally the closing tag, or
        /// stops once Read reports the end of input.
        /// </summary>
        public void XmlLoad(XmlReader r, TreeNode tn, ref List<Macro> _ActionMacros)
        {
            TreeNode node = null;
            bool bContinue = true;
            bool bRead = true;

            while (bContinue)
            {
                if (bRead)
                    bContinue = r.Read();
                bRead = true;
                if (r.Name == "c")
                    return;

                // End tags other than </c> are passed over.
                if (r.NodeType == XmlNodeType.EndElement)
                    continue;

                if (r.Name == "name")
                {
                    // ReadElementContentAsString advances past the element, so the next pass
                    // handles the current node without calling Read() first.
                    _sName = r.ReadElementContentAsString();
                    bRead = false;
                    if (tn != null)
                    {
                        node = tn.Nodes.Add(_sName);
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                        node.Tag = this;
                    }
                }
                else if (r.Name == "a")
                {
                    _AudioFiles = r.ReadElementContentAsString();
                    bRead = false;
                }
                else if (r.Name == "r")
                {
                    _AutorunMacro = r.ReadElementContentAsString();
                    bRead = false;
                }
                else if (r.Name == "m")
                {
                    string sName = r.ReadElementContentAsString();
                    bRead = false;
                    if (sName == "")
                        continue;
                    // Every action macro with the matching name is added, so duplicate names in
                    // that list all get added; the same Macro instances are shared, not cloned.
                    for (int i = 0; i < _ActionMacros.Count; i++)
                    {
                        if (sName == _ActionMacros[i].Name)
                        {
                            _MacroList.Add(_ActionMacros[i]);
                            // Macros read before the name element are still listed but get no tree
                            // node, because node is still null then.
                            if (node != null)
                            {
                                TreeNode tn2 = node.Nodes.Add(_ActionMacros[i].Name);
                                tn2.ImageIndex = 3;
                                tn2.SelectedImageIndex = 3;
                            }
                        }
                    }
                }
            }
        }

        public void XmlLoad(XmlNode node, TreeNode tn, ref List<Macro> _ActionMacros)
        {
            // Only the direct children are walked, so node should be the <c> element itself.
            XmlNodeList nl = node.ChildNodes;

            TreeNode tnCat = null;
            foreach (XmlNode n in nl)
            {
                if (n.Name == "name")
                {
                    // Only the name is trimmed here, unlike in the reader overload; the a, r and m
                    // text is used as is.
                    _sName = n.InnerText.Trim();
                    if (tn != null)
                    {
                        tnCat = tn.Nodes.Add(_sName);
                        tnCat.ImageIndex = 2;
                        tnCat.SelectedImageIndex = 2;
                        tnCat.Tag = this;
                    }
                }
                else if (n.Name == "a")
                {
                    _AudioFiles = n.InnerText;
                }
                else if (n.Name == "r")
                {
                    _AutorunMacro = n.InnerText;
                }
                else if (n.Name == "m")
                {
                    if (n.InnerText == "")
                        continue;
                    for (int i = 0; i < _ActionMacros.Count; i++)
                    {
                        if (n.InnerText == _ActionMacros[i].Name)
                        {
                            _MacroList.Add(_ActionMacros[i]);
                            if (tnCat != null)
                            {
                                TreeNode tn2 = tnCat.Nodes.Add(_ActionMacros[i].Name);
                                tn2.ImageIndex = 3;
                                tn2.SelectedImageIndex = 3;
                            }
                        }
                    }
                }
            }
        }

        public Category Copy()
        {
            // Returns a blank Category; none of this instance's values carry over, unlike Clone.
            Category cat = new Category();
            return cat;
        }

        public List<Macro> MacroList
        {
            get { return _MacroList; }
            // Stores the given list itself, so the caller and the category share it.
            set { _MacroList = value; }
        }

        public string Name
        {
            get { return _sName; }
            set { _sName = value; }
        }

        public string AudioFile
        {
            get { return _AudioFiles; }
            set { _AudioFiles = value; }
        }

        public string AutorunMacro
        {
            get { return _AutorunMacro; }
            set { _AutorunMacro = value; }
        }

        public object Clone()
        {
            Category c = new Category();
            c._sName = _sName;
            c._AudioFiles = _AudioFiles;
            c._AutorunMacro = _AutorunMacro;
            // The clone gets its own list of cloned macros, so changes to one category's macros do
            // not reach the other; the strings are shared because strings are immutable.
            c._MacroList = new List<Macro>();
            for (int i = 0; i < _MacroList.Count; i++)
                c._MacroList.Add((Macro)_MacroList[i].Clone());
            return c;
        }
    }
}
