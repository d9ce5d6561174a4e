/*
 * Lets ColumnStyle values expand in a property grid and describes them for designer code
 * generation through the parameterless ColumnStyle constructor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;

using CustomControls.ApplicationBlocks;

namespace CustomControls.HelperClasses
{
	internal class ColumnStyle_Converter : ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
		{
			if (destType == typeof(InstanceDescriptor))
			{
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo info, object value, Type destType)
		{
			if (destType == typeof(InstanceDescriptor))
			{
				ConstructorInfo ci = typeof(ColumnStyle).GetConstructor (new Type[] { });
				// The value isn't read here. Because isComplete is false, the serializer creates
				// the style with the constructor and then writes its properties separately.
				return new InstanceDescriptor (ci, null, false);
			}
			return base.ConvertTo (context, info, value, destType);
		}		
	}
}
