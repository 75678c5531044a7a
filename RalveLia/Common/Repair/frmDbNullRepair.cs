using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Common.Repair
{
    public partial class frmDbNullRepair : EditForm
    {
        
    }
}
