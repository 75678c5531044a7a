using System.Collections.Generic;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.MovementItems.On
{
    /// <summary>
    /// Edits one movement on: the multiple-movement editor given just this movement, so every
    /// field starts ticked with its value.
    /// </summary>
    public class frmEditMovementOn : frmEditMovementOnMulti
    {
        public frmEditMovementOn(Movement movement) : base(new List<Movement> { movement })
        {
            SetHeader("View/Edit Movement On", movement.Animal.Eartag);
        }

        public Movement Movement => Movements[0];
    }
}
