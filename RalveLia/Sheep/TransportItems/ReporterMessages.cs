namespace RalveLia.Sheep.TransportItems
{
    /// <summary>
    /// The explanations the movement reporters show in the info icon's tooltip, one for each
    /// route that is reported by hand rather than sent from here.
    /// </summary>
    internal static class ReporterMessages
    {
        internal const string HoldingEnglandFreeText = "Sheep recorded without individual tags are reported on the paper movement document; keep a copy with the holding register.";
        internal const string ArrivalEnglandMarket = "Sheep bought at a market are reported by the market. Confirm the movement in the Livestock Information screen once it appears.";
        internal const string ArrivalInScotland = "Movements within Scotland are reported on the paper movement document; send the white copy to the SAMU within three days.";
        internal const string ArrivalToScotland = "Movements into Scotland are reported on the paper movement document; send a copy to the SAMU within three days.";
        internal const string Wales = "Movements in Wales are reported to EIDCymru; post the completed movement document or report it online.";
        internal const string MovementOtherCountry = "This movement is outside England, Scotland and Wales, so the local rules for reporting it apply.";
        internal const string DepartureSpecialDestination = "The receiving premises reports this movement; keep a copy of the movement document.";
        internal const string DeparturePinkCopy = "The receiving keeper reports this movement; keep the pink copy of the movement document with the holding register.";
    }
}
