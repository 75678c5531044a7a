namespace ValraLin.Data.PedigreePlus.Enums.Highland
{
    /// <summary>
    /// Sex of the other calves of the set, when the calf is a twin or triplet: the codes of
    /// TwinGender.ToOtherCode, None for a single calf.
    /// </summary>
    public enum TwinGenderEnum
    {
        None,
        M,
        F,
        MM,
        MF,
        FF
    }
}
