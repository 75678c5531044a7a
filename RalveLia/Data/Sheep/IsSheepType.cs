using System;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// This attribute can be placed only on properties, and its flag is stored unchanged in a
    /// public field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsSheepType : Attribute
    {
        public bool val;

        public IsSheepType(bool val)
        {
            this.val = val;
        }
    }
}
