namespace RalveLia.Cattle.BreedSocietyItems
{
    using RalveLia.Common;

    /// <summary>
    /// The breed society screens that the breed society screen opens, by their menu section numbers.
    /// </summary>
    public enum SUBFORMS
    {
        HIGHLAND = MenuSections.CattleBreedSocietyHighlandIndex,
        ABERDEENANGUS = MenuSections.CattleBreedSocietyAberdeenAngusIndex,
        BEEFSHORTHORN = MenuSections.CattleBreedSocietyBeefShorthornIndex,
        HEREFORD = MenuSections.CattleBreedSocietyHerefordIndex,
        CHAROLAIS = MenuSections.CattleBreedSocietyCharolaisIndex,
        SIMMENTAL = MenuSections.CattleBreedSocietySimmentalIndex,
        BLONDES = MenuSections.CattleBreedSocietyBlondesIndex,
        DEXTER = MenuSections.CattleBreedSocietyDexterIndex,
        BRITISHBLUE = MenuSections.CattleBreedSocietyBritishBlueIndex,
        GLOUCESTER = MenuSections.CattleBreedSocietyGloucesterIndex,
        LONGHORN = MenuSections.CattleBreedSocietyLonghornIndex,
        DEVONUK = MenuSections.CattleBreedSocietyDevonIndex,
        LUING = MenuSections.CattleBreedSocietyLuingIndex,
        LINCOLNRED = MenuSections.CattleBreedSocietyLincolnRedIndex,
        SALERS = MenuSections.CattleBreedSocietySalersIndex,
        SOUTHDEVON = MenuSections.CattleBreedSocietySouthDevonIndex,
        LOWLINE = MenuSections.CattleBreedSocietyLowlineIndex,
        SUSSEX = MenuSections.CattleBreedSocietySussexIndex,
        STABILISER = MenuSections.CattleBreedSocietyStabiliserIndex
    }
}
