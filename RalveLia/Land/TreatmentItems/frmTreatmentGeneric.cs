/*
 * Provides a form for listing Treatment records; all of its behaviour comes from Listing closed
 * over Treatment and TreatmentFactory.
 */
using System.Windows.Forms;

using ValraLin;
using ValraLin.Data;
using ValraLin.Events;
using ValraLin.Controls;

using RalveLia.Common.Forms;
using RalveLia.Data.Land;
using RalveLia.Common;
using RalveLia.Land.Controls.Listing;
using RalveLia.Data;
using RalveLia.Land.Forms;

namespace RalveLia.Land.TreatmentItems
{
    public class frmTreatmentGeneric : Listing<Treatment, TreatmentFactory>
    {

        public frmTreatmentGeneric()
        {
        }

    }

}
