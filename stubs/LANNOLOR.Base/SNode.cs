// Stands in for LANNOLOR.Base.Elements.SNode of the LANNOLOR.Base library (not in this code base):
// a named tree node carrying an object, as 008's report data-source editor uses it.
using System.Collections;

namespace LANNOLOR.Base.Elements
{
	public class SNode
	{
		private string _name;
		private object _tag;
		private ArrayList _nodes = new ArrayList();

		public SNode(string name, object tag)
		{
			_name = name;
			_tag = tag;
		}

		public string Name
		{
			get { return _name; }
		}

		public object Tag
		{
			get { return _tag; }
		}

		public ArrayList Nodes
		{
			get { return _nodes; }
		}
	}
}
