/*
 * Specializes the generic Listing base for Birth and BirthFactory, adding nothing beyond an empty
 * constructor.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Invoicing;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Reports;
using Infragistics.Win.UltraWinGrid;
using ValraLin;

namespace RalveLia.Sheep.BirthItems
{
    public class frmBirthGeneric : Listing<Birth, BirthFactory>
    {
        /// <summary>
        /// Empty body, so construction relies entirely on the implicit parameterless Listing base
        /// constructor.
        /// </summary>
        public frmBirthGeneric()
        {
        }
    }
}
