/*
 * A four-page wizard (basic details, animals, optional notes, summary) that builds a list of
 * animals leaving a holding and saves one off-movement per animal. Each constructor fills the
 * shared extensions list from its own source (selected animals, an EID or CRS session, a batch, or
 * a portal session) after Preparation has bound that list to the grid through a filtered view and
 * set the defaults. Page validation runs on navigation: the first page checks locations, haulier,
 * showground and ownership, and the second checks every animal against the movement date. Save
 * stamps the form's shared values onto every committed buffer, then writes them all on one
 * connection that is committed at the end. Code that changes extensions directly calls
 * view.UpdateView afterwards so the grid and counter follow.
 */
using RalveLia.Cattle.AnimalItems;
using EventType = RalveLia.Data.Cattle.Enums.EventType;
using MovementDirection = RalveLia.Data.Cattle.Enums.MovementDirection;
using ValraLin.Data.Json;
using frmBatchListing = ValraLin.Dialogs.Batching.frmBatchListing;
using RalveLia.Cattle.Charts;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;
using RalveLia.Data.Contacts;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.RalveLiaHub;
using RalveLia.Data.Hardware;
using RalveLia.Data.Portal;
using static RalveLia.Data.Settings;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware;
using ValraLin.Dialogs.Batching;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.MovementItems.Off {
	/// <summary>
	/// Wizard dialog that gathers the movement-off details and turns each listed animal into a
	/// Movement when the user finishes.
	/// </summary>
	public class frmAddMovementOff : ValraLin.Forms.WizardForm {
		// The settings object this form's code names CattleSettings.
		private static RalveLia.Data.SettingsProvider.User.Cattle CattleSettings => RalveLia.Data.Settings.Cattle;
		/// <summary>
		/// Page indexes passed to wizard.AddPanel and matched against e.Index and wizard.Current;
		/// Notes keeps index 2 even when its panel is not added.
		/// </summary>
		private static class Page {
			public const int BasicDetails = 0;
			public const int Animals = 1;
			public const int Notes = 2;
			public const int Summary = 3;
		}
		/// <summary>
		/// Source list of the animals being moved; assigned once in each constructor before
		/// Preparation wraps it, and emptied or appended to by the add, clear and remove handlers.
		/// </summary>
		private readonly BindingList<MovementOffExtension> extensions;
		/// <summary>
		/// Filtered view over extensions that feeds both the grid and the counter; it is rebuilt by
		/// UpdateView after extensions changes, and its Filter comes from the filter strip.
		/// </summary>
		private BindingListView<MovementOffExtension> view;
		#region Window Designer - Variables
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        /// <summary>
        /// Haulage cost editor whose mode is Each or Total; Save reads a per-animal figure from it.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCost;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        /// <summary>
        /// Grid bound to view; its Errors and Remove columns are added in
        /// gridAnimals_InitializeLayout.
        /// </summary>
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
		private ValraLin.Controls.Buttons.ImageButton btnExportFile;
        private ValraLin.Controls.Buttons.ImageButton btnTransportCertificate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private PersonDropDown ddHaulier;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.Buttons.ImageButton btnClear;
		private ValraLin.Controls.Buttons.ImageButton btnBatch;
		private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
		private ValraLin.Controls.Buttons.ImageButton btnEid;
		private Infragistics.Win.Misc.UltraLabel lblMovementDate;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.Misc.UltraLabel lblOwnership;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        /// <summary>
        /// Yes/No choice whose Value sets both the event type and WithinBusiness on every saved
        /// movement.
        /// </summary>
        private ValraLin.Controls.Editors.YesNoRadio chkOwnership;
		private ValraLin.Filter.Strip ftrAnimals;
		private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
		private ValraLin.Controls.Buttons.ImageButton btnPrint;
		private ValraLin.Controls.SummaryBox summaryBox;
		/// <summary>
		/// Batch option whose SaveBatch call stores the moved animals as a batch inside the save
		/// transaction.
		/// </summary>
		private Common.Controls.DialogBatcher chkBatch;
		private ValraLin.Controls.Buttons.ImageButton btnCalves;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private System.Windows.Forms.Label label1;
		private UltraCheckEditor chkRemoveMGroup;
		private UltraLabel lblOwnershipInfo;
		/// <summary>
		/// Departure reporter that is recalculated before the summary page shows and given each
		/// movement during Save.
		/// </summary>
		private TransportItems.DepartureReporter pnlDepartureReporter;
		private System.Windows.Forms.Label label2;
		private UltraCheckEditor chkRemoveMPen;
		private ValraLin.Controls.Buttons.ImageButton btnCsv;
		private LocationPrompt lblMovedTo;
		private LocationDropDown ddMovedTo;
		private LocationPrompt lblMovedFrom;
		private LocationDropDown ddMovedFrom;
		private HaulierPrompt lblHaulier;
		private UltraLabel ultraLabel6;
		private UltraCheckEditor chkShowground;
		private UltraLabel lblShowground;
		#endregion Window Designer - Variables
		/// <summary>
		/// A new instance of the movement off dialog, with a selected list of animals
		/// </summary>
		/// <param name="selectedAnimals">The animals that are to be moved</param>
		public frmAddMovementOff(List<Animal> selectedAnimals, Transit transit) {
			InitializeComponent();
			// Wraps each selected animal in its own extension; selectedAnimals must not be null
			// because Select is called on it directly.
			extensions = new BindingList<MovementOffExtension>(selectedAnimals.Select(animal => new MovementOffExtension(animal)).ToList());
			// Called after extensions is assigned because Preparation builds the view over that
			// list.
			Preparation(transit);
		}
		/// <summary>
		/// A new instance of the movement off dialog, potentially with a session of tags
		/// </summary>
		/// <param name="session">A session of animals scanned from the core CRS or EID database, or NULL</param>
		public frmAddMovementOff(SessionData session, List<ReadItem> eidAnimals, Transit transit) {
			InitializeComponent();
			extensions = new BindingList<MovementOffExtension>();
			Preparation(transit);
			// A session dated with the blank-date constant keeps today's date set by Preparation;
			// otherwise the time part is dropped so only the day is used.
			if (session != null && session.SessionDate != ValraLin.Data.Constants.BLANK_DATE) {
				dtpMovement.Value = session.SessionDate.Date;
			}
			// Animals are appended after Preparation has built the view; a null list adds none.
			AddEid(eidAnimals);
		}
		/// <summary>
		/// A new instance of the movement off dialog, preloaded
		/// </summary>
		/// <param name="batchAnimals">The animals to move</param>
		public frmAddMovementOff(List<AnimalBatch> batchAnimals, Transit transit) {
			InitializeComponent();
			extensions = new BindingList<MovementOffExtension>();
			Preparation(transit);
			AddBatch(batchAnimals);
		}
		public frmAddMovementOff(PortalCattleSession session, List<PortalCattleSessionItem> portalAnimals, Transit transit) {
			InitializeComponent();
			extensions = new BindingList<MovementOffExtension>();
			Preparation(transit);
			// Uses the date of the first portal item, or today when the list has no items, since
			// FirstOrDefault then yields null and ?? takes over.
			dtpMovement.Value = portalAnimals.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;
			HubCattleSessionMovement sessionDetails;
			// ExtendedDetails is parsed as JSON into the session movement details; a failed parse
			// or a null result leaves the defaults from settings untouched.
			if (session != null && session.ExtendedDetails.TryParseJson(out sessionDetails) && sessionDetails != null) {
				// A haulier of -1 keeps the default haulier from settings.
				if (sessionDetails.Haulier != -1) {
					ddHaulier.ContactId = sessionDetails.Haulier;
				}
				// Set after the haulier so the session's registration is the last value written to
				// the reg number box; an empty value does not overwrite it.
				if (!sessionDetails.HaulierRegNo.Empty()) {
					ddHaulierRegNo.Text = sessionDetails.HaulierRegNo;
				}
			}
			AddPortal(portalAnimals);
		}
		/// <summary>
		/// The animals that have been moved
		/// </summary>
		/// <returns>A list of movements available after the dialog is closed</returns>
		public List<Movement> Movements {
			// Rebuilt on every read by calling GetMovement on each extension, so the result
			// reflects whatever Commit and Save have stamped on the extensions by then.
			get {
				return extensions.Select(item => item.GetMovement()).ToList();
			}
		}
		/// <summary>
		/// Prepare the form based on the buffer
		/// </summary>
		/// <param name="transit">The transit movement from / to</param>
		private void Preparation(Transit transit) {
			SetHeader("Add Movement Off");
			// The saved grid layout is keyed by the form's type name plus ".Animals", and
			// gridAnimals.SaveLayout on closing writes back to the same key.
			gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
			// Binds the grid to a new view over extensions and keeps that view in the field for
			// later UpdateView and Filter calls.
			gridAnimals.DataSource = view = new BindingListView<MovementOffExtension>(extensions);
			ctrAnimals.List = view;
			btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
			btnBatch.LoadImages(Common.Images.Size24x24.Normal.Open, Common.Images.Size24x24.Hot.Open);
			btnEid.LoadImages(Common.Images.Size24x24.Normal.EidReader, Common.Images.Size24x24.Hot.EidReader);
			btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
			btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
			btnCalves.LoadImages(Common.Images.Size24x24.Normal.Calf, Common.Images.Size24x24.Hot.Calf);
			btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
			btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
			btnTransportCertificate.LoadImages(Common.Images.Size24x24.Normal.LorryBlue, Common.Images.Size24x24.Hot.LorryBlue);
			btnExportFile.LoadImages(Common.Images.Size24x24.Normal.Export, Common.Images.Size24x24.Hot.Export);
			// Button help
			ToolTipController.SetUltraToolTip(btnCalves, new UltraToolTipInfo() {
				ToolTipTextFormatted = string.Format("<span style=\"font-weight:bold; text-decoration:underline;\">Add Calves at Foot<br/><br/><span style=\"font-weight:normal; text-decoration:none;\">This will add to the list of animals, any<br/>calves under the age of {0} months that<br/>have not been recorded as weaned and&edsp;<br/>whose dam is a cow already in the list.<br/><br/>Calves adding in this way will have their<br/>eartag highlighted yellow.<br/></span></span>"
					, Globals.BusinessDetails.Cattle.CalvesAtFootMonths)
			});
			// set defaults
			dtpMovement.Value = DateTime.Today;
			// The transit values seed both location drop-downs.
			ddMovedFrom.LocationId = transit.From;
			ddMovedTo.LocationId = transit.To;
			// OnClickSettings compares the current values with these settings defaults to decide
			// whether to reapply them.
			ddHaulier.ContactId = CattleSettings.Haulier;
			chkRemoveMGroup.Checked = CattleSettings.MovementOffMGroupRemove;
			chkRemoveMPen.Checked = CattleSettings.MovementOffMPenRemove;
			// Wizard
			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
			wizard.AddPanel(Page.Animals, pnlAnimals);
			// The notes page is registered only when the setting is on; OnClickSettings can show
			// or hide it later through PageVisibility.
			if (CattleSettings.WizardPage.MovementNotes) {
				wizard.AddPanel(Page.Notes, pnlNotes);
			}
			wizard.AddPanel(Page.Summary, pnlSummary);
			// Brings the first page's panel to the front, since every page panel occupies the same
			// area of the form.
			pnlBasicDetails.BringToFront();
			ActiveControl = dtpMovement;
		}
		/// <summary>
		/// Validate the basic details page in the wizard
		/// </summary>
		/// <returns>True if validation has passed</returns>
		private bool ValidationBasicDetails() {
			// Clears the page's errors and reruns every field check that the individual Validating
			// events also run, then reports the combined result. MovedTo runs before MovedFrom
			// because MovedTo clears errors on ddMovedTo, while MovedFrom may then add
			// holding-number errors to ddMovedTo; in the other order that clear could remove them.
			ClearErrors(Page.BasicDetails);
			MovedTo_Validation();
			MovedFrom_Validation();
			Haulier_Validation();
			Showground_Validation();
			Ownership_Validation();
			return CheckValidation(Page.BasicDetails);
		}
		/// <summary>
		/// Validate the animals page in the wizard
		/// </summary>
		/// <returns>True if validation has passed</returns>
		private bool ValidationAnimals() {
			ClearErrors(Page.Animals);
			// An empty list fails at once, and none of the per-animal checks run.
			if (!extensions.Any()) {
				AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
			} else {
				var holdings = Globals.Locations;
				Dictionary<int, OnFarmStatusLocation> atDate;
				HashSet<int> underWithdrawal;
				using (var db = Farm.Connection.DbConnection) {
					db.Open();
					// On-farm status per animal id as of the movement date; animals with no entry
					// are treated as not on farm below.
					atDate = AnimalFactory.OnFarmAtLocationB(dtpMovement.Value, extensions.Select(item => item.AnimalId).ToArray());
					// Ids of animals under meat withdrawal on the movement date.
					underWithdrawal = TreatmentFactory.IsUnderMeatWithdrawal(dtpMovement.Value, extensions.Select(item => item.AnimalId).ToArray());
				}
				// Clears the grid's Errors column before the loop marks rows again, so marks from
				// an earlier pass do not linger.
				gridAnimals.ClearErrors("Errors");
				foreach (MovementOffExtension buffer in extensions) {
					// Finds the grid row bound to this extension; when there is none, the page
					// error is still added and only the row mark is skipped.
					UltraGridRow row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(item => item.ListObject == buffer);
					// For example, a birth date of 10 March checked against a movement on 9 March
					// fails here.
					if (buffer.DateOfBirth > dtpMovement.Value) {
						AddError(Page.Animals, new ValidationItem(buffer.Eartag + " - Date of birth cannot be after movement date"));
						if (row != null) gridAnimals.AddError(row, 0, "Date of birth cannot be after movement", "Errors");
					}
					if (underWithdrawal.Contains(buffer.AnimalId)) {
						AddError(Page.Animals, new ValidationItem(buffer.Eartag + " - Under medicine withdrawal on the departure date", 1));
						if (row != null) gridAnimals.AddError(row, 1, "Under medicine withdrawal on the departure date", "Errors");
					}
					OnFarmStatusLocation check;
					// Fails when the animal has no status entry or its last event's direction is
					// not On, meaning it was not on the farm at that date.
					if (!atDate.TryGetValue(buffer.AnimalId, out check) || EventType.ToMovementDirection(check.EventType) != (int)MovementDirection.On) {
						AddError(Page.Animals, new ValidationItem(buffer.Eartag + " - Was not on farm on " + dtpMovement.ShortDate, 1));
						if (row != null) gridAnimals.AddError(row, 1, "This animal was not on farm on " + dtpMovement.ShortDate, "Errors");
					} else {
						// Maps the location of the animal's last on-movement to its holding and
						// compares it with the moved-from holding; a location not found in
						// Globals.Locations gives null, which never matches. For example, a last
						// move to a location on holding 3 with moved-from holding 5 adds an error.
						var to = holdings.Find(item => item.LocationId == check.MovedTo) ?.Holding;
						var from = ddMovedFrom.HoldingId;
						if (to != from) {
							string from_string = ddMovedFrom.GetHoldingName();
							AddError(Page.Animals, new ValidationItem(buffer.Eartag + " - is not currently on holding " + from_string, 1));
							if (row != null) gridAnimals.AddError(row, 1, "This animal was not on holding " + from_string, "Errors");
						}
					}
				}
				// Groups by eartag to report repeats; two rows tagged UK123 give "UK123 is in the
				// movement list 2 times". These errors are added on top of any per-animal errors.
				var byCount = extensions.GroupBy(x => x.Eartag).Where(g => g.Count() > 1).Select(g => new { Key = g.Key, Count = g.Count() }).ToList();
				foreach (var dup in byCount) {
					AddError(Page.Animals, new ValidationItem(string.Format("{0} is in the movement list {1} times", dup.Key, dup.Count)));
				}
			}
			return CheckValidation(Page.Animals);
		}
		#region Save Handler
		/// <summary>
		/// Save the buffered movements to the database
		/// </summary>
		protected override void Save() {
			// Works in two passes: first every extension is committed and stamped with the form's
			// shared values, then all movements are written on one connection.
			Status = "Preparing Save";
			// One group id is shared by every movement in this save.
			var groupId = EventFactory.NextGroupId();
			// A single per-animal cost is worked out for the list's animal count, and every
			// movement gets the same figure.
			var haulageCost = numHaulageCost.GetPerUnit(extensions.Count);
			foreach (var item in extensions) {
				var buffer = item.Commit();
				// Event type 122 when ownership is retained, otherwise 121; WithinBusiness below
				// follows the same flag.
				buffer.EventType = chkOwnership.Value ? 122 : 121;
				buffer.MovementDirection = (int)MovementDirection.Off;
				buffer.EventGroup = groupId;
				buffer.EventDate = dtpMovement.Value;
				buffer.EventNotes = pnlNotes.Notes;
				// The animal's status is captured on the buffer before the animal record is
				// updated.
				buffer.CattleStatusAtEvent = buffer.Animal.CattleStatus;
				buffer.MovedFrom = ddMovedFrom.LocationId;
				buffer.MovedTo = ddMovedTo.LocationId;
				// The movement date always equals the event date taken from the date editor.
				buffer.MovementDate = buffer.EventDate;
				buffer.Haulier = ddHaulier.ContactId;
				buffer.HaulierRegNo = ddHaulierRegNo.Text;
				buffer.HaulageCost = haulageCost;
				buffer.WithinBusiness = chkOwnership.Value;
				buffer.Showground = chkShowground.Checked;
				// Setting -1 removes the animal from its management group; the pen works the same
				// way.
				if (chkRemoveMGroup.Checked) {
					buffer.ManagementGroup = -1;
				}
				if (chkRemoveMPen.Checked) {
					buffer.ManagementPen = -1;
				}
			}
			ProgressStart(extensions.Count);
			using (var db = Farm.Connection.DbConnection) {
				// All writes in the loop and the batch save happen on this connection before the
				// single Commit at the end.
				db.Open(true);
				Status = "Recording Movements";
				// For each movement the animal is updated, then the movement, then the animal is
				// resynced before the departure report and scheme notification see it.
				foreach (var item in Movements) {
					item.Animal.Update();
					item.Update();
					item.Animal.ReSync();
					pnlDepartureReporter.Save(item);
					Globals.SchemeManager.CattleEventAdded(item);
					ProgressOne();
				}
				ProgressEnd();
				// Batch type 102 matches the batch listing opened in btnBatch_Click; the batch is
				// saved before Commit so it joins the same transaction.
				chkBatch.SaveBatch(db, 102, Movements.Select(item => item.AnimalId));
				db.Commit();
			}
		}
		/// <summary>
		/// A grid layout constructed manually, bypassing the use of the visual designer
		/// </summary>
		/// <returns>Grid layout to be used in the form</returns>
		protected GridLayoutTable DefaultLayout() {
			// Column order follows table.Count, so each column gets the next position as it is
			// added; the same method serves LoadLayout and the grid setup dialog as the default
			// layout.
			var table = new GridLayoutTable();
			table.Add("AnimalId",			true,		table.Count,	75,		"AnimalId");
			table.Add("Errors",				false,		table.Count,	24,		string.Empty);
			table.Add("Eartag",		false,		table.Count, 135,		"Eartag");
			table.Add("ManagementTag",		true,		table.Count,	75,		"MTag");
            table.Add(nameof(MovementOffExtension.DateOfBirth), true, table.Count, 95, "DOB");
            table.Add("CattleStatus",		true,		table.Count,	105,	"Status");
			table.Add("Breed",				true,		table.Count,	55,		"Breed");
			table.Add("Weight",				true,		table.Count,	75,		"Weight");
			table.Add("Temperature",		true,		table.Count,	75,		"Temp");
			table.Add("DisposalCost",       true,       table.Count,    75,     "Disposal");
			table.Add("Remove",				false,		table.Count,	24,		String.Empty);
			return table;
		}
		#endregion Save Handler
		#region Form event overrides
		/// <summary>
		/// F4 opens the animal search only while the Animals page is showing.
		/// </summary>
		protected override void OnKeyUp(KeyEventArgs e) {
			base.OnKeyUp(e);
			if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals) {
				AddAnimal();
			}
		}
		/// <summary>
		/// After the settings dialog returns OK, each default is reapplied only if the control
		/// still holds the value it had before the dialog. For example, with a haulier default of 5
		/// that the user left alone, a new setting of 8 moves the drop-down to 8; had the user
		/// picked 9, it stays 9.
		/// </summary>
		protected override void OnClickSettings(EventArgs e) {
			base.OnClickSettings(e);
			using (var frmSettings = new frmAddMovementOffSettings()) {
				if (frmSettings.ShowDialog() == DialogResult.OK) {
					// update the defaults where the values haven't been changed externally
					if (ddHaulier.ContactId == frmSettings.OriginalHaulier) {
						ddHaulier.ContactId = CattleSettings.Haulier;
					}
					if (chkRemoveMGroup.Checked == frmSettings.OriginalManagementGroupRemove) {
						chkRemoveMGroup.Checked = CattleSettings.MovementOffMGroupRemove;
					}
					if (chkRemoveMPen.Checked == frmSettings.OriginalManagementPenRemove) {
						chkRemoveMPen.Checked = CattleSettings.MovementOffMPenRemove;
					}
					// Shows or hides the notes page to match the updated setting.
					PageVisibility(Page.Notes, CattleSettings.WizardPage.MovementNotes, pnlNotes);
					// update help text
					ToolTipController.SetUltraToolTip(btnCalves, new UltraToolTipInfo() {
						ToolTipTextFormatted = string.Format("<span style=\"font-weight:bold; text-decoration:underline;\">Add Calves at Foot<br/><br/><span style=\"font-weight:normal; text-decoration:none;\">This will add to the list of animals, any<br/>calves under the age of {0} months that<br/>have not been recorded as weaned and&edsp;<br/>whose dam is a cow already in the list.<br/><br/>Calves adding in this way will have their<br/>eartag highlighted yellow.<br/></span></span>"
							, Globals.BusinessDetails.Cattle.CalvesAtFootMonths)
					});
				}
			}
		}
		/// <summary>
		/// Persists the grid layout under the LayoutName set in Preparation.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e) {
			base.OnFormClosing(e);
			gridAnimals.SaveLayout();
		}
		/// <summary>
		/// Only the first two pages are checked; for Notes and Summary, e.Passed keeps whatever the
		/// base set.
		/// </summary>
		protected override void OnWizardValidation(ValraLin.Forms.Wizard.WizardValidationEventArgs e) {
			base.OnWizardValidation(e);
			switch (e.Index) {
				case Page.BasicDetails:
					e.Passed = ValidationBasicDetails();
					break;
				case Page.Animals:
					e.Passed = ValidationAnimals();
					break;
			}
		}
		protected override void OnWizardBeforeNavigation(ValraLin.Forms.Wizard.WizardBeforeNavigationEventArgs e) {
			base.OnWizardBeforeNavigation(e);
			// Recalculated each time the summary is about to show, so it follows any change to
			// locations, ownership or showground made on earlier pages.
			if (e.NextPage == Page.Summary) {
				pnlDepartureReporter.Calculate(ddMovedFrom.SelectedLocation(), ddMovedTo.SelectedLocation(), chkOwnership.Value, chkShowground.Checked);
			}
		}
		protected override void OnWizardAfterNavigation(ValraLin.Forms.Wizard.WizardAfterNavigationEventArgs e) {
			base.OnWizardAfterNavigation(e);
			switch (e.Index) {
				default:
					break;
				case Page.BasicDetails:
					// Every page except Animals uses a width of 384.
					ReSizeForm(384);
					ActiveControl = dtpMovement;
					break;
				case Page.Animals:
					// Width is the other columns' combined width plus 135 for Eartag (the width
					// set in gridAnimals_InitializeLayout), 6, and 24 for the Remove column, with
					// 384 as the floor; other columns of 400 give 565.
					ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth(new string[] { "Eartag" }) + 135 + 6 + 24)); // 24 = the size of the delete row column
					break;
				case Page.Notes:
					ReSizeForm(384);
					ActiveControl = pnlNotes;
					break;
				case Page.Summary:
					ReSizeForm(384);
					// Fills the summary with the animal count and the current date and location
					// texts.
					summaryBox.Fill(extensions.Count, "Date: " + dtpMovement.ShortDate, "From: " + ddMovedFrom.Text, "To: " + ddMovedTo.Text);
					break;
			}
		}
		#endregion Form event overrides
		#region Add animals methods
		/// <summary>
		/// Add animals based on a supplied list
		/// </summary>
		/// <param name="tags">The animals to add</param>
		private void AddEid(List<ReadItem> tags) {
			// Null adds nothing; each read carries its weight onto the new extension. None of the
			// Add methods refresh the view, so callers call UpdateView.
			if (tags == null) { return; }
			foreach (var item in tags) {
				extensions.Add(new MovementOffExtension((Animal)item.Animal) { Weight = item.Weight});
			}
		}
		/// <summary>
		/// Add animals based on a supplied list of batch animals
		/// </summary>
		/// <param name="tags">The batch animals to add</param>
		private void AddBatch(List<AnimalBatch> tags) {
			// Uses the weight recorded on the batch for each animal.
			if (tags == null) { return; }
			foreach (var item in tags) {
				extensions.Add(new MovementOffExtension(item.Animal) { Weight = item.BatchWeight });
			}
		}
		/// <summary>
		/// Portal items supply both weight and temperature.
		/// </summary>
		private void AddPortal(List<PortalCattleSessionItem> portalAnimals) {
			if (portalAnimals == null) { return; }
			foreach (var item in portalAnimals) {
				extensions.Add(new MovementOffExtension(item.Animal) { Weight = item.DataWeight, Temperature = item.DataTemperature });
			}
		}
		/// <summary>
		/// Add an animal based on a selected animal
		/// </summary>
		private void AddAnimal() {
			// A cancelled search adds nothing; repeats are not blocked here but are reported by
			// ValidationAnimals.
			using (var frmAnimal = new frmFindAnimal()) {
				if (frmAnimal.ShowDialog() != DialogResult.OK) {
					return;
				}
				AddAnimal(frmAnimal.Selected);
				view.UpdateView();
			}
		}
		/// <summary>
		/// Add an individual animal to the list
		/// </summary>
		/// <param name="animal">The animal to add</param>
		private void AddAnimal(Animal animal) {
			extensions.Add(new MovementOffExtension(animal));
		}
		#endregion Add animals methods
		#region Clear animal method
		/// <summary>
		/// Clear the current list of animals after confirmation from the user
		/// </summary>
		/// <returns>The dialog result from the message box</returns>
		private DialogResult ClearAnimals() {
			// An empty list returns No without prompting, so the import handlers go on. No keeps
			// the list and those handlers then append to it, Yes empties it first, and Cancel
			// makes them stop.
			if (!extensions.Any()) { return DialogResult.No; }
			var dialog = PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (dialog == DialogResult.Yes) {
				extensions.Clear();
				view.UpdateView();
			}
			return dialog;
		}
		#endregion Clear animal method
		#region Control Events
		/// <summary>
		/// Add an animal to the list
		/// </summary>
		/// <param name="sender">System parameter</param>
		/// <param name="e">System parameter</param>
		private void btnAddAnimal_Click(object sender, EventArgs e) {
			AddAnimal();
		}
		/// <summary>
		/// Unparsable barcodes are ignored; the eartag is normalised with TagParser so the repeat
		/// check and the lookup both use its Wysiwyg form.
		/// </summary>
		private void BarcodeReader_BarcodeRead(object sender, ValraLin.Controls.BarcodeReadEventArgs e) {
			Barcode barcode = Barcode.Parse(e.Barcode);
			if (barcode == null) { return; }
			TagData etg = TagParser.ParseTag(barcode.Eartag);
			var current = extensions.FirstOrDefault(item => item.Eartag == etg.Wysiwyg);
			if (current != null) {
				PhsMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				var animal = AnimalFactory.Load(etg.Wysiwyg);
				if (animal == null) {
					PhsMessageDialog.Show("Barcode Read", "No animal with eartag " + etg.Wysiwyg + " can be found", MessageBoxButtons.OK, MessageBoxIcon.Information);
				} else {
					AddAnimal(animal);
				}
			}
			// Refreshes the view on every path, including the repeat and not-found cases.
			view.UpdateView();
		}
		/// <summary>
		/// Open the batch selection dialog
		/// </summary>
		/// <param name="sender">System parameter</param>
		/// <param name="e">System parameter</param>
		private void btnBatch_Click(object sender, EventArgs e) {
			// Cancel at the clear prompt aborts before the batch list opens.
			if (ClearAnimals() == DialogResult.Cancel) { return; }
			using (var frmFind = new frmBatchListing(102, Farm.Connection.GetConnection)) {
				if (frmFind.ShowDialog() == DialogResult.OK) {
					// Loads the chosen batch and appends its animals with their batch weights.
					AddBatch(AnimalBatchFactory.LoadBatch(frmFind.Selected.BatchId));
				}
			}
			view.UpdateView();
		}
		/// <summary>
		/// Open the EID reader dialog
		/// </summary>
		/// <param name="sender">System parameter</param>
		/// <param name="e">System parameter</param>
		private void btnEid_Click(object sender, EventArgs e) {
			if (ClearAnimals() == DialogResult.Cancel) { return; }
			// Tags read by the EID dialog are appended with their weights.
			using (var frmRead = new EidItems.frmRead(true)) {
				if (frmRead.ShowDialog() == DialogResult.OK) {
					AddEid(frmRead.Tags);
				}
			}
			view.UpdateView();
		}
		/// <summary>
		/// Import the animals form a CSV file
		/// </summary>
		/// <param name="sender">System parameter</param>
		/// <param name="e">System parameter</param>
		private void btnCsv_Click(object sender, EventArgs e) {
			if (ClearAnimals() == DialogResult.Cancel) { return; }
			using (OpenFileDialog frmFile = new OpenFileDialog() {
				Title = "Import CSV",
				Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*",
			}) {
				if (frmFile.ShowDialog() == DialogResult.OK) {
					// Rows imported from the file come back as read items, so they go through
					// AddEid and keep their weights.
					using (var frmImport = new CsvItems.frmImportCsv(frmFile.FileName, true)) {
						if (frmImport.ShowDialog() == DialogResult.OK) {
							AddEid(frmImport.ReadItems);
						}
					}
				}
			}
			view.UpdateView();
		}
		/// <summary>
		/// Send the grid to the printer
		/// </summary>
		/// <param name="sender">System parameter</param>
		/// <param name="e">System parameter</param>
		private void btnPrint_Click(object sender, EventArgs e) {
			gridAnimals.PrintGrid();
		}
		/// <summary>
		/// Add the calves to the animals list based on a selected animal
		/// </summary>
		/// <param name="sender">System parameter</param>
		/// <param name="e">System parameter</param>
		private void btnCalves_Click(object sender, EventArgs e) {
			// Status and Refresh put the message on screen before the database work starts.
			var extended = new List<Animal>();
			Status = "Checking Calves";
			Refresh();
			using (var db = Farm.Connection.DbConnection) {
				db.Open();
				// Only listed animals with cattle status 102 are searched for calves at foot as of
				// the movement date; calves whose eartag is already in the list are skipped.
				foreach (var dam in extensions.Where(item => item.CattleStatus == 102)) {
					extended.AddRange(AnimalFactory.LoadCalvesAtFoot(dam.Eartag, dtpMovement.Value).Where(item => extensions.All(tag => item.Eartag != tag.Eartag)));
				}
			}
			Status = string.Empty;
			if (extended.Any()) {
				if (PhsMessageDialog.Show("Add Calves", string.Format("Do you want to add the {0} calves found to the movement list?", extended.Count), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					// add the animals
					foreach (var calf in extended.Select(calf => new MovementOffExtension(calf) { IsCalf = true })) {
						extensions.Add(calf);
					}
					view.UpdateView();
				}
			} else {
				PhsMessageDialog.Show("Add Calves", "No calves found to add to the movement list", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// Open up the dialog to allow the user to configure their set - the dialog will take care of everything and update the grid versions automatically
		/// </summary>
		/// <param name="sender">System parameter</param>
		/// <param name="e">System parameter</param>
		private void btnGridSetup_Click(object sender, EventArgs e) {
			// Errors and Remove are passed as columns the setup dialog leaves alone, and
			// DefaultLayout is its reset layout.
			using (var frmSetup = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, new String[] { "Errors", "Remove" })) {
				frmSetup.ShowDialog();
			}
			// Recomputes the width with the same formula as the Animals page, but with 374 as the
			// floor.
			ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth(new string[] { "Eartag" }) + 135 + 6 + 24)); // 24 = the size of the delete row column
		}
		private void btnClear_Click(object sender, EventArgs e) {
			ClearAnimals();
		}
		/// <summary>
		/// This event is fired when the layout must be created
		/// </summary>
		/// <param name="sender">System parameter</param>
		/// <param name="e">System parameter</param>
		private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
			// Adds the Errors and Remove columns that AddError and gridAnimals_ClickCell rely on,
			// sets editors and widths, then loads the saved layout with DefaultLayout as the
			// fallback. The filter strip is attached only after the layout is in place.
			var band = e.Layout.Bands[0];
			band.AddColumnErrors();
			band.AddColumnRemove();
			// Weight is edited to 2 decimal places and temperature to 1.
			band.Columns["Weight"].EditorComponent = band.CreateDecimalEditor(false, 2, false);
			band.Columns["Temperature"].EditorComponent = band.CreateDecimalEditor(false, 1, false);
			band.Columns["Eartag"].Width = 135;
			band.Columns["ManagementTag"].StaticWidth(75);
			band.Columns[nameof(MovementOffExtension.DateOfBirth)].StaticWidth(95);
			band.Columns["CattleStatus"].StaticWidth(105);
			band.Columns["Breed"].StaticWidth(55);
			band.Columns["Weight"].StaticWidth(75);
			band.Columns["Temperature"].StaticWidth(85);
			// Shows status names from CattleStatus.ValuePairs instead of raw values.
			band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs());
			band.Columns["ManagementTag"].MaxLength = 20;
			band.Columns["ManagementTag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "Weight", "Temperature");
			// Only Weight and Temperature stay editable; the other listed columns are view-only.
			band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed");
			e.Layout.PinColumnsRight("Remove");
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			// Load the default layout
			gridAnimals.LoadLayout(true, DefaultLayout);
			ftrAnimals.Grid = gridAnimals;
		}
		/// <summary>
		/// Highlight the eartag of calves added at foot
		/// </summary>
		/// <param name="sender">System parameter</param>
		/// <param name="e">System parameter</param>
		private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e) {
			// The IsCalf cell must hold a bool, since it is cast directly.
			if ((bool)e.Row.GetCellValue("IsCalf")) {
				// The yellow eartag highlight described in the calves button help.
				e.Row.Cells["Eartag"].Appearance.BackColor = System.Drawing.Color.FromArgb(240, 248, 128);
			}
		}
		/// <summary>
		/// A click in the Remove column asks for confirmation, then removes the item from
		/// extensions and refreshes the view.
		/// </summary>
		private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e) {
			if (e.Cell.Column.Key == "Remove") {
				MovementOffExtension item = (MovementOffExtension)e.Cell.Row.ListObject;
				// Give a simple message dialog to prevent an accident.
				if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove animal " + item.Eartag + " from the current list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					extensions.Remove(item);
					view.UpdateView();
				}
			}
		}
		/// <summary>
		/// Leaving and re-entering edit mode commits the value picked from a drop-down list while
		/// keeping the cell in edit mode.
		/// </summary>
		private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e) {
			gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
			gridAnimals.PerformAction(UltraGridAction.EnterEditMode);
		}
		/// <summary>
		/// Builds separate Movement objects from the current form values, using only the animal
		/// from each extension, so a certificate can be printed before saving.
		/// </summary>
		private void btnTransportCertificate_Click(object sender, EventArgs e) {
			List<IMovement> transport = new List<IMovement>();
			foreach (var movement in extensions) {
				var buff = new Movement();
				buff.Animal = movement.GetMovement().Animal;
				buff.EventDate = buff.MovementDate = dtpMovement.Value;
				buff.MovedFrom = ddMovedFrom.LocationId;
				buff.MovedTo = ddMovedTo.LocationId;
				buff.Haulier = ddHaulier.ContactId;
				buff.HaulierRegNo = ddHaulierRegNo.Text;
				transport.Add(buff);
			}
			Cattle.Reports.Create.TransportCertificate(transport);
		}
		private void btnExportFile_Click(object sender, EventArgs e) {
			// Exports the animals in the list, whichever rows the filter shows.
			AnimalTransferFile.Export(extensions.Select(item => item.GetMovement().Animal).ToList());
		}
		private void ddHaulier_ValueChanged(object sender, EventArgs e) {
			// An unknown contact changes nothing. A blank vehicle reg leaves the reg number box
			// alone, and a zero cattle haulage cost leaves the cost editor alone.
			var person = Globals.Contacts.Find(item => item.ContactId == ddHaulier.ContactId);
			if (person == null) { return; }
			if (!person.VehicleReg.Empty()) {
				ddHaulierRegNo.Text = person.VehicleReg;
			}
			if (person.HaulageCostCattle == 0) { return; }
			numHaulageCost.RawValue = person.HaulageCostCattle;
			// The contact's flag picks whether the cost is per animal or a total.
			numHaulageCost.Mode = person.HaulageCostCattleEach ? PriceEditor.PriceMode.Each : PriceEditor.PriceMode.Total;
		}
		#endregion Control Events
		private void ftrAnimals_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e) {
			// The filter strip's text becomes the view's filter, which hides rows without removing
			// them from extensions.
			view.Filter = e.FilterString;
		}
		#region Validation Events
		/// <summary>
		/// Each Validating handler runs the same check as page validation so errors show when focus
		/// leaves the control; none sets e.Cancel, so focus can always move on.
		/// </summary>
		private void ddMovedFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			MovedFrom_Validation();
		}
		private void ddMovedTo_Validating(object sender, CancelEventArgs e) {
			MovedTo_Validation();
		}
		private void ddHaulier_Validating(object sender, CancelEventArgs e) {
			Haulier_Validation();
		}
		private void chkShowground_Validating(object sender, CancelEventArgs e) {
			Showground_Validation();
		}
		private void optOwnership_Validating(object sender, CancelEventArgs e) {
			Ownership_Validation();
		}
		#endregion Validation Events
		private void MovedFrom_Validation() {
			// Clears only this drop-down's errors; errors on ddMovedTo are cleared by
			// MovedTo_Validation.
			ClearError(Page.BasicDetails, ddMovedFrom);
			if (ddMovedFrom.Empty) {
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved from"), ddMovedFrom, lblMovedFrom);
			} else {
				// Validate the holding number to prevent export failing and system being locked
				if ((ddMovedTo.Empty == false) && ValraLin.Data.HoldingNumber.IsScottish(Globals.BusinessDetails.HoldingNumber) && ddMovedTo.SelectedLocation().Country.IsUnitedKingdom()) {
					string check = ddMovedTo.SelectedLocation().HoldingNumber ?? string.Empty;
					if (!ValraLin.Data.HoldingNumber.IsValid(check, true)) {
						AddError(Page.BasicDetails, new ValidationItem("Moved to requires a valid holding number", 0), ddMovedTo, lblMovedTo);
					} else if (ValraLin.Data.HoldingNumber.ToUkCounty(check) == -1) {
						AddError(Page.BasicDetails, new ValidationItem("Moved to holding number not recognised", 1), ddMovedTo, lblMovedTo);
					}
				}
				// The moved-from location must have a premises activity.
				if (ddMovedFrom.SelectedLocation().PremisesActivity.Empty()) {
					AddError(Page.BasicDetails, new ValidationItem("Premises activity missing for moved from location", 0), ddMovedFrom, lblMovedFrom);
				}
				// A HoldingId of -1 means the location does not belong to one of the business's
				// holdings.
				if (ddMovedFrom.HoldingId == -1) {
					AddError(Page.BasicDetails, new ValidationItem(ddMovedFrom.Text + " is not assigned to one of your holdings", 1), ddMovedFrom, lblMovedFrom);
				}
			}
		}
		private void MovedTo_Validation() {
			ClearError(Page.BasicDetails, ddMovedTo);
			if (ddMovedTo.Empty) {
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved to"), ddMovedTo, lblMovedTo);
			} else {
				if (ddMovedTo.SelectedLocation().PremisesActivity.Empty()) {
					AddError(Page.BasicDetails, new ValidationItem("Premises activity missing for moved to location", 0), ddMovedTo, lblMovedTo);
				}
				// Moving a location to itself is rejected.
				if (ddMovedTo.LocationId == ddMovedFrom.LocationId) {
					AddError(Page.BasicDetails, ValidationMessage.Same("Location moved from", "to", 1), ddMovedTo, lblMovedTo);
				}
			}
		}
		private void Haulier_Validation() {
			ClearError(Page.BasicDetails, ddHaulier);
			if (ddHaulier.Empty) {
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Haulier"), ddHaulier, lblHaulier);
			}
		}
		private void Showground_Validation() {
			ClearError(Page.BasicDetails, chkShowground);
			// Only a showground destination (premises activity "SG") with the box unticked is
			// flagged; ticking showground for another destination passes.
			if (!ddMovedTo.Empty && ddMovedTo.SelectedLocation().PremisesActivity == "SG" && !chkShowground.Checked) {
				AddError(Page.BasicDetails, new ValidationItem("Moved to showground, but showground is not ticked", 1), chkShowground, lblShowground);
			}
		}
		private void Ownership_Validation() {
			ClearError(Page.BasicDetails, chkOwnership);
			// IsEmpty holds when neither Yes nor No has been chosen.
			if (chkOwnership.IsEmpty) {
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Ownership"), chkOwnership, lblOwnership);
			}
		}
		/// <summary>
		/// KeyUp handler shared by the editors, forwarding the key to the wizard's control
		/// navigation.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e) {
			NavigateControl(sender, e);
		}
		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Every page panel sits at the same position and size below the header, and only the basic
		/// details panel starts visible; the wizard shows one at a time. Control events are wired
		/// here, so handler names must match the methods above.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Ownership", Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddMovementOff));
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Calves at Foot", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			BarcodeReader = new ValraLin.Controls.BarcodeReader();
			pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			lblOwnershipInfo = new Infragistics.Win.Misc.UltraLabel();
			chkOwnership = new ValraLin.Controls.Editors.YesNoRadio();
			lblOwnership = new Infragistics.Win.Misc.UltraLabel();
			dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			panel8 = new Infragistics.Win.Misc.UltraPanel();
			ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			chkShowground = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			lblShowground = new Infragistics.Win.Misc.UltraLabel();
			ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
			ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
			ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
			ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
			lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
			ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
			numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
			lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
			dtpMovement = new ValraLin.Controls.Editors.DateEditor();
			lblMovementDate = new Infragistics.Win.Misc.UltraLabel();
			hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
			gridAnimals = new ValraLin.Grid.PhsEditGrid();
			ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
			ftrAnimals = new ValraLin.Filter.Strip();
			ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			btnCalves = new ValraLin.Controls.Buttons.ImageButton();
			btnPrint = new ValraLin.Controls.Buttons.ImageButton();
			btnCsv = new ValraLin.Controls.Buttons.ImageButton();
			btnEid = new ValraLin.Controls.Buttons.ImageButton();
			btnBatch = new ValraLin.Controls.Buttons.ImageButton();
			btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
			btnClear = new ValraLin.Controls.Buttons.ImageButton();
			btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
			dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			pnlNotes = new ValraLin.Panels.NotesSingle();
			pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			btnExportFile = new ValraLin.Controls.Buttons.ImageButton();
			btnTransportCertificate = new ValraLin.Controls.Buttons.ImageButton();
			dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			label2 = new System.Windows.Forms.Label();
			chkRemoveMPen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			label1 = new System.Windows.Forms.Label();
			chkRemoveMGroup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			chkBatch = new RalveLia.Common.Controls.DialogBatcher();
			dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			pnlDepartureReporter = new RalveLia.Cattle.TransportItems.DepartureReporter();
			summaryBox = new ValraLin.Controls.SummaryBox();
			dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			pnlButtons.SuspendLayout();
			pnlBasicDetails.ClientArea.SuspendLayout();
			pnlBasicDetails.SuspendLayout();
			ultraPanel4.ClientArea.SuspendLayout();
			ultraPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(chkOwnership)).BeginInit();
			panel8.ClientArea.SuspendLayout();
			panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(chkShowground)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ddHaulierRegNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtpMovement)).BeginInit();
			pnlAnimals.ClientArea.SuspendLayout();
			pnlAnimals.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gridAnimals)).BeginInit();
			ultraPanel2.ClientArea.SuspendLayout();
			ultraPanel2.SuspendLayout();
			pnlSummary.ClientArea.SuspendLayout();
			pnlSummary.SuspendLayout();
			ultraPanel1.ClientArea.SuspendLayout();
			ultraPanel1.SuspendLayout();
			ultraPanel3.ClientArea.SuspendLayout();
			ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(chkRemoveMPen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(chkRemoveMGroup)).BeginInit();
			SuspendLayout();
			// 
			// pnlButtons
			// 
			pnlButtons.Location = new System.Drawing.Point(0, 463);
			pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// BarcodeReader
			// 
			BarcodeReader.BackColor = System.Drawing.Color.White;
			BarcodeReader.Dock = System.Windows.Forms.DockStyle.Left;
			BarcodeReader.Location = new System.Drawing.Point(32, 0);
			BarcodeReader.Name = "BarcodeReader";
			BarcodeReader.RightLine = true;
			BarcodeReader.Size = new System.Drawing.Size(32, 32);
			BarcodeReader.StyleSetName = "Toolbar";
			BarcodeReader.TabIndex = 663;
			ultraToolTipInfo1.ToolTipText = "Barcode Reader";
			ToolTipController.SetUltraToolTip(BarcodeReader, ultraToolTipInfo1);
			BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(BarcodeReader_BarcodeRead);
			// 
			// pnlBasicDetails
			// 
			pnlBasicDetails.ClientArea.Controls.Add(ultraPanel4);
			pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader1);
			pnlBasicDetails.ClientArea.Controls.Add(panel8);
			pnlBasicDetails.ClientArea.Controls.Add(hdrPedigree);
			pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			pnlBasicDetails.Name = "pnlBasicDetails";
			pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			pnlBasicDetails.StyleSetName = "DialogPanel";
			pnlBasicDetails.TabIndex = 103;
			pnlBasicDetails.Tag = "1";
			// 
			// ultraPanel4
			// 
			ultraPanel4.ClientArea.Controls.Add(lblOwnershipInfo);
			ultraPanel4.ClientArea.Controls.Add(chkOwnership);
			ultraPanel4.ClientArea.Controls.Add(lblOwnership);
			ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			ultraPanel4.Location = new System.Drawing.Point(0, 232);
			ultraPanel4.Name = "ultraPanel4";
			ultraPanel4.Size = new System.Drawing.Size(368, 40);
			ultraPanel4.TabIndex = 4;
			// 
			// lblOwnershipInfo
			// 
			lblOwnershipInfo.Location = new System.Drawing.Point(336, 8);
			lblOwnershipInfo.Name = "lblOwnershipInfo";
			lblOwnershipInfo.Size = new System.Drawing.Size(23, 23);
			lblOwnershipInfo.StyleSetName = "InfoToolTip";
			lblOwnershipInfo.TabIndex = 685;
			ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo12.ToolTipTextFormatted");
			ultraToolTipInfo2.ToolTipTitle = "Ownership";
			InfoToolTipManager.SetUltraToolTip(lblOwnershipInfo, ultraToolTipInfo2);
			// 
			// chkOwnership
			// 
			chkOwnership.Location = new System.Drawing.Point(128, 8);
			chkOwnership.Name = "chkOwnership";
			chkOwnership.Size = new System.Drawing.Size(200, 23);
			chkOwnership.TabIndex = 1;
			chkOwnership.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			chkOwnership.Validating += new System.ComponentModel.CancelEventHandler(optOwnership_Validating);
			// 
			// lblOwnership
			// 
			lblOwnership.Location = new System.Drawing.Point(-8, 8);
			lblOwnership.Name = "lblOwnership";
			lblOwnership.Size = new System.Drawing.Size(128, 23);
			lblOwnership.StyleSetName = "MandatoryLabel";
			lblOwnership.TabIndex = 587;
			lblOwnership.Text = "Retain Ownership:";
			// 
			// dialogSectionHeader1
			// 
			dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			dialogSectionHeader1.Location = new System.Drawing.Point(0, 208);
			dialogSectionHeader1.Name = "dialogSectionHeader1";
			dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			dialogSectionHeader1.TabIndex = 650;
			dialogSectionHeader1.Title = "Ownership";
			// 
			// panel8
			// 
			panel8.ClientArea.Controls.Add(ultraLabel6);
			panel8.ClientArea.Controls.Add(chkShowground);
			panel8.ClientArea.Controls.Add(lblShowground);
			panel8.ClientArea.Controls.Add(ddHaulier);
			panel8.ClientArea.Controls.Add(ultraLabel27);
			panel8.ClientArea.Controls.Add(lblMovedTo);
			panel8.ClientArea.Controls.Add(ultraLabel43);
			panel8.ClientArea.Controls.Add(ddMovedTo);
			panel8.ClientArea.Controls.Add(ddHaulierRegNo);
			panel8.ClientArea.Controls.Add(lblMovedFrom);
			panel8.ClientArea.Controls.Add(numHaulageCost);
			panel8.ClientArea.Controls.Add(ddMovedFrom);
			panel8.ClientArea.Controls.Add(lblHaulier);
			panel8.ClientArea.Controls.Add(dtpMovement);
			panel8.ClientArea.Controls.Add(lblMovementDate);
			panel8.Dock = System.Windows.Forms.DockStyle.Top;
			panel8.Location = new System.Drawing.Point(0, 24);
			panel8.Name = "panel8";
			panel8.Size = new System.Drawing.Size(368, 184);
			panel8.TabIndex = 1;
			// 
			// ultraLabel6
			// 
			ultraLabel6.Location = new System.Drawing.Point(144, 152);
			ultraLabel6.Name = "ultraLabel6";
			ultraLabel6.Size = new System.Drawing.Size(176, 23);
			ultraLabel6.StyleSetName = "GrayNoteLabel";
			ultraLabel6.TabIndex = 679;
			ultraLabel6.Text = "(Movement to a show)";
			// 
			// chkShowground
			// 
			chkShowground.Location = new System.Drawing.Point(128, 152);
			chkShowground.Name = "chkShowground";
			chkShowground.Size = new System.Drawing.Size(16, 23);
			chkShowground.TabIndex = 7;
			chkShowground.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			chkShowground.Validating += new System.ComponentModel.CancelEventHandler(chkShowground_Validating);
			// 
			// lblShowground
			// 
			lblShowground.Location = new System.Drawing.Point(8, 152);
			lblShowground.Name = "lblShowground";
			lblShowground.Size = new System.Drawing.Size(112, 23);
			lblShowground.StyleSetName = "OptionalLabel";
			lblShowground.TabIndex = 678;
			lblShowground.Text = "Showground:";
			// 
			// ddHaulier
			// 
			ddHaulier.Location = new System.Drawing.Point(128, 80);
			ddHaulier.Name = "ddHaulier";
			ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Haulier;
			ddHaulier.Size = new System.Drawing.Size(232, 23);
			ddHaulier.TabIndex = 4;
			ddHaulier.ValueChanged += new System.EventHandler(ddHaulier_ValueChanged);
			ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(ddHaulier_Validating);
			// 
			// ultraLabel27
			// 
			ultraLabel27.Location = new System.Drawing.Point(16, 104);
			ultraLabel27.Name = "ultraLabel27";
			ultraLabel27.Size = new System.Drawing.Size(104, 23);
			ultraLabel27.StyleSetName = "OptionalLabel";
			ultraLabel27.TabIndex = 608;
			ultraLabel27.Text = "Reg No:";
			// 
			// lblMovedTo
			// 
			lblMovedTo.Location = new System.Drawing.Point(8, 56);
			lblMovedTo.LocationDropDown = ddMovedTo;
			lblMovedTo.Name = "lblMovedTo";
			lblMovedTo.Size = new System.Drawing.Size(112, 23);
			lblMovedTo.StyleSetName = "MandatoryLabel";
			lblMovedTo.TabIndex = 676;
			lblMovedTo.Text = "Moved To:";
			// 
			// ddMovedTo
			// 
			ddMovedTo.Location = new System.Drawing.Point(128, 56);
			ddMovedTo.Name = "ddMovedTo";
			ddMovedTo.Size = new System.Drawing.Size(232, 23);
			ddMovedTo.TabIndex = 3;
			ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(ddMovedTo_Validating);
			// 
			// ultraLabel43
			// 
			ultraLabel43.Location = new System.Drawing.Point(8, 128);
			ultraLabel43.Name = "ultraLabel43";
			ultraLabel43.Size = new System.Drawing.Size(112, 23);
			ultraLabel43.StyleSetName = "OptionalLabel";
			ultraLabel43.TabIndex = 639;
			ultraLabel43.Text = "Haulage Cost:";
			// 
			// ddHaulierRegNo
			// 
			ddHaulierRegNo.AutoSize = false;
			ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterAndFocus;
			ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
			ddHaulierRegNo.Location = new System.Drawing.Point(128, 104);
			ddHaulierRegNo.MaxLength = 20;
			ddHaulierRegNo.Name = "ddHaulierRegNo";
			ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
			ddHaulierRegNo.TabIndex = 5;
			ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			// 
			// lblMovedFrom
			// 
			lblMovedFrom.Location = new System.Drawing.Point(8, 32);
			lblMovedFrom.LocationDropDown = ddMovedFrom;
			lblMovedFrom.Name = "lblMovedFrom";
			lblMovedFrom.Size = new System.Drawing.Size(112, 23);
			lblMovedFrom.StyleSetName = "MandatoryLabel";
			lblMovedFrom.TabIndex = 675;
			lblMovedFrom.Text = "Moved From:";
			// 
			// ddMovedFrom
			// 
			ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Holdings;
			ddMovedFrom.Location = new System.Drawing.Point(128, 32);
			ddMovedFrom.Name = "ddMovedFrom";
			ddMovedFrom.Size = new System.Drawing.Size(232, 23);
			ddMovedFrom.TabIndex = 2;
			ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(ddMovedFrom_Validating);
			// 
			// numHaulageCost
			// 
			numHaulageCost.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
			numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
			numHaulageCost.Location = new System.Drawing.Point(128, 128);
			numHaulageCost.Name = "numHaulageCost";
			numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
			numHaulageCost.Size = new System.Drawing.Size(200, 23);
			numHaulageCost.TabIndex = 6;
			numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			// 
			// lblHaulier
			// 
			lblHaulier.Location = new System.Drawing.Point(8, 80);
			lblHaulier.Name = "lblHaulier";
			lblHaulier.PersonDropDown = ddHaulier;
			lblHaulier.Size = new System.Drawing.Size(112, 23);
			lblHaulier.StyleSetName = "MandatoryLabel";
			lblHaulier.TabIndex = 674;
			lblHaulier.Text = "Haulier:";
			// 
			// dtpMovement
			// 
			dtpMovement.AllowNull = false;
			dtpMovement.AutoSize = false;
			dtpMovement.DateButtons.Add(dateButton1);
			dtpMovement.Location = new System.Drawing.Point(128, 8);
			dtpMovement.Name = "dtpMovement";
			dtpMovement.NonAutoSizeHeight = 21;
			dtpMovement.Size = new System.Drawing.Size(200, 23);
			dtpMovement.TabIndex = 1;
			dtpMovement.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			// 
			// lblMovementDate
			// 
			lblMovementDate.Location = new System.Drawing.Point(0, 8);
			lblMovementDate.Name = "lblMovementDate";
			lblMovementDate.Size = new System.Drawing.Size(120, 23);
			lblMovementDate.StyleSetName = "MandatoryLabel";
			lblMovementDate.TabIndex = 587;
			lblMovementDate.Text = "Movement Date:";
			// 
			// hdrPedigree
			// 
			hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			hdrPedigree.Location = new System.Drawing.Point(0, 0);
			hdrPedigree.Name = "hdrPedigree";
			hdrPedigree.Size = new System.Drawing.Size(368, 24);
			hdrPedigree.TabIndex = 647;
			hdrPedigree.Title = "Movement details";
			// 
			// pnlAnimals
			// 
			pnlAnimals.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			pnlAnimals.ClientArea.Controls.Add(gridAnimals);
			pnlAnimals.ClientArea.Controls.Add(ctrAnimals);
			pnlAnimals.ClientArea.Controls.Add(ftrAnimals);
			pnlAnimals.ClientArea.Controls.Add(ultraPanel2);
			pnlAnimals.ClientArea.Controls.Add(dialogSectionHeader3);
			pnlAnimals.Location = new System.Drawing.Point(0, 48);
			pnlAnimals.Name = "pnlAnimals";
			pnlAnimals.Size = new System.Drawing.Size(368, 416);
			pnlAnimals.StyleSetName = "DialogPanel";
			pnlAnimals.TabIndex = 113;
			pnlAnimals.Tag = "1";
			pnlAnimals.Visible = false;
			// 
			// gridAnimals
			// 
			gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
			gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
			gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
			gridAnimals.LayoutName = null;
			gridAnimals.Location = new System.Drawing.Point(0, 78);
			gridAnimals.Name = "gridAnimals";
			gridAnimals.PhsLayout = null;
			gridAnimals.Size = new System.Drawing.Size(368, 314);
			gridAnimals.TabIndex = 14;
			gridAnimals.Text = "grid1";
			gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gridAnimals_InitializeLayout);
			gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(gridAnimals_InitializeRow);
			gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(gridAnimals_AfterCellListCloseUp);
			gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(gridAnimals_ClickCell);
			// 
			// ctrAnimals
			// 
			ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
			ctrAnimals.Location = new System.Drawing.Point(0, 392);
			ctrAnimals.Name = "ctrAnimals";
			ctrAnimals.Size = new System.Drawing.Size(368, 24);
			ctrAnimals.TabIndex = 660;
			// 
			// ftrAnimals
			// 
			ftrAnimals.BackColor = System.Drawing.Color.White;
			ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
			ftrAnimals.FixedFilter = "";
			ftrAnimals.Location = new System.Drawing.Point(0, 56);
			ftrAnimals.Name = "ftrAnimals";
			ftrAnimals.Size = new System.Drawing.Size(368, 22);
			ftrAnimals.TabIndex = 657;
			ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(ftrAnimals_FilterChanged);
			// 
			// ultraPanel2
			// 
			ultraPanel2.ClientArea.Controls.Add(btnCalves);
			ultraPanel2.ClientArea.Controls.Add(btnPrint);
			ultraPanel2.ClientArea.Controls.Add(btnCsv);
			ultraPanel2.ClientArea.Controls.Add(btnEid);
			ultraPanel2.ClientArea.Controls.Add(btnBatch);
			ultraPanel2.ClientArea.Controls.Add(btnGridSetup);
			ultraPanel2.ClientArea.Controls.Add(btnClear);
			ultraPanel2.ClientArea.Controls.Add(BarcodeReader);
			ultraPanel2.ClientArea.Controls.Add(btnAddAnimal);
			ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			ultraPanel2.Location = new System.Drawing.Point(0, 24);
			ultraPanel2.Name = "ultraPanel2";
			ultraPanel2.Size = new System.Drawing.Size(368, 32);
			ultraPanel2.StyleSetName = "Toolbar";
			ultraPanel2.TabIndex = 655;
			// 
			// btnCalves
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnCalves.Appearance = appearance4;
			btnCalves.Dock = System.Windows.Forms.DockStyle.Left;
			btnCalves.ImageSize = new System.Drawing.Size(24, 24);
			btnCalves.Location = new System.Drawing.Point(192, 0);
			btnCalves.Name = "btnCalves";
			btnCalves.RightLine = true;
			btnCalves.Size = new System.Drawing.Size(32, 32);
			btnCalves.StyleSetName = "Toolbar";
			btnCalves.TabIndex = 670;
			ultraToolTipInfo3.ToolTipText = "Add Calves at Foot";
			ToolTipController.SetUltraToolTip(btnCalves, ultraToolTipInfo3);
			btnCalves.Click += new System.EventHandler(btnCalves_Click);
			// 
			// btnPrint
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnPrint.Appearance = appearance5;
			btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
			btnPrint.ImageSize = new System.Drawing.Size(24, 24);
			btnPrint.Location = new System.Drawing.Point(160, 0);
			btnPrint.Name = "btnPrint";
			btnPrint.RightLine = true;
			btnPrint.Size = new System.Drawing.Size(32, 32);
			btnPrint.StyleSetName = "Toolbar";
			btnPrint.TabIndex = 668;
			ultraToolTipInfo4.ToolTipText = "Print Grid";
			ToolTipController.SetUltraToolTip(btnPrint, ultraToolTipInfo4);
			btnPrint.Click += new System.EventHandler(btnPrint_Click);
			// 
			// btnCsv
			// 
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnCsv.Appearance = appearance6;
			btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
			btnCsv.ImageSize = new System.Drawing.Size(24, 24);
			btnCsv.Location = new System.Drawing.Point(128, 0);
			btnCsv.Name = "btnCsv";
			btnCsv.RightLine = true;
			btnCsv.Size = new System.Drawing.Size(32, 32);
			btnCsv.StyleSetName = "Toolbar";
			btnCsv.TabIndex = 671;
			ultraToolTipInfo5.ToolTipText = "Import CSV File";
			ToolTipController.SetUltraToolTip(btnCsv, ultraToolTipInfo5);
			btnCsv.Click += new System.EventHandler(btnCsv_Click);
			// 
			// btnEid
			// 
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnEid.Appearance = appearance7;
			btnEid.Dock = System.Windows.Forms.DockStyle.Left;
			btnEid.ImageSize = new System.Drawing.Size(24, 24);
			btnEid.Location = new System.Drawing.Point(96, 0);
			btnEid.Name = "btnEid";
			btnEid.RightLine = true;
			btnEid.Size = new System.Drawing.Size(32, 32);
			btnEid.StyleSetName = "Toolbar";
			btnEid.TabIndex = 665;
			ultraToolTipInfo6.ToolTipText = "EID Reader";
			ToolTipController.SetUltraToolTip(btnEid, ultraToolTipInfo6);
			btnEid.Click += new System.EventHandler(btnEid_Click);
			// 
			// btnBatch
			// 
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnBatch.Appearance = appearance8;
			btnBatch.Dock = System.Windows.Forms.DockStyle.Left;
			btnBatch.ImageSize = new System.Drawing.Size(24, 24);
			btnBatch.Location = new System.Drawing.Point(64, 0);
			btnBatch.Name = "btnBatch";
			btnBatch.RightLine = true;
			btnBatch.Size = new System.Drawing.Size(32, 32);
			btnBatch.StyleSetName = "Toolbar";
			btnBatch.TabIndex = 1;
			ultraToolTipInfo7.ToolTipText = "Open Batch";
			ToolTipController.SetUltraToolTip(btnBatch, ultraToolTipInfo7);
			btnBatch.Click += new System.EventHandler(btnBatch_Click);
			// 
			// btnGridSetup
			// 
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnGridSetup.Appearance = appearance9;
			btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
			btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
			btnGridSetup.LeftLine = true;
			btnGridSetup.Location = new System.Drawing.Point(304, 0);
			btnGridSetup.Name = "btnGridSetup";
			btnGridSetup.Size = new System.Drawing.Size(32, 32);
			btnGridSetup.StyleSetName = "Toolbar";
			btnGridSetup.TabIndex = 667;
			btnGridSetup.TabStop = false;
			ultraToolTipInfo8.ToolTipText = "Grid Setup";
			ToolTipController.SetUltraToolTip(btnGridSetup, ultraToolTipInfo8);
			btnGridSetup.Click += new System.EventHandler(btnGridSetup_Click);
			// 
			// btnClear
			// 
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnClear.Appearance = appearance10;
			btnClear.Dock = System.Windows.Forms.DockStyle.Right;
			btnClear.ImageSize = new System.Drawing.Size(24, 24);
			btnClear.LeftLine = true;
			btnClear.Location = new System.Drawing.Point(336, 0);
			btnClear.Name = "btnClear";
			btnClear.Size = new System.Drawing.Size(32, 32);
			btnClear.StyleSetName = "Toolbar";
			btnClear.TabIndex = 2;
			btnClear.TabStop = false;
			ultraToolTipInfo9.ToolTipText = "Clear Animals";
			ToolTipController.SetUltraToolTip(btnClear, ultraToolTipInfo9);
			btnClear.Click += new System.EventHandler(btnClear_Click);
			// 
			// btnAddAnimal
			// 
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnAddAnimal.Appearance = appearance11;
			btnAddAnimal.Dock = System.Windows.Forms.DockStyle.Left;
			btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
			btnAddAnimal.Location = new System.Drawing.Point(0, 0);
			btnAddAnimal.Name = "btnAddAnimal";
			btnAddAnimal.RightLine = true;
			btnAddAnimal.Size = new System.Drawing.Size(32, 32);
			btnAddAnimal.StyleSetName = "Toolbar";
			btnAddAnimal.TabIndex = 0;
			ultraToolTipInfo10.ToolTipText = "Add Animal";
			ToolTipController.SetUltraToolTip(btnAddAnimal, ultraToolTipInfo10);
			btnAddAnimal.Click += new System.EventHandler(btnAddAnimal_Click);
			// 
			// dialogSectionHeader3
			// 
			dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			dialogSectionHeader3.Name = "dialogSectionHeader3";
			dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			dialogSectionHeader3.TabIndex = 649;
			dialogSectionHeader3.Title = "Cattle moved";
			// 
			// pnlNotes
			// 
			pnlNotes.Location = new System.Drawing.Point(0, 48);
			pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			pnlNotes.Name = "pnlNotes";
			pnlNotes.Size = new System.Drawing.Size(368, 416);
			pnlNotes.TabIndex = 114;
			pnlNotes.Visible = false;
			// 
			// pnlSummary
			// 
			pnlSummary.ClientArea.Controls.Add(ultraPanel1);
			pnlSummary.ClientArea.Controls.Add(ultraPanel3);
			pnlSummary.ClientArea.Controls.Add(dialogSectionHeader6);
			pnlSummary.ClientArea.Controls.Add(pnlDepartureReporter);
			pnlSummary.ClientArea.Controls.Add(summaryBox);
			pnlSummary.ClientArea.Controls.Add(dialogSectionHeader2);
			pnlSummary.Location = new System.Drawing.Point(0, 48);
			pnlSummary.Name = "pnlSummary";
			pnlSummary.Size = new System.Drawing.Size(368, 416);
			pnlSummary.StyleSetName = "DialogPanel";
			pnlSummary.TabIndex = 115;
			pnlSummary.Tag = "1";
			pnlSummary.Visible = false;
			// 
			// ultraPanel1
			// 
			ultraPanel1.ClientArea.Controls.Add(ultraLabel3);
			ultraPanel1.ClientArea.Controls.Add(ultraLabel1);
			ultraPanel1.ClientArea.Controls.Add(btnExportFile);
			ultraPanel1.ClientArea.Controls.Add(btnTransportCertificate);
			ultraPanel1.ClientArea.Controls.Add(dialogSectionHeader5);
			ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			ultraPanel1.Location = new System.Drawing.Point(0, 288);
			ultraPanel1.Name = "ultraPanel1";
			ultraPanel1.Size = new System.Drawing.Size(368, 104);
			ultraPanel1.TabIndex = 649;
			// 
			// ultraLabel3
			// 
			appearance12.TextVAlignAsString = "Middle";
			ultraLabel3.Appearance = appearance12;
			ultraLabel3.Location = new System.Drawing.Point(48, 64);
			ultraLabel3.Name = "ultraLabel3";
			ultraLabel3.Size = new System.Drawing.Size(272, 32);
			ultraLabel3.TabIndex = 668;
			ultraLabel3.Text = "Click to create a RalveLia export file";
			ultraLabel3.UseAppStyling = false;
			ultraLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ultraLabel1
			// 
			appearance13.TextVAlignAsString = "Middle";
			ultraLabel1.Appearance = appearance13;
			ultraLabel1.Location = new System.Drawing.Point(48, 32);
			ultraLabel1.Name = "ultraLabel1";
			ultraLabel1.Size = new System.Drawing.Size(272, 32);
			ultraLabel1.TabIndex = 666;
			ultraLabel1.Text = "Click to print a Transport Certificate";
			ultraLabel1.UseAppStyling = false;
			ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// btnExportFile
			// 
			appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnExportFile.Appearance = appearance14;
			btnExportFile.ImageSize = new System.Drawing.Size(24, 24);
			btnExportFile.Location = new System.Drawing.Point(8, 64);
			btnExportFile.Name = "btnExportFile";
			btnExportFile.Size = new System.Drawing.Size(32, 32);
			btnExportFile.StyleSetName = "DialogPanel";
			btnExportFile.TabIndex = 665;
			btnExportFile.TabStop = false;
			btnExportFile.Click += new System.EventHandler(btnExportFile_Click);
			// 
			// btnTransportCertificate
			// 
			appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnTransportCertificate.Appearance = appearance15;
			btnTransportCertificate.ImageSize = new System.Drawing.Size(24, 24);
			btnTransportCertificate.Location = new System.Drawing.Point(8, 32);
			btnTransportCertificate.Name = "btnTransportCertificate";
			btnTransportCertificate.Size = new System.Drawing.Size(32, 32);
			btnTransportCertificate.StyleSetName = "DialogPanel";
			btnTransportCertificate.TabIndex = 663;
			btnTransportCertificate.TabStop = false;
			btnTransportCertificate.Click += new System.EventHandler(btnTransportCertificate_Click);
			// 
			// dialogSectionHeader5
			// 
			dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
			dialogSectionHeader5.Name = "dialogSectionHeader5";
			dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
			dialogSectionHeader5.TabIndex = 650;
			dialogSectionHeader5.Title = "Reports";
			// 
			// ultraPanel3
			// 
			ultraPanel3.ClientArea.Controls.Add(label2);
			ultraPanel3.ClientArea.Controls.Add(chkRemoveMPen);
			ultraPanel3.ClientArea.Controls.Add(label1);
			ultraPanel3.ClientArea.Controls.Add(chkRemoveMGroup);
			ultraPanel3.ClientArea.Controls.Add(chkBatch);
			ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			ultraPanel3.Location = new System.Drawing.Point(0, 200);
			ultraPanel3.Name = "ultraPanel3";
			ultraPanel3.Size = new System.Drawing.Size(368, 88);
			ultraPanel3.TabIndex = 631;
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(40, 56);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(320, 23);
			label2.TabIndex = 661;
			label2.Text = "Remove from Management Pens";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkRemoveMPen
			// 
			chkRemoveMPen.Location = new System.Drawing.Point(16, 56);
			chkRemoveMPen.Name = "chkRemoveMPen";
			chkRemoveMPen.Size = new System.Drawing.Size(16, 23);
			chkRemoveMPen.TabIndex = 3;
			chkRemoveMPen.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(40, 32);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(320, 23);
			label1.TabIndex = 659;
			label1.Text = "Remove from Management Groups";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkRemoveMGroup
			// 
			chkRemoveMGroup.Location = new System.Drawing.Point(16, 32);
			chkRemoveMGroup.Name = "chkRemoveMGroup";
			chkRemoveMGroup.Size = new System.Drawing.Size(16, 23);
			chkRemoveMGroup.TabIndex = 2;
			// 
			// chkBatch
			// 
			chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chkBatch.Location = new System.Drawing.Point(0, 8);
			chkBatch.Name = "chkBatch";
			chkBatch.Size = new System.Drawing.Size(368, 24);
			chkBatch.TabIndex = 1;
			// 
			// dialogSectionHeader6
			// 
			dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			dialogSectionHeader6.Location = new System.Drawing.Point(0, 176);
			dialogSectionHeader6.Name = "dialogSectionHeader6";
			dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			dialogSectionHeader6.TabIndex = 655;
			dialogSectionHeader6.Title = "Actions";
			// 
			// pnlDepartureReporter
			// 
			pnlDepartureReporter.CrossCheckOverride = false;
			pnlDepartureReporter.Dock = System.Windows.Forms.DockStyle.Top;
			pnlDepartureReporter.Location = new System.Drawing.Point(0, 111);
			pnlDepartureReporter.Name = "pnlDepartureReporter";
			pnlDepartureReporter.Size = new System.Drawing.Size(368, 65);
			pnlDepartureReporter.TabIndex = 656;
			// 
			// summaryBox
			// 
			summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
			summaryBox.Location = new System.Drawing.Point(0, 24);
			summaryBox.Name = "summaryBox";
			summaryBox.QtyFontSize = 20F;
			summaryBox.Size = new System.Drawing.Size(368, 87);
			summaryBox.TabIndex = 652;
			// 
			// dialogSectionHeader2
			// 
			dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			dialogSectionHeader2.Name = "dialogSectionHeader2";
			dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			dialogSectionHeader2.TabIndex = 648;
			dialogSectionHeader2.Title = "Summary";
			// 
			// frmAddMovementOff
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			ClientSize = new System.Drawing.Size(368, 511);
			Controls.Add(pnlBasicDetails);
			Controls.Add(pnlAnimals);
			Controls.Add(pnlSummary);
			Controls.Add(pnlNotes);
			Name = "frmAddMovementOff";
			ShowSettings = true;
			Text = "Add Movement Off";
			Controls.SetChildIndex(pnlNotes, 0);
			Controls.SetChildIndex(pnlButtons, 0);
			Controls.SetChildIndex(pnlSummary, 0);
			Controls.SetChildIndex(pnlAnimals, 0);
			Controls.SetChildIndex(pnlBasicDetails, 0);
			pnlButtons.ResumeLayout(false);
			pnlBasicDetails.ClientArea.ResumeLayout(false);
			pnlBasicDetails.ResumeLayout(false);
			ultraPanel4.ClientArea.ResumeLayout(false);
			ultraPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(chkOwnership)).EndInit();
			panel8.ClientArea.ResumeLayout(false);
			panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(chkShowground)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ddHaulierRegNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtpMovement)).EndInit();
			pnlAnimals.ClientArea.ResumeLayout(false);
			pnlAnimals.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gridAnimals)).EndInit();
			ultraPanel2.ClientArea.ResumeLayout(false);
			ultraPanel2.ResumeLayout(false);
			pnlSummary.ClientArea.ResumeLayout(false);
			pnlSummary.ResumeLayout(false);
			ultraPanel1.ClientArea.ResumeLayout(false);
			ultraPanel1.ResumeLayout(false);
			ultraPanel3.ClientArea.ResumeLayout(false);
			ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(chkRemoveMPen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(chkRemoveMGroup)).EndInit();
			ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code
	}
}
