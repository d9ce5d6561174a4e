/*
 * Lets designer code serialization recreate a ColumnsHeaderCommand through its six-argument
 * constructor, copying back colors, font, height and grid line style; any other target type is
 * handled by the expandable base converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using CustomControls.BaseClasses;
using System.Globalization;

namespace CustomControls.HelperClasses
{
	internal class ColumnsHeader_Converter : ExpandableObjectConverter{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) {
			if (destType == typeof(InstanceDescriptor)) {
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo info, object value, Type destType) {
			if (destType == typeof(InstanceDescriptor)) {
				// Parameter types are matched by position, so the three Color entries must keep
				// the order back, fore, line to agree with the values passed below.
				ConstructorInfo cInfo = typeof(ColumnsHeaderCommand).GetConstructor(
					new Type[] { typeof(System.Drawing.Color),
								 typeof(System.Drawing.Color),
								 typeof(System.Drawing.Color),
								 typeof(System.Drawing.Font),
								 typeof(int),
								 typeof(System.Windows.Forms.DataGridLineStyle) });
				// true marks the description as complete, so no property assignments follow the
				// constructor call.
				return new InstanceDescriptor(cInfo, new object[] {
												 ((ColumnsHeaderCommand)value).BackColor,
												 ((ColumnsHeaderCommand)value).ForeColor,
												 ((ColumnsHeaderCommand)value).LineColor,
												 ((ColumnsHeaderCommand)value).Font,
												 ((ColumnsHeaderCommand)value).Height,
												 ((ColumnsHeaderCommand)value).LineStyle}, true);
			}
			return base.ConvertTo(context, info, value, destType);
		}
	}
}
