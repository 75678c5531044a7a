/*
 * Declares a listing form of Animal records, with no extra behaviour of its own, built on the
 * shared Listing base.
 */
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using System.Windows.Forms;

namespace RalveLia.Sheep.AnimalItems
{
    public class frmAnimalGeneric : RalveLia.Common.Forms.Listing<Animal, AnimalFactory>
    {
        #region Constructor

        public frmAnimalGeneric()
        {
        }

        #endregion Constructor
    }
}
