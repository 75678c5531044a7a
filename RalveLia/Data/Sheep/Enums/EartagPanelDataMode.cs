namespace RalveLia.Data.Sheep.Enums
{
    /// <summary>
    /// Enumeration defining the method employed to provide data to the EartagPanel tag
    /// </summary>
    public enum EartagPanelDataMode
    {
        /// <summary>
        /// Displays Generic List of sheep eartags of specified type(white tag is always assumed to be primary where applicable)
        /// </summary>
        SpecificType = 1,

        /// <summary>
        /// Displays list of mixed sheep eartags of any type(white tag is always assumed to be primary where applicable)
        /// </summary>
        Mixed = 2,

        /// <summary>
        /// Displays a free amount of eartags over a specified width in 133mm eartags
        /// </summary>
        FreeText = 3,

        /// <summary>
        /// Shows totals only, without tags
        /// </summary>
        TotalOnly = 4,

        /// <summary>
        /// A single eartag
        /// </summary>
        Single = 5,

        /// <summary>
        /// Every eartag of the animals chosen
        /// </summary>
        EartagAll = 6,

        /// <summary>
        /// Eartags of a whole flock
        /// </summary>
        Flock = 7,

        Specific = SpecificType,
        SheepType = SpecificType,
        Mix = Mixed,

        /// <summary>
        /// A group identified by paddock rather than by tag: totals only
        /// </summary>
        Group = TotalOnly,

    }
}
