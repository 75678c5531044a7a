/*
 * A Listing form typed to Fert records and FertFactory, with no behaviour beyond the base Listing.
 */
using System.Windows.Forms;
using RalveLia.Common.Forms;

namespace RalveLia.Land.FertItems
{
    public class frmFertGeneric : Listing<RalveLia.Data.Land.Fert, RalveLia.Data.Land.FertFactory>
    {
        #region Constructors

        public frmFertGeneric()
        {
        }

        #endregion
    }
}
