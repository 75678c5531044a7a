namespace RalveLia.Importer.Herdsman
{
    /// <summary>
    /// The event_code values of Herdsman's event table that the import reads. The source names
    /// these codes but gives no numbers; they are numbered here in the order the import handles them.
    /// </summary>
    public enum HerdsmanEventTypes
    {
        Purchase = 1,
        Death = 2,
        Sale = 3,
        MovementOff = 4,
        MovementOn = 5
    }
}
