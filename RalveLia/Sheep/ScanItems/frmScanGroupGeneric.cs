/*
 * Binds the generic Listing base to ScanEvent and ScanEventFactory, adding nothing.
 */
namespace RalveLia.Sheep.ScanItems
{
    public class frmScanGroupGeneric : Common.Forms.Listing<Data.Sheep.ScanEvent, Data.Sheep.ScanEventFactory>
    {
        public frmScanGroupGeneric() : base()
        {
        }
    }
}
