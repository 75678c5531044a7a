/*
 * Records a TB test for a list of cattle as a wizard with four pages: basic details, animals,
 * optional notes and summary. Animals enter through one of four constructors (chosen animals, EID
 * session reads, a saved batch, portal session items) or later through the find dialog, barcode,
 * batch, EID reader or CSV import. Each is wrapped in a TbTestExtension held in the shared
 * `extensions` list, and the grid shows that list through `view`. OnWizardValidation runs each
 * page's checks. Save turns every extension into a TbTest, stamps the shared event fields, writes
 * them on one connection and commits after the batch is saved.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Veterinary;
using ValraLin.Dialogs.Batching;
using ValraLin.Filter;
using ValraLin.Forms.Wizard;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using ValraLin.Veterinary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.TbTestItems
{
    public partial class frmAddTbTest : ValraLin.Forms.WizardForm
    {
        /// <summary>
        /// Animals in this test. The reference is assigned once per constructor and must exist
        /// before Preparation binds the grid to it. The edit handlers call view.UpdateView after
        /// changing it.
        /// </summary>
        private readonly BindingList<TbTestExtension> extensions;
        /// <summary>
        /// Filterable view over extensions, created in Preparation. It is the grid's DataSource and
        /// the counter's list, and ftrAnimals sets its filter string.
        /// </summary>
        private BindingListView<TbTestExtension> view;
        /// <summary>
        /// Chosen medicine; null until it is matched from settings or picked. It is required only
        /// when the test method value is 0 (skin).
        /// </summary>
        private VmdMedicine vmdMedicine;

        #region Constructors
        /// <summary>
        /// Wraps each chosen animal before Preparation runs, because Preparation binds the grid to
        /// extensions.
        /// </summary>
        public frmAddTbTest(List<RalveLia.Data.Cattle.Animal> selectedAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<TbTestExtension>(selectedAnimals.Select(animal => new TbTestExtension(animal)).ToList());
            Preparation();
        }
        /// <summary>
        /// Preparation sets the date to today first, so the session date applied afterwards
        /// overrides it. The session date is used only when a session is given and its date is not
        /// the blank-date constant.
        /// </summary>
        public frmAddTbTest(RalveLia.Data.Hardware.SessionData session, List<ValraLin.Data.Hardware.ReadItem> eidAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<TbTestExtension>();
            Preparation();
            if (session != null && session.SessionDate != ValraLin.Data.Constants.BLANK_DATE) dtpTestDate.Value = session.SessionDate.Date;
            AddEid(eidAnimals);
        }
        /// <summary>
        /// Starts with an empty list and fills it from the batch rows; a null list adds nothing.
        /// </summary>
        public frmAddTbTest(List<RalveLia.Data.Cattle.AnimalBatch> batchAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<TbTestExtension>();
            Preparation();
            AddBatch(batchAnimals);
        }
        /// <summary>
        /// The first item's timestamp date becomes the test date. A null or empty list falls back
        /// to today. This runs after Preparation so it replaces that default.
        /// </summary>
        public frmAddTbTest(List<RalveLia.Data.Portal.PortalCattleSessionItem> portalAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<TbTestExtension>();
            Preparation();
            dtpTestDate.Value = portalAnimals?.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;
            AddPortal(portalAnimals);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Rebuilt on every access by calling GetTbTest on each extension in list order.
        /// </summary>
        public List<RalveLia.Data.Cattle.TbTest> TbTests
        {
            get { return extensions.Select(item => item.GetTbTest()).ToList(); }
        }
        #endregion

        /// <summary>
        /// Binds the grid, counter and dropdown, loads toolbar images, applies the cattle TB
        /// defaults from settings and registers the wizard pages. The grid layout name is the
        /// runtime type name plus ".Animals2".
        /// </summary>
        private void Preparation()
        {
            SetHeader("Add TB Test");
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals2";
            gridAnimals.DataSource = view = new BindingListView<TbTestExtension>(extensions);
            ctrAnimals.List = view;
            ddTestMethod.Populate(RalveLia.Data.Cattle.Enums.TbTestMethod.ValuePairs(false));
            btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
            btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnPopulate.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Fill, RalveLia.Common.Images.Size24x24.Hot.Fill);
            btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
            dtpTestDate.Value = DateTime.Today;
            ddTestMethod.Value = RalveLia.Data.Settings.Cattle.TbTestMethod;
            ddLocation.LocationId = RalveLia.Data.Settings.Cattle.TbTestLocation;
            ddVet.ContactId = RalveLia.Data.Settings.Cattle.TbTestVet;
            // The default medicine is matched by exact name. With no match, vmdMedicine stays null
            // and the label keeps its "Click here" prompt.
            vmdMedicine = VmdMedicine.Load().Find(item => item.Name == RalveLia.Data.Settings.Cattle.TbTestMedicine);
            if (vmdMedicine != null) lblMedicineName.Text = vmdMedicine.Name;
            // Pages are registered with the Page indexes. Notes is added only when the settings
            // enable it, so the page indexes are not always contiguous.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);
            if (RalveLia.Data.Settings.Cattle.WizardPage.TbTestNotes) wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);
            ActiveControl = dtpTestDate;
        }

        #region Validation
        /// <summary>
        /// Clears the page's errors, then reruns the same field checks used by the Validating
        /// events, so the result reflects current values rather than stale messages. A medicine is
        /// required only for method 0.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);
            TestMethod_Validation();
            Location_Validation();
            Vet_Validation();
            if (ddTestMethod.Value == 0 && vmdMedicine == null) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Medicine"), lblMedicineName, lblProductName);
            return CheckValidation(Page.BasicDetails);
        }
        /// <summary>
        /// Checks every animal against the test date and method. An empty list produces one
        /// "minimum" error and skips the per-animal checks.
        /// </summary>
        private bool ValidationAnimals()
        {
            Status = "Validating";
            ClearErrors(Page.Animals);
            if (extensions.Any() == false) AddError(Page.Animals, ValidationMessage.Minimum("Animal"));
            else
            {
                // On-farm state for all animals is fetched in one call, keyed by animal id. An id
                // missing from the result counts the same as false.
                Dictionary<int, bool> onFarmAt = RalveLia.Data.Cattle.AnimalFactory.OnFarmAt(dtpTestDate.Value, extensions.Select(item => item.AnimalId).ToArray());
                // Removes earlier grid error marks so only this run's problems are shown.
                gridAnimals.ClearErrors("Errors");
                foreach (TbTestExtension animal in extensions)
                {
                    // Grid marks are added only when a row's list object is this animal; page
                    // errors are added either way.
                    UltraGridRow row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(item => item.ListObject == animal);
                    // A date-of-birth problem takes priority and skips the on-farm check. For
                    // example, a calf born two days after the test date gets only the birth error,
                    // marked in column 0.
                    if (animal.DateOfBirth > dtpTestDate.Value)
                    {
                        AddError(Page.Animals, new ValidationItem(animal.Eartag + " - Date of birth cannot be after test date"));
                        if (row != null) gridAnimals.AddError(row, 0, "Date of birth cannot be after test date", "Errors");
                    }
                    else if (ddTestMethod.Value == 0 || ddTestMethod.Value == 1)
                    {
                        if (onFarmAt.TryGetValue(animal.AnimalId, out bool test) == false || test == false)
                        {
                            AddError(Page.Animals, new ValidationItem(animal.Eartag + " - Was not on farm on " + dtpTestDate.ShortDate, 1));
                            if (row != null) gridAnimals.AddError(row, 1, "This animal was not on farm on " + dtpTestDate.ShortDate, "Errors");
                        }
                    }
                    // Blood tests always need a valid result. Skin tests need one only when "Enter
                    // Results" is ticked. Weight-only never needs one.
                    if (ddTestMethod.Value == 1 && RalveLia.Data.Cattle.Enums.TbTestResult.IsValidResult(animal.TestResult) == false)
                    {
                        AddError(Page.Animals, new ValidationItem(animal.Eartag + " - No result entered"));
                        if (row != null) gridAnimals.AddError(row, 0, "No result entered", "Errors");
                    }
                    else if (ddTestMethod.Value == 0 && chkSkinResults.Checked && RalveLia.Data.Cattle.Enums.TbTestResult.IsValidResult(animal.TestResult) == false)
                    {
                        AddError(Page.Animals, new ValidationItem(animal.Eartag + " - No result entered"));
                        if (row != null) gridAnimals.AddError(row, 0, "No result entered", "Errors");
                    }
                }
                // Repeated eartags get one message per tag. For example, three rows with the same
                // eartag give "... is in the TB test list 3 times".
                foreach (var error in extensions.GroupBy(x => x.Eartag).Where(g => g.Count() > 1).Select(g => new { Key = g.Key, Count = g.Count() }))
                {
                    AddError(Page.Animals, new ValidationItem(String.Format("{0} is in the TB test list {1} times", error.Key, error.Count)));
                }
            }
            Status = string.Empty;
            return CheckValidation(Page.Animals);
        }
        #endregion

        /// <summary>
        /// Every test shares one new event group id. Each extension is committed with the method
        /// and the skin-results flag, then stamped with the date, notes, status at the event and
        /// method.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            int groupId = RalveLia.Data.Cattle.EventFactory.NextGroupId();
            foreach (TbTestExtension item in extensions)
            {
                RalveLia.Data.Cattle.TbTest tbTest = item.Commit(ddTestMethod.Value, chkSkinResults.Checked);
                tbTest.EventGroup = groupId;
                tbTest.EventDate = dtpTestDate.Value;
                tbTest.EventNotes = pnlNotes.Notes;
                tbTest.CattleStatusAtEvent = tbTest.Animal.CattleStatus;
                tbTest.TbTestMethod = ddTestMethod.Value;
                // Non-skin methods store -1 for location and performer and empty strings for
                // product and batch number.
                tbTest.TbTestLocation = ddTestMethod.Value == 0 ? ddLocation.LocationId : -1;
                // Needs vmdMedicine to be set when the method is 0; ValidationBasicDetails is the
                // check that enforces this.
                tbTest.TbProductUsed = ddTestMethod.Value == 0 ? vmdMedicine.Name : string.Empty;
                tbTest.TbProductBatchNumber = ddTestMethod.Value == 0 ? txtBatchNumber.Text : string.Empty;
                tbTest.PerformedBy = ddTestMethod.Value == 0 ? ddVet.ContactId : -1;
            }
            ProgressStart(extensions.Count);
            // All writes share one connection: update the animal, the test, resync, notify the
            // scheme manager, then save the batch. Commit is the last step, so an exception
            // earlier never reaches it.
            using (CyvirenConnection connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                Status = "Saving TB Tests";
                foreach (RalveLia.Data.Cattle.TbTest tbTest in TbTests)
                {
                    tbTest.Animal.Update();
                    tbTest.Update();
                    tbTest.Animal.ReSync();
                    RalveLia.Data.Globals.SchemeManager.CattleEventAdded(tbTest);
                    ProgressOne();
                }
                ProgressEnd();
                // Uses the same batch type code, 102, that btnBatch_Click passes to
                // frmBatchListing.
                chkBatch.SaveBatch(connection, 102, extensions.Select(item => item.AnimalId).ToList());
                connection.Commit();
            }
        }

        /// <summary>
        /// Default grid columns for LoadLayout and the setup dialog. Each column's position is the
        /// count before it is added, giving 0 for Errors up to 11 for Remove. Errors and Remove
        /// have empty captions.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();
            layout.Add("Errors", false, layout.Count, 24, string.Empty);
            layout.Add("Eartag", false, layout.Count, 125, "Eartag");
            layout.Add("ManagementTag", true, layout.Count, 75, "MTag");
            layout.Add("DateOfBirth", true, layout.Count, 95, "DOB");
            layout.Add("CattleStatus", true, layout.Count, 105, "Status");
            layout.Add("Breed", true, layout.Count, 55, "Breed");
            layout.Add("Avian", false, layout.Count, 60, "A₁");
            layout.Add("Bovine", false, layout.Count, 60, "B₁");
            layout.Add("Avian2", false, layout.Count, 60, "A₂");
            layout.Add("Bovine2", false, layout.Count, 60, "B₂");
            layout.Add("TestResult", false, layout.Count, 98, "Test Result");
            layout.Add("Remove", false, layout.Count, 24, string.Empty);
            return layout;
        }

        /// <summary>
        /// F4 adds an animal, but only while the Animals page is showing.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals) AddAnimal();
        }

        /// <summary>
        /// Stores the user's grid layout when the form closes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            gridAnimals.SaveLayout();
        }

        /// <summary>
        /// After the settings dialog is accepted, each field takes the new default only if it still
        /// holds the old default. For example, a method the user changed away from
        /// frm.OriginalTestMethod is kept. The medicine is compared by label text. The Notes page
        /// is shown or hidden to match the setting.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            using (frmAddTbTestSettings frm = new frmAddTbTestSettings())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                if (ddTestMethod.Value == frm.OriginalTestMethod) ddTestMethod.Value = RalveLia.Data.Settings.Cattle.TbTestMethod;
                if (ddLocation.LocationId == frm.OriginalLocation) ddLocation.LocationId = RalveLia.Data.Settings.Cattle.TbTestLocation;
                if (ddVet.ContactId == frm.OriginalVet) ddVet.ContactId = RalveLia.Data.Settings.Cattle.TbTestVet;
                if (lblMedicineName.Text == frm.OriginalMedicine)
                {
                    vmdMedicine = VmdMedicine.Load().Find(item => item.Name == RalveLia.Data.Settings.Cattle.TbTestMedicine);
                    if (vmdMedicine != null) lblMedicineName.Text = vmdMedicine.Name;
                }
                PageVisibility(Page.Notes, RalveLia.Data.Settings.Cattle.WizardPage.TbTestNotes, pnlNotes);
            }
        }

        /// <summary>
        /// Only BasicDetails and Animals have checks. For other pages e.Passed is left as the base
        /// class set it.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);
            switch (e.Index)
            {
                case Page.BasicDetails: e.Passed = ValidationBasicDetails(); break;
                case Page.Animals: e.Passed = ValidationAnimals(); break;
            }
        }

        /// <summary>
        /// Resizes the form for each page and sets focus.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    ActiveControl = dtpTestDate;
                    break;
                case Page.Animals:
                    // Width is at least 384. For example, if CombinedWidth returns 300, the result
                    // is 300 + 135 + 6 + 24 = 465, so the form grows to 465.
                    ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(384);
                    // The summary shows the animal count and the test date.
                    summaryBox.Fill(extensions.Count, "Date: " + dtpTestDate.ShortDate, string.Empty, string.Empty);
                    break;
            }
        }

        /// <summary>
        /// Used by the EID constructor and the CSV import. A null list adds nothing. Duplicates are
        /// not rejected here; ValidationAnimals reports repeated eartags. The weight and both TB
        /// readings are copied from each read.
        /// </summary>
        private void AddEid(List<ReadItem> tags)
        {
            if (tags == null) return;
            foreach (ReadItem read in tags) extensions.Add(new TbTestExtension((RalveLia.Data.Cattle.Animal)read.Animal) { Weight = read.Weight, Avian = read.TbAvian, Bovine = read.TbBovine });
        }
        /// <summary>
        /// Same as AddEid but takes the weight and readings stored on the batch rows.
        /// </summary>
        private void AddBatch(List<RalveLia.Data.Cattle.AnimalBatch> tags)
        {
            if (tags == null) return;
            foreach (RalveLia.Data.Cattle.AnimalBatch batch in tags) extensions.Add(new TbTestExtension(batch.Animal) { Weight = batch.BatchWeight, Avian = batch.BatchTbAvian, Bovine = batch.BatchTbBovine });
        }
        /// <summary>
        /// Also copies the temperature, which the other sources do not supply.
        /// </summary>
        private void AddPortal(List<RalveLia.Data.Portal.PortalCattleSessionItem> portalAnimals)
        {
            if (portalAnimals == null) return;
            foreach (RalveLia.Data.Portal.PortalCattleSessionItem item in portalAnimals) extensions.Add(new TbTestExtension(item.Animal) { Weight = item.DataWeight, Temperature = item.DataTemperature, Avian = item.DataTbAvian, Bovine = item.DataTbBovine });
        }
        /// <summary>
        /// Cancelling the find dialog leaves the list unchanged.
        /// </summary>
        private void AddAnimal()
        {
            using (RalveLia.Common.Cattle.AnimalItems.frmFindAnimal frm = new RalveLia.Common.Cattle.AnimalItems.frmFindAnimal())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                extensions.Add(new TbTestExtension(frm.Selected));
                view.UpdateView();
            }
        }
        /// <summary>
        /// Returns No without asking when the list is empty, so callers carry on. No keeps the list
        /// and callers append to it. Cancel makes the import handlers stop. Yes clears the list.
        /// </summary>
        private DialogResult ClearAnimals()
        {
            if (extensions.Any() == false) return DialogResult.No;
            DialogResult dialogResult = CyvirenMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.Yes) return dialogResult;
            extensions.Clear();
            view.UpdateView();
            return dialogResult;
        }

        /// <summary>
        /// Shows the administration panel and the reading columns that fit the method. Values other
        /// than 0, 1 and 2 leave both unchanged. Called on method change, on the results checkbox
        /// and after grid setup, which may have changed column visibility.
        /// </summary>
        private void MethodChanged()
        {
            UltraGridBand band = gridAnimals.DisplayLayout.Bands[0];
            switch (ddTestMethod.Value)
            {
                case 0: //Skin
                    pnlAdministration.Visible = true;
                    band.Columns["Avian"].Hidden = false;
                    band.Columns["Bovine"].Hidden = false;
                    // For skin tests, the second readings and the result are shown only when
                    // "Enter Results" is ticked.
                    band.Columns["Avian2"].Hidden = !chkSkinResults.Checked;
                    band.Columns["Bovine2"].Hidden = !chkSkinResults.Checked;
                    band.Columns["TestResult"].Hidden = !chkSkinResults.Checked;
                    break;
                case 1: //Blood
                    pnlAdministration.Visible = false;
                    band.Columns["Avian"].Hidden = true;
                    band.Columns["Bovine"].Hidden = true;
                    band.Columns["Avian2"].Hidden = true;
                    band.Columns["Bovine2"].Hidden = true;
                    band.Columns["TestResult"].Hidden = false;
                    break;
                case 2: //Only Weight
                    pnlAdministration.Visible = false;
                    band.Columns["Avian"].Hidden = true;
                    band.Columns["Bovine"].Hidden = true;
                    band.Columns["Avian2"].Hidden = true;
                    band.Columns["Bovine2"].Hidden = true;
                    band.Columns["TestResult"].Hidden = true;
                    break;
            }
        }

        private void btnAddAnimal_Click(object sender, EventArgs e)
        {
            AddAnimal();
        }
        /// <summary>
        /// An unparsable barcode is ignored. The eartag is normalised through TagParser, and that
        /// Wysiwyg form is used both for the duplicate check and for loading the animal.
        /// </summary>
        private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
        {
            RalveLia.Cattle.AnimalItems.Barcode barcode = RalveLia.Cattle.AnimalItems.Barcode.Parse(e.Barcode);
            if (barcode == null) return;
            TagData tagData = TagParser.ParseTag(barcode.Eartag);
            if (extensions.FirstOrDefault(item => item.Eartag == tagData.Wysiwyg) != null)
            {
                CyvirenMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                RalveLia.Data.Cattle.Animal animal = RalveLia.Data.Cattle.AnimalFactory.Load(tagData.Wysiwyg);
                if (animal == null) CyvirenMessageDialog.Show("Barcode Read", "No animal with eartag " + tagData.Wysiwyg + " can be found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else extensions.Add(new TbTestExtension(animal));
            }
            view.UpdateView();
        }
        /// <summary>
        /// Cancel on the clear prompt aborts. No keeps the current animals and adds the batch to
        /// them.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel) return;
            using (frmBatchListing frm = new frmBatchListing(102, RalveLia.Data.Db.Farm.Connection.GetConnection))
            {
                if (frm.ShowDialog() == DialogResult.OK) AddBatch(RalveLia.Data.Cattle.AnimalBatchFactory.LoadBatch(frm.Selected.BatchId));
            }
            view.UpdateView();
        }
        /// <summary>
        /// Opens the reader with the TB avian and bovine columns shown so the readings come back
        /// with each tag.
        /// </summary>
        private void btnEid_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel) return;
            using (RalveLia.Cattle.EidItems.frmRead frm = new RalveLia.Cattle.EidItems.frmRead(true))
            {
                frm.DisplayColumns.TbAvian = true;
                frm.DisplayColumns.TbBovine = true;
                if (frm.ShowDialog() == DialogResult.OK) AddEid(frm.Tags);
            }
            view.UpdateView();
        }
        /// <summary>
        /// The import dialog returns read items, which go through the same path as EID reads.
        /// </summary>
        private void btnCsv_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel) return;
            using (OpenFileDialog openFile = new OpenFileDialog())
            {
                openFile.Title = "Import CSV";
                openFile.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    using (RalveLia.Cattle.CsvItems.frmImportCsv frm = new RalveLia.Cattle.CsvItems.frmImportCsv(openFile.FileName, true))
                    {
                        frm.DisplayColumns.TbAvian = true;
                        frm.DisplayColumns.TbBovine = true;
                        if (frm.ShowDialog() == DialogResult.OK) AddEid(frm.ReadItems);
                    }
                }
            }
            view.UpdateView();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }
        /// <summary>
        /// Commits any pending cell edit first so the populate form sees it. The form receives
        /// extensions itself, so it changes the list in place, and the view is refreshed on OK.
        /// </summary>
        private void btnPopulate_Click(object sender, EventArgs e)
        {
            gridAnimals.PerformAction(UltraGridAction.CommitRow);
            using (frmPopulateTbTest frm = new frmPopulateTbTest(extensions))
            {
                if (frm.ShowDialog() == DialogResult.OK) view.UpdateView();
            }
        }
        /// <summary>
        /// After setup, MethodChanged reapplies the method's hidden columns. The minimum width here
        /// is 374, while page navigation uses 384.
        /// </summary>
        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            using (frmSetup frm = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, new string[] { "Errors", "Remove" }))
            {
                frm.ShowDialog();
            }
            MethodChanged();
            ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAnimals();
        }

        /// <summary>
        /// Wired to both the find button and the medicine label. The warning preference is saved
        /// even when the dialog is cancelled.
        /// </summary>
        private void picFindMedicine_Click(object sender, EventArgs e)
        {
            using (ValraLin.Veterinary.frmFindMedicine frm = new ValraLin.Veterinary.frmFindMedicine(RalveLia.Data.Settings.Medical.FavouriteMedicines, RalveLia.Data.Settings.Medical.VmdFindWarning))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    vmdMedicine = frm.Selected;
                    lblMedicineName.Text = frm.Selected.Name;
                }
                RalveLia.Data.Settings.Medical.VmdFindWarning = frm.ShowWarning;
                RalveLia.Data.Settings.Medical.Save();
            }
        }

        private void ddTestMethod_ValueChanged(object sender, EventArgs e)
        {
            MethodChanged();
        }
        /// <summary>
        /// Changing the results option changes which rows fail, so the old grid marks are cleared.
        /// </summary>
        private void chkSkinResults_CheckedChanged(object sender, EventArgs e)
        {
            MethodChanged();
            gridAnimals.ClearErrors("Errors");
        }

        /// <summary>
        /// Adds the error and remove columns, sets column order, editors, widths and captions, and
        /// applies the edit colour to the editable columns. Weight takes 2 decimals and temperature
        /// 1. Identity columns are view-only. LoadLayout runs after these settings, with
        /// DefaultLayout as its fallback. The filter strip is bound to the grid here.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.AddColumnErrors();
            band.AddColumnRemove();
            band.ColumnsShowInOrder("Errors", "Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "Avian", "Bovine", "Avian2", "Bovine2", "TestResult", "Weight", "Temperature", "Remove");
            band.Columns["Weight"].EditorComponent = band.CreateDecimalEditor(false, 2);
            band.Columns["Avian"].EditorComponent = band.CreateIntegerEditor();
            band.Columns["Bovine"].EditorComponent = band.CreateIntegerEditor();
            band.Columns["Avian2"].EditorComponent = band.CreateIntegerEditor();
            band.Columns["Bovine2"].EditorComponent = band.CreateIntegerEditor();
            band.Columns["Temperature"].EditorComponent = band.CreateDecimalEditor(false, 1);
            band.Columns["Eartag"].Width = 135;
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["Avian"].StaticWidth(60);
            band.Columns["Bovine"].StaticWidth(60);
            band.Columns["Avian2"].StaticWidth(60);
            band.Columns["Bovine2"].StaticWidth(60);
            band.Columns["TestResult"].StaticWidth(98);
            band.Columns["Weight"].StaticWidth(75);
            band.Columns["Temperature"].StaticWidth(85);
            band.Columns["ManagementTag"].Header.Caption = "MTag";
            band.Columns["Avian"].Header.Caption = "A₁";
            band.Columns["Bovine"].Header.Caption = "B₁";
            band.Columns["Avian2"].Header.Caption = "A₂";
            band.Columns["Bovine2"].Header.Caption = "B₂";
            band.Columns["TestResult"].Header.Caption = "Test Result";
            band.Columns["CattleStatus"].CreateValueList(RalveLia.Data.Cattle.Enums.CattleStatus.ValuePairs());
            band.Columns["TestResult"].CreateValueList(RalveLia.Data.Cattle.Enums.TbTestResult.ValuePairs());
            band.Columns["TestResult"].Style = ColumnStyle.DropDownList;
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, "Weight", "Avian", "Bovine", "Avian2", "Bovine2", "Temperature");
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Left, "TestResult");
            band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed");
            gridAnimals.LoadLayout(true, DefaultLayout);
            e.Layout.PinColumnsRight("Remove");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ftrAnimals.Grid = gridAnimals;
        }

        /// <summary>
        /// Only the Remove column reacts. The animal is removed after a Yes confirmation.
        /// </summary>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                TbTestExtension animal = (TbTestExtension)(e.Cell.Row.ListObject);
                if (CyvirenMessageDialog.Show("Remove", "Are you sure you want to remove animal " + animal.Eartag + " from the test list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                extensions.Remove(animal);
                view.UpdateView();
            }
        }

        /// <summary>
        /// The filter strip's string is applied to the view the grid is bound to.
        /// </summary>
        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        private void ddTestMethod_Validating(object sender, CancelEventArgs e)
        {
            TestMethod_Validation();
        }
        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            Location_Validation();
        }
        private void ddVet_Validating(object sender, CancelEventArgs e)
        {
            Vet_Validation();
        }

        #region Validation
        /// <summary>
        /// Each field check clears its own error first, so correcting a field removes its stale
        /// message.
        /// </summary>
        private void TestMethod_Validation()
        {
            ClearError(Page.BasicDetails, ddTestMethod);
            if (ddTestMethod.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Test method"), ddTestMethod, lblTestMethod);
        }
        private void Location_Validation()
        {
            ClearError(Page.BasicDetails, ddLocation);
            // Location and vet are mandatory only for skin tests (method 0).
            if (ddTestMethod.Value == 0 && ddLocation.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location"), ddLocation, lblLocation);
        }
        private void Vet_Validation()
        {
            ClearError(Page.BasicDetails, ddVet);
            if (ddTestMethod.Value == 0 && ddVet.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Performed by"), ddVet, lblVet);
        }
        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Wizard page indexes used both for panels and for error groups. Notes (2) exists only
        /// when registered in Preparation.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }
    }
}
