/*
 * Records one service event, either natural, AI, AI from semen stock, ET or ET from embryo stock,
 * for a list of cattle in a four-page wizard. Each constructor fills a BindingList of
 * ServiceExtension rows from selected animals, EID reads, a batch or portal records. Preparation
 * binds the animals grid and counter to a BindingListView over that list, and any code that
 * changes the list calls view.UpdateView afterwards. OnWizardValidation checks the basic details
 * and animals pages, and OnWizardAfterNavigation resizes the form and fills the summary. Save
 * picks one save method by service type, which fills each row's committed Service in memory and
 * then writes animals, services, stock and batch on one connection before a single Commit.
 */
using RalveLia.Cattle.CsvItems;
using Size24x24 = ValraLin.Images.Size24x24;
using ValraLin.Controls;
using RalveLia.Cattle.EidItems;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Contacts;
using ValraLin;
using ValraLin.Data.Eartag;
using RalveLia.Data.Cattle;
using RalveLia.Data.Config;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Hardware;
using RalveLia.Data.Portal;
using static RalveLia.Data.Settings;
using RalveLia.Data.Stock;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using RalveLia.Cattle.Dialogs;
using RalveLia.Cattle.EidItems;
using RalveLia.Cattle.Reports;
using RalveLia.Common.Cattle.CustomerAnimalItems;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Dialogs.Batching;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.PdEventItems;
using RalveLia.Data.Config;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Hardware;
using RalveLia.Data.Portal;
using static RalveLia.Data.Settings;
using RalveLia.Data.Stock;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Images;
using ValraLin.Validation;
using Settings = RalveLia.Data.Settings;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Cattle.ServiceItems
{
	/// <summary>
	/// Builds on WizardForm, whose wizard, Status, page error lists, progress and ReSizeForm
	/// members this class uses on every page.
	/// </summary>
	public class frmAddService : WizardForm
	{
		/// <summary>
		/// Rows being serviced, one ServiceExtension per animal. Every constructor assigns it, and
		/// validation, summary, Services and every save method read it.
		/// </summary>
		private readonly BindingList<ServiceExtension> extensions;
		/// <summary>
		/// Filtered view over extensions that the grid and counter display.
		/// ftrAnimals_FilterChanged sets its filter, and removing or adding rows needs UpdateView
		/// to show.
		/// </summary>
		private BindingListView<ServiceExtension> view;

		/// <summary>
		/// Holds designer components. Dispose disposes it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddBullRef;
		private Infragistics.Win.Misc.UltraLabel lblServiceDate;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private Infragistics.Win.Misc.UltraPanel pnlAnimals;
		private ValraLin.Grid.PhsEditGrid gridAnimals;
		private ValraLin.Panels.NotesSingle pnlNotes;
		/// <summary>
		/// Form-wide service date. It is the fallback EventDate for rows without their own date,
		/// and the date used by the on-farm and already-serviced checks.
		/// </summary>
		private ValraLin.Controls.Editors.DateEditor dtpService;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private ValraLin.Controls.BarcodeReader BarcodeReader;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private ValraLin.Controls.Buttons.ImageButton btnJobSheet;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.Buttons.ImageButton btnClear;
		private ValraLin.Controls.Buttons.ImageButton btnBatch;
		private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
		private ValraLin.Controls.Buttons.ImageButton btnEid;
		private System.Windows.Forms.Panel pnlAi;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAiRef;
		/// <summary>
		/// Cost editor, set to Total mode by the designer. Every save method turns it into one
		/// per-animal figure with GetPerUnit.
		/// </summary>
		private ValraLin.Controls.NumberEditors.PriceEditor numServiceCost;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private RalveLia.Common.Cattle.EartagItems.EartagEditor tagBull;
		private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
		private Infragistics.Win.Misc.UltraPanel pnlBull;
		private RalveLia.Stock.SemenItems.SemenDropDown ddSemen;
		private System.Windows.Forms.Panel pnlBullStock;
		private Infragistics.Win.Misc.UltraLabel lblSemen;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPd;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddAiVet;
		private Infragistics.Win.Misc.UltraPanel pnlAlert;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblAlert;
		private ValraLin.Controls.SummaryBox summaryBox;
		private RalveLia.Common.Controls.DialogBatcher chkBatch;
		private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
		private ValraLin.Filter.Strip ftrAnimals;
		private ValraLin.Controls.Buttons.ImageButton btnPrint;
		private ValraLin.Controls.Buttons.FindButton btnFindBull;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
		private System.Windows.Forms.Panel pnlEt;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddEtVet;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
		/// <summary>
		/// Selected service method. Its value chooses the visible panels, the checks that apply and
		/// the save method.
		/// </summary>
		private ValraLin.Controls.DropDowns.IntDropDown ddServiceType;
		private Infragistics.Win.Misc.UltraLabel lblServiceType;
		private RalveLia.Common.Cattle.EartagItems.EartagEditor tagGeneticDam;
		private Infragistics.Win.Misc.UltraPanel pnlEtStock;
		private Infragistics.Win.Misc.UltraLabel lblEtStock;
		private Infragistics.Win.Misc.UltraPanel pnlTextGeneticDam;
		private RalveLia.Stock.EmbryoItems.EmbryoDropDown ddEtStock;
		private ValraLin.Controls.Buttons.ImageButton btnCsv;
		private Infragistics.Win.Misc.UltraLabel lblShortFormatHelp;
		private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblBullEartag;
		private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblGeneticDam;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private ValraLin.Controls.DialogSectionHeader hdrBull;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private ValraLin.Controls.Editors.DateEditor dtpEndDate;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlEndDate;
		private Infragistics.Win.Misc.UltraLabel lblEndDateInfo;

		/// <summary>Initialise the form</summary>
		/// <param name="selectedAnimals">List of selected animals</param>
		public frmAddService(List<Animal> selectedAnimals)
		{
			// Controls must exist before Preparation binds the grid and sets default values, so
			// InitializeComponent comes first in every constructor.
			InitializeComponent();
			// selectedAnimals must not be null, because Select throws on a null source. extensions
			// is assigned before Preparation because Preparation binds the grid view to it.
			this.extensions = new BindingList<ServiceExtension>(selectedAnimals.Select(item => new ServiceExtension(item)).ToList());
			this.Preparation();
		}
		
		/// <summary>Initialise the form</summary>
		/// <param name="session">Eid session inof.</param>
		/// <param name="eidAnimals">List of animals recently scanned</param>
		public frmAddService(SessionData session, List<ReadItem> eidAnimals)
		{
			InitializeComponent();
			this.extensions = new BindingList<ServiceExtension>();
			this.Preparation();
            // Preparation has already set today's date, so a real session date overrides it here,
            // with the time dropped.
            if (session != null && session.SessionDate != Constants.BLANK_DATE)
            {
                this.dtpService.Value = session.SessionDate.Date;
            }
			// AddEid does nothing for a null list. Otherwise each read adds a row carrying its
			// weight, its own service date and its bull.
			this.AddEid(eidAnimals);
		}
		
		/// <summary>Initialise the form</summary>
		/// <param name="batchAnimals">List of batch animals</param>
		public frmAddService(List<AnimalBatch> batchAnimals)
		{
			InitializeComponent();
			this.extensions = new BindingList<ServiceExtension>();
			this.Preparation();
			// Batch rows carry only the batch weight, so they take the form's service date and
			// bull at save.
			this.AddBatch(batchAnimals);
		}

		/// <summary>Initialise the form</summary>
		/// <param name="portalAnimals">List of animals recently scanned</param>
		public frmAddService(List<PortalCattleSessionItem> portalAnimals)
		{
			InitializeComponent();
			this.extensions = new BindingList<ServiceExtension>();
			this.Preparation();
			// Uses the first portal item's date, or today when the list is null or empty.
			this.dtpService.Value = portalAnimals?.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;
			// Portal rows carry only a weight. Their service date is the form date set on the line
			// above.
			this.AddPortal(portalAnimals);
		}

		/// <summary>Initialise the form</summary>
		/// <param name="portalServices">Portal service information</param>
		/// <param name="checker">Checks</param>
		public frmAddService(List<PortalCattleService> portalServices, PortalEventChecker checker)
		{
			InitializeComponent();
			this.extensions = new BindingList<ServiceExtension>();
			this.Preparation();

			// A null list leaves the form empty with the defaults from Preparation.
			if (portalServices == null)
			{
				return;
			}

			// First throws on an empty list, so a non-null list needs at least one item. The first
			// item's values stand for the whole form, and each is applied only when the checker
			// reports a match for that field.
			var item = portalServices.First();

			// A blank portal date is skipped, so the form keeps today's date from Preparation.
			if (item.PortalServiceDate != Constants.BLANK_DATE && checker.IsMatch(PortalEventChecker.Check.ServiceDate))
			{
				this.dtpService.Value = item.PortalServiceDate;
			}

			if (checker.IsMatch(PortalEventChecker.Check.ServiceType))
			{
				// Unlike the other fields, the service type has no blank check and is applied
				// whenever the checker matches.
				this.ddServiceType.Value = item.PortalServiceType;
			}

			if (!item.BullEartag.Empty() && checker.IsMatch(PortalEventChecker.Check.ServiceBullEartag))
			{
				this.tagBull.Eartag = item.BullEartag;
			}

			if (!item.BullReference.Empty() && checker.IsMatch(PortalEventChecker.Check.ServiceBull))
			{
				this.ddBullRef.Text = item.BullReference;
			}

			// Each animal keeps its own portal service date, when it has one, which overrides the
			// form date at save.
			foreach (var current in portalServices)
			{
				// The second argument passes the portal service note into the row, which JoinNotes
				// later merges with the notes page text.
				this.extensions.Add(new ServiceExtension(current.Animal, current.ServiceNote)
				{
					ServiceDate = current.PortalServiceDate == Constants.BLANK_DATE ? (DateTime?)null : current.PortalServiceDate
				});
			}
		}
		
        /// <summary>
        /// Built fresh on each call from the extensions in their current state.
        /// </summary>
        public List<Service> Services => this.extensions.Select(item => item.GetService()).ToList();

        /// <summary>
        /// Read by the caller after Finish to decide whether to record a pregnancy diagnosis.
        /// </summary>
        public bool Pd => this.chkPd.Checked;

        /// <summary>
        /// Shared set-up for every constructor: header, service type list, grid binding, toolbar
        /// images, default field values from settings and wizard page order. It must run after
        /// extensions is assigned, because it wraps that list in the view.
        /// </summary>
        private void Preparation()
		{
			this.SetHeader("Add Service");

			this.ddServiceType.Populate(ServiceMethod.ValuePairs());
			
            // Layout name constructed from the type name
            this.gridAnimals.LayoutName = GetType() + ".Animals";

            // Two named appearances. InitializeLayout gives the Bull column EnableBull, and
            // ddServiceType_ValueChanged swaps between the two.
            this.gridAnimals.CreateAppearance("EnableBull", Settings.Application.EditColour, Color.Black);
			this.gridAnimals.CreateAppearance("DisableBull", Color.Gray, Color.Gray);

			// The grid and counter show the view rather than the list. Code that changes
			// extensions calls view.UpdateView to refresh them.
			this.gridAnimals.DataSource = this.view = new BindingListView<ServiceExtension>(this.extensions);
			this.ctrAnimals.List = this.view;

			// Set image buttons
			this.btnAddAnimal.LoadImages(Size24x24.Normal.Add, Size24x24.Hot.Add);
			this.btnBatch.LoadImages(Common.Images.Size24x24.Normal.Open, Common.Images.Size24x24.Hot.Open);
			this.btnEid.LoadImages(Common.Images.Size24x24.Normal.EidReader, Common.Images.Size24x24.Hot.EidReader);
			this.btnCsv.LoadImages(Size24x24.Normal.Spreadsheet, Size24x24.Hot.Spreadsheet);
			this.btnPrint.LoadImages(Size24x24.Normal.Print, Size24x24.Hot.Print);
			this.btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
			this.btnClear.LoadImages(Size24x24.Normal.Clear, Size24x24.Hot.Clear);			
			this.btnJobSheet.Appearance.Image = Size24x24.Normal.TaskList;
			this.btnJobSheet.HotTrackAppearance.Image = Size24x24.Hot.TaskList;

			// Default values
			this.pnlBullStock.Visible = false;
			// Each type-specific panel starts hidden. ddServiceType_ValueChanged later shows only
			// the ones that suit the chosen type.
			this.pnlAi.Visible = false;
			this.pnlEt.Visible = false;
			
			this.ddServiceType.Value = Settings.Cattle.ServiceType;
			this.dtpService.Value = DateTime.Today;
            // The end date starts empty, and SaveNatural writes whatever value it holds.
            this.dtpEndDate.Clear();
			// These defaults come from settings, and OnClickSettings compares the fields against
			// the old defaults to decide whether to refresh them.
			this.ddBullRef.Text = Settings.Cattle.ServiceBull;
			this.tagBull.Eartag = Settings.Cattle.ServiceBullEartag;
			this.ddAiVet.ContactId = Settings.Cattle.AiVet;
			this.ddEtVet.ContactId = Settings.Cattle.EtVet;

			// A single semen product is selected automatically.
			if (this.ddSemen.Count == 1)
			{
				this.ddSemen.SetFirst();
			}

			// Tab order for wizard
			this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
			this.wizard.AddPanel(Page.Animals, this.pnlAnimals);
			this.wizard.AddPanel(Page.Notes, this.pnlNotes);
			this.wizard.AddPanel(Page.Summary, this.pnlSummary);

			this.ActiveControl = this.ddServiceType;
		}
		
		/// <summary>
		/// Clears the page's errors, runs each field check so that it can add its own errors, and
		/// then lets CheckValidation decide whether the page passes. The same checks run from each
		/// control's Validating handler.
		/// </summary>
		private bool ValidationBasicDetails()
		{
			this.ClearErrors(Page.BasicDetails);

			this.ServiceType_Validation();
			this.Semen_Validation();
			this.Bull_Validation();
			this.GeneticDam_Validation();
			this.EtStock_Validation();

			return this.CheckValidation(Page.BasicDetails);
		}
		
		/// <summary>
		/// Checks the animal list against stock levels, birth dates, existing services, on-farm
		/// status, breeding status and duplicate eartags. It adds page errors and grid row errors,
		/// then returns the result of CheckValidation.
		/// </summary>
		private bool ValidationAnimals()
		{
			// Refresh paints the status text before the database checks below run on the UI
			// thread.
			this.Status = "Validating";
			this.Refresh();
			
			this.ClearErrors(Page.Animals);

		    // An empty list fails the page with a minimum-count message, and none of the
		    // per-animal checks run.
		    if (!this.extensions.Any())
            {
                this.AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
            }
            else
            {
	            // One embryo or straw per animal. With 10 animals and 8 available this fails; with
	            // 8 animals and 8 available it passes.
	            if (this.ddServiceType.Value == ServiceMethod.EtStock && this.extensions.Count > this.ddEtStock.Available())
	            {
		            this.AddError(Page.Animals, new ValidationItem("Insufficent embryos available for this service"));
	            }
	            if (this.ddServiceType.Value == ServiceMethod.AiStock && this.extensions.Count > this.ddSemen.Available())
	            {
		            this.AddError(Page.Animals, new ValidationItem("Insufficent straws available for this service"));
	            }

	            // Both lookups are made once for the whole list rather than once per row, and both
	            // use the form date.
	            Dictionary<int, bool> onFarmStatus = AnimalFactory.OnFarmAt(
					this.dtpService.Value, 
					this.extensions.Select(item => item.AnimalId).ToArray());
		        // Holds the IDs of animals that ServiceFactory reports as already serviced on the
		        // form date, built from the same ID array as the on-farm lookup.
		        HashSet<int> checkPregnancy = ServiceFactory.ServicedOn(this.dtpService.Value, this.extensions.Select(item => item.AnimalId).ToArray());

				// Validate animal list against various criterias
		        this.gridAnimals.ClearErrors("Errors");
		        // One connection stays open for the whole per-row loop.
		        using (PhsConnection tran = Connection.DbConnection)
		        {
			        tran.Open();
			        
					foreach (ServiceExtension current in this.extensions)
					{
						// The row is null when no grid row shows this extension, for example when
						// the filter hides it. Page errors are still added, and only the grid
						// marks are skipped.
						UltraGridRow row = this.gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(r => r.ListObject == current);
						
				        // Remove any error messages - we are going to put them on again!
				        if (row != null) this.gridAnimals.RemoveTip(row, "Errors");
				        
						// DOB before date of sevice
						if (current.DateOfBirth >= this.dtpService.Value)
						{
							// The test is >=, so an animal born on the service date also fails.
							// With a birth date and service date both on 10 March, the error is
							// added.
							this.AddError(Page.Animals, 
								new ValidationItem(current.Eartag + " - Date of birth cannot be after service date"));

							if (row != null) this.gridAnimals.AddError(row, 0, "Date of birth cannot be after service date", "Errors");
						}
				        
				        // Animal already has a service on the day added
				        if (checkPregnancy.Contains(current.AnimalId))
				        {
					        this.AddError(Page.Animals, new ValidationItem(
						        current.Eartag + " - Already has a service on " + this.dtpService.ShortDate));

						    if (row != null) this.gridAnimals.AddError(row, 0, 
							    "This animal already has a service on " + this.dtpService.ShortDate, "Errors");
				        }

				        // Animal was not on farm
				        if (!onFarmStatus.TryGetValue(current.AnimalId, out bool ofStatus) || !ofStatus)
				        {
					        // An animal missing from the lookup result is treated the same as one
					        // reported off farm.
					        this.AddError(Page.Animals, new ValidationItem(
						        current.Eartag + " - Was not on farm on " + this.dtpService.ShortDate, 
						        1));

					        if (row != null) this.gridAnimals.AddError(row, 1,
						        "This animal was not on farm on " + this.dtpService.ShortDate, "Errors");
				        }

						// Marked as not suitable for breeding
						if (current.BreedingStatus == BreedingStatus.NotSuitable)
						{
							this.AddError(Page.Animals, new ValidationItem(
								current.Eartag + " - Is marked as not suitable for breeding", 1));

							if (row != null) this.gridAnimals.AddError(row, 1, 
								"This animal is marked as not suitable for breeding", "Errors");
						}
					}
		        }
				
		        // Duplicate animals
		        foreach (var animal in this.extensions.GroupBy(x => x.Eartag).Where(g => g.Count() > 1).Select(g => new { Key = g.Key, Count = g.Count() }))
		        {
			        // Grouping is by eartag, so a tag that appears three times gives one message
			        // with a count of 3. This check runs over the whole list, whatever the filter
			        // shows.
			        this.AddError(Page.Animals, new ValidationItem(
				        string.Format("{0} is in the service list {1} times", animal.Key, animal.Count)));
		        }
	        }
			
			// Status is cleared on every path before the result is returned, including when the
			// list is empty.
			this.Status = string.Empty;
			return this.CheckValidation(Page.Animals);
		}

        /// <summary>
        /// Fills the summary page with the animal count, date, type and bull line, and shows the
        /// low-stock alert for AI from stock. Navigating to the summary page calls it each time.
        /// </summary>
        private void LoadSummary()
        {
	        // Line 3 of summary
            string bullSummary;
            // AI from stock names the bull from the semen selection. Other types use the bull
            // reference and fall back to the bull eartag when the reference is blank.
            if (this.ddServiceType.Value == ServiceMethod.AiStock)
            {
                bullSummary = "Bull: " + this.ddSemen.BullName;
            }
            else
            {
                // For example, with no bull reference and bull eartag UK123, the line reads "Bull:
                // UK123". With a reference entered, the reference is shown instead.
                bullSummary = this.ddBullRef.Text.Empty() ? 
                    "Bull: " + this.tagBull.Eartag : 
                    "Bull: " + this.ddBullRef.Text;
            }
            
			this.summaryBox.Fill(
				this.extensions.Count,
                "Date: " + this.dtpService.ShortDate,
                "Type: " + ServiceMethod.ToLongString(this.ddServiceType.Value),
				bullSummary);

            // Check to see if there is too lttle semen remaining
            this.pnlAlert.Visible = false;
            if (this.ddServiceType.Value == ServiceMethod.AiStock)
            {
                // Straws left after this service. With 12 available, 10 animals and a reminder of
                // 5, remaining is 2 and the alert shows. A reminder of 0 turns the alert off.
                var remaining = this.ddSemen.Available() - this.extensions.Count;
                if (Settings.Stock.SemenReminder > 0 && remaining <= Settings.Stock.SemenReminder)
                {
                    this.lblAlert.Value = "There are only " + remaining + " straws of semen remaining for " + this.ddSemen.BullName;
                    this.pnlAlert.Visible = true;
                }
            }
        }
		
		#region Form save

		/// <summary>
		/// Called by WizardForm to commit the wizard. Every save method follows the same order:
		/// fill each row's service in memory, then open the connection and write each animal and
		/// service, re-sync the animal, notify the scheme manager, save the batch and commit.
		/// </summary>
		protected override void Save()
		{
			// Any value not listed here saves as natural service.
			switch (ddServiceType.Value)
			{
				case ServiceMethod.AiStock:
					SaveAiStock();
					break;
				
				case ServiceMethod.Ai:
					SaveAi();
					break;
				
				case ServiceMethod.Et:
					SaveEt();
					break;

				case ServiceMethod.EtStock:
					SaveEtStock();
					break;
				
				default:
					SaveNatural();
					break;
			}
		}

		/// <summary>Saves the stock services</summary>
		private void SaveAiStock()
		{
			// Status text shows the save progress to the user: first Preparing Save, then
			// Recording Services, then Updating Stock.
			this.Status = "Preparing Save";
			
			// Commit data
			var groupId = EventFactory.NextGroupId();
			// One cost per service, taken from the cost editor, which holds either a total or a
			// unit price. Every animal in the group gets the same value.
			var perUnitCost = numServiceCost.GetPerUnit(extensions.Count);
            // Oldest purchase first, so straws are drawn from the earliest-bought stock. With two
            // products holding 2 and 5 straws and 4 animals, the first two services use the older
            // product and the next two the newer one.
            var stock = this.ddSemen.Selected().OrderBy(item => item.PurchaseDate).ToList();
			// The queue yields the selected semen products in purchase order, and current is the
			// one being drawn from.
			var queue = new Queue<Semen>(stock);
			// Queue.Dequeue throws on an empty queue, so this relies on Semen_Validation having
			// required a semen selection before Save runs.
			Semen current = queue.Dequeue();
			
			foreach (var item in this.extensions)
			{
				// Values are set on each committed service before the connection opens; the save
				// loop below reads them back through Services.
				var service = item.Commit();
				// Every service from this save shares one group ID, taken once before the loop.
				service.EventGroup = groupId;
				// A per-animal date from an EID read, CSV import or portal record wins. Only
				// animals without one take the form's service date.
				service.EventDate = item.ServiceDate ?? dtpService.Value;
				service.EventNotes = item.JoinNotes(this.pnlNotes.Notes);
				// The animal's current cattle status is stored on the event as it stands when the
				// save runs.
				service.CattleStatusAtEvent = service.Animal.CattleStatus;
				// Bull eartag, bull name, AI reference and AI code all come from the semen
				// product. The form's bull fields and any bull on the row are not used for this
				// type.
				service.BullEartag = current.BullEartag;
				service.Bull = current.ProductName;
				service.ServiceCost = perUnitCost;
				service.ServiceAi = true;
				service.ServiceAiRef = current.BatchNumber;
				service.SemenLink = current.ProductId;
				service.AiCode = current.BatchNumber;

				// Quantities change only in memory here; the Updating Stock loop below writes them
				// back. The next product is taken only once the current one reaches zero and
				// another is still queued.
				current.Qty--;
				// If the queue is already empty, the same product stays current and its Qty can go
				// below zero. ValidationAnimals rejects more animals than ddSemen.Available()
				// before Save is reached.
				if (current.Qty == 0 && queue.Any())
				{
					current = queue.Dequeue();
				}
			}

			// The progress range is one step per service, and ProgressOne advances it inside the
			// record loop.
			this.ProgressStart(extensions.Count);
			using (PhsConnection tran = Connection.DbConnection)
			{
                tran.Open(true);
				
				this.Status = "Recording Services";
                foreach (var service in this.Services)
                {
                    service.Animal.Update();
                    service.Update();
                    service.Animal.ReSync();

					// The scheme manager is told about each service inside the open connection,
					// after the service has been written.
					Globals.SchemeManager.CattleEventAdded(service);

					// Reads service.EventId, so this stays after service.Update(). Each service
					// writes one usage row with a quantity of one, matching the one straw taken
					// per animal above.
					new ProductUsage
					{
						ProductId = service.SemenLink, 
						OperationId = service.EventId, 
						OperationType = 4001,
						QtyUsed = 1, 
						QtyUsedUnit = 0
					}.Update();

					ProgressOne();
                }
				ProgressEnd();
				
				this.Status = "Updating Stock";
				// Writes back the quantities decremented in the assignment loop, on the same
				// connection as the services and before tran.Commit.
				foreach (var item in stock)
				{
					item.Update();
				}

				// Records the animal IDs against a service batch on the same connection, so the
				// batch is saved in the same Commit as the services.
				this.chkBatch.SaveBatch(tran, EventType.Service, this.extensions.Select(item => item.AnimalId));
				
                tran.Commit();
			}
		}

		/// <summary>Saves the ai services</summary>
		private void SaveAi()
		{
			// AI without stock takes the bull eartag, reference, AI reference text and inseminator
			// from the form fields.
			this.Status = "Preparing Save";
			
			// Commit data
			var groupId = EventFactory.NextGroupId();
			var perUnitCost = numServiceCost.GetPerUnit(extensions.Count);
			foreach (var item in this.extensions)
			{
				var service = item.Commit();
				service.EventGroup = groupId;
				service.EventDate = item.ServiceDate ?? dtpService.Value;
				service.EventNotes = item.JoinNotes(this.pnlNotes.Notes);
				service.CattleStatusAtEvent = service.Animal.CattleStatus;
				service.BullEartag = tagBull.Eartag;
				// A bull already on the row, from an EID read or CSV import, is kept. The form's
				// bull reference only fills rows without one.
				service.Bull = service.Bull.Empty() ? ddBullRef.Text : service.Bull;
				service.ServiceCost = perUnitCost;
				service.ServiceAi = true;
				// The same AI reference text and performer are written on every animal's service.
				service.ServiceAiRef = txtAiRef.Text;
				service.AiPerformedBy = ddAiVet.ContactId;
			}

			this.ProgressStart(this.extensions.Count);
			using (PhsConnection tran = Connection.DbConnection)
			{
                tran.Open(true);
				
				this.Status = "Recording Services";
				foreach (var service in this.Services)
                {
                    service.Animal.Update();
                    service.Update();
                    service.Animal.ReSync();

					Globals.SchemeManager.CattleEventAdded(service);

                    this.ProgressOne();
                }
				ProgressEnd();

				this.chkBatch.SaveBatch(tran, EventType.Service, this.extensions.Select(item => item.AnimalId));
				
                tran.Commit();
            }
		}

		/// <summary>Saves the et services</summary>
		private void SaveEt()
		{
			// ET without stock takes the bull from the form and the genetic dam eartag from
			// tagGeneticDam. It sets ServiceEt, and ServiceAi is not set here.
			this.Status = "Preparing Save";
			
			// Commit data
			var groupId = EventFactory.NextGroupId();
			var perUnitCost = numServiceCost.GetPerUnit(extensions.Count);
			foreach (var item in this.extensions)
			{
				var service = item.Commit();
				service.EventGroup = groupId;
				service.EventDate = item.ServiceDate ?? dtpService.Value;
				service.EventNotes = item.JoinNotes(this.pnlNotes.Notes);
				service.CattleStatusAtEvent = service.Animal.CattleStatus;
				service.BullEartag = tagBull.Eartag;
				service.Bull = service.Bull.Empty() ? ddBullRef.Text : service.Bull;
				service.ServiceCost = perUnitCost;
				service.ServiceEt = true;
				service.EtPerformedBy = this.ddEtVet.ContactId;
				// The genetic dam eartag entered on the form applies to every animal in the list.
				service.ServiceEtGeneticDam = tagGeneticDam.Eartag;
			}

			this.ProgressStart(this.extensions.Count);
			using (PhsConnection tran = Connection.DbConnection)
			{
                tran.Open(true);
				
				this.Status = "Recording Services";
				foreach (var service in this.Services)
                {
                    service.Animal.Update();
                    service.Update();
                    service.Animal.ReSync();

					Globals.SchemeManager.CattleEventAdded(service);

                    this.ProgressOne();
                }
				ProgressEnd();

				this.chkBatch.SaveBatch(tran, EventType.Service, this.extensions.Select(item => item.AnimalId));
				
                tran.Commit();
            }
		}

		/// <summary>Saves the et stock services</summary>
		private void SaveEtStock()
		{
			// Draws embryos from stock in purchase order. Sire and genetic dam come from each
			// embryo product rather than from the form.
			this.Status = "Preparing Save";

			// Commit data
			var groupId = EventFactory.NextGroupId();
			var perUnitCost = numServiceCost.GetPerUnit(extensions.Count);
			// Oldest purchase first, so embryos are drawn from the earliest-bought stock in the
			// same way as semen in SaveAiStock.
			var stock = this.ddEtStock.Selected().OrderBy(item => item.PurchaseDate).ToList();
			var queue = new Queue<Embryo>(stock);
			// Queue.Dequeue throws on an empty queue, so this relies on EtStock_Validation having
			// required an embryo selection before Save runs.
			Embryo current = queue.Dequeue();
			
			foreach (var item in this.extensions)
			{
				var service = item.Commit();
				service.EventGroup = groupId;
				service.EventDate = item.ServiceDate ?? dtpService.Value;
				service.EventNotes = item.JoinNotes(this.pnlNotes.Notes);
				service.CattleStatusAtEvent = service.Animal.CattleStatus;
				// Bull eartag and genetic dam follow the current embryo product, so they can
				// change partway through the list when the product changes.
				service.BullEartag = current.EmbryoSire;
				service.ServiceCost = perUnitCost;
				service.ServiceEt = true;
				service.ServiceEtGeneticDam = current.EmbryoDam;
				// Unlike the ET performer in SaveEt, no performer is set here, and service.Bull is
				// left as the row provided it.
				service.EmbryoLink = current.ProductId;

				// Quantities change only in memory here; the Updating Stock loop below writes them
				// back. The next embryo product is taken only when the current one reaches zero
				// and another is still queued.
				current.Qty--;
				if (current.Qty == 0 && queue.Any())
				{
					current = queue.Dequeue();
				}
			}

			this.ProgressStart(extensions.Count);
			using (PhsConnection tran = Connection.DbConnection)
			{
                tran.Open(true);
				
				this.Status = "Recording Services";
				foreach (var service in this.Services)
                {
                    service.Animal.Update();
                    service.Update();
                    service.Animal.ReSync();

					Globals.SchemeManager.CattleEventAdded(service);

					// Reads service.EventId, so this stays after service.Update(). Each service
					// writes one usage row with a quantity of one, matching the one embryo taken
					// per animal above.
					new ProductUsage
					{
						ProductId = service.EmbryoLink, 
						OperationId = service.EventId, 
						OperationType = 4002,
						QtyUsed = 1, 
						QtyUsedUnit = 0
					}.Update();
					
                    this.ProgressOne();
                }
				ProgressEnd();
				
				this.Status = "Updating Stock";
				foreach (var item in stock)
				{
					item.Update();
				}

				this.chkBatch.SaveBatch(tran, EventType.Service, this.extensions.Select(item => item.AnimalId));
				
                tran.Commit();
            }
		}

		/// <summary>Saves the natural services</summary>
		private void SaveNatural()
		{
			// Natural service takes the bull from the form, sets ServiceAi to false and is the
			// only type that writes an end date.
			this.Status = "Preparing Save";
			
			// Commit data
			var groupId = EventFactory.NextGroupId();
			var perUnitCost = numServiceCost.GetPerUnit(extensions.Count);
			foreach (var item in this.extensions)
			{
				var service = item.Commit();
				service.EventGroup = groupId;
				service.EventDate = item.ServiceDate ?? dtpService.Value;
				service.EventNotes = item.JoinNotes(this.pnlNotes.Notes);
				service.CattleStatusAtEvent = service.Animal.CattleStatus;
				service.BullEartag = tagBull.Eartag;
				service.Bull = service.Bull.Empty() ? ddBullRef.Text : service.Bull;
				service.ServiceAi = false;
				service.ServiceCost = perUnitCost;
				// Only natural service records an end date, and the end date panel is shown only
				// for this type.
				service.ServiceEndDate = dtpEndDate.Value;
			}

			this.ProgressStart(extensions.Count);
			using (PhsConnection tran = Connection.DbConnection)
			{
                tran.Open(true);
				
                this.Status = "Recording Services";
                foreach (var service in this.Services)
                {
                    service.Animal.Update();
                    service.Update();
                    service.Animal.ReSync();

					Globals.SchemeManager.CattleEventAdded(service);

                    this.ProgressOne();
                }
				ProgressEnd();

				this.chkBatch.SaveBatch(tran, EventType.Service, this.extensions.Select(item => item.AnimalId));
				
                tran.Commit();
            }
		}

        #endregion

        /// <summary>Default grid layout</summary>
        /// <returns>New layout</returns>
        protected ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            // Fallback column layout, passed as a delegate to LoadLayout and to frmSetup. Each key
            // must match a band column key, and using result.Count as the position places the
            // columns in the order they are added.
            var result = new GridLayoutTable();
            result.Add("Errors", false, result.Count, 24, string.Empty);
            result.Add("Eartag", false, result.Count, 135, "Eartag");
            result.Add("ManagementTag", true, result.Count, 75, "MTag");
            result.Add("DateOfBirth", true, result.Count, 95, "DOB");
            result.Add("CattleStatus", true, result.Count, 105, "Status");
            result.Add("Breed", true, result.Count, 55, "Breed");
			result.Add("BreedingStatus", true, result.Count, 75, "Breeding Status");
            result.Add("Weight", false, result.Count, 75, "Weight");
            result.Add("Remove", false, result.Count, 24, string.Empty);
            return result;
        }
        
        /// <summary>
        /// Runs after Preparation has set the default service type, so the panel is hidden only
        /// when no default type was set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // With no service type the end date panel stays hidden. Once a type is chosen,
            // ddServiceType_ValueChanged shows it only for natural service.
            if (this.ddServiceType.Empty)
            {
                this.pnlEndDate.Visible = false;
            }
        }

        /// <summary>
        /// F4 is a shortcut for the Add Animal button.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.F4)
            {
                // F4 adds an animal only while the animals page is showing.
                if (this.wizard.Current == Page.Animals)
                {
                    this.AddAnimal();
                }
            }
        }
		
        /// <summary>
        /// Opens the service settings dialog and, on OK, refreshes the fields that still hold the
        /// old defaults. For example, if the old default bull tag was A and the field still shows
        /// A, it becomes the new default B. If the user typed C, C stays.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            using (var frmSettings = new frmAddServiceSettings())
            {
                if (frmSettings.ShowDialog() == DialogResult.OK)
                {
                    // A field is reset to the new default only while it still holds the previous
                    // default, so values the user has changed are kept.
                    if (this.ddServiceType.Value == frmSettings.OriginalServiceType)
                    {
                        this.ddServiceType.Value = Settings.Cattle.ServiceType;
                    }

                    if (this.tagBull.Eartag == frmSettings.OriginalBullEartag)
                    {
                        this.tagBull.Eartag = Settings.Cattle.ServiceBullEartag;
                    }

                    if (this.ddBullRef.Text == frmSettings.OriginalBull)
                    {
                        this.ddBullRef.Text = Settings.Cattle.ServiceBull;
                    }

                    if (this.ddAiVet.ContactId == frmSettings.OriginalAiVet)
                    {
                        this.ddAiVet.ContactId = Settings.Cattle.AiVet;
                    }

                    if (this.ddEtVet.ContactId == frmSettings.OriginalEtVet)
                    {
                        this.ddEtVet.ContactId = Settings.Cattle.EtVet;
                    }

                    // 2 is Page.Notes. The notes page is shown or hidden according to the new
                    // setting.
                    this.PageVisibility(2, Settings.Cattle.WizardPage.ServiceNotes, this.pnlNotes);
                }
            }
        }

		/// <summary>
		/// The grid layout is saved after the base closing logic runs.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// Saved on close so that grid setup changes are loaded again through LayoutName next
			// time.
			this.gridAnimals.SaveLayout();
		}

		#region Wizard events

		/// <summary>
		/// Only the basic details and animals pages are checked here. The notes and summary pages
		/// keep whatever e.Passed the base left.
		/// </summary>
		protected override void OnWizardValidation(WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);
			switch (e.Index)
			{
				case Page.BasicDetails:
					e.Passed = this.ValidationBasicDetails();
					break;

				case Page.Animals:
					e.Passed = this.ValidationAnimals();
					break;
			}
		}

		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);
			switch (e.Index)
			{
				case Page.BasicDetails:
					this.ReSizeForm(384);
					this.ActiveControl = this.ddServiceType;
					break;

				case Page.Animals:
					// 135 is the Eartag column width and 24 the Remove column width set in this
					// form's layout. The form never goes below 384, the width the other pages use.
					var width = this.gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24;
					// Example: a combined width of 300 gives 300 + 135 + 6 + 24 = 465, so the form
					// is 465 wide. A combined width of 150 gives 315, so it stays at 384.
					this.ReSizeForm(Math.Max(384, width));
					break;

				case Page.Notes:
					this.ReSizeForm(384);
					this.ActiveControl = this.pnlNotes;
					break;

				case Page.Summary:
					this.ReSizeForm(384);
					this.LoadSummary();
					break;
			}
		}
		
		#endregion

		#region Add equipment

		/// <summary>
		/// Used for EID reads and for CSV imports. A blank date becomes null so the form date
		/// applies at save. It does not refresh the view, so the button handlers call UpdateView.
		/// </summary>
		private void AddEid(List<ReadItem> tags)
		{
			if (tags == null)
			{
				return;
			}
			
			foreach (var item in tags)
			{
				// BLANK_DATE from the reader or import means no per-animal date, so it becomes
				// null and the form date is used at save.
				var entry = new ServiceExtension((Animal)item.Animal)
				{
					Weight = item.Weight,
					ServiceDate = item.ServiceDate == Constants.BLANK_DATE ? (DateTime?)null : item.ServiceDate,
					Bull = item.Bull
				};
				
				this.extensions.Add(entry);
			}
		}

		/// <summary>
		/// Adds one row per batch animal with the batch weight and does nothing for a null list.
		/// </summary>
		private void AddBatch(List<AnimalBatch> batchAnimals)
		{
			if (batchAnimals == null)
			{
				return;
			}
			
			foreach (var item in batchAnimals)
			{
				var entry = new ServiceExtension(item.Animal)
				{
					Weight = item.BatchWeight
				};
				
				this.extensions.Add(entry);
			}
		}

		/// <summary>
		/// Adds one row per portal animal with its data weight and does nothing for a null list.
		/// </summary>
		private void AddPortal(List<PortalCattleSessionItem> portalAnimals)
		{
			if (portalAnimals == null)
			{
				return;
			}
			
			foreach (var item in portalAnimals)
			{
				var entry = new ServiceExtension(item.Animal)
				{
					Weight = item.DataWeight
				};
				
				this.extensions.Add(entry);
			}
		}
		
		/// <summary>
		/// There is no duplicate check here, unlike the barcode reader. Duplicates are reported
		/// when the animals page is validated.
		/// </summary>
		private void AddAnimal()
		{
			// The find dialog's Selected animal becomes a new row only when the dialog returns OK.
			using (var frmFind = new frmFindAnimal())
			{
				if (frmFind.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				var extension = new ServiceExtension(frmFind.Selected);

			    extensions.Add(extension);
                this.view.UpdateView();
			}
		}

		/// <summary>
		/// Returns No for an empty list, so callers continue without a prompt. Cancel makes the
		/// import buttons stop. No keeps the list, and new animals are appended to it.
		/// </summary>
		private DialogResult ClearAnimals()
		{
			if (!this.extensions.Any())
			{
				return DialogResult.No;
			}

			// Yes clears the list, No keeps it, and Cancel is passed back to the caller, which
			// stops the import.
			var result = PhsMessageDialog.Show(
				"Clear Animals",
				"Would you like to clear the current list of animals",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Question);

			if (result != DialogResult.Yes)
			{
				return result;
			}

			this.extensions.Clear();
            this.view.UpdateView();
			return result;
		}

		#endregion

		#region Toolstrip events

		private void btnAddAnimal_Click(object sender, EventArgs e)
		{
			this.AddAnimal();
		}
		
		/// <summary>Barcode read event - action</summary>
		private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
		{
			// A barcode that does not parse is ignored, with no message and no view refresh.
			RalveLia.Cattle.AnimalItems.Barcode barcode = RalveLia.Cattle.AnimalItems.Barcode.Parse(e.Barcode);
			if (barcode == null)
			{
				return;
			}

			// The duplicate check and the animal lookup both use the parsed tag's Wysiwyg form, so
			// a match does not depend on how the barcode wrote the eartag.
			TagData etg = TagParser.ParseTag(barcode.Eartag);
			// Matches on the tag's Wysiwyg form, the same form used to load the animal below.
			if (this.extensions.FirstOrDefault(item => item.Eartag == etg.Wysiwyg) != null)
			{
				PhsMessageDialog.Show(
					"Barcode Read", 
					"This animal already exists in the current list", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Information);
			}
			else
			{
				// A database lookup by eartag. A null result means no animal, which is reported to
				// the user, and the list is unchanged.
				Animal animal = AnimalFactory.Load(etg.Wysiwyg);
				if (animal == null)
				{
					PhsMessageDialog.Show(
						"Barcode Read", 
						"No animal with eartag " + etg.Wysiwyg + " can be found", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Information);
				}
				else
				{
					ServiceExtension extension = new ServiceExtension(animal);
					this.extensions.Add(extension);
				}
			}

			// Runs after both the duplicate path and the add path.
			this.view.UpdateView();
		}
		
		/// <summary>
		/// Offers to clear the list, then loads the animals of a chosen service batch into the
		/// grid.
		/// </summary>
		private void btnBatch_Click(object sender, EventArgs e)
		{
			if (this.ClearAnimals() == DialogResult.Cancel)
			{
				return;
			}
			
			using (var frmBatch = new frmBatchListing(EventType.Service, Connection.GetConnection))
			{
				if (frmBatch.ShowDialog() == DialogResult.OK)
				{
					this.AddBatch(AnimalBatchFactory.LoadBatch(frmBatch.Selected.BatchId));
				}
			}

			// The view is refreshed even when the batch dialog is cancelled, because ClearAnimals
			// may already have emptied the list.
			this.view.UpdateView();
		}

		private void btnEid_Click(object sender, EventArgs e)
		{
            if (this.ClearAnimals() == DialogResult.Cancel)
			{
				return;
			}
			
			// Only an OK result adds the reader's tags. The list may still have been cleared by
			// ClearAnimals above.
			using (var frmEid = new frmRead(true))
			{
				if (frmEid.ShowDialog() == DialogResult.OK)
				{
					this.AddEid(frmEid.Tags);
				}
			}

			this.view.UpdateView();
		}
		
		private void btnCsv_Click(object sender, EventArgs e)
		{
			if (this.ClearAnimals() == DialogResult.Cancel)
			{
				return;
			}

			using (OpenFileDialog dialogOpen = new OpenFileDialog())
			{
				dialogOpen.Title = "Import CSV";
				// The filter allows csv, txt, xls and xlsx files, plus all files.
				dialogOpen.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";
				if (dialogOpen.ShowDialog() == DialogResult.OK)
				{
					using (frmImportCsv frmCsv = new frmImportCsv(dialogOpen.FileName, true))
					{
						// Turning on the ServiceDate and Bull columns lets an import supply a
						// per-animal date and bull, which AddEid copies onto each row.
						frmCsv.DisplayColumns.ServiceDate = true;
						frmCsv.DisplayColumns.Bull = true;
						if (frmCsv.ShowDialog() == DialogResult.OK)
						{
							this.AddEid(frmCsv.ReadItems);
						}
					}
				}
			}

			this.view.UpdateView();
		}

		private void btnPrint_Click(object sender, EventArgs e)
        {
            this.gridAnimals.PrintGrid();
        }

        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            // The setup dialog gets the grid, its filter strip and DefaultLayout for resets, along
            // with the Errors and Remove column keys.
            using (var setup = new frmSetup(this.gridAnimals, this.ftrAnimals, DefaultLayout, false, new[] {"Errors", "Remove"}))
            {
	            setup.ShowDialog();
            }

			// Applies the same width formula as the animals page after setup, with a lower limit
			// of 374.
			var width = this.gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24;
            this.ReSizeForm(Math.Max(374, width));
        }
		
		private void btnClear_Click(object sender, EventArgs e)
        {
	        // The result is ignored, because clearing needs no follow-up action here.
	        this.ClearAnimals();
        }

        #endregion

        #region Grid events

        /// <summary>
        /// Runs when the grid binds to the view. It adds the Errors and Remove columns, sets
        /// editors, widths and read-only columns, loads any saved layout, then links the filter
        /// strip. LayoutName is set in Preparation before DataSource, so it is in place when this
        /// runs.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];
			band.AddColumnErrors();
			band.AddColumnRemove();
			
			band.Columns["Weight"].EditorComponent = band.CreateDecimalEditor();
			
			band.Columns["Eartag"].Width = 135;
			band.Columns["ManagementTag"].StaticWidth(75);
			band.Columns["DateOfBirth"].StaticWidth(95);
			band.Columns["CattleStatus"].StaticWidth(105);
			band.Columns["Breed"].StaticWidth(55);
			band.Columns["Weight"].StaticWidth(75);
			band.Columns["ServiceDate"].StaticWidth(95);
			band.Columns["Bull"].StaticWidth(135);
			band.Columns["BreedingStatus"].StaticWidth(75);
			
			band.Columns["BreedingStatus"].CreateValueList(BreedingStatus.ValuePairs());
			
			band.CellAppearance(Settings.Application.EditColour, HAlign.Right, "Weight");
			band.CellAppearance(Settings.Application.EditColour, HAlign.Left, "ServiceDate");
			// The Bull column starts with the editable look. ddServiceType_ValueChanged switches
			// it when a stock type is chosen.
			band.Columns["Bull"].CellAppearance = e.Layout.Appearances["EnableBull"];
			// Weight, ServiceDate and Bull are the only columns left editable.
			band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "BreedingStatus");
			// Remove is pinned right so it stays visible when the grid scrolls.
			e.Layout.PinColumnsRight("Remove");
			
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			// Loads the layout saved under LayoutName, using DefaultLayout when needed.
			this.gridAnimals.LoadLayout(true, this.DefaultLayout);
            this.ftrAnimals.Grid = this.gridAnimals;
		}
		
		/// <summary>
		/// Any other cell click is ignored here. Removal asks for confirmation first.
		/// </summary>
		private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "Remove")
			{
				// The row's ListObject is its ServiceExtension. It is removed from the list
				// itself, then the view is refreshed.
				ServiceExtension instance = (ServiceExtension)e.Cell.Row.ListObject;
				if (PhsMessageDialog.Show(
					"Remove",
					"Are you sure you want to remove animal " + instance.Eartag + " from the service list?",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}

				extensions.Remove(instance);
				view.UpdateView();
			}
		}

		#endregion

		#region Service event handlers

		/// <summary>
		/// Sets panel visibility and the Bull column's state from the chosen type. pnlEtStock and
		/// pnlTextGeneticDam sit in the same place inside pnlEt, so exactly one of them is visible
		/// at a time.
		/// </summary>
		private void ddServiceType_ValueChanged(object sender, EventArgs e)
		{
			var value = ddServiceType.Value;
			// Stock-based AI and ET take the bull from the stock item, so the bull panel is hidden
			// and the grid Bull column is greyed and read-only.
			var bullVisible = value != ServiceMethod.AiStock && value != ServiceMethod.EtStock;
            // Example: for Natural, the end date and bull panels are shown, and the semen and
            // embryo stock panels are hidden.
            this.pnlEndDate.Visible = value == ServiceMethod.Natural;
			this.pnlBullStock.Visible = value == ServiceMethod.AiStock;
			this.pnlBull.Visible = bullVisible;
			this.pnlAi.Visible = ServiceMethod.IsAi(value);
			this.pnlEt.Visible = ServiceMethod.IsEt(value);
			// The genetic dam editor shows for every type except ET from stock, but pnlEt itself
			// shows only when IsEt is true.
			this.pnlTextGeneticDam.Visible = value != ServiceMethod.EtStock;
			this.pnlEtStock.Visible = value == ServiceMethod.EtStock;
			this.gridAnimals.DisplayLayout.Bands[0].Columns["Bull"].CellAppearance = 
				this.gridAnimals.DisplayLayout.Appearances[bullVisible ? "EnableBull" : "DisableBull"];
			this.gridAnimals.DisplayLayout.Bands[0].Columns["Bull"].CellActivation = 
				bullVisible ? Activation.AllowEdit : Activation.ActivateOnly;
		}

		/// <summary>
		/// The find dialog lists only animals with the Bull cattle status.
		/// </summary>
		private void btnFindBull_Click(object sender, EventArgs e)
		{
			using (var frmFind = new frmFindAnimal(AnimalFactory.LoadCattleStatus(CattleStatus.Bull), 1))
			{
				if (frmFind.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				// Fills both the bull eartag and the reference from the selected animal, replacing
				// whatever was typed.
				this.tagBull.Eartag = frmFind.Selected.Eartag;
				this.ddBullRef.Text = frmFind.Selected.FullPedigreeName;
			}
		}
		
        /// <summary>
        /// Builds a job sheet for the animals in the list, including any the filter hides.
        /// </summary>
        private void btnJobSheet_Click(object sender, EventArgs e)
        {
            // Built from the unsaved services, so a job sheet can be printed before Finish.
            Create.JobSheet(this.extensions.Select(item => item.GetService().Animal).ToList());
        }

		/// <summary>
		/// The filter applies to the view only. Validation and save still work on every row in
		/// extensions.
		/// </summary>
		private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			this.view.Filter = e.FilterString;
		}
		
		/// <summary>
		/// Each field's Validating handler runs the same check that ValidationBasicDetails runs for
		/// the whole page, so field and page errors agree. Each check clears its own control's
		/// error first, so repeated runs do not stack messages.
		/// </summary>
		private void ddServiceType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
	        this.ServiceType_Validation();
        }
		
		private void ddSemen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
	        this.Semen_Validation();
        }
		
		private void tagBull_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
	        this.Bull_Validation();
        }

		private void tagGeneticDam_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
	        this.GeneticDam_Validation();
        }

        private void ddEtStock_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
	        this.EtStock_Validation();
        }

        /// <summary>
        /// An empty type selection is the only error this check adds.
        /// </summary>
        private void ServiceType_Validation()
        {
	        this.ClearError(Page.BasicDetails, this.ddServiceType);
	        if (this.ddServiceType.Empty)
            {
	            this.AddError(
		            Page.BasicDetails,
		            ValidationMessage.MissingSelect("Service type"),
		            this.ddServiceType,
		            this.lblServiceType);
            }
        }

		/// <summary>
		/// Requires a semen selection only for AI from stock. For other types it just clears any
		/// old error on ddSemen.
		/// </summary>
		private void Semen_Validation()
		{
			this.ClearError(Page.BasicDetails, this.ddSemen);
			if (this.ddServiceType.Value == ServiceMethod.AiStock && this.ddSemen.Empty)
			{
				this.AddError(
					Page.BasicDetails,
					ValidationMessage.MissingSelect("Bull"),
					this.ddSemen,
					this.lblSemen);
			}
		}

		/// <summary>
		/// Runs for every service type, including stock types where pnlBull is hidden. Format
		/// errors from the eartag editor come first, then a breeding status check when the tag
		/// matches an animal.
		/// </summary>
		private void Bull_Validation()
		{
			this.ClearError(Page.BasicDetails, this.tagBull);
			this.AddErrorRange(Page.BasicDetails, this.tagBull.Validation(), this.tagBull, this.lblBullEartag);

			// An eartag with no matching animal gets only the format checks above.
			var bull = AnimalFactory.Load(tagBull.Eartag);
			if (bull == null)
			{
				return;
			}

			if (bull.BreedingStatus == BreedingStatus.NotSuitable)
			{
				this.AddError(
					Page.BasicDetails, 
					new ValidationItem("This bull has been marked as not suitable for breeding", 1),
					this.tagBull,
					this.lblBullEartag);
			}
		}

		/// <summary>
		/// Clears any earlier genetic dam error whatever the type, so switching away from ET
		/// removes it.
		/// </summary>
		private void GeneticDam_Validation()
		{
			this.ClearError(Page.BasicDetails, this.tagGeneticDam);
			// The genetic dam is only checked for ET service types.
			if (ServiceMethod.IsEt(this.ddServiceType.Value))
			{
				this.AddErrorRange(Page.BasicDetails, this.tagGeneticDam.Validation(), 
					this.tagGeneticDam, this.lblGeneticDam);
			}
		}
		
        /// <summary>
        /// Requires an embryo selection only for ET from stock.
        /// </summary>
        private void EtStock_Validation()
        {
	        this.ClearError(Page.BasicDetails, this.ddEtStock);
	        if (this.ddServiceType.Value == ServiceMethod.EtStock && this.ddEtStock.Empty)
            {
	            this.AddError(
		            Page.BasicDetails,
		            ValidationMessage.MissingSelect("Embryos"),
		            this.ddEtStock,
		            this.lblEtStock);
            }
        }

        #endregion

		#region Misc events
		
		/// <summary>
		/// Shared KeyUp handler for the basic details editors. It passes the key to NavigateControl
		/// for moving between fields.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}
		
		#endregion

		/// <summary>Static class to store page index variables</summary>
		private static class Page
		{
			/// <summary>
			/// These indices are passed to wizard.AddPanel and matched in the wizard events.
			/// </summary>
			public const int BasicDetails = 0;
			public const int Animals = 1;
			public const int Notes = 2;
			public const int Summary = 3;
		}

		#region Disposing

		/// <summary>
		/// Disposes the designer components container, then lets the base form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}
		
		#endregion

		#region Designer

		/// <summary>
		/// Designer set-up. It creates the controls, stacks the top-docked sections inside each
		/// page panel, and puts all four page panels at the same place and size so the wizard shows
		/// one at a time. It also wires the Validating, KeyUp, Click, ValueChanged and grid event
		/// handlers used above.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find bull", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddService));
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			this.BarcodeReader = new ValraLin.Controls.BarcodeReader();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.pnlEt = new System.Windows.Forms.Panel();
			this.ddEtVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlEtStock = new Infragistics.Win.Misc.UltraPanel();
			this.lblEtStock = new Infragistics.Win.Misc.UltraLabel();
			this.ddEtStock = new RalveLia.Stock.EmbryoItems.EmbryoDropDown();
			this.pnlTextGeneticDam = new Infragistics.Win.Misc.UltraPanel();
			this.lblGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
			this.tagGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
			this.pnlAi = new System.Windows.Forms.Panel();
			this.ddAiVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtAiRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.pnlBull = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.lblBullEartag = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
			this.tagBull = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
			this.btnFindBull = new ValraLin.Controls.Buttons.FindButton();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ddBullRef = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.pnlBullStock = new System.Windows.Forms.Panel();
			this.hdrBull = new ValraLin.Controls.DialogSectionHeader();
			this.lblSemen = new Infragistics.Win.Misc.UltraLabel();
			this.ddSemen = new RalveLia.Stock.SemenItems.SemenDropDown();
			this.panel1 = new System.Windows.Forms.Panel();
			this.numServiceCost = new ValraLin.Controls.NumberEditors.PriceEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlEndDate = new System.Windows.Forms.Panel();
			this.lblEndDateInfo = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.dtpEndDate = new ValraLin.Controls.Editors.DateEditor();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.lblShortFormatHelp = new Infragistics.Win.Misc.UltraLabel();
			this.ddServiceType = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblServiceType = new Infragistics.Win.Misc.UltraLabel();
			this.dtpService = new ValraLin.Controls.Editors.DateEditor();
			this.lblServiceDate = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
			this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
			this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
			this.ftrAnimals = new ValraLin.Filter.Strip();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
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
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.btnJobSheet = new ValraLin.Controls.Buttons.ImageButton();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
			this.chkPd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlAlert = new Infragistics.Win.Misc.UltraPanel();
			this.lblAlert = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.pnlEt.SuspendLayout();
			this.pnlEtStock.ClientArea.SuspendLayout();
			this.pnlEtStock.SuspendLayout();
			this.pnlTextGeneticDam.ClientArea.SuspendLayout();
			this.pnlTextGeneticDam.SuspendLayout();
			this.pnlAi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).BeginInit();
			this.pnlBull.ClientArea.SuspendLayout();
			this.pnlBull.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddBullRef)).BeginInit();
			this.pnlBullStock.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlEndDate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).BeginInit();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddServiceType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpService)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.chkPd)).BeginInit();
			this.pnlAlert.ClientArea.SuspendLayout();
			this.pnlAlert.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 511);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// BarcodeReader
			// 
			this.BarcodeReader.BackColor = System.Drawing.Color.White;
			this.BarcodeReader.Dock = System.Windows.Forms.DockStyle.Left;
			this.BarcodeReader.Location = new System.Drawing.Point(32, 0);
			this.BarcodeReader.Name = "BarcodeReader";
			this.BarcodeReader.Size = new System.Drawing.Size(32, 32);
			this.BarcodeReader.TabIndex = 663;
			ultraToolTipInfo1.ToolTipText = "Barcode Reader";
			this.ToolTipController.SetUltraToolTip(this.BarcodeReader, ultraToolTipInfo1);
			this.BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(this.BarcodeReader_BarcodeRead);
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.AutoScroll = true;
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlEt);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlAi);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlBull);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlBullStock);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlEndDate);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 464);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 103;
			this.pnlBasicDetails.Tag = "1";
			// 
			// pnlEt
			// 
			this.pnlEt.Controls.Add(this.ddEtVet);
			this.pnlEt.Controls.Add(this.ultraLabel8);
			this.pnlEt.Controls.Add(this.dialogSectionHeader9);
			this.pnlEt.Controls.Add(this.pnlEtStock);
			this.pnlEt.Controls.Add(this.pnlTextGeneticDam);
			this.pnlEt.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlEt.Location = new System.Drawing.Point(0, 376);
			this.pnlEt.Name = "pnlEt";
			this.pnlEt.Size = new System.Drawing.Size(368, 80);
			this.pnlEt.TabIndex = 7;
			// 
			// ddEtVet
			// 
			this.ddEtVet.Location = new System.Drawing.Point(128, 56);
			this.ddEtVet.Name = "ddEtVet";
			this.ddEtVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vet | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Inseminator;
			this.ddEtVet.Size = new System.Drawing.Size(232, 23);
			this.ddEtVet.TabIndex = 648;
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel8.StyleSetName = "OptionalLabel";
			this.ultraLabel8.TabIndex = 647;
			this.ultraLabel8.Text = "Performed By:";
			// 
			// dialogSectionHeader9
			// 
			this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader9.Name = "dialogSectionHeader9";
			this.dialogSectionHeader9.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader9.TabIndex = 648;
			this.dialogSectionHeader9.Title = "Embryo Transplant";
			// 
			// pnlEtStock
			// 
			this.pnlEtStock.ClientArea.Controls.Add(this.lblEtStock);
			this.pnlEtStock.ClientArea.Controls.Add(this.ddEtStock);
			this.pnlEtStock.Location = new System.Drawing.Point(16, 32);
			this.pnlEtStock.Name = "pnlEtStock";
			this.pnlEtStock.Size = new System.Drawing.Size(344, 24);
			this.pnlEtStock.TabIndex = 659;
			this.pnlEtStock.Visible = false;
			// 
			// lblEtStock
			// 
			this.lblEtStock.Location = new System.Drawing.Point(0, 0);
			this.lblEtStock.Name = "lblEtStock";
			this.lblEtStock.Size = new System.Drawing.Size(104, 23);
			this.lblEtStock.StyleSetName = "OptionalLabel";
			this.lblEtStock.TabIndex = 650;
			this.lblEtStock.Text = "Embryos:";
			// 
			// ddEtStock
			// 
			this.ddEtStock.Location = new System.Drawing.Point(112, 0);
			this.ddEtStock.Name = "ddEtStock";
			this.ddEtStock.NullText = "Select embryo";
			this.ddEtStock.Size = new System.Drawing.Size(232, 23);
			this.ddEtStock.TabIndex = 660;
			this.ddEtStock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddEtStock.Validating += new System.ComponentModel.CancelEventHandler(this.ddEtStock_Validating);
			// 
			// pnlTextGeneticDam
			// 
			this.pnlTextGeneticDam.ClientArea.Controls.Add(this.lblGeneticDam);
			this.pnlTextGeneticDam.ClientArea.Controls.Add(this.tagGeneticDam);
			this.pnlTextGeneticDam.Location = new System.Drawing.Point(16, 32);
			this.pnlTextGeneticDam.Name = "pnlTextGeneticDam";
			this.pnlTextGeneticDam.Size = new System.Drawing.Size(344, 24);
			this.pnlTextGeneticDam.TabIndex = 658;
			// 
			// lblGeneticDam
			// 
			this.lblGeneticDam.EartagEditor = this.tagGeneticDam;
			this.lblGeneticDam.Location = new System.Drawing.Point(0, 0);
			this.lblGeneticDam.Name = "lblGeneticDam";
			this.lblGeneticDam.Size = new System.Drawing.Size(100, 23);
			this.lblGeneticDam.StyleSetName = "OptionalLabel";
			this.lblGeneticDam.TabIndex = 702;
			this.lblGeneticDam.Text = "Genetic Dam:";
			// 
			// tagGeneticDam
			// 
			this.tagGeneticDam.EartagName = "Genetic dam";
			this.tagGeneticDam.Location = new System.Drawing.Point(112, 0);
			this.tagGeneticDam.Name = "tagGeneticDam";
			this.tagGeneticDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
			this.tagGeneticDam.ShowFindButton = false;
			this.tagGeneticDam.Size = new System.Drawing.Size(232, 23);
			this.tagGeneticDam.TabIndex = 1;
			this.tagGeneticDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.tagGeneticDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagGeneticDam_Validating);
			// 
			// pnlAi
			// 
			this.pnlAi.Controls.Add(this.ddAiVet);
			this.pnlAi.Controls.Add(this.ultraLabel7);
			this.pnlAi.Controls.Add(this.dialogSectionHeader8);
			this.pnlAi.Controls.Add(this.ultraLabel1);
			this.pnlAi.Controls.Add(this.txtAiRef);
			this.pnlAi.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlAi.Location = new System.Drawing.Point(0, 288);
			this.pnlAi.Name = "pnlAi";
			this.pnlAi.Size = new System.Drawing.Size(368, 88);
			this.pnlAi.TabIndex = 6;
			// 
			// ddAiVet
			// 
			this.ddAiVet.Location = new System.Drawing.Point(128, 56);
			this.ddAiVet.Name = "ddAiVet";
			this.ddAiVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vet | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Inseminator;
			this.ddAiVet.Size = new System.Drawing.Size(232, 23);
			this.ddAiVet.TabIndex = 648;
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel7.StyleSetName = "OptionalLabel";
			this.ultraLabel7.TabIndex = 647;
			this.ultraLabel7.Text = "Performed By:";
			// 
			// dialogSectionHeader8
			// 
			this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader8.Name = "dialogSectionHeader8";
			this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader8.TabIndex = 648;
			this.dialogSectionHeader8.Title = "Artificial Insemination";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 647;
			this.ultraLabel1.Text = "AI Reference:";
			// 
			// txtAiRef
			// 
			this.txtAiRef.AutoSize = false;
			this.txtAiRef.Location = new System.Drawing.Point(128, 32);
			this.txtAiRef.MaxLength = 30;
			this.txtAiRef.Name = "txtAiRef";
			this.txtAiRef.Size = new System.Drawing.Size(200, 23);
			this.txtAiRef.TabIndex = 1;
			this.txtAiRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// pnlBull
			// 
			this.pnlBull.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.pnlBull.ClientArea.Controls.Add(this.lblBullEartag);
			this.pnlBull.ClientArea.Controls.Add(this.btnFindBull);
			this.pnlBull.ClientArea.Controls.Add(this.tagBull);
			this.pnlBull.ClientArea.Controls.Add(this.ultraLabel5);
			this.pnlBull.ClientArea.Controls.Add(this.ddBullRef);
			this.pnlBull.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBull.Location = new System.Drawing.Point(0, 200);
			this.pnlBull.Name = "pnlBull";
			this.pnlBull.Size = new System.Drawing.Size(368, 88);
			this.pnlBull.TabIndex = 5;
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 704;
			this.dialogSectionHeader6.Title = "Bull";
			// 
			// lblBullEartag
			// 
			this.lblBullEartag.EartagEditor = this.tagBull;
			this.lblBullEartag.Location = new System.Drawing.Point(16, 32);
			this.lblBullEartag.Name = "lblBullEartag";
			this.lblBullEartag.Size = new System.Drawing.Size(100, 23);
			this.lblBullEartag.StyleSetName = "OptionalLabel";
			this.lblBullEartag.TabIndex = 703;
			this.lblBullEartag.Text = "Bull Eartag:";
			// 
			// tagBull
			// 
			this.tagBull.EartagName = "Bull eartag";
			this.tagBull.Location = new System.Drawing.Point(128, 32);
			this.tagBull.Name = "tagBull";
			this.tagBull.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
			this.tagBull.ShowFindButton = false;
			this.tagBull.Size = new System.Drawing.Size(232, 23);
			this.tagBull.TabIndex = 2;
			this.tagBull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.tagBull.Validating += new System.ComponentModel.CancelEventHandler(this.tagBull_Validating);
			// 
			// btnFindBull
			// 
			this.btnFindBull.Location = new System.Drawing.Point(336, 32);
			this.btnFindBull.Name = "btnFindBull";
			this.btnFindBull.Size = new System.Drawing.Size(23, 23);
			this.btnFindBull.TabIndex = 647;
			ultraToolTipInfo2.ToolTipText = "Find bull";
			this.ToolTipController.SetUltraToolTip(this.btnFindBull, ultraToolTipInfo2);
			this.btnFindBull.Click += new System.EventHandler(this.btnFindBull_Click);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 646;
			this.ultraLabel5.Text = "Bull Reference:";
			// 
			// ddBullRef
			// 
			this.ddBullRef.AutoSize = false;
			this.ddBullRef.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseHover;
			this.ddBullRef.Key = "RalveLia.Cattle.ServiceBull";
			this.ddBullRef.Location = new System.Drawing.Point(128, 56);
			this.ddBullRef.MaxLength = 50;
			this.ddBullRef.Name = "ddBullRef";
			this.ddBullRef.Size = new System.Drawing.Size(200, 23);
			this.ddBullRef.TabIndex = 3;
			this.ddBullRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// pnlBullStock
			// 
			this.pnlBullStock.Controls.Add(this.hdrBull);
			this.pnlBullStock.Controls.Add(this.lblSemen);
			this.pnlBullStock.Controls.Add(this.ddSemen);
			this.pnlBullStock.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBullStock.Location = new System.Drawing.Point(0, 136);
			this.pnlBullStock.Name = "pnlBullStock";
			this.pnlBullStock.Size = new System.Drawing.Size(368, 64);
			this.pnlBullStock.TabIndex = 4;
			// 
			// hdrBull
			// 
			this.hdrBull.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrBull.Location = new System.Drawing.Point(0, 0);
			this.hdrBull.Name = "hdrBull";
			this.hdrBull.Size = new System.Drawing.Size(368, 24);
			this.hdrBull.TabIndex = 653;
			this.hdrBull.Title = "Bull";
			// 
			// lblSemen
			// 
			this.lblSemen.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblSemen.Location = new System.Drawing.Point(32, 32);
			this.lblSemen.Name = "lblSemen";
			this.lblSemen.Size = new System.Drawing.Size(88, 23);
			this.lblSemen.StyleSetName = "MandatoryLabel";
			this.lblSemen.TabIndex = 652;
			this.lblSemen.Text = "Bull:";
			// 
			// ddSemen
			// 
			this.ddSemen.Location = new System.Drawing.Point(128, 32);
			this.ddSemen.Name = "ddSemen";
			this.ddSemen.Size = new System.Drawing.Size(232, 23);
			this.ddSemen.TabIndex = 651;
			this.ddSemen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddSemen.Validating += new System.ComponentModel.CancelEventHandler(this.ddSemen_Validating);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.numServiceCost);
			this.panel1.Controls.Add(this.ultraLabel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 104);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(368, 32);
			this.panel1.TabIndex = 3;
			// 
			// numServiceCost
			// 
			this.numServiceCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
			this.numServiceCost.Cursor = System.Windows.Forms.Cursors.Hand;
			this.numServiceCost.Location = new System.Drawing.Point(128, 0);
			this.numServiceCost.Mode = ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Total;
			this.numServiceCost.Name = "numServiceCost";
			this.numServiceCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
			this.numServiceCost.Size = new System.Drawing.Size(200, 24);
			this.numServiceCost.TabIndex = 4;
			this.numServiceCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
			this.ultraLabel2.Location = new System.Drawing.Point(24, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(96, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 633;
			this.ultraLabel2.Text = "Service Cost:";
			// 
			// pnlEndDate
			// 
			this.pnlEndDate.Controls.Add(this.lblEndDateInfo);
			this.pnlEndDate.Controls.Add(this.ultraLabel4);
			this.pnlEndDate.Controls.Add(this.dtpEndDate);
			this.pnlEndDate.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlEndDate.Location = new System.Drawing.Point(0, 80);
			this.pnlEndDate.Name = "pnlEndDate";
			this.pnlEndDate.Size = new System.Drawing.Size(368, 24);
			this.pnlEndDate.TabIndex = 2;
			// 
			// lblEndDateInfo
			// 
			this.lblEndDateInfo.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblEndDateInfo.Location = new System.Drawing.Point(336, 0);
			this.lblEndDateInfo.Name = "lblEndDateInfo";
			this.lblEndDateInfo.Size = new System.Drawing.Size(23, 23);
			this.lblEndDateInfo.StyleSetName = "InfoToolTip";
			this.lblEndDateInfo.TabIndex = 675;
			ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
			this.InfoToolTipManager.SetUltraToolTip(this.lblEndDateInfo, ultraToolTipInfo3);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 674;
			this.ultraLabel4.Text = "End Date:";
			// 
			// dtpEndDate
			// 
			this.dtpEndDate.AutoSize = false;
			this.dtpEndDate.DateButtons.Add(dateButton1);
			this.dtpEndDate.Location = new System.Drawing.Point(128, 0);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.NonAutoSizeHeight = 21;
			this.dtpEndDate.Size = new System.Drawing.Size(200, 23);
			this.dtpEndDate.TabIndex = 3;
			this.dtpEndDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// panel8
			// 
			this.panel8.ClientArea.Controls.Add(this.lblShortFormatHelp);
			this.panel8.ClientArea.Controls.Add(this.ddServiceType);
			this.panel8.ClientArea.Controls.Add(this.lblServiceType);
			this.panel8.ClientArea.Controls.Add(this.dtpService);
			this.panel8.ClientArea.Controls.Add(this.lblServiceDate);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 56);
			this.panel8.TabIndex = 1;
			// 
			// lblShortFormatHelp
			// 
			this.lblShortFormatHelp.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblShortFormatHelp.Location = new System.Drawing.Point(336, 32);
			this.lblShortFormatHelp.Name = "lblShortFormatHelp";
			this.lblShortFormatHelp.Size = new System.Drawing.Size(23, 23);
			this.lblShortFormatHelp.StyleSetName = "InfoToolTip";
			this.lblShortFormatHelp.TabIndex = 673;
			ultraToolTipInfo4.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo4.ToolTipTextFormatted");
			this.InfoToolTipManager.SetUltraToolTip(this.lblShortFormatHelp, ultraToolTipInfo4);
			// 
			// ddServiceType
			// 
			this.ddServiceType.AutoSize = false;
			this.ddServiceType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseHover;
			this.ddServiceType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddServiceType.Location = new System.Drawing.Point(128, 8);
			this.ddServiceType.Name = "ddServiceType";
			this.ddServiceType.Size = new System.Drawing.Size(200, 23);
			this.ddServiceType.TabIndex = 1;
			this.ddServiceType.ValueChanged += new System.EventHandler(this.ddServiceType_ValueChanged);
			this.ddServiceType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddServiceType.Validating += new System.ComponentModel.CancelEventHandler(this.ddServiceType_Validating);
			// 
			// lblServiceType
			// 
			this.lblServiceType.Location = new System.Drawing.Point(0, 8);
			this.lblServiceType.Name = "lblServiceType";
			this.lblServiceType.Size = new System.Drawing.Size(120, 23);
			this.lblServiceType.StyleSetName = "MandatoryLabel";
			this.lblServiceType.TabIndex = 671;
			this.lblServiceType.Text = "Service Type:";
			// 
			// dtpService
			// 
			this.dtpService.AllowNull = false;
			this.dtpService.AutoSize = false;
			this.dtpService.DateButtons.Add(dateButton2);
			this.dtpService.Location = new System.Drawing.Point(128, 32);
			this.dtpService.Name = "dtpService";
			this.dtpService.NonAutoSizeHeight = 21;
			this.dtpService.Size = new System.Drawing.Size(200, 23);
			this.dtpService.TabIndex = 1;
			this.dtpService.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblServiceDate
			// 
			this.lblServiceDate.Location = new System.Drawing.Point(0, 32);
			this.lblServiceDate.Name = "lblServiceDate";
			this.lblServiceDate.Size = new System.Drawing.Size(120, 23);
			this.lblServiceDate.StyleSetName = "MandatoryLabel";
			this.lblServiceDate.TabIndex = 587;
			this.lblServiceDate.Text = "Service Date:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "Service details";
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
			this.pnlAnimals.Size = new System.Drawing.Size(368, 464);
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
			this.gridAnimals.Size = new System.Drawing.Size(368, 362);
			this.gridAnimals.TabIndex = 14;
			this.gridAnimals.Text = "grid1";
			this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
			this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
			// 
			// ctrAnimals
			// 
			this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ctrAnimals.Location = new System.Drawing.Point(0, 440);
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
			// btnPrint
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPrint.Appearance = appearance4;
			this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
			this.btnPrint.Location = new System.Drawing.Point(160, 0);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.RightLine = true;
			this.btnPrint.Size = new System.Drawing.Size(32, 32);
			this.btnPrint.StyleSetName = "Toolbar";
			this.btnPrint.TabIndex = 669;
			ultraToolTipInfo5.ToolTipText = "Print Grid";
			this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo5);
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnCsv
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnCsv.Appearance = appearance5;
			this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnCsv.ImageSize = new System.Drawing.Size(24, 24);
			this.btnCsv.Location = new System.Drawing.Point(128, 0);
			this.btnCsv.Name = "btnCsv";
			this.btnCsv.RightLine = true;
			this.btnCsv.Size = new System.Drawing.Size(32, 32);
			this.btnCsv.StyleSetName = "Toolbar";
			this.btnCsv.TabIndex = 671;
			ultraToolTipInfo6.ToolTipText = "Import CSV File";
			this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo6);
			this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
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
			ultraToolTipInfo7.ToolTipText = "EID Reader";
			this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo7);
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
			ultraToolTipInfo8.ToolTipText = "Open Batch";
			this.ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo8);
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
			ultraToolTipInfo9.ToolTipText = "Grid Setup";
			this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo9);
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
			ultraToolTipInfo10.ToolTipText = "Clear Tags";
			this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo10);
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
			ultraToolTipInfo11.ToolTipText = "Add Animal";
			this.ToolTipController.SetUltraToolTip(this.btnAddAnimal, ultraToolTipInfo11);
			this.btnAddAnimal.Click += new System.EventHandler(this.btnAddAnimal_Click);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 649;
			this.dialogSectionHeader3.Title = "Cattle serviced";
			// 
			// pnlNotes
			// 
			this.pnlNotes.Location = new System.Drawing.Point(0, 48);
			this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(368, 464);
			this.pnlNotes.TabIndex = 114;
			this.pnlNotes.Visible = false;
			// 
			// pnlSummary
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
			this.pnlSummary.ClientArea.Controls.Add(this.pnlAlert);
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 464);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 115;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel1.ClientArea.Controls.Add(this.btnJobSheet);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader5);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 278);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 80);
			this.ultraPanel1.TabIndex = 649;
			// 
			// ultraLabel3
			// 
			appearance11.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance11;
			this.ultraLabel3.Location = new System.Drawing.Point(48, 32);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(272, 32);
			this.ultraLabel3.TabIndex = 668;
			this.ultraLabel3.Text = "Click to create a job sheet";
			this.ultraLabel3.UseAppStyling = false;
			this.ultraLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// btnJobSheet
			// 
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnJobSheet.Appearance = appearance12;
			this.btnJobSheet.ImageSize = new System.Drawing.Size(24, 24);
			this.btnJobSheet.Location = new System.Drawing.Point(8, 32);
			this.btnJobSheet.Name = "btnJobSheet";
			this.btnJobSheet.Size = new System.Drawing.Size(32, 32);
			this.btnJobSheet.StyleSetName = "DialogPanel";
			this.btnJobSheet.TabIndex = 665;
			this.btnJobSheet.TabStop = false;
			this.btnJobSheet.Click += new System.EventHandler(this.btnJobSheet_Click);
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
			this.ultraPanel3.ClientArea.Controls.Add(this.chkPd);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel6);
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 191);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 87);
			this.ultraPanel3.TabIndex = 631;
			// 
			// chkBatch
			// 
			this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBatch.Location = new System.Drawing.Point(0, 55);
			this.chkBatch.Name = "chkBatch";
			this.chkBatch.Size = new System.Drawing.Size(368, 24);
			this.chkBatch.TabIndex = 655;
			// 
			// chkPd
			// 
			this.chkPd.Location = new System.Drawing.Point(16, 32);
			this.chkPd.Name = "chkPd";
			this.chkPd.Size = new System.Drawing.Size(16, 23);
			this.chkPd.TabIndex = 650;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(40, 32);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(320, 23);
			this.ultraLabel6.StyleSetName = "DialogPanel";
			this.ultraLabel6.TabIndex = 651;
			this.ultraLabel6.Text = "Record pregnancy diagnosis event after 'Finish'";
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
			// pnlAlert
			// 
			appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
			this.pnlAlert.Appearance = appearance13;
			this.pnlAlert.ClientArea.Controls.Add(this.lblAlert);
			this.pnlAlert.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlAlert.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlAlert.Location = new System.Drawing.Point(0, 111);
			this.pnlAlert.Name = "pnlAlert";
			this.pnlAlert.Size = new System.Drawing.Size(368, 80);
			this.pnlAlert.StyleSetName = "Custom";
			this.pnlAlert.TabIndex = 650;
			this.pnlAlert.Visible = false;
			// 
			// lblAlert
			// 
			appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
			appearance14.FontData.BoldAsString = "False";
			appearance14.FontData.ItalicAsString = "False";
			appearance14.FontData.Name = "Arial";
			appearance14.FontData.SizeInPoints = 9.75F;
			appearance14.FontData.StrikeoutAsString = "False";
			appearance14.FontData.UnderlineAsString = "False";
			appearance14.ForeColor = System.Drawing.Color.Black;
			appearance14.TextHAlignAsString = "Center";
			appearance14.TextVAlignAsString = "Middle";
			this.lblAlert.Appearance = appearance14;
			this.lblAlert.Location = new System.Drawing.Point(16, 32);
			this.lblAlert.Name = "lblAlert";
			this.lblAlert.Size = new System.Drawing.Size(336, 40);
			this.lblAlert.StyleSetName = "Custom";
			this.lblAlert.TabIndex = 650;
			this.lblAlert.TabStop = true;
			this.lblAlert.Value = "alert<br/>";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 649;
			this.dialogSectionHeader1.Title = "Alert";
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
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(16, 0);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel10.StyleSetName = "OptionalLabel";
			this.ultraLabel10.TabIndex = 647;
			// 
			// frmAddService
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 559);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlAnimals);
			this.Controls.Add(this.pnlSummary);
			this.Controls.Add(this.pnlNotes);
			this.Name = "frmAddService";
			this.ShowSettings = true;
			this.Text = "Add Service";
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlAnimals, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.pnlEt.ResumeLayout(false);
			this.pnlEtStock.ClientArea.ResumeLayout(false);
			this.pnlEtStock.ResumeLayout(false);
			this.pnlTextGeneticDam.ClientArea.ResumeLayout(false);
			this.pnlTextGeneticDam.ResumeLayout(false);
			this.pnlAi.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).EndInit();
			this.pnlBull.ClientArea.ResumeLayout(false);
			this.pnlBull.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddBullRef)).EndInit();
			this.pnlBullStock.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.pnlEndDate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).EndInit();
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddServiceType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpService)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.chkPd)).EndInit();
			this.pnlAlert.ClientArea.ResumeLayout(false);
			this.pnlAlert.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
