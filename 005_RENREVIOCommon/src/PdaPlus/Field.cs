/*
 * Describes one data-entry field and moves it to and from a compact XML form. XmlUnload appends an
 * f element holding the name, seven integers under short tags and one v element per value. The two
 * XmlLoad overloads fill the same private fields back from that form: one reads from a
 * forward-only XmlReader, the other from an already loaded XmlNode. Text is escaped through
 * Task.FormatXMLString on the way out. Copy and Clone both build a new Field whose value list is a
 * separate list holding the same strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENREVIO.Common.PdaPlus
{
    public class Field :ICloneable
    {
        /// <summary>
        /// The seven integers are written as decimal text under these tags: _iEntry e, _iFldNo n,
        /// _iMaxLen mx, _iMinLen mn, _iDefLen d, _iType t, _iRequired r. The loaders parse them
        /// back with Convert.ToInt32.
        /// </summary>
        private int _iEntry;
        private int _iFldNo;
        private string _sName;
        private int _iMaxLen;
        private int _iMinLen;
        private int _iDefLen;
        private int _iType;
        private int _iRequired;
        /// <summary>
        /// Kept in order: each string becomes its own v element, and loading appends them back in
        /// document order.
        /// </summary>
        private List<string> _Values;

        /// <summary>
        /// Leaves the value list empty but non-null, so XmlUnload, Copy and Clone can read it
        /// without a null check.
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
        public Field(int iEntry, int iFldno, string sName, int iMaxLen, int iMinLen, 
            int iDefLen, int iType, int iRequired)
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
        /// Appends to the caller's StringBuilder so a whole document can be built in one buffer.
        /// Example: name Weight, FldNo 3, all other integers 0 and no values give f, then name
        /// Weight and n 3, then e, mx, mn, d, t and r each holding 0, and no v element. The name
        /// must not be null, because FormatXMLString calls Replace on it.
        /// </summary>
        public void XmlUnload(System.Text.StringBuilder sb)
        {
            string str = "<f>";
            str +=  "<name>" + Task.FormatXMLString(_sName) + "</name>";
               str += "<n>" + Task.FormatXMLString(_iFldNo.ToString()) + "</n>";
            sb.Append(str);
            str = "<e>" + Task.FormatXMLString(_iEntry.ToString()) + "</e>";
            sb.Append(str);
            str = "<mx>" + Task.FormatXMLString(_iMaxLen.ToString()) + "</mx>";
            sb.Append(str);
            str = "<mn>" + Task.FormatXMLString(_iMinLen.ToString()) + "</mn>";
            sb.Append(str);
            str = "<d>" + Task.FormatXMLString(_iDefLen.ToString()) + "</d>";
            sb.Append(str);
            str = "<t>" + Task.FormatXMLString(_iType.ToString()) + "</t>";
            sb.Append(str);
            str = "<r>" + Task.FormatXMLString(_iRequired.ToString()) + "</r>";
            sb.Append(str);
            // An empty value list writes no v element. An empty string still writes an empty v
            // element, and both loaders read that back as an empty string.
            for (int i = 0; i < _Values.Count; i++)
            {
                str = "<v>" + Task.FormatXMLString(_Values[i]) + "</v>";
                sb.Append(str);
            }
            sb.Append("</f>");
        }
        /// <summary>
        /// Reads the children of an f element from a forward-only reader that the caller leaves on
        /// the opening f tag. The loop stops at the next node named f, normally the closing tag, or
        /// once Read returns false at the end of input. Unknown nodes are passed over one Read at a
        /// time.
        /// </summary>
        public void XmlLoad(System.Xml.XmlReader r)
        {
            bool read = true;
            bool advance = true;
            while (read)
            {
                // ReadElementContentAsString already moves the reader to the node after the
                // element, so advance is cleared to keep the next pass from calling Read and
                // skipping that node.
                if (advance)
                    read = r.Read();
                advance = true;
                if (r.Name == "f")
                    break;
                else if (r.NodeType == System.Xml.XmlNodeType.XmlDeclaration)
                    continue;
                else if (r.Name == "name")
                {
                    _sName = r.ReadElementContentAsString();
                    advance = false;
                }
                else if (r.Name == "n")
                {
                    // Convert.ToInt32 throws FormatException on empty or non-numeric text and
                    // OverflowException outside the Int32 range, so the load stops with the
                    // earlier fields already set.
                    _iFldNo = System.Convert.ToInt32(r.ReadElementContentAsString());
                    advance = false;
                }
                else if (r.Name == "e")
                {
                    _iEntry = System.Convert.ToInt32(r.ReadElementContentAsString());
                    advance = false;
                }
                else if (r.Name == "mx")
                {
                    _iMaxLen = System.Convert.ToInt32(r.ReadElementContentAsString());
                    advance = false;
                }
                else if (r.Name == "mn")
                {
                    _iMinLen = System.Convert.ToInt32(r.ReadElementContentAsString());
                    advance = false;
                }
                else if (r.Name == "d")
                {
                    _iDefLen = System.Convert.ToInt32(r.ReadElementContentAsString());
                    advance = false;
                }
                else if (r.Name == "t")
                {
                    _iType = System.Convert.ToInt32(r.ReadElementContentAsString());
                    advance = false;
                }
                else if (r.Name == "r")
                {
                    _iRequired = System.Convert.ToInt32(r.ReadElementContentAsString());
                    advance = false;
                }
                else if (r.Name == "v")
                {
                    // Values are appended, so loading into a Field that already has values adds to
                    // them.
                    _Values.Add(r.ReadElementContentAsString());
                    advance = false;
                }
            }
        }
        /// <summary>
        /// Uses the same tag mapping as the reader overload, but over the direct children of a
        /// loaded f node. A repeated tag overwrites the earlier value, except v, which is appended.
        /// </summary>
        public void XmlLoad(System.Xml.XmlNode node)
        {
            System.Xml.XmlNodeList nodeList = node.ChildNodes;
            foreach (System.Xml.XmlNode childNode in nodeList)
            {
                if (childNode.Name == "name")
                {
                     _sName = childNode.InnerText;
                }
                else if (childNode.Name == "n")
                {
                    _iFldNo = System.Convert.ToInt32(childNode.InnerText);
                }
                else if (childNode.Name == "e")
                {
                    _iEntry = System.Convert.ToInt32(childNode.InnerText);
                }
                else if (childNode.Name == "mx")
                {
                    _iMaxLen = System.Convert.ToInt32(childNode.InnerText);
                }
                else if (childNode.Name == "mn")
                {
                    _iMinLen = System.Convert.ToInt32(childNode.InnerText);
                }
                else if (childNode.Name == "d")
                {
                    _iDefLen = System.Convert.ToInt32(childNode.InnerText);
                }
                else if (childNode.Name == "t")
                {
                    _iType = System.Convert.ToInt32(childNode.InnerText);
                }
                else if (childNode.Name == "r")
                {
                    _iRequired = System.Convert.ToInt32(childNode.InnerText);
                }
                else if (childNode.Name == "v")
                {
                    _Values.Add(childNode.InnerText);
                }
            }
        }
		/// <summary>
		/// Returns a new Field with the same integers and name and its own value list holding the
		/// same strings. Strings are immutable, so adding to or removing from either list leaves
		/// the other unaffected.
		/// </summary>
		public Field Copy()
		{
			Field _Field = new Field();
			_Field._iEntry = _iEntry;
			_Field._iFldNo = _iFldNo;
			_Field._sName = _sName;
			_Field._iMaxLen = _iMaxLen;
			_Field._iMinLen = _iMinLen;
			_Field._iDefLen = _iDefLen;
			_Field._iType = _iType;
			_Field._iRequired = _iRequired;
			foreach (string sVal in _Values)
			{
				string st = sVal;
				_Field._Values.Add(st);
			}
			return _Field;
		}
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(_sName))
                return _sName;
            else
                return base.ToString();
        }
        /// <summary>
        /// Hands out the internal list itself, so changes made through it alter this Field. Setting
        /// it to null makes XmlUnload, Copy and Clone throw when they read Count or enumerate it.
        /// </summary>
        public List<string> Values
        {
            get { return this._Values; }
            set { this._Values = value; }
        }
        public int EntryFct
        {
            get { return this._iEntry; }
            set { this._iEntry = value; }
        }
        public int FldNo
        {
            get { return this._iFldNo; }
            set { this._iFldNo = value; }
        }
        public string Name
        {
            get { return this._sName; }
            set { this._sName = value; }
        }
        public int MaxLen
        {
            get { return this._iMaxLen; }
            set { this._iMaxLen = value; }
        }
        public int MinLen
        {
            get { return this._iMinLen; }
            set { this._iMinLen = value; }
        }
        public int DefLen
        {
            get { return this._iDefLen; }
            set { this._iDefLen = value; }
        }
        public int Type
        {
            get { return this._iType; }
            set { this._iType = value; }
        }
        public int Required
        {
            get { return this._iRequired; }
            set { this._iRequired = value; }
        }
        #region ICloneable Members

        /// <summary>
        /// Gives the same result as Copy but returns it as object for ICloneable, so callers cast
        /// it back to Field.
        /// </summary>
        public object Clone()
        {
            Field _Field = new Field();
            _Field._iEntry = _iEntry;
            _Field._iFldNo = _iFldNo;
            _Field._sName = _sName;
            _Field._iMaxLen = _iMaxLen;
            _Field._iMinLen = _iMinLen;
            _Field._iDefLen = _iDefLen;
            _Field._iType = _iType;
            _Field._iRequired = _iRequired;
            _Field._Values = new List<string>();
            for (int i = 0; i < _Values.Count; i++)
                _Field._Values.Add(_Values[i]);
            return _Field;
        }

        #endregion
    }
}
