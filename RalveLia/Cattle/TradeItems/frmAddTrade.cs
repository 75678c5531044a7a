/*
 * Runs a wizard that records a batch of cattle as bought in and sold on in one trade movement. The
 * first page takes the date, origin, destination, haulier and reference. The Animals page fills a
 * grid bound to a BindingListView, by hand, barcode scan, EID reader or CSV import.
 * OnWizardValidation checks a page before it is left. Save then writes, for each row, the animal,
 * a purchase Trade, a sale Trade and optional SmTrade entries over one connection committed at the
 * end. Counts, checks and saves read trades.List, while the grid shows the filtered view, so code
 * that adds to the list must call UpdateView.
 */
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Cattle.Reports.Folders;
using RalveLia.Cattle.Reports.Grid;
using RalveLia.Common;
using RalveLia.Common.Grid;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Stock.StockValueItems;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Cattle;
using ValraLin.Data.Clinical.Bases;
using ValraLin.Data.Eartag;
using ValraLin.Data.Eartag.Cattle;
using ValraLin.Data.Eartag.Extensions;
using ValraLin.Data.Hardware;
using ValraLin.Data.Linq;
using ValraLin.Filter;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.HelpSystem;
using ValraLin.Panels;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using Farm = RalveLia.Data.Db.Farm;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Cattle.TradeItems
{
	/// <summary>
	/// Summary description for frmAddTrade.
	/// </summary>
	public class frmAddTrade : ValraLin.Forms.WizardForm
	{
		/// <summary>
		/// Holds every animal row of the trade. trades.List is the full set that Save, validation
		/// and the counter use, and the view over it is what the grid shows once a filter is
		/// applied.
		/// </summary>
		private BindingListView<TradeExtension> trades;
		private System.ComponentModel.IContainer components;
		private UltraPanel pnlBasicDetails;
		private UltraLabel ultraLabel27;
		/// <summary>
		/// Filled from the selected haulier's vehicle registration when the haulier changes; its
		/// text is written to both the purchase and the sale trade.
		/// </summary>
		private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
		private UltraLabel lblPurchaseDate;
		private UltraLabel ultraLabel33;
		private UltraTextEditor txtTradeReference;
		private UltraPanel panel8;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
		private UltraPanel pnlAnimals;
		private ValraLin.Grid.CyvirenEditGrid gridAnimals;
		private ValraLin.Panels.NotesSingle pnlNotes;
		private ValraLin.Controls.Editors.DateEditor dtpMovement;
		private UltraPanel pnlSummary;
		private DialogSectionHeader hdrPedigree;
		private DialogSectionHeader dialogSectionHeader2;
		private UltraPanel ultraPanel2;
		private ValraLin.Controls.Buttons.ImageButton btnEid;
		private ValraLin.Controls.Buttons.ImageButton btnClear;
		private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
		private ValraLin.Controls.BarcodeReader BarcodeReader;
		private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
		private ValraLin.Controls.Buttons.ImageButton btnPrint;
		private Strip ftrAnimals;
		private DialogSectionHeader dialogSectionHeader3;
		private SummaryBox summaryBox;
		private UltraPanel pnlCounter;
		private UltraLabel lblCounter;
		private UltraLabel lblBottom;
		private UltraLabel lblTop;
		private ValraLin.Controls.Buttons.ImageButton btnPopulate;
		private ValraLin.Controls.Buttons.ImageButton btnCsv;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
		private UltraPanel ultraPanel1;
		private DialogSectionHeader dialogSectionHeader1;
		private UltraLabel ultraLabel2;
		private UltraLabel ultraLabel1;
		/// <summary>
		/// Set from the destination location on each change of ddMovedTo. When ticked, Save queues
		/// an SmTrade for the sale movement of each animal.
		/// </summary>
		private UltraCheckEditor chkReportOn;
		/// <summary>
		/// Set from the origin location on each change of ddMovedFrom. When ticked, Save queues an
		/// SmTrade for the purchase movement of each animal.
		/// </summary>
		private UltraCheckEditor chkReportOff;
        /// <summary>
        /// Passed to AddError with ddMovedTo so the label is marked together with the dropdown when
        /// the destination fails validation.
        /// </summary>
        private LocationPrompt lblMovedTo;
        private LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;

        /// <summary>
        /// Form constructor
        /// </summary>
        public frmAddTrade()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Runs after InitializeComponent because every control it configures is created there.
			Preparation();
		}

		/// <summary>
		/// Public so the caller can read the queued entries once the wizard has saved. The setter
		/// is public too, so Save appends to whichever list is set at that time.
		/// </summary>
		public List<SmTrade> ScotMoveTrades { get; set; }

		/// <summary>
		/// Form preparation
		/// </summary>
		private void Preparation()
		{
			//
			// Header options
			//
			SetHeader("Add Trade Movement");

			// Created once here and only ever appended to by Save.
			ScotMoveTrades = new List<SmTrade>();

			//
			// Details grid
			//
			gridAnimals.LayoutName = this.GetType() + ".Animals";
			// The grid is bound to the view rather than the raw list. Items added straight to
			// trades.List do not show until UpdateView runs.
			gridAnimals.DataSource = trades = new BindingListView<TradeExtension>(new System.ComponentModel.BindingList<TradeExtension>());

			// Each button gets a normal image and a hot image from the 24x24 sets.
			btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
			btnEid.LoadImages(Common.Images.Size24x24.Normal.EidReader, Common.Images.Size24x24.Hot.EidReader);
			btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
			btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
			btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
			btnPopulate.LoadImages(Common.Images.Size24x24.Normal.Fill, Common.Images.Size24x24.Hot.Fill);
			btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

			// The movement date starts at today; the editor does not allow null, so Save and the
			// date-of-birth check always have a date to compare against.
			dtpMovement.Value = DateTime.Today;

			// Starts from the saved default haulier. OnClickSettings later compares against the
			// default to decide whether to follow a changed setting.
			ddHaulier.ContactId = Settings.Cattle.TradeHaulier;

			//
			// Add Wizard pages
			//
			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
			// Pages are added in the order of the Page constants, which OnWizardValidation and
			// OnWizardAfterNavigation switch on.
			wizard.AddPanel(Page.Animals, pnlAnimals);
			// The Notes page is only added when the setting is on. Page.Notes keeps its value
			// either way, and the settings dialog can toggle it later.
			if (Settings.Cattle.WizardPage.TradeNotes)
			{
				wizard.AddPanel(Page.Notes, pnlNotes);
			}
			wizard.AddPanel(Page.Summary, pnlSummary);

			// The other page panels start hidden in the designer, so bringing this one forward
			// makes Basic Details the page shown first.
			pnlBasicDetails.BringToFront();

			// The list is empty here, so the counter reads "0 Animals".
			UpdateCounter();
			ActiveControl = dtpMovement;
		}

		/// <summary>
		/// Checks both location dropdowns and reports whether the Basic Details page has any
		/// remaining errors. Called from OnWizardValidation when the user leaves the page.
		/// </summary>
		private bool ValidationBasicDetails()
		{
			// Earlier errors for this page are cleared first so a corrected field does not keep
			// failing.
			ClearErrors(Page.BasicDetails);

			MovedFrom_Validation();
			MovedTo_Validation();

			return CheckValidation(Page.BasicDetails);
		}

		/// <summary>
		/// Checks the Animals page and returns whether it passed. An empty list gives one error and
		/// skips the row checks; otherwise each grid row is checked for eartag, check digits and
		/// date of birth, then duplicate eartags are counted over the whole list.
		/// </summary>
		private bool ValidationAnimals()
		{
			// Shown while the checks run and cleared before returning.
			Status = "Validating";
			ClearErrors(Page.Animals);

			if (!trades.List.Any())
			{
				AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
			}
			else
			{
				//
				// Remove previous errors
				//
				gridAnimals.ClearErrors("Errors");

				// Every animal is saved, so the filter is cleared to bring all rows into the check.
				ftrAnimals.ClearFilters();

				// After ClearFilters the grid rows cover the whole list, so every row is checked.
				foreach (UltraGridRow row in gridAnimals.Rows)
				{
					// Each grid row's ListObject is the TradeExtension item it displays.
					var item = (TradeExtension) row.ListObject;

					// Clears the tip left on this row by an earlier run, so only current problems
					// are shown.
					gridAnimals.RemoveTip(row, "Errors");

					//
					// Eartag
					//
					if (item.Eartag.Empty())
					{
						// The same level value is passed to the page error and to the grid error,
						// so both report the problem alike.
						AddError(Page.Animals, new ValidationItem(string.Format("Eartag missing on row {0}", row.Index), 0));
						gridAnimals.AddError(row, 0, "Eartag missing", "Errors");
					}
					else
					{
						// The check digit is only tested when the tag parses as formatted. An
						// unformatted tag gets only the "may be incorrect" warning.
						var eTag = TagParser.ParseTag(item.Eartag);
						// An unformatted tag skips the check digit test below.
						if (!eTag.IsFormatted)
						{
							AddError(Page.Animals, new ValidationItem("Eartag " + item.Eartag + " may be incorrect", 1));
							gridAnimals.AddError(row, 1, "Eartag may be incorrect", "Errors");
						}
						else
						{
							//
							// Check Digit
							//
							int allowable;
							// allowable receives the expected check digit, which is quoted in the
							// message.
							if (!CheckDigit.Allowable(eTag.Wysiwyg, out allowable))
							{
								AddError(Page.Animals, new ValidationItem(string.Format("{0} - Incorrect eartag check digit, should be {1}", item.Eartag, allowable), 1));
								gridAnimals.AddError(row, 1, string.Format("Incorrect eartag check digit, should be {0}", allowable), "Errors");
							}
						}
					}

					//
					// Optional human eartag checks
					//
					int checkAllowable;
					// Dam and sire are checked only when filled in. Their messages name the
					// animal's own eartag so the row can be found.
					if (!item.GeneticDam.Empty() && !CheckDigit.Allowable(TagParser.ParseTag(item.GeneticDam).Wysiwyg, out checkAllowable))
					{
						AddError(Page.Animals, new ValidationItem(string.Format("{0} - Incorrect dam check digit, should be {1}", item.Eartag, checkAllowable), 1));
						gridAnimals.AddError(row, 1, string.Format("Incorrect dam check digit, should be {0}", checkAllowable), "Errors");
					}

					if (!item.Sire.Empty() && !CheckDigit.Allowable(TagParser.ParseTag(item.Sire).Wysiwyg, out checkAllowable))
					{
						AddError(Page.Animals, new ValidationItem(string.Format("{0} - Incorrect sire check digit, should be {1}", item.Eartag, checkAllowable), 0));
						gridAnimals.AddError(row, 0, string.Format("Incorrect sire check digit, should be {0}", checkAllowable), "Errors");
					}

					//
					// Date of birth
					//
					if (item.DateOfBirth > dtpMovement.Value)
					{
						AddError(Page.Animals, new ValidationItem(item.Eartag + " - Date of birth cannot be after movement date", 0));
						gridAnimals.AddError(row, 0, "Date of birth cannot be after movement date", "Errors");
					}
				}

				// Duplicates are counted over the whole underlying list and grouped on the eartag
				// text as held in each row. The grid upper-cases eartags, so case alone does not
				// split a group. A tag entered twice yields "<tag> is in the animal list 2 times".
				var groups = trades.List.GroupBy(x => x.Eartag).Where(g => g.Count() > 1).Select(y => new Duplicate<string, int>(y.Key, y.Count()));
				foreach (var group in groups)
				{
					AddError(Page.Animals, new ValidationItem(string.Format("{0} is in the animal list {1} times", group.Key, group.Count), 0));
				}
			}

			// Cleared before returning so the status line does not keep showing the validation
			// message.
			Status = string.Empty;
			return CheckValidation(Page.Animals);
		}

		/// <summary>
		/// Save the records
		/// </summary>
		protected override void Save()
		{
			// Writes the whole list to the database. For each row it loads or creates the animal,
			// copies the filled-in fields, saves it, then saves a purchase and a sale Trade and,
			// depending on the two Report ticks, SmTrade entries for them.
			Status = "Preparing Save";
			//
			// Temp constants
			//
			var maleValue = Settings.Cattle.TradeMaleDefault;
			var femaleValue = Settings.Cattle.TradeFemaleDefault;

			// Every animal and movement goes through this one connection. Commit is only reached
			// after the loop has finished, so an exception part-way never reaches it.
			using (var cn = Farm.Connection.DbConnection)
			{
				// The connection is opened before the loop so every update below runs inside it.
				cn.Open(true);

				// Progress runs from zero to the list count, advancing once per animal with
				// ProgressOne and closing with ProgressEnd.
				ProgressStart(trades.List.Count);

				Status = "Recording Trade Movements";

				// Walks the raw list, so rows hidden by the grid filter are saved too.
				foreach (var item in trades.List)
				{
					// Upper-cased before parsing so the load below finds the animal however the
					// tag was entered.
					var eTag = TagParser.ParseTag(item.Eartag.ToUpper());

					// An existing animal is loaded by its parsed tag, otherwise a new one is
					// created. Either way the eartag is stored in the parsed Wysiwyg form.
					var animal = AnimalFactory.Load(eTag.Wysiwyg) ?? new Animal();
					animal.Eartag = eTag.Wysiwyg;

					//
					// Update status
					//
					if (!item.Sex.Empty())
					{
						// Any non-empty sex other than "M" is treated as female.
						animal.CattleStatus = item.Sex == "M" ? maleValue : femaleValue;
					}

					//
					// Update date of birth.
					//
					if (item.DateOfBirth != null)
					{
						// Only filled-in fields overwrite the animal. For example, an existing
						// animal with a stored breed and a blank Breed cell keeps its stored
						// breed.
						animal.DateOfBirth = item.DateOfBirth ?? Constants.BLANK_DATE;
					}

					//
					// Breed.
					//
					if (!item.Breed.Empty())
					{
						animal.Breed = item.Breed;
					}

					//
					// Management Tag.
					//
					if (!item.ManagementTag.Empty())
					{
						animal.ManagementTag = item.ManagementTag;
					}

					//
					// Dam.
					//
					if (!item.GeneticDam.Empty())
					{
						// Dam and sire are stored in the same parsed Wysiwyg form as the eartag.
						animal.GeneticDam = TagParser.ParseTag(item.GeneticDam).Wysiwyg;
					}

					//
					// Sire.
					//
					if (!item.Sire.Empty())
					{
						animal.Sire = TagParser.ParseTag(item.Sire).Wysiwyg;
					}

					//
					// Load default daily rate
					//
					if (animal.DailyRate == 0M)
					{
						// A non-zero daily rate on an existing animal is kept; zero, as on a new
						// animal, takes the business default.
						animal.DailyRate = Globals.BusinessDetails.Cattle.DailyRate;
					}

					// The animal is saved before the trades because both movements reference it.
					animal.Update();

					//
					// Purchase records
					//
					var purchase = new Data.Cattle.Trade
					{
						Animal = animal,
						MovementDate = dtpMovement.Value,
						MovedFrom = ddMovedFrom.LocationId,
						MovedTo = ddMovedTo.LocationId,
						MovementDirection = 1,
						Haulier = ddHaulier.ContactId,
						HaulierRegNo = ddHaulierRegNo.Text,
						TradeReference = txtTradeReference.Text,
						TradePrice = -item.PurchasePrice,
						TradeNotes = pnlNotes.Notes
					};
					// Both movements are saved first because the SmTrade entries below point at
					// them.
					purchase.Update();

					// Mirrors the purchase except for direction 0 and a positive price. For a
					// purchase price of 500 and a sale price of 650, the purchase stores -500 and
					// the sale stores 650.
					var sale = new Data.Cattle.Trade
					{
						Animal = animal,
						MovementDate = dtpMovement.Value,
						MovedFrom = ddMovedFrom.LocationId,
						MovedTo = ddMovedTo.LocationId,
						MovementDirection = 0,
						Haulier = ddHaulier.ContactId,
						HaulierRegNo = ddHaulierRegNo.Text,
						TradeReference = txtTradeReference.Text,
						TradePrice = item.SalePrice,
						TradeNotes = pnlNotes.Notes
					};
					sale.Update();

					//
					// ScotMoves, now does it need it
					//
					if (chkReportOff.Checked)
					{
						// Queued against the purchase movement, which is saved above so the entry
						// can point at it.
						var smTrade = new SmTrade
						{
							Movement = purchase
						};
						((ISmApplication) smTrade).ApplicationType = 1000;
						smTrade.Update();
						// Every queued entry is collected here, which keeps them readable from the
						// form after Save returns.
						ScotMoveTrades.Add(smTrade);
					}

					//
					// SalesMoves
					//
					if (chkReportOn.Checked)
					{
						// Queued against the sale movement; when both ticks are set, each animal
						// gets two entries.
						var smTrade = new SmTrade
						{
							Movement = sale
						};
						((ISmApplication) smTrade).ApplicationType = 1001;
						smTrade.Update();
						ScotMoveTrades.Add(smTrade);
					}

					//
					// Lets make sure the animal is up to date for the benifit of the enxt arrival
					//
					animal.ReSync();

					// Advances the progress count by one animal.
					ProgressOne();
				}

				ProgressEnd();

				// Commits the work for every animal at once after the last row.
				cn.Commit();
			}
		}

		/// <summary>
		/// Generate default layout
		/// </summary>
		/// <returns></returns>
		protected GridLayoutTable DefaultLayout()
		{
			// Builds the layout used when no saved layout exists and when the setup dialog resets.
			// Each column is placed at layout.Count, so the order of the calls is the column
			// order, with the width and caption given.
			var layout = new GridLayoutTable();

			// The Errors and Remove columns are 24 wide with no caption, matching the columns
			// added in gridAnimals_InitializeLayout.
			layout.Add("Errors", false, layout.Count, 24, string.Empty);
			layout.Add("Eartag", false, layout.Count, 125, "Eartag");
			layout.Add("ManagementTag", false, layout.Count, 75, "MTag");
			layout.Add("DateOfBirth", false, layout.Count, 95, "DOB");
			layout.Add("Breed", false, layout.Count, 55, "Breed");
			layout.Add("Sex", false, layout.Count, 105, "Sex");
			layout.Add("GeneticDam", true, layout.Count, 125, "Dam");
			layout.Add("Sire", true, layout.Count, 125, "Sire");
			layout.Add("PurchasePrice", false, layout.Count, 75, "Purchase Price");
			layout.Add("SalePrice", false, layout.Count, 75, "Sale Price");
			layout.Add("Remove", false, layout.Count, 24, string.Empty);

			return layout;
		}

		/// <summary>
		/// Update counter
		/// </summary>
		private void UpdateCounter()
		{
			// Counts the raw list, not the filtered view. With 10 animals and a filter showing 3,
			// the label still reads "10 Animals".
			lblCounter.Text = string.Format("{0} Animals", trades.List.Count);
		}

		#region Overrides

		/// <summary>
		/// Runs the base key handling first, then adds a row on F4.
		/// </summary>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			// F4 adds a row only while the Animals page (index 1) is current.
			if (wizard.Current == 1 && e.KeyCode == Keys.F4)
			{
				AddAnimal();
			}
		}

		/// <summary>
		/// Opens the settings dialog and, on OK, applies the new haulier default, Notes page
		/// visibility and active breed list to the open wizard.
		/// </summary>
		protected override void OnClickSettings(EventArgs e)
		{
			base.OnClickSettings(e);
			// Ends any open cell edit so the pending value is committed before the settings dialog
			// runs and the breed list is rebuilt.
			gridAnimals.PerformAction(UltraGridAction.ExitEditMode);


			using (var frm = new frmAddTradeSettings())
			{
				// Cancelling the dialog leaves the form as it was.
				if (frm.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				// The haulier follows the new default only if the user had left it at the previous
				// default.
				if (ddHaulier.ContactId == frm.OriginalHaulier)
				{
					// For example, with the old default haulier still selected, a changed default
					// replaces it; a haulier the user picked is kept.
					ddHaulier.ContactId = Settings.Cattle.TradeHaulier;
				}

				// Adds or removes the Notes page to match the setting; the Notes page keeps index
				// 2 either way.
				PageVisibility(Page.Notes, Settings.Cattle.WizardPage.TradeNotes, pnlNotes);

				// The breed list is refilled in place, so the column keeps the same ValueList
				// object with the current active breeds.
				var breeds = (ValueList) gridAnimals.DisplayLayout.Bands[0].Columns["Breed"].ValueList;
				breeds.ValueListItems.Clear();
				var list = new ValraLin.Data.Cattle.Breeds(Settings.Cattle.ActiveBreeds).GetActiveList();
				foreach (var breed in list)
				{
					breeds.ValueListItems.Add(breed);
				}
			}
		}

		/// <summary>
		/// Saves the grid layout, including column changes made in Grid Setup, when the form
		/// closes.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			gridAnimals.SaveLayout();
		}

		/// <summary>
		/// Only Basic Details and Animals are validated here; for Notes and Summary e.Passed is
		/// left as the base set it.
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

		/// <summary>
		/// Resizes the form for each page after it is shown and sets focus where typing starts.
		/// </summary>
		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			switch (e.Index)
			{
				case Page.BasicDetails:
					// Basic Details, Notes and Summary use a fixed width of 384.
					ReSizeForm(384);
					ActiveControl = dtpMovement;
					break;

				case Page.Animals:
					// The width is the larger of 416 and the combined column width from Eartag
					// plus 165. For example, a combined width of 400 gives 565.
					ReSizeForm(Math.Max(416, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
					break;

				case Page.Notes:
					ReSizeForm(384);
					ActiveControl = pnlNotes;
					break;

				case Page.Summary:
					ReSizeForm(384);

					// The quantity shown is the full list count, filtered rows included, matching
					// what Save writes.
					summaryBox.Fill(trades.List.Count, "Date: " + dtpMovement.ShortDate, "From: " + ddMovedFrom.Text, "To: " + ddMovedTo.Text);
					break;
			}
		}

		#endregion Overrides

		#region Helpers

		/// <summary>
		/// Adds a blank row, scrolls to it and opens its Eartag cell for editing. Used by the Add
		/// Animal button and F4.
		/// </summary>
		private void AddAnimal()
		{
			// Added through the view so the new row appears at once and its Eartag cell can be
			// activated for typing.
			trades.Add(new TradeExtension());
			trades.UpdateView();

			// Null only when the grid has no rows, in which case there is no cell to open.
			var lastRow = ScrollToLastAddition();
			if (lastRow == null)
			{
				return;
			}

			lastRow.Cells["Eartag"].Activate();
			// Editing starts at once so the user can type the eartag without clicking.
			gridAnimals.PerformAction(UltraGridAction.EnterEditMode);
		}

		/// <summary>
		/// Adds to the raw list without refreshing the view, so callers must call UpdateView
		/// afterwards. Sex is always set to "M" or "F" from the read status.
		/// </summary>
		private void AddEid(List<ReadItem> tags)
		{
			// Each read item becomes one row; rows already in the list are not checked for
			// duplicates here, which is left to ValidationAnimals.
			foreach (ReadItem reader in tags)
			{
				// Only the eartag is parsed here; dam and sire are stored as read and parsed when
				// Save runs.
				var newTrade = new TradeExtension
				{
					Eartag = TagParser.ParseTag(reader.EarTag).Wysiwyg,
					ManagementTag = reader.MTag,
					DateOfBirth = reader.DateOfBirth,
					Breed = reader.Breed,
					Sex = RalveLia.Data.Cattle.Enums.CattleStatus.IsMale(reader.CattleStatus) ? "M" : "F",
					GeneticDam = reader.GeneticDam,
					Sire = reader.Sire
				};
				trades.List.Add(newTrade);
			}
			UpdateCounter();
		}

		/// <summary>
		/// Returns No for an empty list so imports go ahead. No keeps the list and the import
		/// appends to it, Cancel aborts the import, and Yes empties the list.
		/// </summary>
		private DialogResult ClearAnimals()
		{
			if (!trades.List.Any())
			{
				return DialogResult.No;
			}

			// Yes, No and Cancel are all offered; only Yes changes the list.
			var result = CyvirenMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

			if (result != DialogResult.Yes)
			{
				return result;
			}

			// The list is cleared, the view refreshed and the counter reset together, so the grid
			// and label show zero.
			trades.List.Clear();
			trades.UpdateView();
			UpdateCounter();
			return result;
		}

		/// <summary>
		/// Returns the last grid row, scrolling it into view when the TradeScrollToLast setting is
		/// on. Returns null for an empty grid.
		/// </summary>
		private UltraGridRow ScrollToLastAddition()
		{
			if (gridAnimals.Rows.Count == 0)
			{
				return null;
			}

			// The last row in the grid's current order, after any sort or filter.
			var row = gridAnimals.Rows[gridAnimals.Rows.Count - 1];

			if (!Settings.Cattle.TradeScrollToLast || gridAnimals.Rows.Count == 0)
			{
				return row;
			}

			// The row is brought into view first, then the region scrolls to its last row.
			gridAnimals.DisplayLayout.RowScrollRegions[0].ScrollRowIntoView(row);
			gridAnimals.DisplayLayout.RowScrollRegions[0].Scroll(RowScrollAction.LastRow);

			return row;
		}

		#endregion Helpers

		#region Events

		private void btnAddAnimal_Click(object sender, EventArgs e)
		{
			AddAnimal();
		}

		/// <summary>
		/// Adds one animal from a scanned barcode unless its eartag is already in the list.
		/// </summary>
		private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
		{
			// A barcode that does not parse gives null and is ignored.
			var barcode = Barcode.Parse(e.Barcode);

			if (barcode == null)
			{
				return;
			}

			var tag = TagParser.ParseTag(barcode.Eartag);

			// Compared against the parsed Wysiwyg form, which is the form scanned rows are stored
			// in.
			if (trades.List.FirstOrDefault(item => item.Eartag == tag.Wysiwyg) != null)
			{
				// A duplicate scan only shows this message; the list is left as it was.
				CyvirenMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				UpdateCounter();
				return;
			}

			// The new row holds the parsed tag so later scans of the same animal match it.
			var newAnimal = new TradeExtension {Eartag = tag.Wysiwyg};

			// Only high-density barcodes carry birth date, sex and breed. Others add the eartag
			// alone.
			if (barcode.HighDensity)
			{
				newAnimal.DateOfBirth = barcode.DateOfBirth;
				newAnimal.Sex = RalveLia.Data.Cattle.Enums.CattleStatus.IsMale(barcode.Status) ? "M" : "F";
				newAnimal.Breed = barcode.Breed;
			}

			trades.List.Add(newAnimal);
			// The view is refreshed before scrolling so the new row exists in the grid.
			trades.UpdateView();

			ScrollToLastAddition();
			UpdateCounter();
		}

		/// <summary>
		/// Optionally clears the list, then adds every tag read by the EID reader dialog.
		/// </summary>
		private void btnEid_Click(object sender, EventArgs e)
		{
			// Only Cancel stops here; with No the read tags are appended to the current list.
			if (ClearAnimals() == DialogResult.Cancel)
			{
				return;
			}

			using (var frm = new frmRead(true))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// AddEid adds to the raw list, so the UpdateView below is what shows the new
					// rows.
					AddEid(frm.Tags);
				}
			}

			// Runs whether or not tags were read, so the grid always matches the list after the
			// button.
			trades.UpdateView();
		}

		/// <summary>
		/// Optionally clears the list, then imports rows from a chosen file through the CSV import
		/// dialog.
		/// </summary>
		private void btnCsv_Click(object sender, EventArgs e)
		{
			if (ClearAnimals() == DialogResult.Cancel)
			{
				return;
			}

			// The filter lists csv, txt, xls and xlsx files together, with All Files as a second
			// choice.
			using (var openFileDialog = new OpenFileDialog {Title = "Import CSV", Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*"})
			{
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					using (var frm = new frmImportCsv(openFileDialog.FileName, false))
					{
						// These flags choose which extra columns the import dialog shows alongside
						// the eartag.
						frm.DisplayColumns.CattleStatus = true;
						frm.DisplayColumns.Breed = true;
						frm.DisplayColumns.DateOfBirth = true;
						frm.DisplayColumns.ManagementTag = true;
						frm.DisplayColumns.GeneticDam = true;
						frm.DisplayColumns.Sire = true;
						frm.DisplayColumns.Herd = true;
						frm.DisplayColumns.Colour = true;
						frm.DisplayColumns.Price = true;

						if (frm.ShowDialog() == DialogResult.OK)
						{
							// Imported rows go through the same AddEid path as EID reads, so sex
							// is set to "M" or "F" from the read status.
							AddEid(frm.ReadItems);
						}
					}
				}
			}

			trades.UpdateView();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			gridAnimals.PrintGrid();
		}

		/// <summary>
		/// Opens the populate dialog over the listed items and refreshes the grid on OK.
		/// </summary>
		private void btnPopulate_Click(object sender, EventArgs e)
		{
			// Commits any cell still being edited so the dialog sees its value.
			gridAnimals.PerformAction(UltraGridAction.ExitEditMode);

			// Only a view refresh follows OK, so the populate dialog's changes must land on the
			// listed items themselves.
			using (var frm = new frmPopulateTrade(trades.ToList()))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					trades.UpdateView();
				}
			}
		}

		/// <summary>
		/// Opens grid setup with DefaultLayout for resets, then resizes the form to the new column
		/// widths.
		/// </summary>
		private void btnGridSetup_Click(object sender, EventArgs e)
		{
			// Errors and Remove are passed to the setup dialog by name together with the grid and
			// its filter strip.
			using (var frm = new ValraLin.Grid.Layout.frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, new[] {"Errors", "Remove"}))
			{
				frm.ShowDialog();
			}

			// Same width formula as the Animals page, with a floor of 374 instead of 416.
			ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
		}

		/// <summary>
		/// Asks before clearing; the answer is not needed here.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			ClearAnimals();
		}

		/// <summary>
		/// Configures the animal band when the grid binds: extra columns, editors, widths, breed
		/// list, limits, casing, null handling and colours, then loads the saved or default layout.
		/// </summary>
		private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var animalBand = e.Layout.Bands[0];

			//
			// You have to use the short names here... tsk
			//
			animalBand.AddColumnErrors();
			// Adds the Remove column whose cell clicks gridAnimals_ClickCell handles.
			animalBand.AddColumnRemove();

			// Both prices use a currency editor.
			animalBand.Columns["PurchasePrice"].EditorComponent = animalBand.CreatreCurrencyEditor(false);
			animalBand.Columns["SalePrice"].EditorComponent = animalBand.CreatreCurrencyEditor(false);
			// Sex uses a gender editor, whose values Save compares with "M".
			animalBand.Columns["Sex"].EditorComponent = animalBand.CreateGenderEditor(false);

			// Fixed widths for the columns other than Eartag.
			animalBand.Columns["ManagementTag"].StaticWidth(75);
			animalBand.Columns["DateOfBirth"].StaticWidth(95);
			animalBand.Columns["Breed"].StaticWidth(55);
			animalBand.Columns["Sex"].StaticWidth(65);
			animalBand.Columns["GeneticDam"].StaticWidth(135);
			animalBand.Columns["Sire"].StaticWidth(135);
			animalBand.Columns["PurchasePrice"].StaticWidth(75);
			animalBand.Columns["SalePrice"].StaticWidth(75);

			// The breed list is built from the active breeds in settings; OnClickSettings refills
			// this same list later.
			animalBand.Columns["Breed"].CreateValueList(new ValraLin.Data.Cattle.Breeds(Settings.Cattle.ActiveBreeds).GetActiveList());
			// DropDownList style limits Breed to values in the list.
			animalBand.Columns["Breed"].Style = ColumnStyle.DropDownList;

			// Tag text columns accept at most 20 characters.
			animalBand.Columns["ManagementTag"].MaxLength = 20;
			animalBand.Columns["GeneticDam"].MaxLength = 20;
			animalBand.Columns["Sire"].MaxLength = 20;
			// These bounds match the range quoted in the date error message.
			animalBand.Columns["DateOfBirth"].MinValue = new DateTime(1900, 1, 1);
			animalBand.Columns["DateOfBirth"].MaxValue = new DateTime(3000, 1, 1);

			// Tags are upper-cased on entry so scanned, typed and imported tags compare alike.
			animalBand.Columns["Eartag"].CharacterCasing = CharacterCasing.Upper;
			animalBand.Columns["GeneticDam"].CharacterCasing = CharacterCasing.Upper;
			animalBand.Columns["Sire"].CharacterCasing = CharacterCasing.Upper;
			animalBand.Columns["DateOfBirth"].Style = ColumnStyle.Date;

			// A cleared text cell becomes an empty string, which the Empty checks in validation
			// and Save treat as not filled in.
			animalBand.Columns["Eartag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			animalBand.Columns["ManagementTag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			// DateOfBirth uses Nothing so a cleared cell becomes null rather than an empty string.
			animalBand.Columns["DateOfBirth"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			animalBand.Columns["GeneticDam"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			animalBand.Columns["Sire"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			animalBand.Columns["Breed"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

			// Editable text columns share the edit colour and are left-aligned.
			animalBand.CellAppearance(Settings.Application.EditColour, HAlign.Left,
									  new[] {
										  "Eartag",
										  "ManagementTag",
										  "Breed",
										  "Sex",
										  "DateOfBirth",
										  "GeneticDam",
										  "Sire"
									  });

			// Price columns share the edit colour and are right-aligned.
			animalBand.CellAppearance(Settings.Application.EditColour, HAlign.Right,
									  new[] {
										  "PurchasePrice",
										  "SalePrice"
									  });


			// Remove stays pinned to the right edge while the other columns scroll.
			e.Layout.PinColumnsRight(new[] {"Remove"});
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			// Runs after the columns are configured. Without a saved layout, DefaultLayout is
			// used.
			gridAnimals.LoadLayout(true, DefaultLayout);

			// Ties the filter strip to this grid; its changes reach trades through
			// ftrAnimals_FilterChanged.
			ftrAnimals.Grid = gridAnimals;
		}

		/// <summary>
		/// Refreshes the view and the counter after every committed cell edit, so sorting and
		/// filtering take in the new value.
		/// </summary>
		private void gridAnimals_AfterCellUpdate(object sender, CellEventArgs e)
		{
			trades.UpdateView();
			UpdateCounter();
		}

		/// <summary>
		/// Handles clicks on the Remove column only; clicks on other cells fall through with no
		/// action.
		/// </summary>
		private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
		{
			//
			// Remove
			//
			if (e.Cell.Column.Key == "Remove")
			{
				var item = (TradeExtension) e.Cell.Row.ListObject;

				// Removal needs a Yes; any other answer leaves the row.
				if (CyvirenMessageDialog.Show("Remove", "Are you sure you want to remove animal " + item.Eartag + " from the list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}

				// Removed from the raw list, then the view and counter are refreshed to match.
				trades.List.Remove(item);
				trades.UpdateView();
				UpdateCounter();
			}
		}

		/// <summary>
		/// Runs when a cell's dropdown list closes.
		/// </summary>
		private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e)
		{
			// Leaving and re-entering edit mode commits the value picked from the dropdown while
			// keeping the cell editable.
			gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
			gridAnimals.PerformAction(UltraGridAction.EnterEditMode);
		}

		/// <summary>
		/// Handles values the grid cannot convert. Only the DateOfBirth column is handled here;
		/// other columns keep the grid's default error handling.
		/// </summary>
		private void gridAnimals_CellDataError(object sender, CellDataErrorEventArgs e)
		{
			var cell = gridAnimals.ActiveCell;
			// Any other column returns here and keeps the grid's default error handling.
			if (cell.Column.Key != "DateOfBirth")
			{
				return;
			}

			// The date mask leaves separators and placeholders in the text, so an untouched or
			// cleared cell such as "__/__/____" reduces to an empty string. It is then accepted as
			// null with no error.
			var unmasked = cell.Text.Replace("/", "").Replace("_", "");

			if (unmasked.Empty())
			{
				// An empty date is accepted quietly and editing ends, leaving the cell null.
				e.RaiseErrorEvent = false;
				e.RestoreOriginalValue = false;
				e.StayInEditMode = false;
			}
			else
			{
				CyvirenMessageDialog.Show("Date Format Error", "Invalid date - " + cell.Text + Environment.NewLine + "Please enter a valid date between 01/01/1900 and 01/01/3000", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// The grid's own error message is replaced by the dialog above.
				e.RaiseErrorEvent = false;
				// Any other unparsable text brings back the previous value and keeps the cell in
				// edit mode, so the user can correct it.
				e.RestoreOriginalValue = true;
				e.StayInEditMode = true;
			}
		}

		/// <summary>
		/// Runs on every change of the origin, so picking a new origin resets any manual change to
		/// Report Off.
		/// </summary>
		private void ddMovedFrom_ValueChanged(object sender, EventArgs e)
		{
			// The Report Off tick follows whether the origin is a trade partner, and Report On
			// follows the destination. The user can still change either afterwards.
			this.chkReportOff.Checked = SmTradePartnerFactory.IsSmTradeParter(ddMovedFrom.LocationId);
		}

		/// <summary>
		/// Runs on every change of the destination, so picking a new destination resets any manual
		/// change to Report On.
		/// </summary>
		private void ddMovedTo_ValueChanged(object sender, EventArgs e)
		{
			chkReportOn.Checked = SmTradePartnerFactory.IsSmTradeParter(ddMovedTo.LocationId);
		}

		/// <summary>
		/// Copies the chosen haulier's vehicle registration into the Reg No box.
		/// </summary>
		private void ddHaulier_ValueChanged(object sender, EventArgs e)
		{
			var contact = Globals.Contacts.FirstOrDefault(item => item.ContactId == ddHaulier.ContactId);
			// A contact id with no match leaves the Reg No box as it is.
			if (contact == null)
			{
				return;
			}

			//
			// Update the reg no
			//
			if (!contact.VehicleReg.Empty())
				ddHaulierRegNo.Text = contact.VehicleReg;
		}


		/// <summary>
		/// Sets the view's filter; trades.List keeps every row.
		/// </summary>
		private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			trades.Filter = e.FilterString;
		}

		#endregion

		#region Validation Events

		/// <summary>
		/// Runs the same check as page validation when focus leaves the dropdown, so errors show
		/// before Next; the event is not cancelled, so focus still moves.
		/// </summary>
		private void ddMovedFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			MovedFrom_Validation();
		}

		private void ddMovedTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			MovedTo_Validation();
		}

		/// <summary>
		/// Clears this dropdown's own error first, so a fixed value stops showing it.
		/// </summary>
		private void MovedFrom_Validation()
		{
			ClearError(Page.BasicDetails, ddMovedFrom);
			if (ddMovedFrom.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved from", 0), ddMovedFrom, lblMovedFrom);
			}
		}

		/// <summary>
		/// Clears its own error, then checks for a missing destination and for a destination equal
		/// to the origin.
		/// </summary>
		private void MovedTo_Validation()
		{
			ClearError(Page.BasicDetails, ddMovedTo);
			if (ddMovedTo.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved to", 0), ddMovedTo, lblMovedTo);
				// With no destination there is nothing to compare, so the same-location check is
				// skipped.
				return;
			}

			// Moving to the same location it came from is rejected. This only runs once both
			// locations are selected.
			if (ddMovedTo.LocationId == ddMovedFrom.LocationId)
			{
				AddError(Page.BasicDetails, ValidationMessage.Same("Location moved from", "to", 1), ddMovedTo, lblMovedTo);
			}
		}

		#endregion

		/// <summary>
		/// KeyUp handler shared by the Basic Details inputs; it passes the key to the base form's
		/// NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only when disposing is true and it was created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base form disposes the rest after the designer container.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Creates the controls, places the four page panels at the same point and wires every
		/// event handler used above. The Animals, Notes and Summary panels start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate values for all the cattle in this purchase", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.chkReportOn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkReportOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
			this.dtpMovement = new ValraLin.Controls.Editors.DateEditor();
			this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
			this.txtTradeReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
			this.gridAnimals = new ValraLin.Grid.CyvirenEditGrid();
			this.pnlCounter = new Infragistics.Win.Misc.UltraPanel();
			this.lblCounter = new Infragistics.Win.Misc.UltraLabel();
			this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
			this.lblTop = new Infragistics.Win.Misc.UltraLabel();
			this.ftrAnimals = new ValraLin.Filter.Strip();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
			this.btnPopulate = new ValraLin.Controls.Buttons.ImageButton();
			this.btnCsv = new ValraLin.Controls.Buttons.ImageButton();
			this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
			this.BarcodeReader = new ValraLin.Controls.BarcodeReader();
			this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
			this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
			this.btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
			this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
			this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkReportOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReportOff)).BeginInit();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTradeReference)).BeginInit();
			this.pnlAnimals.ClientArea.SuspendLayout();
			this.pnlAnimals.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
			this.pnlCounter.ClientArea.SuspendLayout();
			this.pnlCounter.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlButtons
			//
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			//
			// pnlBasicDetails
			//
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 103;
			this.pnlBasicDetails.Tag = "1";
			//
			// ultraPanel1
			//
			this.ultraPanel1.ClientArea.Controls.Add(this.chkReportOn);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkReportOff);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 184);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 184);
			this.ultraPanel1.TabIndex = 648;
			//
			// chkReportOn
			//
			this.chkReportOn.Location = new System.Drawing.Point(128, 56);
			this.chkReportOn.Name = "chkReportOn";
			this.chkReportOn.Size = new System.Drawing.Size(24, 20);
			this.chkReportOn.TabIndex = 1;
			//
			// chkReportOff
			//
			this.chkReportOff.Location = new System.Drawing.Point(128, 32);
			this.chkReportOff.Name = "chkReportOff";
			this.chkReportOff.Size = new System.Drawing.Size(24, 20);
			this.chkReportOff.TabIndex = 1;
			//
			// dialogSectionHeader1
			//
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 648;
			this.dialogSectionHeader1.Title = "ScotMoves";
			//
			// ultraLabel2
			//
			this.ultraLabel2.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 587;
			this.ultraLabel2.Text = "Report On:";
			//
			// ultraLabel1
			//
			this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 587;
			this.ultraLabel1.Text = "Report Off:";
			//
			// panel8
			//
			this.panel8.ClientArea.Controls.Add(this.lblMovedTo);
			this.panel8.ClientArea.Controls.Add(this.lblMovedFrom);
			this.panel8.ClientArea.Controls.Add(this.lblHaulier);
			this.panel8.ClientArea.Controls.Add(this.ddHaulier);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel27);
			this.panel8.ClientArea.Controls.Add(this.ddMovedTo);
			this.panel8.ClientArea.Controls.Add(this.ddHaulierRegNo);
			this.panel8.ClientArea.Controls.Add(this.ddMovedFrom);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel33);
			this.panel8.ClientArea.Controls.Add(this.dtpMovement);
			this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
			this.panel8.ClientArea.Controls.Add(this.txtTradeReference);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 160);
			this.panel8.TabIndex = 2;
			//
			// ddHaulier
			//
			this.ddHaulier.Location = new System.Drawing.Point(128, 80);
			this.ddHaulier.Name = "ddHaulier";
			this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Haulier;
			this.ddHaulier.Size = new System.Drawing.Size(232, 23);
			this.ddHaulier.TabIndex = 5;
			this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
			this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
			// ddMovedTo
			//
			this.ddMovedTo.Location = new System.Drawing.Point(128, 56);
			this.ddMovedTo.Name = "ddMovedTo";
			this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
			this.ddMovedTo.TabIndex = 648;
			this.ddMovedTo.ValueChanged += new System.EventHandler(this.ddMovedTo_ValueChanged);
			this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
			//
			// ddHaulierRegNo
			//
			this.ddHaulierRegNo.AutoSize = false;
			this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
			this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 104);
			this.ddHaulierRegNo.MaxLength = 20;
			this.ddHaulierRegNo.Name = "ddHaulierRegNo";
			this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
			this.ddHaulierRegNo.TabIndex = 6;
			this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			//
			// ddMovedFrom
			//
			this.ddMovedFrom.Location = new System.Drawing.Point(128, 32);
			this.ddMovedFrom.Name = "ddMovedFrom";
			this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
			this.ddMovedFrom.TabIndex = 646;
			this.ddMovedFrom.ValueChanged += new System.EventHandler(this.ddMovedFrom_ValueChanged);
			this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
			//
			// ultraLabel33
			//
			this.ultraLabel33.Location = new System.Drawing.Point(0, 128);
			this.ultraLabel33.Name = "ultraLabel33";
			this.ultraLabel33.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel33.StyleSetName = "OptionalLabel";
			this.ultraLabel33.TabIndex = 641;
			this.ultraLabel33.Text = "Trade Reference:";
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
			// lblPurchaseDate
			//
			this.lblPurchaseDate.Location = new System.Drawing.Point(0, 8);
			this.lblPurchaseDate.Name = "lblPurchaseDate";
			this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
			this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
			this.lblPurchaseDate.TabIndex = 587;
			this.lblPurchaseDate.Text = "Movement Date:";
			//
			// txtTradeReference
			//
			this.txtTradeReference.AutoSize = false;
			this.txtTradeReference.Location = new System.Drawing.Point(128, 128);
			this.txtTradeReference.MaxLength = 30;
			this.txtTradeReference.Name = "txtTradeReference";
			this.txtTradeReference.Size = new System.Drawing.Size(200, 23);
			this.txtTradeReference.TabIndex = 8;
			this.txtTradeReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
			this.pnlAnimals.ClientArea.Controls.Add(this.pnlCounter);
			this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
			this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
			this.pnlAnimals.Name = "pnlAnimals";
			this.pnlAnimals.Size = new System.Drawing.Size(344, 416);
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
			this.gridAnimals.CyvirenLayout = null;
			this.gridAnimals.Size = new System.Drawing.Size(344, 314);
			this.gridAnimals.TabIndex = 14;
			this.gridAnimals.Text = "grid1";
			this.gridAnimals.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellUpdate);
			this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
			this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellListCloseUp);
			this.gridAnimals.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.gridAnimals_CellDataError);
			this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
			//
			// pnlCounter
			//
			this.pnlCounter.ClientArea.Controls.Add(this.lblCounter);
			this.pnlCounter.ClientArea.Controls.Add(this.lblBottom);
			this.pnlCounter.ClientArea.Controls.Add(this.lblTop);
			this.pnlCounter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlCounter.Location = new System.Drawing.Point(0, 392);
			this.pnlCounter.Name = "pnlCounter";
			this.pnlCounter.Size = new System.Drawing.Size(344, 24);
			this.pnlCounter.TabIndex = 664;
			//
			// lblCounter
			//
			this.lblCounter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCounter.Location = new System.Drawing.Point(0, 1);
			this.lblCounter.Name = "lblCounter";
			this.lblCounter.Size = new System.Drawing.Size(344, 22);
			this.lblCounter.StyleSetName = "PanelHeader";
			this.lblCounter.TabIndex = 632;
			this.lblCounter.Text = "0 Animals";
			//
			// lblBottom
			//
			this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblBottom.Location = new System.Drawing.Point(0, 23);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Size = new System.Drawing.Size(344, 1);
			this.lblBottom.StyleSetName = "DialogDividerLabel";
			this.lblBottom.TabIndex = 633;
			this.lblBottom.Visible = false;
			//
			// lblTop
			//
			this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTop.Location = new System.Drawing.Point(0, 0);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(344, 1);
			this.lblTop.StyleSetName = "DialogDividerLabel";
			this.lblTop.TabIndex = 634;
			//
			// ftrAnimals
			//
			this.ftrAnimals.BackColor = System.Drawing.Color.White;
			this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrAnimals.FixedFilter = "";
			this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
			this.ftrAnimals.Name = "ftrAnimals";
			this.ftrAnimals.Size = new System.Drawing.Size(344, 22);
			this.ftrAnimals.TabIndex = 657;
			this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
			//
			// ultraPanel2
			//
			this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnPopulate);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnCsv);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnEid);
			this.ultraPanel2.ClientArea.Controls.Add(this.BarcodeReader);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnGridSetup);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAnimal);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(344, 32);
			this.ultraPanel2.StyleSetName = "Toolbar";
			this.ultraPanel2.TabIndex = 656;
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
			ultraToolTipInfo1.ToolTipText = "Print Grid";
			this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo1);
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			//
			// btnPopulate
			//
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPopulate.Appearance = appearance5;
			this.btnPopulate.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPopulate.ImageSize = new System.Drawing.Size(24, 24);
			this.btnPopulate.Location = new System.Drawing.Point(128, 0);
			this.btnPopulate.Name = "btnPopulate";
			this.btnPopulate.RightLine = true;
			this.btnPopulate.Size = new System.Drawing.Size(32, 32);
			this.btnPopulate.StyleSetName = "Toolbar";
			this.btnPopulate.TabIndex = 671;
			ultraToolTipInfo2.ToolTipText = "Populate values for all the cattle in this purchase";
			this.ToolTipController.SetUltraToolTip(this.btnPopulate, ultraToolTipInfo2);
			this.btnPopulate.Click += new System.EventHandler(this.btnPopulate_Click);
			//
			// btnCsv
			//
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnCsv.Appearance = appearance6;
			this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnCsv.ImageSize = new System.Drawing.Size(24, 24);
			this.btnCsv.Location = new System.Drawing.Point(96, 0);
			this.btnCsv.Name = "btnCsv";
			this.btnCsv.RightLine = true;
			this.btnCsv.Size = new System.Drawing.Size(32, 32);
			this.btnCsv.StyleSetName = "Toolbar";
			this.btnCsv.TabIndex = 673;
			ultraToolTipInfo3.ToolTipText = "Import CSV File";
			this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo3);
			this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
			//
			// btnEid
			//
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnEid.Appearance = appearance7;
			this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnEid.ImageSize = new System.Drawing.Size(24, 24);
			this.btnEid.Location = new System.Drawing.Point(64, 0);
			this.btnEid.Name = "btnEid";
			this.btnEid.RightLine = true;
			this.btnEid.Size = new System.Drawing.Size(32, 32);
			this.btnEid.StyleSetName = "Toolbar";
			this.btnEid.TabIndex = 665;
			ultraToolTipInfo4.ToolTipText = "EID Reader";
			this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo4);
			this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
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
			ultraToolTipInfo5.ToolTipText = "Barcode Reader";
			this.ToolTipController.SetUltraToolTip(this.BarcodeReader, ultraToolTipInfo5);
			this.BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(this.BarcodeReader_BarcodeRead);
			//
			// btnGridSetup
			//
			this.btnGridSetup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnGridSetup.Appearance = appearance8;
			this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
			this.btnGridSetup.LeftLine = true;
			this.btnGridSetup.Location = new System.Drawing.Point(280, 0);
			this.btnGridSetup.Name = "btnGridSetup";
			this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
			this.btnGridSetup.StyleSetName = "Toolbar";
			this.btnGridSetup.TabIndex = 667;
			this.btnGridSetup.TabStop = false;
			ultraToolTipInfo6.ToolTipText = "Grid Setup";
			this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo6);
			this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
			//
			// btnClear
			//
			this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnClear.Appearance = appearance9;
			this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
			this.btnClear.LeftLine = true;
			this.btnClear.Location = new System.Drawing.Point(312, 0);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(32, 32);
			this.btnClear.StyleSetName = "Toolbar";
			this.btnClear.TabIndex = 2;
			this.btnClear.TabStop = false;
			ultraToolTipInfo7.ToolTipText = "Clear Animals";
			this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo7);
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
			ultraToolTipInfo8.ToolTipText = "Add Animal";
			this.ToolTipController.SetUltraToolTip(this.btnAddAnimal, ultraToolTipInfo8);
			this.btnAddAnimal.Click += new System.EventHandler(this.btnAddAnimal_Click);
			//
			// dialogSectionHeader3
			//
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(344, 24);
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
			// summaryBox
			//
			this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.summaryBox.Location = new System.Drawing.Point(0, 24);
			this.summaryBox.Name = "summaryBox";
			this.summaryBox.QtyFontSize = 20F;
			this.summaryBox.Size = new System.Drawing.Size(368, 87);
			this.summaryBox.TabIndex = 649;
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
			// frmAddTrade
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlSummary);
			this.Controls.Add(this.pnlAnimals);
			this.Controls.Add(this.pnlNotes);
			this.Name = "frmAddTrade";
			this.ShowSettings = true;
			this.Text = "Add Trade Movement";
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlAnimals, 0);
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkReportOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReportOff)).EndInit();
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTradeReference)).EndInit();
			this.pnlAnimals.ClientArea.ResumeLayout(false);
			this.pnlAnimals.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
			this.pnlCounter.ClientArea.ResumeLayout(false);
			this.pnlCounter.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Page indices passed to AddPanel and used by the validation and navigation switches.
		/// Animals must stay 1 for the F4 check.
		/// </summary>
		private static class Page
		{
			public const int BasicDetails = 0;
			public const int Animals = 1;
			/// <summary>
			/// Keeps index 2 even when the Notes page is not added.
			/// </summary>
			public const int Notes = 2;
			/// <summary>
			/// Summary stays 3 whether or not Notes is present.
			/// </summary>
			public const int Summary = 3;
		}
	}
}
