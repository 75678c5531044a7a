/*
 * Closes the generic listing form over Duty and DutyFactory, giving duty listings a concrete base.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;

namespace RalveLia.Contacts.DutyItems
{
    public class frmDutyGeneric : RalveLia.Common.Forms.Listing<Data.Contacts.Duty, Data.Contacts.DutyFactory>
    {
        public frmDutyGeneric()
        {
        }
    }
}
