/*
 * Edits one prescription item: the medicine name, the dose and its unit, the treatment type and
 * the treatment reason. The item's PrescriptionItemType decides which of three name inputs is
 * shown: the VMD lookup label, the stock dropdown or the free-text supplement box.
 * MedicineInputMethod must run after every type change so the panels and marker labels stay in
 * step. The species decides whether the reason comes from the cattle reason dropdown or the
 * free-text box. The Species setter and ddReason_ValueChanged both recompute visibility and
 * height. Reading PrescriptionItem copies the control values back into the held item and can
 * reclassify a stock entry as a supplement.
 */
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Medical;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data.Veterinary;
using ValraLin.Validation;
using ValraLin.Veterinary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Enums = RalveLia.Data.Medical.Enums;
using TreatmentReason = RalveLia.Data.Cattle.Enums.TreatmentReason;

namespace RalveLia.Stock.PrescriptionItems
{
	public partial class PrescriptionItemPanel : ValidatableUserControl
	{
        /// <summary>
        /// Only SpeciesCattle changes behaviour; any other species value, including the SpeciesPigs
        /// default set in Preparation, takes the free-text reason path.
        /// </summary>
        private const int SpeciesCattle = 0;
        private const int SpeciesPigs = 2;

        /// <summary>
        /// Raised by btnClose_Click just before the panel disposes itself, so a container can
        /// detach it from its list.
        /// </summary>
        public event EventHandler RemovingPanel;

        /// <summary>
        /// Held by reference and set by both constructors. Control values are written back into it
        /// only when PrescriptionItem is read, and its PrescriptionItemType drives which name input
        /// is visible.
        /// </summary>
        private PrescriptionItem prescriptionItem = null;
        private int species;

        /// <summary>
        /// Sets the type from the PrescriptionListStock setting (1 when set, otherwise 0) and then
        /// shows the matching input. The species stays at the Preparation default.
        /// </summary>
        public PrescriptionItemPanel()
        {
            InitializeComponent();
            Preparation();

            prescriptionItem = new PrescriptionItem();
            prescriptionItem.PrescriptionItemType = RalveLia.Data.Settings.Medical.PrescriptionListStock ? 1 : 0;
            MedicineInputMethod();
        }

        public PrescriptionItemPanel(PrescriptionItem existingPrescriptionItem, int species)
        {
            InitializeComponent();
            Preparation();

            this.Species = species;
            prescriptionItem = existingPrescriptionItem;

            ddReason.Populate(TreatmentReason.ValuePairs());
            MedicineInputMethod();

            // Assigned after MedicineInputMethod because the StockName setter may change the type
            // again and refresh the panels itself. For example, a Stock item whose name the
            // dropdown lacks becomes VMD or Supplement.
            this.StockName = prescriptionItem.MedicineName;
            numQty.Value = prescriptionItem.Dose;
            numQty.Unit = prescriptionItem.DoseUnit;
            ddTreatmentType.Value = prescriptionItem.TreatmentType;
            ddReason.Value = prescriptionItem.CattleTreatmentReason;
            // For cattle with a chosen reason, the text comes from the dropdown, so the free-text
            // box is cleared. Otherwise the stored reason text is restored into it.
            if ((species == SpeciesCattle) && (ddReason.Value != TreatmentReason.NotUsed))
            {
                ddReasonOther.Text = String.Empty;
            }
            else
            {
                ddReasonOther.Text = prescriptionItem.TreatmentReason;
            }
        }

        /// <summary>
        /// Getter with side effects: it writes every control back into the held item before
        /// returning it. For cattle with a reason other than NotUsed, TreatmentReason gets that
        /// value's text and CattleTreatmentReason the value. For any other species, the free text
        /// is stored with NotUsed. An empty treatment type is stored as 0.
        /// </summary>
        public PrescriptionItem PrescriptionItem
        {
            get
            {
                prescriptionItem.MedicineName = this.StockName;
                prescriptionItem.Dose = numQty.Value;
                prescriptionItem.DoseUnit = numQty.Unit;
                prescriptionItem.TreatmentType = ddTreatmentType.Empty ? 0 : ddTreatmentType.Value;
                prescriptionItem.TreatmentReason = ((species == SpeciesCattle) && (ddReason.Value != TreatmentReason.NotUsed))
                    ? TreatmentReason.ToString(ddReason.Value) : ddReasonOther.Text;
                prescriptionItem.CattleTreatmentReason = (species == SpeciesCattle) ? ddReason.Value : TreatmentReason.NotUsed;

                // A Stock name that LoadLastName resolves to a supplement is switched to
                // Supplement, and the name is copied into the supplement box with the panels
                // refreshed. A null result leaves the type as Stock.
                if (prescriptionItem.PrescriptionItemType == (int)PrescriptionItemType.Stock)
                {
                    var medicine = RalveLia.Data.Medical.MedicineFactory.LoadLastName(prescriptionItem.MedicineName);
                    if ((medicine?.IsSupplement) ?? false)
                    {
                        // Supplement stock item
                        prescriptionItem.PrescriptionItemType = (int)PrescriptionItemType.Supplement;
                        ddSupplementName.Text = prescriptionItem.MedicineName;
                        MedicineInputMethod();
                    }
                }
                return prescriptionItem;
            }
        }

        /// <summary>
        /// Reads the name from the input that matches the current type; any unrecognised type falls
        /// back to the VMD label.
        /// </summary>
        public String StockName
        {
            get
            {
                switch (prescriptionItem.PrescriptionItemType)
                {
                    case (int)PrescriptionItemType.VmdMedicine: return lblMedicineName.Text;
                    case (int)PrescriptionItemType.Stock: return ddMedicine.StockName;
                    case (int)PrescriptionItemType.Supplement: return ddSupplementName.Text;
                    default: return lblMedicineName.Text;
                }
            }
            set
            {
                switch (prescriptionItem.PrescriptionItemType)
                {
                    case (int)PrescriptionItemType.VmdMedicine: lblMedicineName.Text = value; break;
                    // Tries the product dropdown first, then the list returned by
                    // VmdMedicine.Load, and finally treats the name as a supplement. Each fallback
                    // changes the type and refreshes the visible input.
                    case (int)PrescriptionItemType.Stock:
                        if (ddMedicine.ProductNameExists(value))
                        {
                            ddMedicine.StockName = value;
                        }
                        else if (VmdMedicine.Load(new List<string>()).Exists(item => item.Name == value))
                        {
                            // This is a VMD medicine
                            prescriptionItem.PrescriptionItemType = (int)PrescriptionItemType.VmdMedicine;
                            lblMedicineName.Text = value;
                            MedicineInputMethod();
                        }
                        else
                        {
                            // Not a stocked medicine so it must be a supplement, presumably used when offline
                            prescriptionItem.PrescriptionItemType = (int)PrescriptionItemType.Supplement;
                            ddSupplementName.Text = value;
                            MedicineInputMethod();
                        }
                        break;
                    case (int)PrescriptionItemType.Supplement: ddSupplementName.Text = value; break;
                    default: lblMedicineName.Text = value; break;
                }
            }
        }

        /// <summary>
        /// The setter shows the cattle reason dropdown only for cattle. It shows the free-text row
        /// for other species, or for cattle while the reason is NotUsed, then relabels that row and
        /// resizes.
        /// </summary>
        [DefaultValue(SpeciesPigs)]
        public int Species
        {
            get { return species; }
            set
            {
                species = value;
                pnlReason.Visible = species == SpeciesCattle;
                pnlReasonOther.Visible = (species != SpeciesCattle) || (ddReason.Value == TreatmentReason.NotUsed);
                lblOtherReason.Text = species == SpeciesCattle ? "Other Reason" : "Reason";
                AdjustHeight();
            }
        }

        private void Preparation()
        {
            species = SpeciesPigs;

            ddTreatmentType.Populate(Enums.TreatmentType.ValuePairsAll());
            ddReason.Populate(TreatmentReason.ValuePairs());
            // The unit defaults to 200, the first entry of the offered list.
            numQty.UnitsList = new int[] { 200, 201, 202, 203, 102, 101, 0 };
            numQty.Unit = 200;

            AdjustHeight();
        }

        /// <summary>
        /// A type matching one of the three shows exactly that panel and puts the "•" marker on its
        /// label. A type outside the three hides all three panels.
        /// </summary>
        private void MedicineInputMethod()
        {
            pnlVmd.Visible = prescriptionItem.PrescriptionItemType == (int)PrescriptionItemType.VmdMedicine;
            pnlStock.Visible = prescriptionItem.PrescriptionItemType == (int)PrescriptionItemType.Stock;
            pnlSupplement.Visible = prescriptionItem.PrescriptionItemType == (int)PrescriptionItemType.Supplement;
            lblVmd.Text = prescriptionItem.PrescriptionItemType == (int)PrescriptionItemType.VmdMedicine ? "•" : String.Empty;
            lblStock.Text = prescriptionItem.PrescriptionItemType == (int)PrescriptionItemType.Stock ? "•" : String.Empty;
            lblSupplement.Text = prescriptionItem.PrescriptionItemType == (int)PrescriptionItemType.Supplement ? "•" : String.Empty;
        }

        private void AdjustHeight()
        {
            // Starts from the one-reason-row height of 136. Cattle with NotUsed show both reason
            // rows, giving 160; non-cattle and cattle with a chosen reason each show one row and
            // stay at 136.
            var height = 136;
            if ((species == SpeciesCattle) && (ddReason.Value == TreatmentReason.NotUsed))
            {
                height += 24;
            }
            this.Height = height;
        }

        protected virtual void OnRemovingPanel(EventArgs e)
        {
            RemovingPanel?.Invoke(this, e);
        }

        /// <summary>
        /// Validation rules for the prescription item panel.
        /// </summary>
        /// <returns>A list of validation items.</returns>
        public List<ValraLin.Validation.ValidationItem> Validation()
        {
            // Clears everything first so ValidationList holds only this run's errors.
            this.ClearErrors();

            // Compares against the designer's placeholder text, so any change to lblMedicineName's
            // initial text must be mirrored here.
            if ((prescriptionItem.PrescriptionItemType == (int)PrescriptionItemType.VmdMedicine) && (lblMedicineName.Text == "Click here to select medicine"))
            {
                AddError(ValidationMessage.MissingSelect("Medicine"));
            }
            Medicine_Validation();
            SupplementName_Validation();
            Qty_Validation();
            return this.ValidationList;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.OnRemovingPanel(EventArgs.Empty);
            // Raised before Dispose so handlers still receive a live panel as the sender.
            this.Dispose();
        }

        private void picFindMedicine_Click(object sender, EventArgs e)
        {
            // The selected name is copied only on OK. The warning flag is saved whether or not the
            // dialog was confirmed.
            using (frmFindMedicine finder = new frmFindMedicine(RalveLia.Data.Settings.Medical.FavouriteMedicines, RalveLia.Data.Settings.Medical.VmdFindWarning))
            {
                if (finder.ShowDialog() == DialogResult.OK)
                {
                    lblMedicineName.Text = finder.Selected.Name;
                }

                RalveLia.Data.Settings.Medical.VmdFindWarning = finder.ShowWarning;
                RalveLia.Data.Settings.Medical.Save();
            }
        }

        /// <summary>
        /// Switching type leaves the other inputs untouched, so earlier entries reappear when
        /// switching back.
        /// </summary>
        private void lblVmd_Click(object sender, EventArgs e)
        {
            prescriptionItem.PrescriptionItemType = (int)PrescriptionItemType.VmdMedicine;
            MedicineInputMethod();
        }

        private void lblStock_Click(object sender, EventArgs e)
        {
            prescriptionItem.PrescriptionItemType = (int)PrescriptionItemType.Stock;
            MedicineInputMethod();
        }

        private void lblSupplement_Click(object sender, EventArgs e)
        {
            prescriptionItem.PrescriptionItemType = (int)PrescriptionItemType.Supplement;
            MedicineInputMethod();
        }

        private void ddReason_ValueChanged(object sender, EventArgs e)
        {
            pnlReasonOther.Visible = (species != SpeciesCattle) || (ddReason.Value == TreatmentReason.NotUsed);
            // Changes the z-order, which decides where this Top-docked panel sits among its docked
            // siblings.
            pnlReasonOther.BringToFront();
            AdjustHeight();
        }

        private void ddMedicine_Validating(object sender, CancelEventArgs e)
        {
            Medicine_Validation();
        }

        private void ddSupplementName_Validating(object sender, CancelEventArgs e)
        {
            SupplementName_Validation();
        }
        
        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void Medicine_Validation()
        {
            // Each check clears only its own control's error, so it can run alone from a
            // Validating event without wiping the other errors.
            ClearError(ddMedicine);
            if ((prescriptionItem.PrescriptionItemType == (int)PrescriptionItemType.Stock) && ddMedicine.Empty)
            {
                AddError(ValidationMessage.MissingSelect("Medicine"), ddMedicine, lblStockName);
            }
        }
        private void SupplementName_Validation()
        {
            ClearError(ddSupplementName);
            if ((prescriptionItem.PrescriptionItemType == (int)PrescriptionItemType.Supplement) && ddSupplementName.Empty())
            {
                AddError(ValidationMessage.MissingSelect("Medicine"), ddSupplementName, lblSupplementName);
            }
        }

        private void Qty_Validation()
        {
            ClearError(numQty);
            // Only an exact zero dose is flagged.
            if (numQty.Value == 0.00m)
            {
                AddError(ValidationMessage.MissingEnter("Dose"), numQty, lblQty);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Wired to the editors' KeyUp. Enter moves focus to the next control and Shift+Enter
            // to the previous one.
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl((Control)sender, !e.Shift, true, true, false);
            }
        }

    }
}
