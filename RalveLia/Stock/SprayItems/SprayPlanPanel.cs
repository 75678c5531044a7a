/*
 * Edits one spray product of a treatment plan through a name dropdown and a quantity editor.
 * Setting Product copies the object's fields into the controls; reading Product writes the
 * controls' current values back into that same held object before returning it, so every read
 * updates it. The close button raises ClosePanel for the owner to handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using RalveLia.Common.Controls;
using RalveLia.Data.Land;

using ValraLin;
using ValraLin.Validation;
using Images = ValraLin.Images;

namespace RalveLia.Stock.SprayItems
{
    public partial class SprayPlanPanel : ValidatableUserControl
    {
        /// <summary>
        /// Object bound to the controls; replaced on each Product set and changed on each get.
        /// </summary>
        private TreatmentPlanProduct product;

        /// <summary>
        /// Starts with a new empty product and zero area.
        /// </summary>
        public SprayPlanPanel() : this(new TreatmentPlanProduct(), 0) { }

        public SprayPlanPanel(TreatmentPlanProduct product, decimal area)
        {
            InitializeComponent();

            // In the designer, images, units and product loading are skipped, so the controls keep
            // their designer values.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // Set button images
                btnClose.Appearance.Image = Images.Size16x16.Normal.Close;
                btnClose.HotTrackAppearance.Image = Images.Size16x16.Hot.Close;

                // Unit list and area reach the editor before the product's values are loaded into
                // it.
                rteQty.UnitsList = new int[] { 201 };
                rteQty.Area = area;

                this.Product = product;
            }
        }

        public event EventHandler ClosePanel;

        #region PROPERTIES
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreatmentPlanProduct Product
        {
            get
            {
                product.ProductName = ddProductName.Text;
                product.ProductUsed = rteQty.Total;
                product.ProductUsedUnit = rteQty.Unit;
                product.ShowAsRate = rteQty.IsRate;
                return product;
            }
            set
            {
                product = value;
                ddProductName.Text = product.ProductName;
                rteQty.IsRate = product.ShowAsRate;
                rteQty.Total = product.ProductUsed;
                rteQty.Unit = product.ProductUsedUnit;
            }
        }
        /// <summary>
        /// Write-only; passes a new area straight to the quantity editor after construction.
        /// </summary>
        public decimal Area { set { rteQty.Area = value; } }
        #endregion

        public List<ValidationItem> Validation() { return null; }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Skips raising when no handler is subscribed.
            if (ClosePanel != null) ClosePanel(this, EventArgs.Empty);
        }

        private void ddProductName_Validating(object sender, CancelEventArgs e)
        {
            ProductName_Validation();
        }

        private void rteQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void ProductName_Validation()
        {
        }

        private void Qty_Validation() { }

        /// <summary>
        /// Shared KeyUp handler for both inputs, passing the key event to NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) { NavigateControl(sender, e); }
    }
}
