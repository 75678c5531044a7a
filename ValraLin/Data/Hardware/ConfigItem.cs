namespace ValraLin.Data.Hardware
{
    /// <summary>
    /// One setting read from a device, as a row of the device's settings grid.
    /// </summary>
    public class ConfigItem
    {
        public ConfigItem(string settingName, string settingValue)
        {
            SettingName = settingName;
            SettingValue = settingValue;
        }

        public string SettingName { get; set; }

        public string SettingValue { get; set; }
    }
}
