using System.Reflection;

namespace ValraLin.Data.Hardware.TruTest.DataLink.Interfaces
{
    /// <summary>
    /// Species-specific lookups for an upload: how a stored integer is shown and which kind of
    /// column a property makes.
    /// </summary>
    public interface ISpecialDefinitions
    {
        string ConvertInteger(object dataItem, string colName, PropertyInfo propInfo);

        string GetColumnType(string propName);
    }
}
