// Stand-in for the maker's general library (Dorlevel.ComponentModel): display names for a PropertyGrid.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Dorlevel.ComponentModel
{
    /// <summary>The name a property or an enum member is shown under.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class DisplayFiledNameAttribute : Attribute
    {
        public DisplayFiledNameAttribute(string name) { Name = name; }

        public string Name { get; }

        internal static string Of(MemberInfo member) =>
            member?.GetCustomAttributes(typeof(DisplayFiledNameAttribute), true).OfType<DisplayFiledNameAttribute>().FirstOrDefault()?.Name;
    }

    /// <summary>Shows an object's properties expanded, each under its DisplayFiledName.</summary>
    public class DisplayFiledNameConverter : ExpandableObjectConverter
    {
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            var properties = TypeDescriptor.GetProperties(value, attributes);
            return new PropertyDescriptorCollection(properties.Cast<PropertyDescriptor>()
                .Select(p => (PropertyDescriptor)new NamedPropertyDescriptor(p)).ToArray());
        }

        private class NamedPropertyDescriptor : PropertyDescriptor
        {
            private readonly PropertyDescriptor _inner;

            public NamedPropertyDescriptor(PropertyDescriptor inner) : base(inner) { _inner = inner; }

            public override string DisplayName =>
                DisplayFiledNameAttribute.Of(_inner.ComponentType.GetProperty(_inner.Name)) ?? _inner.DisplayName;

            public override Type ComponentType => _inner.ComponentType;
            public override bool IsReadOnly => _inner.IsReadOnly;
            public override Type PropertyType => _inner.PropertyType;
            public override bool CanResetValue(object component) => _inner.CanResetValue(component);
            public override object GetValue(object component) => _inner.GetValue(component);
            public override void ResetValue(object component) => _inner.ResetValue(component);
            public override void SetValue(object component, object value) => _inner.SetValue(component, value);
            public override bool ShouldSerializeValue(object component) => _inner.ShouldSerializeValue(component);
        }
    }

    /// <summary>Shows an enum's members under their DisplayFiledName and reads them back.</summary>
    public class DisplayEnumElementNameConverter : EnumConverter
    {
        public DisplayEnumElementNameConverter(Type type) : base(type) { }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && EnumType.IsInstanceOfType(value))
            {
                return DisplayFiledNameAttribute.Of(EnumType.GetField(Enum.GetName(EnumType, value) ?? "")) ?? value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text)
            {
                var field = EnumType.GetFields(BindingFlags.Public | BindingFlags.Static)
                    .FirstOrDefault(f => DisplayFiledNameAttribute.Of(f) == text);
                if (field != null) return field.GetValue(null);
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
