using System;
using System.IO;
using System.Windows.Forms;

namespace RENREVIO.Ctrls
{
	/// <summary>
	/// A TreeView of the machine's drives and folders. Each node's text is one path segment
	/// (the drive root for top nodes); a node's folders are read when it is first expanded.
	/// </summary>
	public class DirectoryTreeView : TreeView
	{
		public DirectoryTreeView()
		{
			foreach (string drive in Directory.GetLogicalDrives())
			{
				TreeNode tn = new TreeNode(drive);
				Nodes.Add(tn);
				AddDummy(tn);
			}
		}

		private static void AddDummy(TreeNode tn)
		{
			// A placeholder child makes the node expandable before its folders are read.
			tn.Nodes.Add(new TreeNode(""));
		}

		/// <summary>
		/// The full path of a node, built from its segments.
		/// </summary>
		public static string NodePath(TreeNode tn)
		{
			string path = tn.Text;
			for (TreeNode p = tn.Parent; p != null; p = p.Parent)
				path = Path.Combine(p.Text, path);
			return path;
		}

		protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
		{
			base.OnBeforeExpand(e);
			TreeNode tn = e.Node;
			if (tn.Nodes.Count == 1 && tn.Nodes[0].Text == "")
			{
				tn.Nodes.Clear();
				try
				{
					string[] dirs = Directory.GetDirectories(NodePath(tn));
					Array.Sort(dirs, StringComparer.OrdinalIgnoreCase);
					foreach (string dir in dirs)
					{
						TreeNode child = new TreeNode(Path.GetFileName(dir));
						tn.Nodes.Add(child);
						AddDummy(child);
					}
				}
				catch (UnauthorizedAccessException)
				{
				}
				catch (IOException)
				{
				}
			}
		}
	}
}
