namespace RalveLia.Sheep.MovementItems
{
    using RalveLia.Common.Forms;
    using RalveLia.Data.Sheep.Interfaces;

    /// <summary>
    /// A generic movment listing for displaying information.
    /// </summary>
    public class frmMovementGeneric : Listing<IMovement, IMovementFactory> { }
}
