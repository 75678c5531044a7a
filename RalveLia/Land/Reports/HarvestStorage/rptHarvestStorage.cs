using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Land.HarvestStorage;
using RalveLia.Stock.Reports;

namespace RalveLia.Land.Reports.HarvestStorage
{
    /// <summary>
    /// Each store's arrivals, departures and treatments in date order, so the crop held in a store
    /// can be traced from field to destination.
    /// </summary>
    public class rptHarvestStorage : ListReport
    {
        private readonly List<Store> stores;

        public rptHarvestStorage(List<Store> stores) : base("Harvest Storage", stores.Count + " store(s)",
            ("Store", "Store", 1.3f), ("Date", "Date", 0.8f), ("Movement", "Movement", 0.8f), ("Crop / Product", "Item", 1.6f), ("Quantity", "Qty", 1f),
            ("Notes", "Notes", 2f))
        {
            this.stores = stores;
        }

        protected override IEnumerable<object[]> Rows() => stores.SelectMany(store =>
            ArrivalFactory.LoadStore(store.StoreId).Select(item => (item.ArrivalDate, Row: new object[] { store.StoreName, item.ArrivalDate.ToShortDateString(), "In", item.CropName, Qty(item.Qty, item.QtyUnit), item.ArrivalNotes }))
            .Concat(DepartureFactory.LoadStore(store.StoreId).Select(item => (item.DepartureDate, Row: new object[] { store.StoreName, item.DepartureDate.ToShortDateString(), "Out", item.Destination, Qty(item.Qty, item.QtyUnit), item.DepartureNotes })))
            .Concat(TreatmentFactory.LoadStore(store.StoreId).Select(item => (item.TreatmentDate, Row: new object[] { store.StoreName, item.TreatmentDate.ToShortDateString(), "Treated", item.ProductUsed, item.Rate, item.Notes })))
            .OrderBy(item => item.Item1).Select(item => item.Row));
    }
}
