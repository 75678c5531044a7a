using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;

namespace RalveLia.Sheep.PurchaseItems
{
    /// <summary>
    /// Sheep bought in: one purchase per sheep type, priced and lotted in the eartag panel's quantity grid,
    /// moved from the seller's location to ours.
    /// </summary>
    public class frmAddPurchase : frmSheepEvent
    {
        private readonly UltraTextEditor txtSaleReference = new UltraTextEditor { MaxLength = 50 };

        public frmAddPurchase() : this(null, null)
        {
        }

        protected frmAddPurchase(string groupId, string highlight) : base("Purchase", 110, 1, groupId, highlight)
        {
            AddLocations(true, true, true);
            AddRow("Sale reference", txtSaleReference);
            AddNotes();
            ShowSettings = groupId == null;
            if (groupId == null) ddMovedFrom.LocationId = Data.Settings.Sheep.Mart;
        }

        public List<Purchase> Purchases => Records.Cast<Purchase>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => PurchaseFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Purchase() };

        protected override void Fill(Event record, int role, EventQty qty)
        {
            var purchase = (Purchase)record;
            purchase.Price = qty.TotalPrice;
            purchase.LotNumber = qty.LotNumber;
            purchase.SaleReference = txtSaleReference.Text;
        }

        protected override void ShowRecord(Event record)
        {
            txtSaleReference.Text = ((Purchase)record).SaleReference;
        }

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddPurchaseSettings();
            RunSettings(frm, frm.OriginalFarm, frm.OriginalFlock, frm.OriginalBreed);
        }
    }

    public class frmEditPurchase : frmAddPurchase
    {
        public frmEditPurchase(string groupId) : this(groupId, null)
        {
        }

        public frmEditPurchase(string groupId, string highlight) : base(groupId, highlight)
        {
        }
    }
}
