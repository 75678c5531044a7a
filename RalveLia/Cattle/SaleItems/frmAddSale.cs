/*
 * Runs a wizard that records a group of cattle sales, with pages for sale details, animals,
 * optional notes and a summary. Animals come from a preselected list, EID or CSV reads, a saved
 * batch, a portal session, a barcode or a manual search. Each animal is wrapped in a SaleExtension
 * row held in one list, which the grid shows through a filterable view. The details and animals
 * pages are checked against the form fields and database queries before the wizard moves on, and
 * the reporters and batch names are prepared just before the summary. Save copies the shared form
 * values into every sale and writes everything through one connection that is committed at the
 * end. The certificate and report buttons build temporary Sale objects from the same fields
 * without saving anything.
 */
using RalveLia.Cattle.AnimalItems;
using ValraLin.Data.Json;
using RalveLia.Cattle.BatchItems;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Cattle.Reports;
using RalveLia.Cattle.TradeItems;
using RalveLia.Cattle.TransportItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.RalveLiaHub;
using RalveLia.Data.Hardware;
using RalveLia.Data.Portal;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using ValraLin.Filter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Db = RalveLia.Data.Db;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Cattle.SaleItems
{
	public partial class frmAddSale : WizardForm
	{
        #region Form

        /// <summary>
        /// The master list of sale rows, assigned once in each constructor before Preparation wraps
        /// it in the view. Every add, remove and clear acts on this list. Validation, Save and the
        /// reports read this list rather than the grid, so rows hidden by the filter are still
        /// included.
        /// </summary>
        private readonly BindingList<SaleExtension> extensions;
        /// <summary>
        /// The filtered view over extensions that the grid and the row counter are bound to. Code
        /// that changes extensions calls UpdateView afterwards so the grid and counter pick up the
        /// change, and the filter strip sets its Filter.
        /// </summary>
        private BindingListView<SaleExtension> view;

        /// <summary>
        /// Used when animals are already chosen elsewhere. crossCheckOverride is passed straight to
        /// the departure reporter after the defaults are set.
        /// </summary>
        public frmAddSale(List<Animal> selectedAnimals, bool crossCheckOverride = false)
		{
            InitializeComponent();
			// The list must exist before Preparation runs, because Preparation binds the view to
			// it.
			extensions = new BindingList<SaleExtension>(selectedAnimals.Select(animal => new SaleExtension(animal)).ToList());

            // Preparation sets moved-from to the configured farm, and the check below may then
            // replace it.
            Preparation();

            pnlDepartureReporter.CrossCheckOverride = crossCheckOverride;

            // Moved-from is set only when every selected animal shares one location. For example,
            // three animals at location 5 give LocationId 5, but if one of them is at 7 the farm
            // default stays. Any() keeps First() from running on an empty list.
            if (selectedAnimals.Any() && selectedAnimals.All(item => item.Location == selectedAnimals.First().Location))
            {
                this.ddMovedFrom.LocationId = selectedAnimals.First().Location;
            }
        }

        /// <summary>
        /// Used for an EID reader session: the animals come from the reads and the session date
        /// becomes the sale date.
        /// </summary>
        public frmAddSale(SessionData session, List<ReadItem> eidAnimals)
		{
            InitializeComponent();
			extensions = new BindingList<SaleExtension>();

            Preparation();

            // A missing session, or one whose date is BLANK_DATE, leaves the sale date at today as
            // set by Preparation. Otherwise the time part is dropped.
            if (session != null && session.SessionDate != Constants.BLANK_DATE)
			{
				this.dtpSale.Value = session.SessionDate.Date;
			}

            // AddEid has no null check, unlike AddBatch and AddPortal, so eidAnimals must be a
            // list, even if it is empty.
            AddEid(eidAnimals);
		}
		
		/// <summary>
		/// Used to sell the animals of a saved batch. A null batch list leaves the wizard with no
		/// animals.
		/// </summary>
		public frmAddSale(List<AnimalBatch> batchAnimals)
		{
            InitializeComponent();
			extensions = new BindingList<SaleExtension>();

            Preparation();

            AddBatch(batchAnimals);
        } 

		/// <summary>
		/// Used for a portal cattle session. The movement details in the session's JSON override
		/// the defaults from Preparation.
		/// </summary>
		public frmAddSale(PortalCattleSession session, List<PortalCattleSessionItem> portalAnimals)
		{
            InitializeComponent();

            extensions = new BindingList<SaleExtension>();
            
            Preparation();

            // If the session is null, the JSON does not parse, or it parses to null, every default
            // from Preparation is kept.
            if (session != null && Serialization.TryParseJson<HubCattleSessionMovement>(session.ExtendedDetails, out HubCattleSessionMovement portalAnimalMove) && portalAnimalMove != null)
            {
                // Each id is copied only when it is not -1 and the reg no only when it is not
                // blank, so any part that is not set keeps its default.
                if (portalAnimalMove.MovedFrom != -1)ddMovedFrom.LocationId = portalAnimalMove.MovedFrom;
                if (portalAnimalMove.MovedTo != -1)ddMovedTo.LocationId = portalAnimalMove.MovedTo;
                if (portalAnimalMove.Haulier != -1)ddHaulier.ContactId = portalAnimalMove.Haulier;
                if (!portalAnimalMove.HaulierRegNo.Empty())ddHaulierRegNo.Text = portalAnimalMove.HaulierRegNo;
            }

            // AddPortal also sets the sale date from the first item's timestamp, replacing the
            // today value set by Preparation.
            AddPortal(portalAnimals);
        }

		/// <summary>
		/// Builds a new list from each row's GetSale every time it is read. Before Save, these
		/// objects carry only what the rows hold, not the form-wide fields.
		/// </summary>
		public List<Sale> Sales => extensions.Select(item => item.GetSale()).ToList();

        #endregion
        #region Preparation
        
        /// <summary>
        /// Setup shared by every constructor. It must run after InitializeComponent and after
        /// extensions is assigned, because it binds the grid to a view of that list.
        /// </summary>
        private void Preparation()
        {
            this.SetHeader("Add Sale");

            // The saved grid layout is keyed by the form's full type name plus ".Animals", for
            // example "RalveLia.Cattle.SaleItems.frmAddSale.Animals".
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            // The grid is bound to the view, not the list, so the filter strip can narrow what is
            // shown without changing extensions.
            gridAnimals.DataSource = view = new BindingListView<SaleExtension>(extensions);

            ctrAnimals.List = view;

            btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);

            btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
            btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);

            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnPopulate.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Fill, RalveLia.Common.Images.Size24x24.Hot.Fill);
            btnCalves.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Calf, RalveLia.Common.Images.Size24x24.Hot.Calf);
            btnPredictWeight.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Chart, RalveLia.Common.Images.Size24x24.Hot.Chart);

            btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            btnTransportCertificate.LoadImages(RalveLia.Common.Images.Size24x24.Normal.LorryBlue, RalveLia.Common.Images.Size24x24.Hot.LorryBlue);
            btnAuctionCertificate.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Gavel, RalveLia.Common.Images.Size24x24.Hot.Gavel);
            btnExportFile.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Export, RalveLia.Common.Images.Size24x24.Hot.Export);

            // Replaces the designer tooltip text on the calves button with text that includes the
            // configured CalvesAtFootMonths. OnClickSettings builds the same text again after the
            // settings dialog.
            ToolTipController.SetUltraToolTip(btnCalves, new UltraToolTipInfo
            {
                ToolTipTextFormatted = $"<span style=\"font-weight:bold; text-decoration:underline;\">" +
                    $"Add Calves at Foot<br/><br/>" +
                    $"<span style=\"font-weight:normal; text-decoration:none;\">" +
                    $"This will add to the list of animals, any<br/>" +
                    $"calves under the age of {Globals.BusinessDetails.Cattle.CalvesAtFootMonths} months that<br/>" +
                    $"have not been recorded as weaned and&edsp;<br/>" +
                    $"whose dam is a cow already in the list.<br/><br/>" +
                    $"Calves adding in this way will have their<br/>" +
                    $"eartag highlighted yellow.<br/>" +
                    $"</span></span>"
            });

            dtpSale.Value = DateTime.Today;
            // Clearing leaves the departure date empty. The designer links its EmptyUse to dtpSale
            // and labels the empty state "(sale date)".
            dtpDeparture.Clear();
            // These defaults come from settings. OnClickSettings replaces each one only if the
            // user has not changed it since.
            this.ddMovedFrom.LocationId = Settings.Cattle.Farm;
            this.ddMovedTo.LocationId = Settings.Cattle.Mart;
            this.ddHaulier.ContactId = Settings.Cattle.Haulier;
            this.chkRemoveMGroup.Checked = Settings.Cattle.SaleMGroupRemove;
            this.chkRemoveMPen.Checked = Settings.Cattle.SaleMPenRemove;

            batchCreator.Preparation(120, 106);
            // The two batch options start from the auto-batch settings and can be changed on the
            // summary page.
            batchCreator.AnimalChecked = Settings.Cattle.AutoBatch.SaleAnimalBatch;
            batchCreator.EventChecked = Settings.Cattle.AutoBatch.SaleSaleBatch;

            pnlTradeReporter.Preparation(0);

            // Pages are added in index order. Notes is added only when its setting is on, and
            // OnClickSettings can show or hide it later through PageVisibility.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);
            if (Settings.Cattle.WizardPage.SaleNotes) wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            ActiveControl = dtpSale;
        }

        /// <summary>
        /// Page keys passed to AddPanel, the error methods and the wizard events. OnKeyUp compares
        /// wizard.Current with the literal 1, which equals Animals.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        #endregion
        #region Validation

        /// <summary>
        /// Clears all errors on the details page and runs the same four checks that the controls'
        /// Validating handlers run one at a time. Each check clears only its own control's error
        /// first. CheckValidation then decides whether the page passes.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);

            DepartureDate_Validation();
            MovedFrom_Validation();
            MovedTo_Validation();
            Haulier_Validation();

            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Checks every row against the departure and sale dates, the location choice, database
        /// queries and the validation settings. Each problem is added to the page error list and,
        /// where the row is visible, to its Errors cell.
        /// </summary>
        private bool ValidationAnimals()
        {
            ClearErrors(Page.Animals);

            // With no animals only the minimum-count error is raised, and the database is not
            // queried.
            if (!extensions.Any())
            {
                AddError(Page.Animals, ValidationMessage.Minimum("Animal"));
            }
            else
            {
                var holdingsList = Globals.Holdings;
                var locationList = Globals.Locations;
                var validationSettings = Settings.Cattle.SaleValidation;

                // Collects the distinct current locations of the animals, filled only in
                // current-location mode, for the consistency checks after the loop.
                var currentLocations = new Dictionary<int, RalveLia.Data.Contacts.Location>();
                Dictionary<int, OnFarmStatusLocation> atDeparture;
                HashSet<int> meatWithdrawalAnimals;

                // Decides which holding check each animal gets: the holding of the chosen
                // moved-from location, or the holding of the animal's own current location.
                var isCurrentLocation = ddMovedFrom.IsCurrentLocation;

                // The two factory queries run while this connection is open. The per-animal loop
                // below uses only the returned dictionary and set, after the connection has been
                // disposed.
                using (var connection = Db.Farm.Connection.DbConnection)
                {
                    connection.Open();

                    // Both queries use the departure date, not the sale date. atDeparture maps
                    // each animal id to its location status on that date.
                    atDeparture = AnimalFactory.OnFarmAtLocationB(dtpDeparture.Value, extensions.Select(item => item.AnimalId).ToArray());
                    meatWithdrawalAnimals = TreatmentFactory.IsUnderMeatWithdrawal(dtpDeparture.Value, extensions.Select(item => item.AnimalId).ToArray());
                }

                // Clears the marks left in the Errors column by an earlier run, so only current
                // problems show.
                gridAnimals.ClearErrors("Errors");
                foreach (var animalExt in extensions)
                {
                    // Animals hidden by the grid filter have no grid row, so only the page error is
                    // added for them.
                    var gridRow = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(row => ReferenceEquals(row.ListObject, animalExt));

                    // A date of birth later than the sale date is raised at level 0, and the same
                    // level is used for the row mark.
                    if (animalExt.DateOfBirth > dtpSale.Value)
                    {
                        AddError(Page.Animals, new ValidationItem($"{animalExt.Eartag} - Date of birth cannot be after sale date", 0));
                        AddRowError(gridRow, 0, "Date of birth cannot be after sale date");
                    }

                    if (meatWithdrawalAnimals.Contains(animalExt.AnimalId))
                    {
                        AddError(Page.Animals, new ValidationItem($"{animalExt.Eartag} - Under medicine withdrawal on the departure date", 1));
                        AddRowError(gridRow, 1, "Under medicine withdrawal on the departure date");
                    }

                    // An animal fails if it has no status on the departure date or if its last
                    // event was not a move on. For example, an animal already moved off gets this
                    // error and skips the holding checks in the else branch.
                    if (!atDeparture.TryGetValue(animalExt.AnimalId, out OnFarmStatusLocation onFarm) || EventType.ToMovementDirection(onFarm.EventType) != (int)RalveLia.Data.Cattle.Enums.MovementDirection.On)
                    {
                        AddError(Page.Animals, new ValidationItem($"{animalExt.Eartag} - Was not on farm on {dtpDeparture.ShortDate}", 1));
                        AddRowError(gridRow, 1, $"This animal was not on farm on {dtpDeparture.ShortDate}");
                    }
                    else
                    {
                        if (!isCurrentLocation)
                        {
                            // The holding of the location the animal was at on departure must
                            // equal the holding of the chosen moved-from. If that location is not
                            // found, the holding is null and the two do not match.
                            var atDepartureHolding = locationList.Find(item => item.LocationId == onFarm.MovedTo)?.Holding;
                            var movedFromHolding = ddMovedFrom.HoldingId;
                            if (atDepartureHolding != movedFromHolding)
                            {
                                var movedFromHoldingName = ddMovedFrom.GetHoldingName();
                                AddError(Page.Animals, new ValidationItem($"{animalExt.Eartag} - was not on holding {movedFromHoldingName}", 1));
                                AddRowError(gridRow, 1, $"This animal was not on holding {movedFromHoldingName}");
                            }
                        }
                        else
                        {
                            // In current-location mode the animal's present location must be
                            // known, and its holding must match the holding it was on at
                            // departure.
                            var animalLocation = locationList.Find(item => item.LocationId == animalExt.Location);
                            if (animalLocation == null)
                            {
                                AddError(Page.Animals, new ValidationItem($"{animalExt.Eartag} - is not currently on a location", 0));
                                AddRowError(gridRow, 0, $"This animal is not currently on a location");
                            }
                            else
                            {
                                // The dictionary keeps one entry per location id, however many
                                // animals share it.
                                if (!currentLocations.ContainsKey(animalLocation.LocationId)) currentLocations.Add(animalLocation.LocationId, animalLocation);

                                var atDepartureHolding = locationList.Find(item => item.LocationId == onFarm.MovedTo)?.Holding;
                                var animalLocationHolding = animalLocation.Holding;
                                if (atDepartureHolding != animalLocationHolding)
                                {
                                    var animalHoldingName = holdingsList.Find(item => item.HoldingId == animalLocation.Holding)?.HoldingName;
                                    AddError(Page.Animals, new ValidationItem($"{animalExt.Eartag} - was not on holding {animalHoldingName}", 1));
                                    AddRowError(gridRow, 1, $"This animal was not on holding {animalHoldingName}");
                                }
                            }
                        }
                    }
                    
                    if (validationSettings.ValidateOnFarmNinety)
                    {
                        // TotalDays counts from the sale's ArrivalDate to departure. Arriving on 1
                        // January and departing on 31 March of a non-leap year gives 89, which is
                        // an error, while 90 days passes.
                        var onFarmCheck = dtpDeparture.Value.Subtract(animalExt.GetSale().ArrivalDate).TotalDays;
                        if (onFarmCheck < 90)
                        {
                            AddError(Page.Animals, new ValidationItem($"{animalExt.Eartag} will not have been on farm for 90 days at departure", 1));
                            AddRowError(gridRow, 1, $"This animal will not have been on farm for 90 days at departure");
                        }
                    }

                    if (validationSettings.ValidateMaxAge)
                    {
                        // Age is taken at the departure date. Only an age strictly above
                        // MaxAgeMonths fails, so an age equal to the limit passes.
                        var age = animalExt.GetSale().Animal.AgeInMonthsOn(dtpDeparture.Value);
                        if (age > validationSettings.MaxAgeMonths)
                        {
                            AddError(Page.Animals, new ValidationItem($"{animalExt.Eartag} will be over {validationSettings.MaxAgeMonths} months at departure", 1));
                            AddRowError(gridRow, 1, $"This animal will be over {validationSettings.MaxAgeMonths} months at departure");
                        }
                    }
                }
                
                // One error is raised for each eartag that appears more than once, giving the
                // count. For example, a tag added by barcode and again from a batch reads "is in
                // the sale list 2 times". No row is marked.
                foreach (var item in extensions.GroupBy(x =>x.Eartag).Where(g => g.Count() > 1).Select(g => new { Eartag = g.Key, Count = g.Count() }))
                {
                    AddError(Page.Animals, new ValidationItem($"{item.Eartag} is in the sale list {item.Count} times"));
                }

                // Entries exist only in current-location mode. Each location must have a premises
                // activity, and all of them must share the first one's activity and country.
                if (currentLocations.Any())
                {
                    foreach (var loc in currentLocations.Where(loc => loc.Value.PremisesActivity == string.Empty))
                    {
                        AddError(Page.Animals, new ValidationItem($"The premises activity is missing for {loc.Value.LocationName}"));
                    }
                    if (currentLocations.Any(loc => loc.Value.PremisesActivity != currentLocations.First().Value.PremisesActivity))
                    {
                        AddError(Page.Animals, new ValidationItem($"The premises activities of the current locations are not all the same"));
                    }
                    if (currentLocations.Any(loc => loc.Value.Country != currentLocations.First().Value.Country))
                    {
                        AddError(Page.Animals, new ValidationItem($"The country of the current locations are not all the same"));
                    }
                }
            }

            // The page passes or fails on the errors collected above, through CheckValidation.
            return CheckValidation(Page.Animals);
        }

        /// <summary>
        /// A null row means the animal is hidden by the filter, so only the page-level error is
        /// kept for it.
        /// </summary>
        private void AddRowError(UltraGridRow gridRow, int level, string message)
        {
            if (gridRow != null) gridAnimals.AddError(gridRow, level, message, "Errors");
        }

        #endregion
        #region Save

        /// <summary>
        /// Works in two phases. First every row is committed into a Sale and stamped with the form
        /// values in memory. Then the animals, sales, reporting, parents and batches are written
        /// through one connection and committed at the end.
        /// </summary>
        protected override void Save()
		{
			Status = "Preparing Save";

			// One group id is shared by every sale saved in this run.
			var eventGroupId = EventFactory.NextGroupId();

            // The price editor gives a cost per animal for this many animals, and that same value
            // is stored on every sale.
            var haulageCostUnit = numHaulageCost.GetPerUnit(extensions.Count);
			foreach (var item in extensions)
			{
				// Commit returns the row's Sale. The lines below then overwrite its shared fields
				// with the form values.
				var sale = item.Commit();

				sale.EventGroup = eventGroupId;
				sale.EventDate = dtpSale.Value;
                sale.EventNotes = this.pnlNotes.Notes;
                sale.CattleStatusAtEvent = sale.Animal.CattleStatus;
				// In current-location mode each sale uses its own animal's location as the origin,
				// so one save can cover several locations.
				sale.MovedFrom = ddMovedFrom.IsCurrentLocation ? sale.Animal.Location : ddMovedFrom.LocationId;
				sale.MovedTo = ddMovedTo.LocationId;
				sale.MovementDate = dtpDeparture.Value;
				sale.Haulier = ddHaulier.ContactId;
				sale.HaulierRegNo = ddHaulierRegNo.Text;
                sale.HaulageCost = haulageCostUnit;
				sale.SaleReference = txtSaleReference.Text;
                sale.DirectToSlaughter = chkDirectToSlaughter.Checked;
                // A calf row gets 0. Any other row counts the IsCalf rows whose dam is this
                // eartag, using SetOnDam first, then EtSurrogateDam when SetOnDam is blank, then
                // GeneticDam when both are blank. For example, two flagged calves whose SetOnDam
                // is cow A give A a count of 2.
                sale.CalvesAtFoot = item.IsCalf ? 0 : extensions.Count(a => a.IsCalf && (a.GetSale().SetOnDam == sale.Eartag || (a.GetSale().SetOnDam == string.Empty && a.GetSale().EtSurrogateDam == sale.Eartag) || (a.GetSale().SetOnDam == string.Empty && a.GetSale().EtSurrogateDam == string.Empty && a.GetSale().GeneticDam == sale.Eartag)));
                
				if (chkDirectToSlaughter.Checked)
				{
					// With direct to slaughter ticked, the movement time is set six hours after
					// the departure date value.
					sale.MovementDate = sale.MovementDate.AddHours(6);
				}

				// Ticking either remove box writes -1 as the sale's management group or pen.
				if (this.chkRemoveMGroup.Checked)
				{
					sale.ManagementGroup = -1;
				}

				if (this.chkRemoveMPen.Checked)
				{
					sale.ManagementPen = -1;
				}
			}

			// Progress runs once per animal for the write phase, and is restarted later for the
			// parents.
			ProgressStart(extensions.Count);

			// The set holds both GeneticDam and Sire tags, so each parent is resynced once even if
			// several sold animals share it.
			var dams = new HashSet<string>();
		    using (var connection = Db.Farm.Connection.DbConnection)
		    {
		        // Every write below goes through this connection and becomes final only at the
		        // Commit at the end.
		        connection.Open(true);
				Status = "Recording Sales";

				foreach (var sale in extensions.Select(item => item.GetSale()))
				{
					// The order is the animal update, then the sale update, then the animal
					// resync.
					sale.Animal.Update();
					sale.Update();
					sale.Animal.ReSync();

					if (!sale.GeneticDam.Empty()) dams.Add(sale.GeneticDam);
					if (!sale.Sire.Empty()) dams.Add(sale.Sire);

                    // Both reporters handle each sale in the same loop, after it has been written.
                    pnlDepartureReporter.Save(sale);
                    pnlTradeReporter.SaveReporting(sale);

                    Globals.SchemeManager.CattleEventAdded(sale);

					ProgressOne();
				}

		        Status = "Updating Parents";

				ProgressStart(dams.Count);

				// A parent tag with no matching animal returns null from Load and is skipped.
				foreach (var id in dams)
				{
					AnimalFactory.Load(id)?.ReSync();
					ProgressOne();
				}

				ProgressEnd();

			    // The lambdas run after every sale.Update, so the event ids passed to the batch
			    // step are read from the saved sales.
			    batchCreator.Save(connection, () => extensions.Select(item => item.AnimalId), () => extensions.Select(item => item.GetSale().EventId));

		      // The commit is reached only if every step above completes; an exception before it
		      // skips it.
		      connection.Commit();
		    }
        }

        #endregion
        #region DefaultLayout

        /// <summary>
        /// Builds the default grid columns in order, using table.Count as each position, with
        /// Errors first and Remove last. It is passed as a delegate to LoadLayout and to the grid
        /// setup dialog.
        /// </summary>
        protected ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            var table = new GridLayoutTable();

            table.Add("Errors", false, table.Count, 24, string.Empty);

            table.Add("Eartag", false, table.Count, 125, "Eartag");
            table.Add("ManagementTag", true, table.Count, 75, "MTag");
            table.Add("DateOfBirth", true, table.Count, 95, "DOB");
            table.Add("CattleStatus", true, table.Count, 105, "Status");
            table.Add("Breed", true, table.Count, 55, "Breed");
            table.Add("LotNo", false, table.Count, 50, "Lot No");
            table.Add("Price", false, table.Count, 75, "Price");
            table.Add("LiveWeight", false, table.Count, 75, "Live Wght");
            table.Add("DeadWeight", false, table.Count, 75, "Dead Wght");
            table.Add("KillingOutPercentage", true, table.Count, 70, "Killing %");
            table.Add("LivePricePerKg", true, table.Count, 75, "Live £/kg");
            table.Add("DeadPricePerKg", true, table.Count, 75, "Dead £/kg");
            table.Add("BeefGrade", true, table.Count, 60, "Grade");
            table.Add("EartagNumber", true, table.Count, 70, "Tag Num");
            table.Add("Side1Weight", true, table.Count, 75, "Side 1");
            table.Add("Side2Weight", true, table.Count, 75, "Side 2");
            table.Add("Temperature", true, table.Count, 75, "Temp");
            table.Add("KillNumber", true, table.Count, 75, "Kill Num");
            table.Add("MarbleScore", true, table.Count, 75, "Marble Score");

            table.Add("Remove", false, table.Count, 24, string.Empty);

            return table;
        }

        #endregion
        #region Overridden Methods
        
        /// <summary>
        /// F4 on the animals page opens the animal search dialog, after the base handler has run.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyCode == Keys.F4 && wizard.Current == 1)
            {
                AddAnimal();
            }
        }

        /// <summary>
        /// After the settings dialog returns OK, each field is reset to its new setting only if it
        /// still holds the value the old setting gave it. For example, moved-to still at the old
        /// default mart takes the new one, while a mart the user picked stays.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
		{
			base.OnClickSettings(e);

			using (var dialog = new frmAddSaleSettings())
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					// In current-location mode moved-from is never reset here.
					if (!ddMovedFrom.IsCurrentLocation && ddMovedFrom.LocationId == dialog.OriginalMovedFrom)
					{
						ddMovedFrom.LocationId = Settings.Cattle.Farm;
					}

					if (ddMovedTo.LocationId == dialog.OriginalMovedTo)
					{
						ddMovedTo.LocationId = Settings.Cattle.Mart;
					}

					if (ddHaulier.ContactId == dialog.OriginalHaulier)
					{
						ddHaulier.ContactId = Settings.Cattle.Haulier;
					}

					if (batchCreator.AnimalChecked == dialog.OriginalAutoAnimalBatch)
					{
						batchCreator.AnimalChecked = Settings.Cattle.AutoBatch.SaleAnimalBatch;
					}
					if (batchCreator.EventChecked == dialog.OriginalAutoSaleBatch)
					{
						batchCreator.EventChecked = Settings.Cattle.AutoBatch.SaleSaleBatch;
					}

					if (this.chkRemoveMGroup.Checked == dialog.OriginalManagementGroupRemove)
					{
						chkRemoveMGroup.Checked = Settings.Cattle.SaleMGroupRemove;
					}

					if (this.chkRemoveMPen.Checked == dialog.OriginalManagementPenRemove)
					{
						chkRemoveMPen.Checked = Settings.Cattle.SaleMPenRemove;
					}
					// Shows or hides the notes page to match the new setting.
					PageVisibility(Page.Notes, Settings.Cattle.WizardPage.SaleNotes, pnlNotes);

                    // Built again as in Preparation, so the tooltip shows the CalvesAtFootMonths
                    // value that is current now.
                    ToolTipController.SetUltraToolTip(btnCalves, new UltraToolTipInfo
                    {
                        ToolTipTextFormatted = $"<span style=\"font-weight:bold; text-decoration:underline;\">" +
                            $"Add Calves at Foot<br/><br/>" +
                            $"<span style=\"font-weight:normal; text-decoration:none;\">" +
                            $"This will add to the list of animals, any<br/>" +
                            $"calves under the age of {Globals.BusinessDetails.Cattle.CalvesAtFootMonths} months that<br/>" +
                            $"have not been recorded as weaned and&edsp;<br/>" +
                            $"whose dam is a cow already in the list.<br/><br/>" +
                            $"Calves adding in this way will have their<br/>" +
                            $"eartag highlighted yellow.<br/>" +
                            $"</span></span>"
                    });
                }
			}
		}
		
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            
            // The grid layout is saved after the base closing logic has run.
            this.gridAnimals.SaveLayout();
        }

        #endregion
        #region Events

        /// <summary>
        /// Only the details and animals pages are checked here; any other page keeps whatever
        /// result the base leaves.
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

			// The reporters and batch names are worked out each time the summary is about to open,
			// so they reflect the current fields.
			if (e.NextPage == Page.Summary)
			{
				if (ddMovedFrom.IsCurrentLocation)
				{
					// In current-location mode the first animal's location is the origin for the
					// departure reporter. This relies on the list having at least one animal,
					// which the animals page check requires.
					pnlDepartureReporter.Calculate(Globals.Locations.Find(item => item.LocationId == extensions.First().Location), ddMovedTo.SelectedLocation(), false, false);
				}
				else
				{
					pnlDepartureReporter.Calculate(ddMovedFrom.SelectedLocation(), ddMovedTo.SelectedLocation(), false, false);
				}
				
				pnlTradeReporter.CheckReporting(ddMovedTo.SelectedLocation());

				// The names take the form "Sale <yyyy-MM-dd> <moved-to text>" for one batch and
				// "<yyyy-MM-dd> <moved-to text>" for the other.
				batchCreator.DefaultBatchNames($"Sale {dtpSale.Value:yyyy-MM-dd} {ddMovedTo.Text}", $"{dtpSale.Value:yyyy-MM-dd} {ddMovedTo.Text}");
			}
		}

		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			// Pages other than the four below make no change. Every page except Animals uses width
			// 384.
			switch (e.Index)
			{
				default:
					return;

				case Page.BasicDetails:
					this.ReSizeForm(384);
					ActiveControl = dtpSale;
					break;
				
				case Page.Animals:
					// The width is the band's CombinedWidth for Eartag plus 165, with 384 as the
					// minimum. A combined width of 500 gives 665, while 200 gives 365, so 384 is
					// used.
					this.ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;

                case Page.Notes:
                    this.ReSizeForm(384);
                    ActiveControl = this.pnlNotes;
                    break;
				
				case Page.Summary:
					this.ReSizeForm(384);
					// The summary box is filled with the row count and the date, origin and
					// destination texts as they stand at this moment.
					summaryBox.Fill(extensions.Count, "Date: " + dtpSale.ShortDate, "From: " + ddMovedFrom.Text, "To: " + ddMovedTo.Text);
					break;
			}
		}

        #endregion
        #region ItemAdding

        /// <summary>
        /// Used by the EID constructor, the EID button and the CSV import. Each read becomes a row
        /// whose live weight, lot number and grade come from the read.
        /// </summary>
        private void AddEid(List<ReadItem> tags)
		{
			foreach (var read in tags)
			{
				var item = new SaleExtension((Animal)read.Animal)
				{
                    LiveWeight = read.Weight
				};

			    // A zero price from the reader leaves the row's own price unchanged.
			    if (read.Price != decimal.Zero) item.Price = read.Price;
			    item.LotNo = read.LotNo;
                item.BeefGrade = read.MeatGrade;

                extensions.Add(item);
			}
		}

		/// <summary>
		/// Adds one row per batch entry, taking the live weight from the batch weight. A null list
		/// adds nothing.
		/// </summary>
		private void AddBatch(List<AnimalBatch> batchAnimals)
		{
			if (batchAnimals == null)
			{
				return;
			}

			foreach (var animalBatch in batchAnimals)
			{
				var sale = new SaleExtension(animalBatch.Animal)
				{
					LiveWeight = animalBatch.BatchWeight
				};

				extensions.Add(sale);
			}
		}

		/// <summary>
		/// A null list returns before the date is touched.
		/// </summary>
		private void AddPortal(List<PortalCattleSessionItem> portalAnimals)
		{
			if (portalAnimals == null)
			{
				return;
			}

			// The sale date comes from the first item's timestamp without its time part. An empty
			// list gives today.
			dtpSale.Value = portalAnimals.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;

			foreach (var portalItem in portalAnimals)
			{
				var sale = new SaleExtension(portalItem.Animal)
				{
					LiveWeight = portalItem.DataWeight,
                    Temperature = portalItem.DataTemperature,
				};
				extensions.Add(sale);
			}
		}

        #endregion
        #region Clear
        
        /// <summary>
        /// Search for one animal and append it. Unlike the barcode path, this does not check for
        /// duplicates; those are reported by the animals page check.
        /// </summary>
        private void AddAnimal()
        {
            using (var dialog = new RalveLia.Common.Cattle.AnimalItems.frmFindAnimal())
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;

                extensions.Add(new SaleExtension(dialog.Selected));
                view.UpdateView();
            }
        }

        /// <summary>
        /// Returns No without asking when the list is empty. Otherwise it returns the user's answer
        /// and clears the list only on Yes. The import buttons stop only on Cancel, so answering No
        /// appends to the existing rows.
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
        #region Widgets Events

        private void btnAddAnimal_Click(object sender, EventArgs e)
        {
            AddAnimal();
        }
        
        private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
        {
            // A barcode that Barcode.Parse does not recognise returns null and is ignored.
            var vaccine = Barcode.Parse(e.Barcode);
            if (vaccine == null) return;

            var animalTag = TagParser.ParseTag(vaccine.Eartag);

            // The tag is normalised by TagParser and matched on its Wysiwyg form, so a scan of an
            // animal already in the list is refused.
            var existing = extensions.FirstOrDefault(item => item.Eartag == animalTag.Wysiwyg);
            if (existing != null)
            {
                PhsMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
                view.UpdateView();
                return;                
            }

            var animal = AnimalFactory.Load(animalTag.Wysiwyg);
            if (animal == null)
            {
                PhsMessageDialog.Show("Barcode Read", "No animal with eartag " + animalTag.Wysiwyg + " can be found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                view.UpdateView();
                return;
            }

            extensions.Add(new SaleExtension(animal));
            view.UpdateView();
        }

        private void btnBatch_Click(object sender, EventArgs e)
        {
            // Cancel aborts. Yes or No continue, with or without the old rows.
            if (ClearAnimals() == DialogResult.Cancel) return;

            using (var dialog = new ValraLin.Dialogs.Batching.frmBatchListing(102, Db.Farm.Connection.GetConnection))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Loads the chosen batch's entries and adds them through AddBatch.
                    AddBatch(AnimalBatchFactory.LoadBatch(dialog.Selected.BatchId));
                }
            }
            view.UpdateView();
        }

        private void btnEid_Click(object sender, EventArgs e)
        {
            // The reads from the EID dialog go through AddEid, so the reader's weight, price, lot
            // number and grade are applied.
            if (ClearAnimals() == DialogResult.Cancel) return;

            using (var dialog = new frmRead(true))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    AddEid(dialog.Tags);
                }
            }
            view.UpdateView();
        }

        private void btnCsv_Click(object sender, EventArgs e)
        {
            // The chosen file is read by frmImportCsv, and its items are added through AddEid just
            // like reader tags.
            if (ClearAnimals() == DialogResult.Cancel) return;

            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = "Import CSV";
                dialog.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    using (var formCsv = new frmImportCsv(dialog.FileName, true))
                    {
                        if (formCsv.ShowDialog() == DialogResult.OK)
                        {
                            AddEid(formCsv.ReadItems);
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

        private void btnPopulate_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit first, so the populate dialog sees it.
            gridAnimals.PerformAction(UltraGridAction.CommitRow);
            // The dialog receives the same row objects, so its changes apply to them directly. The
            // view is refreshed only on OK.
            using (var dialog = new frmPopulateSale(extensions.Cast<ISaleExtension>().ToList()))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    view.UpdateView();
                }
            }
        }

        /// <summary>
        /// For each row with CattleStatus 102, loads that animal's calves at foot on the sale date,
        /// skips any already in the list, and adds the rest flagged IsCalf once the user confirms.
        /// </summary>
        private void btnCalves_Click(object sender, EventArgs e)
        {
            var calfList = new List<Animal>();
            Status = "Checking Calves";
            // Refresh draws the status text before the database queries start.
            Refresh();
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                foreach (var dam in extensions.Where(item => item.CattleStatus == 102))
                {
                    var calves = AnimalFactory.LoadCalvesAtFoot(dam.Eartag, dtpSale.Value).Where(item => extensions.All(tag => item.Eartag != tag.Eartag));
                    calfList.AddRange(calves);
                }
            }
            Status = string.Empty;

            if (calfList.Any())
            {
                if (PhsMessageDialog.Show("Add Calves", $"Do you want to add the {calfList.Count} calves found to the sale list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (var calf in calfList)
                    {
                        extensions.Add(new SaleExtension(calf) { IsCalf = true });
                    }
                }
            }
            else
            {
                PhsMessageDialog.Show("Add Calves", "No calves found to add to the sale list", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnPredictWeight_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit, so the rows hold the latest values before the weights
            // are read.
            gridAnimals.PerformAction(UltraGridAction.CommitRow);
            // If any animal already has a weight recorded on the sale date, the prediction is
            // refused and those eartags are listed instead.
            if (Sales.Any(item => item.Animal.LastWeightDate.Date == dtpSale.Value.Date))
            {
                PhsMessageDialog.Show("Predict Weight", $"The animals below already have weights<br/>recorded on {dtpSale.ShortDate}<br/><br/>{string.Join("<br/>", Sales.Where(item => item.Animal.LastWeightDate.Date == dtpSale.Value.Date).Select(item => item.Eartag))}", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            var result = PhsMessageDialog.Show("Predict Weight", "Are you sure you want to predict the weights for all animals in the sale?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                gridAnimals.PerformAction(UltraGridAction.CommitRow);
                var isRecent = Settings.Cattle.SaleWeightPredictionRecent;
                foreach (var item in extensions)
                {
                    var sale = item.GetSale();
                    // The live weight is the last weight plus whole days since then times the
                    // daily gain, with recent or overall gain chosen by setting. For example, 400
                    // kg, 30.6 days and a gain of 1.2 give 400 + 30 × 1.2 = 436 kg.
                    item.LiveWeight = sale.Animal.LastWeight + ((int)dtpSale.Value.Subtract(sale.Animal.LastWeightDate).TotalDays * (isRecent ? sale.Animal.RecentDailyLiveWeightGain : sale.Animal.DailyLiveWeightGain));
                }
                view.UpdateView();
            }
        }

        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            // Opens the grid setup dialog with the default layout and the four column keys given
            // here.
            using (var dialog = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, "Errors", "Remove", "IsCalf", "CalvesAtFoot"))
            {
                dialog.ShowDialog();
            }
            // After setup the form is resized from the new Eartag combined width, in the same way
            // as when the animals page opens.
            this.ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAnimals();
        }

        #endregion
        #region Grid

        /// <summary>
        /// Errors and Remove are added before LoadLayout so a saved layout can place them. The
        /// editors, widths, captions and lists are applied afterwards, so they take effect whatever
        /// layout is loaded.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.AddColumnErrors();
            band.AddColumnRemove();

            gridAnimals.LoadLayout(true, DefaultLayout);

            band.Columns["Price"].EditorComponent = band.CreatreCurrencyEditor();
            band.Columns["LiveWeight"].EditorComponent = band.CreateDecimalEditor(false, allowNull: false);
            band.Columns["DeadWeight"].EditorComponent = band.CreateDecimalEditor(false, allowNull: false);
            band.Columns["LivePricePerKg"].EditorComponent = band.CreatreCurrencyEditor();
            band.Columns["DeadPricePerKg"].EditorComponent = band.CreatreCurrencyEditor();
            band.Columns["KillNumber"].EditorComponent = band.CreateIntegerEditor();
            band.Columns["Side1Weight"].EditorComponent = band.CreateDecimalEditor(false, allowNull: false);
            band.Columns["Side2Weight"].EditorComponent = band.CreateDecimalEditor(false, allowNull: false);
            // Marble score takes one decimal place, from 0.0 to 9999.9.
            band.Columns["MarbleScore"].EditorComponent = band.CreateDecimalEditor(false, 1, false, 0.0m, 9999.9m);
            band.Columns["Temperature"].EditorComponent = band.CreateDecimalEditor(false, 1, allowNull: false);

            band.Columns["LotNo"].StaticWidth(50);

            band.Columns["Eartag"].Width = 125;
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["CattleStatus"].StaticWidth(105);
            band.Columns["Breed"].StaticWidth(55);
            band.Columns["Price"].StaticWidth(75);
            band.Columns["LiveWeight"].StaticWidth(75);
            band.Columns["DeadWeight"].StaticWidth(75);
            band.Columns["KillingOutPercentage"].StaticWidth(70);
            band.Columns["LivePricePerKg"].StaticWidth(75);
            band.Columns["DeadPricePerKg"].StaticWidth(75);
            band.Columns["Purchaser"].StaticWidth(135);
            band.Columns["BeefGrade"].StaticWidth(60);
            band.Columns["EartagNumber"].StaticWidth(70);
            band.Columns["Side1Weight"].StaticWidth(75);
            band.Columns["Side2Weight"].StaticWidth(75);
            band.Columns["MarbleScore"].StaticWidth(75);
            band.Columns["Temperature"].StaticWidth(85);
            band.Columns["Location"].StaticWidth(150);

            band.Columns["EartagNumber"].Header.Caption = "Tag Num";
            band.Columns["ManagementTag"].Header.Caption = "MTag";
            band.Columns["DateOfBirth"].Header.Caption = "DOB";
            band.Columns["CattleStatus"].Header.Caption = "Status";
            band.Columns["LotNo"].Header.Caption = "Lot No";
            band.Columns["BeefGrade"].Header.Caption = "Grade";
            band.Columns["KillNumber"].Header.Caption = "Kill No";
            band.Columns["Side1Weight"].Header.Caption = "Side 1";
            band.Columns["Side2Weight"].Header.Caption = "Side 2";
            band.Columns["MarbleScore"].Header.Caption = "Marble";
            band.Columns["LiveWeight"].Header.Caption = "Live Wght";
            band.Columns["DeadWeight"].Header.Caption = "Dead Wght";
            band.Columns["KillDate"].Header.Caption = "Kill Date";
            band.Columns["Temperature"].Header.Caption = "Temp ºC";
            band.Columns["LivePricePerKg"].Header.Caption = "Live £/kg";
            band.Columns["DeadPricePerKg"].Header.Caption = "Dead £/kg";
            band.Columns["KillingOutPercentage"].Header.Caption = "KO %";
            band.Columns["CalvesAtFoot"].Header.Caption = "Calves";
            band.Columns["IsCalf"].Header.Caption = "At Foot";

            // The status number is shown as text through a value list built from
            // CattleStatus.ValuePairs.
            band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs());

            // Purchaser is a drop-down list of livestock purchasers, and Location shows "N/A"
            // where no location applies.
            band.Columns["Purchaser"].ValueList = RalveLia.Common.ValueLists.PersonsValueList.LivestockPurchasers();
            band.Columns["Location"].ValueList = RalveLia.Common.ValueLists.LocationFullValueList.Populate("N/A");
            band.Columns["Purchaser"].Style = ColumnStyle.DropDownList;

            band.Columns["LotNo"].MaxLength = 10;
            band.Columns["BeefGrade"].MaxLength = 10;
            // Lot number and grade store an empty string rather than null when cleared.
            band.Columns["LotNo"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.Columns["BeefGrade"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            band.Columns["KillDate"].MinValue = new DateTime(1900, 1, 1);
            band.Columns["KillDate"].MaxValue = new DateTime(3000, 1, 1);
            band.Columns["KillDate"].Style = ColumnStyle.Date;
            band.Columns["KillingOutPercentage"].Format = "#0.00";
            band.Columns["KillingOutPercentage"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["CalvesAtFoot"].CellAppearance.TextHAlign = HAlign.Right;

            // Editable columns get the configured edit colour. The ViewOnly list makes the
            // animal's details and the calf columns read-only.
            band.CellAppearance(Settings.Application.EditColour, HAlign.Left, "LotNo", "Purchaser", "BeefGrade", "KillDate");
            band.CellAppearance(Settings.Application.EditColour, HAlign.Right, "Price", "LiveWeight", "DeadWeight", "LivePricePerKg", "DeadPricePerKg", "Temperature", "KillNumber", "Side1Weight", "Side2Weight", "MarbleScore");
            band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "KillingOutPercentage", "EartagNumber", "IsCalf", "CalvesAtFoot", "Location");

            band.Columns["BeefGrade"].CellAppearance.Cursor = Cursors.Hand;

            // Remove stays pinned at the right edge while the other columns scroll.
            e.Layout.PinColumnsRight("Remove");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // The filter strip is attached to the grid once its columns exist.
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Calf rows get the eartag highlight that the calves tooltip describes as yellow.
            // Other rows are reset to Color.Empty, so clearing the flag and refreshing the row
            // removes the colour.
            if ((bool)e.Row.GetCellValue("IsCalf"))
            {
                e.Row.Cells["Eartag"].Appearance.BackColor = Color.FromArgb(240, 248, 128);
            }
            else
            {
                e.Row.Cells["Eartag"].Appearance.BackColor = Color.Empty;
            }
          
        }

        private void gridAnimals_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Any cell edit makes the view re-apply its filter, so the grid and counter match the
            // new values.
            view.UpdateView();
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            var key = e.Cell.Column.Key;

            switch (key)
            {
                // The grade cell opens a picker instead of typing. On OK the grade is written to
                // the row object, committed and shown.
                case "BeefGrade":
                    using (var dialog = new frmMlcGrid())
                    {
                        if (dialog.ShowDialog() != DialogResult.OK) return;

                        ((SaleExtension)e.Cell.Row.ListObject).BeefGrade = dialog.Selected;
                        gridAnimals.PerformAction(UltraGridAction.CommitRow);
                        view.UpdateView();
                    }
                    break;
                
                // Removal asks first and then takes the row out of extensions itself, not just the
                // view.
                case "Remove":
                    var extension = (SaleExtension) e.Cell.Row.ListObject;
                    var result = PhsMessageDialog.Show("Remove", $"Are you sure you want to remove animal {extension.Eartag} from the sale list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result != DialogResult.Yes) return;

                    extensions.Remove(extension);
                    view.UpdateView();
                    break;
            }
        }

        private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // After a drop-down closes, the value is committed and edit mode ends, so the row
            // holds it at once.
            gridAnimals.PerformAction(UltraGridAction.CommitRow);
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
        }

        /// <summary>
        /// A right-click makes the cell under the pointer active. The "CalfAtFoot" menu item acts
        /// on the active cell's row, so this makes it target the row that was clicked.
        /// </summary>
        private void gridAnimals_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;
            if (e.Button != MouseButtons.Right) return;

            var element = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            var cell = (UltraGridCell)element?.GetContext(typeof(UltraGridCell));
            if (cell != null) grid.ActiveCell = cell;
        }
        #endregion
        #region Reports

        /// <summary>
        /// Builds unsaved sales from the rows and the form's current movement fields for the
        /// transport certificate. Nothing is written to the database.
        /// </summary>
        private void btnTransportCertificate_Click(object sender, EventArgs e)
        {
            var sales = new List<IMovement>();
            foreach (var item in extensions)
            {
                var sale = new Sale
                {
                    Animal = item.GetSale().Animal,
                    EventDate = dtpSale.Value,
                    MovementDate = dtpDeparture.Value,
                    MovedFrom = ddMovedFrom.IsCurrentLocation ? item.Location : ddMovedFrom.LocationId,
                    MovedTo = ddMovedTo.LocationId,
                    Haulier = ddHaulier.ContactId,
                    HaulierRegNo = ddHaulierRegNo.Text,
                    CattleStatusAtEvent = item.GetSale().Animal.CattleStatus
                };

                sales.Add(sale);
            }

            Create.TransportCertificate(sales);
        }

        /// <summary>
        /// Builds the same unsaved sales as the transport certificate, with each row's price and
        /// lot number added.
        /// </summary>
        private void btnAuctionCertificate_Click(object sender, EventArgs e)
        {
            var sales = new List<Sale>();
            foreach (var item in extensions)
            {
                var sale = new Sale
                {
                    Animal = item.GetSale().Animal,
                    EventDate = dtpSale.Value,
                    MovementDate = dtpDeparture.Value,
                    MovedFrom = ddMovedFrom.IsCurrentLocation ? item.Location : ddMovedFrom.LocationId,
                    MovedTo = ddMovedTo.LocationId,
                    Haulier = ddHaulier.ContactId,
                    HaulierRegNo = ddHaulierRegNo.Text,
                    CattleStatusAtEvent = item.GetSale().Animal.CattleStatus,
                    Price = item.Price,
                    LotNo = item.LotNo
                };

                sales.Add(sale);
            }

            Create.AuctionCertificate(sales);
        }

        /// <summary>
        /// Exports the animals of every row, including rows hidden by the filter.
        /// </summary>
        private void btnExportFile_Click(object sender, EventArgs e)
        {
            AnimalTransferFile.Export(extensions.Select(item => item.GetSale().Animal).ToList());
        }
        #endregion
        #region Trade
        /// <summary>
        /// Builds unsaved sales with status and price for the trade sale report.
        /// </summary>
        private void pnlTradeSaleReporter_SaleReportClicked(object sender, EventArgs e)
        {
            var sales = new List<Sale>();
            foreach (var item in extensions)
            {
                var sale = new Sale
                {
                    Animal = item.GetSale().Animal,
                    EventDate = dtpSale.Value,
                    MovementDate = dtpDeparture.Value,
                    MovedFrom = ddMovedFrom.IsCurrentLocation ? item.Location : ddMovedFrom.LocationId,
                    MovedTo = ddMovedTo.LocationId,
                    Haulier = ddHaulier.ContactId,
                    HaulierRegNo = ddHaulierRegNo.Text,
                    CattleStatusAtEvent = item.CattleStatus,
                    Price = item.Price
                };

                sales.Add(sale);
            }

            Create.TradeSaleReport(sales);
        }
        #endregion
        #region Events
        
        /// <summary>
        /// Choosing a haulier fills its vehicle reg if it has one. A non-zero cattle haulage cost
        /// also sets the cost and whether it is per animal or a total.
        /// </summary>
        private void ddHaulier_ValueChanged(object sender, EventArgs e)
        {
            var haulier = Globals.Contacts.Find(item => item.ContactId == ddHaulier.ContactId);
            if (haulier == null) return;
            
            if (!haulier.VehicleReg.Empty()) ddHaulierRegNo.Text = haulier.VehicleReg;
            if (haulier.HaulageCostCattle == decimal.Zero) return;
            numHaulageCost.RawValue = haulier.HaulageCostCattle;
            numHaulageCost.Mode = haulier.HaulageCostCattleEach ? PriceEditor.PriceMode.Each : PriceEditor.PriceMode.Total;
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The strip's filter string is applied to the view, not to extensions.
            view.Filter = e.FilterString;
        }
        #endregion
        #region Validation

        /// <summary>
        /// The sale date is part of the departure rule, so changing it re-runs the departure check.
        /// </summary>
        private void dtpSale_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DepartureDate_Validation();
        }

        private void dtpDepartureDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DepartureDate_Validation();
        }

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

		/// <summary>
		/// The departure date must fall between two days before the sale date and the sale date
		/// itself, comparing dates only. With a sale on day D, D-3 and D+1 fail, while D-2 through
		/// D pass.
		/// </summary>
		private void DepartureDate_Validation()
		{
            ClearError(Page.BasicDetails, dtpDeparture);
			if (dtpDeparture.Value.Date > dtpSale.Value.Date) AddError(Page.BasicDetails, ValidationMessage.DateAfter("Departure date", "Sale date", 1), dtpDeparture, lblDeparture);
			if (dtpDeparture.Value.Date < dtpSale.Value.AddDays(-2).Date) AddError(Page.BasicDetails, new ValidationItem("The departure date is more than two days before the sale date", 1), dtpDeparture, lblDeparture);
		}

		/// <summary>
		/// A moved-from choice is required. A specific location, as opposed to current-location
		/// mode, must also have a holding id other than -1 and a premises activity.
		/// </summary>
		private void MovedFrom_Validation()
		{
			ClearError(Page.BasicDetails, ddMovedFrom);
			if (ddMovedFrom.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved from"), ddMovedFrom, lblMovedFrom);
			}
			else if (!ddMovedFrom.IsCurrentLocation)
			{
				if (ddMovedFrom.HoldingId == -1) AddError(Page.BasicDetails, new ValidationItem(ddMovedFrom.Text + " is not assigned from one of your holdings", 1), ddMovedFrom, lblMovedFrom);
				if (ddMovedFrom.SelectedLocation().PremisesActivity.Empty()) AddError(Page.BasicDetails, new ValidationItem("Select premises activity for moved from location"), ddMovedFrom, lblMovedFrom);
			}
		}

		/// <summary>
		/// A moved-to choice is required. An empty choice returns early, since the checks below
		/// need a selected location.
		/// </summary>
		private void MovedTo_Validation()
		{
			ClearError(Page.BasicDetails, ddMovedTo);
			if (ddMovedTo.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved to"), ddMovedTo, lblMovedTo);
				return;
			}
			else
			{
				// When the business holding number is Scottish and the destination is in the UK,
				// the destination needs a valid holding number that maps to a county.
				if (ValraLin.Data.HoldingNumber.IsScottish(RalveLia.Data.Globals.BusinessDetails.HoldingNumber) && ddMovedTo.SelectedLocation().Country.IsUnitedKingdom())
				{
					var holding = ddMovedTo.SelectedLocation().HoldingNumber ?? string.Empty;
					if (!ValraLin.Data.HoldingNumber.IsValid(holding, true))
					{
						AddError(Page.BasicDetails, new ValidationItem("Moved to requires a valid holding number"), ddMovedTo, lblMovedTo);
					}
					else if (ValraLin.Data.HoldingNumber.ToUkCounty(holding) == -1)
					{
						AddError(Page.BasicDetails, new ValidationItem("Moved to holding number not recognised", 1), ddMovedTo, lblMovedTo);
					}
				}
			}
			if (ddMovedTo.SelectedLocation().PremisesActivity.Empty()) AddError(Page.BasicDetails, new ValidationItem("Select premises activity for moved to location"), ddMovedTo, lblMovedTo);
			// When origin and destination are the same location, the error is attached to the
			// moved-from control.
			if (ddMovedFrom.LocationId == ddMovedTo.LocationId) AddError(Page.BasicDetails, ValidationMessage.Same("Location moved from", "to", 1), ddMovedFrom, lblMovedFrom);
		}

		private void Haulier_Validation()
		{
			ClearError(Page.BasicDetails, ddHaulier);
			if (ddHaulier.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Haulier"), ddHaulier, lblHaulier);
		}
		#endregion

        /// <summary>
        /// The menu item flips IsCalf on the active row and fires InitializeRow, so the eartag
        /// colour updates straight away.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "CalfAtFoot")
            {
                var row = gridAnimals.ActiveCell?.Row;
                if (row != null)
                {
                    var sale = (SaleExtension)row.ListObject;
                    sale.IsCalf = !sale.IsCalf;
                    row.Refresh(RefreshRow.FireInitializeRow);
                }
            }
        }

        /// <summary>
        /// Shared KeyUp handler for the entry fields, handing the key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
