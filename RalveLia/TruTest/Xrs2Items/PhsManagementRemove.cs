using CattleManagement = RalveLia.Data.Cattle.Enums.ManagementType;
using SheepManagement = RalveLia.Data.Sheep.Enums.ManagementType;

namespace RalveLia.TruTest.Xrs2Items
{
    /// <summary>
    /// What a remove-management command clears from the session's animals, as the management type
    /// that frmRemoveManagement takes: tag and group for both kinds, pen for cattle, spray number for sheep.
    /// </summary>
    public static class PhsManagementRemove
    {
        public const int Tag = CattleManagement.ManagementTag;
        public const int Group = CattleManagement.ManagementGroup;
        public const int Pen = CattleManagement.ManagementPen;
        public const int SprayNumber = SheepManagement.SprayNumber;
    }
}
