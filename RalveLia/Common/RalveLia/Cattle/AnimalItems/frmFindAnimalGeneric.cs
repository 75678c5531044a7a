/*
 * Specializes the generic FindForm base for Animal records, adding no behavior beyond an empty
 * constructor.
 */
using RalveLia.Data.Cattle;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalveLia.Cattle.AnimalItems
{
    public class frmFindAnimalGeneric : ValraLin.Forms.FindForm<Animal>
    {
        public frmFindAnimalGeneric()
        {
        }
    }
}
