/*
 * Compares the farm's on-farm animals from the local database with the CTS on-holding records
 * passed in, sorts the results into mismatch lists, and shows a count for each list on the summary
 * panels with the details in tabbed grids. The constructor stores the holdings and sets up images,
 * and OnShown starts the background worker. The worker's DoWork builds a CtsCrossCheck away from
 * the UI thread. Its completion handler binds every list to a grid, records today as the last
 * cross check and shows the tabs. Until that handler succeeds the crossCheck field stays null, so
 * the receipt button depends on a completed check.
 */
#region Imported Namespaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Common.Images;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.WebServices.Cts;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Net;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

using Image = ValraLin.Images.Size24x24;
using Size24x24 = RalveLia.Common.Images.Size24x24;
using Logos = RalveLia.Common.Images.Logos;

#endregion

namespace RalveLia.Cattle.Cts
{
	public partial class frmCtwsCrossCheck : EditForm
	{
		#region Fields

			/// <summary>
			/// Holdings supplied by the caller; iterated on the worker thread during the check and
			/// again when the receipt lists their holding numbers.
			/// </summary>
			private readonly List<CtsOnHolding> onHoldings;

			/// <summary>
			/// Set only by the completion handler after a check without error; btnReceipt_Click
			/// reads its lists, so it is null before then or after a failed check.
			/// </summary>
			private CtsCrossCheck crossCheck;

			/// <summary>
			/// One view per result list, created in the completion handler and used as the matching
			/// grid's DataSource.
			/// </summary>
			private BindingListView<Animal> viewRalveLia;
			private BindingListView<CtsAnimal> viewCts;
			private BindingListView<CtsCrossCheck.Difference> viewDifferences;
			private BindingListView<CtsCrossCheck.EartagFormat> viewEartags;
			private BindingListView<CtsCrossCheck.Parent> viewSires;
			private BindingListView<CtsCrossCheck.Parent> viewGeneticDams;
			private BindingListView<CtsCrossCheck.Parent> viewEtSurrogateDams;
			private BindingListView<CtsAnimal> viewAnimals;
			private BindingListView<CtsMovement> viewMovements;

			private readonly Color fmDiffColour = Color.LightSkyBlue;
			private readonly Color ctsDiffColour = Color.FromArgb(255, 190, 190);

		#endregion

		#region Controls

			private IContainer components;
			protected UltraTabControl tbcTabs;
			protected UltraTabPageControl ultraTabPageControl1;
			protected UltraTabSharedControlsPage ultraTabSharedControlsPage1;
			private UltraPanel ultraPanel3;
			private QtyPanel pnlMovements;
			private QtyPanel pnlAnimals;
			private UltraPanel ultraPanel4;
			private UltraPictureBox picBcmsQuiered;
			private UltraLabel ultraLabel5;
			private UltraLabel ultraLabel6;
			protected UltraLabel ultraLabel7;
			private UltraLabel ultraLabel9;
			private UltraPanel ultraPanel1;
			private QtyPanel pnlEartags;
			private QtyPanel pnlDifferences;
			private UltraPanel ultraPanel2;
			private UltraPictureBox picBcmsDifferences;
			private UltraLabel ultraLabel1;
			private UltraLabel ultraLabel2;
			protected UltraLabel ultraLabel3;
			private UltraLabel ultraLabel4;
			private UltraPanel pnlBcmsMovements;
			private QtyPanel pnlCts;
			private QtyPanel pnlRalveLia;
			private UltraPanel pnlBcmsMovementsLogo;
			private UltraPictureBox picBcmsOnfarm;
			private UltraLabel ultraLabel16;
			private UltraLabel ultraLabel31;
			protected UltraLabel ultraLabel8;
			private UltraLabel ultraLabel13;
			private UltraTabPageControl ultraTabPageControl2;
			private UltraTabPageControl ultraTabPageControl3;
			private UltraTabPageControl ultraTabPageControl4;
			private UltraTabPageControl ultraTabPageControl5;
			private UltraTabPageControl ultraTabPageControl6;
			private UltraTabPageControl ultraTabPageControl7;
			private UltraTabPageControl ultraTabPageControl8;
			protected PhsGrid gridFm;
			protected Strip filterFm;
			protected PhsGrid gridCts;
			protected Strip filterCts;
			protected PhsGrid gridDifferences;
			protected PhsGrid gridEartags;
			protected PhsGrid gridSire;
			protected Strip filterSire;
			protected PhsGrid gridAnimals;
			protected Strip filterAnimals;
			protected PhsGrid gridMovements;
			protected Strip filterMovements;
			private UltraToolbarsManager ToolbarsManager;
			private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
			private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
			private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
			private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
			protected ImageButton btnPrint;
			protected ImageButton btnReceipt;
			protected UltraButton btnBack;
			private UltraPanel pnlReminder;
			private UltraFormattedLinkLabel lnkCtsOnline;
			private UltraLabel lblBottomDivider;
			private UltraLabel lblRightDivider;
			private BackgroundWorker crossCheckWorker;
			private UltraPanel ultraPanel5;
			private QtyPanel pnlEtSurrogateDams;
			private QtyPanel pnlGeneticDams;
			private QtyPanel pnlSires;
			private UltraPanel ultraPanel6;
			private UltraPictureBox picBcmsParentage;
			private UltraLabel ultraLabel10;
			private UltraLabel ultraLabel11;
			protected UltraLabel ultraLabel12;
			private UltraLabel ultraLabel14;
			private UltraTabPageControl ultraTabPageControl9;
			private UltraTabPageControl ultraTabPageControl10;
			private DialogSectionHeader hdrPedigree;
			private DialogSectionHeader dialogSectionHeader1;
			private DialogSectionHeader dialogSectionHeader2;
			private DialogSectionHeader dialogSectionHeader3;
			private DialogSectionHeader dialogSectionHeader4;
			private DialogSectionHeader dialogSectionHeader5;
			private DialogSectionHeader dialogSectionHeader6;
			protected PhsGrid gridGeneticDam;
			protected Strip ftrGeneticDam;
			private DialogSectionHeader dialogSectionHeader7;
			protected PhsGrid gridEtSurrogate;
			protected Strip ftrEtSurrogate;
			private DialogSectionHeader dialogSectionHeader8;
			private UltraPanel ultraPanel7;
			private ImageButton btnCopySires;
			private UltraPanel ultraPanel8;
			private ImageButton btnCopyGeneticDams;
			private UltraPanel ultraPanel9;
			private ImageButton btnCopyEtSurrogateDams;

		#endregion

		#region Control Event Handlers
		#region frmCtwsCrossCheck

		/// <summary>
		/// Only wires up visuals and stores the holdings; no data is loaded until the form is
		/// shown.
		/// </summary>
		public frmCtwsCrossCheck(List<CtsOnHolding> onHoldings)
			{
				InitializeComponent();

			// Setup
				this.onHoldings = onHoldings;

				// The header's second part is today's date in the short date format of the current
				// culture.
				base.SetHeader("CTS Cross Check", DateTime.Today.ToShortDateString());

				this.tbcTabs.DrawFilter = new NoFocusRect();

				this.btnReceipt.LoadImages(Size24x24.Normal.Receipt, Size24x24.Hot.Receipt);
				this.btnPrint.LoadImages(Image.Normal.Print, Image.Hot.Print);
				this.btnCopySires.LoadImages(Size24x24.Normal.Fill, Size24x24.Hot.Fill);
				this.btnCopyGeneticDams.LoadImages(Size24x24.Normal.Fill, Size24x24.Hot.Fill);
				this.btnCopyEtSurrogateDams.LoadImages(Size24x24.Normal.Fill, Size24x24.Hot.Fill);

				// The chained assignment gives all four summary picture boxes the same logo image.
				this.picBcmsQuiered.Image = this.picBcmsParentage.Image = this.picBcmsDifferences.Image = this.picBcmsOnfarm.Image = Logos.Normal.Bcms100x100;
				// Raises btnBack in the z-order so it is drawn above any controls that overlap it.
				this.btnBack.BringToFront();

				this.ActiveControl = this.tbcTabs;
			}

		#endregion

		#region OnShow

		/// <summary>
		/// Starting the worker here rather than in the constructor means the form is already on
		/// screen, showing the status text, while the check runs.
		/// </summary>
		protected override void OnShown(EventArgs e)
			{
			// UltraForm
				base.OnShown(e);

			// Setup
				this.Status = "Cross Checking";
				// BackgroundWorker throws if RunWorkerAsync is called while it is busy; here it is
				// started only from OnShown.
				this.crossCheckWorker.RunWorkerAsync();
			}

		#endregion
		#region OnClosing

		/// <summary>
		/// Layouts and filter settings are saved only for the four grids that GridSetup can
		/// configure; the other grids keep no saved layout here.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
			{
			// UltraForm
				base.OnClosing(e);

			// Save layouts
				this.gridFm.SaveLayout();
				this.gridCts.SaveLayout();
				this.gridAnimals.SaveLayout();
				this.gridMovements.SaveLayout();

				// Each filter's settings are stored under its grid's LayoutName, so a filter and
				// its grid share one key.
				this.filterFm.SaveConfig(this.gridFm.LayoutName, false);
				this.filterCts.SaveConfig(this.gridCts.LayoutName, false);
				this.filterAnimals.SaveConfig(this.gridAnimals.LayoutName, false);
				this.filterMovements.SaveConfig(this.gridMovements.LayoutName, false);
			}

		#endregion
	
		#region Grid Layouts

		/// <summary>
		/// Opens the setup dialog for the grid on the selected tab, passing the matching
		/// default-layout method as a delegate so the dialog can restore defaults; on any other tab
		/// it returns without showing anything.
		/// </summary>
		private void GridSetup()
			{
				PhsGrid grid;
				Strip filter;
				Func<GridLayoutTable> getDefault;

				switch (this.tbcTabs.SelectedTab.Key)
					{
						case "Fm":
							grid = this.gridFm;
							filter = this.filterFm;
							getDefault = DefaultLayoutFm;
							break;

						case "Cts":
							grid = this.gridCts;
							filter = this.filterCts;
							getDefault = DefaultLayoutCts;
							break;

						case "Animals":
							grid = this.gridAnimals;
							filter = this.filterAnimals;
							getDefault = DefaultLayoutAnimals;
							break;

						case "Movements":
							grid = this.gridMovements;
							filter = this.filterMovements;
							getDefault = DefaultLayoutMovements;
							break;

						default:
							return;
					}

				// The using block disposes the dialog once ShowDialog returns.
				using (frmSetup setup = new frmSetup(grid, filter, getDefault)) setup.ShowDialog();
			}

		#endregion

		#region Cross Check

		/// <summary>
		/// Runs on a worker thread, so it touches no controls and hands its result back through
		/// e.Result; any exception thrown here reaches the completion handler as e.Error.
		/// </summary>
		private void crossCheckWorker_DoWork(object sender, DoWorkEventArgs e)
			{
				const int DELAY = 500;

				// This local shadows the crossCheck field, which is set only after the worker
				// completes.
				CtsCrossCheck crossCheck = new CtsCrossCheck();
				// The connection is opened before loading and disposed when the block ends,
				// including on an exception.
				using (PhsConnection connection = Connection.DbConnection)
					{
						connection.Open();

						// A separate list is taken so that matched animals can be removed as they
						// are found; each farm animal can then match at most one CTS record across
						// all holdings.
						List<Animal> animals = AnimalFactory.LoadOnFarm(true).ToList();
						foreach (CtsOnHolding onHolding in onHoldings)
							{
								foreach (CtsAnimal cts in onHolding.OnFarm)
									{
										// The exact eartag match is tried first.
										Animal animal = animals.FirstOrDefault(item => item.Eartag == cts.Eartag);
										// If that fails, eartags are compared with all spaces
										// removed; for example "AB 12 3" matches "AB123". A match
										// found only this way is logged as an eartag format
										// difference and is still checked below like any other
										// match.
										if (animal == null && (animal = animals.FirstOrDefault(item => item.Eartag.Replace(" ", "") == cts.Eartag.Replace(" ", ""))) != null) crossCheck.Eartags.Add(new CtsCrossCheck.EartagFormat(animal, cts));
										// A CTS animal with no farm match, even after ignoring
										// spaces, is listed as CTS only.
										if (animal == null) crossCheck.CtsOnly.Add(cts);
										else
											{
												// Removing the match stops a second CTS record from
												// pairing with the same animal and leaves only
												// unmatched animals for the RalveLia-only list.
												animals.Remove(animal);

												// The else-if adds an animal to Core at most once: a
												// breed or sex mismatch is enough, and the date of
												// birth is checked only when those agree.
												if (cts.Breed != animal.Breed || cts.IsMale != animal.IsMale()) crossCheck.Core.Add(new CtsCrossCheck.Difference(animal, cts));
												else if (cts.DateOfBirth != animal.DateOfBirth && cts.DateOfBirth != Constants.BCMS_BLANK_DATE) crossCheck.Core.Add(new CtsCrossCheck.Difference(animal, cts));

												// The three parent checks are independent of each
												// other and of Core, so one animal can appear in
												// several lists; a CTS parent that is Empty() is
												// never reported.
												if (cts.Sire != animal.Sire && !cts.Sire.Empty()) crossCheck.Sires.Add(new CtsCrossCheck.Parent(animal, cts));
												if (cts.GeneticDam != animal.GeneticDam && !cts.GeneticDam.Empty()) crossCheck.GeneticDams.Add(new CtsCrossCheck.Parent(animal, cts));
												if (cts.SurrogateDam != animal.EtSurrogateDam && !cts.SurrogateDam.Empty()) crossCheck.EtSurrogateDams.Add(new CtsCrossCheck.Parent(animal, cts));
											}
									}

								// Queried animals and movements are appended holding by holding,
								// so the lists hold the entries of every holding in turn.
								crossCheck.QueriedAnimals.AddRange(onHolding.QueriedAnimals);
								crossCheck.QueriedMovements.AddRange(onHolding.QueriedMovements);
							}
						// Runs after all holdings, so an animal counts as RalveLia only just
						// when no holding's CTS records matched it.
						foreach (Animal animal in animals) crossCheck.FmOnly.Add(animal);
					}
				// Pauses the worker thread for 500 ms before returning the result; the UI stays
				// responsive meanwhile.
				Thread.Sleep(DELAY);

				e.Result = crossCheck;
			}

		#endregion
		#region Worker_RunWorkerCompleted

		/// <summary>
		/// Reading e.Result when e.Error is set would throw, so errors are handled first. On error
		/// the form keeps the tabs hidden, the status text unchanged and crossCheck null.
		/// </summary>
		private void crossCheckWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
			{
				if (e.Error != null)
					{
						this.NotifyError(e.Error);
						return;
					}

				this.crossCheck = (CtsCrossCheck)e.Result;

				// Each summary panel shows the size of the list its tab displays.
				this.pnlRalveLia.Qty = this.crossCheck.FmOnly.Count;
				this.pnlCts.Qty = this.crossCheck.CtsOnly.Count;
				this.pnlDifferences.Qty = this.crossCheck.Core.Count;
				this.pnlEartags.Qty = this.crossCheck.Eartags.Count;
				this.pnlSires.Qty = this.crossCheck.Sires.Count;
				this.pnlGeneticDams.Qty = this.crossCheck.GeneticDams.Count;
				this.pnlEtSurrogateDams.Qty = this.crossCheck.EtSurrogateDams.Count;
				this.pnlAnimals.Qty = this.crossCheck.QueriedAnimals.Count;
				this.pnlMovements.Qty = this.crossCheck.QueriedMovements.Count;

				// Every list is wrapped in a view, and the view rather than the raw list becomes
				// the grid's data source.
				this.viewRalveLia = new BindingListView<Animal>(this.crossCheck.FmOnly);
				this.viewCts = new BindingListView<CtsAnimal>(this.crossCheck.CtsOnly);
				this.viewDifferences = new BindingListView<CtsCrossCheck.Difference>(this.crossCheck.Core);
				this.viewEartags = new BindingListView<CtsCrossCheck.EartagFormat>(this.crossCheck.Eartags);
				this.viewSires = new BindingListView<CtsCrossCheck.Parent>(this.crossCheck.Sires);
				this.viewGeneticDams = new BindingListView<CtsCrossCheck.Parent>(this.crossCheck.GeneticDams);
				this.viewEtSurrogateDams = new BindingListView<CtsCrossCheck.Parent>(this.crossCheck.EtSurrogateDams);
				this.viewAnimals = new BindingListView<CtsAnimal>(this.crossCheck.QueriedAnimals);
				this.viewMovements = new BindingListView<CtsMovement>(this.crossCheck.QueriedMovements);

				this.gridFm.DataSource = this.viewRalveLia;
				this.gridCts.DataSource = this.viewCts;
				this.gridDifferences.DataSource = this.viewDifferences;
				this.gridEartags.DataSource = this.viewEartags;
				this.gridSire.DataSource = this.viewSires;
				this.gridGeneticDam.DataSource = this.viewGeneticDams;
				this.gridEtSurrogate.DataSource = this.viewEtSurrogateDams;
				this.gridAnimals.DataSource = this.viewAnimals;
				this.gridMovements.DataSource = this.viewMovements;

				// The last cross-check date is recorded and saved only after a check completes
				// without error.
				Globals.BusinessDetails.WebServices.LastCtsCrossCheck = DateTime.Today;
				Globals.BusinessDetails.SaveWebServices();

				// The tabs appear only once every grid has its data, and the status text is
				// cleared.
				this.tbcTabs.Visible = true;
				this.Status = string.Empty;
			}

		#endregion

		#region View Details

		/// <summary>
		/// Each summary panel opens the tab whose Key matches the string here, so these strings
		/// must equal the tab keys used by the tab control.
		/// </summary>
		private void pnlRalveLia_MouseClick(object sender, MouseEventArgs e) { this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Fm"]; }

		private void pnlCts_MouseClick(object sender, MouseEventArgs e) { this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Cts"]; }

		private void pnlDifferences_MouseClick(object sender, MouseEventArgs e) { this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Differences"]; }

		private void pnlEartags_MouseClick(object sender, MouseEventArgs e) { this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Eartags"]; }

		private void pnlSires_MouseClick(object sender, MouseEventArgs e) { this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Sires"]; }

		private void pnlGeneticDams_MouseClick(object sender, MouseEventArgs e) { this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["GeneticDams"]; }

		private void pnlEtSurrogateDams_MouseClick(object sender, MouseEventArgs e) { this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["EtSurrogateDams"]; }

		private void pnlAnimals_MouseClick(object sender, MouseEventArgs e) { this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Animals"]; }

		private void pnlMovements_MouseClick(object sender, MouseEventArgs e) { this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Movements"]; }

		#endregion

		/// <summary>
		/// Opens the CTS Online site through Internet.OpenLink.
		/// </summary>
		private void lnkCtsOnline_MouseClick(object sender, MouseEventArgs e) { Internet.OpenLink("https://secure.services.defra.gov.uk/wps/portal/ctso"); }

		#region Toolbar Button Events
		#region btnBack

		/// <summary>
		/// Returns to the Summary tab; tbcTabs_SelectedTabChanged then hides this button again.
		/// </summary>
		private void btnBack_Click(object sender, EventArgs e) { this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Summary"]; }

		#endregion
		#region btnReceipt

		/// <summary>
		/// Builds a count per category keyed by integers and passes it to the receipt report with
		/// the holding numbers; it reads crossCheck, so it needs a completed check.
		/// </summary>
		private void btnReceipt_Click(object sender, EventArgs e)
			{
				Dictionary<int, int> breakdown = new Dictionary<int, int>();
				breakdown.Add(1, this.crossCheck.FmOnly.Count);
				breakdown.Add(2, this.crossCheck.CtsOnly.Count);
				breakdown.Add(3, this.crossCheck.Core.Count);
				breakdown.Add(4, this.crossCheck.Eartags.Count);
				breakdown.Add(6, this.crossCheck.QueriedAnimals.Count);
				breakdown.Add(7, this.crossCheck.QueriedMovements.Count);

				// Each holding number is formatted with '/' as its separator, in the same order as
				// onHoldings.
				List<string> holdingNumbers = this.onHoldings.Select(item => HoldingNumber.Format(item.HoldingNumber, '/')).ToList();

				Reports.Create.CtsCrossCheckReceipt(breakdown, holdingNumbers);
			}

		#endregion
		#region btnPrint

		/// <summary>
		/// Prints the grid on the selected tab with a title; tabs with no case here, including
		/// Summary and the three parentage tabs, print nothing.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
			{
				switch (this.tbcTabs.SelectedTab.Key)
					{
						case "Fm":
							this.gridFm.PrintGrid("RalveLia Only");
							break;

						case "Cts":
							this.gridCts.PrintGrid("CTS Only");
							break;

						case "Differences":
							this.gridDifferences.PrintGrid("Differences");
							break;

						case "Eartags":
							this.gridEartags.PrintGrid("Eartag Formats");
							break;

						case "Animals":
							this.gridAnimals.PrintGrid("Queried Animals");
							break;

						case "Movements":
							this.gridMovements.PrintGrid("Queried Movements");
							break;
					}
			}

		#endregion
		#endregion

		#region Web Link Mouse Events

		/// <summary>
		/// On hover the same text is redrawn in black, and on leave it goes back to silver; only
		/// the colour changes.
		/// </summary>
		private void lnkCtsOnline_MouseEnter(object sender, EventArgs e) { this.lnkCtsOnline.Value = @"<p style=""text-align:Center;""><span style=""color:Black; font-family:Arial; font-size:8pt;"">There may be additional queried animals and movements that are only shown on CTS Online. Click to go to CTS Online.</span><br/></p>"; }

		private void lnkCtsOnline_MouseLeave(object sender, EventArgs e) { this.lnkCtsOnline.Value = @"<p style=""text-align:Center;""><span style=""color:Silver; font-family:Arial; font-size:8pt;"">There may be additional queried animals and movements that are only shown on CTS Online. Click to go to CTS Online.</span><br/></p>"; }

		#endregion

		/// <summary>
		/// On Summary the print and back buttons are hidden and the cancel button reads "Close"; on
		/// every other tab both buttons are shown and the cancel text is empty.
		/// </summary>
		private void tbcTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
			{
				this.btnPrint.Visible = e.Tab.Key != "Summary";
				this.btnBack.Visible = e.Tab.Key != "Summary";

				this.CancelText = e.Tab.Key == "Summary" ? "Close" : string.Empty;
			}

	#endregion
	}
}
