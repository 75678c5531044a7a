/*
 * Splits a TruTest column description into an id, a type code and a name, and keeps the raw index
 * and description on every result.
 */
namespace ValraLin.Data.Hardware;

public class ColumnData
{
    public string ColumnId { get; set; } = string.Empty;

    public int ColumnIndex { get; set; }

    public int ColumnType { get; set; }

    public string ColumnName { get; set; } = string.Empty;

    public string ColumnDescription { get; set; } = string.Empty;

    public static ColumnData? ParseTruTest(int index, string description)
    {
        var columnData = new ColumnData {ColumnIndex = index, ColumnDescription = description};

        // A description shorter than four characters returns with only the index and description
        // set, and the other fields left at their defaults.
        if (description.Length < 4)
            return columnData;

        // A digit in the third character means a three-character id. For example, "A12KName" gives
        // id "A12", code "K" and name "Name", while "WTKWeight" gives "WT", "K" and "Weight".
        if (char.IsDigit(description[2]))
        {
            columnData.ColumnId = description.Substring(0, 3);
            columnData.ColumnType = Enums.ColumnType.FromCode(description.Substring(3, 1)!);
            columnData.ColumnName = description.Substring(4);
        }
        else
        {
            columnData.ColumnId = description.Substring(0, 2);
            columnData.ColumnType = Enums.ColumnType.FromCode(description.Substring(2, 1)!);
            columnData.ColumnName = description.Substring(3);
        }

        return columnData;
    }
}
