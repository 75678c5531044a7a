/*
 * Runs a three-page wizard (basic details, notes, summary) that records a treatment applied to a
 * harvest store. The "Use Stock" choice decides everything downstream: it swaps between a spray
 * stock panel built at runtime and the free-text product and rate fields, picks which fields are
 * checked, what the summary shows and which save path runs. Page one is checked field by field on
 * each Validating event, and again in full when the wizard validates that page. Save builds a
 * Treatment, writes it on one opened connection and then commits, and exposes the result through
 * the Treatment property.
 */
using RalveLia.Contacts.Enums;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Db;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Land.HarvestStorage;
using RalveLia.Data.Land.Validation;
using static RalveLia.Data.Settings;
using RalveLia.Data.Stock;
using RalveLia.Stock.Controls;
using RalveLia.Stock.SprayItems;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using static ValraLin.Extensions;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Panels;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.HarvestStorageItems
{
    public partial class frmAddTreatment : WizardForm
    {
        #region Private fields
        /// <summary>
        /// Created in the constructor rather than the designer. It is docked to fill
        /// pnlBasicDetails and brought to front, so it takes the space left below the top-docked
        /// panels.
        /// </summary>
        private readonly SprayCleanPanel pnlSpray;
        /// <summary>
        /// The harvest store passed to the constructor. Only its StoreId is read, when the
        /// Treatment is built.
        /// </summary>
        private readonly Store store;
        #endregion

        #region Event Handling
        /// <summary>
        /// Shared KeyUp handler for every input. It hands the key to the base wizard's navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            base.NavigateControl(sender, e);
        }

        /// <summary>
        /// Keeps exactly one of the two product entry areas visible: the spray stock panel when
        /// stock is used, the free-text product and rate fields otherwise.
        /// </summary>
        private void optStock_ValueChanged(object sender, EventArgs e)
        {
            pnlSpray.Visible = optStock.Value;
            pnlProduct.Visible = !optStock.Value;
        }

        private void ddTreatmentType_Validating(object sender, CancelEventArgs e)
        {
            TreatmentType_Validation();
        }

        private void ddPerformedBy_Validating(object sender, CancelEventArgs e)
        {
            PerformedBy_Validation();
        }

        private void optStock_Validating(object sender, CancelEventArgs e)
        {
            Stock_Validation();
        }

        private void ddProductName_Validating(object sender, CancelEventArgs e)
        {
            ProductName_Validation();
        }

        private void ddRate_Validating(object sender, CancelEventArgs e)
        {
            Rate_Validation();
        }
        #endregion

        #region Validation
        /// <summary>
        /// Each field check clears its own error first, so firing Validating again replaces the
        /// message rather than stacking a duplicate.
        /// </summary>
        private void TreatmentType_Validation()
        {
            this.ClearError(Page.BasicDetails, ddTreatmentType);

            if (ddTreatmentType.Empty)
            {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Treatment type"), ddTreatmentType, lblTreatmentType);
            }
        }

        private void PerformedBy_Validation()
        {
            this.ClearError(Page.BasicDetails, ddPerformedBy);

            if (ddPerformedBy.Empty)
            {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Who performed the treatment"), ddPerformedBy, lblPerformedBy);
            }
        }
        private void Stock_Validation()
        {
            this.ClearError(Page.BasicDetails, optStock);

            if (optStock.IsEmpty)
            {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Whether stock was used"), optStock, lblStock);
            }
        }
        /// <summary>
        /// Spray name and rate are required only when stock is not used. With stock, the spray
        /// panel supplies and validates these values instead.
        /// </summary>
        private void ProductName_Validation()
        {
            this.ClearError(Page.BasicDetails, ddProductName);

            if (!optStock.Value && ddProductName.Empty())
            {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Spray name"), ddProductName, lblProductName);
            }
        }
        private void Rate_Validation()
        {
            this.ClearError(Page.BasicDetails, ddRate);

            if (!optStock.Value && ddRate.Empty())
            {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Rate"), ddRate, lblRate);
            }
        }

        /// <summary>
        /// Clears every error on the page, then reruns each field check. Spray panel errors are
        /// added only when stock is used, so a hidden panel never blocks the page. The pass or fail
        /// result comes from CheckValidation on the collected errors.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            this.ClearErrors(Page.BasicDetails);

            TreatmentType_Validation();
            PerformedBy_Validation();
            Stock_Validation();
            ProductName_Validation();
            Rate_Validation();

            if (optStock.Value)
            {
                this.AddErrorRange(Page.BasicDetails, pnlSpray.Validation());
            }

            return CheckValidation(Page.BasicDetails);
        }
        #endregion

        #region Constructor
        public frmAddTreatment(Store harvestStore)
        {
            // Must run first, because every step below touches designer-created controls.
            InitializeComponent();

            store = harvestStore;
            SetHeader("Add Treatment");

            pnlSpray = new SprayCleanPanel();
            pnlBasicDetails.ClientArea.Controls.Add(pnlSpray);
            pnlSpray.Dock = DockStyle.Fill;
            pnlSpray.BringToFront();
            pnlSpray.Visible = false;

            // Treatment types come from the StorageTreatmentType value pairs. The date starts at
            // today and cannot be cleared, because the date editor has AllowNull off.
            ddTreatmentType.Populate(StorageTreatmentType.ValuePairs());
            dtpTreatmentDate.Value = DateTime.Today;

            // Each panel is registered under the Page index that OnWizardValidation and
            // OnWizardAfterNavigation switch on.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            ActiveControl = dtpTreatmentDate;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Stays null until Save runs. Callers read it afterwards to get the saved record.
        /// </summary>
        public Treatment Treatment { get; private set; }
        #endregion

        #region Page numbers
        /// <summary>
        /// Wizard page indexes, shared by AddPanel, validation and navigation.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Notes = 1;
            public const int Summary = 2;
        }
        #endregion

        #region Save
        /// <summary>
        /// Chooses the save path from the same stock flag that controlled validation, so the fields
        /// saved are the ones that were checked.
        /// </summary>
        protected override void Save()
        {
            if (optStock.Value)
            {
                SaveStock();
            }
            else
            {
                SaveBasic();
            }

        }
        private void SaveStock()
        {
            Status = "Preparing Save";

            // The product manager is reset to the spray panel's quantity unit before Use. This
            // makes the quantity passed to Use count in that unit.
            ProductManager productManager = pnlSpray.ProductManager;
            productManager.Reset(pnlSpray.QtyUnit);

            Treatment = new Treatment
            {
                StoreId = store.StoreId,
                TreatmentDate = dtpTreatmentDate.Value,
                PerformedBy = ddPerformedBy.ContactId,
                TreatmentType = ddTreatmentType.Value,
                ProductUsed = pnlSpray.StockName,
                Rate = pnlSpray.Rate,
                Notes = pnlNotes.Notes,
                UsedStock = optStock.Value
            };

            // Records the used quantity against the new Treatment. That is why the Treatment is
            // built first.
            productManager.Use(pnlSpray.Qty, Treatment);

            // When the user chose to discard the remainder, the last product is written off on the
            // treatment date. The disposal method comes from the medical settings.
            if (pnlSpray.DiscardRemainder)
            {
                productManager.DiscardLast(dtpTreatmentDate.Value, Data.Settings.Medical.DisposalMethod);
            }

            using (PhsConnection pcDb = Farm.Connection.DbConnection)
            {
                pcDb.Open(true);

                Status = "Saving Record";

                // The treatment record and the product stock changes are both updated on the same
                // opened connection before the single Commit.
                Treatment.Update();
                productManager.Update();

                pcDb.Commit();
            }



        }

        /// <summary>
        /// Without stock, product and rate are stored as the typed text and no stock records
        /// change. This is a single update, then commit.
        /// </summary>
        private void SaveBasic()
        {
            Status = "Preparing Save";

            Treatment = new Treatment
            {
                StoreId = store.StoreId,
                TreatmentDate = dtpTreatmentDate.Value,
                PerformedBy = ddPerformedBy.ContactId,
                TreatmentType = ddTreatmentType.Value,
                ProductUsed = ddProductName.Text,
                Rate = ddRate.Text,
                Notes = pnlNotes.Notes,
                UsedStock = optStock.Value
            };

            using (PhsConnection pcDb = Farm.Connection.DbConnection)
            {
                pcDb.Open(true);

                Status = "Saving Record";

                Treatment.Update();

                pcDb.Commit();
            }
        }

        #endregion

        #region Wizard
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Only the basic details page has checks. The notes and summary pages keep whatever
            // result the base class set.
            if (e.Index == Page.BasicDetails)
            {
                e.Passed = ValidationBasicDetails();
            }
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            // Every page resizes the form to the same width, 384. The basic details and notes
            // pages also move focus to their first input.
            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    this.ActiveControl = dtpTreatmentDate;
                    break;

                case Page.Notes:
                    ReSizeForm(384);
                    this.ActiveControl = pnlNotes;
                    break;

                case Page.Summary:
                    ReSizeForm(384);

                    // Reads product and rate from the same source that Save will use, so the
                    // summary matches what gets written.
                    if (optStock.Value)
                    {
                        summaryBox.Fill(1,
                          "Date: " + dtpTreatmentDate.ShortDate,
                              "Product: " + pnlSpray.StockName,
                              "Rate: " + pnlSpray.Rate);
                    }
                    else
                    {
                        summaryBox.Fill(1,
                        "Date: " + dtpTreatmentDate.ShortDate,
                            "Product: " + ddProductName.Text,
                            "Rate: " + ddRate.Text);
                    }


                    break;
            }
        }
        #endregion

    }
}
