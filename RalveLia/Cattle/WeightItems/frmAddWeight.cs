/*
 * Runs a four-page wizard that gathers animals with weight values, checks them, and saves one
 * weight event per animal inside a single database transaction. Animals enter the shared
 * extensions list either through a constructor (selected animals, an EID session, a batch or a
 * portal session) or through the Animals page tools (find dialog, barcode, batch, EID reader, CSV
 * or APR import). The grid and counter show that list through a filterable view, which the UI
 * handlers refresh with view.UpdateView after changing the list. Page validation runs on
 * navigation. Save stamps each committed weight with a shared group id, date and notes, then
 * writes animals, weights and an optional batch on one connection before committing.
 */
namespace RalveLia.Cattle.WeightItems
{
    using BatchItems;
    using RalveLia.Cattle.CsvItems;
    using Charts;
    using Common.Cattle;
    using Common.Cattle.AnimalItems;
    using Controls;
    using CsvItems;
    using Data;
    using Data.Cattle;
    using Data.Cattle.Enums;
    using Data.Db;
    using Data.Enums;
    using static Data.Globals;
    using Data.Hardware;
    using Data.Portal;
    using static Data.Settings;
    using EidItems;
    using Grid;
    using Grid.DataFilters;
    using Grid.Layout;
    using Grid.Tools;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinToolbars;
    using Filter;
    using Hardware;
    using Infragistics.Win;
    using Panels;
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Controls.Editors;
    using ValraLin.Data;
    using ValraLin.Data.Binding;
    using ValraLin.Data.Eartag;
    using ValraLin.Data.Hardware;
    using ValraLin.Dialogs;
    using ValraLin.Dialogs.Batching;
    using ValraLin.Filter;
    using ValraLin.Forms;
    using ValraLin.Forms.Wizard;
    using ValraLin.Grid;
    using ValraLin.Grid.DataFilters;
    using ValraLin.Grid.Layout;
    using ValraLin.Validation;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Keys = System.Windows.Forms.Keys;
    using Farm = RalveLia.Data.Db.Farm;

    public class frmAddWeight : WizardForm
    {
        /// <summary>
        /// Wizard page indices; they must match the order of the wizard.AddPanel calls in
        /// Preparation and the cases in the wizard event overrides.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        #region Fields

        /// <summary>
        /// One WeightExtension per grid row. The reference never changes, so the view built over it
        /// stays valid. The same animal may appear twice here; ValidationAnimals reports such
        /// repeats instead of preventing them.
        /// </summary>
        private readonly BindingList<WeightExtension> extensions;
        /// <summary>
        /// Filtered view over extensions that the grid and the row counter bind to;
        /// ftrAnimals_FilterChanged sets its filter.
        /// </summary>
        private BindingListView<WeightExtension> view;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel lblWeightDate;
        private Infragistics.Win.Misc.UltraPanel pnlDateValue;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.Editors.DateEditor dtpWeight;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.BarcodeReader BarcodeReader;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnBatch;
        private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
        private ValraLin.Controls.Buttons.ImageButton btnEid;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Filter.Strip ftrAnimals;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.SummaryBox summaryBox;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblActualWeight;
        private Infragistics.Win.Misc.UltraPanel pnlDateType;
        private ValraLin.Controls.Editors.YesNoRadio radDateType;
        private Infragistics.Win.Misc.UltraLabel lblDateType;
        private ValraLin.Controls.Editors.YesNoRadio radActualWeight;
        private ValraLin.Controls.Buttons.ImageButton btnPopulate;
        private RalveLia.Cattle.BatchItems.EventBatchCreator batchCreator;
        private Infragistics.Win.Misc.UltraDropDownButton btnCsv;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager WeightToolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel infoWeightDate;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// extensions must exist before Preparation runs, because Preparation builds the view over
        /// it.
        /// </summary>
        public frmAddWeight(List<Animal> selectedAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<WeightExtension>(selectedAnimals.Select(animal => new WeightExtension(animal)).ToList());
            Preparation();
        }

        /// <summary>
        /// The session date is applied after Preparation so that it replaces the today default set
        /// there. A BLANK_DATE session date or a null session leaves today in place. AddEid takes
        /// per-tag dates and weights from the read items.
        /// </summary>
        public frmAddWeight(SessionData session, List<ReadItem> eidAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<WeightExtension>();
            Preparation();

            if (session != null && session.SessionDate != Constants.BLANK_DATE)
                dtpWeight.Value = session.SessionDate.Date;

            AddEid(eidAnimals);
        }

        /// <summary>
        /// Starts empty and fills each row's weight from the batch record's BatchWeight.
        /// </summary>
        public frmAddWeight(List<AnimalBatch> batchAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<WeightExtension>();
            Preparation();
            AddBatch(batchAnimals);
        }

        public frmAddWeight(List<PortalCattleSessionItem> portalAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<WeightExtension>();
            Preparation();
            // The date comes from the first portal item's timestamp; a null or empty list falls
            // back to today. AddPortal itself ignores a null list.
            dtpWeight.Value = portalAnimals?.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;
            AddPortal(portalAnimals);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Projects the current list on every access, so the result reflects all additions and
        /// removals made up to that call.
        /// </summary>
        public List<Weight> Weights => extensions.Select(item => item.GetWeight()).ToList();

        #endregion Properties

        #region Data Methods

        /// <summary>
        /// Binds the list to the grid, loads button images, sets defaults, configures the batch
        /// creator and registers the pages. LayoutName is assigned before DataSource because
        /// binding raises InitializeLayout, which calls LoadLayout.
        /// </summary>
        private void Preparation()
        {
            SetHeader("Add Weights");
            // The layout key is the full type name plus ".Animals", for example
            // "RalveLia.Cattle.WeightItems.frmAddWeight.Animals".
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";

            gridAnimals.DataSource = view = new BindingListView<WeightExtension>(extensions);
            ctrAnimals.List = view;

            btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnBatch.LoadImages(Common.Images.Size24x24.Normal.Open, Common.Images.Size24x24.Hot.Open);
            btnEid.LoadImages(Common.Images.Size24x24.Normal.EidReader, Common.Images.Size24x24.Hot.EidReader);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnPopulate.LoadImages(Common.Images.Size24x24.Normal.Fill, Common.Images.Size24x24.Hot.Fill);
            btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            // Default weight date; the session and portal constructors overwrite it after this
            // call.
            dtpWeight.Value = DateTime.Today;

            // Configures the batch control for weight events and cattle weight batches; Save later
            // hands it the saved ids.
            batchCreator.Preparation(RalveLia.Data.Cattle.Enums.EventType.Weight, RalveLia.Data.Common.Enums.BatchType.CattleWeight);

            // The panel index passed here is the value that e.Index and wizard.Current report in
            // the overrides below.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            ActiveControl = dtpWeight;
        }

        #endregion Data Methods

        #region Validation Methods

        /// <summary>
        /// Clears this page's errors, re-runs both field checks so that errors are collected even
        /// if the radios never lost focus, and then lets CheckValidation decide the result.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);

            // validation
            ActualWeight_Validation();
            // Adds an error only when Estimated is chosen and no date type is selected.
            DateType_Validation();

            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Checks the animal list. An empty list gives a single error. Otherwise each row is
        /// checked, and every failure is added both to the page error list and, when the row is
        /// visible, to the grid row.
        /// </summary>
        private bool ValidationAnimals()
        {
            Status = "Validating";

            ClearErrors(Page.Animals);

            if (!extensions.Any())
            {
                AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
            }
            else
            {
                // One bulk on-farm lookup, keyed by AnimalId and evaluated at the form date, not
                // at any per-row WeightDate.
                var onFarm = AnimalFactory.OnFarmAt(dtpWeight.Value, extensions.Select(item => item.AnimalId).ToArray());

                gridAnimals.ClearErrors("Errors");
                foreach (var item in extensions)
                {
                    // Finds the grid row holding this exact object. The result is null when the
                    // view does not show the item, for example when the filter hides it; only the
                    // page-level error is recorded then.
                    var row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(r => ReferenceEquals(r.ListObject, item));

                    // A date of birth later than the form date fails; equal dates pass.
                    if (item.DateOfBirth > dtpWeight.Value)
                    {
                        AddError(Page.Animals, new ValidationItem(item.Eartag + " - Date of birth cannot be after weight date"));
                        if (row != null)
                            gridAnimals.AddError(row, 0, "Date of birth cannot be after weight date");
                    }

                    // Only an exact zero is caught here; negative values are not checked.
                    if (item.WeightValue == 0)
                    {
                        AddError(Page.Animals, new ValidationItem(item.Eartag + " - Weight should be greater than zero", 1));
                        if (row != null)
                            gridAnimals.AddError(row, 1, "Weight should be greater than zero");
                    }

                    // An animal missing from the lookup result counts as off farm, the same as an
                    // explicit false.
                    if (!onFarm.TryGetValue(item.AnimalId, out var isOnFarm) || !isOnFarm)
                    {
                        AddError(Page.Animals, new ValidationItem(item.Eartag + " - Was not on farm on " + dtpWeight.ShortDate, 1));
                        if (row != null)
                            gridAnimals.AddError(row, 1, "This animal was not on farm on " + dtpWeight.ShortDate);
                    }
                }

                //is in list more than once
                var multiples = (from x in extensions group x by x.Eartag into g where g.Count() > 1 select new { Animal = g.Key, Count = g.Count() }).ToList();
                // Repeats are grouped by eartag. A tag present three times gives the message
                // "<tag> is in the weight list 3 times", added once for that group.
                foreach (var mult in multiples)
                    AddError(Page.Animals, new ValidationItem(string.Format("{0} is in the weight list {1} times", mult.Animal, mult.Count)));
            }

            // Clears the progress text set at the start of the method.
            Status = string.Empty;

            return CheckValidation(Page.Animals);
        }

        #endregion Validation Methods

        #region Save Methods

        /// <summary>
        /// First commits every extension and fills the shared event fields, then writes everything
        /// inside one connection scope. The batch is saved last so that it sees the written
        /// weights.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            // One group id is shared by every weight in this save, which ties them together as a
            // single event group.
            var groupId = EventFactory.NextGroupId();

            foreach (var extension in extensions)
            {
                var weight = extension.Commit();
                weight.EventGroup = groupId;
                // A per-row WeightDate, for example one from an EID or CSV read, wins whenever it
                // is not BLANK_DATE. Otherwise, Estimated together with Birth Date uses the
                // animal's date of birth. Every other radio combination uses the form date.
                weight.EventDate = extension.WeightDate != Constants.BLANK_DATE ? extension.WeightDate : radActualWeight.Value == false && radDateType.Value == false ? weight.DateOfBirth : dtpWeight.Value;
                weight.EventNotes = pnlNotes.Notes;
                weight.CattleStatusAtEvent = weight.Animal.CattleStatus;
                // Estimated is the inverse of the Actual/Estimated radio value.
                weight.Estimated = !radActualWeight.Value;
            }

            // Create weights
            ProgressStart(extensions.Count);
            // All updates share this connection, and nothing is committed until the batch has also
            // been saved.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Recording Weights";
                foreach (var weight in Weights)
                {
                    // Per animal: update the animal, then the weight, then ReSync the animal, then
                    // notify the scheme manager. Progress advances once per weight.
                    weight.Animal.Update();
                    weight.Update();
                    weight.Animal.ReSync();

                    Globals.SchemeManager.CattleEventAdded(weight);
                    ProgressOne();
                }

                ProgressEnd();

                // Both id lists are passed as deferred delegates, so the batch creator evaluates
                // them inside this call, after the weights above have been updated on the same
                // connection.
                batchCreator.Save(connection, () => extensions.Select(item => item.AnimalId).AsEnumerable(), () => extensions.Select(item => item.GetWeight().EventId).AsEnumerable());

                // Commit is reached only if every update and the batch save completed without
                // throwing.
                connection.Commit();
            }
        }

        #endregion Save Methods

        #region Layout Methods

        /// <summary>
        /// Default grid columns in display order. Passing layout.Count as the position numbers them
        /// 0 to 7 in the order they are added. Grid setup and LoadLayout use this when no saved
        /// layout applies.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();

            layout.Add("Errors", false, layout.Count, 24, string.Empty);
            layout.Add("Eartag", false, layout.Count, 135, "Eartag");
            layout.Add("ManagementTag", true, layout.Count, 75, "MTag");
            layout.Add("DateOfBirth", true, layout.Count, 95, "DOB");
            layout.Add("CattleStatus", true, layout.Count, 105, "Status");
            layout.Add("Breed", true, layout.Count, 55, "Breed");
            layout.Add("WeightValue", false, layout.Count, 75, "Weight");
            layout.Add("Remove", false, layout.Count, 24, string.Empty);

            return layout;
        }

        /// <summary>
        /// Applies the same date-type visibility rule as radActualWeight_ValueChanged once the form
        /// is visible. With the designer default of Actual, the panel starts hidden.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            pnlDateType.Visible = !radActualWeight.IsEmpty && radActualWeight.Value == false;
        }

        /// <summary>
        /// F4 opens the find-animal dialog, but only while the Animals page is current.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if ((e.KeyCode == Keys.F4) && (wizard.Current == Page.Animals))
                AddAnimal();
        }

        /// <summary>
        /// Persists the grid's column layout on every close, whether the wizard finished or was
        /// cancelled.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            gridAnimals.SaveLayout();
        }

        /// <summary>
        /// Only the Basic Details and Animals pages have checks; Notes and Summary add no
        /// validation here.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;

                case Page.Animals:
                    e.Passed = ValidationAnimals();
                    break;
            }
        }

        protected override void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e)
        {
            base.OnWizardBeforeNavigation(e);

            // Proposes batch names just before the Summary page appears, using the form date in
            // yyyy-MM-dd format, so they match the date chosen on page one.
            if (e.NextPage == Page.Summary)
                batchCreator.DefaultBatchNames($"Weights {dtpWeight.Value:yyyy-MM-dd}", $"Weights {dtpWeight.Value:yyyy-MM-dd}");
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    ActiveControl = dtpWeight;
                    break;

                case Page.Animals:
                    // The width is the larger of 384 and the Eartag combined width plus 135 + 6 +
                    // 24. For example, a combined width of 300 gives 465, while 150 gives 384.
                    ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;

                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;

                case Page.Summary:
                    ReSizeForm(384);
                    // Average and Max throw on an empty list; this relies on the Animals page
                    // check having rejected an empty list before Summary is reached.
                    summaryBox.Fill(extensions.Count, "Date: " + dtpWeight.ShortDate, $"Avg: {extensions.Average(item => item.WeightValue):#,##0.00} kg", $"Max: {extensions.Max(item => item.WeightValue):#,##0.00} kg");
                    break;
            }
        }

        #endregion Layout Methods

        #region Utility Methods

        /// <summary>
        /// Carries each read item's own date and weight into the row; the date later overrides the
        /// form date in Save. Callers refresh the view.
        /// </summary>
        private void AddEid(List<ReadItem> tags)
        {
            foreach (var tag in tags)
                extensions.Add(new WeightExtension((Animal)tag.Animal) { WeightDate = tag.WeightDate, WeightValue = tag.Weight });
        }

        /// <summary>
        /// Copies the stored batch weight into each row. No date is set, so Save uses the form or
        /// birth date.
        /// </summary>
        private void AddBatch(List<AnimalBatch> tags)
        {
            foreach (var tag in tags)
                extensions.Add(new WeightExtension(tag.Animal) { WeightValue = tag.BatchWeight });
        }

        /// <summary>
        /// A null list is ignored; an empty list adds nothing.
        /// </summary>
        private void AddPortal(List<PortalCattleSessionItem> portalAnimals)
        {
            if (portalAnimals == null)
                return;

            foreach (var weight in portalAnimals)
                extensions.Add(new WeightExtension(weight.Animal) { WeightValue = weight.DataWeight });
        }

        /// <summary>
        /// No duplicate check is made here; a repeated animal is reported later by
        /// ValidationAnimals.
        /// </summary>
        private void AddAnimal()
        {
            using (var frm = new frmFindAnimal())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                extensions.Add(new WeightExtension(frm.Selected));
                view.UpdateView();
            }
        }

        /// <summary>
        /// Returns No without prompting when the list is already empty. Otherwise it returns the
        /// user's answer and clears the list only on Yes. Callers abort on Cancel and append to the
        /// existing list on No.
        /// </summary>
        private DialogResult ClearAnimals()
        {
            if (!extensions.Any())
                return DialogResult.No;

            var result = PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return result;

            extensions.Clear();
            view.UpdateView();
            return result;
        }

        /// <summary>
        /// Cancel in the clear prompt aborts the import; No keeps the current rows and appends the
        /// imported ones. The view is refreshed even when the file dialog is cancelled.
        /// </summary>
        private void ImportCsv()
        {
            if (ClearAnimals() == DialogResult.Cancel)
                return;

            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = "Import CSV";
                dialog.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                    using (var frm = new frmImportCsv(dialog.FileName, true))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AddEid(frm.ReadItems);
            }
            view.UpdateView();
        }

        /// <summary>
        /// Same flow as ImportCsv, except that the rows come from frmImportAgridentApr.Weights.
        /// </summary>
        private void ImportAgridentApr()
        {
            if (ClearAnimals() == DialogResult.Cancel)
                return;

            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = "Import Agrident APR 500";
                dialog.Filter = "Value Separated Formats (*.csv, *.txt)|*.csv;*.txt|All Files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                    using (var frm = new frmImportAgridentApr(dialog.FileName))
                        if (frm.ShowDialog() == DialogResult.OK)
                            AddEid(frm.Weights);
            }
            view.UpdateView();
        }

        #endregion Utility Methods

        #region Subclassed Events

        /// <summary>
        /// The date-type row is shown only when Estimated is chosen. The date row is shown for no
        /// selection, for Actual, or for Estimated with Specific Date. It is hidden only for
        /// Estimated with Birth Date, because Save then takes the date of birth.
        /// </summary>
        private void radActualWeight_ValueChanged(object sender, EventArgs e)
        {
            pnlDateType.Visible = !radActualWeight.IsEmpty && radActualWeight.Value == false;
            pnlDateValue.Visible = radActualWeight.IsEmpty || radActualWeight.Value || radDateType.Value;
        }

        /// <summary>
        /// Re-applies the date-row rule when the date type changes.
        /// </summary>
        private void radDateType_ValueChanged(object sender, EventArgs e)
        {
            pnlDateValue.Visible = radActualWeight.IsEmpty || radActualWeight.Value || radDateType.Value;
        }

        #endregion Subclassed Events

        #region Control Events

        private void btnAddAnimal_Click(object sender, EventArgs e)
        {
            AddAnimal();
        }

        /// <summary>
        /// Ignores barcodes that do not parse. The eartag is normalised through TagParser, and its
        /// Wysiwyg form is both compared against existing rows and used to load the animal. Each
        /// outcome gives one message or one new row.
        /// </summary>
        private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
        {
            var barcode = AnimalItems.Barcode.Parse(e.Barcode);
            if (barcode == null)
                return;

            var etg = TagParser.ParseTag(barcode.Eartag);

            var exists = extensions.FirstOrDefault(item => item.Eartag == etg.Wysiwyg);
            if (exists != null)
            {
                PhsMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var animal = AnimalFactory.Load(etg.Wysiwyg);
                if (animal == null)
                    PhsMessageDialog.Show("Barcode Read", "No animal with eartag " + etg.Wysiwyg + " can be found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    extensions.Add(new WeightExtension(animal));
            }

            view.UpdateView();
        }

        /// <summary>
        /// Lists stored batches of cattle animals and loads the chosen batch's animals with their
        /// batch weights; the Cancel and No rules from ClearAnimals apply.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel)
                return;

            using (var frm = new frmBatchListing(RalveLia.Data.Common.Enums.BatchType.CattleAnimal, Farm.Connection.GetConnection))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    AddBatch(AnimalBatchFactory.LoadBatch(frm.Selected.BatchId));
            }
            view.UpdateView();
        }

        /// <summary>
        /// Reads tags from the EID reader dialog and adds them with their per-tag dates and
        /// weights.
        /// </summary>
        private void btnEid_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel)
                return;

            using (var frm = new frmRead(true))
                if (frm.ShowDialog() == DialogResult.OK)
                    AddEid(frm.Tags);

            view.UpdateView();
        }

        private void btnCsv_Click(object sender, EventArgs e)
        {
            ImportCsv();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        /// <summary>
        /// Leaves grid edit mode first so that a weight still being typed is committed to the list
        /// before frmPopulateWeight works on it.
        /// </summary>
        private void btnPopulate_Click(object sender, EventArgs e)
        {
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            using (var frm = new frmPopulateWeight(extensions))
                if (frm.ShowDialog() == DialogResult.OK)
                    view.UpdateView();
        }

        /// <summary>
        /// After the setup dialog closes, the form is resized to fit the Eartag combined width.
        /// </summary>
        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            using (var setup = new ValraLin.Grid.Layout.frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, "Errors", "Remove"))
                setup.ShowDialog();

            ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAnimals();
        }

        #endregion Control Events

        #region Grid Events

        /// <summary>
        /// Adds the error and remove columns, gives the weight column a two-decimal editor, and
        /// fixes column widths. Weight is the only editable data column; WeightDate is shown
        /// read-only through a date data filter. After that the saved layout is loaded over these
        /// defaults and the filter strip is attached.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.AddColumnErrors();
            band.AddColumnRemove();

            band.Columns["WeightValue"].EditorComponent = band.CreateDecimalEditor(false, 2);
            band.Columns["Eartag"].Width = 135;
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["CattleStatus"].StaticWidth(105);
            band.Columns["Breed"].StaticWidth(55);
            band.Columns["WeightDate"].StaticWidth(70);
            band.Columns["WeightValue"].StaticWidth(75);

            band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs());
            band.Columns["WeightDate"].EditorComponent = new UltraTextEditor();
            band.Columns["WeightDate"].Editor.DataFilter = new DateEditorDataFilter();

            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, "WeightValue");
            band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "WeightDate");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            gridAnimals.LoadLayout(true, DefaultLayout);

            ftrAnimals.Grid = gridAnimals;
        }

        /// <summary>
        /// Clicking the Remove cell asks for confirmation and then removes that exact row object;
        /// the view is refreshed only when a row is removed.
        /// </summary>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Remove":
                    var item = (WeightExtension)e.Cell.Row.ListObject;

                    if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove animal " + item.Eartag + " from the weight list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;

                    extensions.Remove(item);
                    view.UpdateView();
                    break;
            }
        }

        #endregion Grid Events

        #region Filter Events

        /// <summary>
        /// Applies the strip's filter text to the view, which also changes which rows
        /// ValidationAnimals can mark.
        /// </summary>
        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        #endregion Filter Events

        #region Toolbar Events

        /// <summary>
        /// The keys match the ButtonTool keys created in InitializeComponent for the CSV drop-down
        /// menu.
        /// </summary>
        private void WeightToolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "ImportCsv":
                    ImportCsv();
                    break;

                case "ImportAgridentApr":
                    ImportAgridentApr();
                    break;
            }
        }

        #endregion Toolbar Events

        #region Validation Events

        private void radActualWeight_Validating(object sender, CancelEventArgs e)
        {
            ActualWeight_Validation();
        }

        private void radDateType_Validating(object sender, CancelEventArgs e)
        {
            DateType_Validation();
        }

        /// <summary>
        /// Clears and re-adds only this control's error, so it can run both on Validating and from
        /// ValidationBasicDetails.
        /// </summary>
        private void ActualWeight_Validation()
        {
            ClearError(Page.BasicDetails, radActualWeight);

            if (radActualWeight.IsEmpty)
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Weight type"), radActualWeight, lblActualWeight);
        }

        /// <summary>
        /// A date type is required only when Estimated is chosen; with Actual selected, no error is
        /// added even if the date type is empty.
        /// </summary>
        private void DateType_Validation()
        {
            ClearError(Page.BasicDetails, radDateType);

            if (radActualWeight.IsEmpty == false && radActualWeight.Value == false && radDateType.IsEmpty)
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Date type"), radDateType, lblDateType);
        }

        /// <summary>
        /// Shared KeyUp handler for the Basic Details editors; it passes the key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion Validation Events

        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns WeightToolbars, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built controls. pnlButtons comes from the base form. All four page panels sit
        /// at the same location, and every page except Basic Details starts hidden until the wizard
        /// shows it. btnCsv has both a Click handler and the CsvImportMenu drop-down.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddWeight));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate Values", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CsvImportMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportCsv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportAgridentApr");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportCsv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportAgridentApr");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.BarcodeReader = new ValraLin.Controls.BarcodeReader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDateValue = new Infragistics.Win.Misc.UltraPanel();
            this.infoWeightDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpWeight = new ValraLin.Controls.Editors.DateEditor();
            this.lblWeightDate = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDateType = new Infragistics.Win.Misc.UltraPanel();
            this.radDateType = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblDateType = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.radActualWeight = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblActualWeight = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPopulate = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCsv = new Infragistics.Win.Misc.UltraDropDownButton();
            this.WeightToolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatch = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.batchCreator = new RalveLia.Cattle.BatchItems.EventBatchCreator();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlDateValue.ClientArea.SuspendLayout();
            this.pnlDateValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWeight)).BeginInit();
            this.pnlDateType.ClientArea.SuspendLayout();
            this.pnlDateType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDateType)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radActualWeight)).BeginInit();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WeightToolbars)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // BarcodeReader
            // 
            this.BarcodeReader.BackColor = System.Drawing.Color.White;
            this.BarcodeReader.Dock = System.Windows.Forms.DockStyle.Left;
            this.BarcodeReader.Location = new System.Drawing.Point(32, 0);
            this.BarcodeReader.Name = "BarcodeReader";
            this.BarcodeReader.RightLine = true;
            this.BarcodeReader.Size = new System.Drawing.Size(32, 32);
            this.BarcodeReader.StyleSetName = "Toolbar";
            this.BarcodeReader.TabIndex = 663;
            ultraToolTipInfo1.ToolTipText = "Barcode Reader";
            this.ToolTipController.SetUltraToolTip(this.BarcodeReader, ultraToolTipInfo1);
            this.BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(this.BarcodeReader_BarcodeRead);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDateValue);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDateType);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlDateValue
            // 
            this.pnlDateValue.ClientArea.Controls.Add(this.infoWeightDate);
            this.pnlDateValue.ClientArea.Controls.Add(this.dtpWeight);
            this.pnlDateValue.ClientArea.Controls.Add(this.lblWeightDate);
            this.pnlDateValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDateValue.Location = new System.Drawing.Point(0, 80);
            this.pnlDateValue.Name = "pnlDateValue";
            this.pnlDateValue.Size = new System.Drawing.Size(368, 32);
            this.pnlDateValue.TabIndex = 3;
            // 
            // infoWeightDate
            // 
            this.infoWeightDate.Cursor = System.Windows.Forms.Cursors.Help;
            this.infoWeightDate.Location = new System.Drawing.Point(336, 0);
            this.infoWeightDate.Name = "infoWeightDate";
            this.infoWeightDate.Size = new System.Drawing.Size(23, 23);
            this.infoWeightDate.StyleSetName = "InfoToolTip";
            this.infoWeightDate.TabIndex = 674;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            this.InfoToolTipManager.SetUltraToolTip(this.infoWeightDate, ultraToolTipInfo2);
            // 
            // dtpWeight
            // 
            this.dtpWeight.AllowNull = false;
            this.dtpWeight.AutoSize = false;
            this.dtpWeight.DateButtons.Add(dateButton1);
            this.dtpWeight.Location = new System.Drawing.Point(128, 0);
            this.dtpWeight.Name = "dtpWeight";
            this.dtpWeight.NonAutoSizeHeight = 21;
            this.dtpWeight.Size = new System.Drawing.Size(200, 23);
            this.dtpWeight.TabIndex = 1;
            this.dtpWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblWeightDate
            // 
            this.lblWeightDate.Location = new System.Drawing.Point(0, 0);
            this.lblWeightDate.Name = "lblWeightDate";
            this.lblWeightDate.Size = new System.Drawing.Size(120, 23);
            this.lblWeightDate.StyleSetName = "MandatoryLabel";
            this.lblWeightDate.TabIndex = 587;
            this.lblWeightDate.Text = "Weight Date:";
            // 
            // pnlDateType
            // 
            this.pnlDateType.ClientArea.Controls.Add(this.radDateType);
            this.pnlDateType.ClientArea.Controls.Add(this.lblDateType);
            this.pnlDateType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDateType.Location = new System.Drawing.Point(0, 56);
            this.pnlDateType.Name = "pnlDateType";
            this.pnlDateType.Size = new System.Drawing.Size(368, 24);
            this.pnlDateType.TabIndex = 2;
            // 
            // radDateType
            // 
            this.radDateType.CheckedIndex = 0;
            this.radDateType.Location = new System.Drawing.Point(128, 0);
            this.radDateType.Name = "radDateType";
            this.radDateType.Size = new System.Drawing.Size(200, 23);
            this.radDateType.TabIndex = 1;
            this.radDateType.Text = "Specific Date";
            this.radDateType.TextFalse = "Birth Date";
            this.radDateType.TextTrue = "Specific Date";
            this.radDateType.Value = true;
            this.radDateType.ValueChanged += new System.EventHandler(this.radDateType_ValueChanged);
            this.radDateType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.radDateType.Validating += new System.ComponentModel.CancelEventHandler(this.radDateType_Validating);
            // 
            // lblDateType
            // 
            this.lblDateType.Location = new System.Drawing.Point(0, 0);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new System.Drawing.Size(120, 23);
            this.lblDateType.StyleSetName = "MandatoryLabel";
            this.lblDateType.TabIndex = 587;
            this.lblDateType.Text = "Date Type:";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.radActualWeight);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblActualWeight);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel1.TabIndex = 1;
            // 
            // radActualWeight
            // 
            this.radActualWeight.CheckedIndex = 0;
            this.radActualWeight.Location = new System.Drawing.Point(128, 8);
            this.radActualWeight.Name = "radActualWeight";
            this.radActualWeight.Size = new System.Drawing.Size(200, 23);
            this.radActualWeight.TabIndex = 1;
            this.radActualWeight.Text = "Actual";
            this.radActualWeight.TextFalse = "Estimated";
            this.radActualWeight.TextTrue = "Actual";
            this.radActualWeight.Value = true;
            this.radActualWeight.ValueChanged += new System.EventHandler(this.radActualWeight_ValueChanged);
            this.radActualWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.radActualWeight.Validating += new System.ComponentModel.CancelEventHandler(this.radActualWeight_Validating);
            // 
            // lblActualWeight
            // 
            this.lblActualWeight.Location = new System.Drawing.Point(0, 8);
            this.lblActualWeight.Name = "lblActualWeight";
            this.lblActualWeight.Size = new System.Drawing.Size(120, 23);
            this.lblActualWeight.StyleSetName = "MandatoryLabel";
            this.lblActualWeight.TabIndex = 587;
            this.lblActualWeight.Text = "Weight Type:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Weight details";
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(368, 416);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 113;
            this.pnlAnimals.Tag = "1";
            this.pnlAnimals.Visible = false;
            // 
            // gridAnimals
            // 
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 78);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(368, 314);
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 392);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
            this.ctrAnimals.TabIndex = 661;
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
            this.ftrAnimals.TabIndex = 660;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPopulate);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnCsv);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnEid);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnBatch);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel2.ClientArea.Controls.Add(this.BarcodeReader);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAnimal);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.TabIndex = 655;
            // 
            // btnPopulate
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPopulate.Appearance = appearance4;
            this.btnPopulate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPopulate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPopulate.Location = new System.Drawing.Point(204, 0);
            this.btnPopulate.Name = "btnPopulate";
            this.btnPopulate.RightLine = true;
            this.btnPopulate.Size = new System.Drawing.Size(32, 32);
            this.btnPopulate.StyleSetName = "Toolbar";
            this.btnPopulate.TabIndex = 671;
            ultraToolTipInfo3.ToolTipText = "Populate Values";
            this.ToolTipController.SetUltraToolTip(this.btnPopulate, ultraToolTipInfo3);
            this.btnPopulate.Click += new System.EventHandler(this.btnPopulate_Click);
            // 
            // btnPrint
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance5;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.LeftLine = true;
            this.btnPrint.Location = new System.Drawing.Point(172, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 669;
            ultraToolTipInfo4.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo4);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCsv
            // 
            this.btnCsv.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCsv.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCsv.Location = new System.Drawing.Point(128, 0);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.PopupItemKey = "CsvImportMenu";
            this.btnCsv.PopupItemProvider = this.WeightToolbars;
            this.btnCsv.ShowFocusRect = false;
            this.btnCsv.ShowOutline = false;
            this.btnCsv.Size = new System.Drawing.Size(44, 32);
            this.btnCsv.StyleSetName = "Toolbar";
            this.btnCsv.TabIndex = 672;
            this.btnCsv.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
            // 
            // WeightToolbars
            // 
            this.WeightToolbars.DesignerFlags = 1;
            this.WeightToolbars.DockWithinContainer = this;
            this.WeightToolbars.DockWithinContainerBaseType = typeof(ValraLin.Forms.WizardForm);
            this.WeightToolbars.HideToolbars = true;
            this.WeightToolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "CsvImportMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            buttonTool3.SharedPropsInternal.Caption = "Generic CSV File...";
            buttonTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool4.SharedPropsInternal.Caption = "Import Agrident APR Export...";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.WeightToolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool3,
            buttonTool4});
            this.WeightToolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.WeightToolbars_ToolClick);
            // 
            // btnEid
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEid.Appearance = appearance6;
            this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEid.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEid.Location = new System.Drawing.Point(96, 0);
            this.btnEid.Name = "btnEid";
            this.btnEid.RightLine = true;
            this.btnEid.Size = new System.Drawing.Size(32, 32);
            this.btnEid.StyleSetName = "Toolbar";
            this.btnEid.TabIndex = 665;
            ultraToolTipInfo5.ToolTipText = "EID Reader";
            this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo5);
            this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // btnBatch
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatch.Appearance = appearance7;
            this.btnBatch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBatch.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBatch.Location = new System.Drawing.Point(64, 0);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.RightLine = true;
            this.btnBatch.Size = new System.Drawing.Size(32, 32);
            this.btnBatch.StyleSetName = "Toolbar";
            this.btnBatch.TabIndex = 1;
            ultraToolTipInfo6.ToolTipText = "Open Batch";
            this.ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo6);
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // btnGridSetup
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance8;
            this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 667;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo7.ToolTipText = "Grid Setup";
            this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo7);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // btnClear
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance9;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo8.ToolTipText = "Clear Animals";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo8);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAddAnimal
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddAnimal.Appearance = appearance10;
            this.btnAddAnimal.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddAnimal.Location = new System.Drawing.Point(0, 0);
            this.btnAddAnimal.Name = "btnAddAnimal";
            this.btnAddAnimal.RightLine = true;
            this.btnAddAnimal.Size = new System.Drawing.Size(32, 32);
            this.btnAddAnimal.StyleSetName = "Toolbar";
            this.btnAddAnimal.TabIndex = 0;
            ultraToolTipInfo9.ToolTipText = "Add Animal";
            this.ToolTipController.SetUltraToolTip(this.btnAddAnimal, ultraToolTipInfo9);
            this.btnAddAnimal.Click += new System.EventHandler(this.btnAddAnimal_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Cattle weighed";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 114;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.batchCreator);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 115;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // batchCreator
            // 
            this.batchCreator.Dock = System.Windows.Forms.DockStyle.Top;
            this.batchCreator.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.batchCreator.Location = new System.Drawing.Point(0, 111);
            this.batchCreator.Name = "batchCreator";
            this.batchCreator.Size = new System.Drawing.Size(368, 88);
            this.batchCreator.TabIndex = 1;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 651;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 648;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(368, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.WeightToolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 511);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.WeightToolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 511);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.WeightToolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(368, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 511);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.WeightToolbars;
            // 
            // frmAddWeight
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlAnimals);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Default;
            this.Name = "frmAddWeight";
            this.Text = "Add Weight";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlDateValue.ClientArea.ResumeLayout(false);
            this.pnlDateValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpWeight)).EndInit();
            this.pnlDateType.ClientArea.ResumeLayout(false);
            this.pnlDateType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radDateType)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radActualWeight)).EndInit();
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WeightToolbars)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
