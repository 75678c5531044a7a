namespace ValraLin.Data.Enums
{
    /// <summary>A yes/no answer that may not have been given; the values follow DataGridViewTriState.</summary>
    public enum TriState
    {
        No_Selection = 0,
        True = 1,
        False = 2,
        No = False
    }
}
