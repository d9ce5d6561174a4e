/*
 * Lets a designer serialize a GridColumnHeader as a call to its parameterless constructor. Other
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
	/// GridColumnConverter.
	/// </summary>
	public class GridColumnConverter : TypeConverter 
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
			if (destinationType == typeof(InstanceDescriptor) && value is GridColumnHeader) 
			{
				GridColumnHeader sl = (GridColumnHeader)value;
				
				ConstructorInfo ci = typeof (GridColumnHeader).GetConstructor(new Type[] {});
				if (ci != null) 
				{
					// The null argument list matches the empty constructor. Passing false for
					// isComplete tells the serializer the constructor alone does not restore the
					// object, so its properties are written after it. If that constructor is
					// missing, the base conversion handles the value.
					return new InstanceDescriptor(ci, null, false);
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		#endregion
	} // end of GridColumnConverter
}
