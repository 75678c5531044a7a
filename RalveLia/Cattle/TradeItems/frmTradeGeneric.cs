using System.Windows.Forms;

namespace RalveLia.Cattle.TradeItems
{
    /// <summary>
    /// Listing of Trade records from TradeFactory; all behaviour is inherited.
    /// </summary>
    public class frmTradeGeneric : Common.Forms.Listing<Data.Cattle.Trade, Data.Cattle.TradeFactory>
    {
        public frmTradeGeneric()
            : base()
        {

        }
    }
}
