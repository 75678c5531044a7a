namespace RalveLia.Cattle.TreatmentItems
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using RalveLia.Cattle.CsvItems;
    using RalveLia.Cattle.EidItems;
    using RalveLia.Data.Cattle.Enums;

    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;

    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Controls.Editors;
    using ValraLin.Data;
    using ValraLin.Data.Binding;
    using ValraLin.Filter;
    using ValraLin.Forms;
    using ValraLin.Grid;
    using ValraLin.Grid.Layout;
    using ValraLin.Validation;

    /// <summary>
    /// Form to add treatments to cattle
    /// </summary>
    public partial class frmAddTreatment : WizardForm
    {
        #region Toolbar Events

        /// <summary>
        /// Tag number entry
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void btnEid_Click(object sender, EventArgs e)
        {
            // A cancelled clear leaves the current list as it is and skips the tag read, so the
            // read never mixes with existing animals.
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;
            }

            using (frmRead form = new frmRead(true))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    AddEid(form.Tags);
                }
            }

            // Runs even when the read dialog is cancelled, because ClearAnimals may already have
            // emptied the list and the grid and counter must show that.
            view.UpdateView();
            UpdateCounter();
        }

        /// <summary>
        /// Import animals from a csv file
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void btnCsv_Click(object sender, EventArgs e)
        {
            // A cancelled clear keeps the current animals and no file is opened.
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;
            }

            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Title = "Import CSV";
                open.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";

                if (open.ShowDialog() == DialogResult.OK)
                {
                    using (frmImportCsv form = new frmImportCsv(open.FileName, true))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            AddEid(form.ReadItems);
                        }
                    }
                }
            }

            // Refreshes even when either dialog is cancelled, since the list may already have been
            // cleared.
            view.UpdateView();
            UpdateCounter();
        }

        /// <summary>
        /// Print the grid
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.gridAnimals.PrintGrid();
        }

        /// <summary>
        /// Setup the grid
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            // The excluded keys are the two columns added in InitializeLayout.
            using (frmSetup form = new frmSetup(this.gridAnimals, this.ftrAnimals, this.DefaultLayout, false, new string[] { "Errors", "Remove" }))
            {
                form.ShowDialog();
            }

            // Form width follows the grid after setup, with a floor of 374. For example, a
            // combined width of 200 gives 200 + 135 + 6 + 24 = 365, which is raised to 374; a
            // combined width of 400 gives 565.
            this.ReSizeForm(Math.Max(374, this.gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        /// <summary>
        /// Clears the currently selected animals and redisplay them without errors
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAnimals();
        }

        #endregion Toolbar Events
        #region Grid Events

        /// <summary>
        /// Grid initialise events
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {            
            UltraGridBand band = e.Layout.Bands[0];

            // The Errors and Remove columns are added here, so they are not part of the bound
            // data.
            band.AddColumnErrors();
            band.AddColumnRemove();

            band.Columns["LastWeight"].Header.Caption = "Last Wght";
            band.Columns["LastWeightDate"].Header.Caption = "Date Last Wght"; 

            // Weight takes 2 decimal places and Temperature 1.
            band.Columns["Weight"].EditorComponent = band.CreateDecimalEditor(false, 2, false, null, null, false);
            band.Columns["Temperature"].EditorComponent = band.CreateDecimalEditor(false, 1, false, null, null, false);

            // The 135 matches the figure used when the form is resized after grid setup; keep the
            // two the same.
            band.Columns["Eartag"].Width = 135;
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["CattleStatus"].StaticWidth(105);
            band.Columns["Breed"].StaticWidth(55);
            band.Columns["Weight"].StaticWidth(75);
            band.Columns["LastWeight"].StaticWidth(75);
            band.Columns["LastWeightDate"].StaticWidth(95); 
            band.Columns["Temperature"].StaticWidth(85);
            // Stored status values are shown as their paired display text.
            band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs());

            band.Columns["LastWeight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["LastWeight"].Format = "#0.00";

            UltraTextEditor editor = new UltraTextEditor();
            band.Columns["LastWeightDate"].EditorComponent = editor;
            // Last weight date uses a text editor with a date filter rather than the default
            // editor.
            band.Columns["LastWeightDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();


            // Only Weight and Temperature get the edit colour; every other column is made
            // read-only on the next line.
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "Weight", "Temperature");
            band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "LastWeight", "LastWeightDate");
            // Keeps the Remove column visible on the right while the grid scrolls.
            e.Layout.PinColumnsRight("Remove");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Comes after the column setup above, so the setup does not overwrite what this loads.
            this.gridAnimals.LoadLayout(true, this.DefaultLayout);

            // The filter control is attached only once the layout is built.
            this.ftrAnimals.Grid = gridAnimals;
        }

        /// <summary>
        /// Update event
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void gridAnimals_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Every cell edit refreshes the view and the counter, so a changed value is shown
            // against the current filter.
            view.UpdateView();
            UpdateCounter();
        }

        /// <summary>
        /// Remove animal event
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                // Rows are bound to TreatmentExtension items, so the row object is cast straight
                // to that type.
                TreatmentExtension extension = (TreatmentExtension)e.Cell.Row.ListObject;

                // Anything other than Yes keeps the animal.
                if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove animal " + extension.Eartag + " from the treatment list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                this.extensions.Remove(extension);
                view.UpdateView();
            }
        }

        #endregion Grid Events
        #region Dairy Check

        /// <summary>
        /// Preset click button
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void DairyCheckPreset_Click(object sender, EventArgs e)
        {
            // The preset button's caption is the value, so changing a caption changes what gets
            // entered.
            this.txtDairyCheck.Text = ((Control)sender).Text;
        }

        #endregion Dairy Check
        #region Treatment Reason

        /// <summary>
        /// Show/hide other treatment reason
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void ddReason_ValueChanged(object sender, EventArgs e)
        {
            // The other-reason panel shows only when the reason value is 0 and neither panel 5 nor
            // panel 6 is in the wizard. This matches the rule in OtherReason_Validation.
            this.pnlOperationOtherReason.Visible = !wizard.Contains(5) && !wizard.Contains(6) && this.ddReason.Value == 0;
        }

        #endregion Treatment Reason
        #region Course and Dairy

        /// <summary>
        /// Show/hide course panel
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void chkCourse_ValueChanged(object sender, EventArgs e)
        {
            if (this.chkCourse.Value)
            {
                // Panel 2 is the course page; the same key removes it.
                wizard.AddPanel(2, this.pnlCourse);
            }
            else
            {
                wizard.RemovePanel(2);
            }

            // The time layout is repeated in chkDairy_ValueChanged because either box can change
            // last. An end time shows only when both are checked, and the start time narrows to 64
            // to make room for it.
            if (this.chkDairy.Value && this.chkCourse.Value)
            {
                this.lblEndTime.Visible = true;
                this.timEnd.Visible = true;
                this.timStart.Width = 64;
                this.lblStartTime.Text = "Start Time:";
            }
            else
            {
                this.lblEndTime.Visible = false;
                this.timEnd.Visible = false;
                this.timStart.Width = 200;
                this.lblStartTime.Text = "Treatement Time:";
            }
        }

        /// <summary>
        /// Show/hide dairy panel 
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void chkDairy_ValueChanged(object sender, EventArgs e)
        {
            if (this.chkDairy.Value)
            {
                // Panel 3 is the milk page; the same key removes it.
                wizard.AddPanel(3, this.pnlMilk);
            }
            else
            {
                wizard.RemovePanel(3);
            }

            // The start time panel belongs to dairy and is shown only while dairy is checked.
            this.pnlStartTime.Visible = this.chkDairy.Value;

            // Keep this in step with chkCourse_ValueChanged; both need the same layout for the
            // same pair of values.
            if (this.chkDairy.Value && this.chkCourse.Value)
            {
                this.lblEndTime.Visible = true;
                this.timEnd.Visible = true;
                this.timStart.Width = 64;
                this.lblStartTime.Text = "Start Time:";
            }
            else
            {
                this.lblEndTime.Visible = false;
                this.timEnd.Visible = false;
                this.timStart.Width = 200;
                this.lblStartTime.Text = "Treatement Time:";
            }
        }

        #endregion Course and Dairy
        #region Quarter and Dairy Editor

        /// <summary>
        /// Show/hide quarter editor
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void hdrQuarters_CheckChanged(object sender, EventArgs e)
        {
            this.quartersEditor.Visible = this.hdrQuarters.Checked;
        }

        /// <summary>
        /// Show/hide dairy check
        /// </summary> 
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void hdrDairyCheck_CheckChanged(object sender, EventArgs e)
        {
            this.pnlDairyCheck.Visible = this.hdrDairyCheck.Checked;
        }

        #endregion Quarter and Dairy Editor
        #region Course

        /// <summary>
        /// Update the course total applications
        /// </summary>
        /// <param name="obj">Object sender</param>
        /// <param name="value">Event arguments</param>
        private void Course_ValueChanged(object obj, decimal value)
        {
            // Total applications = animals × daily doses × repetitions. For example, 10 animals ×
            // 2 doses × 3 repetitions = 60.
            this.lblCourseApplications.Text = (this.extensions.Count * this.numDailyDoses.Value * this.numRepetitions.Value).ToString();
        }

        #endregion
        #region Animal Filter

        /// <summary>
        /// Filter the view
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The filter string is passed to the view as it is.
            this.view.Filter = e.FilterString;
        }

        #endregion
        #region Control Events

        /// <summary>
        /// Administrator drop down validation
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void ddAdministeredBy_Validating(object sender, CancelEventArgs e)
        {
            this.AdministeredBy_Validation();
        }

        /// <summary>
        /// Treatment reason drop down validation
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void ddReason_Validating(object sender, CancelEventArgs e)
        {
            this.Reason_Validation();
        }

        /// <summary>
        /// Other reason validation
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void ddOtherReason_Validating(object sender, CancelEventArgs e)
        {
            this.OtherReason_Validation();
        }

        /// <summary>
        /// Location validation
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            this.Location_Validation();
        }

        #endregion Control Events
        #region Validation

        /// <summary>
        /// Administered by Validation
        /// </summary>
        private void AdministeredBy_Validation()
        {
            // Clearing first means a corrected field drops its old error. All of these errors
            // belong to page 1.
            ClearError(1, this.ddAdministeredBy);

            if (ddAdministeredBy.Empty)
            {
                AddError(1, ValidationMessage.MissingSelect("Who administered the treatment"), ddAdministeredBy, lblAdministeredBy);
            }
        }

        /// <summary>
        /// Reason for treatment validation
        /// </summary>
        private void Reason_Validation()
        {
            ClearError(1, this.ddReason);

            // When panel 5 or 6 is present no reason is required; any earlier error has already
            // been cleared above.
            if (wizard.Contains(5) || wizard.Contains(6))
            {
                return;
            }

            if (this.ddReason.Empty)
            {
                AddError(1, ValidationMessage.MissingSelect("Treatment reason"), ddReason, lblTreatmentReason);
            }
        }

        /// <summary>
        /// Other reason for treatment validation
        /// </summary>
        private void OtherReason_Validation()
        {
            ClearError(1, this.ddOtherReason);

            // A typed reason is required only for reason value 0, and only when panels 5 and 6 are
            // absent.
            if (wizard.Contains(5) || wizard.Contains(6) || this.ddReason.Value != 0)
            {
                return;
            }

            if (this.ddOtherReason.Text.Empty())
            {
                AddError(1, ValidationMessage.MissingEnter("Other reason"), ddOtherReason, lblOtherReason);
            }
        }

        /// <summary>
        /// Location validation
        /// </summary>
        private void Location_Validation()
        {
            ClearError(1, ddLocation);

            if (ddLocation.Empty)
            {
                AddError(1, ValidationMessage.MissingSelect("Location"), ddLocation, lblLocation);
                // Returning here gives an empty location a single error, not two.
                return;
            }

            // A HoldingId of -1 is reported as off farm and counts as an error.
            if (ddLocation.HoldingId == -1)
            {
                AddError(1, new ValidationItem("The selected location is off farm"), ddLocation, lblLocation);
            }
        }

        #endregion Validation
        #region Drag and Drop

        /// <summary>
        /// Toolbar item button click
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "DairyCheckEditPreset")
            {
                this.DairyCheckEditPreset();
            }
        }

        /// <summary>
        /// Before show tool drop down 
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void ToolbarsManager_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // Records which control opened the drop-down menu.
            this.toolbarSource = e.SourceControl;
        }

        /// <summary>
        /// Keyboard key event
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion Drag and Drop
        #region Dispose and Clean Up

        /// <summary>
        /// Clean Up any resources being used.
        /// </summary>
        /// <param name="disposing">Currently disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Components can be null when the designer created none.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Dispose and Clean Up
    }
}
