using RalveLia.Common.Forms;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.DamCalfItems
{
    /// <summary>
    /// Non-generic class fixing Listing to dam and calf pairs and their factory.
    /// </summary>
    public class frmDamCalfPairGeneric : Listing<DamCalfPair, DamCalfPairFactory>
    {
        public frmDamCalfPairGeneric()
        {
        }
    }
}
