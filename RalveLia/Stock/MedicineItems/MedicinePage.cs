/*
 * Manages a scrolling list of MedicinePanel entries stacked in pnlProducts and checks them as a
 * whole. Toolbar buttons add a blank panel, open purchase or supplement dialogs, or load
 * prescription items as new panels. Medicines bought through a dialog are pushed into every
 * existing panel through AddStock, then placed in a blank panel or a new one. The last treatment
 * conditions and the species are kept here, so panels created later start with the same settings
 * as the existing ones. Each panel calls back through DuplicateCheck to find out whether another
 * panel already uses its stock name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Controls;
using RalveLia.Data;
using RalveLia.Data.Medical;
using RalveLia.Data.Stock;
using RalveLia.Stock.PrescriptionItems;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Validation;
using MedicineTreatmentReason = RalveLia.Data.Cattle.Trace.MedicineTreatmentReason;

namespace RalveLia.Stock.MedicineItems
{
    public partial class MedicinePage : UserControl
    {
        /// <summary>
        /// Stored as an int in the species field, which is what the MedicinePanel and
        /// frmSelectPrescription constructors receive.
        /// </summary>
        public enum SpeciesEnum
        {
            Cattle = 0,
            Sheep = 1,
            Other = 2
        }

        /// <summary>
        /// Last values passed to RefreshConditions, kept so AddTab can give them to panels created
        /// afterwards; they start as one application, the blank date and no milk.
        /// </summary>
        private int applications;
        private DateTime treatmentDate;
        private bool isMilk;
        /// <summary>
        /// Changing Species does not touch panels that already exist; it only affects panels added
        /// later and the prescription dialog.
        /// </summary>
        private int species;

        public MedicinePage()
        {
            InitializeComponent();
            applications = 1;
            treatmentDate = Constants.BLANK_DATE;
            isMilk = false;
            species = (int)SpeciesEnum.Other;
            // LicenseManager is used because DesignMode is not yet set inside a constructor; in
            // the designer, image loading is skipped.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            btnAddTab.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnPurchase.LoadImages(Common.Images.Size24x24.Normal.AddDrug, Common.Images.Size24x24.Hot.AddDrug);
            btnAddSupplement.LoadImages(Common.Images.Size24x24.Normal.AddMedicineGreen, Common.Images.Size24x24.Hot.AddMedicineGreen);
            btnPrecription.LoadImages(Common.Images.Size24x24.Normal.Prescription, Common.Images.Size24x24.Hot.Prescription);
            btnClearStock.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
        }

        public List<MedicinePanel> Panels
        {
            get
            {
                // Builds a new list on each call and casts every child, so any child that is not a
                // MedicinePanel makes this throw.
                return pnlProducts.ClientArea.Controls.Cast<MedicinePanel>().ToList();
            }
        }

        public int Count
        {
            get
            {
                // Counts the children directly, without the cast that Panels performs.
                return pnlProducts.ClientArea.Controls.Count;
            }
        }

        [System.ComponentModel.DefaultValue((int)SpeciesEnum.Other)]
        public SpeciesEnum Species
        {
            get
            {
                return (SpeciesEnum)species;
            }

            set
            {
                species = (int)value;
            }
        }

        public List<ValidationItem> Validation()
        {
            var results = new List<ValidationItem>();
            // With no panels, a single error is returned and no per-panel validation runs.
            if (Count == 0)
            {
                results.Add(new ValidationItem("Please select at least one medicine", ValidationItem.Severities.Error));
            } else
            {
                var list = new HashSet<string>();
                foreach (var panel in Panels)
                {
                    results.AddRange(panel.Validation());
                    // HashSet.Add returns false on a repeat, so a name used three times produces
                    // two errors.
                    if (!list.Add(panel.StockName))
                    {
                        results.Add(new ValidationItem("You have attempted to use " + panel.StockName + " more than once", ValidationItem.Severities.Error));
                    }
                }
            }

            return results;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                // A starting panel is added only when the caller has not already added panels
                // before load.
                if (!Panels.Any()
                    && Count == 0)
                {
                    AddTab();
                }
            }
        }

        public void RefreshConditions(int applicationsRequired, DateTime dateTreatment, bool milk)
        {
            foreach (var panel in Panels)
            {
                panel.RefreshConditions(applicationsRequired, dateTreatment, milk);
            }
            // Stored after the existing panels are refreshed, so later AddTab calls apply the same
            // conditions.
            applications = applicationsRequired;
            treatmentDate = dateTreatment;
            isMilk = milk;
        }

        public MedicinePanel AddTab()
        {
            var panel = new MedicinePanel(species);
            pnlProducts.ClientArea.Controls.Add(panel);
            panel.DuplicateCheck += pnl_DuplicateCheck;
            panel.Dock = DockStyle.Top;
            // Docking processes the back of the z-order first, so bringing the new panel to the
            // front docks it last, beneath the existing panels.
            panel.BringToFront();
            // Applied after docking so the new panel matches the conditions of the others.
            panel.RefreshConditions(applications, treatmentDate, isMilk);
            return panel;
        }

        public MedicinePanel AddTab(string medicineName, decimal dose)
        {
            var panel = new MedicinePanel(species);
            pnlProducts.ClientArea.Controls.Add(panel);
            panel.DuplicateCheck += pnl_DuplicateCheck;
            panel.Dock = DockStyle.Top;
            panel.BringToFront();
            // Name and dose are set before RefreshConditions, so the conditions are applied with
            // the chosen medicine in place.
            panel.StockName = medicineName;
            panel.Dose = dose;
            panel.RefreshConditions(applications, treatmentDate, isMilk);
            return panel;
        }

        public void Purchase()
        {
            using (var purchaseForm = new frmAddMedicine())
            {
                if (purchaseForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Every panel receives the new medicine, so it becomes available to each entry and
                // not only the one it fills.
                foreach (var medicinePanel in Panels)
                {
                    medicinePanel.AddStock(purchaseForm.Medicine);
                }
                // For example, with panels "A", "" and "", the last blank one takes the name. With
                // no blank panel, a new panel is added only if no panel already has the name.
                var empty = Panels.LastOrDefault(item => item.StockName == string.Empty);
                if (empty != null)
                {
                    empty.StockName = purchaseForm.Medicine.ProductName;
                } else if (Panels.All(item => item.StockName != purchaseForm.Medicine.ProductName))
                {
                    AddTab().StockName = purchaseForm.Medicine.ProductName;
                }
            }
        }

        public void AddSupplement()
        {
            using (var frm = new frmAddSupplement())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Uses the same fill-blank-or-add rule as Purchase.
                foreach (var medicinePanel in Panels)
                {
                    medicinePanel.AddStock(frm.Medicine);
                }

                var empty = Panels.LastOrDefault(item => item.StockName == string.Empty);
                if (empty != null)
                {
                    empty.StockName = frm.Medicine.ProductName;
                } else if (Panels.All(item => item.StockName != frm.Medicine.ProductName))
                {
                    AddTab().StockName = frm.Medicine.ProductName;
                }
            }
        }

        public void Clear()
        {
            // Panels is a copy, so disposing each panel, which removes it from the client area,
            // does not change the list being looped over.
            foreach (var medicinePanel in Panels) { medicinePanel.Dispose(); }
        }

        public bool MixedBatchNumber(out string mixedNumbers)
        {
            var numbers = new List<string>();
            foreach (var panel in Panels)
            {
                if(panel.MixedBatchNumber(out var stockNumber))
                {
                    // For example, "Drug (B12)" is added here, and several such entries are joined
                    // one per line.
                    numbers.Add(panel.StockName + " (" + stockNumber + ")");
                }
            }

            // Set to an empty string when no panel reports mixed batches.
            mixedNumbers = string.Join(Environment.NewLine, numbers);

            return numbers.Count > 0;
        }

        private void btnAddTab_Click(object sender, EventArgs e)
        {
            AddTab();
        }

        private void btnPurchase_Click(object sender, EventArgs e)
        {
            Purchase();
        }

        private void btnAddSupplement_Click(object sender, EventArgs e)
        {
            AddSupplement();
        }

        private void btnPrecription_Click(object sender, EventArgs e)
        {
            using (var frm = new frmSelectPrescription(species))
            {
                // Medicine bought while the dialog is open is pushed to the panels that exist at
                // that moment, before any Clear below runs.
                frm.MedicinePurchased += (object o, Medicine medicine) =>
                {
                    foreach (var panel in Panels)
                    {
                        panel.AddStock(medicine);
                    }
                };

                if(frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Clear)
                    {
                        // The existing panels are disposed before the prescription items are
                        // added.
                        Clear();
                    }
                    foreach(var pItem in frm.PrescriptionItems)
                    {
                        var panel = AddTab(pItem.MedicineName, pItem.Dose);
                        // -1 marks an unset value, so the panel keeps its own default.
                        if (pItem.DoseUnit != -1)
                        {
                            panel.DoseUnit = pItem.DoseUnit;
                        }
                        if(pItem.CattleTreatmentReason != -1)
                        {
                            panel.TreatmentReasonId = pItem.CattleTreatmentReason;
                        }
                        // Free-text reason is copied only when no coded reason is needed or none
                        // was given, and the text is not empty.
                        if((pItem.CattleTreatmentReason == (int)MedicineTreatmentReason.NoTreatmentReasonNeeded 
                            || pItem.CattleTreatmentReason == -1) 
                            && pItem.TreatmentReason.Empty() == false)
                        {
                            panel.TreatmentReason = pItem.TreatmentReason;
                        }
                        if(pItem.TreatmentType != (int)Data.Cattle.Trace.TreatmentType.NotSelected)
                        {
                            panel.TreatmentType = pItem.TreatmentType;
                        }
                    }
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first, because Clear disposes all panels at once.
            if(CyvirenMessageDialog.Show("Clear", "Are you sure you want to clear the current medicines?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Clear();
            }
        }

        private bool pnl_DuplicateCheck(MedicinePanel panel, string stockName)
        {
            // Compares by reference, so the panel that is asking is excluded and only another
            // panel with the same name returns true.
            return Panels.Any(item => item.StockName == stockName
                                      && item != panel);
        }
    }
}
