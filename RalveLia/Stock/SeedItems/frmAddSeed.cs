using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Stock;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using static ValraLin.Extensions;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Stock.SeedItems
{
    /// <summary>
    /// Buys a seed: a new seed, or more of one already bought (its details given to start from).
    /// The quantity bought is the quantity in stock.
    /// </summary>
    public class frmAddSeed : EditForm
    {
        protected readonly MemoryDropDown ddProductName = new MemoryDropDown { Key = "RalveLia.Stock.SeedName", Width = 240 };
        protected readonly UltraTextEditor txtVariety = new UltraTextEditor { Width = 240 };
        protected readonly UltraTextEditor txtDressing = new UltraTextEditor { Width = 240 };
        protected readonly DateEditor dtpPurchase = new DateEditor { Width = 140 };
        protected readonly PersonDropDown ddSupplier = new PersonDropDown { Width = 240, PersonFilter = PersonDropDown.PersonFilterEnum.Supplier };
        protected readonly UltraTextEditor txtBatchNumber = new UltraTextEditor { Width = 240 };
        protected readonly QuantityEditor numQty = new QuantityEditor { Width = 240 };
        protected readonly NumberEditor numTgw = new NumberEditor { Width = 140, DecimalLength = 0 };
        protected readonly PriceEditor numPrice = new PriceEditor { Width = 240 };
        protected readonly DateEditor dtpExpiry = new DateEditor { Width = 140 };
        protected readonly UltraCheckEditor chkOrganic = new UltraCheckEditor { Text = "Organic", Width = 240 };
        protected readonly UltraLabel lblProductName = new UltraLabel { Text = "Seed name:" };
        protected readonly UltraLabel lblQty = new UltraLabel { Text = "Quantity:" };
        protected readonly UltraLabel lblPurchaseDate = new UltraLabel { Text = "Purchase date:" };

        public frmAddSeed() : this(null) { }

        /// <param name="seed">Seed to buy more of, or null for a new one</param>
        public frmAddSeed(Seed seed)
        {
            SetHeader("Purchase Seed");
            var pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoScroll = true, BackColor = Color.White };
            void Row(Control label, Control editor) { label.Width = 120; pnl.Controls.Add(label); pnl.Controls.Add(editor); }
            Row(lblProductName, ddProductName);
            Row(new UltraLabel { Text = "Variety:" }, txtVariety);
            Row(new UltraLabel { Text = "Dressing:" }, txtDressing);
            Row(lblPurchaseDate, dtpPurchase);
            Row(new UltraLabel { Text = "Supplier:" }, ddSupplier);
            Row(new UltraLabel { Text = "Batch number:" }, txtBatchNumber);
            Row(lblQty, numQty);
            Row(new UltraLabel { Text = "TGW (g):" }, numTgw);
            Row(new UltraLabel { Text = "Price:" }, numPrice);
            Row(new UltraLabel { Text = "Expiry:" }, dtpExpiry);
            Row(new Label(), chkOrganic);
            Controls.Add(pnl);
            pnl.BringToFront();
            ClientSize = new Size(420, 420);

            numQty.UnitsList = Units.CompatibleTypes(Units.Kilogram).ToArray();
            numQty.Unit = Units.Kilogram;
            dtpPurchase.Value = DateTime.Today;
            if (seed == null) return;
            ddProductName.Text = seed.ProductName;
            txtVariety.Text = seed.Variety;
            txtDressing.Text = seed.Dressing;
            ddSupplier.ContactId = seed.Supplier;
            numQty.Unit = seed.PurchaseUnit;
            numTgw.Value = (decimal)seed.Tgw;
            chkOrganic.Checked = seed.Organic;
        }

        /// <summary>The seed bought, once saved.</summary>
        public Seed Seed { get; protected set; }

        protected override bool Validation()
        {
            ClearErrors(-1);
            if (ddProductName.Text.Trim().Length == 0)
                AddError(-1, ValidationMessage.MissingEnter("Seed name"), ddProductName, lblProductName);
            if (numQty.Value <= 0)
                AddError(-1, ValidationMessage.MissingEnter("Quantity purchased"), numQty, lblQty);
            if (dtpPurchase.Value > DateTime.Today)
                AddError(-1, ValidationMessage.DateFuture("Purchase date", 1), dtpPurchase, lblPurchaseDate);
            return CheckValidation(-1);
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            Seed seed = Seed ?? new Seed { Qty = numQty.Value };
            seed.ProductName = ddProductName.Text.Trim();
            seed.Variety = txtVariety.Text;
            seed.Dressing = txtDressing.Text;
            seed.PurchaseDate = dtpPurchase.Value;
            seed.Supplier = ddSupplier.ContactId;
            seed.BatchNumber = txtBatchNumber.Text;
            seed.PurchaseQty = numQty.Value;
            seed.PurchaseUnit = seed.UsageUnit = numQty.Unit;
            seed.Tgw = numTgw.AsInteger;
            seed.Price = numPrice.GetTotal(numQty.Value, 2);
            seed.Expiry = dtpExpiry.Empty ? Constants.BLANK_FUTURE_DATE : dtpExpiry.Value;
            seed.Organic = chkOrganic.Checked;

            using (CyvirenConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                Status = "Saving Seed";
                seed.Update();
                c.Commit();
            }
            Seed = seed;
        }
    }

    /// <summary>
    /// Views and edits a seed already bought; the quantity left in stock is kept.
    /// </summary>
    public class frmEditSeed : frmAddSeed
    {
        public frmEditSeed(Seed seed) : base(seed)
        {
            SetHeader("View/Edit Seed");
            Seed = seed;
            dtpPurchase.Value = seed.PurchaseDate;
            txtBatchNumber.Text = seed.BatchNumber;
            numQty.Value = seed.PurchaseQty;
            numPrice.RawValue = seed.Price;
            if (seed.Expiry != Constants.BLANK_FUTURE_DATE) dtpExpiry.Value = seed.Expiry;
        }
    }
}
