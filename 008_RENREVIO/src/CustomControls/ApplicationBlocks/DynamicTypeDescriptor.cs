/*
 * Builds the property list a property grid sees for a subclass. Each reflected property is dropped
 * when its category's command or its own command is marked invisible. The remaining properties are
 * wrapped, so their display name and description come from overridable hooks and a property
 * command can force them read-only. All other ICustomTypeDescriptor members pass straight to
 * TypeDescriptor's default reflection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using CustomControls.HelperClasses;

namespace CustomControls.ApplicationBlocks
{
	/// <summary>
	/// A type descriptor for the property grid: it drops the properties and categories its
	/// commands hide, makes the read-only ones read-only, and shows localized names and
	/// descriptions.
	/// </summary>
	public abstract class DynamicTypeDescriptor : ICustomTypeDescriptor
	{
		/// <summary>
		/// These are looked up by category text and by property name in GetProperties. A null
		/// lookup result leaves the property shown, and editable unless the base descriptor says
		/// otherwise.
		/// </summary>
		private PropertyCommands _propertyCommands = new PropertyCommands();
		private CategoryCommands _categoryCommands = new CategoryCommands();

		public virtual PropertyCommands PropertyCommands
		{
			get { return _propertyCommands; }
		}

		public virtual CategoryCommands CategoryCommands
		{
			get { return _categoryCommands; }
		}

		/// <summary>
		/// Both default hooks return their input unchanged, so names show as declared until a
		/// subclass overrides them.
		/// </summary>
		public virtual string GetLocalizedName(string Name)
		{
			return Name;
		}

		public virtual string GetLocalizedDescription(string Description)
		{
			return Description;
		}

		#region ICustomTypeDescriptor

		/// <summary>
		/// The true argument makes TypeDescriptor skip this object's own ICustomTypeDescriptor and
		/// reflect directly. Without it, calls like GetProperties would come back into this class.
		/// </summary>
		public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
		public string GetClassName() { return TypeDescriptor.GetClassName(this, true); }
		public string GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
		public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(this, true); }
		public EventDescriptor GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
		public PropertyDescriptor GetDefaultProperty() { return TypeDescriptor.GetDefaultProperty(this, true); }
		public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
		public EventDescriptorCollection GetEvents() { return TypeDescriptor.GetEvents(this, true); }
		public EventDescriptorCollection GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }
		public object GetPropertyOwner(PropertyDescriptor pd) { return this; }

		public PropertyDescriptorCollection GetProperties()
		{
			return GetProperties(null);
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			PropertyDescriptorCollection baseProps = TypeDescriptor.GetProperties(this, attributes, true);
			ArrayList props = new ArrayList();
			foreach (PropertyDescriptor pd in baseProps)
			{
				// The category is checked before the property, so a hidden category removes its
				// properties whatever their own commands say. For example, with properties A and B
				// in an invisible category X, the result is empty. If X is visible and only B's
				// command is invisible, just A remains.
				CategoryCommand cc = _categoryCommands[pd.Category];
				if (cc != null && !cc.Visible)
					continue;
				PropertyCommand pc = _propertyCommands[pd.Name];
				if (pc != null && !pc.Visible)
					continue;
				// Read-only is forced only when a command exists and sets it. Otherwise the
				// wrapper follows the base descriptor's own read-only state.
				props.Add(new LocalizedPropertyDescriptor(this, pd, pc != null && pc.ReadOnly));
			}
			return new PropertyDescriptorCollection((PropertyDescriptor[])props.ToArray(typeof(PropertyDescriptor)));
		}

		#endregion

		private class LocalizedPropertyDescriptor : PropertyDescriptor
		{
			private DynamicTypeDescriptor _owner;
			private PropertyDescriptor _base;
			private bool _readOnly;

			public LocalizedPropertyDescriptor(DynamicTypeDescriptor owner, PropertyDescriptor pd, bool readOnly) : base(pd)
			{
				_owner = owner;
				_base = pd;
				_readOnly = readOnly;
			}

			public override string DisplayName { get { return _owner.GetLocalizedName(_base.Name); } }
			/// <summary>
			/// The description hook also receives the property's Name, so with the default hooks
			/// the grid shows the name as the description.
			/// </summary>
			public override string Description { get { return _owner.GetLocalizedDescription(_base.Name); } }
			public override bool CanResetValue(object component) { return _base.CanResetValue(component); }
			public override Type ComponentType { get { return _base.ComponentType; } }
			public override object GetValue(object component) { return _base.GetValue(component); }
			public override bool IsReadOnly { get { return _readOnly || _base.IsReadOnly; } }
			public override Type PropertyType { get { return _base.PropertyType; } }
			public override void ResetValue(object component) { _base.ResetValue(component); }
			public override void SetValue(object component, object value) { _base.SetValue(component, value); }
			public override bool ShouldSerializeValue(object component) { return _base.ShouldSerializeValue(component); }
		}
	}
}
