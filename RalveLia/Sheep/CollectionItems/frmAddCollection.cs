using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;
using Db = RalveLia.Data.Db;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Sheep.CollectionItems
{
    /// <summary>
    /// Sheep bought in at the collection centre (a purchase, 110, still to be dispatched), with the centre,
    /// flock and haulier defaults set in frmAddCollectionSettings.
    /// </summary>
    public class frmAddCollection : frmSheepEvent
    {
        private readonly UltraTextEditor txtSaleReference = new UltraTextEditor { MaxLength = 50 };

        public frmAddCollection() : base("Collection", 110, 1, null, null)
        {
            AddLocations(true, true, true);
            AddRow("Sale reference", txtSaleReference);
            AddNotes();
            ShowSettings = true;
            Defaults();
        }

        private void Defaults()
        {
            ddMovedTo.LocationId = Settings.Sheep.CollectionCentre;
            if (Settings.Sheep.CollectionFlock != -1) ddFlock.FlockId = Settings.Sheep.CollectionFlock;
            pnlHaulier.Haulier = Settings.Sheep.CollectionHaulier;
            pnlHaulier.HaulierType = Settings.Sheep.CollectionHaulierType;
        }

        protected override IEnumerable<Event> LoadGroup(string groupId) => PurchaseFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Purchase { CollectionComplete = false } };

        protected override void Fill(Event record, int role, EventQty qty)
        {
            var purchase = (Purchase)record;
            purchase.Price = qty.TotalPrice;
            purchase.LotNumber = qty.LotNumber;
            purchase.SaleReference = txtSaleReference.Text;
        }

        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            using (var frm = new frmAddCollectionSettings())
            {
                if (frm.ShowDialog() == DialogResult.OK) Defaults();
            }
        }
    }

    /// <summary>
    /// Sends collected sheep on from the collection centre to the slaughterhouse: a sale (130) of the chosen
    /// purchase groups' sheep with their tags, after which those purchases are marked collected.
    /// </summary>
    public class frmAddDispatch : frmSheepEvent
    {
        private readonly List<string> groupIds;
        private readonly UltraCheckEditor chkPrint = new UltraCheckEditor { Text = "Print movement document", Checked = true };

        public frmAddDispatch(List<string> groupIds) : base("Dispatch", 130, -1, null, null)
        {
            this.groupIds = groupIds;
            AddLocations(true, true, true);
            AddWide(chkPrint);
            AddNotes();

            ddMovedFrom.LocationId = Settings.Sheep.CollectionCentre;
            ddMovedTo.LocationId = Settings.Sheep.CollectionSlaughterHouse;
            pnlHaulier.Haulier = Settings.Sheep.CollectionHaulier;
            pnlHaulier.HaulierType = Settings.Sheep.CollectionHaulierType;

            // The sheep and tags of every chosen purchase are brought in.
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                var purchases = groupIds.SelectMany(PurchaseFactory.LoadGroup).ToList();
                if (purchases.Any()) ddFlock.FlockId = purchases[0].FlockId;
                foreach (var qty in pnlEartags.QtyList())
                    qty.AnimalQty = purchases.Where(item => item.SheepTypeId == qty.TypeId).Sum(item => item.Qty);
                foreach (var groupId in groupIds)
                {
                    var bundle = TagBundleFactory.Load(groupId, 0, false);
                    AddTags(bundle.IndividualTags.Select(item => item.VisualTag));
                    foreach (var slaughter in bundle.SlaughterTags) pnlEartags.AddSlaughter(slaughter.Qty, slaughter.FlockMark);
                }
            }
        }

        /// <summary>Whether the caller prints the movement document of the dispatch.</summary>
        public new bool PrintMovementDocument => chkPrint.Checked;

        protected override IEnumerable<Event> LoadGroup(string groupId) => SaleFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Sale() };

        protected override void Fill(Event record, int role, EventQty qty)
        {
            var sale = (Sale)record;
            sale.Price = qty.TotalPrice;
            sale.LotNumber = qty.LotNumber;
        }

        protected override void Save()
        {
            base.Save();
            PurchaseFactory.CollectionComplete(groupIds);
        }
    }
}
