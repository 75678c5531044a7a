using ValraLin.Data.Hardware.Enums;

namespace ValraLin.Hardware.Logos
{
    /// <summary>
    /// Devices by model, numbered with their HardwareDevice ids, for choosing a brand logo.
    /// </summary>
    public enum Device
    {
        TagWand = HardwareDevice.AgridentAwr210,
        AgridentTagWand = HardwareDevice.AgridentAwr300,
        GallagherW1 = HardwareDevice.GallagherW1,
        TagieRS = HardwareDevice.Tagie1,
        TagieST = HardwareDevice.Tagie2,
        SmartReaderStar = HardwareDevice.TruTestXrs2,
        SmartReaderRS = HardwareDevice.TruTestErs,
        TruTestSmartReaderStar = HardwareDevice.TruTestEziWeigh7,
        ChainWayDP600R = HardwareDevice.ChainwayC71
    }
}
