namespace ValraLin.Data.PedigreePlus.Enums.Highland
{
    /// <summary>
    /// How the dam was served: naturally, by AI or by embryo transfer (the calf's Ai and Et).
    /// </summary>
    public enum ServiceTypeEnum
    {
        Natural,
        Ai,
        Et
    }
}
