using System;
using System.ComponentModel;
using System.Linq;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// Gives an IndividualTag record (a weight, scan or body condition score) each property of its Animal that the
    /// record does not have itself, passing through to the animal, as the sheep grid format names the columns of
    /// the individual history lists.
    /// </summary>
    public class IndividualTagDescriptionProvider : TypeDescriptionProvider
    {
        public IndividualTagDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(ValraLin.Data.DataItem))) { }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) => new Descriptor(base.GetTypeDescriptor(objectType, instance));

        private class Descriptor : CustomTypeDescriptor
        {
            public Descriptor(ICustomTypeDescriptor parent) : base(parent) { }

            public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                var own = base.GetProperties(attributes).Cast<PropertyDescriptor>().ToList();
                var animal = TypeDescriptor.GetProperties(typeof(Animal), attributes).Cast<PropertyDescriptor>().Where(property => own.All(item => item.Name != property.Name));
                return new PropertyDescriptorCollection(own.Concat(animal.Select(property => new PassThrough(property))).ToArray(), true);
            }
        }

        /// <summary>The animal's property read from the record's Animal.</summary>
        private class PassThrough : PropertyDescriptor
        {
            private readonly PropertyDescriptor property;

            public PassThrough(PropertyDescriptor property) : base(property.Name, null) => this.property = property;

            public override Type ComponentType => typeof(IndividualTag);
            public override Type PropertyType => property.PropertyType;
            public override bool IsReadOnly => true;
            public override object GetValue(object component) => property.GetValue(((IndividualTag)component).Animal);
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) => throw new NotSupportedException();
            public override bool ShouldSerializeValue(object component) => false;
        }
    }
}
