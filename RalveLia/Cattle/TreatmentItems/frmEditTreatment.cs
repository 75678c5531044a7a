/*
 * Shows one saved cattle treatment in a tabbed edit dialog, lets the user change it, and writes
 * the changes back to the Treatment and its animal. The constructor copies every Treatment value
 * into the controls and decides whether the treatment is a course, Validation checks the entries,
 * and Save copies the control values back and updates both records on one connection, finishing
 * with a commit. The field courseReps is shared state: -1 means not a course, and any other value
 * is the repetition count used for end-date maths, the Course tab and the end-time fields.
 * Value-changed handlers show or hide the dairy and organic sections. A right-click menu on the
 * four dairy-check preset buttons lets each preset's text be edited.
 */
using System;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.TreatmentItems
{
    /// <summary>
    /// Summary description for frmEditTreatment.
    /// </summary>
    public class frmEditTreatment : EditTabForm
    {
        /// <summary>
        /// Tab indexes passed to AddError and ClearError so each error is attached to the tab
        /// holding the control: BasicDetails (0) for the treatment fields, Dairy (1) for the milk
        /// check date.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Dairy = 1;
        }

        /// <summary>
        /// Number of repetitions in the treatment's course, set only in the constructor. It stays
        /// -1 when the stored EndTreatmentDate is blank, and every course-related branch below
        /// tests for that -1.
        /// </summary>
        private readonly int courseReps;
        /// <summary>
        /// The preset button that was right-clicked last, recorded when its context menu opens.
        /// DairyCheckEditPreset reads its Tag and writes the edited text back to it, so it must be
        /// set before the Edit Preset tool is clicked.
        /// </summary>
        private System.Windows.Forms.Control toolbarSource;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTreatmentCost;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddAdministeredBy;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentDate;
        private ValraLin.Controls.Editors.DateEditor dtpTreatmentDate;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentCost;
        private Infragistics.Win.Misc.UltraLabel lblAdministeredBy;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblMeatWithdrawal;
        private Infragistics.Win.Misc.UltraLabel lblOtherReason;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddOtherReason;
        private Infragistics.Win.Misc.UltraLabel lblMedicineName;
        private ValraLin.Controls.Labels.QtyLabel lblDose;
        private Infragistics.Win.Misc.UltraPanel pnlDairyCheckResults;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDairyCheck;
        private Infragistics.Win.Misc.UltraLabel lblDairyCheck;
        private ValraLin.Controls.Editors.DateEditor dtpDairyCheck;
        private Infragistics.Win.Misc.UltraLabel lblDairyWithdrawal;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Panels.NotesDouble pnlNotes;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Top;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel lblWeight;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraLabel lblEndDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.Sliders.MACTrackBar numDaysApart;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private Infragistics.Win.Misc.UltraPanel pnlMilkWithdrawal;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.Editors.YesNoRadio optDairyCheck;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.Misc.UltraPanel pnlQuarters;
        private RalveLia.Medical.TreatmentItems.QuartersEditor quartersEditor;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.Editors.YesNoRadio optDairy;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraPanel pnlOrganicHeader;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private RalveLia.Stock.MedicineItems.WithdrawalEditor numOrganicMeatWithdrawal;
        private RalveLia.Stock.MedicineItems.WithdrawalEditor numMeatWithdrawal;
        private RalveLia.Stock.MedicineItems.WithdrawalEditor numOrganicMilkWithdrawal;
        private RalveLia.Stock.MedicineItems.WithdrawalEditor numMilkWithdrawal;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
        private Infragistics.Win.Misc.UltraPanel pnlOtherReason;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ValraLin.Controls.DropDowns.IntDropDown ddTreatmentReason;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentReason;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton btnDairy4;
        private Infragistics.Win.Misc.UltraButton btnDairy1;
        private Infragistics.Win.Misc.UltraButton btnDairy3;
        private Infragistics.Win.Misc.UltraButton btnDairy2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.Editors.YesNoRadio chkOrganic;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;
        private Infragistics.Win.Misc.UltraPanel pnlTreatmentTime;
        private Infragistics.Win.Misc.UltraPanel ultraPanel8;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timEnd;
        private Infragistics.Win.Misc.UltraLabel lblEndTime;
        private Infragistics.Win.Misc.UltraLabel lblStartTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timStart;

        /// <summary>The form constructor.</summary>
        public frmEditTreatment(Treatment treatment)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            this.Treatment = treatment;
            // Set before the treatment date is assigned below. If that assignment raises
            // dtpTreatmentDate_ValueChanged, the handler then sees -1 and leaves the end-date
            // label alone; with the readonly field's default of 0 it would recalculate it.
            this.courseReps = -1;
            this.SetHeader("View/Edit Treatment", treatment.Animal.DialogTitle);
            this.tbcTabs.Tabs["Basic"].Text = "Treatment";
            this.ddTreatmentReason.Populate(TreatmentReason.ValuePairs());
            this.dtpTreatmentDate.Value = treatment.EventDate;
            // A blank end date means the treatment is a single dose, so the label shows "-"
            // instead of a date.
            this.lblEndDate.Text = treatment.EndTreatmentDate == Constants.BLANK_DATE ? "-" : treatment.EndTreatmentDate.ToShortDateString();
            this.lblMedicineName.Text = treatment.MedicineName;
            this.lblDose.Value = treatment.Dose;
            this.lblDose.Unit = treatment.DoseUnit;
            this.ddAdministeredBy.ContactId = treatment.AdministeredBy;
            this.ddTreatmentReason.Value = treatment.TreatmentReasonId;
            // A reason id of 0 stands for a free-text reason, so only then is the stored text
            // loaded into the other-reason box. For listed reasons the box is left empty.
            this.ddOtherReason.Text = treatment.TreatmentReasonId == 0 ? treatment.TreatmentReason : string.Empty;
            this.numWeight.Value = treatment.Weight;
            this.numTemperature.Value = treatment.Temperature;
            this.numTreatmentCost.Value = treatment.TreatmentCost;
            this.optDairy.Value = treatment.IsDairy;

            this.timStart.DateTime = treatment.MilkStartTime;
            this.timEnd.DateTime = treatment.MilkEndTime;

            this.chkOrganic.Value = treatment.IsOrganic;
            this.ddLocation.LocationId = this.Treatment.TreatmentLocation;
            this.numMeatWithdrawal.Withdrawal = treatment.MeatWithdrawal;
            this.numMilkWithdrawal.Withdrawal = treatment.DairyWithdrawal;
            this.numOrganicMeatWithdrawal.Withdrawal = treatment.OrganicWithdrawal;
            this.numOrganicMilkWithdrawal.Withdrawal = treatment.OrganicMilkWithdrawal;

            this.quartersEditor.FrontLeft = treatment.QuarterFrontLeft;
            this.quartersEditor.FrontRight = treatment.QuarterFrontRight;
            this.quartersEditor.RearLeft = treatment.QuarterRearLeft;
            this.quartersEditor.RearRight = treatment.QuarterRearRight;

            // The check is shown as required only for a dairy treatment that already has a check
            // date; a blank date reads as "no check".
            this.optDairyCheck.Value = this.optDairy.Value && !treatment.DairyCheckDate.IsBlank();
            // With no stored check date the editor starts at today, because it does not allow
            // null. Save ignores this default unless the check is switched on.
            this.dtpDairyCheck.Value = treatment.DairyCheckDate.IsBlank() ? DateTime.Today : treatment.DairyCheckDate;
            this.txtDairyCheck.Text = treatment.DairyCheckResults;

            // The four preset buttons show the saved preset texts. Their Tags "0" to "3" give the
            // preset index used when one of them is edited.
            this.btnDairy1.Text = Data.Settings.Cattle.TreatmentDairyCheckPreset.Preset1;
            this.btnDairy2.Text = Data.Settings.Cattle.TreatmentDairyCheckPreset.Preset2;
            this.btnDairy3.Text = Data.Settings.Cattle.TreatmentDairyCheckPreset.Preset3;
            this.btnDairy4.Text = Data.Settings.Cattle.TreatmentDairyCheckPreset.Preset4;

            // A stored end date marks a course. The Course tab is shown and the repetition count
            // is read from the database for this event. If assigning DaysApart raises its
            // ValueChanged event, the end-date label is recalculated from the count at that point.
            if (treatment.EndTreatmentDate != Constants.BLANK_DATE)
            {
                this.tbcTabs.Tabs["Course"].Visible = true;
                this.courseReps = ProductUsageFactory.CountRepetitions(treatment.EventId, 1);
                this.numDaysApart.Value = treatment.DaysApart;
            }

            this.pnlNotes.Notes1 = treatment.EventNotes;
            this.pnlNotes.Notes2 = treatment.AnimalNotes;

            this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Basic"];

            // The end-time fields are shown only when the treatment is a course; their row follows
            // milk production. They are set up once here and are not changed later.
            if (this.courseReps != -1)
            {
                this.lblEndTime.Visible = true;
                this.timEnd.Visible = true;
                // The start-time editor shrinks from 200 to 64 wide so the end-time label and
                // editor, placed further right at the same height, fit beside it.
                this.timStart.Width = 64;
                this.lblStartTime.Text = "Start Time:";
            }

            this.ActiveControl = this.dtpTreatmentDate;
        }

        /// <summary>The treatment being edited.</summary>
        public Treatment Treatment { get; }

        #region Validation

        /// <summary>Perform validation on all controls on the dialog.</summary>
        /// <returns>Returns true if all entries are valid.</returns>
        protected override bool Validation()
        {
            // Old errors are cleared first so CheckAllValidation reports only the results of this
            // pass. The same per-field checks also run from each control's Validating handler.
            this.ClearAllErrors();
            this.AdministeredBy_Validation();
            this.TreatmentReason_Validation();
            this.OtherReason_Validation();
            this.Location_Validation();
            this.DairyCheck_Validation();

            return this.CheckAllValidation();
        }

        #endregion

        #region Save

        /// <summary>Save changes to the treatment.</summary>
        protected override void Save()
        {
            this.Status = "Preparing Save";

            this.Treatment.EventDate = this.dtpTreatmentDate.Value;
            // A single-dose treatment keeps a blank end date. For a course the end date is rebuilt
            // from the edited treatment date and the days apart.
            this.Treatment.EndTreatmentDate = this.courseReps == -1 ? Constants.BLANK_DATE : this.CalculateEndDate();
            this.Treatment.AdministeredBy = this.ddAdministeredBy.ContactId;
            this.Treatment.TreatmentReasonId = this.ddTreatmentReason.Value;
            // Reason id 0 saves the typed other reason. Any other id saves the dropdown's display
            // text, so the text always matches the chosen item.
            this.Treatment.TreatmentReason = this.ddTreatmentReason.Value == 0 ? this.ddOtherReason.Text : this.ddTreatmentReason.Text;
            this.Treatment.MeatWithdrawal = this.numMeatWithdrawal.Withdrawal;
            this.Treatment.Weight = this.numWeight.Value;
            this.Treatment.Temperature = this.numTemperature.Value;
            this.Treatment.TreatmentCost = this.numTreatmentCost.Value;
            this.Treatment.IsDairy = this.optDairy.Value;

            this.Treatment.QuarterFrontLeft = this.quartersEditor.FrontLeft;
            this.Treatment.QuarterFrontRight = this.quartersEditor.FrontRight;
            this.Treatment.QuarterRearLeft = this.quartersEditor.RearLeft;
            this.Treatment.QuarterRearRight = this.quartersEditor.RearRight;

            // When the animal is not in milk production, -1 is saved for the milk withdrawal and
            // the editor's value is ignored. The organic withdrawals below use the same -1 when
            // organic is off.
            this.Treatment.DairyWithdrawal = this.optDairy.Value ? this.numMilkWithdrawal.Withdrawal : -1;
            // A check date is saved only when dairy and requires-check are both on and the date
            // editor is not empty. Otherwise the far-future blank date is stored, which the
            // constructor reads back as no check.
            this.Treatment.DairyCheckDate = this.optDairy.Value && this.optDairyCheck.Value && !this.dtpDairyCheck.Empty ? this.dtpDairyCheck.Value : Constants.BLANK_FUTURE_DATE;
            this.Treatment.DairyCheckResults = this.optDairy.Value && this.optDairyCheck.Value ? this.txtDairyCheck.Text : string.Empty;
            // Single-dose treatments always store 1 day apart. The slider's own range is 1 to 14.
            this.Treatment.DaysApart = this.courseReps == -1 ? 1 : this.numDaysApart.Value;
            this.Treatment.IsOrganic = this.chkOrganic.Value;
            this.Treatment.OrganicWithdrawal = this.chkOrganic.Value ? this.numOrganicMeatWithdrawal.Withdrawal : -1;
            this.Treatment.OrganicMilkWithdrawal = this.chkOrganic.Value ? this.numOrganicMilkWithdrawal.Withdrawal : -1;
            this.Treatment.TreatmentLocation = this.ddLocation.LocationId;
            this.Treatment.EventNotes = this.pnlNotes.Notes1;
            this.Treatment.AnimalNotes = this.pnlNotes.Notes2;

            // Only the time of day is taken from the time editors. It is joined to the treatment
            // date here and, on the next line, to the course end date, so EventDate and
            // EndTreatmentDate must already be assigned above.
            this.Treatment.MilkStartTime = this.optDairy.Value ? this.Treatment.EventDate.ReplaceTime(this.timStart.DateTime) : Constants.BLANK_DATE;
            this.Treatment.MilkEndTime = this.optDairy.Value && this.courseReps != -1 ? this.Treatment.EndTreatmentDate.ReplaceTime(this.timEnd.DateTime) : Constants.BLANK_DATE;

            // The treatment and the animal are updated on one connection and committed together at
            // the end.
            using (PhsConnection conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                this.Status = "Updating Treatment";

                // The treatment is written before the animal, and the animal is then updated and
                // re-synced after its notes have changed.
                this.Treatment.Update();

                this.Treatment.Animal.Update();
                this.Treatment.Animal.ReSync();

                conn.Commit();
            }
        }

        /// <summary>
        /// Opens the preset editor for the preset index stored in the right-clicked button's Tag
        /// ("0" to "3"). If the user confirms with OK, the button text becomes the new value;
        /// Cancel leaves it unchanged.
        /// </summary>
        private void DairyCheckEditPreset()
        {
            using (var dialog = new frmEditMilkCheckPreset(System.Convert.ToInt32(this.toolbarSource.Tag)))
            {
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.toolbarSource.Text = dialog.Value;
                }
            }
        }

        #endregion

        /// <summary>Calculate the end date based on the number of repetitions and days apart.</summary>
        /// <returns>The end date.</returns>
        private DateTime CalculateEndDate()
        {
            // Days from the first dose to the last: (reps - 1) gaps of DaysApart each. For
            // example, 3 repetitions 2 days apart give the treatment date plus 4 days; 1
            // repetition gives the treatment date itself.
            return this.dtpTreatmentDate.Value.AddDays((this.courseReps - 1) * this.numDaysApart.Value);
        }

        #region EventHandling

        /// <summary>
        /// Shared by all four preset buttons. A left click replaces the whole check-results text
        /// with that button's text; any text already typed is lost.
        /// </summary>
        private void DairyCheckPreset_Click(object sender, EventArgs e)
        {
            this.txtDairyCheck.Text = ((System.Windows.Forms.Control)sender).Text;
        }

        /// <summary>
        /// With organic on, the standard and organic withdrawal editors sit side by side at 100
        /// wide each under the Standard/Organic headings. With it off, the organic editors and
        /// headings are hidden and the standard editors widen to 200.
        /// </summary>
        private void chkOrganic_ValueChanged(object sender, EventArgs e)
        {
            if (this.chkOrganic.Value)
            {
                this.pnlOrganicHeader.Visible = true;
                this.numOrganicMeatWithdrawal.Visible = true;
                this.numOrganicMilkWithdrawal.Visible = true;
                this.numMeatWithdrawal.Width = 100;
                this.numMilkWithdrawal.Width = 100;
            }
            else
            {
                this.pnlOrganicHeader.Visible = false;
                this.numOrganicMeatWithdrawal.Visible = false;
                this.numOrganicMilkWithdrawal.Visible = false;
                this.numMeatWithdrawal.Width = 200;
                this.numMilkWithdrawal.Width = 200;
            }
        }

        /// <summary>
        /// One dairy switch shows or hides three things together: the Milk tab, the milk-withdrawal
        /// row and the treatment-time row.
        /// </summary>
        private void optDairy_ValueChanged(object sender, EventArgs e)
        {
            this.tbcTabs.Tabs["Dairy"].Visible = this.optDairy.Value;
            this.pnlMilkWithdrawal.Visible = this.optDairy.Value;
            this.pnlTreatmentTime.Visible = this.optDairy.Value;
        }

        /// <summary>
        /// The check date and results are shown only while a check is marked as required.
        /// </summary>
        private void optDairyCheck_ValueChanged(object sender, EventArgs e)
        {
            this.pnlDairyCheckResults.Visible = this.optDairyCheck.Value;
        }

        /// <summary>
        /// The end-date label is live only for a course. For single doses it keeps the "-" set by
        /// the constructor.
        /// </summary>
        private void dtpTreatmentDate_ValueChanged(object sender, EventArgs e)
        {
            if (this.courseReps != -1)
            {
                this.lblEndDate.Text = this.CalculateEndDate().ToShortDateString();
            }
        }

        /// <summary>
        /// Reason value 0 opens the free-text other-reason row; any listed reason hides it.
        /// </summary>
        private void ddTreatmentReason_ValueChanged(object sender, EventArgs e)
        {
            this.pnlOtherReason.Visible = this.ddTreatmentReason.Value == 0;
        }
        
        /// <summary>
        /// Same recalculation as for the treatment date, so the label follows the slider. Example:
        /// 4 repetitions at 3 days apart puts the end 9 days after the treatment date.
        /// </summary>
        private void numDaysApart_ValueChanged(object sender, decimal value)
        {
            if (this.courseReps != -1)
            {
                this.lblEndDate.Text = this.CalculateEndDate().ToShortDateString();
            }
        }

        /// <summary>
        /// These Validating handlers run the same single-field checks that Validation runs in full,
        /// so errors appear as the user leaves each field.
        /// </summary>
        private void ddAdministeredBy_Validating(object sender, CancelEventArgs e)
        {
            this.AdministeredBy_Validation();
        }

        private void ddTreatmentReason_Validating(object sender, CancelEventArgs e)
        {
            this.TreatmentReason_Validation();
        }

        private void ddOtherReason_Validating(object sender, CancelEventArgs e)
        {
            this.OtherReason_Validation();
        }

        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            this.Location_Validation();
        }

        private void dtpDairyCheck_Validating(object sender, CancelEventArgs e)
        {
            this.DairyCheck_Validation();
        }

        #endregion Event Handling

        #region Validation Functions

        /// <summary>
        /// Treatments of type Iart skip this check and the reason and location checks below. The
        /// error is still cleared first, so an earlier error does not stay on screen.
        /// </summary>
        private void AdministeredBy_Validation()
        {
            this.ClearError(Page.BasicDetails, this.ddAdministeredBy);

            if (this.Treatment.TreatmentType == TreatmentType.Iart)
            {
                return;
            }

            if (this.ddAdministeredBy.Empty)
            {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Who administered the treatment"), this.ddAdministeredBy, this.lblAdministeredBy);
            }
        }

        private void TreatmentReason_Validation()
        {
            this.ClearError(Page.BasicDetails, this.ddTreatmentReason);

            if (this.Treatment.TreatmentType == TreatmentType.Iart)
            {
                return;
            }

            if (this.ddTreatmentReason.Empty)
            {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Treatment reason"), this.ddTreatmentReason, this.lblTreatmentReason);
            }
        }

        /// <summary>
        /// A missing free-text reason is only a warning, and only when reason id 0 is selected.
        /// </summary>
        private void OtherReason_Validation()
        {
            this.ClearError(Page.BasicDetails, this.ddOtherReason);

            if (this.Treatment.TreatmentType == TreatmentType.Iart)
            {
                return;
            }

            if (this.ddTreatmentReason.Value == 0 && this.ddOtherReason.Empty())
            {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Other reason", ValidationItem.Severities.Warning), this.ddOtherReason, this.lblOtherReason);
            }
        }

        /// <summary>
        /// An empty location gives a warning. A selected location whose HoldingId is -1 gives an
        /// off-farm warning. Neither is a hard error.
        /// </summary>
        private void Location_Validation()
        {
            this.ClearError(Page.BasicDetails, this.ddLocation);

            if (this.Treatment.TreatmentType == TreatmentType.Iart)
            {
                return;
            }

            if (this.ddLocation.Empty)
            {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location", ValidationItem.Severities.Warning), this.ddLocation, this.lblLocation);
            }
            else if (this.ddLocation.HoldingId == -1)
            {
                this.AddError(Page.BasicDetails, new ValidationItem("The selected location is off farm", ValidationItem.Severities.Warning), this.ddLocation, this.lblLocation);
            }
        }

        /// <summary>
        /// Applies only when dairy and requires-check are both on. It compares the full date
        /// values, so a check on the same day as the treatment passes.
        /// </summary>
        private void DairyCheck_Validation()
        {
            this.ClearError(Page.Dairy, this.dtpDairyCheck);

            if (this.optDairy.Value && this.optDairyCheck.Value && this.dtpDairyCheck.Value < this.dtpTreatmentDate.Value)
            {
                this.AddError(Page.Dairy, ValidationMessage.DateBefore("Dairy check date", "Treatment date"), this.dtpDairyCheck, this.lblDairyCheck);
            }
        }

        #endregion Validation Functions

        #region InitializeComponent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only when called from Dispose rather
            // than a finalizer; the base class then frees the rest.
            if (disposing)
            {
                if (this.components != null) this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Treatment cost excluding the\r\ncosts for medicines entered into\r\nthe medicine cupboard", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DairyCheckPresetMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DairyCheckEditPreset");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DairyCheckEditPreset");
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.numDaysApart = new ValraLin.Controls.Sliders.MACTrackBar();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlDairyCheckResults = new Infragistics.Win.Misc.UltraPanel();
            this.txtDairyCheck = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnDairy4 = new Infragistics.Win.Misc.UltraButton();
            this.btnDairy1 = new Infragistics.Win.Misc.UltraButton();
            this.btnDairy3 = new Infragistics.Win.Misc.UltraButton();
            this.btnDairy2 = new Infragistics.Win.Misc.UltraButton();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpDairyCheck = new ValraLin.Controls.Editors.DateEditor();
            this.lblDairyCheck = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.optDairyCheck = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.numTreatmentCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblTreatmentCost = new Infragistics.Win.Misc.UltraLabel();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlQuarters = new Infragistics.Win.Misc.UltraPanel();
            this.quartersEditor = new RalveLia.Medical.TreatmentItems.QuartersEditor();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesDouble();
            this.lblDairyWithdrawal = new Infragistics.Win.Misc.UltraLabel();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ddTreatmentReason = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTreatmentReason = new Infragistics.Win.Misc.UltraLabel();
            this.lblEndDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ddAdministeredBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblAdministeredBy = new Infragistics.Win.Misc.UltraLabel();
            this.lblDose = new ValraLin.Controls.Labels.QtyLabel();
            this.lblMedicineName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTreatmentDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTreatmentDate = new ValraLin.Controls.Editors.DateEditor();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.optDairy = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOtherReason = new Infragistics.Win.Misc.UltraLabel();
            this.ddOtherReason = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblWeight = new Infragistics.Win.Misc.UltraLabel();
            this.lblMeatWithdrawal = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._WizardForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.numOrganicMeatWithdrawal = new RalveLia.Stock.MedicineItems.WithdrawalEditor();
            this.numMeatWithdrawal = new RalveLia.Stock.MedicineItems.WithdrawalEditor();
            this.pnlMilkWithdrawal = new Infragistics.Win.Misc.UltraPanel();
            this.numOrganicMilkWithdrawal = new RalveLia.Stock.MedicineItems.WithdrawalEditor();
            this.numMilkWithdrawal = new RalveLia.Stock.MedicineItems.WithdrawalEditor();
            this.pnlOrganicHeader = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlOtherReason = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.chkOrganic = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTreatmentTime = new Infragistics.Win.Misc.UltraPanel();
            this.timEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblEndTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.timStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlDairyCheckResults.ClientArea.SuspendLayout();
            this.pnlDairyCheckResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDairyCheck)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDairyCheck)).BeginInit();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optDairyCheck)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.pnlQuarters.ClientArea.SuspendLayout();
            this.pnlQuarters.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTreatmentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDairy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOtherReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlMilkWithdrawal.ClientArea.SuspendLayout();
            this.pnlMilkWithdrawal.SuspendLayout();
            this.pnlOrganicHeader.ClientArea.SuspendLayout();
            this.pnlOrganicHeader.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.pnlOtherReason.ClientArea.SuspendLayout();
            this.pnlOtherReason.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrganic)).BeginInit();
            this.ultraPanel8.ClientArea.SuspendLayout();
            this.ultraPanel8.SuspendLayout();
            this.pnlTreatmentTime.ClientArea.SuspendLayout();
            this.pnlTreatmentTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timStart)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 438);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlMilkWithdrawal);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl1.Controls.Add(this.pnlOrganicHeader);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel8);
            this.ultraTabPageControl1.Controls.Add(this.pnlTreatmentTime);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl1.Controls.Add(this.pnlOtherReason);
            this.ultraTabPageControl1.Controls.Add(this.panel6);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 438);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl5);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Size = new System.Drawing.Size(368, 465);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Course";
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "Course";
            ultraTab1.Visible = false;
            ultraTab2.Key = "Dairy";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Milk";
            ultraTab2.Visible = false;
            ultraTab3.Key = "Additional";
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "Additional";
            ultraTab4.Key = "Notes";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(178, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 513);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.numDaysApart);
            this.ultraTabPageControl4.Controls.Add(this.dialogSectionHeader8);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(364, 438);
            // 
            // numDaysApart
            // 
            this.numDaysApart.BackColor = System.Drawing.Color.Transparent;
            this.numDaysApart.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.numDaysApart.Dock = System.Windows.Forms.DockStyle.Top;
            this.numDaysApart.Font = new System.Drawing.Font("Arial", 8.5F);
            this.numDaysApart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.numDaysApart.IndentHeight = 6;
            this.numDaysApart.Location = new System.Drawing.Point(0, 24);
            this.numDaysApart.Maximum = 14;
            this.numDaysApart.Minimum = 1;
            this.numDaysApart.Name = "numDaysApart";
            this.numDaysApart.Size = new System.Drawing.Size(364, 48);
            this.numDaysApart.TabIndex = 691;
            this.numDaysApart.Text = "macTrackBar2";
            this.numDaysApart.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.numDaysApart.TickHeight = 5;
            this.numDaysApart.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
            this.numDaysApart.TrackerSize = new System.Drawing.Size(16, 16);
            this.numDaysApart.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.numDaysApart.TrackLineHeight = 16;
            this.numDaysApart.Value = 1;
            this.numDaysApart.ValueChanged += new ValraLin.Controls.Sliders.ValueChangedHandler(this.numDaysApart_ValueChanged);
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader8.TabIndex = 692;
            this.dialogSectionHeader8.Title = "Days between each dose";
            this.dialogSectionHeader8.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlDairyCheckResults);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel5);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 438);
            // 
            // pnlDairyCheckResults
            // 
            // 
            // pnlDairyCheckResults.ClientArea
            // 
            this.pnlDairyCheckResults.ClientArea.Controls.Add(this.txtDairyCheck);
            this.pnlDairyCheckResults.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlDairyCheckResults.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlDairyCheckResults.ClientArea.Controls.Add(this.ultraPanel6);
            this.pnlDairyCheckResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDairyCheckResults.Location = new System.Drawing.Point(0, 56);
            this.pnlDairyCheckResults.Name = "pnlDairyCheckResults";
            this.pnlDairyCheckResults.Size = new System.Drawing.Size(364, 384);
            this.pnlDairyCheckResults.TabIndex = 2;
            this.pnlDairyCheckResults.TabStop = false;
            this.pnlDairyCheckResults.Visible = false;
            // 
            // txtDairyCheck
            // 
            this.txtDairyCheck.AcceptsReturn = true;
            this.txtDairyCheck.AcceptsTab = true;
            this.txtDairyCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDairyCheck.Location = new System.Drawing.Point(0, 80);
            this.txtDairyCheck.MaxLength = 255;
            this.txtDairyCheck.Multiline = true;
            this.txtDairyCheck.Name = "txtDairyCheck";
            this.txtDairyCheck.NullText = "(Check not performed yet)";
            this.txtDairyCheck.Size = new System.Drawing.Size(364, 304);
            this.txtDairyCheck.StyleSetName = "Borderless";
            this.txtDairyCheck.TabIndex = 2;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnDairy4);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnDairy1);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnDairy3);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnDairy2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 56);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(364, 24);
            this.ultraPanel1.TabIndex = 688;
            // 
            // btnDairy4
            // 
            appearance3.FontData.SizeInPoints = 9F;
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.btnDairy4.Appearance = appearance3;
            this.ToolbarsManager.SetContextMenuUltra(this.btnDairy4, "DairyCheckPresetMenu");
            this.btnDairy4.Location = new System.Drawing.Point(279, -1);
            this.btnDairy4.Name = "btnDairy4";
            this.btnDairy4.ShowFocusRect = false;
            this.btnDairy4.ShowOutline = false;
            this.btnDairy4.Size = new System.Drawing.Size(88, 25);
            this.btnDairy4.StyleSetName = "Custom";
            this.btnDairy4.TabIndex = 678;
            this.btnDairy4.TabStop = false;
            this.btnDairy4.Tag = "3";
            this.btnDairy4.Text = "ultraButton4";
            this.btnDairy4.WrapText = false;
            this.btnDairy4.Click += new System.EventHandler(this.DairyCheckPreset_Click);
            // 
            // btnDairy1
            // 
            appearance4.FontData.SizeInPoints = 9F;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.btnDairy1.Appearance = appearance4;
            this.ToolbarsManager.SetContextMenuUltra(this.btnDairy1, "DairyCheckPresetMenu");
            this.btnDairy1.Location = new System.Drawing.Point(-1, -1);
            this.btnDairy1.Name = "btnDairy1";
            this.btnDairy1.ShowFocusRect = false;
            this.btnDairy1.ShowOutline = false;
            this.btnDairy1.Size = new System.Drawing.Size(97, 25);
            this.btnDairy1.StyleSetName = "Custom";
            this.btnDairy1.TabIndex = 675;
            this.btnDairy1.TabStop = false;
            this.btnDairy1.Tag = "0";
            this.btnDairy1.Text = "ultraButton1";
            this.btnDairy1.WrapText = false;
            this.btnDairy1.Click += new System.EventHandler(this.DairyCheckPreset_Click);
            // 
            // btnDairy3
            // 
            appearance5.FontData.SizeInPoints = 9F;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.btnDairy3.Appearance = appearance5;
            this.ToolbarsManager.SetContextMenuUltra(this.btnDairy3, "DairyCheckPresetMenu");
            this.btnDairy3.Location = new System.Drawing.Point(183, -1);
            this.btnDairy3.Name = "btnDairy3";
            this.btnDairy3.ShowFocusRect = false;
            this.btnDairy3.ShowOutline = false;
            this.btnDairy3.Size = new System.Drawing.Size(97, 25);
            this.btnDairy3.StyleSetName = "Custom";
            this.btnDairy3.TabIndex = 677;
            this.btnDairy3.TabStop = false;
            this.btnDairy3.Tag = "2";
            this.btnDairy3.Text = "ultraButton3";
            this.btnDairy3.WrapText = false;
            this.btnDairy3.Click += new System.EventHandler(this.DairyCheckPreset_Click);
            // 
            // btnDairy2
            // 
            appearance6.FontData.SizeInPoints = 9F;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.btnDairy2.Appearance = appearance6;
            this.ToolbarsManager.SetContextMenuUltra(this.btnDairy2, "DairyCheckPresetMenu");
            this.btnDairy2.Location = new System.Drawing.Point(95, -1);
            this.btnDairy2.Name = "btnDairy2";
            this.btnDairy2.ShowFocusRect = false;
            this.btnDairy2.ShowOutline = false;
            this.btnDairy2.Size = new System.Drawing.Size(89, 25);
            this.btnDairy2.StyleSetName = "Custom";
            this.btnDairy2.TabIndex = 676;
            this.btnDairy2.TabStop = false;
            this.btnDairy2.Tag = "1";
            this.btnDairy2.Text = "ultraButton2";
            this.btnDairy2.WrapText = false;
            this.btnDairy2.Click += new System.EventHandler(this.DairyCheckPreset_Click);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 32);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader5.TabIndex = 687;
            this.dialogSectionHeader5.Title = "Check results";
            // 
            // ultraPanel6
            // 
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.dtpDairyCheck);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblDairyCheck);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(364, 32);
            this.ultraPanel6.StyleSetName = "DialogPanel";
            this.ultraPanel6.TabIndex = 689;
            // 
            // dtpDairyCheck
            // 
            this.dtpDairyCheck.AllowNull = false;
            this.dtpDairyCheck.AutoSize = false;
            this.dtpDairyCheck.Location = new System.Drawing.Point(128, 0);
            this.dtpDairyCheck.Name = "dtpDairyCheck";
            this.dtpDairyCheck.NonAutoSizeHeight = 21;
            this.dtpDairyCheck.Size = new System.Drawing.Size(200, 23);
            this.dtpDairyCheck.TabIndex = 1;
            this.dtpDairyCheck.DateButtons.Add(dateButton1);
            this.dtpDairyCheck.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpDairyCheck.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDairyCheck_Validating);
            // 
            // lblDairyCheck
            // 
            this.lblDairyCheck.Location = new System.Drawing.Point(8, 0);
            this.lblDairyCheck.Name = "lblDairyCheck";
            this.lblDairyCheck.Size = new System.Drawing.Size(112, 23);
            this.lblDairyCheck.StyleSetName = "MandatoryLabel";
            this.lblDairyCheck.TabIndex = 642;
            this.lblDairyCheck.Text = "Check Date:";
            // 
            // ultraPanel5
            // 
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.optDairyCheck);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(364, 32);
            this.ultraPanel5.TabIndex = 1;
            this.ultraPanel5.TabStop = false;
            // 
            // optDairyCheck
            // 
            this.optDairyCheck.CheckedIndex = 1;
            this.optDairyCheck.Location = new System.Drawing.Point(128, 8);
            this.optDairyCheck.Name = "optDairyCheck";
            this.optDairyCheck.Size = new System.Drawing.Size(168, 23);
            this.optDairyCheck.TabIndex = 688;
            this.optDairyCheck.Text = "No";
            this.optDairyCheck.ValueChanged += new System.EventHandler(this.optDairyCheck_ValueChanged);
            this.optDairyCheck.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 689;
            this.ultraLabel2.Text = "Requires Check:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader1.TabIndex = 677;
            this.dialogSectionHeader1.Title = "Treatment check";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraPanel7);
            this.ultraTabPageControl5.Controls.Add(this.dialogSectionHeader4);
            this.ultraTabPageControl5.Controls.Add(this.pnlQuarters);
            this.ultraTabPageControl5.Controls.Add(this.dialogSectionHeader6);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(364, 438);
            // 
            // ultraPanel7
            // 
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.numTreatmentCost);
            this.ultraPanel7.ClientArea.Controls.Add(this.lblTreatmentCost);
            this.ultraPanel7.ClientArea.Controls.Add(this.numTemperature);
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(364, 64);
            this.ultraPanel7.TabIndex = 2;
            this.ultraPanel7.TabStop = false;
            // 
            // numTreatmentCost
            // 
            this.numTreatmentCost.Location = new System.Drawing.Point(128, 8);
            this.numTreatmentCost.Name = "numTreatmentCost";
            this.numTreatmentCost.Size = new System.Drawing.Size(200, 23);
            this.numTreatmentCost.TabIndex = 1;
            this.numTreatmentCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblTreatmentCost
            // 
            this.lblTreatmentCost.Location = new System.Drawing.Point(0, 8);
            this.lblTreatmentCost.Name = "lblTreatmentCost";
            this.lblTreatmentCost.Size = new System.Drawing.Size(120, 23);
            ultraToolTipInfo1.ToolTipText = "Treatment cost excluding the\r\ncosts for medicines entered into\r\nthe medicine cupb" +
    "oard";
            this.ToolTipController.SetUltraToolTip(this.lblTreatmentCost, ultraToolTipInfo1);
            this.lblTreatmentCost.StyleSetName = "OptionalLabel";
            this.lblTreatmentCost.TabIndex = 604;
            this.lblTreatmentCost.Text = "Treatment Cost:";
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(128, 32);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 2;
            this.numTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 697;
            this.ultraLabel7.Text = "Temperature:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader4.TabIndex = 652;
            this.dialogSectionHeader4.Title = "Misc";
            // 
            // pnlQuarters
            // 
            // 
            // pnlQuarters.ClientArea
            // 
            this.pnlQuarters.ClientArea.Controls.Add(this.quartersEditor);
            this.pnlQuarters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuarters.Location = new System.Drawing.Point(0, 24);
            this.pnlQuarters.Name = "pnlQuarters";
            this.pnlQuarters.Size = new System.Drawing.Size(364, 112);
            this.pnlQuarters.TabIndex = 5;
            this.pnlQuarters.TabStop = false;
            // 
            // quartersEditor
            // 
            this.quartersEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quartersEditor.Location = new System.Drawing.Point(0, 0);
            this.quartersEditor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.quartersEditor.Name = "quartersEditor";
            this.quartersEditor.Size = new System.Drawing.Size(364, 112);
            this.quartersEditor.TabIndex = 1;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader6.TabIndex = 4;
            this.dialogSectionHeader6.Title = "Quarters";
            this.dialogSectionHeader6.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 438);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(364, 438);
            this.pnlNotes.TabIndex = 1;
            this.pnlNotes.Title1 = "Treatment notes";
            this.pnlNotes.Title2 = "Animal notes";
            this.pnlNotes.TopVisible = false;
            // 
            // lblDairyWithdrawal
            // 
            this.lblDairyWithdrawal.Location = new System.Drawing.Point(0, 0);
            this.lblDairyWithdrawal.Name = "lblDairyWithdrawal";
            this.lblDairyWithdrawal.Size = new System.Drawing.Size(120, 23);
            this.lblDairyWithdrawal.StyleSetName = "OptionalLabel";
            this.lblDairyWithdrawal.TabIndex = 640;
            this.lblDairyWithdrawal.Text = "Milk Withdrawal:";
            // 
            // panel6
            // 
            // 
            // panel6.ClientArea
            // 
            this.panel6.ClientArea.Controls.Add(this.ddTreatmentReason);
            this.panel6.ClientArea.Controls.Add(this.lblTreatmentReason);
            this.panel6.ClientArea.Controls.Add(this.lblEndDate);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel6);
            this.panel6.ClientArea.Controls.Add(this.ddAdministeredBy);
            this.panel6.ClientArea.Controls.Add(this.lblAdministeredBy);
            this.panel6.ClientArea.Controls.Add(this.lblDose);
            this.panel6.ClientArea.Controls.Add(this.lblMedicineName);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel6.ClientArea.Controls.Add(this.lblTreatmentDate);
            this.panel6.ClientArea.Controls.Add(this.dtpTreatmentDate);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(364, 152);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // ddTreatmentReason
            // 
            this.ddTreatmentReason.AutoSize = false;
            this.ddTreatmentReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddTreatmentReason.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTreatmentReason.Location = new System.Drawing.Point(128, 128);
            this.ddTreatmentReason.Name = "ddTreatmentReason";
            this.ddTreatmentReason.Size = new System.Drawing.Size(200, 23);
            this.ddTreatmentReason.TabIndex = 3;
            this.ddTreatmentReason.ValueChanged += new System.EventHandler(this.ddTreatmentReason_ValueChanged);
            this.ddTreatmentReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTreatmentReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddTreatmentReason_Validating);
            // 
            // lblTreatmentReason
            // 
            this.lblTreatmentReason.AutoEllipsis = false;
            this.lblTreatmentReason.Location = new System.Drawing.Point(-16, 128);
            this.lblTreatmentReason.Name = "lblTreatmentReason";
            this.lblTreatmentReason.Size = new System.Drawing.Size(136, 23);
            this.lblTreatmentReason.StyleSetName = "MandatoryLabel";
            this.lblTreatmentReason.TabIndex = 686;
            this.lblTreatmentReason.Text = "Treatment Reason:";
            this.lblTreatmentReason.WrapText = false;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(128, 32);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Padding = new System.Drawing.Size(4, 0);
            this.lblEndDate.Size = new System.Drawing.Size(200, 23);
            this.lblEndDate.StyleSetName = "DataDisplayLabel";
            this.lblEndDate.TabIndex = 685;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 684;
            this.ultraLabel6.Text = "End Date:";
            // 
            // ddAdministeredBy
            // 
            this.ddAdministeredBy.Location = new System.Drawing.Point(128, 104);
            this.ddAdministeredBy.Name = "ddAdministeredBy";
            this.ddAdministeredBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employees;
            this.ddAdministeredBy.Size = new System.Drawing.Size(232, 23);
            this.ddAdministeredBy.TabIndex = 2;
            this.ddAdministeredBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddAdministeredBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddAdministeredBy_Validating);
            // 
            // lblAdministeredBy
            // 
            this.lblAdministeredBy.Location = new System.Drawing.Point(0, 104);
            this.lblAdministeredBy.Name = "lblAdministeredBy";
            this.lblAdministeredBy.Size = new System.Drawing.Size(120, 23);
            this.lblAdministeredBy.StyleSetName = "MandatoryLabel";
            this.lblAdministeredBy.TabIndex = 601;
            this.lblAdministeredBy.Text = "Administered By:";
            // 
            // lblDose
            // 
            this.lblDose.BackColor = System.Drawing.Color.White;
            this.lblDose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDose.Location = new System.Drawing.Point(128, 80);
            this.lblDose.Name = "lblDose";
            this.lblDose.Size = new System.Drawing.Size(200, 23);
            this.lblDose.TabIndex = 681;
            this.lblDose.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblMedicineName
            // 
            this.lblMedicineName.Location = new System.Drawing.Point(128, 56);
            this.lblMedicineName.Name = "lblMedicineName";
            this.lblMedicineName.Padding = new System.Drawing.Size(4, 0);
            this.lblMedicineName.Size = new System.Drawing.Size(200, 23);
            this.lblMedicineName.StyleSetName = "DataDisplayLabel";
            this.lblMedicineName.TabIndex = 680;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 675;
            this.ultraLabel3.Text = "Dose:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 674;
            this.ultraLabel1.Text = "Medicine:";
            // 
            // lblTreatmentDate
            // 
            this.lblTreatmentDate.Location = new System.Drawing.Point(8, 8);
            this.lblTreatmentDate.Name = "lblTreatmentDate";
            this.lblTreatmentDate.Size = new System.Drawing.Size(112, 23);
            this.lblTreatmentDate.StyleSetName = "MandatoryLabel";
            this.lblTreatmentDate.TabIndex = 640;
            this.lblTreatmentDate.Text = "Treatment Date:";
            // 
            // dtpTreatmentDate
            // 
            this.dtpTreatmentDate.AllowNull = false;
            this.dtpTreatmentDate.AutoSize = false;
            this.dtpTreatmentDate.Location = new System.Drawing.Point(128, 8);
            this.dtpTreatmentDate.Name = "dtpTreatmentDate";
            this.dtpTreatmentDate.NonAutoSizeHeight = 21;
            this.dtpTreatmentDate.Size = new System.Drawing.Size(200, 23);
            this.dtpTreatmentDate.TabIndex = 1;
            this.dtpTreatmentDate.DateButtons.Add(dateButton2);
            this.dtpTreatmentDate.ValueChanged += new System.EventHandler(this.dtpTreatmentDate_ValueChanged);
            this.dtpTreatmentDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.FarmsOnly;
            this.ddLocation.Location = new System.Drawing.Point(128, 0);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 4;
            this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
            // 
            // optDairy
            // 
            this.optDairy.CheckedIndex = 1;
            this.optDairy.Location = new System.Drawing.Point(128, 48);
            this.optDairy.Name = "optDairy";
            this.optDairy.Size = new System.Drawing.Size(168, 23);
            this.optDairy.TabIndex = 7;
            this.optDairy.Text = "No";
            this.optDairy.ValueChanged += new System.EventHandler(this.optDairy_ValueChanged);
            this.optDairy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 691;
            this.ultraLabel5.Text = "Milk Production:";
            // 
            // lblOtherReason
            // 
            this.lblOtherReason.Location = new System.Drawing.Point(-8, 0);
            this.lblOtherReason.Name = "lblOtherReason";
            this.lblOtherReason.Size = new System.Drawing.Size(128, 23);
            this.lblOtherReason.StyleSetName = "OptionalLabel";
            this.lblOtherReason.TabIndex = 678;
            this.lblOtherReason.Text = "Other Reason:";
            // 
            // ddOtherReason
            // 
            this.ddOtherReason.AutoSize = false;
            this.ddOtherReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddOtherReason.Key = "RalveLia.Medical.TreatmentReason";
            this.ddOtherReason.Location = new System.Drawing.Point(128, 0);
            this.ddOtherReason.MaxLength = 20;
            this.ddOtherReason.Name = "ddOtherReason";
            this.ddOtherReason.Size = new System.Drawing.Size(200, 23);
            this.ddOtherReason.TabIndex = 3;
            this.ddOtherReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddOtherReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddOtherReason_Validating);
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(128, 24);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 5;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(0, 24);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(120, 23);
            this.lblWeight.StyleSetName = "OptionalLabel";
            this.lblWeight.TabIndex = 604;
            this.lblWeight.Text = "Weight:";
            // 
            // lblMeatWithdrawal
            // 
            this.lblMeatWithdrawal.Location = new System.Drawing.Point(0, 0);
            this.lblMeatWithdrawal.Name = "lblMeatWithdrawal";
            this.lblMeatWithdrawal.Size = new System.Drawing.Size(120, 23);
            this.lblMeatWithdrawal.StyleSetName = "OptionalLabel";
            this.lblMeatWithdrawal.TabIndex = 679;
            this.lblMeatWithdrawal.Text = "Meat Withdrawal:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Treatment details";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditTabForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "DairyCheckPresetMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            buttonTool2.SharedPropsInternal.Caption = "Edit Preset...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool2});
            this.ToolbarsManager.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ToolbarsManager_BeforeToolDropdown);
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _WizardForm_Toolbars_Dock_Area_Top
            // 
            this._WizardForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._WizardForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._WizardForm_Toolbars_Dock_Area_Top.Name = "_WizardForm_Toolbars_Dock_Area_Top";
            this._WizardForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(368, 0);
            this._WizardForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _WizardForm_Toolbars_Dock_Area_Bottom
            // 
            this._WizardForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._WizardForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 561);
            this._WizardForm_Toolbars_Dock_Area_Bottom.Name = "_WizardForm_Toolbars_Dock_Area_Bottom";
            this._WizardForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
            this._WizardForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _WizardForm_Toolbars_Dock_Area_Left
            // 
            this._WizardForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._WizardForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._WizardForm_Toolbars_Dock_Area_Left.Name = "_WizardForm_Toolbars_Dock_Area_Left";
            this._WizardForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 561);
            this._WizardForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _WizardForm_Toolbars_Dock_Area_Right
            // 
            this._WizardForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._WizardForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(368, 0);
            this._WizardForm_Toolbars_Dock_Area_Right.Name = "_WizardForm_Toolbars_Dock_Area_Right";
            this._WizardForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 561);
            this._WizardForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 328);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader2.TabIndex = 651;
            this.dialogSectionHeader2.Title = "Withdrawal";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.numOrganicMeatWithdrawal);
            this.ultraPanel2.ClientArea.Controls.Add(this.numMeatWithdrawal);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblMeatWithdrawal);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 376);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(364, 24);
            this.ultraPanel2.TabIndex = 8;
            this.ultraPanel2.TabStop = false;
            // 
            // numOrganicMeatWithdrawal
            // 
            this.numOrganicMeatWithdrawal.AllowNull = true;
            this.numOrganicMeatWithdrawal.Location = new System.Drawing.Point(229, 0);
            this.numOrganicMeatWithdrawal.Name = "numOrganicMeatWithdrawal";
            this.numOrganicMeatWithdrawal.RightText = "days";
            this.numOrganicMeatWithdrawal.Size = new System.Drawing.Size(99, 23);
            this.numOrganicMeatWithdrawal.TabIndex = 2;
            this.numOrganicMeatWithdrawal.Withdrawal = -1;
            this.numOrganicMeatWithdrawal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numMeatWithdrawal
            // 
            this.numMeatWithdrawal.AllowNull = true;
            this.numMeatWithdrawal.Location = new System.Drawing.Point(128, 0);
            this.numMeatWithdrawal.Name = "numMeatWithdrawal";
            this.numMeatWithdrawal.RightText = "days";
            this.numMeatWithdrawal.Size = new System.Drawing.Size(100, 23);
            this.numMeatWithdrawal.TabIndex = 1;
            this.numMeatWithdrawal.Withdrawal = -1;
            this.numMeatWithdrawal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlMilkWithdrawal
            // 
            // 
            // pnlMilkWithdrawal.ClientArea
            // 
            this.pnlMilkWithdrawal.ClientArea.Controls.Add(this.numOrganicMilkWithdrawal);
            this.pnlMilkWithdrawal.ClientArea.Controls.Add(this.numMilkWithdrawal);
            this.pnlMilkWithdrawal.ClientArea.Controls.Add(this.lblDairyWithdrawal);
            this.pnlMilkWithdrawal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMilkWithdrawal.Location = new System.Drawing.Point(0, 400);
            this.pnlMilkWithdrawal.Name = "pnlMilkWithdrawal";
            this.pnlMilkWithdrawal.Size = new System.Drawing.Size(364, 24);
            this.pnlMilkWithdrawal.TabIndex = 9;
            this.pnlMilkWithdrawal.TabStop = false;
            this.pnlMilkWithdrawal.Visible = false;
            // 
            // numOrganicMilkWithdrawal
            // 
            this.numOrganicMilkWithdrawal.AllowNull = true;
            this.numOrganicMilkWithdrawal.Location = new System.Drawing.Point(229, 0);
            this.numOrganicMilkWithdrawal.Name = "numOrganicMilkWithdrawal";
            this.numOrganicMilkWithdrawal.RightText = "hrs";
            this.numOrganicMilkWithdrawal.Size = new System.Drawing.Size(99, 23);
            this.numOrganicMilkWithdrawal.TabIndex = 4;
            this.numOrganicMilkWithdrawal.Withdrawal = -1;
            this.numOrganicMilkWithdrawal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numMilkWithdrawal
            // 
            this.numMilkWithdrawal.AllowNull = true;
            this.numMilkWithdrawal.Location = new System.Drawing.Point(128, 0);
            this.numMilkWithdrawal.Name = "numMilkWithdrawal";
            this.numMilkWithdrawal.RightText = "hrs";
            this.numMilkWithdrawal.Size = new System.Drawing.Size(100, 23);
            this.numMilkWithdrawal.TabIndex = 3;
            this.numMilkWithdrawal.Withdrawal = -1;
            this.numMilkWithdrawal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlOrganicHeader
            // 
            // 
            // pnlOrganicHeader.ClientArea
            // 
            this.pnlOrganicHeader.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlOrganicHeader.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlOrganicHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOrganicHeader.Location = new System.Drawing.Point(0, 360);
            this.pnlOrganicHeader.Name = "pnlOrganicHeader";
            this.pnlOrganicHeader.Size = new System.Drawing.Size(364, 16);
            this.pnlOrganicHeader.TabIndex = 7;
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(230, 3);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(59, 14);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 1;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Center;\"><span style=\"color:Silver; font-family:Arial; font" +
    "-size:8pt;\">Organic<br/><br/></span></p>";
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(128, 3);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(62, 14);
            this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "<p style=\"text-align:Center;\"><span style=\"color:Silver; font-family:Arial; font" +
    "-size:8pt;\">Standard</span></p>";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 352);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(364, 8);
            this.ultraPanel3.TabIndex = 6;
            // 
            // pnlOtherReason
            // 
            // 
            // pnlOtherReason.ClientArea
            // 
            this.pnlOtherReason.ClientArea.Controls.Add(this.ddOtherReason);
            this.pnlOtherReason.ClientArea.Controls.Add(this.lblOtherReason);
            this.pnlOtherReason.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOtherReason.Location = new System.Drawing.Point(0, 176);
            this.pnlOtherReason.Name = "pnlOtherReason";
            this.pnlOtherReason.Size = new System.Drawing.Size(364, 24);
            this.pnlOtherReason.TabIndex = 2;
            this.pnlOtherReason.TabStop = false;
            this.pnlOtherReason.Visible = false;
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.lblLocation);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddLocation);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblWeight);
            this.ultraPanel4.ClientArea.Controls.Add(this.numWeight);
            this.ultraPanel4.ClientArea.Controls.Add(this.optDairy);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(364, 72);
            this.ultraPanel4.TabIndex = 3;
            this.ultraPanel4.TabStop = false;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(8, 0);
            this.lblLocation.LocationDropDown = this.ddLocation;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(112, 23);
            this.lblLocation.StyleSetName = "MandatoryLabel";
            this.lblLocation.TabIndex = 700;
            this.lblLocation.Text = "Location:";
            // 
            // chkOrganic
            // 
            this.chkOrganic.CheckedIndex = 0;
            this.chkOrganic.Location = new System.Drawing.Point(128, 0);
            this.chkOrganic.Name = "chkOrganic";
            this.chkOrganic.Size = new System.Drawing.Size(168, 23);
            this.chkOrganic.TabIndex = 8;
            this.chkOrganic.Text = "Yes";
            this.chkOrganic.Value = true;
            this.chkOrganic.ValueChanged += new System.EventHandler(this.chkOrganic_ValueChanged);
            this.chkOrganic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 699;
            this.ultraLabel4.Text = "Is Organic:";
            // 
            // ultraPanel8
            // 
            // 
            // ultraPanel8.ClientArea
            // 
            this.ultraPanel8.ClientArea.Controls.Add(this.chkOrganic);
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel8.Location = new System.Drawing.Point(0, 296);
            this.ultraPanel8.Name = "ultraPanel8";
            this.ultraPanel8.Size = new System.Drawing.Size(364, 32);
            this.ultraPanel8.TabIndex = 5;
            this.ultraPanel8.TabStop = false;
            // 
            // pnlTreatmentTime
            // 
            // 
            // pnlTreatmentTime.ClientArea
            // 
            this.pnlTreatmentTime.ClientArea.Controls.Add(this.timEnd);
            this.pnlTreatmentTime.ClientArea.Controls.Add(this.lblEndTime);
            this.pnlTreatmentTime.ClientArea.Controls.Add(this.lblStartTime);
            this.pnlTreatmentTime.ClientArea.Controls.Add(this.timStart);
            this.pnlTreatmentTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTreatmentTime.Location = new System.Drawing.Point(0, 272);
            this.pnlTreatmentTime.Name = "pnlTreatmentTime";
            this.pnlTreatmentTime.Size = new System.Drawing.Size(364, 24);
            this.pnlTreatmentTime.TabIndex = 4;
            this.pnlTreatmentTime.TabStop = false;
            this.pnlTreatmentTime.Visible = false;
            // 
            // timEnd
            // 
            this.timEnd.AutoSize = false;
            this.timEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.timEnd.FormatString = "";
            this.timEnd.Location = new System.Drawing.Point(264, 0);
            this.timEnd.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
            this.timEnd.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
            this.timEnd.MaskInput = "{LOC}hh:mm";
            this.timEnd.Name = "timEnd";
            this.timEnd.PromptChar = ' ';
            this.timEnd.Size = new System.Drawing.Size(64, 23);
            this.timEnd.TabIndex = 2;
            this.timEnd.Visible = false;
            this.timEnd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblEndTime
            // 
            this.lblEndTime.Location = new System.Drawing.Point(192, 0);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(72, 23);
            this.lblEndTime.StyleSetName = "OptionalLabel";
            this.lblEndTime.TabIndex = 642;
            this.lblEndTime.Text = "End Time:";
            this.lblEndTime.Visible = false;
            // 
            // lblStartTime
            // 
            this.lblStartTime.Location = new System.Drawing.Point(8, 0);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(112, 23);
            this.lblStartTime.StyleSetName = "OptionalLabel";
            this.lblStartTime.TabIndex = 643;
            this.lblStartTime.Text = "Treatment Time:";
            // 
            // timStart
            // 
            this.timStart.AutoSize = false;
            this.timStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.timStart.FormatString = "";
            this.timStart.Location = new System.Drawing.Point(128, 0);
            this.timStart.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
            this.timStart.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
            this.timStart.MaskInput = "{LOC}hh:mm";
            this.timStart.Name = "timStart";
            this.timStart.PromptChar = ' ';
            this.timStart.Size = new System.Drawing.Size(200, 23);
            this.timStart.TabIndex = 1;
            this.timStart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmEditTreatment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(368, 561);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Top);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Normal;
            this.Name = "frmEditTreatment";
            this.Text = "View/Edit Treatment";
            this.Theme = ValraLin.Data.Enums.Theme.Classic;
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlDairyCheckResults.ClientArea.ResumeLayout(false);
            this.pnlDairyCheckResults.ClientArea.PerformLayout();
            this.pnlDairyCheckResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDairyCheck)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDairyCheck)).EndInit();
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optDairyCheck)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.pnlQuarters.ClientArea.ResumeLayout(false);
            this.pnlQuarters.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTreatmentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDairy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOtherReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlMilkWithdrawal.ClientArea.ResumeLayout(false);
            this.pnlMilkWithdrawal.ResumeLayout(false);
            this.pnlOrganicHeader.ClientArea.ResumeLayout(false);
            this.pnlOrganicHeader.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.pnlOtherReason.ClientArea.ResumeLayout(false);
            this.pnlOtherReason.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOrganic)).EndInit();
            this.ultraPanel8.ClientArea.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            this.pnlTreatmentTime.ClientArea.ResumeLayout(false);
            this.pnlTreatmentTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timStart)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion InitializeComponent

        #region Event Handler

        /// <summary>
        /// The KeyUp events of the editors are routed here so the base form's NavigateControl
        /// handles keyboard movement between fields.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// Only the Edit Preset tool is acted on; it depends on toolbarSource already being set by
        /// BeforeToolDropdown.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "DairyCheckEditPreset")
            {
                this.DairyCheckEditPreset();
            }
        }

        /// <summary>
        /// Records which preset button opened the context menu. The four buttons share one menu, so
        /// this is the only way the edit action knows which button to update.
        /// </summary>
        private void ToolbarsManager_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            this.toolbarSource = e.SourceControl;
        }

        #endregion Event Handler
    }
}
