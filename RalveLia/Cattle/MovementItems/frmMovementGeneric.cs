/*
 * Specializes the generic Listing base with IMovement and IMovementFactory as its type arguments,
 * adding nothing else.
 */
namespace RalveLia.Cattle.MovementItems {
    public class frmMovementGeneric : RalveLia.Common.Forms.Listing<RalveLia.Data.Cattle.Interfaces.IMovement, RalveLia.Data.Cattle.Interfaces.IMovementFactory> {
        /// <summary>
        /// The body is empty, so any setup comes from the implicitly called parameterless base
        /// constructor.
        /// </summary>
        public frmMovementGeneric() {

        }
    }
}
