/*
 * Collection editor for properties of a GridViewItem. After editing, it refreshes the grid that
 * holds the item.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

#endregion

namespace RENREVIO.Ctrls.CustGridCtrl
{	
	///<exclude/>
	public class CustomCollectionEditor_SubItem : CollectionEditor
	{
		//-----------------------------------------------------------------

		#region Constructors

		public CustomCollectionEditor_SubItem(Type type) : base(type)
		{
		} // end of constructor

        #endregion

		//-----------------------------------------------------------------

		#region Public and internal methods
            
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value)
		{
			GridViewItem gc = (GridViewItem)context.Instance;			
            object myObj = base.EditValue(context, isp, value);

			// An item not attached to a grid has a null GridCtrl, and then no refresh happens.
			if(gc.GridCtrl != null)
			{
				gc.GridCtrl.Refresh();
			}
			return myObj;
		} // end of EditValue

		#endregion		
	} // end of class CustomCollectionEditor_SubItem
}
