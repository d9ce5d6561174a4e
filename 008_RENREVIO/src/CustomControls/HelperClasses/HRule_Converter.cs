/*
 * Lets designer code serialization express an HRuleCommand as a constructor call taking the width,
 * color and dash style read from the instance; other targets go to the expandable base converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using CustomControls.BaseClasses;
using System.Globalization;

namespace CustomControls.HelperClasses
{
	internal class HRule_Converter : ExpandableObjectConverter{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) {
			if (destType == typeof(InstanceDescriptor)) {
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo info, object value, Type destType) {
			if (destType == typeof(InstanceDescriptor)) {
				// Looks up the public constructor with parameters int, Color, DashStyle in exactly
				// that order, and the values array below follows the same order.
				ConstructorInfo cInfo = typeof(HRuleCommand).GetConstructor(
					new Type[] { typeof(int),
								 typeof(System.Drawing.Color),
								 typeof(System.Drawing.Drawing2D.DashStyle)});
				return new InstanceDescriptor(cInfo, new object[] {
												 ((HRuleCommand)value).Width,
												 ((HRuleCommand)value).Color,
												 ((HRuleCommand)value).DashStyle}, true);
			}
			return base.ConvertTo(context, info, value, destType);
		}
	}
}
