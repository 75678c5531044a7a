namespace ValraLin.Data.Hardware.TruTest.DataLink;

/// <summary>
/// Maps a technical column to a column name and a RalveLia label.
/// </summary>
public class DbDefinition
{
    public DbDefinition()
    {
        Technical = string.Empty;
        ColumnName = string.Empty;
        RalveLia = string.Empty;
    }

    public DbDefinition(string technical, string columnName, string ralveLia)
    {
        Technical = technical;
        ColumnName = columnName;
        RalveLia = ralveLia;
    }

    public string Technical { get; set; } = string.Empty;

    public string ColumnName { get; set; } = string.Empty;

    public string RalveLia { get; set; } = string.Empty;

    /// <summary>
    /// Not set by either constructor, so it is null until someone assigns it.
    /// </summary>
    public System.Reflection.PropertyInfo PropInfo { get; set; }
}
