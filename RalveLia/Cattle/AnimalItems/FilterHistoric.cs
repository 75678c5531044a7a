namespace RalveLia.Cattle.AnimalItems
{
    /// <summary>
    /// Load types of the cattle listing (form 20100). The values other forms navigate with are
    /// fixed by them: 4 and 5 calved and not calved, 9 and 10 the menu's on farm at and aged
    /// between, 11, 14, 20 and 21 the assurance rows, 15 and 16 males and females, 23 and 24 the
    /// BVD rows, 30 TB, 31 ancestors, 32 find, 40 a sale batch's animals. Any value
    /// not listed (e.g. 1) opens the cattle on farm.
    /// </summary>
    public enum FilterHistoric
    {
        None = 0,
        Historic = 2,
        Current = 3,
        Calved = 4,
        Uncalved = 5,
        BornBetween = 6,
        DiedBetween = 7,
        At = 9,
        Aged = 10,
        AssuranceEligible = 11,
        MeatWithdrawal = 12,
        DairyWithdrawal = 13,
        AssuranceOnFarm = 14,
        MaleOnFarm = 15,
        FemaleOnFarm = 16,
        CowsAverageCalvingIntervalOver = 17,
        CowsLastCalvingIntervalOver = 18,
        Breed = 19,
        AssuranceNotEligible = 20,
        NoAssuranceOnFarm = 21,
        Batch = 22,
        LastBvdPositive = 23,
        EverBvdPositive = 24,
        ManagementGroup = 25,
        ManagementPen = 26,
        ExplicitList = 27,
        CalfDueBetween = 28,
        Children = 29,
        Tb = 30,
        AncestralPedigree = 31,
        Find = 32,
        Command = 33,
        OnFarmAt = 34,
        OnFarmAtAge = 35,
        OnFarmAtAgeSex = 36,
        Batches = 37,
        ExplicitIdList = 40,
        ManagementGroups = 39,
        ManagementPens = 38
    }
}
