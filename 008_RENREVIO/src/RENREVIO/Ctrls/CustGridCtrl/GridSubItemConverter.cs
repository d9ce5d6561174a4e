/*
 * Lets a designer serialize a GridSubItem as a call to its parameterless constructor. Other
 * targets are handled by the base TypeConverter.
 */
using System;
using System.Reflection;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

namespace RENREVIO.Ctrls.CustGridCtrl
{	
	/// <summary>
	/// GridSubItemConverter.
	/// </summary>
	public class GridSubItemConverter : TypeConverter 
	{
		//-----------------------------------------------------------------
		#region Methods
		
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) 
		{
			if (destinationType == typeof(InstanceDescriptor)) 
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}
		
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType) 
		{
			if (destinationType == typeof(InstanceDescriptor) && value is GridSubItem) 
			{
				GridSubItem sl = (GridSubItem)value;
				
				ConstructorInfo ci = typeof (GridSubItem).GetConstructor(new Type[] {});
				if (ci != null) 
				{
					// The null argument list matches the empty constructor. Passing false for
					// isComplete means the serializer also writes the sub-item's properties after
					// construction. Without that constructor, the base conversion is used.
					return new InstanceDescriptor(ci, null, false);
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		#endregion
	} // end of class GridSubItemConverter
}
