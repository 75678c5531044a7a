using RalveLia.Data.Cattle;
using static RalveLia.Data.Globals;
using RalveLia.Data.Hardware;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Dialogs.Batching;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using System.Windows.Forms;
using RalveLia.Data.Db;
using RalveLia.Data.Portal;
using static RalveLia.Data.Settings;
using Barcode = RalveLia.Cattle.AnimalItems.Barcode;

namespace RalveLia.Cattle.CastrationItems
{
    public partial class frmAddCastration : WizardForm
    {
    }
}
