using System;
using System.ComponentModel;
using System.Linq;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Gives DamCalfPair a Dam_ and a Calf_ property for each property of Animal (those CalvesAtFoot
    /// does not already have), passing through to its Dam and Calf, as the animal grid format names
    /// the columns of a prefixed band.
    /// </summary>
    public class DamCalfPairDescriptionProvider : TypeDescriptionProvider
    {
        public DamCalfPairDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(CalvesAtFoot))) { }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) => new Descriptor(base.GetTypeDescriptor(objectType, instance));

        private class Descriptor : CustomTypeDescriptor
        {
            public Descriptor(ICustomTypeDescriptor parent) : base(parent) { }

            public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                var own = base.GetProperties(attributes).Cast<PropertyDescriptor>().ToList();
                var animal = TypeDescriptor.GetProperties(typeof(Animal), attributes).Cast<PropertyDescriptor>();
                return new PropertyDescriptorCollection(own.Concat(animal.SelectMany(property => new[] { new PassThrough("Dam_", property), new PassThrough("Calf_", property) }))
                    .Where(property => !own.Any(item => item.Name == property.Name) || own.Contains(property)).ToArray(), true);
            }
        }

        /// <summary>The animal's property read from the pair's dam or calf, by the prefix.</summary>
        private class PassThrough : PropertyDescriptor
        {
            private readonly PropertyDescriptor property;
            private readonly bool dam;

            public PassThrough(string prefix, PropertyDescriptor property) : base(prefix + property.Name, null)
            {
                this.property = property;
                dam = prefix == "Dam_";
            }

            public override Type ComponentType => typeof(DamCalfPair);
            public override Type PropertyType => property.PropertyType;
            public override bool IsReadOnly => true;
            public override object GetValue(object component) => property.GetValue(dam ? ((DamCalfPair)component).Dam : ((DamCalfPair)component).Calf);
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) => throw new NotSupportedException();
            public override bool ShouldSerializeValue(object component) => false;
        }
    }
}
