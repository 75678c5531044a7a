/*
 * Runs a wizard that builds a spray treatment plan from a set of crops, across pages for plan
 * details, crops, sprays, optional notes and a summary. The selected crops live in one
 * BindingList, which the grid, row counter and filter strip all reach through a BindingListView,
 * so every add, remove or clear changes the list and then refreshes the view. Moving off a page
 * calls OnWizardValidation, which runs that page's checks and records errors by page index. Save
 * turns the form values into a TreatmentPlan and writes the plan, its crops, its products and a
 * batch inside one connection before committing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using static ValraLin.Extensions;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;

using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.CommandEntities;
using RalveLia.Land.Reports;
using RalveLia.Land.CropItems;
using RalveLia.Stock.SprayItems;
using Db = RalveLia.Data.Db;
using Images = ValraLin.Images;

namespace RalveLia.Land.TreatmentItems
{
    public partial class frmAddPlan : ValraLin.Forms.WizardForm
    {
        // Constants
        private static class Page
        {
            /// <summary>
            /// Page indexes are used for AddPanel, for ClearErrors and AddError, and to match
            /// e.Index in the navigation and validation events. Notes (3) is registered only when
            /// the notes setting is on, yet Summary keeps index 4 either way.
            /// </summary>
            public const Int32 BasicDetails   = 0;
            public const Int32 Area  = 1;
            public const Int32 Sprays = 2;
            public const Int32 Notes = 3;
            public const Int32 Summary   = 4;
        }
        // Internal Variables        
        private readonly BindingList<TreatmentPlanCrop> crops;
        /// <summary>
        /// The grid and the counter bind to this view, and the filter strip's filter is applied to
        /// it. Changes go to the crops list first, then UpdateView refreshes the view.
        /// </summary>
        private readonly BindingListView<TreatmentPlanCrop> view;
        // Constructors
        public frmAddPlan(IEnumerable<Crop> selected)
        {
            // Must run before anything below, because every control used here is created by
            // InitializeComponent.
            this.InitializeComponent();
            // Each crop passed in becomes a TreatmentPlanCrop whose area applied starts at the
            // smaller of its crop area and sprayable area. For example, a 12.00 ha crop with 9.50
            // ha sprayable starts at 9.50, which keeps it within the crop-area check in
            // ValidationArea.
            this.SetHeader("Add Spray Treatment");
            // Internal Variables
            this.crops = new BindingList<TreatmentPlanCrop>
                (selected.Select(crop => new TreatmentPlanCrop(crop) { TreatmentPlanArea = Math.Min(crop.CropArea, crop.SprayableArea) }).ToList());
            // The layout name is the form's runtime type name plus ".Crops", so the saved grid
            // layout belongs to this form's crop grid.
            this.gridArea.LayoutName = this.GetType()?.ToString() + ".Crops";
            // The chained assignment both stores the view in the field and binds the grid to it.
            this.gridArea.DataSource = this.view = new BindingListView<TreatmentPlanCrop>(this.crops);
            this.ctrAnimals.List = this.view;
            // Images
            this.btnAddArea.LoadImages    (Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            this.btnPrint.LoadImages      (Images.Size24x24.Normal.Print, Images.Size24x24.Hot.Print);
            this.btnSprayPlan.LoadImages  (Images.Size24x24.Normal.Print, Images.Size24x24.Hot.Print);
            this.btnGridSetup.LoadImages  (Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
            this.btnClear.LoadImages      (Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);
            // Set Controls
            this.dtpTreatment.Value              = DateTime.Today;
            // Defaults come from settings. OnClickSettings later replaces the operator and the
            // application rate only if they still hold the old default.
            this.ddPerformedBy.ContactId         = Settings.Land.TreatmentOperator;
            this.numApplicationRate.Value       = Settings.Land.TreatmentWaterVolume;
            this.numTankCapacity.Value          = Settings.Land.TreatmentTankCapacity;
            // Wizard Navigation
            this.wizard.AddPanel(Page.BasicDetails,   this.pnlBasicDetails);
            this.wizard.AddPanel(Page.Area,    this.pnlArea);
            this.wizard.AddPanel(Page.Sprays,  this.pnlSprays);
            // The Notes page exists only when the TreatmentNotes setting is on. PageVisibility in
            // OnClickSettings can add or remove it later.
            if (Settings.Land.WizardPage.TreatmentNotes)
                this.wizard.AddPanel(Page.Notes,   this.pnlNotes);
            this.wizard.AddPanel(Page.Summary,    this.pnlSummary);
            // Set Focus
            this.ActiveControl = this.txtPlanReference;
        }
        // Public Properties
        public TreatmentPlan TreatmentPlan { get; private set; }
        // Private Methods
        private Boolean ValidationBasicDetails()
        {
            // Clears the page's errors first so messages from an earlier attempt do not linger.
            // The four checks are the same ones the Validating handlers call, each of which clears
            // and re-adds its own error.
            this.ClearErrors(Page.BasicDetails);
            this.PlanReference_Validation();
            this.PerformedBy_Validation();
            this.ApplicationRate_Validation();
            this.TankCapacity_Validation();
            return this.CheckValidation(Page.BasicDetails);
        }
        private Boolean ValidationArea()
        {
            this.ClearErrors(Page.Area);
            // An empty crop list fails the page with a single message and skips the per-row
            // checks.
            if (!this.crops.Any())
            {
                this.AddError(Page.Area, ValidationMessage.Minimum("Crop", 0));
            }
            else
            {
                // Reset All Errors
                this.gridArea.ClearErrors("Errors");
                // Validate
                foreach (var item in this.crops)
                {
                    // The row is found by reference to the bound object. When the filter hides a
                    // crop it has no grid row, so row is null and the error appears only in the
                    // page's error list.
                    var row = this.gridArea.Rows.Cast<UltraGridRow>().FirstOrDefault(gridRow => gridRow.ListObject == item);
                    // A zero area is reported as missing. An area above the crop area is a
                    // separate error; for example, a crop area of 10.00 with 12.00 applied fails,
                    // while 10.00 passes.
                    if (item.TreatmentPlanArea == 0)
                    {
                        this.AddError(Page.Area, new ValidationItem($"{item.FieldName} - Please enter the area applied", 0));
                        if (row != null)
                            this.gridArea.AddError(row, 0, "Please enter the area applied", "Errors");
                    }
                    else if (item.TreatmentPlanArea > item.CropArea)
                    {
                        this.AddError(Page.Area, new ValidationItem($"{item.FieldName} - Area applied cannot be greater than crop area", 0));
                        if (row != null)
                            this.gridArea.AddError(row, 0, "Area applied cannot be greater than crop area", "Errors");
                    }
                }
            }
            return this.CheckValidation(Page.Area);
        }
        private Boolean ValidationSprays()
        {
            this.ClearErrors(Page.Sprays);
            // The sprays page does its own checking; its results are copied into this form's error
            // list for Page.Sprays.
            this.AddErrorRange(Page.Sprays, this.pnlSprays.Validation());
            return this.CheckValidation(Page.Sprays);
        }
        protected override void Save()
        {
            // PlanArea is the sum of every crop's area applied, and PlanProducts is the product
            // names joined with ", ".
            this.Status = "Preparing Save";
            // Set Spray Plan Properties
            this.TreatmentPlan = new TreatmentPlan
            {
                PlanReference        = this.txtPlanReference.Text,
                PlanDate            = this.dtpTreatment.Value,
                PerformedBy         = this.ddPerformedBy.ContactId,
                ApplicationRate     = this.numApplicationRate.AsDecimal,
                TankCapacity        = this.numTankCapacity.AsDecimal,
                PlanNotes           = this.pnlNotes.Notes,
                PlanArea            = this.crops.Sum(item => item.TreatmentPlanArea),
                PlanProducts        = string.Join(", ", this.pnlSprays.Panels.Select(item => item.Product.ProductName)),
            };
            // Products are taken from the spray panels so they can be given the plan id after the
            // plan is written.
            var products = this.pnlSprays.Panels.Select(spray => spray.Product).ToList();
            // Save Treatment Plan and Crops
            using (var transaction = Db.Farm.Connection.DbConnection)
            {
                // Open Connection
                transaction.Open(true);
                // Status Update
                this.Status = "Saving Treatment Plan";
                // Save Treatment Plan
                this.TreatmentPlan.Update();
                // Save Treatment Plan Crops
                foreach (var crop in this.crops)
                {
                    // Crops copy the plan's id only after TreatmentPlan.Update has run, so the
                    // plan must be saved before its crops.
                    crop.TreatmentPlanId = this.TreatmentPlan.TreatmentPlanId;
                    crop.Update();
                }
                // Save Plan Products
                products.ForEach(product =>
                {
                    // Products likewise take the plan id after the plan's Update; keep this after
                    // the plan save.
                    product.TreatmentPlanId  = this.TreatmentPlan.TreatmentPlanId;
                    product.Update();
                });
                // Save Batch
                this.chkBatch.SaveBatch(transaction, 411, this.crops.Select(item => Tuple.Create(item.FieldId, item.CropId)));
                // Commit
                transaction.Commit();
            }
        }
        /// <summary>
        /// This is the fallback column set, with keys, widths and captions, that LoadLayout and the
        /// grid setup dialog use. The Errors and Remove system columns are 24 px wide and have no
        /// caption.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            layout.Add("Errors",             false, layout.Count, 24,    string.Empty);
            layout.Add("FieldName",          false, layout.Count, 135,   "Field Name");
            layout.Add("CropType",           false, layout.Count, 140,   "Crop");
            layout.Add("TotalArea",          false, layout.Count, 95,    "Total Area");
            layout.Add("TreatmentPlanArea",  false, layout.Count, 95,   "Area Applied");
            layout.Add("Remove",             false, layout.Count, 24,    string.Empty);
            return layout;
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                // F4 adds a crop on the Area page and a new spray tab on the Sprays page; on other
                // pages it does nothing.
                switch (this.wizard.Current)
                {
                    case Page.Area:
                        this.AddArea();
                        break;

                    case Page.Sprays:
                        this.pnlSprays.AddTab();
                        break;
                }
            }
        }
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            using (var dialog = new frmAddTreatmentSettings())
            {
                // The operator and the application rate are replaced only if they still equal the
                // defaults that were in force before the dialog. For example, with an old default
                // of 200 l/ha, a field still showing 200 takes the new setting, while a typed 150
                // is kept.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Operator Changed
                    if (this.ddPerformedBy.ContactId == dialog.OriginalPerformedBy)
                        this.ddPerformedBy.ContactId = Settings.Land.TreatmentOperator;
                    // Application Rate
                    if (this.numApplicationRate.Value == dialog.OriginalWaterVolume)
                        this.numApplicationRate.Value = Settings.Land.TreatmentWaterVolume;
                    // Page Visibility
                    this.PageVisibility(Page.Notes, Settings.Land.WizardPage.TreatmentNotes, this.pnlNotes);
                }
            }
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saves the crop grid's column layout when the form closes, so that LoadLayout can
            // restore it next time.
            base.OnFormClosing(e);
            // Grid Layout
            this.gridArea.SaveLayout();
        }
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);
            // Notes and Summary have no case here, so e.Passed stays as the base class set it.
            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = this.ValidationBasicDetails();
                    break;

                case Page.Area:
                    e.Passed = this.ValidationArea();
                    break;

                case Page.Sprays:
                    e.Passed = this.ValidationSprays();
                    break;
            }
        }
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    this.ReSizeForm(384);
                    this.ActiveControl = this.txtPlanReference;
                    break;

                case Page.Area:
                    // The width is the combined width from FieldName onward plus 165 (135 + 6 +
                    // 24), with 384 as the minimum. A combined width of 300 gives 465, while 150
                    // gives 315 and so falls back to 384.
                    this.ReSizeForm(System.Math.Max(384, this.gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
                    break;

                case Page.Sprays:
                    this.ReSizeForm(384);
                    // The total area applied is passed to the sprays page each time it is shown,
                    // so edits made on the crops page are carried over.
                    this.pnlSprays.Area = this.crops.Sum(item => item.TreatmentPlanArea);
                    break;

                case Page.Notes:
                    this.ReSizeForm(384);
                    this.ActiveControl = this.pnlNotes;
                    break;

                case Page.Summary:
                    this.ReSizeForm(384);
                    // The crop count is the summary's main quantity, shown with the unit "crops"
                    // set in the designer, followed by three detail lines.
                    this.summaryBox.Fill
                        (
                        this.crops.Count, 
                        $"Products: {string.Join(", ", this.pnlSprays.Panels.Select(item => item.Product.ProductName))}",
                        $"Application Rate: {this.numApplicationRate.AsString} l/ha",
                        $"Tank Capacity: {this.numTankCapacity.AsString} l"
                        );
                    break;
            }
        }
        // Methods
        private void AddArea()
        {
            using (var dialog = new frmFindCrop())
            {
                // Crops are unique by CropId. A duplicate selects the existing row and shows a
                // message; otherwise the crop is added with the same starting-area rule as the
                // constructor. The view is refreshed in both cases.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Check if Crop is already there
                    var crop = dialog.Selected;
                    if (this.crops.Any(item => item.CropId == crop.CropId))
                    {
                        this.gridArea.SelectRow(item => ((TreatmentPlanCrop)item.ListObject).CropId == crop.CropId);
                        PhsMessageDialog.Show("Find Crop", $"Crop in {crop.FieldName} is already in the current list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        this.crops.Add(new TreatmentPlanCrop(crop) { TreatmentPlanArea = System.Math.Min(crop.SprayableArea, crop.CropArea) });
                    }
                    // Update View
                    this.view.UpdateView();
                }
            }
        }
        /// <summary>
        /// Empties the underlying list and refreshes the view so the grid and the counter show zero
        /// crops.
        /// </summary>
        private void ClearAreas()
        {
            this.crops.Clear();
            this.view.UpdateView();
        }
        private void btnAddArea_Click(object sender, EventArgs e)
        {
            this.AddArea();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.gridArea.PrintGrid();
        }
        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            // The dialog gets the grid, the filter strip, the default layout and the Errors and
            // Remove keys. The form is resized afterwards because the column widths may have
            // changed.
            using (var dialog = new ValraLin.Grid.Layout.frmSetup(this.gridArea, this.ftrCrops, this.DefaultLayout, false, new[] { "Errors", "Remove" }))
            {
                dialog.ShowDialog();
            }
            // Same width rule as the Area page, but with 374 as the minimum.
            this.ReSizeForm(Math.Max(374, this.gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Clear", "Are you sure you want to clear the current list of crops?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.ClearAreas();
            }
        }
        private void btnSprayPlan_Click(object sender, EventArgs e)
        {
            // Builds an unsaved TreatmentPlan from the current values so a spray plan can be
            // printed before saving. Nothing is written and no plan id is set.
            Create.SprayPlan(new TreatmentPlan
            {
                PlanReference = this.txtPlanReference.Text,
                PlanDate = this.dtpTreatment.Value,
                PerformedBy = this.ddPerformedBy.ContactId,
                ApplicationRate = this.numApplicationRate.AsDecimal,
                TankCapacity = this.numTankCapacity.AsDecimal,
                PlanNotes = this.pnlNotes.Notes,
                PlanArea = this.crops.Sum(item => item.TreatmentPlanArea),
                PlanProducts = string.Join(", ", this.pnlSprays.Panels.Select(item => item.Product.ProductName)),
            }, this.crops.ToList(), this.pnlSprays.Panels.Select(spray => spray.Product).ToList());
        }
        private void gridArea_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The columns are configured before LoadLayout applies the saved layout or
            // DefaultLayout. The filter strip is linked to the grid at the end of this method.
            var band = e.Layout.Bands[0];
            // System Columns
            band.AddColumnErrors();
            band.AddColumnRemove();
            // Editors
            band.Columns["TreatmentPlanArea"].EditorComponent = band.CreateDecimalEditor(false, 2);
            // Widths
            band.Columns["FieldName"].Width = 135;
            band.Columns["TotalArea"].StaticWidth(95);
            band.Columns["TreatmentPlanArea"].StaticWidth(95);
            band.Columns["TreatmentPlanGrowthStage"].StaticWidth(95);
            band.Columns["CropType"].StaticWidth(140);
            // Constraints
            band.Columns["TreatmentPlanGrowthStage"].MaxLength = 10;
            // Growth stage is limited to 10 characters, and a cleared cell stores an empty string
            // instead of null.
            band.Columns["TreatmentPlanGrowthStage"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            // Format
            band.Columns["TotalArea"].Format = "#,##0.00";
            band.Columns["TotalArea"].CellAppearance.TextHAlign = HAlign.Right;
            // Value Lists
            band.Columns["CropType"].CreateValueList(Globals.CropTypes.ValuePairs());
            // Cell Styles
            band.CellAppearance(Settings.Application.EditColour, HAlign.Left, "TreatmentPlanGrowthStage");
            // Only growth stage and area applied get the edit colour; field name, total area and
            // crop type are view-only.
            band.CellAppearance(Settings.Application.EditColour, HAlign.Right, "TreatmentPlanArea");
            band.ViewOnly("FieldName", "TotalArea", "CropType");
            // Others Stuff
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.gridArea.LoadLayout(true, this.DefaultLayout);
            band.Columns["TreatmentPlanGrowthStage"].Header.Caption = "Growth Stage";
            this.ftrCrops.Grid = this.gridArea;
        }
        private void gridArea_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                // Clicking the Remove column asks for confirmation, then takes the crop out of the
                // list and refreshes the view.
                var item = (TreatmentPlanCrop)e.Cell.Row.ListObject;
                if (PhsMessageDialog.Show("Remove", $"Are you sure you want to remove {item.FieldName} from the treatment plan?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.crops.Remove(item);
                    this.view.UpdateView();
                }
            }
        }
        private void gridArea_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // Grid Stuff
            this.gridArea.PerformAction(UltraGridAction.ExitEditMode);
            this.gridArea.PerformAction(UltraGridAction.EnterEditMode);
        }
        private void ftrCrops_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The filter string goes to the view, so hidden crops stay in the list and are still
            // saved and counted in the area totals.
            this.view.Filter = e.FilterString;
        }
        private void txtPlanReference_Validating(object sender, CancelEventArgs e)
        {
            this.PlanReference_Validation();
        }
        private void ddPerformedBy_Validating(object sender, CancelEventArgs e)
        {
            this.PerformedBy_Validation();
        }
        private void numApplicationRate_Validating(object sender, CancelEventArgs e)
        {
            this.ApplicationRate_Validation();
        }
        private void numTankCapacity_Validating(object sender, CancelEventArgs e)
        {
            this.TankCapacity_Validation();
        }
        private void PlanReference_Validation()
        {
            // Each check first clears its own control's error, so fixing the field and
            // revalidating removes the message.
            this.ClearError(Page.BasicDetails, this.txtPlanReference);
            if (this.txtPlanReference.Empty())
                this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Plan reference", 0), this.txtPlanReference, this.lblPlanReference);
        }
        private void PerformedBy_Validation()
        {
            this.ClearError(Page.BasicDetails, this.ddPerformedBy);
            if (this.ddPerformedBy.Empty)
                this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Operator", 0), this.ddPerformedBy, this.lblPerformedBy);
        }
        private void ApplicationRate_Validation()
        {
            this.ClearError(Page.BasicDetails, this.numApplicationRate);
            // A value of zero counts as missing, both here and for tank capacity.
            if (this.numApplicationRate.Value == 0)
                this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Application rate", 0), this.numApplicationRate, this.lblApplicationRate);
        }
        private void TankCapacity_Validation()
        {
            this.ClearError(Page.BasicDetails, this.numTankCapacity);
            if (this.numTankCapacity.Value == 0)
                this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Tank capacity", 0), this.numTankCapacity, this.lblTankCapacity);
        }
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // KeyUp on the detail fields is routed to NavigateControl for keyboard movement
            // between controls.
            NavigateControl(sender, e);
        }
    }
}
