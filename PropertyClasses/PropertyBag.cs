/*
 * A property bag: a component whose rows a PropertyGrid shows are PropertySpec entries, not fields.
 * The grid reads and writes a row through the GetValue and SetValue events, so the owner decides where
 * the values live. The same source is compiled into AutoZLift (AUTOZLIFT defined), which keeps its own
 * copies of these types in its own namespace.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

#if AUTOZLIFT
namespace AutoZLift
#else
namespace PropertyClasses
#endif
{
    public class PropertySpec
    {
        public PropertySpec(string name, Type type, string category, string description, object defaultValue)
        {
            Name = name;
            Type = type;
            Category = category;
            Description = description;
            DefaultValue = defaultValue;
        }

        public string Name { get; set; }
        public Type Type { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public object DefaultValue { get; set; }

        /// <summary>
        /// Extra attributes of the row, such as ReadOnlyAttribute.
        /// </summary>
        public Attribute[] Attributes { get; set; }
    }

    public class PropertySpecEventArgs : EventArgs
    {
        public PropertySpecEventArgs(PropertySpec property, object value)
        {
            Property = property;
            Value = value;
        }

        public PropertySpec Property { get; private set; }
        public object Value { get; set; }
    }

    public class PropertyBag : ICustomTypeDescriptor
    {
        private readonly List<PropertySpec> properties = new List<PropertySpec>();

        public List<PropertySpec> Properties
        {
            get { return properties; }
        }

        public event PropertySpecEventHandler GetValue;
        public event PropertySpecEventHandler SetValue;

        protected virtual void OnGetValue(PropertySpecEventArgs e)
        {
            if (GetValue != null)
                GetValue(this, e);
        }

        protected virtual void OnSetValue(PropertySpecEventArgs e)
        {
            if (SetValue != null)
                SetValue(this, e);
        }

        private class PropertySpecDescriptor : PropertyDescriptor
        {
            private readonly PropertyBag bag;
            private readonly PropertySpec spec;

            public PropertySpecDescriptor(PropertySpec spec, PropertyBag bag, Attribute[] attributes)
                : base(spec.Name, attributes)
            {
                this.bag = bag;
                this.spec = spec;
            }

            public override Type ComponentType { get { return bag.GetType(); } }
            public override bool IsReadOnly { get { return Attributes.Matches(ReadOnlyAttribute.Yes); } }
            public override Type PropertyType { get { return spec.Type; } }

            public override bool CanResetValue(object component)
            {
                return spec.DefaultValue != null && !GetValue(component).Equals(spec.DefaultValue);
            }

            public override object GetValue(object component)
            {
                PropertySpecEventArgs e = new PropertySpecEventArgs(spec, null);
                bag.OnGetValue(e);
                return e.Value;
            }

            public override void ResetValue(object component)
            {
                SetValue(component, spec.DefaultValue);
            }

            public override void SetValue(object component, object value)
            {
                bag.OnSetValue(new PropertySpecEventArgs(spec, value));
            }

            public override bool ShouldSerializeValue(object component)
            {
                object value = GetValue(component);
                return spec.DefaultValue == null ? value != null : !spec.DefaultValue.Equals(value);
            }
        }

        #region ICustomTypeDescriptor

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            List<PropertyDescriptor> rows = new List<PropertyDescriptor>();
            foreach (PropertySpec spec in properties)
            {
                ArrayList rowAttributes = new ArrayList();
                if (spec.Category != null)
                    rowAttributes.Add(new CategoryAttribute(spec.Category));
                if (spec.Description != null)
                    rowAttributes.Add(new DescriptionAttribute(spec.Description));
                if (spec.Attributes != null)
                    rowAttributes.AddRange(spec.Attributes);
                rows.Add(new PropertySpecDescriptor(spec, this, (Attribute[])rowAttributes.ToArray(typeof(Attribute))));
            }
            return new PropertyDescriptorCollection(rows.ToArray());
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(new Attribute[0]);
        }

        public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
        public string GetClassName() { return TypeDescriptor.GetClassName(this, true); }
        public string GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
        public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(this, true); }
        public EventDescriptor GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
        public PropertyDescriptor GetDefaultProperty() { return properties.Count > 0 ? GetProperties()[0] : null; }
        public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
        public EventDescriptorCollection GetEvents() { return TypeDescriptor.GetEvents(this, true); }
        public EventDescriptorCollection GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }
        public object GetPropertyOwner(PropertyDescriptor pd) { return this; }

        #endregion
    }
}
