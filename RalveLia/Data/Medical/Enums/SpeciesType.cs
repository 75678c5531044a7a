namespace RalveLia.Data.Medical.Enums
{
    /// <summary>The species a medicine or prescription item treats (cattle is 0, as the prescription screens take it).</summary>
    public enum SpeciesType
    {
        Cattle = 0,
        Sheep = 1
    }
}
