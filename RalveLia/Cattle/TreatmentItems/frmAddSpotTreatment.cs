/*
 * Records a spot treatment for one animal, using either medicines from the stock cupboard
 * (pnlStock) or medicines the vet supplied (pnlVet), as chosen by togTreatmentType. Validation
 * checks the treatment date and who administered it, then adds the errors reported by whichever
 * medicine page is active. Save sends control to SaveStock or SaveVet. Each of these first builds
 * one Treatment per medicine panel in memory, all sharing one event group id, then writes them and
 * the stock records on a single connection that is committed at the end. Other handlers keep the
 * milk, quarters and dairy-check sections in step with their toggles, and store the chosen
 * treatment type in settings when the form closes.
 */
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Stock;
using ValraLin.Controls;
using ValraLin.Controls.DrawFilters;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Toggle;
using ValraLin.Controls.Toggle.Renderers;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Panels;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Stock.MedicineItems;
using DataModel = RalveLia.Data;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.TreatmentItems
{
    public class frmAddSpotTreatment : EditForm
    {
        /// <summary>
        /// The control whose context menu was last opened, set in
        /// ToolbarsManager_BeforeToolDropdown. DairyCheckEditPreset reads its Tag (0 to 3 on
        /// btnDairy1 to btnDairy4) and writes the edited text back to it. It stays null until a
        /// dropdown has opened.
        /// </summary>
        private Control toolbarSource;
        /// <summary>
        /// The animal being treated. It supplies the header eartag and the birth date and id used
        /// by TreatmentDate_Validation, and it is assigned to every Treatment built on save.
        /// </summary>
        private readonly DataModel.Cattle.Animal animal;

        public frmAddSpotTreatment(DataModel.Cattle.Animal animal)
        {
            InitializeComponent();
            this.animal = animal;

            SetHeader("Add Spot Treatment", animal.Eartag);

            // Hidden until chkMilk is set to yes; chkDairy_ValueChanged shows it again.
            pnlStartTime.Visible = false;
            btnDairy1.Text = Settings.Cattle.TreatmentDairyCheckPreset.Preset1;
            btnDairy2.Text = Settings.Cattle.TreatmentDairyCheckPreset.Preset2;
            btnDairy3.Text = Settings.Cattle.TreatmentDairyCheckPreset.Preset3;
            btnDairy4.Text = Settings.Cattle.TreatmentDairyCheckPreset.Preset4;
            dtpTreatmentDate.Value = DateTime.Today;
            ddAdministeredBy.ContactId = Settings.Cattle.DefaultTreatmentAdminsteredBy;
            chkMilk.Value = Settings.Cattle.DefaultMilkProduction;
            // The default dairy check date is one week after today, so a treatment entered today
            // proposes a check seven days later.
            dtpDairyCheck.Value = DateTime.Today.AddDays(7);
            togTreatmentType.SetRenderer(new ToggleSwitchCarbonRenderer { LeftSideBackColor1 = Color.DimGray, LeftSideBackColor2 = Color.DimGray });
            // Restores the last treatment type from settings; OnFormClosing writes it back.
            togTreatmentType.Checked = Settings.Cattle.TreatmentSpotVet;
            tbcTabs.DrawFilter = new NoFocusRect();

            ActiveControl = dtpTreatmentDate;
        }

        /// <summary>
        /// Null until Save runs, then holds one Treatment per medicine panel of the active page.
        /// Each save replaces the whole list.
        /// </summary>
        public List<DataModel.Cattle.Treatment> Treatments { get; private set; }

        /// <summary>
        /// ClearAllErrors runs first so that errors from an earlier attempt do not block this one.
        /// Only the page matching the toggle is validated, so incomplete entries on the hidden page
        /// are ignored. The result comes from CheckAllValidation after all checks have added their
        /// errors.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            TreatmentDate_Validation();
            AdministeredBy_Validation();
            AddErrorRange(-1, togTreatmentType.Checked ? pnlVet.Validation() : pnlStock.Validation());
            return CheckAllValidation();
        }

        protected override void Save()
        {
            // Checked means vet administered; unchecked means stock cupboard.
            if (togTreatmentType.Checked)
            {
                SaveVet();
            }
            else
            {
                SaveStock();
            }
        }

        /// <summary>
        /// Works in two phases. The first loop stages stock use through each panel's ProductManager
        /// and fills new Treatment objects without touching the database. The second phase writes
        /// the treatments, then the product managers, then the medicine fields, on one connection.
        /// If anything throws before Commit, the commit is skipped.
        /// </summary>
        private void SaveStock()
        {
            Status = "Preparing Save";

            // One group id is shared by every treatment in this save, so that they form a single
            // event.
            var groupId = EventFactory.NextGroupId();
            var organic = Globals.BusinessDetails.IsOrganic;
            Treatments = new List<DataModel.Cattle.Treatment> { };

            foreach (var medicine in pnlStock.Panels)
            {
                var manager = medicine.ProductManager;
                // Reset is given the panel's dose unit before Use records the dose against the
                // new, unsaved treatment with offset 0.
                manager.Reset(medicine.DoseUnit);

                var treatment = new DataModel.Cattle.Treatment();
                manager.Use(medicine.Dose, treatment, 0);
                treatment.Animal = animal;
                treatment.EventGroup = groupId;
                treatment.EventDate = dtpTreatmentDate.Value;
                treatment.EventNotes = pnlNotes.Notes;
                // The animal's status at the moment of saving is copied onto the event.
                treatment.CattleStatusAtEvent = treatment.Animal.CattleStatus;
                treatment.EndTreatmentDate = Constants.BLANK_DATE;
                treatment.TreatmentReason = medicine.TreatmentReason;
                treatment.AdministeredBy = ddAdministeredBy.ContactId;
                treatment.MedicineName = medicine.StockName;
                treatment.Dose = medicine.Dose;
                treatment.DoseUnit = medicine.DoseUnit;
                treatment.MeatWithdrawal = medicine.MeatWithdrawalDays;
                treatment.IsDairy = chkMilk.Value;
                // Quarter flags are true only when the Quarters header is switched on and that
                // quarter is ticked. With the header off, all four are false even if ticks remain
                // in the hidden editor.
                treatment.QuarterFrontLeft = hdrQuarters.Checked && quartersEditor.FrontLeft;
                treatment.QuarterFrontRight = hdrQuarters.Checked && quartersEditor.FrontRight;
                treatment.QuarterRearLeft = hdrQuarters.Checked && quartersEditor.RearLeft;
                treatment.QuarterRearRight = hdrQuarters.Checked && quartersEditor.RearRight;
                // -1 is stored for both organic withdrawals when the business is not organic.
                treatment.OrganicWithdrawal = organic ? medicine.OrganicMeatWithdrawalDays : -1;
                treatment.OrganicMilkWithdrawal = organic ? medicine.OrganicMilkWithdrawalDays : -1;
                treatment.IsOrganic = organic;
                // Keeps the treatment day and takes the time from timStart, so a chosen day with
                // 14:30 in timStart gives that day at 14:30. When milk production is no,
                // BLANK_DATE is stored.
                treatment.MilkStartTime = chkMilk.Value ? dtpTreatmentDate.Value.ReplaceTime(timStart.DateTime) : Constants.BLANK_DATE;
                treatment.TreatmentType = medicine.TreatmentType;

                // Dairy withdrawal is set only for a milking animal. The check date and results
                // are stored only when the check header is also on.
                if (treatment.IsDairy)
                {
                    treatment.DairyWithdrawal = medicine.MilkWithdrawalDays;
                    if (hdrMilkCheck.Checked)
                    {
                        treatment.DairyCheckDate = dtpDairyCheck.Value;
                        treatment.DairyCheckResults = txtDairyCheck.Text;
                    }
                }

                Treatments.Add(treatment);

                // DiscardLast runs after Use and is dated to the treatment date, so the remainder
                // is discarded after this dose is taken.
                if (medicine.DiscardRemainder)
                {
                    manager.DiscardLast(dtpTreatmentDate.Value, medicine.DiscardReason);
                }
            }

            // The progress range is one step per treatment; ProgressOne advances it in the loop
            // below.
            ProgressStart(Treatments.Count);

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Saving Treatments";

                foreach (var treatment in Treatments)
                {
                    // Update runs before ReSync and the scheme notification, so both see the saved
                    // treatment.
                    treatment.Update();
                    treatment.Animal.ReSync();
                    Globals.SchemeManager.CattleEventAdded(treatment);
                    ProgressOne();
                }

                ProgressEnd();

                // Stock changes staged in the first phase are written only after every treatment
                // has been written.
                foreach (var medicine in pnlStock.Panels)
                {
                    medicine.ProductManager.Update();
                }

                foreach (var treatment in Treatments)
                {
                    // Runs after the treatments and the stock have both been written.
                    treatment.UpdateMedicineFields();
                }

                connection.Commit();
            }
        }

        /// <summary>
        /// For each vet panel this creates a new Medicine record with PurchaseQty equal to the dose
        /// and Qty 0, a Treatment, and a ProductUsage with OperationType 1 for that dose. The
        /// ProductUsage's ProductId and OperationId can only be filled after medicine.Update and
        /// treatment.Update have run, so a tuple keeps the three objects together until then.
        /// </summary>
        private void SaveVet()
        {
            Status = "Preparing Save";

            var groupId = EventFactory.NextGroupId();
            var organic = Globals.BusinessDetails.IsOrganic;
            Treatments = new List<DataModel.Cattle.Treatment> { };
            var medicines = new List<DataModel.Medical.Medicine>();
            var medicineUsage = new List<Tuple<DataModel.Cattle.Treatment, ProductUsage, DataModel.Medical.Medicine>>();

            foreach (var medicine in pnlVet.Panels)
            {
                // Antibiotic values are combined over every antibiotic of the chosen medicine:
                // concentrations of 100 and 50 give 150, and names A and B give "A, B".
                var med = new DataModel.Medical.Medicine
                {
                    ProductName = medicine.MedicineName,
                    PurchaseDate = dtpTreatmentDate.Value,
                    Supplier = medicine.Supplier,
                    BatchNumber = medicine.BatchNumber,
                    PurchaseQty = medicine.Dose,
                    Qty = 0,
                    PurchaseUnit = medicine.DoseUnit,
                    UsageUnit = medicine.DoseUnit,
                    Expiry = medicine.Expiry,
                    Notes = "Supplied and administered by the vet",
                    WithdrawalCattleMeat = medicine.MeatWithdrawalDays,
                    WithdrawalCattleMilk = medicine.MilkWithdrawalDays,
                    WithdrawalCattleOrganicMeat = organic ? medicine.OrganicMeatWithdrawalDays : -1,
                    WithdrawalCattleOrganicMilk = organic ? medicine.OrganicMilkWithdrawalDays : -1,
                    TreatmentType = medicine.TreatmentType,
                    AntibioticConcentration = medicine.Medicine.Antibiotics.Sum(item => item.Concentration),
                    AntibioticIngredient = string.Join(", ", medicine.Medicine.Antibiotics.Select(item => item.Name))
                };
                medicines.Add(med);

                var treatment = new DataModel.Cattle.Treatment();
                var productUsage = new ProductUsage
                {
                    OperationType = 1,
                    QtyUsed = medicine.Dose,
                    QtyUsedUnit = medicine.DoseUnit,
                    Offset = 0,
                };

                // Item1 is the treatment, Item2 the usage and Item3 the medicine; the link-up loop
                // further down relies on this order.
                medicineUsage.Add(Tuple.Create(treatment, productUsage, med));

                treatment.Animal = animal;
                treatment.EventGroup = groupId;
                treatment.EventDate = dtpTreatmentDate.Value;
                treatment.EventNotes = pnlNotes.Notes;
                treatment.CattleStatusAtEvent = treatment.Animal.CattleStatus;
                treatment.EndTreatmentDate = Constants.BLANK_DATE;
                treatment.TreatmentReason = medicine.TreatmentReason;
                treatment.AdministeredBy = ddAdministeredBy.ContactId;
                treatment.MedicineName = med.ProductName;
                treatment.BatchNumber = med.BatchNumber;
                treatment.Dose = medicine.Dose;
                treatment.DoseUnit = medicine.DoseUnit;
                treatment.MeatWithdrawal = medicine.MeatWithdrawalDays;
                treatment.IsDairy = chkMilk.Value;
                treatment.QuarterFrontLeft = hdrQuarters.Checked && quartersEditor.FrontLeft;
                treatment.QuarterFrontRight = hdrQuarters.Checked && quartersEditor.FrontRight;
                treatment.QuarterRearLeft = hdrQuarters.Checked && quartersEditor.RearLeft;
                treatment.QuarterRearRight = hdrQuarters.Checked && quartersEditor.RearRight;
                treatment.OrganicWithdrawal = organic ? medicine.OrganicMeatWithdrawalDays : -1;
                treatment.OrganicMilkWithdrawal = organic ? medicine.OrganicMilkWithdrawalDays : -1;
                treatment.IsOrganic = organic;
                treatment.MilkStartTime = chkMilk.Value ? dtpTreatmentDate.Value.ReplaceTime(timStart.DateTime) : Constants.BLANK_DATE;
                treatment.TreatmentType = med.TreatmentType;
                if (treatment.IsDairy)
                {
                    treatment.DairyWithdrawal = medicine.MilkWithdrawalDays;
                    if (hdrMilkCheck.Checked)
                    {
                        treatment.DairyCheckDate = dtpDairyCheck.Value;
                        treatment.DairyCheckResults = txtDairyCheck.Text;
                    }
                }

                Treatments.Add(treatment);
            }

            ProgressStart(Treatments.Count);

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Recording Treatments";

                foreach (var treatment in Treatments)
                {
                    treatment.Update();
                    treatment.Animal.ReSync();
                    Globals.SchemeManager.CattleEventAdded(treatment);
                    ProgressOne();
                }

                ProgressEnd();

                Status = "Updating Stock";

                // Medicines are written before the usage loop because that loop reads each
                // medicine's ProductId.
                foreach (var medicine in medicines)
                {
                    medicine.Update();
                }
                foreach (var item in medicineUsage)
                {
                    item.Item2.ProductId = item.Item3.ProductId;
                    // The usage is tied to the treatment's EventId, which is read here after
                    // treatment.Update has run.
                    item.Item2.OperationId = item.Item1.EventId;
                    item.Item2.Update();
                }

                foreach (var treatment in Treatments)
                {
                    treatment.UpdateMedicineFields();
                }

                connection.Commit();
            }
        }

        #region Settings

        /// <summary>
        /// After the settings dialog returns OK, a field is switched to the new default only if it
        /// still holds the default that was in force before the dialog opened. For example, if
        /// Administered By still shows the original default person, it takes the new default; if
        /// the user has already chosen someone else, that choice is kept.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (var dialog = new frmAddTreatmentSettings())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (ddAdministeredBy.ContactId == dialog.OriginalAdministeredBy)
                {
                    ddAdministeredBy.ContactId = Settings.Cattle.DefaultTreatmentAdminsteredBy;
                }
                if (chkMilk.Value == dialog.OriginalMilk)
                {
                    chkMilk.Value = Settings.Cattle.DefaultMilkProduction;
                }
            }
        }


        /// <summary>
        /// F4 adds a medicine tab to whichever page the toggle has made visible.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyCode != Keys.F4)
            {
                return;
            }

            if (togTreatmentType.Checked)
            {
                pnlVet.AddTab();
            }
            else
            {
                pnlStock.AddTab();
            }
        }

        #endregion

        /// <summary>
        /// Runs on every close, including cancel, so the toggle position is stored even when
        /// nothing is saved.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            Settings.Cattle.TreatmentSpotVet = togTreatmentType.Checked;
            Settings.Cattle.Save();
        }

        /// <summary>
        /// The Tag of the button that opened the menu is converted to an int and passed as the
        /// preset index. On OK, the dialog's value becomes that button's text.
        /// </summary>
        private void DairyCheckEditPreset()
        {
            using (var dialog = new frmEditMilkCheckPreset(Convert.ToInt32(toolbarSource.Tag)))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    toolbarSource.Text = dialog.Value;
                }
            }
        }

        /// <summary>
        /// Shared by all four preset buttons; the button's text replaces the whole check results
        /// text.
        /// </summary>
        private void DairyCheckPreset_Click(object sender, EventArgs e)
        {
            txtDairyCheck.Text = ((Control)sender).Text;
        }

        /// <summary>
        /// Exactly one of the two medicine pages is visible, and it matches the toggle.
        /// </summary>
        private void togTreatmentType_CheckedChanged(object sender, EventArgs e)
        {
            pnlStock.Visible = !togTreatmentType.Checked;
            pnlVet.Visible = togTreatmentType.Checked;
        }

        /// <summary>
        /// With milk production no, the check header loses its title and toggle, and the time row
        /// is hidden. pnlMilkChecks shows only when milk is yes and the check header is on, the
        /// same rule that hdrDairyCheck_CheckChanged applies.
        /// </summary>
        private void chkDairy_ValueChanged(object sender, EventArgs e)
        {
            hdrMilkCheck.Title = chkMilk.Value ? "Treatment requires check" : string.Empty;
            hdrMilkCheck.ShowToggle = chkMilk.Value;
            pnlStartTime.Visible = chkMilk.Value;
            pnlMilkChecks.Visible = chkMilk.Value && hdrMilkCheck.Checked;
        }

        private void hdrQuarters_CheckChanged(object sender, EventArgs e)
        {
            quartersEditor.Visible = hdrQuarters.Checked;
        }

        private void hdrDairyCheck_CheckChanged(object sender, EventArgs e)
        {
            pnlMilkChecks.Visible = chkMilk.Value && hdrMilkCheck.Checked;
        }

        private void dtpTreatmentDate_Validating(object sender, CancelEventArgs e)
        {
            TreatmentDate_Validation();
        }

        private void ddAdministeredBy_Validating(object sender, CancelEventArgs e)
        {
            AdministeredBy_Validation();
        }

        /// <summary>
        /// The two checks are independent, so one date can raise both errors. Only this control's
        /// errors are cleared first, so the other fields keep theirs.
        /// </summary>
        private void TreatmentDate_Validation()
        {
            ClearError(-1, dtpTreatmentDate);

            if (animal.DateOfBirth > dtpTreatmentDate.Value)
            {
                AddError(-1, ValidationMessage.DateAfter("Birth date", "Treatment date"),
                    dtpTreatmentDate, lblTreatmentDate);
            }
            // OnFarmAt returns a lookup keyed by animal id. A missing entry is treated the same as
            // false and raises the not-on-farm error.
            if (!AnimalFactory.OnFarmAt(dtpTreatmentDate.Value, animal.AnimalId).TryGetValue(animal.AnimalId, out var onFarmAt) ||
                !onFarmAt)
            {
                AddError(-1, new ValidationItem($"The animal was not on farm on {dtpTreatmentDate.ShortDate}"),
                    dtpTreatmentDate, lblTreatmentDate);
            }
        }

        private void AdministeredBy_Validation()
        {
            ClearError(-1, ddAdministeredBy);

            if (ddAdministeredBy.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Who administered the treatment"),
                    ddAdministeredBy, lblAdministeredBy);
            }
        }

        /// <summary>
        /// Only the edit-preset tool is handled; any other tool key falls through with no action.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "DairyCheckEditPreset")
            {
                DairyCheckEditPreset();
            }
        }

        private void ToolbarsManager_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            toolbarSource = e.SourceControl;
        }

        /// <summary>
        /// Shared KeyUp handler for the entry controls, passed on to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer

        private System.ComponentModel.IContainer components;

        private UltraPanel pnlBasicDetails;
        private UltraPanel panel6;
        private UltraLabel lblTreatmentDate;
        private DateEditor dtpTreatmentDate;
        private UltraLabel ultraLabel11;
        private UltraLabel lblAdministeredBy;
        private DialogSectionHeader dialogSectionHeader3;
        private Contacts.PersonItems.PersonDropDown ddAdministeredBy;
        private UltraPanel ultraPanel22;
        private DialogSectionHeader hdrMilk;
        private UltraLabel ultraLabel7;
        private DateEditor dtpDairyCheck;
        /// <summary>
        /// Starts checked in the designer, so the dairy check details are stored by default
        /// whenever milk production is yes.
        /// </summary>
        private DialogSectionHeader hdrMilkCheck;
        private DialogSectionHeader hdrQuarters;
        private UltraTextEditor txtDairyCheck;
        private NotesSingle pnlNotes;
        private UltraButton btnDairy4;
        private UltraButton btnDairy3;
        private UltraButton btnDairy2;
        private UltraButton btnDairy1;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Top;
        /// <summary>
        /// pnlStock and pnlVet sit at the same place on the Treatment tab;
        /// togTreatmentType_CheckedChanged keeps only one of them visible, and pnlVet starts
        /// hidden.
        /// </summary>
        private MedicinePage pnlStock;
        private VetPage pnlVet;
        /// <summary>
        /// Starts on index 1, shown as "No"; the constructor then sets it from the default in
        /// Settings.
        /// </summary>
        private YesNoRadio chkMilk;
        private Medical.TreatmentItems.QuartersEditor quartersEditor;
        private DialogSectionHeader dialogSectionHeader4;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel5;
        private UltraPanel pnlStartTime;
        private UltraLabel lblStartTime;
        private UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private UltraPanel ultraPanel2;
        private UltraPanel ultraPanel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private ToggleSwitch togTreatmentType;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraLabel ultraLabel1;
        private UltraPanel ultraPanel4;
        private UltraPanel ultraPanel6;
        private UltraLabel ultraLabel2;
        private UltraPanel pnlMilkChecks;
        /// <summary>
        /// Takes only hours and minutes; SaveStock and SaveVet use its time with the treatment
        /// date's day.
        /// </summary>
        private UltraDateTimeEditor timStart;

        /// <summary>
        /// Lays out three tabs, Treatment, Additional and Notes. It wires the validating,
        /// value-changed and toggle handlers, attaches the preset context menu to the four dairy
        /// buttons with Tags 0 to 3, and registers the toolbar tools whose clicks reach
        /// ToolbarsManager_ToolClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DairyCheckPresetMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DairyCheckEditPreset");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DairyCheckEditPreset");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TrackBarMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TrackBarConfiguration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TrackBarConfiguration");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlStartTime = new Infragistics.Win.Misc.UltraPanel();
            this.timStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel22 = new Infragistics.Win.Misc.UltraPanel();
            this.chkMilk = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrMilk = new ValraLin.Controls.DialogSectionHeader();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ddAdministeredBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblTreatmentDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTreatmentDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblAdministeredBy = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.togTreatmentType = new ValraLin.Controls.Toggle.ToggleSwitch();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlStock = new RalveLia.Stock.MedicineItems.MedicinePage();
            this.pnlVet = new RalveLia.Stock.MedicineItems.VetPage();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlMilkChecks = new Infragistics.Win.Misc.UltraPanel();
            this.txtDairyCheck = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnDairy4 = new Infragistics.Win.Misc.UltraButton();
            this.btnDairy1 = new Infragistics.Win.Misc.UltraButton();
            this.btnDairy3 = new Infragistics.Win.Misc.UltraButton();
            this.btnDairy2 = new Infragistics.Win.Misc.UltraButton();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDairyCheck = new ValraLin.Controls.Editors.DateEditor();
            this.hdrMilkCheck = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.quartersEditor = new RalveLia.Medical.TreatmentItems.QuartersEditor();
            this.hdrQuarters = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this._WizardForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._WizardForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlStartTime.ClientArea.SuspendLayout();
            this.pnlStartTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timStart)).BeginInit();
            this.ultraPanel22.ClientArea.SuspendLayout();
            this.ultraPanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMilk)).BeginInit();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTreatmentDate)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.pnlMilkChecks.ClientArea.SuspendLayout();
            this.pnlMilkChecks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDairyCheck)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDairyCheck)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 497);
            this.pnlButtons.Size = new System.Drawing.Size(740, 48);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetails);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl1.Controls.Add(this.pnlStock);
            this.ultraTabPageControl1.Controls.Add(this.pnlVet);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(736, 422);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlStartTime);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel22);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrMilk);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 176);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlStartTime
            // 
            // 
            // pnlStartTime.ClientArea
            // 
            this.pnlStartTime.ClientArea.Controls.Add(this.timStart);
            this.pnlStartTime.ClientArea.Controls.Add(this.lblStartTime);
            this.pnlStartTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStartTime.Location = new System.Drawing.Point(0, 144);
            this.pnlStartTime.Name = "pnlStartTime";
            this.pnlStartTime.Size = new System.Drawing.Size(368, 24);
            this.pnlStartTime.TabIndex = 5;
            this.pnlStartTime.TabStop = false;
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
            // lblStartTime
            // 
            this.lblStartTime.Location = new System.Drawing.Point(8, 0);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(112, 23);
            this.lblStartTime.StyleSetName = "OptionalLabel";
            this.lblStartTime.TabIndex = 639;
            this.lblStartTime.Text = "Treatment Time:";
            // 
            // ultraPanel22
            // 
            // 
            // ultraPanel22.ClientArea
            // 
            this.ultraPanel22.ClientArea.Controls.Add(this.chkMilk);
            this.ultraPanel22.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel22.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel22.Name = "ultraPanel22";
            this.ultraPanel22.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel22.TabIndex = 4;
            this.ultraPanel22.TabStop = false;
            // 
            // chkMilk
            // 
            this.chkMilk.CheckedIndex = 1;
            this.chkMilk.Location = new System.Drawing.Point(128, 8);
            this.chkMilk.Name = "chkMilk";
            this.chkMilk.Size = new System.Drawing.Size(168, 23);
            this.chkMilk.TabIndex = 2;
            this.chkMilk.Text = "No";
            this.chkMilk.ValueChanged += new System.EventHandler(this.chkDairy_ValueChanged);
            this.chkMilk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 639;
            this.ultraLabel11.Text = "Milk Production:";
            // 
            // hdrMilk
            // 
            this.hdrMilk.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrMilk.Location = new System.Drawing.Point(0, 88);
            this.hdrMilk.Name = "hdrMilk";
            this.hdrMilk.Size = new System.Drawing.Size(368, 24);
            this.hdrMilk.TabIndex = 4;
            this.hdrMilk.Title = "Milk";
            // 
            // panel6
            // 
            // 
            // panel6.ClientArea
            // 
            this.panel6.ClientArea.Controls.Add(this.ddAdministeredBy);
            this.panel6.ClientArea.Controls.Add(this.lblTreatmentDate);
            this.panel6.ClientArea.Controls.Add(this.dtpTreatmentDate);
            this.panel6.ClientArea.Controls.Add(this.lblAdministeredBy);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(368, 64);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // ddAdministeredBy
            // 
            this.ddAdministeredBy.Location = new System.Drawing.Point(128, 32);
            this.ddAdministeredBy.Name = "ddAdministeredBy";
            this.ddAdministeredBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employee | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Inseminator) 
            | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vets)));
            this.ddAdministeredBy.Size = new System.Drawing.Size(232, 23);
            this.ddAdministeredBy.TabIndex = 2;
            this.ddAdministeredBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddAdministeredBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddAdministeredBy_Validating);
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
            this.dtpTreatmentDate.DateButtons.Add(dateButton1);
            this.dtpTreatmentDate.Location = new System.Drawing.Point(128, 8);
            this.dtpTreatmentDate.Name = "dtpTreatmentDate";
            this.dtpTreatmentDate.NonAutoSizeHeight = 21;
            this.dtpTreatmentDate.Size = new System.Drawing.Size(200, 23);
            this.dtpTreatmentDate.TabIndex = 1;
            this.dtpTreatmentDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpTreatmentDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpTreatmentDate_Validating);
            // 
            // lblAdministeredBy
            // 
            this.lblAdministeredBy.Location = new System.Drawing.Point(0, 32);
            this.lblAdministeredBy.Name = "lblAdministeredBy";
            this.lblAdministeredBy.Size = new System.Drawing.Size(120, 23);
            this.lblAdministeredBy.StyleSetName = "MandatoryLabel";
            this.lblAdministeredBy.TabIndex = 601;
            this.lblAdministeredBy.Text = "Administered By:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Enter treatment details";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.Location = new System.Drawing.Point(368, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 176);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 2;
            this.ultraPanel2.TabStop = false;
            this.ultraPanel2.Tag = "1";
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.label3);
            this.ultraPanel3.ClientArea.Controls.Add(this.label2);
            this.ultraPanel3.ClientArea.Controls.Add(this.togTreatmentType);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(1, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(367, 40);
            this.ultraPanel3.StyleSetName = "DialogPanel";
            this.ultraPanel3.TabIndex = 624;
            this.ultraPanel3.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(224, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 24);
            this.label3.TabIndex = 681;
            this.label3.Text = "Vet Administered";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 24);
            this.label2.TabIndex = 680;
            this.label2.Text = "Stock Cupboard";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // togTreatmentType
            // 
            this.togTreatmentType.Location = new System.Drawing.Point(156, 11);
            this.togTreatmentType.Name = "togTreatmentType";
            this.togTreatmentType.OffFont = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.togTreatmentType.OffForeColor = System.Drawing.Color.White;
            this.togTreatmentType.OnFont = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.togTreatmentType.OnForeColor = System.Drawing.Color.White;
            this.togTreatmentType.Size = new System.Drawing.Size(56, 19);
            this.togTreatmentType.Style = ValraLin.Controls.Toggle.ToggleSwitch.ToggleSwitchStyle.Carbon;
            this.togTreatmentType.TabIndex = 679;
            this.togTreatmentType.CheckedChanged += new ValraLin.Controls.Toggle.ToggleSwitch.CheckedChangedDelegate(this.togTreatmentType_CheckedChanged);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(1, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader1.TabIndex = 623;
            this.dialogSectionHeader1.Title = "Select treatment type";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 176);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 647;
            // 
            // pnlStock
            // 
            this.pnlStock.BackColor = System.Drawing.Color.White;
            this.pnlStock.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlStock.Location = new System.Drawing.Point(0, 176);
            this.pnlStock.Name = "pnlStock";
            this.pnlStock.Size = new System.Drawing.Size(736, 248);
            this.pnlStock.Species = RalveLia.Stock.MedicineItems.MedicinePage.SpeciesEnum.Cattle;
            this.pnlStock.TabIndex = 3;
            // 
            // pnlVet
            // 
            this.pnlVet.BackColor = System.Drawing.Color.White;
            this.pnlVet.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlVet.Location = new System.Drawing.Point(0, 176);
            this.pnlVet.Name = "pnlVet";
            this.pnlVet.Size = new System.Drawing.Size(736, 248);
            this.pnlVet.Species = RalveLia.Stock.MedicineItems.VetPage.SpeciesEnum.Cattle;
            this.pnlVet.TabIndex = 4;
            this.pnlVet.Visible = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel6);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(736, 422);
            // 
            // ultraPanel6
            // 
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.pnlMilkChecks);
            this.ultraPanel6.ClientArea.Controls.Add(this.hdrMilkCheck);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel6.Location = new System.Drawing.Point(369, 0);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(367, 422);
            this.ultraPanel6.TabIndex = 678;
            // 
            // pnlMilkChecks
            // 
            // 
            // pnlMilkChecks.ClientArea
            // 
            this.pnlMilkChecks.ClientArea.Controls.Add(this.txtDairyCheck);
            this.pnlMilkChecks.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlMilkChecks.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlMilkChecks.ClientArea.Controls.Add(this.ultraPanel5);
            this.pnlMilkChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMilkChecks.Location = new System.Drawing.Point(0, 24);
            this.pnlMilkChecks.Name = "pnlMilkChecks";
            this.pnlMilkChecks.Size = new System.Drawing.Size(367, 398);
            this.pnlMilkChecks.TabIndex = 676;
            this.pnlMilkChecks.Visible = false;
            // 
            // txtDairyCheck
            // 
            this.txtDairyCheck.AcceptsReturn = true;
            this.txtDairyCheck.AcceptsTab = true;
            this.txtDairyCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDairyCheck.Location = new System.Drawing.Point(0, 88);
            this.txtDairyCheck.MaxLength = 255;
            this.txtDairyCheck.Multiline = true;
            this.txtDairyCheck.Name = "txtDairyCheck";
            this.txtDairyCheck.NullText = "(Check not yet performed)";
            this.txtDairyCheck.Size = new System.Drawing.Size(367, 310);
            this.txtDairyCheck.StyleSetName = "Borderless";
            this.txtDairyCheck.TabIndex = 644;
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
            this.ultraPanel1.Location = new System.Drawing.Point(0, 64);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(367, 24);
            this.ultraPanel1.TabIndex = 675;
            // 
            // btnDairy4
            // 
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.btnDairy4.Appearance = appearance1;
            this.ToolbarsManager.SetContextMenuUltra(this.btnDairy4, "DairyCheckPresetMenu");
            this.btnDairy4.Location = new System.Drawing.Point(279, -1);
            this.btnDairy4.Name = "btnDairy4";
            this.btnDairy4.ShowFocusRect = false;
            this.btnDairy4.ShowOutline = false;
            this.btnDairy4.Size = new System.Drawing.Size(91, 25);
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
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.btnDairy1.Appearance = appearance2;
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
            appearance3.FontData.SizeInPoints = 9F;
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.btnDairy3.Appearance = appearance3;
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
            appearance4.FontData.SizeInPoints = 9F;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.btnDairy2.Appearance = appearance4;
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
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 40);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader4.TabIndex = 674;
            this.dialogSectionHeader4.Title = "Check results";
            // 
            // ultraPanel5
            // 
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel5.ClientArea.Controls.Add(this.dtpDairyCheck);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(367, 40);
            this.ultraPanel5.StyleSetName = "DialogPanel";
            this.ultraPanel5.TabIndex = 643;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "MandatoryLabel";
            this.ultraLabel7.TabIndex = 642;
            this.ultraLabel7.Text = "Date Checked:";
            // 
            // dtpDairyCheck
            // 
            this.dtpDairyCheck.AllowNull = false;
            this.dtpDairyCheck.AutoSize = false;
            this.dtpDairyCheck.DateButtons.Add(dateButton2);
            this.dtpDairyCheck.Location = new System.Drawing.Point(128, 8);
            this.dtpDairyCheck.Name = "dtpDairyCheck";
            this.dtpDairyCheck.NonAutoSizeHeight = 21;
            this.dtpDairyCheck.Size = new System.Drawing.Size(200, 23);
            this.dtpDairyCheck.TabIndex = 641;
            // 
            // hdrMilkCheck
            // 
            this.hdrMilkCheck.Checked = true;
            this.hdrMilkCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrMilkCheck.Location = new System.Drawing.Point(0, 0);
            this.hdrMilkCheck.Name = "hdrMilkCheck";
            this.hdrMilkCheck.ShowToggle = true;
            this.hdrMilkCheck.Size = new System.Drawing.Size(367, 24);
            this.hdrMilkCheck.TabIndex = 673;
            this.hdrMilkCheck.Title = "Treatment requires check";
            this.hdrMilkCheck.TopLine = false;
            this.hdrMilkCheck.CheckChanged += new System.EventHandler(this.hdrDairyCheck_CheckChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 422);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 677;
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.quartersEditor);
            this.ultraPanel4.ClientArea.Controls.Add(this.hdrQuarters);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(368, 422);
            this.ultraPanel4.TabIndex = 676;
            // 
            // quartersEditor
            // 
            this.quartersEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.quartersEditor.Location = new System.Drawing.Point(0, 24);
            this.quartersEditor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.quartersEditor.Name = "quartersEditor";
            this.quartersEditor.Size = new System.Drawing.Size(368, 104);
            this.quartersEditor.TabIndex = 672;
            this.quartersEditor.Visible = false;
            // 
            // hdrQuarters
            // 
            this.hdrQuarters.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrQuarters.Location = new System.Drawing.Point(0, 0);
            this.hdrQuarters.Name = "hdrQuarters";
            this.hdrQuarters.ShowToggle = true;
            this.hdrQuarters.Size = new System.Drawing.Size(368, 24);
            this.hdrQuarters.TabIndex = 6;
            this.hdrQuarters.Title = "Quarters";
            this.hdrQuarters.TopLine = false;
            this.hdrQuarters.CheckChanged += new System.EventHandler(this.hdrQuarters_CheckChanged);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(736, 422);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(736, 422);
            this.pnlNotes.TabIndex = 134;
            this.pnlNotes.TopVisible = false;
            // 
            // _WizardForm_Toolbars_Dock_Area_Left
            // 
            this._WizardForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._WizardForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._WizardForm_Toolbars_Dock_Area_Left.Name = "_WizardForm_Toolbars_Dock_Area_Left";
            this._WizardForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 545);
            this._WizardForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.WizardForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool2.SharedPropsInternal.Caption = "DairyCheckPresetMenu";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7});
            buttonTool8.SharedPropsInternal.Caption = "Edit Preset...";
            popupMenuTool3.SharedPropsInternal.Caption = "TrackBarMenu";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9});
            buttonTool10.SharedPropsInternal.Caption = "Configuration...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            buttonTool8,
            popupMenuTool3,
            buttonTool10});
            this.ToolbarsManager.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ToolbarsManager_BeforeToolDropdown);
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _WizardForm_Toolbars_Dock_Area_Right
            // 
            this._WizardForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._WizardForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(740, 0);
            this._WizardForm_Toolbars_Dock_Area_Right.Name = "_WizardForm_Toolbars_Dock_Area_Right";
            this._WizardForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 545);
            this._WizardForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _WizardForm_Toolbars_Dock_Area_Top
            // 
            this._WizardForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._WizardForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._WizardForm_Toolbars_Dock_Area_Top.Name = "_WizardForm_Toolbars_Dock_Area_Top";
            this._WizardForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(740, 0);
            this._WizardForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _WizardForm_Toolbars_Dock_Area_Bottom
            // 
            this._WizardForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._WizardForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 545);
            this._WizardForm_Toolbars_Dock_Area_Bottom.Name = "_WizardForm_Toolbars_Dock_Area_Bottom";
            this._WizardForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(740, 0);
            this._WizardForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(740, 449);
            this.tbcTabs.TabIndex = 689;
            ultraTab6.Key = "Treatment";
            ultraTab6.TabPage = this.ultraTabPageControl1;
            ultraTab6.Text = "Treatment";
            ultraTab7.Key = "Additional";
            ultraTab7.TabPage = this.ultraTabPageControl2;
            ultraTab7.Text = "Additional";
            ultraTab8.Key = "Notes";
            ultraTab8.TabPage = this.ultraTabPageControl4;
            ultraTab8.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab6,
            ultraTab7,
            ultraTab8});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(736, 422);
            // 
            // frmAddSpotTreatment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(740, 545);
            this.Controls.Add(this.tbcTabs);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Top);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Cattle;
            this.Name = "frmAddSpotTreatment";
            this.ShowSettings = true;
            this.Text = "Add Spot Treatment";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlStartTime.ClientArea.ResumeLayout(false);
            this.pnlStartTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timStart)).EndInit();
            this.ultraPanel22.ClientArea.ResumeLayout(false);
            this.ultraPanel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMilk)).EndInit();
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTreatmentDate)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.pnlMilkChecks.ClientArea.ResumeLayout(false);
            this.pnlMilkChecks.ClientArea.PerformLayout();
            this.pnlMilkChecks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDairyCheck)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDairyCheck)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
