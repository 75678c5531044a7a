namespace RalveLia.Cattle.SaleItems
{
    /// <summary>
    /// The kill sheet layouts of the sale screen's import menu, as the numbers of
    /// RalveLia.Data.Cattle.Enums.KillsheetFormat; Csv is the layout with named header columns,
    /// which KillsheetImporter reads for any number without its own case.
    /// </summary>
    public enum KillsheetFormats
    {
        Csv = -1,
        ScotBeef = Data.Cattle.Enums.KillsheetFormat.Scotbeef,
        ABP = Data.Cattle.Enums.KillsheetFormat.Abp,
        Dovecote = Data.Cattle.Enums.KillsheetFormat.Dovecote,
        StMerryn = Data.Cattle.Enums.KillsheetFormat.StMerryn,
        Morrisons = Data.Cattle.Enums.KillsheetFormat.Morrisons,
        Mirotia = Data.Cattle.Enums.KillsheetFormat.Mirotia,
        Kepak = Data.Cattle.Enums.KillsheetFormat.Kepak,
        WarrendaleWagyu = Data.Cattle.Enums.KillsheetFormat.WarrendaleWagyu
    }
}
