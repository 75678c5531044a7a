/*
 * Shows purchase records in a grid listing built on frmPurchaseGeneric, choosing which purchases
 * to load from the load type and parameters given to the constructor. OnLoad picks a factory query
 * and heading, wraps the result in a BindingListView as MainList, subscribes to animal change
 * notifications (dropped again in OnDispose) and attaches the context menu. Toolbar, button and
 * key input lead to dialogs for editing, undoing, pricing, importing and reporting, and most of
 * them refresh the view only when the dialog returns OK. Every batch action from the batch search
 * first passes through CheckBatchSave, so an unsaved batch can be saved or the action cancelled.
 */
#region #Assembly

using System;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using RalveLia.Cattle.GridFormat;
using RalveLia.Cattle.Reports;
using RalveLia.Common;
using RalveLia.Common.ValueLists;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

#endregion

namespace RalveLia.Cattle.PurchaseItems
{
	#region #Class

	public partial class frmPurchase : frmPurchaseGeneric, IAnimalListing
	{
		#region #Variables

		/// <summary>
		/// Load type codes compared with loadArgs.LoadType in OnLoad; value 1 has no case, so it
		/// and any other unlisted code fall to the default recent-purchases load.
		/// </summary>
		private const int loadAll = 0;
		private const int loadBetween = 2;
		private const int loadAllSince = 3;
		private const int loadStatusSince = 4;
		private const int loadFind = 5;
		private const int loadBatch = 6;
		private const int loadPurchaseGroup = 7;

		/// <summary>
		/// Navigation target ids passed to FormNavigationItem in OpenBatch: purchasesBatchListing
		/// pairs with loadBatch or loadPurchaseGroup, animalsListing with animalLoadSpecific.
		/// </summary>
		private const int purchasesBatchListing = 20300;
		private const int animalsListing = 20100;
		private const int animalLoadSpecific = 40;

		#endregion

		#region #Form Constructors

		/// <summary>
		/// The arguments are only stored here; OnLoad reads them, so nothing is queried until the
		/// form loads.
		/// </summary>
		public frmPurchase(FormLoadArgs args)
		{
			InitializeComponent();
			loadArgs = args;
		}

		#endregion

		#region #Listing Routines

		/// <summary>
		/// One selected row opens the single-purchase editor, several open the multi editor, and
		/// none does nothing.
		/// </summary>
		protected override void EditItem()
		{
			if (SelectedRowCount() == 1)
			{
				using (var edit = new frmEditPurchase(SelectedObject()))
					if (edit.ShowDialog() == DialogResult.OK)
						UpdateView();
			}
			else if (SelectedRowCount() > 1)
			{
				using (var edit = new frmEditPurchaseMulti(SelectedObjects().ToList()))
					if (edit.ShowDialog() == DialogResult.OK)
						UpdateView();
			}
		}

		/// <summary>
		/// Any count other than one, zero included, goes to the multi-purchase dialog; after OK,
		/// OnNotificationChange runs as well as the refresh.
		/// </summary>
		protected override void DeleteItem()
		{
			if (SelectedRowCount() == 1)
			{
				using (var delete = new frmDeletePurchase(SelectedObject()))
					if (delete.ShowDialog() == DialogResult.OK)
					{
						UpdateView();
						OnNotificationChange();
					}
			}
			else
			{
				using (var delete = new frmDeletePurchases(SelectedObjects().ToList()))
					if (delete.ShowDialog() == DialogResult.OK)
					{
						UpdateView();
						OnNotificationChange();
					}
			}
		}

		/// <summary>
		/// On OK the dialog's edited purchases replace the matching data items before the view is
		/// refreshed.
		/// </summary>
		void EditPostPurchaseData()
		{
			if (!AnySelectedRows()) return;

			using (var edit = new frmEditPostPurchase(SelectedObjects().ToList()))
				if (edit.ShowDialog() == DialogResult.OK)
				{
					ReplaceDataItem(edit.Purchases.ToList());
					UpdateView();
				}
		}

		/// <summary>
		/// The dialog result is ignored; only the Complete flag decides whether imported purchases
		/// are merged, and no refresh follows.
		/// </summary>
		void ImportPurchaseSheet()
		{
			using (var import = new frmImportPurchaseSheet())
				{
				import.ShowDialog();
				if (import.Complete)
					ReplaceDataItem(import.Purchases.ToList());
				}
		}

		/// <summary>
		/// Reachable only when the menu item is shown, which OnLoad ties to the ScotMovesTrader
		/// setting.
		/// </summary>
		void TradePurchaseReport()
		{
			if (AnySelectedRows())
				Create.TradePurchaseReport(SelectedObjects().ToList());
		}

		/// <summary>
		/// No selection check here, so the report dialog may receive an empty list; the R key, the
		/// reports button and the menu all lead here.
		/// </summary>
		void SelectReport()
		{
			using (var report = new frmReport(SelectedObjects().ToList()))
				if (report.ShowDialog() == DialogResult.OK)
					report.RunReport();
		}

		protected override GridLayoutTable DefaultLayout()
		{
			return ListingDefaultLayout();
		}

		/// <summary>
		/// The shared animal, transport and event formats run first, then the purchase columns on
		/// band 0 get the person lookup list and right-aligned currency format.
		/// </summary>
		protected override void FormatGrid(CyvirenGrid grd)
		{
			UltraGridBand band = grd.DisplayLayout.Bands[0];

			GridFormat.Animal.Load(grd, "");
			GridFormat.Transport.Load(grd);
			GridFormat.Event.Load(grd);

			var bandEvent = band;

			bandEvent.Columns["PreviousOwner"].ValueList = PersonsValueList.Populate();
			bandEvent.Columns["Price"].Format = "c";
			bandEvent.Columns["PricePerKg"].Format = "c";
			bandEvent.Columns["Price"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			bandEvent.Columns["PricePerKg"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			batchtype = 104;
			btnOpenBatch.LoadImages(Images.Size24x24.Normal.FindFolder, Images.Size24x24.Hot.FindFolder);
			btnReports.LoadImages(Images.Size24x24.Normal.Report, Images.Size24x24.Hot.Report);
			// Parameter positions per case: loadAllSince and loadBetween take dates at 0 and 1,
			// loadStatusSince an int status at 0 and a date at 1, loadFind a DbCommand, loadBatch
			// an int id, loadPurchaseGroup a PurchaseGroup.
			switch (loadArgs.LoadType)
			{
				case loadAll:
					heading = "All Purchases ";
					mSource = PurchaseFactory.LoadAll();
					break;
				case loadAllSince:
					var sinceDate = Convert.ToDateTime(loadArgs.Parameters[0]);
					heading = string.Format("Purchases Since {0:dd/MM/yyyy} ", sinceDate);
					mSource = PurchaseFactory.LoadSince(sinceDate);
					break;
				case loadStatusSince:
					var purchaseType = (int) loadArgs.Parameters[0];
					var dt = Convert.ToDateTime(loadArgs.Parameters[1]);
					heading = string.Format("{0} Purchases Since {1:dd/MM/yyyy} ", CattleStatus.ToString(purchaseType), dt);
					mSource = PurchaseFactory.LoadCattleStatusSince(purchaseType, dt);
					break;
				case loadBetween:
					var startdate = Convert.ToDateTime(loadArgs.Parameters[0]);
					var enddate = Convert.ToDateTime(loadArgs.Parameters[1]);
					heading = string.Format("Purchases Between {0:dd/MM/yyyy} - {1:dd/MM/yyyy} ", startdate, enddate);
					mSource = PurchaseFactory.LoadBetween(startdate, enddate);
					break;
				case loadFind:
					heading = "Purchase Search Results ";
					mSource = PurchaseFactory.LoadCommand((DbCommand) loadArgs.Parameters[0]);
					break;
				case loadBatch:
					var batchid = (int) loadArgs.Parameters[0];
					// The batch is loaded only to put its name in the heading; the purchases come
					// from the following query.
					heading = string.Format("Batch {0} ", BatchFactory.Load(batchid, Connection.DbConnection).BatchName);
					mSource = PurchaseFactory.LoadBatch(batchid);
					break;
				case loadPurchaseGroup:
					var item = (PurchaseGroup) loadArgs.Parameters[0];
					heading = string.Format("Purchase Group {0:dd/MM/yyyy} ", item.EventDate);
					mSource = PurchaseFactory.LoadPurchaseGroup(item);
					break;

				default:
					heading = "Purchases ";
					// With RecentYears set to 2, the cutoff is today's date two years back.
					mSource = PurchaseFactory.LoadSince(DateTime.Today.AddYears(-Settings.Cattle.RecentYears));
					break;
			}
			// Built after the switch because every case, including the default, must have set
			// mSource.
			MainList = new BindingListView<Purchase>(mSource);
			AnimalChangeListener.Subscribe(this);

			SetContextMenu(Toolbars);
			Toolbars.Tools["TradePurchaseReport"].SharedProps.Visible = Settings.Application.ScotMovesTrader;
		}
		
		/// <summary>
		/// R opens the report picker only without modifier keys and when neither filter has focus,
		/// so typing R into a filter is not intercepted.
		/// </summary>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);

			if(e.Control || e.Alt || e.Shift) return;
			if(mainfilter.ContainsFocus) return;
			if(batchfilter.ContainsFocus) return;

			if(e.KeyCode == Keys.R) SelectReport();
		}

		/// <summary>
		/// Pairs with the Subscribe call in OnLoad.
		/// </summary>
		protected override void OnDispose(bool disposing)
		{
			base.OnDispose(disposing);
			
			AnimalChangeListener.Unsubscribe(this);
		}

		#endregion

		#region Batching Routines

		/// <summary>
		/// Each return action aborts if CheckBatchSave returns false; UpdateView runs whatever the
		/// dialog result.
		/// </summary>
		protected override void OpenBatch()
		{
			using (var search = new frmBatchListing())
			{
				search.NavigatorCall += delegate(object sender, FormNavigationItem args) { Navigate(args); };
				if (search.ShowDialog() == DialogResult.OK)
				{
					switch (search.ReturnAction)
					{
						case frmBatchListing.ReturnActionType.OpenBatch:
							if (!CheckBatchSave()) break;
							OpenBatch(search.SelectedBatch);
							break;
						case frmBatchListing.ReturnActionType.LoadBatch:
							if (!CheckBatchSave()) break;
							Navigate(new FormNavigationItem(purchasesBatchListing,
								new FormLoadArgs(loadBatch, search.SelectedBatch.BatchId)));
							break;
						case frmBatchListing.ReturnActionType.LoadGroup:
							if (!CheckBatchSave()) break;
							Navigate(new FormNavigationItem(purchasesBatchListing,
								new FormLoadArgs(loadPurchaseGroup, search.SelectedGroup)));
							break;
						case frmBatchListing.ReturnActionType.ViewAnimalsBatch:
							{
								if (!CheckBatchSave()) break;

								// View listing for the list of animals in this batch
								Navigate(new FormNavigationItem(animalsListing,
									new FormLoadArgs(animalLoadSpecific,
										search.IdList, "Purchase Batch " + search.SelectedBatch.BatchName)));
							} break;
						case frmBatchListing.ReturnActionType.ViewAnimalsGroup:
							{
								if (!CheckBatchSave()) break;

								// View listing for the list of animals in this group
								Navigate(new FormNavigationItem(animalsListing,
									new FormLoadArgs(animalLoadSpecific,
										search.IdList,
										string.Format("Purchase Group {0:dd/MM/yyyy} ", search.SelectedGroup.EventDate))));
							} break;

					}
				}
			}
			UpdateView();
		}

		/// <summary>
		/// The batch fields are set before PrepareBatch and OnLoadBatch run, then the second
		/// splitter panel is uncollapsed to show it.
		/// </summary>
		void OpenBatch(Batch selectedBatch)
		{
			StatusMessage("Opening Batch...");
			batch = selectedBatch;
			batchheading = batch.BatchName + " ";
			PrepareBatch();
			OnLoadBatch();
			UpdateView();
			sptForm.Panel2Collapsed = false;
			StatusMessage("Opened Batch '" + batch.BatchName + "'");
		}

		/// <summary>
		/// Returns true when batching is off or nothing needs saving; Yes saves and a cancelled
		/// save aborts, No continues without saving.
		/// </summary>
		bool CheckBatchSave() // Returns false if the calling code should abort
		{
			if (!AllowBatching) return true;

			if (!BatchRequiresSave) return true; // No batch available to save

			DialogResult dlgResult = PhsMessageDialog.Show("Save Batch", "Do you wish to save the current batch?",
				MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (dlgResult == DialogResult.Cancel) return false; // Cancel the opening of this batch!
			if (dlgResult == DialogResult.Yes && SaveBatch(false) == DialogResult.Cancel) return false;
			return true;
		}
		
		#endregion

	    /// <summary>
	    /// Passing layout.Count as the index makes the call order the column order, 0 to 5; every
	    /// column starts hidden and only EventDate is sorted.
	    /// </summary>
	    public static GridLayoutTable ListingDefaultLayout()
		{
			var layout = new GridLayoutTable();

			//			Field					Vis		Indx	Width	Header Text								Sorting
			layout.Add("EventDate", false, layout.Count, 90, "Purchase Date", SortIndicator.Ascending);
			layout.Add("ManagementTag", false, layout.Count, 70, "MTag");
			layout.Add("Eartag", false, layout.Count, 170, "Eartag");
			layout.Add("MovedFrom", false, layout.Count, 150, "Moved From");
			layout.Add("MovedTo", false, layout.Count, 150, "Moved To");
			layout.Add("Price", false, layout.Count, 100, "Price");
			return layout;

		}


		private void btnOpenBatch_Click(object sender,EventArgs e)
		{
			OpenBatch();
		}

		private void btnReports_Click(object sender,EventArgs e)
		{
			SelectReport();
		}

		/// <summary>
		/// ToolClick receives every key first; keys with no case below are handled only by that
		/// call, if at all.
		/// </summary>
		private void Toolbars_ToolClick(object sender,Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			ToolClick(e.Tool.Key);
			switch (e.Tool.Key)
			{
				case "EditAnimal":
					EditAnimal();
					break;
				case "EditPostPurchaseData":
					EditPostPurchaseData();
					break;
				case "CtsResendMovementNotification":
					CtsResendApplication();
					break;
				case "ScotMovesResendMovementNotification":
					ScotMovesResendApplication();
					break;
				case "ImportPurchaseSheet":
					ImportPurchaseSheet();
					break;
				case "TradePurchaseReport":
					TradePurchaseReport();
					break;
				case "SelectReport":
					SelectReport();
					break;
			}
		}
	}
	#endregion
}
