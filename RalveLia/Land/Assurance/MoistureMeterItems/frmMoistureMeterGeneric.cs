using RalveLia.Common.Forms;
using RalveLia.Land.Assurance;
using RalveLia.Data.Land.Assurance;

namespace RalveLia.Land.Assurance.MoistureMeterItems
{
    /// <summary>
    /// This class is the holder for auto-generated functions that are required by both frmLoadGeneric and ucListing
    /// Typically this is where the gridcolumns() function would be
    /// </summary>
    public class frmMoistureMeterGeneric : Listing<MoistureMeter, MoistureMeterFactory>
    {
        /// <summary>
        /// A non-generic base, so the form designer can load frmMoistureMeter, which it cannot do
        /// with a generic base.
        /// </summary>
        public frmMoistureMeterGeneric() : base()
        {
        }
    }
}
