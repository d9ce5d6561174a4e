/*
 * Shows the data sources of the component being edited as a drop-down tree and returns the Tag of
 * the node the user picks. The value stays as it was when there is no provider or editor service,
 * or when the drop-down closes without a pick.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using LANNOLOR.Base.Elements;

namespace CustomControls.Editors
{
	/// <summary>
	/// Picks a report's data source in the property grid from the tree of sources its component
	/// offers (IDataSourcesProvider.DataSources).
	/// </summary>
	public class ReportDataSourceEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IDataSourcesProvider dsp = context != null ? context.Instance as IDataSourcesProvider : null;
			IWindowsFormsEditorService svc = provider != null ? (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService)) : null;
			if (dsp == null || svc == null)
				return value;

			TreeView tv = new TreeView();
			tv.BorderStyle = BorderStyle.None;
			SNode[] nodes = dsp.DataSources;
			if (nodes != null)
				foreach (SNode node in nodes)
					tv.Nodes.Add(MakeTreeNode(node));
			tv.ExpandAll();
			object result = value;
			// Nodes without a Tag only group others and cannot be chosen; picking a tagged node
			// stores it and closes the drop-down.
			tv.AfterSelect += delegate(object s, TreeViewEventArgs e)
			{
				if (e.Node.Tag != null)
				{
					result = e.Node.Tag;
					svc.CloseDropDown();
				}
			};
			// Blocks until the drop-down closes, so result then holds the pick or the old value.
			svc.DropDownControl(tv);
			return result;
		}

		private static TreeNode MakeTreeNode(SNode node)
		{
			TreeNode tn = new TreeNode(node.Name);
			tn.Tag = node.Tag;
			// Recurses over child nodes so the whole source tree is copied.
			foreach (SNode child in node.Nodes)
				tn.Nodes.Add(MakeTreeNode(child));
			return tn;
		}
	}
}
