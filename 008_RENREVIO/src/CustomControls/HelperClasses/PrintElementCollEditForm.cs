using System;
using CustomControls.BaseClasses;
using CustomControls.Editors;

namespace CustomControls.HelperClasses
{
	/// <summary>
	/// Edits a report's header or footer: a list of print commands of any kind.
	/// </summary>
	public class PrintElementCollEditForm : CustomCollectionEditorForm
	{
		protected override Type[] CreateNewItemTypes()
		{
			return new Type[] { typeof(TextCommand), typeof(DateCommand), typeof(PictureCommand),
				typeof(HRuleCommand), typeof(BlankLineCommand), typeof(ColumnsHeaderCommand) };
		}

		protected override void SetProperties(TItem titem, object reffObject)
		{
			titem.Text = reffObject != null ? reffObject.GetType().Name : "";
		}
	}
}
