/*
 * Supplies the collection editor for column styles by returning a ColumnStyleCollEditForm as its
 * editing form.
 */
using CustomControls.Editors;

namespace CustomControls.HelperClasses
{
	//===========================
	// Main collection editor
	//===========================
	internal class ColumnStyleCollEdit: CustomControls.Editors.CustomCollectionEditor
	{
		override protected CustomCollectionEditorForm CreateForm()
		{
			return new ColumnStyleCollEditForm();
		}
	}
}
