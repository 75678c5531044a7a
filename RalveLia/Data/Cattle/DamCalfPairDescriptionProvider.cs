using System.ComponentModel;
using RalveLia.Data.Common;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Gives DamCalfPair a Dam_ and a Calf_ property for each property of Animal (those CalvesAtFoot
    /// does not already have), passing through to its Dam and Calf, as the animal grid format names
    /// the columns of a prefixed band.
    /// </summary>
    public class DamCalfPairDescriptionProvider : PassThroughDescriptionProvider<DamCalfPair>
    {
        public DamCalfPairDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(CalvesAtFoot)), typeof(Animal), ("Dam_", pair => pair.Dam), ("Calf_", pair => pair.Calf)) { }
    }
}
