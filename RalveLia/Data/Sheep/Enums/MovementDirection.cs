namespace RalveLia.Data.Sheep.Enums
{
    /// <summary>
    /// The SheepTransport MovementDirection codes: 0 onto the farm, 1 off it.
    /// </summary>
    public enum MovementDirection
    {
        On = 0,
        Off = 1,
        MovedOff = Off
    }
}
