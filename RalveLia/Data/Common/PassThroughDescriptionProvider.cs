using System;
using System.ComponentModel;
using System.Linq;

namespace RalveLia.Data.Common
{
    /// <summary>
    /// Describes a record with its own properties and, for each object it holds (a record's animal, a pair's dam
    /// and calf), each property of that object's type that the record does not have itself, read through from
    /// that object under the source's prefix, as the grid formats name such columns.
    /// </summary>
    public class PassThroughDescriptionProvider<TComponent> : TypeDescriptionProvider
    {
        private readonly Type innerType;
        private readonly (string Prefix, Func<TComponent, object> Inner)[] sources;

        protected PassThroughDescriptionProvider(TypeDescriptionProvider parent, Type innerType, params (string Prefix, Func<TComponent, object> Inner)[] sources) : base(parent)
        {
            this.innerType = innerType;
            this.sources = sources;
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) => new Descriptor(this, base.GetTypeDescriptor(objectType, instance));

        private class Descriptor : CustomTypeDescriptor
        {
            private readonly PassThroughDescriptionProvider<TComponent> provider;

            public Descriptor(PassThroughDescriptionProvider<TComponent> provider, ICustomTypeDescriptor parent) : base(parent) => this.provider = provider;

            public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                var own = base.GetProperties(attributes).Cast<PropertyDescriptor>().ToList();
                var inner = TypeDescriptor.GetProperties(provider.innerType, attributes).Cast<PropertyDescriptor>()
                    .SelectMany(property => provider.sources.Select(source => new PassThroughProperty<TComponent>(source.Prefix + property.Name, property, source.Inner)));
                return new PropertyDescriptorCollection(own.Concat(inner.Where(property => own.All(item => item.Name != property.Name))).ToArray(), true);
            }
        }
    }
}
