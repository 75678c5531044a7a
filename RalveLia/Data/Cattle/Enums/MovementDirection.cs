namespace RalveLia.Data.Cattle.Enums
{
    /// <summary>
    /// The CattleTransport MovementDirection codes: 0 onto the farm, 1 off it.
    /// </summary>
    public enum MovementDirection
    {
        On = 0,
        Off = 1
    }
}
