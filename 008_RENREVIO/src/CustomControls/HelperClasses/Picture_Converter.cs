/*
 * Attached to PictureCommand, this converter lets designer code serialization rebuild the command
 * from its image and horizontal alignment via the two-argument constructor, and otherwise defers
 * to the expandable base.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using CustomControls.BaseClasses;
using System.Globalization;

namespace CustomControls.HelperClasses
{
	internal class Picture_Converter : ExpandableObjectConverter{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) {
			if (destType == typeof(InstanceDescriptor)) {
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo info, object value, Type destType) {
			if (destType == typeof(InstanceDescriptor)) {
				// That constructor assigns both fields directly, and the arguments below must keep
				// the order Image, then HorizontalAlignment.
				ConstructorInfo cInfo = typeof(PictureCommand).GetConstructor(
					new Type[] { typeof(System.Drawing.Image),
								 typeof(System.Windows.Forms.HorizontalAlignment)});
				return new InstanceDescriptor(cInfo, new object[] {
												 ((PictureCommand)value).Picture,
												 ((PictureCommand)value).Alignment}, true);
			}
			return base.ConvertTo(context, info, value, destType);
		}
	}
}
