using RalveLia.Common.Forms;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.TransferItems
{
    /// <inheritdoc />
    public class frmTransferGeneric : Listing<Transfer, TransferFactory>
    {
    }
}
