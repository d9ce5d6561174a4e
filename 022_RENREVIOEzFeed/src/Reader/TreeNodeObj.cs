/*
 * Keeps a parent TreeNode and a child TreeNode together, both set only by the constructor and
 * exposed read-only.
 */
using System.Windows.Forms;

namespace RENREVIO.EzFeed.Reader
{
	public class TreeNodeObj
	{
		private TreeNode _tnParent;
		private TreeNode _tnChild;

		public TreeNodeObj(TreeNode tnParent, TreeNode tnChild)
		{
			_tnParent = tnParent;
			_tnChild = tnChild;
		}

		public TreeNode Parent
		{
			get
			{
				return _tnParent;
			}
		}

		public TreeNode Child
		{
			get
			{
				return _tnChild;
			}
		}
	}
}
