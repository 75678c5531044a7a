/*
 * Describes how one property, reached through PropInfo, maps to an upload column; a new definition
 * starts as type Custom, 20 wide, with a default value of 1.
 */
using System.Reflection;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class DbDefinition
    {
        public string ColumnName { get; set; } = string.Empty;
        public int ColumnLength { get; set; } = 20;
        public int ColumnType { get; set; } = Hardware.Enums.ColumnType.Custom;
        public int DefaultValue { get; set; } = 1;
        public int Editability { get; set; }
        public int Precision { get; set; }
        public PropertyInfo PropInfo { get; set; }
    }
}
