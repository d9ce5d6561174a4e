/*
 * Collection editor for print elements that differs from its base only in the dialog it opens,
 * supplied by CreateForm.
 */
using CustomControls.BaseClasses;
using CustomControls.Editors;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace CustomControls.HelperClasses
{
	/// <summary>
	/// Samlingseditor til printelementer.
	/// </summary>
	internal class PrintElementCollEdit : CustomCollectionEditor
	{
		protected override CustomControls.Editors.CustomCollectionEditorForm CreateForm() {
			return new PrintElementCollEditForm();
		}
	}
	}
