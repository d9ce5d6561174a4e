/*
 * Lets designer code serialization rebuild a DateCommand through its format, font, color and
 * alignment constructor, while the base converter still lets the property grid expand the
 * command's properties.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using CustomControls.BaseClasses;
using System.Globalization;

namespace CustomControls.HelperClasses
{
	internal class Date_Converter : ExpandableObjectConverter{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) {
			if (destType == typeof(InstanceDescriptor)) {
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo info, object value, Type destType) {
			if (destType == typeof(InstanceDescriptor)) {
				// The constructor found here also derives the StringFormat alignment from the
				// HorizontalAlignment, so alignment needs no separate assignment afterwards.
				ConstructorInfo cInfo = typeof(DateCommand).GetConstructor(
					new Type[] { typeof(string),
								 typeof(System.Drawing.Font),
								 typeof(System.Drawing.Color),
								 typeof(System.Windows.Forms.HorizontalAlignment)});
				return new InstanceDescriptor(cInfo, new object[] {
												 ((DateCommand)value).Format,
												 ((DateCommand)value).Font,
												 ((DateCommand)value).Color,
												 ((DateCommand)value).Alignment}, true);
			}
			return base.ConvertTo(context, info, value, destType);
		}
	}
}
