using System.ComponentModel;
using RalveLia.Data.Common;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// Gives a Lerap each property of its Field that it does not have itself, passing through to the field, as the
    /// LERAP list formats the field's columns (GridFormat.Field).
    /// </summary>
    public class LerapDescriptionProvider : PassThroughDescriptionProvider<Lerap>
    {
        public LerapDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(ValraLin.Data.DataItem)), typeof(Field), ("", lerap => lerap.Field)) { }
    }
}
