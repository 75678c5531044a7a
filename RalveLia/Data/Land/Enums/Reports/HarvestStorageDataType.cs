using ValraLin.Data;

namespace RalveLia.Data.Land.Enums.Reports
{
    /// <summary>
    /// Stores reported by the harvest storage report: those selected, or every store of a crop
    /// year. The values match SettingsProvider's HarvestStorage.DataTypeEnum.
    /// </summary>
    public class HarvestStorageDataType
    {
        #region Constants
        public const int Selected = 1;
        public const int CropYear = 2;
        #endregion

        #region ToString
        public static string ToString(int val)
        {
            switch (val)
            {
                case Selected: return "Selected Stores";
                case CropYear: return "Cropping Year";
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
            return dpl;
        }
        #endregion
    }
}
