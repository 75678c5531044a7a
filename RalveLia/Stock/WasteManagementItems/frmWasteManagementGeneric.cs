/*
 * Declares a form that adds nothing of its own to the Listing base, binding it to WasteManagement
 * and WasteManagementFactory.
 */
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Data;
using RalveLia.Data.Stock;
using RalveLia.Common.Forms;

namespace RalveLia.Stock.WasteManagementItems
{
    public class frmWasteManagementGeneric : RalveLia.Common.Forms.Listing<WasteManagement, WasteManagementFactory>
    {
        /// <summary>
        /// Adds no setup of its own, so construction relies solely on the base class's
        /// parameterless constructor.
        /// </summary>
        public frmWasteManagementGeneric()
        {
        }
    }
}
