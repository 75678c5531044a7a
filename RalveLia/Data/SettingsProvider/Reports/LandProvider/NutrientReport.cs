/*
 * Holds nutrient report options: a DataType code from its nested constant set, a CropType filter,
 * and a Year that Json.NET skips.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.LandProvider
{
    public class NutrientReport
    {
        #region Classes
        public class DataTypeEnum
        {
            public const int Selected = 1;
            public const int CropYear = 2;
            public const int CropType = 3;
        }
        #endregion

        /// <summary>
        /// Sets the starting values here rather than through initializers: DataType to Selected
        /// (1), CropType to -1, and Year to 0.
        /// </summary>
        public NutrientReport() : base()
        {
            DataType = DataTypeEnum.Selected;
            CropType = -1;
            Year = 0;
        }

        [DefaultValue(DataTypeEnum.Selected)]
        public int DataType { get; set; }

        [DefaultValue(-1)]
        public int CropType { get; set; }

        [JsonIgnore]
        public int Year { get; set; }
    }
}
