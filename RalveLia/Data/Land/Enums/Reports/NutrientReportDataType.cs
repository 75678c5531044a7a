using ValraLin.Data;

namespace RalveLia.Data.Land.Enums.Reports
{
    /// <summary>
    /// Crops reported by the nutrient report: those selected, every crop of a year, or one crop
    /// type in a year. The values match SettingsProvider's NutrientReport.DataTypeEnum.
    /// </summary>
    public class NutrientReportDataType
    {
        #region Constants
        public const int Selected = 1;
        public const int CropYear = 2;
        public const int CropTypeYear = 3;
        #endregion

        #region ToString
        public static string ToString(int val)
        {
            switch (val)
            {
                case Selected: return "Selected Crops";
                case CropYear: return "Cropping Year";
                case CropTypeYear: return "Crop Type";
                default: return "Unknown";
            }
        }
        #endregion

        #region ValuePairs
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(Selected, ToString(Selected));
            dpl.Add(CropYear, ToString(CropYear));
            dpl.Add(CropTypeYear, ToString(CropTypeYear));
            return dpl;
        }
        #endregion
    }
}
