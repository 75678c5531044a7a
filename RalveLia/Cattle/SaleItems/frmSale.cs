/*
 * Shows a listing of cattle sales and the actions run on them. OnLoad picks a query from the load
 * type in loadArgs, wraps the result in a BindingListView as the grid's MainList, subscribes to
 * AnimalChangeListener (undone in OnDispose) and attaches the toolbar context menu. Toolbar
 * clicks, the header buttons and the R key all lead into the private action methods. Actions that
 * change sales replace or remove items in the source lists and then call UpdateView. Any batch
 * switch or navigation started from the batch dialog first goes through CheckBatchSave, so the
 * user can save or keep the current batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.Charts;
using RalveLia.Cattle.Reports;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Common.Security;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Ccm;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Db;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Queries;
using ValraLin;
using ValraLin.Controls.Enums;
using ValraLin.Controls.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.SaleItems
{
	public partial class frmSale : frmSaleGeneric, IAnimalListing
	{
        /// <summary>
        /// Container that Dispose releases; the toolbar manager and tooltip manager are created
        /// inside it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Tool keys set on this manager are matched as strings in Toolbars_ToolClick and looked up
		/// by key in OnLoad, so a renamed key no longer reaches its action.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
		/// <summary>
		/// Header image buttons; their images are loaded in OnLoad rather than in the designer.
		/// </summary>
		private ValraLin.Controls.Buttons.ImageButton btnReports;
		private ValraLin.Controls.Buttons.ImageButton btnOpenBatch;

		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;

		/// <summary>
		/// Only stores the load arguments; the query they select runs later in OnLoad, so the form
		/// does no data access until it is shown.
		/// </summary>
		public frmSale(FormLoadArgs args)
		{
			InitializeComponent();

			loadArgs = args;
		}

        /// <summary>
        /// With one row selected the single-sale editor opens, with several the multi-sale editor,
        /// and with none nothing happens; the view refreshes only when the dialog returns OK.
        /// </summary>
        protected override void EditItem()
        {
            if(this.SelectedRowCount() == 1)
            {
                using(frmEditSale frm = new frmEditSale(this.SelectedObject()))
                {
                    if(frm.ShowDialog() == DialogResult.OK) this.UpdateView();
                }
            }
            else if(this.SelectedRowCount() > 1)
            {
                using(frmEditSaleMulti frm = new frmEditSaleMulti(this.SelectedObjects().ToList()))
                {
                    if(frm.ShowDialog() == DialogResult.OK) this.UpdateView();
                }
            }
        }

        protected override void OnLoad(EventArgs e)
		{
			// The base load runs first, before the heading and data source are set here.
			base.OnLoad(e);

			// Load the images for the menu options
			this.btnOpenBatch.LoadImages(Images.Size24x24.Normal.FindFolder, Images.Size24x24.Hot.FindFolder);
			this.btnReports.LoadImages(Images.Size24x24.Normal.Report, Images.Size24x24.Hot.Report);

			// Work out what to load
			this.batchtype = RalveLia.Data.Common.Enums.BatchType.CattleSale;
			// Each load type reads its own Parameters layout: 4 is a since-date, 5 a status and a
			// date, 2 a start and end date, 6 a DbCommand, 7 a batch id, 8 a SaleGroup; any other
			// value, including 1, falls to the default.
			switch(this.loadArgs.LoadType)
			{
				case 4: // Data Since (date)
					// Convert.ToDateTime accepts a DateTime or a parsable string; other values
					// throw here and the form does not load.
					DateTime sincedate = Convert.ToDateTime(this.loadArgs.Parameters[0]);
					this.heading = string.Format("Sales Since {0:dd/MM/yyyy} ", sincedate);
                    mSource = SaleFactory.LoadSince(sincedate);
					break;

				case 5: // CattleStatus Since (date)
					// This is an unboxing cast, so Parameters[0] must hold a boxed int; a boxed
					// long or short throws InvalidCastException.
					int cststatus = (int)this.loadArgs.Parameters[0];
					DateTime sincedate3 = Convert.ToDateTime(this.loadArgs.Parameters[1]);
					this.heading = string.Format("{0} Sales Since {1:dd/MM/yyyy} ", CattleStatus.ToString(cststatus), sincedate3);
                    mSource = SaleFactory.LoadCattleStatusSince(cststatus, sincedate3);
					break;

				case 2: // Data Between (startdate, enddate)
					DateTime startdate2 = Convert.ToDateTime(this.loadArgs.Parameters[0]);
					DateTime enddate = Convert.ToDateTime(this.loadArgs.Parameters[1]);
					this.heading = string.Format("Sales Between {0:dd/MM/yyyy} - {1:dd/MM/yyyy} ", startdate2, enddate);
                    mSource = SaleFactory.LoadBetween(startdate2, enddate);
					break;

				case 3: // Sales Without price Since (date)
					this.heading = "Sales Without a Price ";
                    // Uses a price of 0M and a since-date taken from the tile settings, not from
                    // the load parameters.
                    mSource = SaleFactory.LoadPriceSince(0M, Settings.Cattle.Tiles.SalePriceMissingSince);
					break;

				case 0:	// All Records
					this.heading = "All Sales ";
                    mSource = SaleFactory.LoadAll();
					break;

				case 6:
					this.heading = "Sale Search Results ";
					mSource = SaleFactory.LoadCommand((DbCommand)this.loadArgs.Parameters[0]);
					break;
                    
				case 7:
					int batchId = (int)this.loadArgs.Parameters[0];
					// The batch is loaded once just to get its name for the heading; the same id
					// then selects the sales.
					this.heading = "Batch " + ValraLin.Data.BatchFactory.Load(batchId, Farm.Connection.DbConnection).BatchName + " ";
                    mSource = SaleFactory.LoadBatch(batchId);
					break;
					
				case 8:
                    SaleGroup group = (SaleGroup)this.loadArgs.Parameters[0];
					this.heading = string.Format("Sale Group {0:dd/MM/yyyy} ", group.EventDate);
					this.mSource = SaleFactory.LoadSaleGroup(group);
                    break;
					
				default:
                    // The default is "all sales since [RecentYears settings of sales]
					this.heading = "Sales ";
                    // If RecentYears is 3, the since-date is today minus three years, so only
                    // sales from that window are listed.
                    mSource = SaleFactory.LoadSince(DateTime.Today.AddYears(-Settings.Cattle.RecentYears));
					break;
			}
			// And finally load the data
            this.MainList = new BindingListView<Sale>(mSource);

			// Start watching for changes.
			AnimalChangeListener.Subscribe(this);

			// Add context menus
			this.SetContextMenu(this.Toolbars);

			// The trade sale report is only shown to ScotMoves traders.
			this.Toolbars.Tools["TradeSaleReport"].SharedProps.Visible = Settings.Application.ScotMovesTrader;
		}

		/// <summary>
		/// The base handler runs first; this form then adds only the R shortcut.
		/// </summary>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);

			// If any of these are held down, no shortcut keys are watched
			if(e.Control || e.Alt || e.Shift) { return; }

            // No shortcuts while a filter is focused
            if(this.mainfilter.ContainsFocus) { return; }
            // Returning while either filter box has focus lets the user type an R into a filter
            // without opening the report dialog.
            if(this.batchfilter.ContainsFocus) { return; }

            switch(e.KeyCode)
			{
				case Keys.R:
                    this.SelectReport();
                    break;
			}
		}
		
		/// <summary>
		/// Unsubscribing before base disposal stops change notifications reaching a form that is
		/// being torn down.
		/// </summary>
		protected override void OnDispose(bool disposing)
		{
			// Stop watching for changes.
			AnimalChangeListener.Unsubscribe(this);

			base.OnDispose(disposing);
		}

        protected override void OpenBatch()
        {
            // if a batch is open and data has been saved in it then ask do they want to save?
            using(frmBatchListing frm = new frmBatchListing())
            {
                // Navigation requests raised inside the batch dialog are passed straight to this
                // form's Navigate.
                frm.NavigatorCall += (sender, args) => this.Navigate(args);

                // Try to open a batch
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    // Every branch first calls CheckBatchSave, and a Cancel there skips the action
                    // while leaving the dialog result unused.
                    switch(frm.ReturnAction)
                    {
                        case frmBatchListing.ReturnActionType.OpenBatch:
                            if(this.CheckBatchSave())
                            {
                                this.OpenBatch(frm.SelectedBatch);
                            }
                            break;
                        case frmBatchListing.ReturnActionType.LoadBatch:
                            if(this.CheckBatchSave())
                            {
                                // Load type 7 with the batch id is the form that the case 7 branch
                                // in OnLoad reads.
                                this.Navigate(new FormNavigationItem(MenuSections.Cattle_Sales_Index, new FormLoadArgs(7, new object[]{ frm.SelectedBatch.BatchId })));	
                            }
                            break;
						case frmBatchListing.ReturnActionType.LoadGroup:
							if(this.CheckBatchSave())
							{
								// Load type 8 passes the SaleGroup object itself, which case 8 in
								// OnLoad casts back.
								this.Navigate(new FormNavigationItem(MenuSections.Cattle_Sales_Index, new FormLoadArgs(8, new object[]{ frm.SelectedGroup })));	
							}
							break;
                        case frmBatchListing.ReturnActionType.ViewAnimalsBatch:
                            if(this.CheckBatchSave())
                            {
                                // Goes to the animals listing with load type 40, passing the
                                // dialog's id list and a caption built from the batch name.
                                this.Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs(40, new object[]{ frm.IdList, "Sale Batch " + frm.SelectedBatch.BatchName })));	
                            }
                            break;
                        case frmBatchListing.ReturnActionType.ViewAnimalsGroup:
                            if(this.CheckBatchSave())
                            {
                                this.Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs(40, new object[]{ frm.IdList, "Sale Group " + string.Format("{0:dd/MM/yyyy} ", frm.SelectedGroup.EventDate) })));	
                            }
                            break;
                    }
                }
            }
            // Runs whatever the dialog returned, including when it was cancelled.
            this.UpdateView();
        }

		/// <summary>
		/// Opens a selected batch
		/// </summary>
		/// <param name="selectedBatch"></param>
        private void OpenBatch(Batch selectedBatch)
        {
            // Order matters: the batch field and heading are set before PrepareBatch and
            // OnLoadBatch, which run against this.batch.
            this.StatusMessage("Opening Batch...");

            this.batch = selectedBatch;

            this.batchheading = this.batch.BatchName + " ";

            this.PrepareBatch();

            // And open the animal
            this.OnLoadBatch();

            this.UpdateView();

            // The batch panel is shown only after the batch has loaded and the view refreshed.
            this.sptForm.Panel2Collapsed = false;

            this.StatusMessage("Opened Batch '" + this.batch.BatchName + "'");
        }

        // Check to see if we need to save a batch, and if we do then possibly do it.
        // Returns false if the user hits cancel, so anything trying to leave the menu can abort.
        private bool CheckBatchSave()
        {
            // Do we batch at all?
            if(!this.AllowBatching) return true;

            // Maybe we have nothing on batch.
            if(!this.BatchRequiresSave) return true;

            // Ok. We have stuff on batch
            // Do they want to save?
            var result = PhsMessageDialog.Show(
                "Save Batch",
                "Do you wish to save the current batch?",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);

            // Cancel returns false so the caller abandons the new batch or navigation entirely.
            if(result == DialogResult.Cancel)
            {
                // User cancelled, dont do anything about opening another batch.
                return false;
            }

            // A cancelled save also returns false, so the old batch stays open; a No answer falls
            // through and returns true.
            if(result == DialogResult.Yes)
            {
                // Ok. Save it then
                if (this.SaveBatch(false) == DialogResult.Cancel) return false;
            }
            // Nope. Lose it.

            return true;
        }

        /// <summary>
        /// Does nothing when no rows are selected.
        /// </summary>
        private void PostSaleInformation()
        {
            if(!this.AnySelectedRows()) return;
	        
			using(frmEditPostSale frm = new frmEditPostSale(this.SelectedObjects().ToList()))
			{
				if(frm.ShowDialog() == DialogResult.OK)
				{
					// The dialog's edited sales replace the matching items in the listing so the
					// grid shows the updated values.
					this.ReplaceDataItem(frm.Sales.ToList());

					this.UpdateView();
				}
			}
        }

        private void SaleReturn()
        {
            // Read-only users get no dialog or message; the call simply returns.
            if (Authentication.IsReadOnly()) return;

			if(!this.AnySelectedRows()) return;

			// Check whether the selected sales share the same sale date and location,
			// so a different question can be asked if they don't.
			bool changedsale = false;
			var sales = this.SelectedObjects().ToList();

		    // Each sale is compared with the first; for example two sales on the same date but
		    // moved to different locations set changedsale and switch to the warning wording and
		    // icon.
		    foreach (var sale in sales)
		    {
		        if(sale.SaleDate != sales[0].SaleDate || sale.MovedTo != sales[0].MovedTo)
		        {
		            changedsale = true;
		        }
		    }

			string question = changedsale
				? "Are you sure to perform a sale return on the selected animals, they do not all have the same sale date and/or sale location?"
				: "Are you sure you want to perform a sale return on the selected animals?";

		    if(PhsMessageDialog.Show(
                "Sale Return",
                question,
                MessageBoxButtons.YesNo,
                changedsale ? MessageBoxIcon.Warning : MessageBoxIcon.Question
                ) != DialogResult.Yes)
                return;

			// Show them the form.
			using(frmAddReturn frm = new frmAddReturn(sales))
			{
				// If the return form is not confirmed the listing is left untouched.
				if(frm.ShowDialog() != DialogResult.OK) return;

			    foreach (var sale in sales)
			    {
                    // Delete this from the list  
                    this.mSource.Remove(sale);
			        // The sale is removed from both the source list and, when one exists, bSource,
			        // so it vanishes from the grid without a reload.
			        this.bSource?.Remove(sale);
			    }
                this.UpdateView();
				this.OnNotificationChange();
            }
        }

		/// <summary>
		/// Imports a kill sheet in the given format
		/// </summary>
		private void ImportKillSheet(int format) 
		{
			// SelectFile returns a pair: whether a file was chosen and its path; the format is a
			// KillsheetFormats value passed as an int.
			var result = KillsheetImporter.SelectFile(format);

			var fileSelected = result.Item1;
			var path = result.Item2;

			// user hits cancel  - bail
			if(!fileSelected) return;

			using(frmKillsheetCsv frm = new frmKillsheetCsv(path, format)) 
			{
				if(frm.ShowDialog() == DialogResult.OK) 
				{

					// Lets get out if they didnt import.
					if (frm.Killsheet.Count(item => item.Sale != null) == 0) return;

					// The matched sales go back into the listing and, if asked, into the post-sale
					// editor.
					var updates = frm.Killsheet.Where(item => item.Sale != null).Select(item => item.Sale).ToList();

					this.ReplaceDataItem(updates);
															  
					// jump straight to editing post sale info screen if user wants to
					if (frm.OpenEdit)
					{
                        using (frmEditPostSale sale = new frmEditPostSale(updates.ToList()))
                        {
                            // The editor's result is not checked; UpdateView runs after it closes
                            // either way.
                            sale.ShowDialog();
                        }
                    }					

					this.UpdateView();
				}
			}
		}
        
		#region Export

		private void Export()
		{
			// Exports the animals behind the selected rows, not the sale objects.
			AnimalTransferFile.Export(this.SelectedAnimals());
		}

		#endregion Export

		#region Certificates

		private void PrintCertificateTransport()
		{
			// Multiple
            Create.TransportCertificate(this.SelectedObjects().ToList<IMovement>());
		}

		private void PrintAuctionCertificate()
		{
			// Multiple
            Create.AuctionCertificate(this.SelectedObjects().ToList());
        }

		/// <summary>
		/// Does nothing with no selection; the menu item is only visible to ScotMoves traders, as
		/// set in OnLoad.
		/// </summary>
		private void TradeSaleReport()
		{
			if(!this.AnySelectedRows()) return;

			Create.TradeSaleReport(this.SelectedObjects().ToList());
		}

		#endregion Certificates

		#region Reports

		private void SelectReport()
		{
			// The report runs only when the dialog returns OK; this is reached from the R key, the
			// header button and the toolbar.
			using(frmReport frm = new frmReport(this.SelectedObjects().ToList()))
			{
				if(frm.ShowDialog() == DialogResult.OK) {
					frm.RunReport();
				}
			}
		}

		#endregion Reports
	  
		protected override GridLayoutTable DefaultLayout()
		{
			// Returns the static layout so the same default column set can be built without an
			// instance of this form.
			return frmSale.ListingDefaultLayout();
		}

		/// <summary>
		/// Format the grid
		/// </summary>
		/// <param name="grd"></param>
		protected override void FormatGrid(CyvirenGrid grd)
		{
			// Column formats are applied in the order animal, transport, event, then sale.
			GridFormat.Animal.Load(grd, "");
			GridFormat.Transport.Load(grd);
			GridFormat.Event.Load(grd);
			GridFormat.Sale.Load(grd);
		}

		public static GridLayoutTable ListingDefaultLayout()
		{
			var gridlayout = new GridLayoutTable();

			// Each column's position is gridlayout.Count at the time it is added, giving Sale Date
			// 0 through Price 5; only Sale Date gets an ascending sort.
			gridlayout.Add ( "EventDate",		false, gridlayout.Count, 90,	"Sale Date",			Infragistics.Win.UltraWinGrid.SortIndicator.Ascending);
            gridlayout.Add ( "ManagementTag",   false, gridlayout.Count, 70,	"MTag"							);
			gridlayout.Add ( "Eartag",			false, gridlayout.Count, 170,	"Eartag"						);
			gridlayout.Add ( "MovedFrom",		false, gridlayout.Count, 150,	"Moved From"					);
			gridlayout.Add ( "MovedTo",	        false, gridlayout.Count, 150,	"Moved To"						);
			gridlayout.Add ( "Price",			false, gridlayout.Count, 100,	"Price"							);
		    
			return gridlayout;
		}
		
		#region Events
		
		private void btnOpenBatch_Click(object sender, EventArgs e)
		{
			this.OpenBatch();
		}
		
		private void btnReports_Click(object sender, EventArgs e)
		{
			this.SelectReport();
		}

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Every key goes to the base ToolClick first; keys missing from the switch below, such
			// as EditItem or GridSetup, get only that base call.
			this.ToolClick(e.Tool.Key);
            switch(e.Tool.Key)
            {
                case "EditAnimal": this.EditAnimal(); break;
                case "PostSaleInformation": this.PostSaleInformation(); break;
				case "SaleReturn": this.SaleReturn(); break;
                case "CtsResendMovementNotification": this.CtsResendApplication(); break;
                case "ScotMovesResendMovementNotification": this.ScotMovesResendApplication(); break;
                case "Export": this.Export(); break;
				// Each import key passes its KillsheetFormats member as an int, which
				// ImportKillSheet hands to the importer and the kill sheet form.
				case "ImportKillSheetCsv": this.ImportKillSheet((int)KillsheetFormats.Csv); break;
				case "ImportKillSheetScotBeef": this.ImportKillSheet((int)KillsheetFormats.ScotBeef); break;
				case "ImportKillSheetAbp": this.ImportKillSheet((int)KillsheetFormats.ABP); break;
				case "ImportKillSheetDovecote": this.ImportKillSheet((int)KillsheetFormats.Dovecote); break;
				case "ImportKillSheetStMerryn": this.ImportKillSheet((int)KillsheetFormats.StMerryn); break;
				case "ImportKillSheetMorrisons": this.ImportKillSheet((int)KillsheetFormats.Morrisons); break;
				case "ImportKillSheetMirotia": this.ImportKillSheet((int)KillsheetFormats.Mirotia); break;
				case "ImportKillSheetKepak": this.ImportKillSheet((int)KillsheetFormats.Kepak); break;
                case "ImportKillSheetWarrendaleWagyu": this.ImportKillSheet((int)KillsheetFormats.WarrendaleWagyu); break;
                case "PrintCertificateTransport": this.PrintCertificateTransport(); break;
                case "PrintAuctionCertificate": this.PrintAuctionCertificate(); break;
				case "TradeSaleReport": this.TradeSaleReport(); break;
                case "SelectReport": this.SelectReport(); break;
            }
		}

		#endregion Events
	}
}
