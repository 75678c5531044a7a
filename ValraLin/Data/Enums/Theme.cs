namespace ValraLin.Data.Enums
{
    /// <summary>
    /// Colour scheme of a dialog or listing; each form picks the style sets that match it, and a
    /// theme without a case keeps the form's current styles.
    /// </summary>
    public enum Theme
    {
        NotSet, Accent2, ActiveReports, Add, Admin, Advanced, Agri, Agrident, Animal, Aqua, Background, Backup, Basic, Bcms, Beef,
        Beige, BlackAndWhite, Blue, Bovine, Bright, Bronze, BuySelect, CI, CTS, Carbon, CarbonBlack, Cattle,
        CattleMarket, CattleRed, Chae, Champagne, Circular, Classic, ClientPurple, Colour1, ColourMdi, Colourful,
        Config, Configuration, Construct, Contacts, ControlBased, Controls, Corporate, Cow, CrushCage, Custom,
        Cyvatro, Dairy, DairyPlus, Danger, DapprDuskest, Dark, DarkBlue, DarkFlat, DarkGray, Darker, Dasher,
        Database, Default, Demographics, Dialog, Elegante, ElixirFull, Emerald, Family, Farm, FarmManage,
        FarmManagement, Gallagher, Gold, Gray, Grayscale, Green, GreenActiveReports, Grey, GridCentre, GridRed,
        Hardware, Has, Import, Ivory, Land, LandInternal, Light, LightBlue, LightGreen, Main, Management, Manager,
        Material, Medical, Membership, MicrosoftOffice2003, MidGreen, Mint, Modern, Monochrome, MozillaFirefox,
        MultipleDatabase, Neptune, Neutral, NewCattle, None, Normal, Office, Office2007Blue, Office2010,
        Office2010Blue, Office2013Palette, Office2013White, Olive, Orange, Original, PRO, Paleopatrick, Panorama,
        Phoenix, PhsAmethyst, Pink, Portal, Prelamanize, Print, PrintScreen, Professional, Purple, RalveLia,
        RalveLiaStandard, Red, RedLight, RedWhiteBlue, Retro, Ribbon, Ruby, Serenity, Settings, Sheep, Silver,
        Simple, Square, Standard, SteelBlue, Summer, Super, System, Teal, Telerik, TheSquare, Theme1, Theme8, ThemeB,
        Tools, TruTest, Two, TwoDay, UltraDark, Unibau, UnsavedChanges, Update, UpdateScreen, Utilities, Vista,
        Visual, Warning, Water, White, WhiteOnPink, WindowsVista, Word, Workbench, Xrs, cyvirenGreen
    }
}
