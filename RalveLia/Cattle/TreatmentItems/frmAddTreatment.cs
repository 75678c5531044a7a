/*
 * Runs a wizard dialog that records one treatment event for a list of cattle. Each constructor
 * fills the animal list from a different source: picked animals, EID readings, a batch, a portal
 * session, or portal spot or prescription treatments. Every constructor must assign `extensions`
 * before calling `Preparation`, because `Preparation` wraps that list in the view the animal grid
 * binds to. `Preparation` also sets defaults from settings and registers the wizard pages. The
 * validation methods check each page. `LoadSummary` and `Save` choose their path by which medicine
 * page, Stock or VetMedicine, the wizard currently holds.
 */
using System;
using ValraLin.Data.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.RalveLiaHub;
using RalveLia.Data.Hardware;
using RalveLia.Data.Medical;
using RalveLia.Data.Portal;
using static RalveLia.Data.Settings;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Hardware;
using ValraLin.Validation;

namespace RalveLia.Cattle.TreatmentItems {
    public partial class frmAddTreatment : ValraLin.Forms.WizardForm {

        #region Fields

        /// <summary>
        /// Backing list of treatment rows, one per animal. It is assigned once per constructor and
        /// then only added to, so the grid view built over it in Preparation stays tied to the same
        /// instance.
        /// </summary>
        private readonly BindingList<TreatmentExtension> extensions;
        /// <summary>
        /// View over extensions that serves as the animal grid's data source. It is created in
        /// Preparation, so it does not exist until Preparation has run.
        /// </summary>
        private BindingListView<TreatmentExtension> view;
        private Control toolbarSource;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlTreatmentType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.Buttons.ImageButton btnStandard;
        private ValraLin.Controls.Buttons.ImageButton btnVet;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentDate;
        private ValraLin.Controls.Editors.DateEditor dtpTreatmentDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel lblHerd;
        private Infragistics.Win.Misc.UltraLabel lblAdministeredBy;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddAdministeredBy;
        private Infragistics.Win.Misc.UltraLabel lblLastBatchNumber;
        private Infragistics.Win.Misc.UltraPanel ultraPanel22;
        private ValraLin.Controls.DialogSectionHeader hdrDairy;
        private Infragistics.Win.Misc.UltraPanel pnlMilk;
        private Infragistics.Win.Misc.UltraPanel pnlDairyCheck;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.Editors.DateEditor dtpDairyCheck;
        private ValraLin.Controls.DialogSectionHeader hdrDairyCheck;
        private ValraLin.Controls.DialogSectionHeader hdrQuarters;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDairyCheck;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel59;
        private Infragistics.Win.Misc.UltraLabel ultraLabel60;
        private Infragistics.Win.Misc.UltraLabel ultraLabel61;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.CyvirenEditGrid gridAnimals;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.Buttons.ImageButton btnEid;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnBatch;
        private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
        private ValraLin.Controls.BarcodeReader BarcodeReader;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTreatmentCost;
        private Infragistics.Win.Misc.UltraButton btnDairy4;
        private Infragistics.Win.Misc.UltraButton btnDairy3;
        private Infragistics.Win.Misc.UltraButton btnDairy2;
        private Infragistics.Win.Misc.UltraButton btnDairy1;
        private ValraLin.Controls.Buttons.ImageButton btnOperation;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel7;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel pnlOperationReason;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentReason;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddOtherReason;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private RalveLia.Stock.MedicineItems.MedicinePage pnlStock;
        private RalveLia.Stock.MedicineItems.VetPage pnlVet;
        private Infragistics.Win.Misc.UltraPanel pnlCourse;
        private ValraLin.Controls.Editors.YesNoRadio chkDairy;
        private ValraLin.Controls.Editors.YesNoRadio chkCourse;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblCourseAnimals;
        private Infragistics.Win.Misc.UltraPanel ultraPanel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel lblCourseApplications;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private ValraLin.Controls.Sliders.MACTrackBar numDailyDoses;
        private ValraLin.Controls.Sliders.MACTrackBar numRepetitions;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private ValraLin.Controls.Sliders.MACTrackBar numDaysApart;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private RalveLia.Medical.TreatmentItems.QuartersEditor quartersEditor;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Filter.Strip ftrAnimals;
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.Misc.UltraPanel pnlCounter;
        private Infragistics.Win.Misc.UltraLabel lblCounter;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblTop;
        private Infragistics.Win.Misc.UltraLabel lblEndTime;
        private Infragistics.Win.Misc.UltraPanel pnlStartTime;
        private Infragistics.Win.Misc.UltraLabel lblStartTime;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
        private Infragistics.Win.Misc.UltraPanel pnlOperationOtherReason;
        private Infragistics.Win.Misc.UltraLabel lblOtherReason;
        private ValraLin.Controls.DropDowns.IntDropDown ddReason;
        private ValraLin.Controls.Buttons.ImageButton btnCsv;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timEnd;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timStart;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds one row per selected animal before Preparation runs, so the grid and counter show
        /// them as soon as the view is bound.
        /// </summary>
        public frmAddTreatment(List<Animal> selectedAnimals) {
            InitializeComponent();
            // Projects each Animal into a TreatmentExtension and copies the results into a new
            // list. Later edits to the caller's list do not reach the grid.
            extensions = new BindingList<TreatmentExtension>(selectedAnimals.Select(item => new TreatmentExtension(item)).ToList());

            Preparation();

            UpdateCounter();
        }

        /// <summary>
        /// Opens the wizard from an EID reading session. The list starts empty and is filled from
        /// the readings after the defaults are in place.
        /// </summary>
        public frmAddTreatment(SessionData session, List<ReadItem> eidAnimals) {
            InitializeComponent();
            extensions = new BindingList<TreatmentExtension>();

            Preparation();

            // A null session, or one carrying the blank-date marker, leaves the default of today
            // set by Preparation. Otherwise only the date part of the session date is used.
            if (session != null && session.SessionDate != Constants.BLANK_DATE) {
                dtpTreatmentDate.Value = session.SessionDate.Date;
            }

            // Runs after Preparation, so the view and grid already exist when the readings are
            // turned into rows.
            AddEid(eidAnimals);
        }

        /// <summary>
        /// Opens the wizard for a batch of animals. The rows are added after Preparation so the
        /// grid binding is in place.
        /// </summary>
        public frmAddTreatment(List<AnimalBatch> batchAnimals) {
            InitializeComponent();
            extensions = new BindingList<TreatmentExtension>();

            Preparation();

            AddBatch(batchAnimals);
        }

        /// <summary>
        /// Opens the wizard from a portal cattle session. Its extended details are parsed as JSON
        /// and used to pre-fill the administering person and the medicine tabs.
        /// </summary>
        public frmAddTreatment(PortalCattleSession session, List<PortalCattleSessionItem> portalAnimals) {
            InitializeComponent();
            extensions = new BindingList<TreatmentExtension>();

            Preparation();

            // If the session is null, or the JSON does not parse, or it parses to null, no tab or
            // person is pre-filled and only the animals are added.
            if (session != null && session.ExtendedDetails.TryParseJson(out HubCattleSessionTreatment details) && details != null) {
                // A value of -1 is skipped in this and the following checks, so the control keeps
                // the default set in Preparation.
                if (details.AdministeredBy != -1) {
                    ddAdministeredBy.ContactId = details.AdministeredBy;
                }

                // A prescription produces one medicine tab per prescription item. A
                // non-prescription session produces a single tab built from the session's own
                // medicine fields.
                if (details.IsPrescription) {
                    foreach (PrescriptionItem item in PrescriptionItemFactory.LoadPrescription(details.PrescriptionId)) {
                        var panel = pnlStock.AddTab(item.MedicineName, item.Dose);

                        if (item.DoseUnit != -1) {
                            panel.DoseUnit = item.DoseUnit;
                        }

                        if (item.CattleTreatmentReason != -1) {
                            panel.TreatmentReasonId = item.CattleTreatmentReason;
                        }

                        // The free-text reason is copied only when no reason id is chosen (0 or
                        // -1) and the text is not empty. For example, reason -1 with text "lame"
                        // sets TreatmentReason to "lame". Reason 3 with text "lame" keeps only the
                        // id.
                        if ((item.CattleTreatmentReason == 0 || item.CattleTreatmentReason == -1) && !item.TreatmentReason.Empty()) {
                            panel.TreatmentReason = item.TreatmentReason;
                        }

                        // A treatment type of 0 is skipped, leaving the panel's own type.
                        if (item.TreatmentType != 0) {
                            panel.TreatmentType = item.TreatmentType;
                        }
                    }
                } else {
                    // The null-coalesce gives AddTab an empty name rather than null when the
                    // session has no medicine name.
                    var panel = pnlStock.AddTab(details.MedicineName ?? string.Empty, details.Dose);

                    if (details.DoseUnit != -1) {
                        panel.DoseUnit = details.DoseUnit;
                    }

                    if (details.TreatmentReason != -1) {
                        panel.TreatmentReasonId = details.TreatmentReason;
                    }

                    if ((details.TreatmentReason == 0 || details.TreatmentReason == -1) && !details.TreatmentOtherReason.Empty()) {
                        panel.TreatmentReason = details.TreatmentOtherReason;
                    }

                    if (details.TreatmentType != 0) {
                        panel.TreatmentType = details.TreatmentType;
                    }
                }
            }

            // Animals are added last, after all tab and contact defaults are applied.
            AddPortal(portalAnimals);
        }

        /// <summary>
        /// Opens the wizard from portal spot treatments. Form-level values come only from the first
        /// item, and every item contributes an animal row. Each field is copied only when the
        /// checker matches its index.
        /// </summary>
        public frmAddTreatment(List<PortalCattleSpotTreatment> portalTreatments, PortalEventChecker checker) {
            InitializeComponent();
            extensions = new BindingList<TreatmentExtension>();

            Preparation();

            // With a null list the form opens with Preparation's defaults and no animals.
            if (portalTreatments == null) {
                return;
            }

            var calving = portalTreatments.First();

            // The dairy check date is moved along with the treatment date, so it stays seven days
            // after it. This matches the today-plus-seven default in Preparation. For example, a
            // treatment on the 10th gives a check on the 17th.
            if (calving.TreatmentDate != Constants.BLANK_DATE && checker.IsMatch(1)) {
                dtpTreatmentDate.Value = calving.TreatmentDate.Date;
                dtpDairyCheck.Value = dtpTreatmentDate.Value.AddDays(7);
            }

            if (calving.AdministeredBy != -1 && checker.IsMatch(2)) {
                ddAdministeredBy.ContactId = calving.AdministeredBy;
            }

            // An unmatched name or dose still creates a tab, with an empty name or zero dose. The
            // tab is therefore always present for the user to fill in.
            var medicineName = checker.IsMatch(3) ? calving.MedicineName : string.Empty;
            decimal dose = checker.IsMatch(4) ? calving.Dose : decimal.Zero;

            var panel = pnlStock.AddTab(medicineName, dose);

            // Dose unit is gated by the same checker index as dose, so the two are copied together
            // or not at all.
            if (calving.DoseUnit != -1 && checker.IsMatch(4)) {
                panel.DoseUnit = calving.DoseUnit;
            }

            if (calving.TreatmentReason != -1 && checker.IsMatch(6)) {
                panel.TreatmentReasonId = calving.TreatmentReason;
            }

            if (calving.TreatmentLocation != -1 && checker.IsMatch(9)) {
                ddLocation.LocationId = calving.TreatmentLocation;
            }

            // Index 6 gates both the reason id above and this free text. Unlike the session path,
            // the text is copied even when a reason id was also set.
            if (!calving.TreatmentOtherReason.Empty() && checker.IsMatch(6)) {
                panel.TreatmentReason = calving.TreatmentOtherReason;
            }

            // Always forced to Medicine for spot treatments, whatever the source item holds.
            panel.TreatmentType = RalveLia.Data.Cattle.TreatmentType.Medicine;

            if (!calving.BatchNumber.Empty() && checker.IsMatch(10)) {
                panel.OnlyBatchNumber(calving.BatchNumber);
            }


            // Each source item becomes one row carrying its own treatment note. A repeated animal
            // yields repeated rows, which ValidationAnimals later reports as duplicates by eartag.
            foreach (PortalCattleSpotTreatment calvingItem in portalTreatments) {
                extensions.Add(new TreatmentExtension(calvingItem.Animal, calvingItem.TreatmentNote));
            }

            UpdateCounter();
        }

        /// <summary>
        /// Opens the wizard from portal prescription treatments. Date and person come from the
        /// first item through the checker. One medicine tab is created per item of the first
        /// entry's prescription.
        /// </summary>
        public frmAddTreatment(List<PortalCattlePrescriptTreatment> portalTreatments, PortalEventChecker checker) {
            InitializeComponent();
            extensions = new BindingList<TreatmentExtension>();

            Preparation();

            if (portalTreatments == null) {
                return;
            }

            var calving = portalTreatments.First();

            if (calving.TreatmentDate != Constants.BLANK_DATE && checker.IsMatch(1)) {
                dtpTreatmentDate.Value = calving.TreatmentDate.Date;
                dtpDairyCheck.Value = dtpTreatmentDate.Value.AddDays(7);
            }

            if (calving.AdministeredBy != -1 && checker.IsMatch(2)) {
                ddAdministeredBy.ContactId = calving.AdministeredBy;
            }

            // If index 7 does not match, no medicine tab is created here. The Stock page then
            // relies on whatever the user adds.
            if (checker.IsMatch(7)) {
                foreach (PrescriptionItem item in PrescriptionItemFactory.LoadPrescription(calving.PrescriptionId)) {
                    var panel = pnlStock.AddTab(item.MedicineName, item.Dose);

                    if (item.DoseUnit != -1) {
                        panel.DoseUnit = item.DoseUnit;
                    }

                    if (item.CattleTreatmentReason != -1) {
                        panel.TreatmentReasonId = item.CattleTreatmentReason;
                    }

                    // Same free-text rule as the session path. Text is used only when the reason
                    // id is 0 or -1 and the text is not empty.
                    if ((item.CattleTreatmentReason == 0 || item.CattleTreatmentReason == -1) && !item.TreatmentReason.Empty()) {
                        panel.TreatmentReason = item.TreatmentReason;
                    }

                    if (item.TreatmentType != 0) {
                        panel.TreatmentType = item.TreatmentType;
                    }
                }
            }

            // Every item adds a row with its note, whether or not any checker index matched.
            foreach (PortalCattlePrescriptTreatment calvingItem in portalTreatments) {
                extensions.Add(new TreatmentExtension(calvingItem.Animal, calvingItem.TreatmentNote));
            }

            UpdateCounter();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Has a public getter, but the setter is private, so only this form can assign it.
        /// </summary>
        public List<Data.Cattle.Treatment> Treatments { get; private set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Shared setup for every constructor. It binds the grid, loads button images, applies
        /// defaults from settings and registers the wizard pages in display order. It reads
        /// extensions, so that field must already be set.
        /// </summary>
        private void Preparation() {
            SetHeader("Add Treatment");

            // Keys the saved grid layout by the form's full type name. This gives
            // "RalveLia.Cattle.TreatmentItems.frmAddTreatment.Animals".
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            // Creates the view over extensions and binds it in one step. Rows added to extensions
            // later are seen through this view.
            gridAnimals.DataSource = view = new BindingListView<TreatmentExtension>(extensions);

            btnStandard.LoadImages(RalveLia.Common.Images.Size48x48.Normal.Syringe, RalveLia.Common.Images.Size48x48.Hot.Syringe);
            btnVet.LoadImages(RalveLia.Common.Images.Size48x48.Normal.Doctor, RalveLia.Common.Images.Size48x48.Hot.Doctor);
            btnOperation.LoadImages(RalveLia.Common.Images.Size48x48.Normal.Surgeon, RalveLia.Common.Images.Size48x48.Hot.Surgeon);

            btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
            btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            // Fills the reason drop-down from the TreatmentReason enum's value pairs.
            ddReason.Populate(Data.Cattle.Enums.TreatmentReason.ValuePairs());

            pnlStartTime.Visible = false;

            // The four dairy-check preset buttons take their captions from settings, so the text
            // shown varies by installation.
            btnDairy1.Text = Data.Settings.Cattle.TreatmentDairyCheckPreset.Preset1;
            btnDairy2.Text = Data.Settings.Cattle.TreatmentDairyCheckPreset.Preset2;
            btnDairy3.Text = Data.Settings.Cattle.TreatmentDairyCheckPreset.Preset3;
            btnDairy4.Text = Data.Settings.Cattle.TreatmentDairyCheckPreset.Preset4;

            // Defaults that constructors may overwrite afterwards. The dairy check starts seven
            // days after today, matching the offset the portal constructors apply to an imported
            // treatment date.
            dtpTreatmentDate.Value = DateTime.Today;
            ddAdministeredBy.ContactId = Data.Settings.Cattle.DefaultTreatmentAdminsteredBy;
            ddLocation.LocationId = Data.Settings.Cattle.DefaultTreatmentLocation;
            chkDairy.Value = Data.Settings.Cattle.DefaultMilkProduction;
            dtpDairyCheck.Value = DateTime.Today.AddDays(7);

            // Pages are registered in this order. The Notes page is included only when the
            // TreatmentNotes wizard-page setting is on.
            wizard.AddPanel((int)WizardPageType.Treatment, pnlTreatmentType);
            wizard.AddPanel((int)WizardPageType.BasicDetails, pnlBasicDetails);
            wizard.AddPanel((int)WizardPageType.Animals, pnlAnimals);
            wizard.AddPanel((int)WizardPageType.Stock, pnlStock);
            if (Data.Settings.Cattle.WizardPage.TreatmentNotes) {
                wizard.AddPanel((int)WizardPageType.Notes, pnlNotes);
            }

            // Summary is registered last so it follows every data page, including the optional
            // Notes page.
            wizard.AddPanel((int)WizardPageType.Summary, pnlSummary);

            ActiveControl = dtpTreatmentDate;

            // Runs with whatever rows exist so far. Constructors that add rows later call it
            // again.
            UpdateCounter();
        }

        /// <summary>
        /// Clears the page's old errors first, so messages from an earlier attempt do not linger.
        /// It then runs each field check and reports whether any errors remain.
        /// </summary>
        private bool ValidationBasicDetails() {
            ClearErrors((int)WizardPageType.BasicDetails);

            AdministeredBy_Validation();
            Reason_Validation();
            OtherReason_Validation();
            Location_Validation();

            return CheckValidation((int)WizardPageType.BasicDetails);
        }

        /// <summary>
        /// Checks the animal rows against the treatment date and for duplicates. Errors are written
        /// both to the wizard page and onto the matching grid rows.
        /// </summary>
        private bool ValidationAnimals() {
            ClearErrors((int)WizardPageType.Animals);

            // An empty list produces only the minimum-animal error. The on-farm lookup and per-row
            // checks are skipped.
            if (!extensions.Any()) {
                AddError((int)WizardPageType.Animals, ValidationMessage.Minimum("Animal"));
            } else {
                // Fetches on-farm status for all animal ids at the treatment date in one call,
                // keyed by AnimalId.
                var onFarmAnimals = Data.Cattle.AnimalFactory.OnFarmAt(dtpTreatmentDate.Value, extensions.Select(item => item.AnimalId).ToArray());

                // Grid errors under the "Errors" key are cleared before the checks, so a row that
                // is now valid loses its earlier marker.
                gridAnimals.ClearErrors("Errors");

                foreach (var animal in extensions) {
                    // Finds the grid row whose bound object is this exact row instance. If none is
                    // found, the error is still added to the page but not to the grid.
                    var row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(item => item.ListObject == animal);

                    if (animal.DateOfBirth > dtpTreatmentDate.Value) {
                        AddError((int)WizardPageType.Animals, new ValidationItem($"{animal.Eartag} - Date of birth cannot be after treatment date", 0));
                        if (row != null) gridAnimals.AddError(row, 0, "Date of birth cannot be after treatment date", "Errors");
                    }

                    // An animal missing from the lookup is treated the same as one marked off
                    // farm. Both produce the error with code 1.
                    if (!onFarmAnimals.TryGetValue(animal.AnimalId, out var onFarm) || !onFarm) {
                        AddError((int)WizardPageType.Animals, new ValidationItem($"{animal.Eartag} - Was not on farm on {dtpTreatmentDate.ShortDate}", 1));
                        if (row != null) gridAnimals.AddError(row, 1, $"This animal was not on farm on {dtpTreatmentDate.ShortDate}", "Errors");
                    }
                }

                // Groups rows by eartag to report repeats. For example, two rows tagged "UK123"
                // give "UK123 is in the treatment list 2 times".
                foreach (var item in extensions.GroupBy(x => x.Eartag).Where(g => g.Count() > 1).Select(g => new { Key = g.Key, Count = g.Count() })) {
                    AddError((int)WizardPageType.Animals, new ValidationItem(string.Format("{0} is in the treatment list {1} times", item.Key, item.Count), 0));
                }
            }

            return CheckValidation((int)WizardPageType.Animals);
        }

        /// <summary>
        /// Takes its error list entirely from the medicine panel's own Validation result.
        /// </summary>
        private bool ValidationStock() {
            ClearErrors((int)WizardPageType.Stock);

            AddErrorRange((int)WizardPageType.Stock, pnlStock.Validation());

            return CheckValidation((int)WizardPageType.Stock);
        }

        /// <summary>
        /// Same pattern as ValidationStock, but for the vet panel under the VetMedicine page.
        /// </summary>
        private bool ValidationVet() {
            ClearErrors((int)WizardPageType.VetMedicine);

            AddErrorRange((int)WizardPageType.VetMedicine, pnlVet.Validation());

            return CheckValidation((int)WizardPageType.VetMedicine);
        }

        /// <summary>
        /// Despite its name, avg holds the total weight of all rows. The label shows that total
        /// divided by the number of rows with a positive weight. For example, weights 400, 0 and
        /// 500 give a total of 900 over 2 weighed animals, shown as "3 Animals (Avg: 450.00kg)".
        /// </summary>
        private void UpdateCounter() {
            var avg = extensions.Sum(item => item.Weight);

            // When the total is zero, only the count is shown. This avoids dividing by a
            // weighed-animal count of zero.
            lblCounter.Text = avg == decimal.Zero ?
                $"{extensions.Count} Animals" :
                $"{extensions.Count} Animals (Avg: {avg / extensions.Count(s => s.Weight > decimal.Zero):#,##0.00}kg)";
        }

        /// <summary>
        /// Builds the medicine line for the summary from whichever medicine page the wizard holds.
        /// Stock panels report StockName and vet panels report MedicineName. If neither page is
        /// present, the line reads "Medicine: N/A".
        /// </summary>
        private void LoadSummary() {
            string medicine;

            if (wizard.Contains((int)WizardPageType.Stock)) {
                // Joins the stock names with commas. For example, panels "A" and "B" give
                // "Medicine: A, B".
                medicine = $"Medicine: {string.Join(", ", pnlStock.Panels.Select(item => item.StockName))}";
            } else if (wizard.Contains((int)WizardPageType.VetMedicine)) {
                medicine = $"Medicine: {string.Join(", ", pnlVet.Panels.Select(item => item.MedicineName))}";
            } else {
                medicine = "Medicine: N/A";
            }

            summaryBox.Fill(extensions.Count, $"Date: {dtpTreatmentDate.ShortDate}", $"By: {ddAdministeredBy.Text}", medicine);
        }

        /// <summary>
        /// Chooses the save path by page. Stock is checked first, then VetMedicine, and any other
        /// case goes to SaveOperation. If both medicine pages were present, only the stock path
        /// would run.
        /// </summary>
        protected override void Save() {
            if (wizard.Contains((int)WizardPageType.Stock)) {
                SaveStock();
            } else if (wizard.Contains((int)WizardPageType.VetMedicine)) {
                SaveVet();
            } else {
                SaveOperation();
            }
        }

        #endregion

    }
}
