namespace ValraLin.Data.Enums
{
    /// <summary>
    /// Which way a movement takes an animal: the numbers the transport tables' MovementDirection
    /// column holds (0 arrives, 1 leaves); Relocate ranks a move between the business's own places.
    /// </summary>
    public enum MovementDirection
    {
        In = 0,
        Out = 1,
        Relocate = 2
    }
}
