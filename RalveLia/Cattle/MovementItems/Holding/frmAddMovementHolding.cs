/*
 * Runs a four-page wizard that records a move of cattle between two of the user's own holding
 * locations. The animal list is held in one binding list of MovementHoldingExtension items, and a
 * filtered view of that list feeds the grid. Animals can be added by picking one, reading a
 * barcode, reading EIDs, importing a CSV file, opening a batch, adding calves at foot, or passing
 * them to a constructor. Each wizard page is checked when the user leaves it: the first page
 * checks the locations and the haulier, and the animals page checks the animals against the
 * database on the movement date. Save then writes two events for each animal in one transaction,
 * both sharing one event group.
 */
using System;
using frmBatchListing = ValraLin.Dialogs.Batching.frmBatchListing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Cattle.Reports;
using RalveLia.Cattle.TransportItems;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Common.Controls;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;
using RalveLia.Data.Cattle.Schemes;
using RalveLia.Data.Contacts;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware;
using RalveLia.Data.Portal;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Dialogs.Batching;
using static ValraLin.Extensions;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.MovementItems.Holding
{
    /// <summary>
    /// The pages are shown in Page order, and only BasicDetails and Animals carry validation. The
    /// constructors must always call InitializeComponent, then create extensions, then call
    /// Preparation, because Preparation binds the grid to extensions.
    /// </summary>
    public class frmAddMovementHolding : WizardForm
    {
        #region Tabs

        /// <summary>
        /// These indexes are the numbers passed to wizard.AddPanel in Preparation, and they are the
        /// values compared against e.Index and NextPage in the wizard overrides.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        #endregion

        /// <summary>
        /// Holds the animals being moved, and every add, remove and clear acts on this list. Save
        /// also writes back to each item, setting OnEvent.
        /// </summary>
        private readonly System.ComponentModel.BindingList<MovementHoldingExtension> extensions;
        /// <summary>
        /// The filtered wrapper over extensions that the grid and counter bind to. After each
        /// change to extensions, UpdateView is called so the grid shows the change.
        /// </summary>
        private ValraLin.Data.Binding.BindingListView<MovementHoldingExtension> view;
        #region Controls

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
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
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Buttons.ImageButton btnTransportCertificate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnBatch;
        private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
        private ValraLin.Controls.Buttons.ImageButton btnEid;
        private Infragistics.Win.Misc.UltraLabel lblMovementDate;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Filter.Strip ftrAnimals;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Buttons.ImageButton btnCalves;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private RalveLia.Cattle.TransportItems.HoldingReporter pnlReporter;
        private ValraLin.Controls.Buttons.ImageButton btnCsv;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;

        #endregion

        /// <summary>
        /// Wraps each preselected animal with no weight. A null list throws, because Select is
        /// called on it.
        /// </summary>
        public frmAddMovementHolding(List<Animal> selectedAnimals, Transit transit)
        {
            InitializeComponent();

            extensions = new System.ComponentModel.BindingList<MovementHoldingExtension>(selectedAnimals.Select(animal => new MovementHoldingExtension(animal)).ToList());

            Preparation(transit);
        }

        /// <summary>
        /// Preparation sets the date to today first, so the session date can replace it afterwards.
        /// It is used only when a session exists and its date is not BLANK_DATE, and only its date
        /// part is taken.
        /// </summary>
        public frmAddMovementHolding(SessionData session, List<ValraLin.Data.Hardware.ReadItem> eidAnimals, Transit transit)
        {
            InitializeComponent();

            extensions = new System.ComponentModel.BindingList<MovementHoldingExtension>();

            Preparation(transit);

            if (session != null && session.SessionDate != ValraLin.Data.Constants.BLANK_DATE)
            {
                dtpMovement.Value = session.SessionDate.Date;
            }

            // Each read item brings its animal and weight into the list.
            AddEid(eidAnimals);
        }

        /// <summary>
        /// Builds the form from a saved batch, taking each animal's batch weight.
        /// </summary>
        public frmAddMovementHolding(List<AnimalBatch> batchAnimals, Transit transit)
        {
            InitializeComponent();

            extensions = new System.ComponentModel.BindingList<MovementHoldingExtension>();

            Preparation(transit);

            AddBatch(batchAnimals);
        }

        public frmAddMovementHolding(PortalCattleSession session, List<PortalCattleSessionItem> portalAnimals, Transit transit)
        {
            InitializeComponent();

            extensions = new System.ComponentModel.BindingList<MovementHoldingExtension>();

            Preparation(transit);

            // The haulier and reg number are taken from the session's ExtendedDetails JSON only
            // when it parses into a non-null object. If parsing fails, the default haulier set in
            // Preparation stays.
            if (session != null && 
                ValraLin.Data.Json.Serialization.TryParseJson(session.ExtendedDetails, out RalveLia.Data.RalveLiaHub.HubCattleSessionMovement extend) &&
                extend != null)
            {
                // A haulier of -1 is treated as not set and is skipped.
                if (extend.Haulier != -1)
                {
                    ddHaulier.ContactId = extend.Haulier;
                }

                if (!extend.HaulierRegNo.Empty())
                {
                    ddHaulierRegNo.Text = extend.HaulierRegNo;
                }
            }

            // AddPortal also resets the movement date from the first portal item.
            AddPortal(portalAnimals);
        }

        /// <summary>
        /// Returns the movement held by each extension, one per animal in list order.
        /// </summary>
        public List<Movement> OffMovements => extensions.Select(item => item.GetMovement()).ToList();

        /// <summary>
        /// Joins each animal's movement with its OnEvent. OnEvent is only assigned in Save, so this
        /// is meant to be read after a save has run.
        /// </summary>
        public List<Movement> AllMovements => extensions.Select(item => item.GetMovement()).Union(extensions.Select(item => item.OnEvent)).ToList();

        /// <summary>
        /// Does the setup shared by all constructors: the header, grid binding, button images,
        /// tooltip, default date, locations, haulier and wizard pages. The from and to locations
        /// come from the transit passed in.
        /// </summary>
        private void Preparation(Transit transit)
        {
            SetHeader("Add Movement (Holding)");

            // The layout name is set before DataSource is assigned. Binding raises
            // InitializeLayout, and that handler loads the saved layout under this name.
            gridAnimals.LayoutName = this.GetType()?.ToString() + ".Animals";
            gridAnimals.DataSource = view = new ValraLin.Data.Binding.BindingListView<MovementHoldingExtension>(extensions);
            ctrAnimals.List = view;

            btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
            btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnCalves.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Calf, RalveLia.Common.Images.Size24x24.Hot.Calf);
            btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
            btnTransportCertificate.LoadImages(RalveLia.Common.Images.Size24x24.Normal.LorryBlue, RalveLia.Common.Images.Size24x24.Hot.LorryBlue);

            // The tooltip text includes the calves-at-foot month limit from the business settings.
            // OnClickSettings rebuilds it with the same text, so the number stays current.
            ToolTipController.SetUltraToolTip(btnCalves, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo { ToolTipTextFormatted = $"<span style=\"font-weight:bold; text-decoration:underline;\">Add Calves at Foot<br/><br/><span style=\"font-weight:normal; text-decoration:none;\">This will add to the list of animals, any<br/>calves under the age of {RalveLia.Data.Globals.BusinessDetails.Cattle.CalvesAtFootMonths} months that<br/>have not been recorded as weaned and&edsp;<br/>whose dam is a cow already in the list.<br/><br/>Calves adding in this way will have their<br/>eartag highlighted yellow.<br/></span></span>" });

            dtpMovement.Value = DateTime.Today;

            ddMovedFrom.LocationId = transit.From;
            ddMovedTo.LocationId = transit.To;

            // The haulier starts from the cattle settings default. A haulier from a portal session
            // can replace it afterwards.
            ddHaulier.ContactId = RalveLia.Data.Settings.Cattle.Haulier;

            wizard.AddPanel(0, pnlBasicDetails);
            wizard.AddPanel(1, pnlAnimals);

            // The notes page is added only when the setting is on. OnClickSettings can show or
            // hide it later through PageVisibility.
            if (RalveLia.Data.Settings.Cattle.WizardPage.MovementNotes)
            {
                wizard.AddPanel(2, pnlNotes);
            }

            wizard.AddPanel(3, pnlSummary);

            ActiveControl = dtpMovement;
        }

        #region Validation

        /// <summary>
        /// Clears this page's errors, then runs the same three field checks that the Validating
        /// handlers run. The page passes only if CheckValidation finds no blocking error.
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
        /// An empty list fails at once. Otherwise each animal is checked on the movement date: its
        /// date of birth, any medicine withdrawal, its on-farm status and the holding it is on.
        /// Then duplicate eartags are reported. Each failure is added to the page error list and,
        /// where a grid row is bound to the animal, marked on that row's Errors cell.
        /// </summary>
        private bool ValidationAnimals()
        {
            ClearErrors(Page.Animals);

            if (!extensions.Any())
            {
                AddError(Page.Animals, ValraLin.Validation.ValidationMessage.Minimum("Animal", 0));
            }
            else
            {
                var locations = Globals.Locations;

                Dictionary<int, OnFarmStatusLocation> onFarmAtLocationList;
                HashSet<int> meatWithdrawal;

                // Both database lookups take every animal id at once and run under one open
                // connection. The loop below then needs only in-memory lookups.
                using (var conn = Farm.Connection.DbConnection)
                {
                    conn.Open();
                    onFarmAtLocationList = AnimalFactory.OnFarmAtLocationB(dtpMovement.Value, extensions.Select(item => item.AnimalId).ToArray());
                    meatWithdrawal = TreatmentFactory.IsUnderMeatWithdrawal(dtpMovement.Value, extensions.Select(item => item.AnimalId).ToArray());
                }

                // Clears the row markers left by an earlier pass, so only the current problems
                // show.
                gridAnimals.ClearErrors("Errors");

                foreach (var animal in extensions)
                {
                    // row can be null when no grid row is bound to this item. The page-level error
                    // is still added in that case.
                    var row = gridAnimals.Rows.FirstOrDefault(item => item.ListObject == animal);

                    if (animal.DateOfBirth > dtpMovement.Value)
                    {
                        AddError(Page.Animals, new ValraLin.Validation.ValidationItem(animal.Eartag + " - Date of birth cannot be after movement date", 0));
                        if (row != null) gridAnimals.AddError(row, 0, "Date of birth cannot be after movement date", "Errors");
                    }

                    if (meatWithdrawal.Contains(animal.AnimalId))
                    {
                        AddError(Page.Animals, new ValraLin.Validation.ValidationItem(animal.Eartag + " - Under medicine withdrawal on the departure date", 1));
                        if (row != null) gridAnimals.AddError(row, 1, "Under medicine withdrawal on the departure date", "Errors");
                    }

                    // An animal fails here if it has no on-farm record, or if its last event's
                    // direction is not 0, which is the direction Save gives the second event.
                    // continue skips the holding check, because onFarm cannot be used here.
                    if (!onFarmAtLocationList.TryGetValue(animal.AnimalId, out OnFarmStatusLocation onFarm) || EventType.ToMovementDirection(onFarm.EventType) != 0)
                    {
                        AddError(Page.Animals, new ValraLin.Validation.ValidationItem(animal.Eartag + " - Was not on farm on " + dtpMovement.ShortDate, 1));
                        if (row != null) gridAnimals.AddError(row, 1, $"The animal was not on farm on {dtpMovement.ShortDate}", "Errors");
                        continue;
                    }

                    // Looks up the location the animal last moved to and compares its holding with
                    // the chosen from-holding. If that location is not in Globals.Locations, the
                    // ?. gives null, which never equals the int HoldingId, so the animal is
                    // reported as not on the holding.
                    if (locations.Find(item => item.LocationId == onFarm.MovedTo)?.Holding != ddMovedFrom.HoldingId)
                    {
                        AddError(Page.Animals, new ValraLin.Validation.ValidationItem(animal.Eartag + " - is not currently on holding " + ddMovedFrom.GetHoldingName(), 1));
                        if (row != null) gridAnimals.AddError(row, 1, $"This animal was not on holding {ddMovedFrom.GetHoldingName()}", "Errors");
                        continue;
                    }
                }

                // Groups by eartag, so two entries for one tag give the message "is in the
                // movement list 2 times", even when they came from different import routes.
                foreach (var dup in extensions.GroupBy(x => x.Eartag).Where(g => g.Count() > 1).Select(g => new { g.Key, Count = g.Count() }))
                {
                    AddError(Page.Animals, new ValraLin.Validation.ValidationItem($"{dup.Key} is in the movement list {dup.Count} times", 0));
                }
            }

            return CheckValidation(Page.Animals);
        }

        #endregion

        #region Save

        /// <summary>
        /// Works in two passes. The first pass stamps the form values onto every animal's movement
        /// and builds its paired event. The second pass writes everything inside one connection
        /// opened with true, and Commit is reached only after every animal and the batch have been
        /// written.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            // One group id is shared by both events of every animal, which ties the whole movement
            // together.
            var groupId = EventFactory.NextGroupId();
            // The per-animal haulage cost is worked out once for the full head count and copied
            // onto both events of each animal.
            var cost = numHaulageCost.GetPerUnit(extensions.Count);

            foreach (var extension in extensions)
            {
                var movement = extension.Commit();

                // The first event is given type 121 and direction 1. Its status at the event is
                // copied from the animal's current cattle status.
                movement.EventType = 121;
                movement.MovementDirection = 1;
                movement.WithinBusiness = true;
                movement.EventGroup = groupId;
                movement.EventDate = dtpMovement.Value;
                movement.EventNotes = pnlNotes.Notes;
                movement.CattleStatusAtEvent = movement.CattleStatus;
                movement.MovedFrom = ddMovedFrom.LocationId;
                movement.MovedTo = ddMovedTo.LocationId;
                movement.MovementDate = movement.EventDate;
                movement.Haulier = ddHaulier.ContactId;
                movement.HaulierRegNo = ddHaulierRegNo.Text;
                movement.HaulageCost = cost;

                // The paired event is given type 112 and direction 0, with the same dates,
                // locations, haulier, cost and notes. It is kept on the extension so the write
                // pass and AllMovements can reach it.
                Movement onEvent = new Movement();
                onEvent.Animal = movement.Animal;
                onEvent.EventType = 112;
                onEvent.MovementDirection = 0;
                onEvent.WithinBusiness = true;
                onEvent.EventGroup = groupId;
                onEvent.EventDate = dtpMovement.Value;
                onEvent.EventNotes = pnlNotes.Notes;
                onEvent.MovedFrom = ddMovedFrom.LocationId;
                onEvent.MovedTo = ddMovedTo.LocationId;
                onEvent.MovementDate = movement.EventDate;
                onEvent.Haulier = ddHaulier.ContactId;
                onEvent.HaulierRegNo = ddHaulierRegNo.Text;
                onEvent.HaulageCost = cost;

                onEvent.CattleStatusAtEvent = movement.CattleStatus;

                extension.OnEvent = onEvent;
            }

            ProgressStart(extensions.Count);

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Creating Movements";

                foreach (var extension in extensions)
                {
                    // For each animal, the order is: write the animal, then its movement, then the
                    // paired event, and only after those writes resync the animal. The reporter
                    // and the scheme manager are then given the saved movement.
                    var movement = extension.GetMovement();

                    movement.Animal.Update();
                    movement.Update();

                    extension.OnEvent.Update();

                    movement.Animal.ReSync();

                    pnlReporter.Save(movement, extension.OnEvent);
                    RalveLia.Data.Globals.SchemeManager.CattleEventAdded(movement);

                    ProgressOne();
                }

                ProgressEnd();

                // Saves the animal ids as a batch of type 102 on the same connection, so it is
                // committed together with the movements.
                chkBatch.SaveBatch(conn, 102, extensions.Select(item => item.AnimalId));

                conn.Commit();
            }
        }

        #endregion

        #region Grid

        /// <summary>
        /// Gives the default column table for the grid. Each entry's position argument is
        /// result.Count, so the order of these calls is the column order. It is passed both to
        /// LoadLayout and to the grid setup form.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            var result = new GridLayoutTable();

            result.Add("AnimalId", true, result.Count, 75, "AnimalId");
            result.Add("Errors", false, result.Count, 24, string.Empty);
            result.Add("Eartag", false, result.Count, 135, "Eartag");
            result.Add("ManagementTag", true, result.Count, 75, "MTag");
            result.Add("DateOfBirth", true, result.Count, 95, "DOB");
            result.Add("CattleStatus", true, result.Count, 105, "Status");
            result.Add("Breed", true, result.Count, 55, "Breed");
            result.Add("Weight", false, result.Count, 75, "Weight");
            result.Add("Temperature", true, result.Count, 75, "Temp");
            result.Add("Remove", false, result.Count, 24, string.Empty);

            return result;
        }

        #endregion

        #region Events

        /// <summary>
        /// F4 opens the animal picker, but only while the animals page is showing.
        /// </summary>
        protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals)
            {
                AddAnimal();
            }
        }

        /// <summary>
        /// The haulier is reset to the new default only while it still equals the form's
        /// OriginalHaulier. A haulier the user picked by hand is kept.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (var form = new frmAddMovementSettings())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (ddHaulier.ContactId == form.OriginalHaulier)
                    {
                        ddHaulier.ContactId = RalveLia.Data.Settings.Cattle.Haulier;
                    }

                    PageVisibility(Page.Notes, RalveLia.Data.Settings.Cattle.WizardPage.MovementNotes, pnlNotes);

                    ToolTipController.SetUltraToolTip(btnCalves, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo { ToolTipTextFormatted = $"<span style=\"font-weight:bold; text-decoration:underline;\">Add Calves at Foot<br/><br/><span style=\"font-weight:normal; text-decoration:none;\">This will add to the list of animals, any<br/>calves under the age of {RalveLia.Data.Globals.BusinessDetails.Cattle.CalvesAtFootMonths} months that<br/>have not been recorded as weaned and&edsp;<br/>whose dam is a cow already in the list.<br/><br/>Calves adding in this way will have their<br/>eartag highlighted yellow.<br/></span></span>" });
                }
            }
        }

        /// <summary>
        /// Saves the grid's column layout under the name set in Preparation, each time the form
        /// closes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            gridAnimals.SaveLayout();
        }

        /// <summary>
        /// Only the details and animals pages have checks. For any other page, e.Passed is left as
        /// the base class set it.
        /// </summary>
        protected override void OnWizardValidation(ValraLin.Forms.Wizard.WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    {
                        e.Passed = ValidationBasicDetails();
                        break;
                    }
                case Page.Animals:
                    {
                        e.Passed = ValidationAnimals();
                        break;
                    }
            }
        }

        /// <summary>
        /// The reporter works out its figures from the two chosen locations just before the summary
        /// page is shown.
        /// </summary>
        protected override void OnWizardBeforeNavigation(ValraLin.Forms.Wizard.WizardBeforeNavigationEventArgs e)
        {
            base.OnWizardBeforeNavigation(e);

            if (e.NextPage == Page.Summary)
            {
                pnlReporter.Calculate(ddMovedFrom.SelectedLocation(), ddMovedTo.SelectedLocation());
            }
        }

        /// <summary>
        /// Each page resizes the form when it is shown. The animals page widens it to fit the grid:
        /// the grid's CombinedWidth from Eartag plus 135 + 6 + 24, with a floor of 384. For
        /// example, a combined width of 300 gives 465, and a width of 150 gives 315, which rises to
        /// 384.
        /// </summary>
        protected override void OnWizardAfterNavigation(ValraLin.Forms.Wizard.WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                {
                    ReSizeForm(384);
                    ActiveControl = dtpMovement;
                    break;
                }

                case Page.Animals:
                {
                    ReSizeForm(System.Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;
                }

                case Page.Notes:
                {
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;
                }

                case Page.Summary:
                {
                    ReSizeForm(384);

                    // Fills the summary with the animal count and the date and both locations as
                    // they appear in the controls.
                    summaryBox.Fill(extensions.Count,
                                $"Date: {dtpMovement.ShortDate}",
                                $"From: {ddMovedFrom.Text}",
                                $"To: {ddMovedTo.Text}");

                    break;
                }
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Adds one item per read tag and casts the tag's animal to Animal, carrying the weight.
        /// Unlike AddPortal, the list passed in must not be null. Callers call UpdateView
        /// afterwards.
        /// </summary>
        private void AddEid(List<ValraLin.Data.Hardware.ReadItem> tags)
        {
            foreach (var tag in tags)
            {
                extensions.Add(new MovementHoldingExtension((Animal)tag.Animal) { Weight = tag.Weight });
            }
        }

        /// <summary>
        /// Adds one item per batch entry, taking its batch weight.
        /// </summary>
        private void AddBatch(List<AnimalBatch> tags)
        {
            foreach (var batch in tags)
            {
                extensions.Add(new MovementHoldingExtension(batch.Animal) { Weight = batch.BatchWeight });
            }
        }

        /// <summary>
        /// Returns early on a null list. Otherwise the movement date is set from the first item's
        /// time stamp date, or to today when the list is empty, and each item's weight and
        /// temperature are carried over.
        /// </summary>
        private void AddPortal(List<PortalCattleSessionItem> portalAnimals)
        {
            if (portalAnimals == null)
            {
                return;
            }

            dtpMovement.Value = portalAnimals.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;

            foreach (var item in portalAnimals)
            {
                extensions.Add(new MovementHoldingExtension(item.Animal) { Weight = item.DataWeight, Temperature = item.DataTemperature });
            }
        }

        /// <summary>
        /// Adds the animal picked in frmFindAnimal. If the dialog is cancelled, nothing is added
        /// and the view is not refreshed.
        /// </summary>
        private void AddAnimal()
        {
            using (var form = new frmFindAnimal())
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                AddAnimal(form.Selected);
                view.UpdateView();
            }
        }

        /// <summary>
        /// Adds the animal without checking whether it is already in the list. Duplicates are only
        /// reported by ValidationAnimals.
        /// </summary>
        private void AddAnimal(Animal animal)
        {
            extensions.Add(new MovementHoldingExtension(animal));
        }

        /// <summary>
        /// Returns No when the list is already empty, so importing callers go on without asking.
        /// Otherwise it asks the user: Yes clears the list, No keeps it so new animals are
        /// appended, and Cancel tells the caller to stop.
        /// </summary>
        private DialogResult ClearAnimals()
        {
            if (!extensions.Any())
            {
                return DialogResult.No;
            }

            var result = ValraLin.PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
            {
                return result;
            }

            extensions.Clear();
            view.UpdateView();

            return result;
        }

        #endregion

        #region Ui Events

        private void btnAddAnimal_Click(object sender, EventArgs e)
        {
            AddAnimal();
        }

        /// <summary>
        /// Ignores barcodes that cannot be parsed. A tag is compared with the list by its Wysiwyg
        /// form, and a tag already in the list only shows a message. A tag that is not in the list
        /// is loaded by eartag and added, or reported if no animal is found.
        /// </summary>
        private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
        {
            var barcode = Barcode.Parse(e.Barcode);

            if (barcode == null)
            {
                return;
            }

            var tagData = ValraLin.Data.Eartag.TagParser.ParseTag(barcode.Eartag);

            if (extensions.FirstOrDefault(item => item.Eartag == tagData.Wysiwyg) != null)
            {
                ValraLin.PhsMessageDialog.Show("Barcode Read", $"This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Animal animal = AnimalFactory.Load(tagData.Wysiwyg);

                if (animal == null)
                {
                    ValraLin.PhsMessageDialog.Show("Barcode Read", $"No animal with eartag {tagData.Wysiwyg} can be found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    AddAnimal(animal);
                }
            }

            view.UpdateView();
        }

        /// <summary>
        /// Opens the batch list filtered to batch type 102, the same type Save writes through
        /// chkBatch. The batch is added only when a batch is picked.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;
            }

            using (frmBatchListing form = new frmBatchListing(102, Farm.Connection.GetConnection))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    AddBatch(AnimalBatchFactory.LoadBatch(form.Selected.BatchId));
                }
            }

            view.UpdateView();
        }

        /// <summary>
        /// EID reads go through AddEid, so their weights are kept.
        /// </summary>
        private void btnEid_Click(object sender, EventArgs e)
        {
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

            view.UpdateView();
        }

        /// <summary>
        /// The CSV import returns read items, so it reuses AddEid just as the EID reader does.
        /// </summary>
        private void btnCsv_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;
            }

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Import CSV";
                dlg.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    using (frmImportCsv form = new frmImportCsv(dlg.FileName, true))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            AddEid(form.ReadItems);
                        }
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
        /// Looks for calves at foot only for listed animals whose cattle status is 102, as of the
        /// movement date. It skips any calf whose eartag is already in the list, and asks the user
        /// before adding. Added items get IsCalf set, which InitializeRow uses to colour their
        /// eartag.
        /// </summary>
        private void btnCalves_Click(object sender, EventArgs e)
        {
            var list = new List<Animal>();

            Status = "Checking Calves";
            Refresh();

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open();

                foreach (var animal in extensions.Where(item => item.CattleStatus == 102))
                {
                    // The exclusion checks against extensions as it stands before any of these
                    // calves are added.
                    list.AddRange(AnimalFactory.LoadCalvesAtFoot(animal.Eartag, dtpMovement.Value).Where(item => extensions.All(tag => item.Eartag != tag.Eartag)));
                }
            }

            Status = string.Empty;

            if (!list.Any())
            {
                ValraLin.PhsMessageDialog.Show("Add Calves", "No calves found to add to the movement list", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (ValraLin.PhsMessageDialog.Show("Add Calves", $"Do you want to add the {list.Count} calves found to the movement list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            foreach (var item in list.Select(calf => new MovementHoldingExtension(calf) { IsCalf = true }))
            {
                extensions.Add(item);
            }

            view.UpdateView();
        }

        /// <summary>
        /// Opens the setup form with DefaultLayout and the Errors and Remove column names, then
        /// resizes the form to fit the grid. The width is worked out as on the animals page.
        /// </summary>
        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            using (frmSetup form = new frmSetup(gridAnimals, ftrAnimals, new Func<GridLayoutTable>(DefaultLayout), false, new[] { "Errors", "Remove" }))
            {
                form.ShowDialog();
            }

            ReSizeForm(System.Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAnimals();
        }

        /// <summary>
        /// Adds the error and remove columns and sets decimal editors on Weight (2 places) and
        /// Temperature (1 place). The descriptive columns are made view only, so only Weight and
        /// Temperature can be edited. The saved layout is loaded last, after these defaults are in
        /// place. The filter strip is attached last as well, once the columns exist.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var groupColumns = e.Layout.Bands[0];

            groupColumns.AddColumnErrors();
            groupColumns.AddColumnRemove();

            groupColumns.Columns["Weight"].EditorComponent = groupColumns.CreateDecimalEditor(false, 2, false, null, null, false);
            groupColumns.Columns["Temperature"].EditorComponent = groupColumns.CreateDecimalEditor(false, 1, false, null, null, false);

            groupColumns.Columns["Eartag"].Width = 135;
            groupColumns.Columns["ManagementTag"].StaticWidth(75);
            groupColumns.Columns["DateOfBirth"].StaticWidth(95);
            groupColumns.Columns["CattleStatus"].StaticWidth(105);
            groupColumns.Columns["Breed"].StaticWidth(55);
            groupColumns.Columns["Weight"].StaticWidth(75);
            groupColumns.Columns["Temperature"].StaticWidth(85);

            groupColumns.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs(), (ValraLin.Data.DisplayPair<int>)null);

            groupColumns.Columns["ManagementTag"].MaxLength = 20;
            groupColumns.Columns["ManagementTag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            groupColumns.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "Weight", "Temperature");
            groupColumns.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed");
            e.Layout.PinColumnsRight("Remove");

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            gridAnimals.LoadLayout(true, new Func<GridLayoutTable>(DefaultLayout));
            
            ftrAnimals.Grid = gridAnimals;
        }

        /// <summary>
        /// Highlights the eartag cell in yellow for calves added through the calves-at-foot button.
        /// The same highlight is described in that button's tooltip.
        /// </summary>
        private void gridAnimals_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            bool calf = (bool)e.Row.GetCellValue("IsCalf");

            if (calf)
            {
                e.Row.Cells["Eartag"].Appearance.BackColor = System.Drawing.Color.FromArgb(240, 248, 128);
            }
        }

        /// <summary>
        /// Acts only on clicks in the Remove column. It asks the user before taking the item out of
        /// extensions, and then refreshes the view.
        /// </summary>
        private void gridAnimals_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove")
            {
                return;
            }

            var animal = (MovementHoldingExtension)e.Cell.Row.ListObject;

            if (ValraLin.PhsMessageDialog.Show("Remove", $"Are you sure you want to remove animal {animal.Eartag} from the current list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            extensions.Remove(animal);
            view.UpdateView();
        }

        /// <summary>
        /// Leaving edit mode and entering it again after a dropdown closes pushes the picked value
        /// into the cell while keeping that cell in edit.
        /// </summary>
        private void gridAnimals_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            gridAnimals.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            gridAnimals.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
        }

        /// <summary>
        /// Builds new, unsaved Movement objects from the form's current values, one per listed
        /// animal. This lets the certificate be printed from the summary page before Save has run.
        /// </summary>
        private void btnTransportCertificate_Click(object sender, EventArgs e)
        {
            var movements = new List<IMovement>();

            foreach (var item in extensions)
            {
                Movement movement = new Movement();
                movement.Animal = item.GetMovement().Animal;
                movement.EventDate = movement.MovementDate = dtpMovement.Value;
                movement.MovedFrom = ddMovedFrom.LocationId;
                movement.MovedTo = ddMovedTo.LocationId;
                movement.Haulier = ddHaulier.ContactId;
                movement.HaulierRegNo = ddHaulierRegNo.Text;

                movements.Add(movement);
            }

            Create.TransportCertificate(movements);
        }

        /// <summary>
        /// When the haulier changes, its vehicle reg replaces the reg number only if it has one.
        /// Its cattle haulage cost and mode replace the cost only when the cost is not zero, so a
        /// zero cost leaves the user's entry as it was.
        /// </summary>
        private void ddHaulier_ValueChanged(object sender, EventArgs e)
        {
            var haulier = Globals.Contacts.Find(item => item.ContactId == ddHaulier.ContactId);

            if (haulier == null)
            {
                return;
            }

            if (!haulier.VehicleReg.Empty())
            {
                ddHaulierRegNo.Text = haulier.VehicleReg;
            }

            if (haulier.HaulageCostCattle == 0M)
            {
                return;
            }

            numHaulageCost.RawValue = haulier.HaulageCostCattle;
            numHaulageCost.Mode = haulier.HaulageCostCattleEach ? PriceEditor.PriceMode.Each : PriceEditor.PriceMode.Total;
        }

        /// <summary>
        /// Passes the filter strip's filter string to the view, which changes which rows the grid
        /// shows and counts.
        /// </summary>
        private void ftrAnimals_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        #endregion

        #region Validation

        /// <summary>
        /// The three Validating handlers run the same checks as ValidationBasicDetails, so errors
        /// appear as soon as a field loses focus.
        /// </summary>
        private void ddMovedFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedFrom_Validation();
        }

        private void ddMovedTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedTo_Validation();
        }

        private void ddHaulier_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Haulier_Validation();
        }

        /// <summary>
        /// Returns as soon as the field is empty, because the later checks read SelectedLocation. A
        /// selected location also fails if it has no premises activity, or if it is not assigned to
        /// one of the user's holdings (HoldingId -1).
        /// </summary>
        private void MovedFrom_Validation()
        {
            ClearError(Page.BasicDetails, ddMovedFrom);

            if (ddMovedFrom.Empty)
            {
                AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Location moved from", 0), ddMovedFrom, lblMovedFrom);
                return;
            }

            if (ddMovedFrom.SelectedLocation().PremisesActivity.Empty())
            {
                AddError(Page.BasicDetails, new ValraLin.Validation.ValidationItem("Premises activity missing for moved from location", 0), ddMovedFrom, lblMovedFrom);
            }

            if (ddMovedFrom.HoldingId == -1)
            {
                AddError(Page.BasicDetails, new ValraLin.Validation.ValidationItem($"{ddMovedFrom.Text} is not assigned to one of your holdings", 1), ddMovedFrom, lblMovedFrom);
            }
        }

        /// <summary>
        /// Makes the same checks as for moved-from, and also fails when both dropdowns hold the
        /// same location id. This check runs here, so it is re-run when the to-location is
        /// validated.
        /// </summary>
        private void MovedTo_Validation()
        {
            ClearError(Page.BasicDetails, ddMovedTo);

            if (ddMovedTo.Empty)
            {
                AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Location moved to", 0), ddMovedTo, lblMovedTo);
                return;
            }

            if (ddMovedTo.SelectedLocation().PremisesActivity.Empty())
            {
                AddError(Page.BasicDetails, new ValraLin.Validation.ValidationItem("Premises activity missing for moved to location", 0), ddMovedTo, lblMovedTo);
            }

            if (ddMovedTo.HoldingId == -1)
            {
                AddError(Page.BasicDetails, new ValraLin.Validation.ValidationItem($"{ddMovedTo.Text} is not assigned to one of your holdings", 1), ddMovedTo, lblMovedTo);
            }

            if (ddMovedTo.LocationId == ddMovedFrom.LocationId)
            {
                AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.Same("Location moved from", "to", 1), ddMovedTo, lblMovedTo);
            }
        }

        private void Haulier_Validation()
        {
            ClearError(Page.BasicDetails, ddHaulier);

            if (ddHaulier.Empty)
            {
                AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Haulier", 0), ddHaulier, lblHaulier);
            }
        }

        #endregion

        /// <summary>
        /// The shared KeyUp handler for the date, location, haulier, reg number and cost fields. It
        /// passes the key to the wizard's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #region Designer

        /// <summary>
        /// Disposes the designer component container before the base form's own disposal.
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
        /// Designer layout: the four page panels all sit at the same place, 368 wide at y 48, and
        /// every page except the details page starts hidden until the wizard shows it. This method
        /// also wires the grid, button, barcode, filter and field events to the handlers above. The
        /// location dropdowns are limited to the user's own locations, and each location and
        /// haulier prompt is linked to its dropdown.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddMovementHolding));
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
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpMovement = new ValraLin.Controls.Editors.DateEditor();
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
            this.pnlReporter = new RalveLia.Cattle.TransportItems.HoldingReporter();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).BeginInit();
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
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 80);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Haulier;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 4;
            this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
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
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Haulage Cost:";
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
            // numHaulageCost
            // 
            this.numHaulageCost.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numHaulageCost.Location = new System.Drawing.Point(128, 128);
            this.numHaulageCost.Name = "numHaulageCost";
            this.numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCost.TabIndex = 6;
            this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.lblMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ddMovedTo);
            this.panel8.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.ddMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.lblHaulier);
            this.panel8.ClientArea.Controls.Add(this.ddHaulier);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel27);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.ddHaulierRegNo);
            this.panel8.ClientArea.Controls.Add(this.numHaulageCost);
            this.panel8.ClientArea.Controls.Add(this.dtpMovement);
            this.panel8.ClientArea.Controls.Add(this.lblMovementDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 176);
            this.panel8.TabIndex = 1;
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
            this.pnlAnimals.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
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
            this.ctrAnimals.TabIndex = 660;
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
            this.ftrAnimals.TabIndex = 657;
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
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo101.ToolTipTextFormatted");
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
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlReporter);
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
            this.ultraPanel1.Location = new System.Drawing.Point(0, 264);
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
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 223);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 41);
            this.ultraPanel3.TabIndex = 631;
            // 
            // chkBatch
            // 
            this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatch.Location = new System.Drawing.Point(0, 8);
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.Size = new System.Drawing.Size(368, 24);
            this.chkBatch.TabIndex = 655;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 199);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 656;
            this.dialogSectionHeader4.Title = "Actions";
            // 
            // pnlReporter
            // 
            this.pnlReporter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReporter.Location = new System.Drawing.Point(0, 111);
            this.pnlReporter.Name = "pnlReporter";
            this.pnlReporter.Size = new System.Drawing.Size(368, 88);
            this.pnlReporter.TabIndex = 657;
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
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 80);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 667;
            this.lblHaulier.Text = "Haulier:";
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 32);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 669;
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
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 56);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 671;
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
            // frmAddMovementHolding
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlAnimals);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Name = "frmAddMovementHolding";
            this.ShowSettings = true;
            this.Text = "Add Holding Movement";
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).EndInit();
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
    }
}
