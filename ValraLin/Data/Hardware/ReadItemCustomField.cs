/*
 * Holds one named custom value for a read item as a pair of strings.
 */
namespace ValraLin.Data.Hardware;

public class ReadItemCustomField
{
    /// <summary>
    /// The parameterless form sets both strings to empty rather than null.
    /// </summary>
    public ReadItemCustomField()
    {
        Name = string.Empty;
        Value = string.Empty;
    }

    public ReadItemCustomField(string name, string value)
    {
        Name = name;
        Value = value;
    }

    public string Name { get; set; }
    public string Value { get; set; }
}
