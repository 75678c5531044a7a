using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValraLin.Data.Layout
{
    /// <summary>A column of a matrix grid and whether the user hid it.</summary>
    public class MatrixColumn
    {
        public string ColumnName { get; set; }

        public bool Hidden { get; set; }
    }

    /// <summary>
    /// The columns of a matrix grid (one column per value of its data, so not known in advance),
    /// saved with the other layouts under Key.
    /// </summary>
    public class MatrixLayout
    {
        public string Key { get; set; }

        public List<MatrixColumn> Columns { get; } = new List<MatrixColumn>();

        public void Save()
        {
            LayoutManager.Upsert("Matrix", Key, JsonConvert.SerializeObject(Columns), 1);
        }
    }
}
