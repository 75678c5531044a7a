namespace RalveLia.Data.Medical
{
    /// <summary>
    /// Where a prescription item's medicine comes from: the VMD product list (0), the medicines in
    /// stock (1), or a supplement in stock, which a stock item becomes once its medicine is found
    /// to be one.
    /// </summary>
    public enum PrescriptionItemType
    {
        VmdMedicine = 0,
        Stock = 1,
        Supplement = 2
    }
}
