/*
 * A wizard dialog that records one cultivation operation against a list of crops. The constructor
 * wraps each passed crop in a CultivationExtension held in a BindingList, and a filterable
 * BindingListView over that list feeds the grid and the counter. AddArea, ClearAreas and the
 * Remove cell edit the list and then call UpdateView so the view follows. Four panels are
 * registered as pages, OnWizardValidation runs the checks for the first two, and Save copies the
 * shared date, operator, cost, notes and operation text onto every cultivation before writing them
 * and the batch on one connection and committing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Land;
using RalveLia.Land.Reports;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using RalveLia.Common.Controls;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Images = ValraLin.Images;

namespace RalveLia.Land.CultivationItems {
    /// <summary>Add cultivation form</summary>
    public partial class frmAddCultivation : WizardForm {

        #region Specialist Classes

        /// <summary>An object to hold a cultivation</summary>
        private readonly BindingList<CultivationExtension> cultivations;

        /// <summary>View of the cultivations</summary>
        private readonly BindingListView<CultivationExtension> view;

        /// <summary>Wizard pages</summary>
        private static class Page {
            /// <summary>
            /// Page indices used as the keys for AddPanel, the per-page error lists and the switch
            /// statements in the wizard overrides, so all of these must agree on the same numbers.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Area = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        #endregion

        /// <summary>Add an array of cultivations from crops</summary>
        public frmAddCultivation(List<Crop> selectedCrops) {

            // Must run first, because every following line sets properties on controls that the
            // designer code creates.
            InitializeComponent();

            /* Basic Initialisation of Data */
            cultivations = new BindingList<CultivationExtension>((from crop in selectedCrops
                                                                   select new CultivationExtension(crop)).ToList());

            /* Header */
            SetHeader("Add Cultivation");


            /* Set-up the Grid */
            gridArea.LayoutName = GetType()?.ToString() + ".Fields";
            // The grid binds to the view rather than the list, so the filter strip only hides rows
            // while cultivations keeps every item for validation and Save. Unlike AddArea, no
            // AreaApplied is assigned to the crops passed in here.
            gridArea.DataSource = view = new BindingListView<CultivationExtension>(cultivations);

            // The counter shares the grid's view, so it follows the same filtering and every
            // UpdateView call.
            ctrFields.List = view;

            /* Load Images */
            btnAddArea.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            btnPrint.LoadImages(Images.Size24x24.Normal.Print, Images.Size24x24.Hot.Print);
            btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);

            // Basic data
            dtpCultivation.Value = DateTime.Today;
            // Defaults come from stored settings and business details, and the user can change
            // either before saving.
            ddPerformedBy.ContactId = Data.Settings.Land.CultivationOperator;
            numOperationCost.RawValue = Data.Globals.BusinessDetails.Land.FixedCost.Cultivation;

            // Each panel is registered under its page constant, and the wizard reports that index
            // back in the validation and navigation events.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Area, pnlArea);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            ActiveControl = dtpCultivation;
        }


        /// <summary>Return list of cultivations</summary>
        public List<Cultivation> Cultivations => cultivations.Select(item => item.Cultivation).ToList();

        #region Validation

        /// <summary>Validation on Page 1</summary>
        bool ValidationBasicDetails() {
            // Old page errors are cleared and both field checks run, even if the first fails, so
            // every message shows together; CheckValidation then decides the result from what was
            // added.
            ClearErrors(Page.BasicDetails);
            Operation_Validation();
            PerformedBy_Validation();
            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>Validation on Page 2</summary>
        bool ValidationArea() {

            // The status text is shown only while the crop list is checked and is reset before
            // returning.
            Status = "Validating";

            ClearErrors(Page.Area);
            // Removes row markers left by an earlier attempt, since the loop below adds them again
            // only for rows that still fail.
            gridArea.ClearErrors("Errors");

            // An empty list produces a single page error and skips the per-crop loop.
            if (!cultivations.Any()) {
                AddError(Page.Area, ValidationMessage.Minimum("Crop", 0));
            } else {
                // Every crop is checked, including crops hidden by the filter. Errors are attached
                // to the grid rows that are shown so each message shows against its own row as
                // well as in the page list.
                foreach (var item in cultivations) {
                    // Rows are matched by reference to the bound object; the row is null when the
                    // filter hides that crop, so its error appears only in the page list.
                    var row = gridArea.Rows.Cast<UltraGridRow>().FirstOrDefault(r => ReferenceEquals(r.ListObject, item));
                    // The else-if gives at most one error per crop. For example, with a total area
                    // of 10, an applied area of 0 fails the first test and 12 fails the second.
                    if (item.AreaApplied == 0) {
                        AddError(Page.Area,
                                 new ValidationItem(item.FieldName + " - Please enter the area cultivated"));
                        if (row != null) gridArea.AddError(row, 0, "Please enter the area cultivated", "Errors");
                    } else if (item.AreaApplied > item.Cultivation.LandUse.TotalArea) {
                        AddError(Page.Area,
                                 new ValidationItem(item.FieldName + " - Cultivated area cannot be greater than total area"));
                        if (row != null) gridArea.AddError(row, 0, "Cultivated area cannot be greater than total area", "Errors");
                    }
                }
            }

            Status = string.Empty;

            return CheckValidation(Page.Area);
        }

        #endregion

        /// <summary>Save the cultivations to the database</summary>
        protected override void Save() {

            // The status text stays set across the whole save, with a later message once writing
            // starts.
            Status = "Preparing Save";

            // Group
            var group = OperationFactory.NextGroupId();

            // Area to total per cultivation
            var allocationTotal = cultivations.Sum(item => item.AreaApplied);

            // Set data
            foreach (var cultivation in cultivations) {
                // Every cultivation saved together gets the same group id, which links them as one
                // operation.
                cultivation.Cultivation.OperationGroup = group;
                cultivation.Cultivation.OperationDate = dtpCultivation.Value;
                cultivation.Cultivation.PerformedBy = ddPerformedBy.ContactId;
                // In total mode the cost is split by share of area: 300 over crops of 10 and 20 ha
                // gives 100 and 200. Otherwise it is a rate per hectare: 15 ha at 20 gives 300.
                // Each share is rounded separately to two places, so three equal areas sharing 100
                // get 33.33 each, 99.99 in all. Total mode divides by the area sum, which
                // ValidationArea keeps non-zero by rejecting any zero area.
                cultivation.Cultivation.OperationCost = Math.Round(numOperationCost.IsTotalMode
                                                                       ? (cultivation.AreaApplied / allocationTotal) * numOperationCost.RawValue
                                                                       : cultivation.AreaApplied * numOperationCost.RawValue, 2,
                                                                   MidpointRounding.AwayFromZero);
                // The same notes and operation text are copied onto every cultivation.
                cultivation.Cultivation.OperationNotes = pnlNotes.Notes;
                cultivation.Cultivation.ProductOrAction = ddOperation.Text;
            }

            // Save to the database
            using (var connection = Data.Db.Farm.Connection.DbConnection) {
                connection.Open(true);

                // Commit is reached only after every Update and the batch write finish; an
                // exception before it leaves the using block without committing.
                Status = "Recording Cultivations";
                foreach (var chem in cultivations) {
                    chem.Cultivation.Update();
                }

                // Batch and commit
                chkBatch.SaveBatch(connection, 411, cultivations.Select(item => Tuple.Create(item.Cultivation.FieldId, item.Cultivation.CropId)));
                connection.Commit();
            }
        }

        #region Layouts

        /// <summary>Default layout</summary>
        protected GridLayoutTable DefaultLayout() {
            // Passing layout.Count as the position numbers the columns 0 to 5 in the order added;
            // Errors and Remove are the narrow columns that gridArea_InitializeLayout creates.
            var layout = new GridLayoutTable();
            layout.Add("Errors", false, layout.Count, 24, string.Empty);
            layout.Add("FieldName", false, layout.Count, 135, "Field Name");
            layout.Add("CropType", false, layout.Count, 100, "Crop Type");
            layout.Add("TotalArea", false, layout.Count, 80, "Total Area");
            layout.Add("AreaApplied", false, layout.Count, 80, "Crop Area");
            layout.Add("Remove", false, layout.Count, 24, string.Empty);

            return layout;
        }

        #endregion

        #region Form Events

        /// <summary>Key pressed at form level</summary>
        protected override void OnKeyUp(KeyEventArgs e) {
            // F4 adds a crop only while the Area page is showing and is ignored on the other
            // pages.
            if (e.KeyCode == Keys.F4 && wizard.Current == Page.Area) {
                AddArea();
            }
        }

        /// <summary>The Form is closing so save the grid layout</summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            // The layout is saved after the base closing logic runs.
            base.OnFormClosing(e);

            // Grid layout.
            gridArea.SaveLayout();
        }

        /// <summary>Validation required on wizard pages</summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e) {
            base.OnWizardValidation(e);

            // Only the first two pages have checks; Notes and Summary leave e.Passed as the base
            // call left it.
            switch (e.Index) {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;
                case Page.Area:
                    e.Passed = ValidationArea();
                    break;
            }
        }

        /// <summary>Navigation on wizard pages</summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e) {

            base.OnWizardAfterNavigation(e);

            switch (e.Index) {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    ActiveControl = dtpCultivation;
                    break;
                case Page.Area:
                    // Width is the combined width reported up to FieldName plus 135, 6 and 24; if
                    // that returns 300 the form is 465 wide, and anything below 384 is raised to
                    // 384.
                    ReSizeForm(Math.Max(384, gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(384);
                    // The count and area total include crops hidden by the filter; an area sum of
                    // 1234.5 shows as "1,234.50 ha".
                    summaryBox.Fill(cultivations.Count,
                                    "Date: " + dtpCultivation.ShortDate,
                                    "Operation: " + ddOperation.Text,
                                    "Area: " + cultivations.Sum(item => item.AreaApplied).ToString("#,##0.00") + " ha");
                    break;
            }
        }

        /// <summary>Add current crop</summary>
        void AddArea() {
            // The search dialog is disposed by the using block, and cancelling it leaves the list
            // unchanged.
            using (var form = new CropItems.frmFindCrop()) {
                if (form.ShowDialog() != DialogResult.OK) {
                    return; // Do nothing
                }

                /* Check the crop*/
                var crop = form.Selected;

                /* Check the crop isn't already selected */
                if (cultivations.Any(item => item.Cultivation.CropId == crop.CropId)) {
                    // Duplicates are detected by CropId; the existing row is selected and a
                    // message shown instead of adding a second entry.
                    gridArea.SelectRow(item => ((CultivationExtension)item.ListObject).Cultivation.CropId == crop.CropId);
                    PhsMessageDialog.Show("Find Crop", "Crop in " + crop.FieldName + " is already in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {
                    // A newly added crop starts with its whole crop area as the applied area.
                    cultivations.Add(new CultivationExtension(crop) { AreaApplied = crop.CropArea });
                }

                // Runs on both branches, so the view is refreshed whether or not a crop was added.
                view.UpdateView();

            }
        }

        /// <summary>Clear areas from the list</summary> 
        void ClearAreas() {

            // Confirm that they want to clear the list.
            if (PhsMessageDialog.Show("Clear", "Are you sure you want to clear the current list of crops?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                return; // Do nothing
            }

            // The list is cleared only after the user answers Yes, and the view is refreshed to
            // drop the rows.
            cultivations.Clear();
            view.UpdateView();
        }

        #endregion

        #region Control Events

        /// <summary>Add new crop from the database</summary> 
        private void btnAddArea_Click(object sender, EventArgs e) {
            AddArea();
        }

        /// <summary>Print activated</summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            gridArea.PrintGrid();
        }

        /// <summary>Grid setup</summary>
        private void btnGridSetup_Click(object sender, EventArgs e) {
            // Errors and Remove are passed to the setup dialog alongside the grid, filter strip
            // and DefaultLayout.
            using (var form = new ValraLin.Grid.Layout.frmSetup(gridArea, ftrArea, DefaultLayout, false, "Errors", "Remove")) {
                form.ShowDialog();
            }

            /* Set the area width */
            ReSizeForm(Math.Max(374, gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
        }

        /// <summary>Clear the current list of areas</summary>
        private void btnClear_Click(object sender, EventArgs e) {

            // Confirm that they want to clear the list.
            if (PhsMessageDialog.Show("Clear", "Are you sure you want to clear the current list of areas?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                ClearAreas();
            }
        }

        /// <summary>Grid Layout Loaded</summary>
        private void gridArea_InitializeLayout(object sender, InitializeLayoutEventArgs e) {

            // All columns belong to the first band, since the grid binds a flat list.
            UltraGridBand band = e.Layout.Bands[0];

            /* Add additional columns */
            band.AddColumnErrors();
            // Adds the Errors and Remove columns, whose keys ValidationArea, gridArea_ClickCell
            // and DefaultLayout refer to.
            band.AddColumnRemove();

            /* Editors */
            band.Columns["AreaApplied"].EditorComponent = band.CreateDecimalEditor(false, 2, false);

            /* Hidden Columns */
            band.Columns["Cultivation"].Hidden = true;

            /* Column widths */
            band.Columns["FieldName"].Width = 135;
            // Crop type, total area and applied area keep fixed widths, while FieldName is set to
            // 135 and left free for auto-fit.
            band.Columns["CropType"].StaticWidth( 100);
            band.Columns["TotalArea"].StaticWidth( 95);
            band.Columns["AreaApplied"].StaticWidth( 95);

            /* Standard captions. */
            band.Columns["FieldName"].Header.Caption = "Field Name";
            band.Columns["CropType"].Header.Caption = "Crop";
            band.Columns["TotalArea"].Header.Caption = "Total Area";
            band.Columns["AreaApplied"].Header.Caption = "Area Applied";


            /* Standard formats */
            band.Columns["TotalArea"].Format = "#,##0.00";

            /* Special drop down lists */
            band.Columns["CropType"].CreateValueList(CropTypeExtensions.ValuePairs(Data.Globals.CropTypes), null);

            // Applied area gets the edit colour and right alignment, marking it as the column the
            // user fills in.
            band.CellAppearance(Data.Settings.Application.EditColour, HAlign.Right, "AreaApplied");
            band.Columns["TotalArea"].CellAppearance.TextHAlign = HAlign.Right;

            /* Details are view only */
            band.ViewOnly("FieldName", "CropType", "TotalArea");

            // Columns are resized to fill the grid width before the saved layout is loaded over
            // these settings.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            /* Load the grid layout */
            gridArea.LoadLayout(true, DefaultLayout);

            /* View */
            ftrArea.Grid = gridArea;

        }

        /// <summary>Cell activated to remove errors</summary>
        private void gridArea_ClickCell(object sender, ClickCellEventArgs e) {
            // Only clicks in the Remove column act; after a Yes, the item is removed from the
            // underlying list and the view refreshed.
            if (e.Cell.Column.Key == "Remove") {
                var item = (CultivationExtension)e.Cell.Row.ListObject;
                if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove area " + item.FieldName + " from the cultivation list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes) {
                    cultivations.Remove(item);
                    view.UpdateView();
                }
            }
        }

        /// <summary>List controls open and compress</summary>
        private void gridArea_AfterCellListCloseUp(object sender, CellEventArgs e) {
            // Committing the row and leaving edit mode as soon as a dropdown closes writes the
            // chosen value to the bound object at once.
            gridArea.PerformAction(UltraGridAction.CommitRow);
            gridArea.PerformAction(UltraGridAction.ExitEditMode);
        }
        private void ftrArea_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e) {
            // Only the view is filtered; cultivations is untouched, so validation, the summary and
            // Save still see every crop.
            view.Filter = e.FilterString;
        }

        /// <summary>Stop invalid operation</summary>
        private void ddOperation_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // Runs the same check as page validation but never sets e.Cancel, so focus can still
            // leave the control.
            Operation_Validation();
        }

        /// <summary>Stop invalid people on performed by</summary>
        private void ddPerformedBy_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // Like the operation handler, it records an error without cancelling, so focus is not
            // held.
            PerformedBy_Validation();
        }

        #endregion

        #region Validation Events

        /// <summary>Validate operation</summary>
        private void Operation_Validation() {
            // This control's own error is cleared first, so a corrected value drops its old
            // message while other errors stay.
            ClearError(Page.BasicDetails, ddOperation);
            if (ddOperation.Text.Empty()) {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Operation performed"), ddOperation, lblOperation);
            }
        }

        /// <summary>Validate people on performed by</summary>
        private void PerformedBy_Validation() {
            // The error is cleared before the check, so selecting an operator removes an earlier
            // message.
            ClearError(Page.BasicDetails, ddPerformedBy);
            if (ddPerformedBy.Empty) {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Operator"), ddPerformedBy, lblPerformedBy);
            }
        }


        #endregion

        #region Event Handlers

        /// <summary>A key has been pressed</summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            // Several editors and the batch control share this handler, which hands each KeyUp to
            // the wizard's NavigateControl.
            NavigateControl(sender, e);
        }

        #endregion
    }
}
