/*
 * Binds the generic Listing base to Scan and ScanFactory, adding no members of its own.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.ScanItems
{
    public class frmScanGeneric : Listing<Scan, ScanFactory>
    {
    }
}
