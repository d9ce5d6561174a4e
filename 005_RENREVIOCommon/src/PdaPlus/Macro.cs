/*
 * Holds a named macro with its key sequence, a cursor position, a type number and a list of
 * MacroField entries, and moves them to and from XML in the same style as Field. XmlUnload emits
 * an m element whose MacroField children are written by MacroField itself. The two XmlLoad
 * overloads rebuild the object from a reader or from a loaded node. When given a tree node, they
 * add one child node tagged with this Macro. Copy and Clone give the new Macro its own list of
 * copied MacroField objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENREVIO.Common.PdaPlus
{
    public class Macro :ICloneable
    {
        private string _sName;
        private string _sKeySeq;
        private int _iCursorPos;
        private int _iType;
        /// <summary>
        /// Public as well as exposed through MacroFields; both reach the same list, so either route
        /// changes it.
        /// </summary>
        public List<MacroField> _MacroFields;

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(_sName))
                return _sName;
            else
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
        /// Writes m, then name, ks, cp and t, then each MacroField in list order, and finally
        /// closes m. Name and KeySeq must not be null, because FormatXMLString calls Replace on
        /// them.
        /// </summary>
        public void XmlUnload(System.Text.StringBuilder sb)
        {
            string str = "<m>" + "<name>" + Task.FormatXMLString(_sName) + "</name>";
            sb.Append(str);
            str = "<ks>" + Task.FormatXMLString(_sKeySeq) + "</ks>";
            sb.Append(str);
            str = "<cp>" + Task.FormatXMLString(_iCursorPos.ToString()) + "</cp>";
            sb.Append(str);
            str = "<t>" + Task.FormatXMLString(_iType.ToString()) + "</t>";
            sb.Append(str);
            for (int i = 0; i < _MacroFields.Count; i++)
            {
                MacroField mf = _MacroFields[i];
                mf.XmlUnload(sb);
            }
            sb.Append("</m>");
        }
        /// <summary>
        /// Follows the same loop shape as Field's reader loader. ReadElementContentAsString moves
        /// past its element, so advance is cleared. Any node named m, normally the closing tag,
        /// ends the loop.
        /// </summary>
        public void XmlLoad(System.Xml.XmlReader r, TreeNode tn)
        {
            TreeNode tnt = null;
            bool read = true;
            bool advance = true;
            while (read)
            {
                if (advance)
                    read = r.Read();
                advance = true;
                if (r.Name == "m")
                    break;
                if (r.NodeType == System.Xml.XmlNodeType.XmlDeclaration)
                    continue;
                else if (r.Name == "name")
                {
                    _sName = r.ReadElementContentAsString();
                    advance = false;
                    // The tree node is created when name is read, so a macro with no name element
                    // gets none. The node's Tag points back to this Macro.
                    if (tn != null)
                    {
                        tnt = tn.Nodes.Add(_sName);
                        tnt.SelectedImageIndex = 3;
                        tnt.ImageIndex = 3;
                        tnt.Tag = this;
                    }
                }
                else if (r.Name == "ks")
                {
                    _sKeySeq = r.ReadElementContentAsString();
                    advance = false;
                }
                else if (r.Name == "cp")
                {
                    _iCursorPos = Convert.ToInt32(r.ReadElementContentAsString());
                    advance = false;
                }
                else if (r.Name == "t")
                {
                    _iType = Convert.ToInt32(r.ReadElementContentAsString());
                    advance = false;
                }
                else if (r.Name == "f")
                {
                    // advance stays true here, so after MacroField.XmlLoad returns, the next pass
                    // calls Read once more from wherever that loader left the reader.
                    MacroField field = new MacroField();
                    _MacroFields.Add(field);
                    field.XmlLoad(r);
                }
            }
        }
        /// <summary>
        /// Uses the same mapping over the direct children of a loaded m node. Each f child becomes
        /// a new MacroField, appended in document order.
        /// </summary>
        public void XmlLoad(System.Xml.XmlNode node, TreeNode tn)
        {
            System.Xml.XmlNodeList nodeList = node.ChildNodes;
            TreeNode tnt = null;
            foreach (System.Xml.XmlNode childNode in nodeList)
            {
                if (childNode.Name == "name")
                {
                    _sName = childNode.InnerText;
                    if (tn != null)
                    {
                        tnt = tn.Nodes.Add(_sName);
                        tnt.SelectedImageIndex = 3;
                        tnt.ImageIndex = 3;
                        tnt.Tag = this;
                    }
                }
                else if (childNode.Name == "ks")
                {
                    _sKeySeq = childNode.InnerText;
                }
                else if (childNode.Name == "cp")
                {
                    _iCursorPos = Convert.ToInt32(childNode.InnerText);
                }
                else if (childNode.Name == "t")
                {
                    _iType = Convert.ToInt32(childNode.InnerText);
                }
                else if (childNode.Name == "f")
                {
                    MacroField field = new MacroField();
                    _MacroFields.Add(field);
                    field.XmlLoad(childNode);
                }
            }
        }
		/// <summary>
		/// Each MacroField is copied through its own Copy, so the new Macro shares no MacroField
		/// objects with this one.
		/// </summary>
		public Macro Copy()
		{
			Macro _Macro = new Macro();
			_Macro._sName = _sName;
			_Macro._sKeySeq = _sKeySeq;
			_Macro._iCursorPos = _iCursorPos;
			_Macro._iType = _iType;
			for (int i = 0; i < _MacroFields.Count; i++)
			{
				_Macro._MacroFields.Add(_MacroFields[i].Copy());
			}
			return _Macro;
		}

        public List<MacroField> MacroFields
        {
            get { return this._MacroFields; }
            set { this._MacroFields = value; }
        }
        public string Name
        {
            get { return this._sName; }
            set { this._sName = value; }
        }
        public string KeySeq
        {
            get { return this._sKeySeq; }
            set { this._sKeySeq = value; }
        }
        public int CursorPos
        {
            get { return this._iCursorPos; }
            set { this._iCursorPos = value; }
        }
        public int Type
        {
            get { return this._iType; }
            set { this._iType = value; }
        }
        #region ICloneable Members

        /// <summary>
        /// Works like Copy but uses MacroField.Clone and returns object for ICloneable.
        /// </summary>
        public object Clone()
        {
            Macro _Macro = new Macro();
            _Macro._sName = _sName;
            _Macro._sKeySeq = _sKeySeq;
            _Macro._iCursorPos = _iCursorPos;
            _Macro._iType = _iType;
            _Macro._MacroFields = new List<MacroField>();
            for (int i = 0; i < _MacroFields.Count; i++)
                _Macro._MacroFields.Add((MacroField)_MacroFields[i].Clone());
            return _Macro;
        }

        #endregion
    }
}
