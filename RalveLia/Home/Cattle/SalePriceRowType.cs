namespace RalveLia.Home.Cattle
{
    /// <summary>
    /// The rows of the Cattle Sale Price tile, in the order they are shown. Only the Title row
    /// (the head count) can be clicked; the others are prices.
    /// </summary>
    public enum SalePriceRowType
    {
        Title,
        HighestPrice,
        LowestPrice,
        AveragePrice
    }
}
