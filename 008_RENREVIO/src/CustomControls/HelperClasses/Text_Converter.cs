/*
 * Attached to TextCommand so its properties expand in a property grid; it reports
 * InstanceDescriptor as a supported target, while ConvertTo passes every request straight to the
 * base converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using CustomControls.BaseClasses;
using System.Globalization;

namespace CustomControls.HelperClasses
{
	internal class Text_Converter : ExpandableObjectConverter{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) {
			if (destType == typeof(InstanceDescriptor)) {
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo info, object value, Type destType) {
			return base.ConvertTo(context, info, value, destType);
		}
	}
}
