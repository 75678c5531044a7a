using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using RalveLia.Data.Land;
using RalveLia.Data.Stock;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.TreatmentItems
{
    /// <summary>
    /// Changes the quantity of product a treatment used. The stock usages of the treatment are
    /// scaled to the new quantity and the difference is taken from, or given back to, each batch;
    /// the rate is the new quantity over the area treated.
    /// </summary>
    public class frmEditRate : EditForm
    {
        private const int SprayTreatment = 103;
        private readonly TableLayoutPanel pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), BackColor = Color.White };
        private readonly UltraLabel lblQty = new UltraLabel { Text = "Quantity:", Width = 140 };
        private readonly QuantityEditor numQty = new QuantityEditor { Width = 200 };
        private readonly UltraLabel lblRate = new UltraLabel { Width = 200 };

        public frmEditRate(Treatment treatment)
        {
            Treatment = treatment;
            SetHeader("Edit Product Qty", treatment.ProductOrAction);
            pnl.Controls.Add(new UltraLabel { Text = "Area (ha):", Width = 140 });
            pnl.Controls.Add(new UltraLabel { Text = treatment.AreaApplied.ToString("#,##0.00"), Width = 200 });
            pnl.Controls.Add(lblQty);
            pnl.Controls.Add(numQty);
            pnl.Controls.Add(new UltraLabel { Text = "Rate:", Width = 140 });
            pnl.Controls.Add(lblRate);
            Controls.Add(pnl);
            pnl.BringToFront();
            ClientSize = new Size(380, 200);

            numQty.UnitsList = Units.CompatibleTypes(treatment.QtyAppliedUnit).ToArray();
            numQty.Unit = treatment.QtyAppliedUnit;
            numQty.Value = treatment.QtyApplied;
            numQty.ValueChanged += (sender, e) => ShowRate();
            numQty.UnitChanged += (sender, e) => ShowRate();
            ShowRate();
            ActiveControl = numQty;
        }

        public Treatment Treatment { get; }

        private decimal NewQty => Units.Convert(numQty.Unit, numQty.Value, Treatment.QtyAppliedUnit);

        private decimal NewRate => Treatment.AreaApplied == 0 ? 0 : Math.Round(NewQty / Treatment.AreaApplied, 2, MidpointRounding.AwayFromZero);

        private void ShowRate() => lblRate.Text = NewRate.ToString("#,##0.00") + " " + Units.ToString(Treatment.QtyAppliedUnit) + "/ha";

        protected override bool Validation()
        {
            ClearErrors(-1);
            if (numQty.Value <= 0) AddError(-1, ValidationMessage.MissingEnter("Quantity"), numQty, lblQty);
            return CheckValidation(-1);
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            decimal qty = NewQty;
            // Without a quantity before there is no share to scale by, so only the record changes.
            decimal factor = Treatment.QtyApplied == 0 ? 1 : qty / Treatment.QtyApplied;

            using (CyvirenConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                Status = "Updating Stock";
                foreach (var usage in ProductUsageFactory.LoadOperation(Treatment.OperationId, SprayTreatment).ToList())
                {
                    decimal used = Math.Round(usage.QtyUsed * factor, 4);
                    var product = ProductFactory.Load(usage.ProductId);
                    product.Qty -= Units.Convert(usage.QtyUsedUnit, used - usage.QtyUsed, product.PurchaseUnit);
                    product.Update();
                    usage.QtyUsed = used;
                    usage.Update();
                }

                Status = "Saving Treatment";
                Treatment.QtyApplied = qty;
                Treatment.RateApplied = NewRate;
                Treatment.Update();
                c.Commit();
            }
        }
    }
}
