/*
 * Lets designer code serialization recreate a BlankLineCommand as a call to its one-int
 * constructor, passing the command's Height; other target types go to the expandable base
 * converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using CustomControls.BaseClasses;
using System.Globalization;

namespace CustomControls.HelperClasses
{
	internal class BlankLine_Converter : ExpandableObjectConverter{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) {
			if (destType == typeof(InstanceDescriptor)) {
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo info, object value, Type destType) {
			if (destType == typeof(InstanceDescriptor)) {
				// Resolves the public constructor whose only parameter is an int, so the single
				// argument below must stay in that slot.
				ConstructorInfo cInfo = typeof(BlankLineCommand).GetConstructor(
					new Type[] { typeof(int)});
				return new InstanceDescriptor(cInfo, new object[] {
												 ((BlankLineCommand)value).Height}, true);
			}
			return base.ConvertTo(context, info, value, destType);
		}
	}
}
