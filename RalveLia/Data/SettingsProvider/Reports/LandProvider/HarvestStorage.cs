/*
 * Holds the harvest storage report's DataType code, which starts at DataTypeEnum.Selected (1); the
 * nested class defines only the Selected and CropYear codes.
 */
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.LandProvider
{
    public class HarvestStorage
    {
        #region Classes
        public class DataTypeEnum
        {
            public const int Selected = 1;
            public const int CropYear = 2;
        }
        #endregion

        [DefaultValue(DataTypeEnum.Selected)]
        public int DataType { get; set; } = DataTypeEnum.Selected;
    }
}
