namespace RalveLia.Data.Business.Enums
{
    /// <summary>
    /// Identify the control flag_1 field values indicating the live/error status.
    /// </summary>
    public enum DatabaseFlag
    {
        /// <summary>
        /// The live
        /// </summary>
        Live = 0,
        /// <summary>
        /// The error
        /// </summary>
        Error = 1
    }
}
