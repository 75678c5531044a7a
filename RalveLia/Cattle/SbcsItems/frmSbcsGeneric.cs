using System.Windows.Forms;
using ValraLin;
using RalveLia.Common.Forms;

using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Cattle.Properties;

namespace RalveLia.Cattle.SbcsItems
{
    /// <summary>
    /// Listing of animals for SBCS items.
    /// </summary>
    public class frmSbcsGeneric : Listing<Animal, AnimalFactory>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public frmSbcsGeneric()
        {
        }
     }
}
