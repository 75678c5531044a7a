/*
 * Runs a four-page wizard that records internal moves of a group of cattle between two locations.
 * The moved animals are held in the single extensions list, which the grid shows through a
 * filterable view. Animals can come in through four constructors (a plain animal list, an EID read
 * session, a saved batch or a portal session). On the animals page they can also be added by
 * search, barcode, batch, reader, CSV or calves-at-foot lookup. Next-button checks cover the
 * details and animals pages, and Save writes every animal and its movement on one connection, then
 * saves the batch choice and commits.
 */
using System;
using ValraLin.Data.Json;
using Size24x24 = ValraLin.Images.Size24x24;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.Charts;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Cattle.MovementItems;
using RalveLia.Cattle.Reports;
using RalveLia.Common;
using RalveLia.Common.Cattle;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Dialogs.Batching;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid.Layout;
using ValraLin.Images;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.RelocateItems
{
    /// <summary>
    /// Each constructor calls InitializeComponent and then Preparation before seeding anything.
    /// Preparation sets the default date and haulier, so values taken from a session or portal must
    /// be applied after it or they would be overwritten.
    /// </summary>
    public class frmAddRelocate : WizardForm
    {
        public frmAddRelocate(List<Animal> selectedAnimals, Data.Contacts.Transit transit)
        {
            InitializeComponent();

            extensions = new BindingList<RelocateExtension>(selectedAnimals.Select(animal => new RelocateExtension(animal)).ToList());

            Preparation(transit);
        }
        /// <summary>
        /// Preparation sets the date to today first. A session date then replaces it unless the
        /// session carries the blank-date sentinel.
        /// </summary>
        public frmAddRelocate(Data.Hardware.SessionData session, List<ValraLin.Data.Hardware.ReadItem> eidAnimals, Data.Contacts.Transit transit)
        {
            InitializeComponent();

            extensions = new BindingList<RelocateExtension>();

            Preparation(transit);

            if (session != null)
            {
                if (session.SessionDate != ValraLin.Data.Constants.BLANK_DATE)
                    dtpMovement.Value = session.SessionDate.Date;
            }

            AddEid(eidAnimals);
        }
        public frmAddRelocate(List<Data.Cattle.AnimalBatch> batchAnimals, Data.Contacts.Transit transit)
        {
            InitializeComponent();

            extensions = new BindingList<RelocateExtension>();

            Preparation(transit);

            AddBatch(batchAnimals);
        }
        /// <summary>
        /// Haulier details come from the session's ExtendedDetails JSON. A parse failure, a null
        /// result or a haulier of -1 keeps the Settings haulier that Preparation chose.
        /// </summary>
        public frmAddRelocate(Data.Portal.PortalCattleSession session, List<Data.Portal.PortalCattleSessionItem> portalAnimals, Data.Contacts.Transit transit)
        {
            InitializeComponent();

            extensions = new BindingList<RelocateExtension>();

            Preparation(transit);

            if (session != null && session.ExtendedDetails.TryParseJson<Data.RalveLiaHub.HubCattleSessionMovement>(out var details) && details != null)
            {
                if (details.Haulier != -1) ddHaulier.ContactId = details.Haulier;
                // This is set after the haulier on purpose. If assigning ContactId fills the reg
                // number from the contact through ValueChanged, the portal's own reg number is
                // written last and wins.
                if (!details.HaulierRegNo.Empty()) ddHaulierRegNo.Text = details.HaulierRegNo;
            }

            AddPortal(portalAnimals);
        }

        /// <summary>
        /// Builds a fresh list on each read by asking every list entry for its Relocate. Entries
        /// hidden by the grid filter are still included.
        /// </summary>
        public List<Relocate> Movements => extensions.Select(item => item.GetRelocate()).ToList();

        /// <summary>
        /// This is the one authoritative list of animals to move. Validation, Save, the summary
        /// count and the transport certificate all read it, not the filtered view.
        /// </summary>
        private readonly BindingList<RelocateExtension> extensions;
        /// <summary>
        /// Wraps extensions for the grid and the counter. It is refreshed with UpdateView after
        /// list changes so the grid catches up.
        /// </summary>
        private BindingListView<RelocateExtension> view;

        /// <summary>
        /// Shared setup for all constructors: grid binding, button images, the calves tooltip,
        /// default field values and wizard page registration.
        /// </summary>
        private void Preparation(Data.Contacts.Transit transit)
        {
            SetHeader("Add Movement Internal");

            // The saved grid layout is keyed by the full type name. Here that gives
            // "RalveLia.Cattle.RelocateItems.frmAddRelocate.Animals", so this form keeps its own
            // column setup.
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            gridAnimals.DataSource = view = new BindingListView<RelocateExtension>(extensions);
            ctrAnimals.List = view;

            btnAddAnimal.LoadImages(Size24x24.Normal.Add, Size24x24.Hot.Add);
            btnBatch.LoadImages(Common.Images.Size24x24.Normal.Open, Common.Images.Size24x24.Hot.Open);
            btnEid.LoadImages(Common.Images.Size24x24.Normal.EidReader, Common.Images.Size24x24.Hot.EidReader);
            btnCsv.LoadImages(Size24x24.Normal.Spreadsheet, Size24x24.Hot.Spreadsheet);
            btnPrint.LoadImages(Size24x24.Normal.Print, Size24x24.Hot.Print);
            btnCalves.LoadImages(Common.Images.Size24x24.Normal.Calf, Common.Images.Size24x24.Hot.Calf);
            btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(Size24x24.Normal.Clear, Size24x24.Hot.Clear);
            btnTransportCertificate.LoadImages(Common.Images.Size24x24.Normal.LorryBlue, Common.Images.Size24x24.Hot.LorryBlue);

            // This tooltip replaces the one loaded from resources in InitializeComponent. It is
            // built in code so the month count reflects the current business setting.
            ToolTipController.SetUltraToolTip(btnCalves, new UltraToolTipInfo
            {
                ToolTipTextFormatted = "<span style=\"font-weight:bold; text-decoration:underline;\">Add Calves at Foot<br/><br/>" +
                                       "<span style=\"font-weight:normal; text-decoration:none;\">This will add to the list of animals, any<br/>" +
                                       $"calves under the age of {Globals.BusinessDetails.Cattle.CalvesAtFootMonths} months that<br/>" +
                                       "have not been recorded as weaned and&edsp;<br/>" +
                                       "whose dam is a cow already in the list.<br/><br/>" +
                                       "Calves adding in this way will have their<br/>" +
                                       "eartag highlighted yellow.<br/></span></span>"
            });

            dtpMovement.Value = DateTime.Today;
            ddMovedFrom.LocationId = transit.From;
            ddMovedTo.LocationId = transit.To;
            ddHaulier.ContactId = Settings.Cattle.Haulier;

            // Panels are registered with the Page constants. OnWizardValidation and
            // OnWizardAfterNavigation switch on those same indexes.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            pnlBasicDetails.BringToFront();
            ActiveControl = dtpMovement;
        }

        #region Page Validation

        /// <summary>
        /// Clears earlier errors on the page, re-runs the three field checks and passes only if
        /// none remain. The same checks also run as each field loses focus.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);

            MovedFrom_Validation();
            MovedTo_Validation();
            Haulier_Validation();

            return CheckValidation(Page.BasicDetails);
        }
        /// <summary>
        /// Checks that the list is not empty, that no animal was born after the movement date, that
        /// every animal was on farm on that date, and that no eartag appears twice. Status is set
        /// and the form repainted first so "Validating" shows during the on-farm lookup.
        /// </summary>
        private bool ValidationAnimals()
        {
            Status = "Validating";
            Refresh();

            ClearErrors(Page.Animals);

            if (!extensions.Any())
            {
                AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
            }
            else
            {
                // One lookup covers all animal ids at once and returns a per-id answer.
                var eligibility = AnimalFactory.OnFarmAt(dtpMovement.Value, extensions.Select(item => item.AnimalId).ToArray());

                gridAnimals.ClearErrors("Errors");
                foreach (var animal in extensions)
                {
                    // The row is matched by object reference. The row may be null when no grid row
                    // shows the item, and then only the grid mark is skipped while the page error
                    // is still recorded.
                    var row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(item => item.ListObject == animal);

                    // Old tips are removed so an animal that now passes no longer shows a stale
                    // error icon.
                    if (row != null) gridAnimals.RemoveTip(row, "Errors");

                    if (animal.DateOfBirth > dtpMovement.Value)
                    {
                        AddError(Page.Animals, new ValidationItem(animal.Eartag + " - Date of birth cannot be after movement date", 0));
                        if (row != null) gridAnimals.AddError(row, 0, "Date of birth cannot be after movement date", "Errors");
                    }

                    // An id missing from the lookup result is treated the same as not eligible.
                    if (!eligibility.TryGetValue(animal.AnimalId, out var eligible) || !eligible)
                    {
                        AddError(Page.Animals, new ValidationItem($"{animal.Eartag} - Was not on farm on {dtpMovement.ShortDate}", 1));
                        if (row != null) gridAnimals.AddError(row, 1, $"This animal was not on farm on {dtpMovement.ShortDate}", "Errors");
                    }
                }

                // For example, two entries tagged the same give one error that reports the tag as
                // in the list 2 times.
                foreach (var dupe in extensions.GroupBy(x => x.Eartag).Where(g => g.Count() > 1).Select(g => new { Eartag = g.Key, Count = g.Count() }))
                    AddError(Page.Animals, new ValidationItem($"{dupe.Eartag} is in the movement list {dupe.Count} times", 0));
            }

            Status = String.Empty;
            return CheckValidation(Page.Animals);
        }

        #endregion

        #region Save Overrides

        /// <summary>
        /// Stamps the shared form values onto every entry and then writes them. The group id and
        /// haulage cost are computed once, so every movement in this run carries the same
        /// EventGroup and HaulageCost.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            var groupId = EventFactory.NextGroupId();
            var haulageCost = numHaulageCost.GetPerUnit(extensions.Count);

            foreach (var item in extensions)
            {
                var move = item.Commit();
                move.EventGroup = groupId;
                move.EventDate = dtpMovement.Value;
                move.EventNotes = pnlNotes.Notes;
                // Copies the animal's current status into the event as it stands before the animal
                // is updated.
                move.CattleStatusAtEvent = move.CattleStatus;
                move.MovedFrom = ddMovedFrom.LocationId;
                move.MovedTo = ddMovedTo.LocationId;
                move.Haulier = ddHaulier.ContactId;
                move.HaulierRegNo = ddHaulierRegNo.Text;
                move.HaulageCost = haulageCost;
            }

            ProgressStart(extensions.Count);

            // Every animal and movement update, plus the batch save, runs inside this one using
            // block. Commit is reached only if all of them finish without throwing, because an
            // exception leaves the block first.
            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);
            
                Status = "Recording Movements";
            
                // Items are re-read through GetRelocate here instead of reusing the objects from
                // the first loop.
                foreach (var move in extensions.Select(item => item.GetRelocate()))
                {
                    move.Animal.Update();
                    move.Update();
                    move.Animal.ReSync();

                    Globals.SchemeManager.CattleEventAdded(move);
                    ProgressOne();
                }

                ProgressEnd();

                // The batch control saves the moved animal ids under the relocate batch type when
                // its option is ticked.
                chkBatch.SaveBatch(conn, RalveLia.Data.Common.Enums.BatchType.CattleRelocate, extensions.Select(item => item.AnimalId));

                conn.Commit();
            }
        }

        #endregion

        #region LayoutTable

        /// <summary>
        /// This is the fallback column list passed to LoadLayout and to the grid setup dialog. The
        /// "Errors" and "Remove" keys match the columns added in gridAnimals_InitializeLayout.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            var list = new GridLayoutTable();

            list.Add(nameof(RelocateExtension.AnimalId), true, list.Count, 75, nameof(RelocateExtension.AnimalId));
            list.Add("Errors", false, list.Count, 24, string.Empty);
            list.Add(nameof(RelocateExtension.Eartag), false, list.Count, 135, "Eartag");
            list.Add(nameof(RelocateExtension.ManagementTag), true, list.Count, 75, "MTag");
            list.Add(nameof(RelocateExtension.DateOfBirth), true, list.Count, 95, "DOB");
            list.Add(nameof(RelocateExtension.CattleStatus), true, list.Count, 105, "Status");
            list.Add(nameof(RelocateExtension.Breed), true, list.Count, 55, "Breed");
            list.Add(nameof(RelocateExtension.Weight), false, list.Count, 75, "Weight");
            list.Add(nameof(RelocateExtension.Temperature), true, list.Count, 75, "Temp");
            list.Add("Remove", false, list.Count, 24, string.Empty);
        
            return list;
        }

        #endregion

        #region Form Overrides

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // F4 opens the animal search only while the animals page is showing.
            if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals) AddAnimal();
        }

        #endregion

        #region FormWizard override

        /// <summary>
        /// After the settings dialog is accepted, three things are refreshed. The haulier is
        /// swapped to the new default only if it still equals the old default, so a haulier the
        /// user picked is kept. The notes page visibility is reapplied, and the calves tooltip is
        /// rebuilt so a changed month count shows.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            using (var frm = new frmAddMovementSettings()) if (DialogResult.OK == frm.ShowDialog())
                {
                    if (ddHaulier.ContactId == frm.OriginalHaulier) ddHaulier.ContactId = Settings.Cattle.Haulier;
                    PageVisibility(Page.Notes, Settings.Cattle.WizardPage.MovementNotes, pnlNotes);
                    ToolTipController.SetUltraToolTip(btnCalves, new UltraToolTipInfo
                    {
                        ToolTipTextFormatted = "<span style=\"font-weight:bold; text-decoration:underline;\">Add Calves at Foot<br/><br/>" +
                                               "<span style=\"font-weight:normal; text-decoration:none;\">This will add to the list of animals, any<br/>" +
                                               $"calves under the age of {Globals.BusinessDetails.Cattle.CalvesAtFootMonths} months that<br/>" +
                                               "have not been recorded as weaned and&edsp;<br/>" +
                                               "whose dam is a cow already in the list.<br/><br/>" +
                                               "Calves adding in this way will have their<br/>" +
                                               "eartag highlighted yellow.<br/></span></span>"
                    });
                }
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The grid layout is saved as the form closes, so column changes made on the setup
            // dialog persist.
            gridAnimals.SaveLayout();
        }
        /// <summary>
        /// Only the details and animals pages have checks. Notes and Summary leave e.Passed as it
        /// arrives from the base.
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
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails: ReSizeForm(384); ActiveControl = dtpMovement; break;
                // The width is at least 384, otherwise the grid's combined width through the
                // Eartag column plus 165. For example, a combined width of 300 gives 465.
                case Page.Animals: ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24)); break;
                case Page.Notes: ReSizeForm(384); ActiveControl = pnlNotes; break;
                case Page.Summary:
                    ReSizeForm(384);
                    // The summary shows the animal count plus date, from and to lines taken from
                    // the controls at the moment Summary is reached.
                    summaryBox.Fill(extensions.Count,
                                  "Date: " + dtpMovement.ShortDate,
                                  "From: " + ddMovedFrom.Text,
                                  "To: " + ddMovedTo.Text);
                    break;
            }
        }

        #endregion

        #region Animals Adding

        /// <summary>
        /// This also serves the CSV import path. It does not refresh the view, so each caller runs
        /// UpdateView afterwards.
        /// </summary>
        private void AddEid(List<ValraLin.Data.Hardware.ReadItem> tags)
        {
            foreach (var tag in tags)
            {
                extensions.Add(new RelocateExtension((Animal)tag.Animal) { Weight = tag.Weight });
            }
        }
        private void AddBatch(List<Data.Cattle.AnimalBatch> tags)
        {
            foreach (var tag in tags)
            {
                extensions.Add(new RelocateExtension(tag.Animal) { Weight = tag.BatchWeight });
            }
        }

        /// <summary>
        /// The movement date comes from the first portal item's timestamp, or today if the list is
        /// empty. A null list leaves both the date and the animals untouched.
        /// </summary>
        private void AddPortal(List<Data.Portal.PortalCattleSessionItem> portalAnimals)
        {
            if (portalAnimals == null) return;

            dtpMovement.Value = portalAnimals.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;

            foreach (var item in portalAnimals)
            {
                extensions.Add(new RelocateExtension(item.Animal) { Weight = item.DataWeight, Temperature = item.DataTemperature });
            }
        }

        private void AddAnimal()
        {
            using (var frm = new Common.Cattle.AnimalItems.frmFindAnimal())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                // No duplicate check is made here. Repeated animals are reported later by
                // ValidationAnimals.
                extensions.Add(new RelocateExtension(frm.Selected));
                view.UpdateView();
            }
        }
        /// <summary>
        /// Asks before clearing a non-empty list. With an empty list it returns No without asking.
        /// Callers treat Cancel as abort, No as append to the current list, and Yes as start from
        /// an empty list.
        /// </summary>
        private DialogResult ClearAnimals()
        {
            if (!extensions.Any()) return DialogResult.No;

            var result = PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result != DialogResult.Yes) return result;

            extensions.Clear();
            view.UpdateView();

            return result;
        }
        #endregion

        #region Controls

        private void btnAddAnimal_Click(object sender, EventArgs e)
        {
            AddAnimal();
        }
        /// <summary>
        /// A barcode that fails to parse is ignored. Otherwise the tag is normalised, and if that
        /// eartag is already listed the user is told and nothing is added. If not, the animal is
        /// loaded by eartag and added when it is found.
        /// </summary>
        private void BarcodeReader_BarcodeRead(object sender, ValraLin.Controls.BarcodeReadEventArgs e)
        {
            var barcode = RalveLia.Cattle.AnimalItems.Barcode.Parse(e.Barcode);

            if (barcode == null) return;

            var tag = TagParser.ParseTag(barcode.Eartag);
            // Comparison uses the Wysiwyg form of the parsed tag, so the list's eartags must be in
            // that same form to match.
            if (extensions.FirstOrDefault(item => item.Eartag == tag.Wysiwyg) != null)
            {
                PhsMessageDialog.Show("Barcode Read", $"This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                var animal = AnimalFactory.Load(tag.Wysiwyg);
                if (animal != null)
                {
                    extensions.Add(new RelocateExtension(animal));
                }
                else
                {
                    PhsMessageDialog.Show("Barcode Read", $"No animal with eartag {tag.Wysiwyg} can be found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            view.UpdateView();
        }
        /// <summary>
        /// Returns at once on Cancel. On Yes or No it loads the chosen batch's animals and their
        /// batch weights, and the view is refreshed even when the dialog is dismissed.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel) return;

            using (var frm = new ValraLin.Dialogs.Batching.frmBatchListing(RalveLia.Data.Common.Enums.BatchType.CattleRelocate, Db.Farm.Connection.GetConnection)) if (frm.ShowDialog() == DialogResult.OK)
                {
                    var animals = AnimalBatchFactory.LoadBatch(frm.Selected.BatchId);
                    AddBatch(animals);
                }

            view.UpdateView();
        }
        private void btnEid_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel) return;

            using (var frm = new frmRead(true)) if (frm.ShowDialog() == DialogResult.OK) AddEid(frm.Tags);

            view.UpdateView();
        }
        /// <summary>
        /// Read items from the CSV import take the same route as a reader session.
        /// </summary>
        private void btnCsv_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel) return;

            using (var ofd = new OpenFileDialog
            {
                Title = "Import CSV",
                Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*"
            })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                    using (var import = new frmImportCsv(ofd.FileName, true)) if (import.ShowDialog() == DialogResult.OK) AddEid(import.ReadItems);
            }

            view.UpdateView();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }
        /// <summary>
        /// For each cow in the list, this looks up calves at foot on the movement date and keeps
        /// only calves whose eartag is not already listed. The user is then asked once to add them
        /// all, and added calves are flagged IsCalf so InitializeRow highlights them.
        /// </summary>
        private void btnCalves_Click(object sender, EventArgs e)
        {
            List<Animal> calves = new List<Animal>();

            Status = "Checking Calves";
            Refresh();

            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open();

                // Only cows are checked as dams. Calves already in the list are left out of the
                // result.
                foreach (var dam in extensions.Where(item => item.CattleStatus == CattleStatus.Cow))
                {
                    calves.AddRange(AnimalFactory.LoadCalvesAtFoot(dam.Eartag, dtpMovement.Value).Where(item => extensions.All(tag => item.Eartag != tag.Eartag)));
                }
            }

            Status = string.Empty;

            if (calves.Any())
            {
                if (PhsMessageDialog.Show("Add Calves",
                                        $"Do you want to add the {calves.Count} calves found to the movement list?",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                    foreach (var calf in calves.Select(calf => new RelocateExtension(calf) { IsCalf = true })) extensions.Add(calf);
            }
            else
            {
                PhsMessageDialog.Show("Add Calves",
                                    "No calves found to add to the movement list",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Opens column setup with DefaultLayout as the reset target and the "Errors" and "Remove"
        /// columns kept out of the choices, then resizes. For example, a combined width of 250
        /// gives max(374, 415) = 415.
        /// </summary>
        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            using (var frm = new frmSetup(gridAnimals,
                                        ftrAnimals,
                                        DefaultLayout,
                                        false,
                                        "Errors", "Remove"))
            {
                frm.ShowDialog();
            }

            ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAnimals();
        }

        /// <summary>
        /// Adds the error and remove columns, sets decimal editors to two places for weight and one
        /// for temperature, and fixes the column widths. It makes the descriptive columns
        /// read-only, so only weight and temperature stay editable. The saved layout is loaded only
        /// after all this setup.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.AddColumnErrors();
            band.AddColumnRemove();

            band.Columns[nameof(RelocateExtension.Weight)].EditorComponent = band.CreateDecimalEditor(false, 2); ;
            band.Columns[nameof(RelocateExtension.Temperature)].EditorComponent = band.CreateDecimalEditor(false, 1);

            //Static Widths
            band.Columns[nameof(RelocateExtension.Eartag)].Width = 135;
            band.Columns[nameof(RelocateExtension.ManagementTag)].StaticWidth(75);
            band.Columns[nameof(RelocateExtension.DateOfBirth)].StaticWidth(95);
            band.Columns[nameof(RelocateExtension.CattleStatus)].StaticWidth(105);
            band.Columns[nameof(RelocateExtension.Breed)].StaticWidth(55);
            band.Columns[nameof(RelocateExtension.Weight)].StaticWidth(75);
            band.Columns[nameof(RelocateExtension.Temperature)].StaticWidth(85);

            band.Columns[nameof(RelocateExtension.CattleStatus)].CreateValueList(CattleStatus.ValuePairs());

            band.Columns[nameof(RelocateExtension.ManagementTag)].MaxLength = 20;
            band.Columns[nameof(RelocateExtension.ManagementTag)].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            band.CellAppearance(Settings.Application.EditColour, HAlign.Right, nameof(RelocateExtension.Weight), nameof(RelocateExtension.Temperature));

            band.ViewOnly(nameof(RelocateExtension.Eartag), nameof(RelocateExtension.ManagementTag), nameof(RelocateExtension.DateOfBirth), nameof(RelocateExtension.CattleStatus), nameof(RelocateExtension.Breed));

            e.Layout.PinColumnsRight("Remove");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            gridAnimals.LoadLayout(true, DefaultLayout);
            ftrAnimals.Grid = gridAnimals;
        }
        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Equals is used instead of a cast so a null or missing IsCalf value just gives false.
            if (Equals(e.Row.GetCellValue("IsCalf"), true)) e.Row.Cells[nameof(RelocateExtension.Eartag)].Appearance.BackColor = Color.FromArgb(240, 248, 128);
        }
        /// <summary>
        /// Only clicks in the Remove column act, and only after confirmation. The item is taken out
        /// of extensions itself, not just the view.
        /// </summary>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                var animal = (RelocateExtension)e.Cell.Row.ListObject;

                if (PhsMessageDialog.Show("Remove", $"Are you sure you want to remove animal {animal.Eartag} from the current list?",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                extensions.Remove(animal);

                view.UpdateView();
            }
        }
        /// <summary>
        /// Ends editing and commits the row as soon as a dropdown list closes, so the chosen value
        /// reaches the bound item without the user leaving the cell.
        /// </summary>
        private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            gridAnimals.PerformAction(UltraGridAction.CommitRow);
        }

        /// <summary>
        /// Builds unsaved Movement objects from the current form values so a certificate can be
        /// printed from the summary page before or without saving.
        /// </summary>
        private void btnTransportCertificate_Click(object sender, EventArgs e)
        {
            var movements = new List<Data.Cattle.Interfaces.IMovement>();

            foreach (var item in extensions)
            {
                var movement = new Movement
                {
                    Animal = item.GetRelocate().Animal,
                    EventDate = dtpMovement.Value,
                    MovementDate = dtpMovement.Value,
                    MovedFrom = ddMovedFrom.LocationId,
                    MovedTo = ddMovedTo.LocationId,
                    Haulier = ddHaulier.ContactId,
                    HaulierRegNo = ddHaulierRegNo.Text
                };
                movements.Add(movement);
            }

            Create.TransportCertificate(movements);
        }

        /// <summary>
        /// Looks up the chosen haulier among contacts. A non-empty vehicle reg replaces the reg
        /// number. A zero cattle haulage cost leaves the cost editor as it is. Otherwise the editor
        /// takes the contact's cost, in Each mode when HaulageCostCattleEach is set and Total mode
        /// when it is not.
        /// </summary>
        private void ddHaulier_ValueChanged(object sender, EventArgs e)
        {
            var person = Globals.Contacts.Find(item => item.ContactId == ddHaulier.ContactId);
            if (person == null) return;

            if (!person.VehicleReg.Empty()) ddHaulierRegNo.Text = person.VehicleReg;

            if (person.HaulageCostCattle == 0) return;

            numHaulageCost.RawValue = person.HaulageCostCattle;
            numHaulageCost.Mode = person.HaulageCostCattleEach ? PriceEditor.PriceMode.Each : PriceEditor.PriceMode.Total;
        }

        /// <summary>
        /// The filter applies to the view only. Filtered-out animals stay in extensions and are
        /// still validated and saved.
        /// </summary>
        private void ftrAnimals_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }
        /// <summary>
        /// The focus-leave checks call the same methods as ValidationBasicDetails, so both report
        /// identical errors.
        /// </summary>
        private void ddMovedFrom_Validating(object sender, CancelEventArgs e)
        {
            MovedFrom_Validation();
        }
        private void ddMovedTo_Validating(object sender, CancelEventArgs e)
        {
            MovedTo_Validation();
        }
        private void ddHaulier_Validating(object sender, CancelEventArgs e)
        {
            Haulier_Validation();
        }
        #endregion

        #region Control Validation

        private void MovedFrom_Validation()
        {
            ClearError(Page.BasicDetails, ddMovedFrom);
            if (ddMovedFrom.Empty)
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved from", 0), ddMovedFrom, lblMovedFrom);
        }
        /// <summary>
        /// A missing destination stops here. The same-holding check runs only when both locations
        /// are set, and compares their HoldingId values.
        /// </summary>
        private void MovedTo_Validation()
        {
            ClearError(Page.BasicDetails, ddMovedTo);

            if (ddMovedTo.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved to", 0), ddMovedTo, lblMovedTo);
                return;
            }

            if (!ddMovedFrom.Empty && ddMovedFrom.HoldingId != ddMovedTo.HoldingId)
            {
                AddError(Page.BasicDetails, new ValidationItem("The locations moved from/to are not on the same holding", 1));
            }
        }
        private void Haulier_Validation()
        {
            ClearError(Page.BasicDetails, ddHaulier);
            if (ddHaulier.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Haulier", 0), ddHaulier, lblHaulier);
        }

        /// <summary>
        /// Key-up handler shared by the detail fields, passed to the base NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) { NavigateControl(sender, e); }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        /// <summary>
        /// Its text is set from the haulier's vehicle reg, from portal details, or by the user, and
        /// it is copied onto every saved movement.
        /// </summary>
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        /// <summary>
        /// Its value is split per animal in Save, and it is filled from the haulier's cattle
        /// haulage cost in ddHaulier_ValueChanged.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCost;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.Editors.DateEditor dtpMovement;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.BarcodeReader BarcodeReader;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Buttons.ImageButton btnTransportCertificate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnBatch;
        private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
        private ValraLin.Controls.Buttons.ImageButton btnEid;
        private Infragistics.Win.Misc.UltraLabel lblMovementDate;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.SummaryBox summaryBox;
        /// <summary>
        /// Its SaveBatch call in Save stores the moved animal ids on the open connection before
        /// commit.
        /// </summary>
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        private ValraLin.Filter.Strip ftrAnimals;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Buttons.ImageButton btnCalves;
        private ValraLin.Controls.Buttons.ImageButton btnCsv;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and attaches every event handler used above. All four page panels
        /// sit at (0,48) with size 368 by 416; only pnlBasicDetails starts visible and the wizard
        /// shows the others. The barcode reader and toolbar buttons live on ultraPanel2 of the
        /// animals page.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddRelocate));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.BarcodeReader = new ValraLin.Controls.BarcodeReader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpMovement = new ValraLin.Controls.Editors.DateEditor();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovementDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnCalves = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCsv = new ValraLin.Controls.Buttons.ImageButton();
            this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatch = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnTransportCertificate = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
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
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.lblMovedTo);
            this.panel8.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.lblHaulier);
            this.panel8.ClientArea.Controls.Add(this.ddMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ddMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.ddHaulier);
            this.panel8.ClientArea.Controls.Add(this.dtpMovement);
            this.panel8.ClientArea.Controls.Add(this.numHaulageCost);
            this.panel8.ClientArea.Controls.Add(this.ddHaulierRegNo);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel27);
            this.panel8.ClientArea.Controls.Add(this.lblMovementDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 160);
            this.panel8.TabIndex = 2;
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 56);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 674;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Own;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 56);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 3;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 32);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 673;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Own;
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 32);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 2;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 80);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 672;
            this.lblHaulier.Text = "Haulier:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 80);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 4;
            this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
            // 
            // dtpMovement
            // 
            this.dtpMovement.AllowNull = false;
            this.dtpMovement.AutoSize = false;
            this.dtpMovement.DateButtons.Add(dateButton1);
            this.dtpMovement.Location = new System.Drawing.Point(128, 8);
            this.dtpMovement.Name = "dtpMovement";
            this.dtpMovement.NonAutoSizeHeight = 21;
            this.dtpMovement.Size = new System.Drawing.Size(200, 23);
            this.dtpMovement.TabIndex = 1;
            this.dtpMovement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numHaulageCost
            // 
            this.numHaulageCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numHaulageCost.Location = new System.Drawing.Point(128, 128);
            this.numHaulageCost.Name = "numHaulageCost";
            this.numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCost.TabIndex = 6;
            this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 104);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 5;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Haulage Cost:";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 608;
            this.ultraLabel27.Text = "Reg No:";
            // 
            // lblMovementDate
            // 
            this.lblMovementDate.Location = new System.Drawing.Point(0, 8);
            this.lblMovementDate.Name = "lblMovementDate";
            this.lblMovementDate.Size = new System.Drawing.Size(120, 23);
            this.lblMovementDate.StyleSetName = "MandatoryLabel";
            this.lblMovementDate.TabIndex = 587;
            this.lblMovementDate.Text = "Movement Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Movement details";
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAnimals_InitializeRow);
            this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellListCloseUp);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 392);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
            this.ctrAnimals.TabIndex = 670;
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
            this.ftrAnimals.TabIndex = 669;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnCalves);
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
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 655;
            // 
            // btnCalves
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCalves.Appearance = appearance4;
            this.btnCalves.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCalves.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCalves.Location = new System.Drawing.Point(192, 0);
            this.btnCalves.Name = "btnCalves";
            this.btnCalves.RightLine = true;
            this.btnCalves.Size = new System.Drawing.Size(32, 32);
            this.btnCalves.StyleSetName = "Toolbar";
            this.btnCalves.TabIndex = 670;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            this.ToolTipController.SetUltraToolTip(this.btnCalves, ultraToolTipInfo2);
            this.btnCalves.Click += new System.EventHandler(this.btnCalves_Click);
            // 
            // btnPrint
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance5;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(160, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 668;
            ultraToolTipInfo3.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo3);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCsv
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCsv.Appearance = appearance6;
            this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCsv.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCsv.Location = new System.Drawing.Point(128, 0);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.RightLine = true;
            this.btnCsv.Size = new System.Drawing.Size(32, 32);
            this.btnCsv.StyleSetName = "Toolbar";
            this.btnCsv.TabIndex = 671;
            ultraToolTipInfo4.ToolTipText = "Import CSV File";
            this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo4);
            this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
            // 
            // btnEid
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEid.Appearance = appearance7;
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
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatch.Appearance = appearance8;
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
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance9;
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
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance10;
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
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddAnimal.Appearance = appearance11;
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
            this.dialogSectionHeader3.Title = "Cattle moved";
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
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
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
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnTransportCertificate);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 174);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 72);
            this.ultraPanel1.TabIndex = 649;
            // 
            // ultraLabel1
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.Location = new System.Drawing.Point(48, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(272, 32);
            this.ultraLabel1.TabIndex = 666;
            this.ultraLabel1.Text = "Click to print a Transport Certificate";
            this.ultraLabel1.UseAppStyling = false;
            this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnTransportCertificate
            // 
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnTransportCertificate.Appearance = appearance13;
            this.btnTransportCertificate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnTransportCertificate.Location = new System.Drawing.Point(8, 32);
            this.btnTransportCertificate.Name = "btnTransportCertificate";
            this.btnTransportCertificate.Size = new System.Drawing.Size(32, 32);
            this.btnTransportCertificate.StyleSetName = "DialogPanel";
            this.btnTransportCertificate.TabIndex = 663;
            this.btnTransportCertificate.TabStop = false;
            this.btnTransportCertificate.Click += new System.EventHandler(this.btnTransportCertificate_Click);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 650;
            this.dialogSectionHeader5.Title = "Reports";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.chkBatch);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 63);
            this.ultraPanel3.TabIndex = 631;
            // 
            // chkBatch
            // 
            this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatch.Location = new System.Drawing.Point(0, 32);
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.Size = new System.Drawing.Size(368, 24);
            this.chkBatch.TabIndex = 654;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 649;
            this.dialogSectionHeader4.Title = "Actions";
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 652;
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
            // frmAddRelocate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlAnimals);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Name = "frmAddRelocate";
            this.ShowSettings = true;
            this.Text = "Add Internal Movement";
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Nested type: Page

        /// <summary>
        /// Wizard page indexes, used when the panels are registered and in the validation and
        /// navigation switches; the order runs details, animals, notes, summary.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        #endregion
    }
}
