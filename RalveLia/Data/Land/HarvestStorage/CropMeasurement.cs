namespace RalveLia.Data.Land.HarvestStorage
{
    /// <summary>
    /// Default unit code for quantities moved in and out of a store
    /// </summary>
    public enum CropMeasurement
    {
        Metric = ValraLin.Data.Units.Tonne
    }
}
