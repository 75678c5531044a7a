/*
 * Binds the Listing base to Prescription rows and PrescriptionFactory, adding nothing else.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Medical;

namespace RalveLia.Stock.PrescriptionItems
{
    public class frmPrescriptionGeneric : Listing<Prescription, PrescriptionFactory>
    {
        public frmPrescriptionGeneric()
        {
        }
    }
}
