using System;

namespace RalveLia.Data.Contacts
{
    /// <summary>
    /// This attribute can be placed only on properties, and its flag is stored unchanged in a
    /// public field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsContactHolding : Attribute
    {
        public bool val;

        public IsContactHolding(bool val)
        {
            this.val = val;
        }
    }
}
