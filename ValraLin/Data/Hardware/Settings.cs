using System.ComponentModel;

namespace ValraLin.Data.Hardware;

/// <summary>
/// Settings class for re-use of application settings 
/// </summary>
public class Settings
{
    /// <summary>
    /// Volatile so a Settings object swapped in by one thread is seen by readers on other threads
    /// without a stale cached reference.
    /// </summary>
    private static volatile Settings instance;

    /// <summary>
    /// Starts null and stays null until something assigns it; callers must set it before reading
    /// device settings through it.
    /// </summary>
    public static Settings Instance
    {
        get => instance;
        set => instance = value;
    }

    /// <summary>
    /// Enables Advanced Features that are not yet authorised
    /// </summary>
    [DefaultValue(false)]
    public bool DebugMode { get; set; }

    /// <summary>
    /// Settings for the Gallagher W1; a ComPort of -1 is the shared "no port chosen" value used by
    /// every device class here.
    /// </summary>
    public class GallagherW1Settings
    {
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        /// <summary>
        /// Poll delay in milliseconds, matching the units documented on the other device classes.
        /// </summary>
        [DefaultValue(100)] public int PollDelay { get; set; } = 100;

        [DefaultValue(false)] public bool EartagMode { get; set; }
    }

    /// <summary>
    /// Default serial port and poll delay settings for the TruTest EziWeigh7 Reader
    /// </summary>
    public class TruTestEziWeigh7Settings
    {
        /// <summary>
        /// COM port used to connect to the EziWeigh7
        /// </summary>
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        /// <summary>
        /// Delay (in milliseconds) between each EziWeigh7 poll.
        /// </summary>
        [DefaultValue(3000)] public int PollDelay { get; set; } = 3000;
    }

    /// <summary>
    /// Top-level flag kept apart from the device classes, so it applies to the whole application
    /// rather than one reader.
    /// </summary>
    [DefaultValue(false)] public bool SkipBadReads { get; set; }

    /// <summary>
    /// Common Setting used for Communication with all TruTest Weigh Bridges
    /// </summary>
    public class TruTestXrsSettings
    {
        /// <summary>
        /// COM port used to connect to the TPM1 Plugin.
        /// </summary>
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        /// <summary>
        /// Delay (in milliseconds) between each TPM1 stock and animal check.
        /// </summary>
        [DefaultValue(true)] public int PollDelay { get; set; } = 1000;
    }

    /// <summary>
    /// Common Setting used for Communication with all TruTest Weigh Bridges
    /// </summary>
    public class TruTestXrs2Settings
    {
        /// <summary>
        /// COM port used to connect to the TPM1 Plugin.
        /// </summary>
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        /// <summary>
        /// Delay (in milliseconds) between each TPM1 stock and animal check.
        /// </summary>
        [DefaultValue(true)] public int PollDelay { get; set; } = 1000;
    }

    /// <summary>
    /// Common Setting used for Communication with all TruTest Weigh Bridges
    /// </summary>
    public class TruTestErsSettings
    {
        /// <summary>
        /// COM port used to connect to the TPM1 Plugin.
        /// </summary>
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;
    }


    /// <summary>
    /// Settings for the Allflex RS420 reader.
    /// </summary>
    public class AllflexRs420Settings
    {
        /// <summary>
        /// COM port used to connect to the RS420.
        /// </summary>
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        /// <summary>
        /// Period of time between polling, in milliseconds.
        /// </summary>
        [DefaultValue(10000)] public int PollDelay { get; set; } = 10000;
    }

    /// <summary>
    /// Common Setting used for Communication with the TruTest Data Link System.
    /// </summary>
    public class TruTestDataLinkSettings
    {
        /// <summary>
        /// Which field to use to find the Animal in the database; PIT, EarTag, etc
        /// </summary>
        [DefaultValue(0)] public int IdFormat { get; set; } = 0;

        /// <summary>
        /// Option to enable full field headers:
        /// WT#LWT01KG(Weight) and G1#LGB3URES(Grade)
        /// </summary>
        [DefaultValue(false)] public bool FullHeaders { get; set; }

        /// <summary>
        /// Option to enable full field headers:
        /// WT#LWT01KG(Weight) and G1#LGB3URES(Grade)
        /// </summary>
        [DefaultValue(false)] public bool ExportFullHeaders { get; set; }

        /// <summary>
        /// Export ID Field name
        /// </summary>
        [DefaultValue("EID")] public string IdColumn { get; set; } = "EID";

        /// <summary>
        /// Export ID Number 2 field name
        /// </summary>
        [DefaultValue("VID")] public string IdColumn2 { get; set; } = "VID";

        /// <summary>
        /// Export ID Number 2 format
        /// </summary>
        [DefaultValue(2)] public int IdFormat2 { get; set; } = 2;

        /// <summary>
        /// Allows up to 4 Custom fields to be reported in TruTest reader formats,
        /// first is normally Notes, 2nd to 4th are empty fields for Customisation.
        /// </summary>
        [DefaultValue("")] public string CustomColumn1 { get; set; } = string.Empty;

        /// <summary>
        /// Allows up to 4 Custom fields to be reported in TruTest reader formats,
        /// first is normally Notes, 2nd to 4th are empty fields for Customisation.
        /// </summary>
        [DefaultValue("")] public string CustomColumn2 { get; set; } = string.Empty;

        /// <summary>
        /// Allows up to 4 Custom fields to be reported in TruTest reader formats,
        /// first is normally Notes, 2nd to 4th are empty fields for Customisation.
        /// </summary>
        [DefaultValue("")] public string CustomColumn3 { get; set; } = string.Empty;

        /// <summary>
        /// Allows up to 4 Custom fields to be reported in TruTest reader formats,
        /// first is normally Notes, 2nd to 4th are empty fields for Customisation.
        /// </summary>
        [DefaultValue("")] public string CustomColumn4 { get; set; } = string.Empty;

        /// <summary>
        /// A flag to skip over any animals which are not known to the Application.
        /// </summary>
        [DefaultValue(false)] public bool AutoEid { get; set; }

        /// <summary>
        /// Alternative names for plugins where the device SN is XY71147 for example
        /// </summary>
        [DefaultValue("")] public string ExportName { get; set; } = "";

        /// <summary>
        /// Some TruTest Plugins export upto three files
        ///
        /// 1: Animals and Weights
        /// 2: Classification and Grades you can find PIT, etc
        /// 3: Measurements, Length, Height, Eye Muscle, etc
        ///
        /// Without this setting we have no way of seeing where in the list to find some tags like PIT
        /// </summary>
        [DefaultValue(1)] public int ExportFileNo { get; set; } = 1;
    }

    /// <summary>
    /// Application-wide timeout; GallagherHr5Settings has its own Timeout, so the two are
    /// independent.
    /// </summary>
    [DefaultValue(30)] public int Timeout { get; set; } = 30;

    /// <summary>
    /// Settings for Allided Weighing Single ID LP751x tag (sold as TailShe) reader
    /// </summary>
    public class AlliedWeighingLp7510Settings
    {
        /// <summary>
        /// Keeps the -1 "unset" convention so callers can tell that no port has been picked yet.
        /// </summary>
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        /// <summary>
        /// Poll delay in milliseconds between reads.
        /// </summary>
        [DefaultValue(250)] public int PollDelay { get; set; } = 250;

        /// <summary>
        /// The decimal DefaultValue needs the type-and-string form because attribute arguments
        /// cannot be decimal literals; the "4" must stay in step with the initializer.
        /// </summary>
        [DefaultValue(typeof(decimal), "4")] public decimal ZeroTolerance { get; set; } = 4;
    }

    /// <summary>
    /// These three use -1 for "none selected", the same sentinel as the COM ports.
    /// </summary>
    [DefaultValue(-1)] public int Reader { get; set; } = -1;
    [DefaultValue(-1)] public int Listener { get; set; } = -1;
    [DefaultValue(-1)] public int Poller { get; set; } = -1;
    #region Device  Settings

    /// <summary>
    /// Port-only settings; this reader has no poll delay here.
    /// </summary>
    public class AgridentAwr200Settings
    {
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;
    }

    /// <summary>
    /// Same as the AWR200 but with a poll delay in milliseconds.
    /// </summary>
    public class AgridentAwr300Settings
    {
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        /// <summary>
        /// Ten seconds between polls by default.
        /// </summary>
        [DefaultValue(10000)] public int PollDelay { get; set; } = 10000;
    }


    /// <summary>
    /// Scale settings; ZeroTolerance uses the same decimal-attribute form and default of 4 as the
    /// LP7510.
    /// </summary>
    public class AlliedWeighingX3Settings
    {
        [DefaultValue(false)] public bool LegacyMode { get; set; } = false;

        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        [DefaultValue(typeof(decimal), "4")] public decimal ZeroTolerance { get; set; } = 4;

        /// <summary>
        /// Default stability value of 10, in whatever units the reader code reads it as.
        /// </summary>
        [DefaultValue(10)] public int Stability { get; set; } = 10;
    }

    /// <summary>
    /// Port-only settings.
    /// </summary>
    public class ChainwayC71Settings
    {
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;
    }

    /// <summary>
    /// ConnectionType 0 is the default; ComPort is only -1 until a port is chosen.
    /// </summary>
    public class FofiaPt280Settings
    {
        [DefaultValue(0)] public int ConnectionType { get; set; }
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;
    }

    /// <summary>
    /// Its own timeout in milliseconds, separate from the application-wide Timeout.
    /// </summary>
    public class GallagherHr5Settings
    {
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        [DefaultValue(60000)] public int Timeout { get; set; } = 60000;

        [DefaultValue(0)] public int IdFormat { get; set; }

        [DefaultValue(0)] public int Species { get; set; }

        /// <summary>
        /// Kept as a string alongside the numeric ComPort, so both must be updated together when a
        /// port changes.
        /// </summary>
        [DefaultValue("")] public string LastComPort { get; set; } = string.Empty;

        /// <summary>
        /// Four custom export columns, empty by default, in the same shape as the DataLink custom
        /// columns.
        /// </summary>
        [DefaultValue("")] public string CustomColumn1 { get; set; } = string.Empty;
        [DefaultValue("")] public string CustomColumn2 { get; set; } = string.Empty;
        [DefaultValue("")] public string CustomColumn3 { get; set; } = string.Empty;
        [DefaultValue("")] public string CustomColumn4 { get; set; } = string.Empty;
    }

    /// <summary>
    /// The Include flags default to true, so every field is on until turned off; the group
    /// separator is off.
    /// </summary>
    public class LiveTrackWandReaderSettings
    {
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;
        [DefaultValue(1000)] public int PollDelay { get; set; } = 1000;
        [DefaultValue(false)] public bool UseGroupSeperator { get; set; }
        [DefaultValue(true)] public bool IncludeTagType { get; set; } = true;
        [DefaultValue(true)] public bool IncludeTagId { get; set; } = true;
        [DefaultValue(true)] public bool IncludeTimeStamp { get; set; } = true;
        [DefaultValue(true)] public bool IncludeSiteNumber { get; set; } = true;
    }

    /// <summary>
    /// Poll delay in milliseconds.
    /// </summary>
    public class PharmweighSeniorSettings
    {
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        [DefaultValue(250)] public int PollDelay { get; set; } = 250;
    }

    /// <summary>
    /// The only device here that defaults to COM port 1 instead of -1, so it looks configured even
    /// before setup.
    /// </summary>
    public class RealTraceRt100Settings
    {
        [DefaultValue(1)] public int ComPort { get; set; } = 1;

        [DefaultValue(2000)] public int PollDelay { get; set; } = 2000;

        /// <summary>
        /// Wait of 30000 ms, thirty seconds, held apart from the regular 2000 ms poll delay.
        /// </summary>
        [DefaultValue(30000)] public int InitialDelay { get; set; } = 30000;
    }

    /// <summary>
    /// ComType 0 is the default; the port stays unset at -1.
    /// </summary>
    public class RenvaliaSdl400Settings
    {
        [DefaultValue(0)] public int ComType { get; set; }

        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        [DefaultValue(10000)] public int PollDelay { get; set; } = 10000;
    }

    /// <summary>
    /// Settings for the Tagie 2, including six sheep and six cattle LifeData slots, all empty by
    /// default.
    /// </summary>
    public class Tagie2Settings
    {
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;
        /// <summary>
        /// String property whose attribute claims -1 while the initializer is empty, so the two
        /// defaults differ.
        /// </summary>
        [DefaultValue(-1)] public string LastComPort { get; set; } = string.Empty;

        /// <summary>
        /// Weights are shown to one decimal place by default.
        /// </summary>
        [DefaultValue(1)] public int WeightDecimalPlaces { get; set; } = 1;

        [DefaultValue(-1)] public int LifeDataSpecies { get; set; } = -1;

        [DefaultValue("")] public string LifeDataSheep1 { get; set; } = string.Empty;

        [DefaultValue("")] public string LifeDataSheep2 { get; set; } = string.Empty;

        [DefaultValue("")] public string LifeDataSheep3 { get; set; } = string.Empty;

        [DefaultValue("")] public string LifeDataSheep4 { get; set; } = string.Empty;

        [DefaultValue("")] public string LifeDataSheep5 { get; set; } = string.Empty;

        [DefaultValue("")] public string LifeDataSheep6 { get; set; } = string.Empty;


        [DefaultValue("")] public string LifeDataCattle1 { get; set; } = string.Empty;

        [DefaultValue("")] public string LifeDataCattle2 { get; set; } = string.Empty;

        [DefaultValue("")] public string LifeDataCattle3 { get; set; } = string.Empty;

        [DefaultValue("")] public string LifeDataCattle4 { get; set; } = string.Empty;

        [DefaultValue("")] public string LifeDataCattle5 { get; set; } = string.Empty;

        [DefaultValue("")] public string LifeDataCattle6 { get; set; } = string.Empty;

        /// <summary>
        /// Import toggles default to on, except including empty values, which is off.
        /// </summary>
        [DefaultValue(true)] public bool ImportSheepManagementTag { get; set; } = true;

        [DefaultValue(true)] public bool ImportSheepBreed { get; set; } = true;

        [DefaultValue(true)] public bool ImportSheepSprayNumber { get; set; } = true;

        [DefaultValue(false)] public bool ImportSheepIncludeEmpty { get; set; }
    }

    /// <summary>
    /// Poll delay in milliseconds.
    /// </summary>
    public class TagieHandheldSettings
    {
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        [DefaultValue(1000)] public int PollDelay { get; set; } = 1000;
    }

    /// <summary>
    /// Settings for the T1 reader.
    /// </summary>
    public class TePariT1Settings
    {
        [DefaultValue(-1)] public int ComPort { get; set; } = -1;

        /// <summary>
        /// Delay (in milliseconds) between each T1 stock and animal check.
        /// </summary>
        [DefaultValue(250)] public int PollDelay { get; set; } = 250;
    }

    #endregion


    /// <summary>
    /// Every device group is created up front, so none is null after construction, though a
    /// deserializer may still assign null.
    /// </summary>
    public AgridentAwr200Settings AgridentAwr200 { get; set; } = new();

    public AgridentAwr300Settings AgridentAwr300 { get; set; } = new();

    public AllflexRs420Settings AllflexRs420 { get; set; } = new();

    public AlliedWeighingX3Settings AlliedWeighingX3 { get; set; } = new();

    public ChainwayC71Settings ChainwayC71 { get; set; } = new();

    public FofiaPt280Settings FofiaPt280 { get; set; } = new();

    public AlliedWeighingLp7510Settings AlliedWeighingLp7510 { get; set; } = new();

    public GallagherHr5Settings GallagherHr5 { get; set; } = new();

    public GallagherW1Settings GallagherW1 { get; set; } = new();

    public LiveTrackWandReaderSettings LiveTrackWandReader { get; set; } = new();

    public PharmweighSeniorSettings PharmweighSenior { get; set; } = new();

    public RealTraceRt100Settings RealTraceRt100 { get; set; } = new();

    public RenvaliaSdl400Settings RenvaliaSdl400 { get; set; } = new();

    public Tagie2Settings Tagie2 { get; set; } = new();

    public TagieHandheldSettings TagieHandheld { get; set; } = new();

    public TePariT1Settings TePariT1 { get; set; } = new();

    public TruTestEziWeigh7Settings TruTestEziWeigh7 { get; set; } = new();

    public TruTestXrsSettings TruTestXrs { get; set; } = new();

    public TruTestXrs2Settings TruTestXrs2 { get; set; } = new();

    public TruTestErsSettings TruTestErs { get; set; } = new();

    public TruTestDataLinkSettings TruTestDataLink { get; set; } = new();



    /// <summary>
    /// Virtual so a subclass can replace how settings are persisted.
    /// </summary>
    public virtual void Save()
    {
        // The global:: prefix points to the Settings in ValraLin.Data, not this nested
        // Hardware.Settings type of the same name.
        global::ValraLin.Data.Settings.DataAdapter.Save(this);
    }
}
