using System;
using System.ComponentModel;

namespace RalveLia.Data.Common
{
    /// <summary>
    /// A read-only property of a record that reads another object's property from an object the record holds
    /// (a record's animal, a pair's dam or calf), named by the caller, as the grid formats name such columns.
    /// </summary>
    public class PassThroughProperty<TComponent> : PropertyDescriptor
    {
        private readonly PropertyDescriptor property;
        private readonly Func<TComponent, object> inner;

        public PassThroughProperty(string name, PropertyDescriptor property, Func<TComponent, object> inner) : base(name, null)
        {
            this.property = property;
            this.inner = inner;
        }

        public override Type ComponentType => typeof(TComponent);
        public override Type PropertyType => property.PropertyType;
        public override bool IsReadOnly => true;
        public override object GetValue(object component) => property.GetValue(inner((TComponent)component));
        public override bool CanResetValue(object component) => false;
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) => throw new NotSupportedException();
        public override bool ShouldSerializeValue(object component) => false;
    }
}
