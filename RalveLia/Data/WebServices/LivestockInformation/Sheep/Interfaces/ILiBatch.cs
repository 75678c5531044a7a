namespace RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces
{
    /// <summary>
    /// Member interface of LiBatch
    /// </summary>
    public interface ILiBatch
    {
        /// <summary>
        /// Total number of animals in the batch.
        /// </summary>
        int AnimalTotal { get; set; }

        /// <summary>
        /// Batch number text; stored as a string, not a number.
        /// </summary>
        string BatchNumber { get; set; }

        /// <summary>
        /// Free text description of the batch.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// SheepType code as defined by the live stock information service - always SP for Sheep
        /// </summary>
        string StockType { get; set; }
    }
}
