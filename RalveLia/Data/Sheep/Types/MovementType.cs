using RalveLia.Data.Sheep.Enums;

namespace RalveLia.Data.Sheep.Types
{
    /// <summary>
    /// The movement types the sheep movement-type dialog suggests: the event codes of the movement
    /// each one records. A movement between two holdings is recorded as off the one (MovementHolding)
    /// or as on only (MovementHoldingOnly).
    /// </summary>
    public static class MovementType
    {
        public const int Transfer = EventType.Transfer;
        public const int MovementOn = EventType.MovementOn;
        public const int MovementOff = EventType.MovementOff;
        public const int Relocate = EventType.Relocate;
        public const int MovementHolding = EventType.MovementHoldingOff;
        public const int MovementHoldingOnly = EventType.MovementHoldingOn;
    }
}
