using System.ComponentModel;
using RalveLia.Data.Common;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// Gives an IndividualTag record (a weight, scan or body condition score) each property of its Animal that the
    /// record does not have itself, passing through to the animal, as the sheep grid format names the columns of
    /// the individual history lists.
    /// </summary>
    public class IndividualTagDescriptionProvider : PassThroughDescriptionProvider<IndividualTag>
    {
        public IndividualTagDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(ValraLin.Data.DataItem)), typeof(Animal), ("", tag => tag.Animal)) { }
    }
}
