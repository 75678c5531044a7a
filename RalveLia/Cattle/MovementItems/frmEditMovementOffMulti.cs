/*
 * Declares the movement list that the constructor reads and Save updates.
 */
using System.Collections.Generic;
using System.Windows.Forms;



namespace RalveLia.Cattle.MovementItems
{
    public partial class frmEditMovementOffMulti : ValraLin.Forms.EditForm

    {
        /// <summary>
        /// Get-only, so only the constructor can assign it; Save changes the items in place.
        /// </summary>
        public List<RalveLia.Data.Cattle.Movement> Movements { get; }
    }
}
