using System;

namespace RalveLia.Data.Db.Farm.Item
{
    /// <summary>
    /// Marks a property of a farm record that is stored in its table; IsKey marks the key column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DataMemberAttribute : Attribute
    {
        public bool IsKey { get; set; }
    }
}
