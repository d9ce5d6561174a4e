/*
 * Lets a property grid edit a TableStyle in a dialog: TableStyleTypeEditor asks for a modal
 * editor, and EditValue opens TableStyleEditor, whose inner PropertyGrid edits the passed object
 * itself and hands back that same object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using CustomControls.ApplicationBlocks;

namespace CustomControls.Editors
{
	/// <summary>
	/// A dialog showing a report's TableStyle in a property grid.
	/// </summary>
	public class TableStyleEditor : Form
	{
		public TableStyleEditor(TableStyle tableStyle)
		{
			Text = "Table Style";
			ClientSize = new Size(360, 420);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			PropertyGrid pg = new PropertyGrid();
			pg.Bounds = new Rectangle(8, 8, 344, 368);
			// The PropertyGrid writes each change straight into tableStyle, so closing without OK
			// keeps the edits.
			pg.SelectedObject = tableStyle;
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Bounds = new Rectangle(280, 386, 72, 24);
			AcceptButton = ok;
			Controls.AddRange(new Control[] { pg, ok });
		}
	}

	/// <summary>
	/// Opens the TableStyleEditor from the property grid.
	/// </summary>
	public class TableStyleTypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			TableStyle ts = value as TableStyle;
			// Any other value, null included, comes back unchanged with no dialog shown.
			if (ts == null)
				return value;
			using (TableStyleEditor tse = new TableStyleEditor(ts))
			{
				// With a null provider or no editor service the form falls back to its own
				// ShowDialog.
				IWindowsFormsEditorService svc = provider != null ? (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService)) : null;
				if (svc != null)
					svc.ShowDialog(tse);
				else
					tse.ShowDialog();
			}
			return value;
		}
	}
}
