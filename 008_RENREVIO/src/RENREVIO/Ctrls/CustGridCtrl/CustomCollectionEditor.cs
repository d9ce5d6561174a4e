/*
 * Collection editor for properties of a GridCtrl. After the standard edit dialog returns, it
 * refreshes the owning grid so the changed collection is repainted.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

#endregion

namespace RENREVIO.Ctrls.CustGridCtrl
{	
	/// <summary>
	/// Summary description for CustomCollectionEditor.
	/// </summary>
	public class CustomCollectionEditor : CollectionEditor
	{
		//-----------------------------------------------------------------

		#region Constructors

		public CustomCollectionEditor(Type type) : base(type)
		{
		} // end of constructor

        #endregion

		//-----------------------------------------------------------------

		#region Public and internal methods
            
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value)
		{
			// The cast throws if the edited instance is not a GridCtrl. The refresh runs after the
			// base editor so it reflects the edits.
			GridCtrl gc = (GridCtrl)context.Instance;			
            object myObj = base.EditValue(context, isp, value);

			gc.Refresh();
			return myObj;
		} // end of EditValue

		#endregion		
	} // end of class CustomCollectionEditor
}
