/*
 * Wraps a medicine record so it can be handled as a generic product, and declares an empty
 * medicine listing form. Most product properties read and write straight through to the wrapped
 * Medicine, so changes land on that shared object. The wrapper adds its own usability,
 * remaining-quantity and allocation fields, which Update does not pass to Medicine.
 */
using System;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Forms;
using RalveLia.Data.Medical;
using RalveLia.Data.Stock;
using Infragistics.Win.UltraWinGrid;

#pragma warning disable CS0108 // member hides inherited member; missing new keyword
namespace RalveLia.Stock.MedicineItems
{
    /// <summary>
    /// All behaviour is inherited from Listing, typed to Medicine and its factory.
    /// </summary>
    public class frmMedicineGeneric : Listing<Medicine, MedicineFactory>
    {
        public frmMedicineGeneric() { }
    }

    public class MedicineExtension : IProduct
    {
        public Medicine Medicine { get; set; }
        public bool Use { get; set; }
        public decimal Remaining { get; set; }
        public bool Allocated { get; set; }
        public decimal AllocatedQty { get; set; }
        public int AllocatedUnit { get; set; }


        /// <summary>
        /// The medicine must not be null, since Expiry is read at once. An expiry of today keeps
        /// Use true; yesterday makes it false. Remaining copies Qty only at this point.
        /// </summary>
        public MedicineExtension(Medicine medicine)
        {
            Medicine = medicine;
            Use = Medicine.Expiry >= DateTime.Today;
            Remaining = medicine.Qty;
        }


        #region IProduct Members

        /// <summary>
        /// Returns the wrapper itself; any assigned value is discarded.
        /// </summary>
        public IProduct Product
        {
            get => this; set { }
        }

        public Product ProductInstance => Medicine;

        public int ProductId => Medicine.ProductId;

        public string ProductName
        {
            get => Medicine.ProductName; set => Medicine.ProductName = value;
        }

        public DateTime PurchaseDate
        {
            get => Medicine.PurchaseDate; set => Medicine.PurchaseDate = value;
        }

        public decimal PurchaseQty
        {
            get => Medicine.PurchaseQty; set => Medicine.PurchaseQty = value;
        }

        public int PurchaseUnit
        {
            get => Medicine.PurchaseUnit; set => Medicine.PurchaseUnit = value;
        }

        public decimal Qty
        {
            get => Medicine.Qty; set => Medicine.Qty = value;
        }

        public DateTime Expiry
        {
            get => Medicine.Expiry; set => Medicine.Expiry = value;
        }

        public string BatchNumber
        {
            get => Medicine.BatchNumber; set => Medicine.BatchNumber = value;
        }

        public string Variety
        {
            // Always empty, and assignments are ignored.
            get => string.Empty; set { }
        }

        public decimal Price
        {
            get => Medicine.Price; set => Medicine.Price = value;
        }

        #endregion


        /// <summary>
        /// Only the wrapped Medicine is saved.
        /// </summary>
        public void Update()
        {
            Medicine.Update();
        }
    }
}
