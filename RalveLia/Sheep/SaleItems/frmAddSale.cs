using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;

namespace RalveLia.Sheep.SaleItems
{
    /// <summary>
    /// Sheep sold: one sale per sheep type, priced and lotted in the eartag panel's quantity grid, moved
    /// from our location to the buyer's. The sale settings decide whether tags are checked against medicine withdrawal.
    /// </summary>
    public class frmAddSale : frmSheepEvent
    {
        private readonly UltraTextEditor txtSaleReference = new UltraTextEditor { MaxLength = 50 };

        public frmAddSale() : this(null, null)
        {
        }

        protected frmAddSale(string groupId, string highlight) : base("Sale", 130, -1, groupId, highlight)
        {
            pnlEartags.ValidateMedicineWithdrawal = Data.Settings.Sheep.SaleMeatWithdrawal;
            AddLocations(true, true, true);
            AddRow("Sale reference", txtSaleReference);
            AddNotes();
            ShowSettings = groupId == null;
            if (groupId == null) ddMovedTo.LocationId = Data.Settings.Sheep.Mart;
        }

        public List<Sale> Sales => Records.Cast<Sale>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => SaleFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Sale() };

        protected override void Fill(Event record, int role, EventQty qty)
        {
            var sale = (Sale)record;
            sale.Price = qty.TotalPrice;
            sale.LotNumber = qty.LotNumber;
            sale.SaleReference = txtSaleReference.Text;
        }

        protected override void ShowRecord(Event record)
        {
            txtSaleReference.Text = ((Sale)record).SaleReference;
        }

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddSaleSettings();
            RunSettings(frm, frm.OriginalFarm, frm.OriginalFlock, frm.OriginalBreed);
        }
    }

    public class frmEditSale : frmAddSale
    {
        public frmEditSale(string groupId) : this(groupId, null)
        {
        }

        public frmEditSale(string groupId, string highlight) : base(groupId, highlight)
        {
        }
    }
}
