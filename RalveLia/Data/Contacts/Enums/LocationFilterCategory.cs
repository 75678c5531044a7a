/*
 * Location filter categories; None comes first, so it has value 0 and is the enum's default.
 */
namespace RalveLia.Data.Contacts.Enums
{
    public enum LocationFilterCategory
    { 
        None,
        External,
        Cattle,
        Sheep,
        Holding,
        Other,
        Agricultural, All, AllDefaults, AnimalResidence, CollectionCentre, Customers, Destination, Farm, FarmedSheepFarm,
        FarmersOnly, Farms, FarmsOnly, Herd, Holdings, Internal, LiveStock, Locations, MainLocations, Movement, OnFarm,
        OthersNotBuyer, Own, OwnHoldings, ParentLivestock, Sale, Site, Temporary, TradeTo, WarningOnlyMultiple, WaterholeOrGrazing,
        /// <summary>
        /// Alias with the same underlying value as Cattle, so the two names compare equal.
        /// </summary>
        CATTLE = Cattle
    }

}
