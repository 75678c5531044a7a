using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Forms
{
    /// <summary>
    /// Load types the dam and calf listing sends or reads. The listing screen (20100) reads
    /// Animal as the ancestral pedigree of an animal (FilterHistoric.AncestralPedigree).
    /// </summary>
    public static class CattleFormLoadTypeConstants
    {
        public const int Animal = 31;

        /// <summary>
        /// Opens the dam and calf listing on the born-between dates of its settings.
        /// </summary>
        public const int ListingReadyToGo = 1;
    }

    /// <summary>
    /// The listing's load type for one management group, and the management types to remove.
    /// </summary>
    public static class ManagementGroupConstants
    {
        public const int LOAD_MANAGEMENT_GROUP_SELECTED = 25;

        public const int GROUP_TAG = ManagementType.ManagementTag;
        public const int GROUP_GROUP = ManagementType.ManagementGroup;
        public const int GROUP_PEN = ManagementType.ManagementPen;
    }

    /// <summary>
    /// The listing's load type for one management pen.
    /// </summary>
    public static class ManagementPenConstants
    {
        public const int LOAD_MANAGEMENT_PEN_SELECTED = 26;
    }
}
