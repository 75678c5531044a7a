using RalveLia.Data.Common;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// Gives a Lambing, besides its own and its animal's properties (IndividualTagDescriptionProvider), each property of
    /// its Birth event that it does not have itself, as the event and birth grid formats of the lambing lists name them.
    /// </summary>
    public class LambingDescriptionProvider : PassThroughDescriptionProvider<Lambing>
    {
        public LambingDescriptionProvider() : base(new IndividualTagDescriptionProvider(), typeof(Birth), ("", lambing => lambing.Birth)) { }
    }
}
