/*
 * Runs a screen of beef efficiency scheme records in two grids. Births for four periods and
 * off-movements since a fixed cut-off date are loaded once into filterable binding views. Coloured
 * period and disposal panels summarise the status codes of those records. Clicking a panel
 * switches tab, narrows the calving view to that period and shows the matching legend window. A
 * right-click fixes the grid selection and enables menu tools, and ToolbarsManager_ToolClick
 * routes each tool to an edit, submit or mark method that writes status codes, repaints rows and
 * recolours the panels. The legend windows are created only in OnLoad, so every handler that calls
 * them without a null check needs the form to have loaded first.
 */
using ValraLin.Data.Binding;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.DeathItems;
using RalveLia.Cattle.MovementItems.Off;
using RalveLia.Cattle.SaleItems;
using RalveLia.Cattle.ScotEid.Credentials;
using RalveLia.Cattle.WeaningItems;
using RalveLia.Cattle.WeightItems;
using RalveLia.Common.Images;
using Logos = RalveLia.Common.Images.Logos;
using Size24x24 = RalveLia.Common.Images.Size24x24;
using RalveLia.Data;
using ValraLin.Data.Dates;
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.Bes;
using RalveLia.Data.WebServices.ScotEid.Soap;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.Toggle;
using ValraLin.Filter;
using RalveLia.Common.Controls.ColourPanels;

namespace RalveLia.Cattle.ScotEid.Bes
{
	/// <summary>
	/// Screen listing births and disposals for the beef efficiency scheme. It implements
	/// IAnimalListing so AnimalChangeListener can pass on animal edits and deletes made elsewhere.
	/// </summary>
	public class frmBes : SubForm, IAnimalListing
	{
		#region Constructor

		/// <summary>
		/// This loads births for the four periods, and off-movements with direction argument 1 from
		/// the cut-off date to today.
		/// </summary>
		public frmBes(ValraLin.Forms.FormLoadArgs loadArgs)
		{
			// InitializeComponent must run first, because every statement below assigns to
			// controls that it creates.
			InitializeComponent();

			// The header logo and the logo on the Disabled tab page are given the same image in
			// one assignment.
			picScottishBes.Image = picScottishBes2.Image = Logos.Normal.ScottishBeefEfficiency100x100;
			btnCredentials.LoadImages(Size24x24.Normal.Key, Size24x24.Hot.Key);

			// The list is filled before anything reads it, because SetPeriods, PeriodStatus and
			// the births load below all index periods directly.
			periods = new List<BesPeriod>();
			// The four periods are chained with Next(). The births load below spans
			// periods[0].StartDate to periods[3].EndDate. Adding a period means widening that
			// range and adding a panel, a click handler, and lines in SetPeriods and PeriodStatus.
			periods.Add(new BesPeriod(DateTime.Today.AddMonths(-18)));
			periods.Add(periods[0].Next());
			periods.Add(periods[1].Next());
			periods.Add(periods[2].Next());

			// Births are loaded once for the whole four-period span. Clicking a period later
			// narrows the grid through births.Filter and does not reload from the database.
			gridCalving.DataSource = births = new BindingListView<Birth>(BirthFactory.LoadBetween(periods[0].StartDate, periods[3].EndDate));
			// The load ends at today, so movements recorded after the form opens are not listed
			// until the screen is opened again.
			gridDisposals.DataSource = disposals = new BindingListView<Transport>(TransportFactory.LoadMovementBetweenDirection(new DateTime(2016, 01, 01), DateTime.Today, 1));

			btnCalvingLegend.Appearance.Image = btnDisposalLegend.Appearance.Image = ValraLin.Images.Size32x32.Normal.Legend;

            // The red TEST MODE label starts hidden in the designer and becomes visible only while
            // Globals.TestMode is true.
            lblTestMode.Visible = Globals.TestMode;

            // SetPeriods needs the periods list filled, and PeriodStatus needs births loaded,
            // which is why both come after the data sources are assigned.
            SetPeriods();
			PeriodStatus();
			// This runs before OnLoad has created disposalLegend. The null-conditional call inside
			// DisposalStatus covers that case.
			DisposalStatus();
		}

		#endregion

		#region Private fields

		/// <summary>
		/// Holds every birth loaded at construction. The calving grid binds to it, and period
		/// clicks only change its Filter.
		/// </summary>
		private readonly BindingListView<Birth> births;
		/// <summary>
		/// Holds the off-movements bound to the disposal grid. RefreshEntity replaces entries in
		/// place, and MarkNotDisposal changes their status.
		/// </summary>
		private readonly BindingListView<Transport> disposals;
		/// <summary>
		/// Holds four consecutive periods. Index 0 to 3 matches prdOne to prdFour and the four
		/// period click handlers.
		/// </summary>
		private readonly List<BesPeriod> periods;
		/// <summary>
		/// Created in OnLoad with this form as Owner, and null until then.
		/// </summary>
		private frmBesToolboxCalving calvingLegend;
		/// <summary>
		/// Created in OnLoad. DisposalStatus reaches it through a null-conditional call, because
		/// the constructor runs before it exists.
		/// </summary>
		private frmBesToolboxDisposal disposalLegend;
		/// <summary>
		/// Set by the period panel clicks and handed to calvingLegend.RefreshCounters. It stays
		/// null until a period panel has been clicked.
		/// </summary>
		private BesPeriod currentPeriod;

        #endregion

        #region Public properties

        /// <summary>
        /// These four flags switch on the host's print, export, select-all and layout commands.
        /// Each command then acts on the grid picked from the selected tab.
        /// </summary>
        public override bool AllowPrint
        {
			get { return true; }
		}

		public override bool AllowExcelExport
        {
			get { return true; }
		}

		public override bool AllowSelectAll
        {
			get { return true; }
		}

		public override bool AllowChangeLayout
        {
			get { return true; }
		}
		#endregion

		#region SubForm functionality

		public override void Print()
		{
			GetGrid()?.PrintGrid();
		}

		public override void ExcelExport()
		{
			GetGrid()?.ExcelExport();
		}
		
		public override void SelectAll()
		{
			GetGrid()?.SelectAll();
		}

		public override void ChangeLayout()
		{
			// The keys must match the tab keys set in InitializeComponent. The Disabled tab falls
			// to default, so nothing happens there.
			switch (tbcData.SelectedTab.Key)
			{
				// Opens the same setup dialog that the CalvingGridSetup and DisposalGridSetup menu
				// tools open.
				case "Calving":
                    GridSetup(gridCalving, ftrCalving, DefaultLayoutCalving);
					break;
				case "Disposal":
                    GridSetup(gridDisposals, ftrDisposals, DefaultLayoutDisposal);
					break;
				default:
					return;
			}
		}

		#endregion

		#region Context menu action

		/// <summary>
		/// This returns null on the Disabled tab, which turns Print, ExcelExport and SelectAll into
		/// no-ops.
		/// </summary>
		private CyvirenGrid GetGrid()
		{
			switch (tbcData.SelectedTab.Key)
			{
				case "Calving":
					return gridCalving;
				case "Disposal":
					return gridDisposals;
				default:
					return null;
			}
		}

		#endregion

		#region Data methods

		/// <summary>
		/// Writes the start year of each period and a "start - end" label of short month names onto
		/// its panel. If a period starts and ends in different years, the panel shows only the
		/// start year.
		/// </summary>
		private void SetPeriods()
		{
			prdOne.Year = periods[0].StartDate.Year;
			prdOne.Months = DateTool.MonthToStringShort(periods[0].StartDate.Month) + " - " + DateTool.MonthToStringShort(periods[0].EndDate.Month);

			prdTwo.Year = periods[1].StartDate.Year;
			prdTwo.Months = DateTool.MonthToStringShort(periods[1].StartDate.Month) + " - " + DateTool.MonthToStringShort(periods[1].EndDate.Month);

			prdThree.Year = periods[2].StartDate.Year;
			prdThree.Months = DateTool.MonthToStringShort(periods[2].StartDate.Month) + " - " + DateTool.MonthToStringShort(periods[2].EndDate.Month);

			prdFour.Year = periods[3].StartDate.Year;
			prdFour.Months = DateTool.MonthToStringShort(periods[3].StartDate.Month) + " - " + DateTool.MonthToStringShort(periods[3].EndDate.Month);

			// A period that starts before the fixed cut-off date is hidden. Disposals are loaded
			// from the same date.
			prdOne.Visible = periods[0].StartDate >= new DateTime(2016, 1, 1);
			prdTwo.Visible = periods[1].StartDate >= new DateTime(2016, 1, 1);
			prdThree.Visible = periods[2].StartDate >= new DateTime(2016, 1, 1);
			prdFour.Visible = periods[3].StartDate >= new DateTime(2016, 1, 1);
		}

		/// <summary>
		/// Recomputes each period panel's colour from the births whose DateOfBirth falls in that
		/// period, with both ends included. The submit and mark methods call it again after they
		/// change statuses, because nothing else recolours the panels.
		/// </summary>
		private void PeriodStatus()
		{
			// For example, a birth dated exactly on periods[0].EndDate passes both comparisons and
			// counts toward the first panel.
			var single = births.List.Where(item => item.DateOfBirth >= periods[0].StartDate && item.DateOfBirth <= periods[0].EndDate).ToList();
			// Colour rule: if any row is still at 0 the panel turns pink, otherwise any row at 1
			// turns it yellow, otherwise it is green. For example, statuses 2, 1 and 100 give
			// yellow. A period with no births shows green because Any is false on an empty list.
			prdOne.BackColourZero = single.Any(item => item.SbesStatus == 0) ? Color.FromArgb(255, 200, 200) : (single.Any(item => item.SbesStatus == 1) ? Color.FromArgb(255, 255, 200) : Color.LightGreen);

			single = births.List.Where(item => item.DateOfBirth >= periods[1].StartDate && item.DateOfBirth <= periods[1].EndDate).ToList();
			prdTwo.BackColourZero = single.Any(item => item.SbesStatus == 0) ? Color.FromArgb(255, 200, 200) : (single.Any(item => item.SbesStatus == 1) ? Color.FromArgb(255, 255, 200) : Color.LightGreen);

			single = births.List.Where(item => item.DateOfBirth >= periods[2].StartDate && item.DateOfBirth <= periods[2].EndDate).ToList();
			prdThree.BackColourZero = single.Any(item => item.SbesStatus == 0) ? Color.FromArgb(255, 200, 200) : (single.Any(item => item.SbesStatus == 1) ? Color.FromArgb(255, 255, 200) : Color.LightGreen);

			single = births.List.Where(item => item.DateOfBirth >= periods[3].StartDate && item.DateOfBirth <= periods[3].EndDate).ToList();
			prdFour.BackColourZero = single.Any(item => item.SbesStatus == 0) ? Color.FromArgb(255, 200, 200) : (single.Any(item => item.SbesStatus == 1) ? Color.FromArgb(255, 255, 200) : Color.LightGreen);
		}

		/// <summary>
		/// Colours the single disposal panel from the SbesDisposal values and refreshes the
		/// disposal legend counters once that legend exists.
		/// </summary>
		private void DisposalStatus()
		{
			// The panel is pink while any disposal is still at 0. An empty list shows green.
			prdDisposals.BackColour = disposals.Any(item => item.SbesDisposal == 0) ? Color.FromArgb(255, 200, 200) : Color.LightGreen;

			disposalLegend?.RefreshCounters(disposals);
		}

		/// <summary>
		/// One selected row opens the single-animal editor and several open the multi editor. Abort
		/// from the single editor navigates to frm.LoadOnExit instead of refreshing.
		/// </summary>
		private void EditAnimalCalving()
		{
			// When no row is selected, neither branch runs and nothing opens.
			if (gridCalving.Selected.Rows.Count == 1)
			{
				using (frmEditAnimal frm = new frmEditAnimal(((Birth)gridCalving.Selected.Rows[0].ListObject).Animal))
				{
					// Any result other than Abort or OK, such as Cancel, leaves the lists, legends
					// and panels as they are.
					switch (frm.ShowDialog())
					{
                        case DialogResult.Abort:
                            Navigate(frm.LoadOnExit);
                            break;
                        case DialogResult.OK:
                            // Only the two legends' counters are refreshed here. This method does
                            // not recompute the period panel colours.
                            calvingLegend.RefreshCounters(currentPeriod, births);
                            disposalLegend.RefreshCounters(disposals);
                            break;
					}
				}
			}
			else if (gridCalving.Selected.Rows.Count > 1)
			{
				// Each selected row gives its Birth's Animal, so the multi editor gets one entry
				// per selected row.
				using (frmEditAnimalMulti frm = new frmEditAnimalMulti(gridCalving.Selected.Rows.OfType<UltraGridRow>().Select(row => ((Birth)row.ListObject).Animal).ToList()))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						calvingLegend.RefreshCounters(currentPeriod, births);
						disposalLegend.RefreshCounters(disposals);
					}
				}
			}
		}

		/// <summary>
		/// Follows the same steps as EditAnimalCalving, but takes the Animal from the Transport
		/// rows of the disposal grid.
		/// </summary>
		private void EditAnimalDisposal()
		{
			if (gridDisposals.Selected.Rows.Count == 1)
			{
				using (frmEditAnimal frm = new frmEditAnimal(((Transport)gridDisposals.Selected.Rows[0].ListObject).Animal))
				{
					switch (frm.ShowDialog())
					{
                        case DialogResult.Abort:
                            Navigate(frm.LoadOnExit);
                            break;
                        case DialogResult.OK:
                            calvingLegend.RefreshCounters(currentPeriod, births);
                            disposalLegend.RefreshCounters(disposals);
                            break;
					}
				}
			}
			else if (gridDisposals.Selected.Rows.Count > 1)
			{
				using (frmEditAnimalMulti frm = new frmEditAnimalMulti(gridDisposals.Selected.Rows.OfType<UltraGridRow>().Select(row => ((Transport)row.ListObject).Animal).ToList()))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						calvingLegend.RefreshCounters(currentPeriod, births);
						disposalLegend.RefreshCounters(disposals);
					}
				}
			}
		}

		/// <summary>
		/// Only one birth can be edited at a time.
		/// </summary>
		private void EditBirth()
		{
			// The EditBirth tool is also enabled only for a single row, through
			// CalvingContextMenuPrep.
			if (gridCalving.Selected.Rows.Count != 1)
			{
				return;
			}

			using (frmEditBirth frm = new frmEditBirth((Birth)gridCalving.Selected.Rows[0].ListObject))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// Only the calving legend is refreshed after a birth edit. The disposal legend
					// and the panels are left as they were.
					calvingLegend.RefreshCounters(currentPeriod, births);
				}
			}
		}

		private void EditMovement()
		{
			if (gridDisposals.Selected.Rows.Count != 1)
			{
				return;
			}

			// Each editor below loads its own record by EventId and does not edit this row object.
			// The edited record then comes back through RefreshEntity.
			Transport evnt = (Transport)gridDisposals.Selected.Rows[0].ListObject;

			// The editor depends on the event type: 120 opens the sale editor, 100 the death
			// editor, and 121 or 122 the movement-off editor. Any other type opens nothing but
			// still refreshes the legends.
			switch (evnt.EventType)
			{
				case 120:
					using (frmEditSale frm = new frmEditSale(SaleFactory.Load(evnt.EventId)))
					{
						if (frm.ShowDialog() == DialogResult.OK)
						{
							// RefreshEntity puts the edited record into every disposal row that
							// has the same EventId.
							RefreshEntity(frm.Sale);
						}
					}
					break;
				case 100:
					using (frmEditDeath frm = new frmEditDeath(DeathFactory.Load(evnt.EventId)))
					{
						if (frm.ShowDialog() == DialogResult.OK)
						{
							RefreshEntity(frm.Death);
						}
					}
					break;
				case 121:
				case 122:
					using (frmEditMovementOff frm = new frmEditMovementOff(MovementFactory.Load(evnt.EventId)))
					{
						if (frm.ShowDialog() == DialogResult.OK)
						{
							RefreshEntity(frm.Movement);
						}
					}
					break;
			}

			// The legend counters are refreshed even when the dialog was cancelled.
			calvingLegend.RefreshCounters(currentPeriod, births);
			disposalLegend.RefreshCounters(disposals);
		}

		#endregion

		#region Animal Listener events

		/// <summary>
		/// Additions are ignored, so an animal created elsewhere does not appear in either grid
		/// while this form is open.
		/// </summary>
		public void AnimalAdded(Animal animal)
		{
		}

		public void AnimalEdited(Animal animal)
		{
			// Rows keep their own Animal reference, so each matching birth and disposal is given
			// the edited instance before the views are refreshed.
			foreach (Birth birth in births.List.Where(item => item.AnimalId == animal.AnimalId).ToList())
			{
				birth.Animal = animal;
			}

			foreach (Transport disposal in disposals.List.Where(item => item.AnimalId == animal.AnimalId).ToList())
			{
				disposal.Animal = animal;
			}
			// The views are updated only once, after all the swaps, so each grid redraws a single
			// time.
			births.UpdateView();
			disposals.UpdateView();
		}

		public void AnimalDeleted(Animal animal)
		{
			// The matches are copied with ToList before removal, so the list is not changed while
			// it is being enumerated.
			foreach (Birth birth in births.List.Where(item => item.AnimalId == animal.AnimalId).ToList())
			{
				births.List.Remove(birth);
			}
			foreach (Transport disposal in disposals.Where(item => item.AnimalId == animal.AnimalId).ToList())
			{
				disposals.List.Remove(disposal);
			}
			births.UpdateView();
			disposals.UpdateView();
		}

		#endregion

		#region Default Layouts

		/// <summary>
		/// Builds the calving columns used when no saved layout is found. Each Add passes
		/// dlt.Count, read before the column is added, so the nine columns get 0 to 8 in the order
		/// written.
		/// </summary>
		protected GridLayoutTable DefaultLayoutCalving()
		{
			var dlt = new GridLayoutTable();
			dlt.Add("ManagementTag", false, dlt.Count, 65, "MTag");
			dlt.Add("Eartag", false, dlt.Count, 180, "Eartag");
			dlt.Add("DateOfBirth", false, dlt.Count, 85, "DOB");
			dlt.Add("AgeInMonths", false, dlt.Count, 100, "Age (Months)");
			dlt.Add("Breed", false, dlt.Count, 55, "Breed");
			dlt.Add("CattleStatus", false, dlt.Count, 100, "Status");
			dlt.Add("GeneticDam", false, dlt.Count, 180, "Genetic Dam");
			// MovedTo is captioned Birth Location here and Disposal Location in the disposal
			// layout.
			dlt.Add("MovedTo", false, dlt.Count, 180, "Birth Location");
			dlt.Add("SbesStatus", false, dlt.Count, 160, "BES Status");
			return dlt;
		}

		/// <summary>
		/// Builds the ten disposal columns in the same way, starting with MovementDate and ending
		/// with SbesDisposal.
		/// </summary>
		protected GridLayoutTable DefaultLayoutDisposal()
		{
			var dlt = new GridLayoutTable();
			dlt.Add("MovementDate", false, dlt.Count, 65, "Disposal Date");
			dlt.Add("ManagementTag", false, dlt.Count, 65, "MTag");
			dlt.Add("Eartag", false, dlt.Count, 180, "Eartag");
			dlt.Add("DateOfBirth", false, dlt.Count, 85, "DOB");
			dlt.Add("AgeInMonths", false, dlt.Count, 100, "Age (Months)");
			dlt.Add("Breed", false, dlt.Count, 55, "Breed");
			dlt.Add("CattleStatus", false, dlt.Count, 100, "Status");
			dlt.Add("GeneticDam", false, dlt.Count, 180, "Genetic Dam");
			dlt.Add("MovedTo", false, dlt.Count, 180, "Disposal Location");
			dlt.Add("SbesDisposal", false, dlt.Count, 160, "BES Disposal Status");
			return dlt;
		}

		#endregion

		#region Context menu preparation

		/// <summary>
		/// Called on a right mouse-up after the selection has been fixed. It sets each tool's
		/// Enabled state from the calving grid's own selected-row count.
		/// </summary>
		protected void CalvingContextMenuPrep(CyvirenGrid grd)
		{
			// For example, with three rows selected the two edit tools are disabled and all seven
			// batch tools are enabled.
			int numSelected = gridCalving.Selected.Rows.Count;

			// Tools are looked up by key, so these names must match InitializeComponent.
			// Single-row commands need exactly one selected row; batch commands need at least one.
			ToolbarsManager.Tools["EditAnimalCalving"].SharedProps.Enabled = (numSelected == 1);
			ToolbarsManager.Tools["EditBirth"].SharedProps.Enabled = (numSelected == 1);
			ToolbarsManager.Tools["AddWeight"].SharedProps.Enabled = (numSelected > 0);
			ToolbarsManager.Tools["AddWeaning"].SharedProps.Enabled = (numSelected > 0);
			ToolbarsManager.Tools["SubmitCalving"].SharedProps.Enabled = (numSelected > 0);
			ToolbarsManager.Tools["SubmitWeight"].SharedProps.Enabled = (numSelected > 0);
			ToolbarsManager.Tools["MarkCalvingSent"].SharedProps.Enabled = (numSelected > 0);
			ToolbarsManager.Tools["MarkWeightSent"].SharedProps.Enabled = (numSelected > 0);
			ToolbarsManager.Tools["MarkIneligible"].SharedProps.Enabled = (numSelected > 0);
		}

		/// <summary>
		/// SharedProps is shared by every instance of a tool key, so each setting applies in every
		/// menu where that tool appears.
		/// </summary>
		protected void DisposalContextMenuPrep(CyvirenGrid grd)
		{
			// With no rows selected, all three tools below are disabled.
			int numSelected = gridDisposals.Selected.Rows.Count;
			ToolbarsManager.Tools["EditAnimalDisposal"].SharedProps.Enabled = (numSelected == 1);
			ToolbarsManager.Tools["EditMovement"].SharedProps.Enabled = (numSelected == 1);
			// Disposals are sent one at a time, so Submit is enabled only for exactly one row.
			ToolbarsManager.Tools["SubmitDisposal"].SharedProps.Enabled = (numSelected == 1);
		}


		#endregion

		#region context menu action

		/// <summary>
		/// Opens the add-weight dialog for the animals of the selected births. On OK, it pushes
		/// each returned weight's animal back into the matching rows.
		/// </summary>
		private void AddWeight()
		{
			// Should have at least 1 selected should not be needed
			if (gridCalving.Selected.Rows.Count == 0)
			{
				return;
			}

			// The selected rows are cast to Birth and mapped to each birth's Animal before the
			// dialog gets them.
			using (frmAddWeight frm = new frmAddWeight(gridCalving.Selected.Rows.Cast<UltraGridRow>().Select(item => (Birth)item.ListObject).ToList().Select(item => item.Animal).ToList()))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// Each weight's animal goes through AnimalEdited so the rows show the new
					// values. The same animal appearing twice only repeats the update.
					foreach (Weight weight in frm.Weights)
					{
						AnimalEdited(weight.Animal);
					}
					// PeriodStatus and the legend counters are not called after adding weights.
					births.UpdateView();
				}
			}
		}

		/// <summary>
		/// Follows the same flow as AddWeight, using the weanings the dialog returns.
		/// </summary>
		private void AddWeaning()
		{
			// Should have at least 1 selected should not be needed
			if (gridCalving.Selected.Rows.Count == 0)
			{
				return;
			}

			using (frmAddWeaning frm = new frmAddWeaning(gridCalving.Selected.Rows.Cast<UltraGridRow>().Select(item => (Birth)item.ListObject).ToList().Select(item => item.Animal).ToList()))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					foreach (Weaning weaning in frm.Weanings)
					{
						AnimalEdited(weaning.Animal);
					}
					births.UpdateView();
				}
			}
		}

		/// <summary>
		/// The status check runs before the credential check, so a bad selection is reported even
		/// when no credentials are saved.
		/// </summary>
		private void SubmitCalving()
		{
			// Should have at least 1 selected should not be needed
			if (gridCalving.Selected.Rows.Count == 0)
			{
				return;
			}

			// The row list is kept so those rows can be repainted after the dialog, and cattle
			// holds the same rows as Birth objects.
			List<UltraGridRow> rows = gridCalving.Selected.Rows.Cast<UltraGridRow>().ToList();
			List<Birth> cattle = rows.Select(item => (Birth)item.ListObject).ToList();
			// Only rows at 0 can be sent. A selection that mixes in any other status is refused as
			// a whole.
			if (cattle.Any(item => item.SbesStatus != 0))
			{
				CyvirenMessageDialog.Show("Submit Calving", "Already submitted or ineligible calvings cannot be sumbitted");
				return;
			}
			// The credentials are loaded again on every submit, so a change made through
			// btnCredentials applies at once.
			if (ScotEidCredentialFactory.Load().Username.Empty())
			{
				CyvirenMessageDialog.Show("Submit Calving", "You must enter your ScotEID username and password" + Environment.NewLine + "This can be done by clicking the key image in the" + Environment.NewLine + "top right of the screen");
				return;
			}

			// Any status change made by frmSendCalving shows up through the row refresh and
			// PeriodStatus below.
			using (frmSendCalving frm = new frmSendCalving(cattle))
			{
                frm.ShowDialog();
			}

			foreach (UltraGridRow row in rows)
			{
				// FireInitializeRow reruns gridCalving_InitializeRow, which repaints the colour
				// cell from the current SbesStatus. It runs whatever the send dialog returned.
				row.Refresh(RefreshRow.FireInitializeRow);
			}

			PeriodStatus();
			calvingLegend.RefreshCounters(currentPeriod, births);
		}

		/// <summary>
		/// For example, a selection with statuses 1, 2 and 2 passes both checks. Adding one row at
		/// 0 stops the batch at the first message, and one at 100 stops it at the second.
		/// </summary>
		private void SubmitWeight()
		{
			// Should have at least 1 selected should not be needed
			if (gridCalving.Selected.Rows.Count == 0)
			{
				return;
			}

			List<UltraGridRow> rows = gridCalving.Selected.Rows.Cast<UltraGridRow>().ToList();
			List<Birth> cattle = rows.Select(item => (Birth)item.ListObject).ToList();
			// Rows at 0 or 100 refuse the batch. Rows at 1 or 2 both pass.
			if (cattle.Any(item => item.SbesStatus == 0))
			{
				CyvirenMessageDialog.Show("Submit Calving", "Calving must be submitted before weights");
				return;
			}
			if (cattle.Any(item => item.SbesStatus == 100))
			{
				CyvirenMessageDialog.Show("Submit Calving", "Weights cannot be submitted for ineligible calves");
				return;
			}
			if (ScotEidCredentialFactory.Load().Username.Empty())
			{
				CyvirenMessageDialog.Show("Submit Calving", "You must enter your ScotEID username and password" + Environment.NewLine + "This can be done by clicking the key image in the" + Environment.NewLine + "top right of the screen");
				return;
			}

			// As with calvings, the rows and panels are refreshed below whatever this dialog
			// returns.
			using (frmSendWeight frm = new frmSendWeight(cattle))
			{
                frm.ShowDialog();
            }

			foreach (UltraGridRow row in rows)
			{
				row.Refresh(RefreshRow.FireInitializeRow);
			}

			PeriodStatus();
			calvingLegend.RefreshCounters(currentPeriod, births);
		}

		/// <summary>
		/// Works on exactly one disposal. Status 1 is refused outright, 0 goes straight to the send
		/// dialog, and any other value, such as 100, needs a Yes first.
		/// </summary>
		private void SubmitDisposal()
		{
			// Should have at least 1 selected should not be needed
			if (gridDisposals.Selected.Rows.Count != 1)
			{
				return;
			}

			UltraGridRow row = gridDisposals.Selected.Rows[0];
			// The row object is kept so only this row is repainted after a successful send.
			Transport disposal = (Transport)row.ListObject;

			if (disposal.SbesDisposal == 1)
			{
				CyvirenMessageDialog.Show("Submit Disposal", "Already submitted disposals cannot be sumbitted");
				return;
			}

			// Credentials are reloaded here as in the calving submits, so an edit made through
			// btnCredentials applies at once.
			if (ScotEidCredentialFactory.Load().Username.Empty())
			{
				CyvirenMessageDialog.Show("Submit Disposal", "You must enter your ScotEID username and password" + Environment.NewLine + "This can be done by clicking the key image in the" + Environment.NewLine + "top right of the screen");
				return;
			}

			// The send form opens straight away when the selected disposal is still at 0;
			// otherwise the user must confirm first.
			if (disposal.SbesDisposal == 0 || CyvirenMessageDialog.Show("Submit Disposal", "One or more cattle are marked as not disposed" + Environment.NewLine + "Are you sure you want to submit a disposal?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				using (frmSendDisposal frm = new frmSendDisposal(disposal))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						// Only a successful send repaints the row. The panel colour and the view
						// are updated either way.
						row.Refresh(RefreshRow.FireInitializeRow);
					}

					// These two calls run after any dialog result, so a change to SbesDisposal can
					// move the row out of the filtered view.
					DisposalStatus();
					disposals.UpdateView();
				}
			}
		}

		/// <summary>
		/// Records calvings as sent without contacting the service. Each selected birth at 0
		/// becomes 1, and a manual BesApplication is logged for it.
		/// </summary>
		private void MarkCalvingSent()
		{
			// Should have at least 1 selected should not be needed
			if (gridCalving.Selected.Rows.Count == 0)
			{
				return;
			}

			List<UltraGridRow> rows = gridCalving.Selected.Rows.Cast<UltraGridRow>().ToList();
			List<Birth> cattle = rows.Select(item => (Birth)item.ListObject).ToList();

			// The count in the prompt is the number of selected rows.
			if (CyvirenMessageDialog.Show("Mark Calving Sent", string.Format("Are you sure you want to marked the {0} selected calvings as already submitted to ScotEID?{1}Note: This will not submit the calvings to ScotEID", cattle.Count, Environment.NewLine), MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
			{
				return;
			}

			// This check is all or nothing: if any selected row is not at 0, nothing is written.
			// It comes after the confirmation, so the user confirms first and may then be refused.
			if (cattle.Any(item => item.SbesStatus != 0))
			{
				CyvirenMessageDialog.Show("Mark Calving Sent", "Cattle that have been submitted already or marked as ineligible cannot be marked as sent");
				return;
			}

            // Each status change and its BesApplication record are written on this one connection.
            // Commit is called only after the loop has handled every row.
            using (CyvirenConnection con = RalveLia.Data.Db.Farm.Connection.DbConnection)
			{
				con.Open(true);
				foreach (Birth birth in cattle)
				{
					// 1 is the status that SubmitWeight accepts and MarkWeightSent requires.
					birth.SbesStatus = 1;
					// The new status is saved by calling Update on the birth's Animal, and no
					// Update is called on the Birth itself here.
					birth.Animal.Update();

					// Each manual mark also writes a BesApplication flagged as manual and
					// successful, which leaves a record of the change.
					BesApplication besApplication = new BesApplication();
					besApplication.Animal = birth.Animal;
					besApplication.DateSent = DateTime.Now;
					// Each record gets its own internal id from BesApplicationFactory, one call
					// per birth.
					besApplication.InternalId = BesApplicationFactory.CreateInternalId();
					// ApplicationType 0 sets this record apart from the 100, 300 and 201 values
					// written by the weight, ineligible and not-disposal marks.
					besApplication.ApplicationType = 0;
					// For an ET calving the surrogate dam is recorded; otherwise the genetic dam
					// is recorded.
					besApplication.Description = birth.Et ? birth.EtSurrogateDam : birth.GeneticDam;
					besApplication.IsManual = true;
					besApplication.Successful = true;
					besApplication.Update();
				}
				// If an exception escapes the loop, Commit is skipped and the using block still
				// disposes the connection.
				con.Commit();
			}

			foreach (UltraGridRow row in rows)
			{
				row.Refresh(RefreshRow.FireInitializeRow);
			}

			PeriodStatus();
			calvingLegend.RefreshCounters(currentPeriod, births);

			// The count reported equals the selected rows, because the status check lets the whole
			// batch through or none of it.
			CyvirenMessageDialog.Show("Mark Calving Sent", string.Format("Successfully marked {0} calvings as sent", cattle.Count));		
		}

		/// <summary>
		/// Records weights as sent without contacting the service. Each selected birth at 1 becomes
		/// 2, and a manual BesApplication is logged for it.
		/// </summary>
		private void MarkWeightSent()
		{
			// Should have at least 1 selected should not be needed
			if (gridCalving.Selected.Rows.Count == 0)
			{
				return;
			}

			// The rows and births are built as in MarkCalvingSent, and the confirmation again
			// comes before the status check.
			List<UltraGridRow> rows = gridCalving.Selected.Rows.Cast<UltraGridRow>().ToList();
			List<Birth> cattle = rows.Select(item => (Birth)item.ListObject).ToList();

			if (CyvirenMessageDialog.Show("Mark Weight Sent", string.Format("Are you sure you want to marked the {0} selected calvings with weight already submitted to ScotEID?{1}Note: This will not submit the weights to ScotEID", cattle.Count, Environment.NewLine), MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
			{
				return;
			}

			// Only rows at 1 pass. A single row at 0, 2 or 100 blocks the whole batch.
			if (cattle.Any(item => item.SbesStatus != 1))
			{
				CyvirenMessageDialog.Show("Mark Weight Sent", "Only cattle with submitted calvings and no submitted weight can be marked as sent");
				return;
			}

            using (CyvirenConnection con = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                con.Open(true);
                foreach (Birth birth in cattle)
                {
                    // 2 shows green in the grid and no longer holds a period panel at pink or
                    // yellow.
                    birth.SbesStatus = 2;
                    birth.Animal.Update();

                    BesApplication besApplication = new BesApplication();
                    besApplication.Animal = birth.Animal;
                    besApplication.DateSent = DateTime.Now;
                    besApplication.InternalId = BesApplicationFactory.CreateInternalId();
                    // This record carries no Description, unlike the calving mark, which records a
                    // dam.
                    besApplication.ApplicationType = 100;
                    besApplication.IsManual = true;
                    besApplication.Successful = true;
                    besApplication.Update();
                }
                con.Commit();
            }

            foreach (UltraGridRow row in rows)
			{
				row.Refresh(RefreshRow.FireInitializeRow);
			}

			PeriodStatus();
			calvingLegend.RefreshCounters(currentPeriod, births);

			CyvirenMessageDialog.Show("Mark Weight Sent", string.Format("Successfully marked {0} weights as sent", cattle.Count));
		}

		/// <summary>
		/// Marks the selected births as ineligible. Each one still at 0 becomes 100, and a manual
		/// BesApplication is logged for it.
		/// </summary>
		private void MarkIneligible()
		{
			// Should have at least 1 selected should not be needed
			if (gridCalving.Selected.Rows.Count == 0)
			{
				return;
			}

			List<UltraGridRow> rows = gridCalving.Selected.Rows.Cast<UltraGridRow>().ToList();
			List<Birth> cattle = rows.Select(item => (Birth)item.ListObject).ToList();

			if (CyvirenMessageDialog.Show("Mark Ineligible", string.Format("Are you sure you want to marked the {0} selected calvings as ineligible?", cattle.Count), MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
			{
				return;
			}

			// Only rows at 0 pass. Afterwards, 100 shows red in the calving grid and blocks
			// SubmitWeight.
			if (cattle.Any(item => item.SbesStatus != 0))
			{
				CyvirenMessageDialog.Show("Mark Ineligible", "Only cattle not submitted can be marked as ineligible");
				return;
			}

            using (CyvirenConnection con = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                con.Open(true);
                foreach (Birth birth in cattle)
                {
                    birth.SbesStatus = 100;
                    // As in the other calving marks, the status is saved through the Animal's
                    // Update inside the shared connection.
                    birth.Animal.Update();

                    BesApplication besApplication = new BesApplication();
                    besApplication.Animal = birth.Animal;
                    besApplication.DateSent = DateTime.Now;
                    besApplication.InternalId = BesApplicationFactory.CreateInternalId();
                    // 300 is the ApplicationType written for this mark.
                    besApplication.ApplicationType = 300;
                    besApplication.IsManual = true;
                    besApplication.Successful = true;
                    besApplication.Update();
                }
                con.Commit();
            }

            foreach (UltraGridRow row in rows)
			{
				row.Refresh(RefreshRow.FireInitializeRow);
			}

			PeriodStatus();
			calvingLegend.RefreshCounters(currentPeriod, births);

			CyvirenMessageDialog.Show("Mark Ineligible", string.Format("Successfully marked {0} weights as ineligible", cattle.Count));
		}

		/// <summary>
		/// Marks the selected disposals as not disposals. Each one at 0 becomes 100, and a manual
		/// BesApplication is logged against its animal.
		/// </summary>
		private void MarkNotDisposal()
		{
			// Should have at least 1 selected should not be needed
			if (gridDisposals.Selected.Rows.Count == 0)
			{
				return;
			}

			List<UltraGridRow> rows = gridDisposals.Selected.Rows.Cast<UltraGridRow>().ToList();
			List<Transport> cattle = rows.Select(item => (Transport)item.ListObject).ToList();

			if (CyvirenMessageDialog.Show("Not Disposal", string.Format("Are you sure you want to marked the {0} selected movements as not dispsoals?", cattle.Count), MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
			{
				return;
			}

			// Only disposals still at 0 can be marked. Afterwards, 100 shows pale green and drops
			// out of the default filter, which lists only 0.
			if (cattle.Any(item => item.SbesDisposal != 0))
			{
				CyvirenMessageDialog.Show("Not Disposal", "One or more of the selected cattle cannot be marked as not disposed");
				return;
			}

            using (CyvirenConnection con = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                con.Open(true);
                foreach (Transport disposal in cattle)
                {
                    disposal.SbesDisposal = 100;
                    // Here Update is called on the Transport itself, because SbesDisposal belongs
                    // to the movement row.
                    disposal.Update();

                    BesApplication besApplication = new BesApplication();
                    besApplication.Animal = disposal.Animal;
                    besApplication.DateSent = DateTime.Now;
                    besApplication.InternalId = BesApplicationFactory.CreateInternalId();
                    besApplication.ApplicationType = 201;
                    besApplication.IsManual = true;
                    besApplication.Successful = true;
                    besApplication.Update();
                }
                con.Commit();
            }

            foreach (UltraGridRow row in rows)
			{
				row.Refresh(RefreshRow.FireInitializeRow);
			}

			// UpdateView applies the current filter to the changed rows before the panel colour is
			// worked out.
			disposals.UpdateView();
			DisposalStatus();

			CyvirenMessageDialog.Show("Not Disposal", string.Format("Successfully marked {0} cattle as not disposed", cattle.Count));
		}

		/// <summary>
		/// Works on a single row. It opens the submission history for the selected birth's animal
		/// and changes nothing when it closes.
		/// </summary>
		private void ViewHistoryCalving()
		{
			if (gridCalving.Selected.Rows.Count != 1)
			{
				return;
			}

			using (frmBesHistory frm = new frmBesHistory(((Birth)gridCalving.Selected.Rows[0].ListObject).Animal))
			{
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Works the same way for the animal of the selected disposal.
		/// </summary>
		private void ViewHistoryDisposal()
		{
			if (gridDisposals.Selected.Rows.Count != 1)
			{
				return;
			}

			using (frmBesHistory frm = new frmBesHistory(((Transport)gridDisposals.Selected.Rows[0].ListObject).Animal))
			{
				frm.ShowDialog();
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Rows are matched by EventId, not by AnimalId, so other events of the same animal keep
		/// their old objects. For example, if rows 2 and 5 both carry EventId 40, both get evnt and
		/// every other row is untouched.
		/// </summary>
		private void RefreshEntity(Transport evnt)
		{
			// Every row with the edited EventId is replaced, not just the first, and the view is
			// then refreshed once.
			for (int index = 0; index < disposals.Count; index++)
			{
				if (disposals[index].EventId == evnt.EventId)
				{
					disposals[index] = evnt;
				}
			}
            disposals.UpdateView();
		}

		/// <summary>
		/// Used by ChangeLayout and by both GridSetup menu tools. The dialog gets the grid, its
		/// filter strip and the method that builds that grid's default layout.
		/// </summary>
		private void GridSetup(CyvirenGrid grid, Strip filter, Func<GridLayoutTable> defaultLayout)
        {
            using (frmSetup frm = new frmSetup(grid, filter, defaultLayout))
            {
                frm.ShowDialog();
            }
        }

        #endregion

        #region Overloaded Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The legend windows are built here, not in the constructor. Every handler that calls
            // calvingLegend or disposalLegend without a null check relies on OnLoad having run
            // first. Owner is set so the legends stay above this form and close with it.
            calvingLegend = new frmBesToolboxCalving(gridCalving, ftrCalving);
			calvingLegend.Owner = this;
			// This parameterless overload runs before any period has been chosen, while
			// currentPeriod is still null.
			calvingLegend.RefreshCounters();

			disposalLegend = new frmBesToolboxDisposal(gridDisposals, ftrDisposals);
			disposalLegend.Owner = this;
			// The disposal legend starts with counters taken from the full disposal list.
			disposalLegend.RefreshCounters(disposals);

			// This is paired with Unsubscribe in OnDispose. While subscribed, AnimalEdited and
			// AnimalDeleted keep the rows in step with changes made in other screens.
			AnimalChangeListener.Subscribe(this);
		}

		/// <summary>
		/// The layouts are saved even if a handler has set e.Cancel, because Cancel is not checked
		/// here.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// Layouts are saved under the names set in the InitializeLayout handlers.
			gridCalving.SaveLayout();
			gridDisposals.SaveLayout();
		}

		protected override void OnDispose(bool disposing)
		{
			// This undoes the Subscribe made in OnLoad.
			AnimalChangeListener.Unsubscribe(this);

			base.OnDispose(disposing);
		}

		#endregion

		#region Events

		#region Period Events

		/// <summary>
		/// Shared by the four period clicks. currentPeriod must be set before the call, because the
		/// header, the filter and the legend all read it.
		/// </summary>
		private void PreparePeriod()
		{
			tbcData.SelectedTab = tbcData.Tabs["Calving"];
			// The header shows the start and end month with only the end date's year.
			hdrCalving.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">" + DateTool.MonthToStringShort(currentPeriod.StartDate.Month) + " - " + DateTool.MonthToStringShort(currentPeriod.EndDate.Month) + " " + currentPeriod.EndDate.Year + "</span>";
			// ClearFilters removes any user filters left from the previous period before the new
			// range is applied.
			ftrCalving.ClearFilters();
			// The period range goes into FixedFilter after ClearFilters. births.Filter is then set
			// from the strip's combined FilterString, so the grid shows the new period at once.
			ftrCalving.FixedFilter = "EventDate >= " + currentPeriod.StartDate.ToShortDateString() + " AND EventDate <= " + currentPeriod.EndDate.ToShortDateString();
			births.Filter = ftrCalving.FilterString;
			// Clearing the selection stops a row hidden by the new period filter from staying
			// selected and being acted on by a menu command.
			gridCalving.Selected.Rows.Clear();

			calvingLegend.RefreshCounters(currentPeriod, births);

			// The legend opens by itself only when the setting allows, but its counters are
			// refreshed either way.
			if (Settings.Cattle.ScotEid.CalvingLegendVisible)
			{
				calvingLegend.Show();
			}

			// Only one legend shows at a time. Choosing a period hides the disposal legend, and
			// prdDisposals_MouseClick hides the calving one.
			disposalLegend.Hide();
		}

		/// <summary>
		/// Each panel click picks its index in periods, from 0 for prdOne up to 3 for prdFour.
		/// </summary>
		private void prdOne_MouseClick(object sender, MouseEventArgs e)
		{
			currentPeriod = periods[0];
			PreparePeriod();
		}

		private void prdTwo_MouseClick(object sender, MouseEventArgs e)
		{
			currentPeriod = periods[1];
			PreparePeriod();
		}

		private void prdThree_MouseClick(object sender, MouseEventArgs e)
		{
			currentPeriod = periods[2];
			PreparePeriod();
		}

		private void prdFour_MouseClick(object sender, MouseEventArgs e)
		{
			currentPeriod = periods[3];
			PreparePeriod();
		}

		/// <summary>
		/// Unlike a period click, this leaves the disposal filter and the legend counters as they
		/// were.
		/// </summary>
		private void prdDisposals_MouseClick(object sender, MouseEventArgs e)
		{
			tbcData.SelectedTab = tbcData.Tabs["Disposal"];
			gridDisposals.Selected.Rows.Clear();

			if (Settings.Cattle.ScotEid.DisposalLegendVisible)
			{
				disposalLegend.Show();
			}

			calvingLegend.Hide();
		}

		#endregion

		#region Credentials events

		/// <summary>
		/// The dialog result is ignored. The submit methods reload the credentials every time, so
		/// changes take effect on the next submit.
		/// </summary>
		private void btnCredentials_Click(object sender, EventArgs e)
		{
			using (frmEditCredentials frm = new frmEditCredentials())
			{
				frm.ShowDialog();
			}
		}

		#endregion
		
		#region Disposal filter toggle events

		/// <summary>
		/// For example, checked gives an empty fixed filter, and unchecked gives the text
		/// "SbesDisposal = 0", because the integer 0 is appended to the string.
		/// </summary>
		private void togDisposalAll_CheckedChanged(object sender, EventArgs e)
		{
			// With the Historic toggle on, every disposal is listed. With it off, only those still
			// at 0 are listed, matching the default set in gridDisposals_InitializeLayout.
			ftrDisposals.FixedFilter = (togDisposalAll.Checked ? "" : "SbesDisposal = " + 0);
		}

		#endregion

		#region UltraDataGrid Events

		#region Calving Grid

		private void gridCalving_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // LayoutName must be set before LoadLayout, and SaveLayout in OnFormClosing uses the
            // same name. The suffix keeps the two grids' saved layouts apart.
            gridCalving.LayoutName = GetType()?.ToString() + ".Calving";
            gridCalving.LoadLayout(false, DefaultLayoutCalving);

            // The formats of each model type are applied to the same grid in turn. The disposal
            // grid loads the same set except Birth.
            GridFormat.Birth.Load(gridCalving);
            GridFormat.Animal.Load(gridCalving);
			GridFormat.Transport.Load(gridCalving);
			GridFormat.Event.Load(gridCalving);

            // Set Display Properties
            e.Layout.UseFixedHeaders = true;
            // Fixed headers with a button indicator let the user pin columns. The colour column
            // and Breed are pinned in code below.
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            UltraGridBand band = e.Layout.Bands[0];

            // Status column
            UltraGridColumn sbesstatus = band.Columns.Add("SbesStatusClr");
            // This is an unbound colour column added after the saved layout loads. Its name must
            // match gridCalving_InitializeRow and the draw filter below.
            sbesstatus.Header.Fixed = true;
			sbesstatus.Header.Caption = string.Empty;
			// The colour column is 30 pixels wide and has no caption, so it shows only the status
			// colour.
			sbesstatus.StaticWidth(30);

			// Breed is forced visible and fixed after LoadLayout, so a saved layout cannot hide
			// it.
			band.Columns["Breed"].Hidden = false;
			band.Columns["Breed"].Header.Fixed = true;

			// Take out highlighting when focused
			gridCalving.DrawFilter = new ValraLin.Controls.DrawFilters.UltraCellNoHighlight("SbesStatusClr");

			// The filter strip is attached to its grid only after the layout and the colour column
			// exist.
			ftrCalving.Grid = gridCalving;
        }

		private void gridCalving_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// These are the same colours PeriodStatus uses: 0 pink, 1 yellow, 2 green. 100 and any
			// other value show red.
			switch (((Birth)e.Row.ListObject).SbesStatus)
			{
				case 0:
					e.Row.Cells["SbesStatusClr"].Appearance.BackColor = Color.FromArgb(255, 200, 200);
					break;
				case 1:
					e.Row.Cells["SbesStatusClr"].Appearance.BackColor = Color.FromArgb(255, 255, 200);
					break;
				case 2:
					e.Row.Cells["SbesStatusClr"].Appearance.BackColor = Color.LightGreen;
					break;
				default:
					e.Row.Cells["SbesStatusClr"].Appearance.BackColor = Color.Red;
					break;
			}
		}
		private void gridCalving_MouseUp(object sender, MouseEventArgs e)
		{
			CyvirenGrid grd = (CyvirenGrid)sender;
			// Only want right click
			if (e.Button != MouseButtons.Right)
			{
				return;
			}
			// A right click on a row that is already selected keeps the whole selection, so a menu
			// command can act on several rows. A click on an unselected row replaces the selection
			// with that row alone. A click outside any row leaves the selection as it is.
			UltraGridRow row = (UltraGridRow)grd.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

			if (row != null)
			{
				if (!row.Selected)
				{
					grd.Selected.Rows.Clear();
				}
				row.Selected = true;
				grd.ActiveRow = row;
			}

			if (e.Button == MouseButtons.Right)
			{
				CalvingContextMenuPrep(grd);
			}
		}

		#endregion

		#region Disposals/Not Visited Grid

		/// <summary>
		/// Follows the same steps as the calving layout, with its own layout name, default layout
		/// and colour column. Birth formatting is not loaded here.
		/// </summary>
		private void gridDisposals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
            gridDisposals.LayoutName = GetType()?.ToString() + ".Disposal";
            gridDisposals.LoadLayout(false, DefaultLayoutDisposal);

            GridFormat.Animal.Load(gridDisposals);
			GridFormat.Transport.Load(gridDisposals);
			GridFormat.Event.Load(gridDisposals);

            // Set Display Properties
            e.Layout.UseFixedHeaders = true;
            // Only the colour column is pinned in code for this grid, because nothing forces Breed
            // on here.
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Status column
            UltraGridColumn sbesDisposalStatus = e.Layout.Bands[0].Columns.Add("SbesDisposalClr");
			// The column name must match gridDisposals_InitializeRow and the draw filter below.
			sbesDisposalStatus.Header.Fixed = true;
			sbesDisposalStatus.Header.Caption = string.Empty;
			sbesDisposalStatus.StaticWidth(30);

			// Take out highlighting when focused
			gridDisposals.DrawFilter = new ValraLin.Controls.DrawFilters.UltraCellNoHighlight("SbesDisposalClr");

			ftrDisposals.Grid = gridDisposals;
			// The grid starts by showing only disposals at 0, which matches the Historic toggle
			// being off.
			ftrDisposals.FixedFilter = "SbesDisposal = " + 0;
		}

		private void gridDisposals_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// 0 shows pink, 1 green, 100 pale green, and any other value red.
			switch (((Transport)e.Row.ListObject).SbesDisposal)
			{
				case 0:
					e.Row.Cells["SbesDisposalClr"].Appearance.BackColor = Color.FromArgb(255, 200, 200);
					break;
				case 100:
					e.Row.Cells["SbesDisposalClr"].Appearance.BackColor = Color.FromArgb(200, 255, 200);
					break;
				case 1:
					e.Row.Cells["SbesDisposalClr"].Appearance.BackColor = Color.LightGreen;
					break;
				default:
					e.Row.Cells["SbesDisposalClr"].Appearance.BackColor = Color.Red;
					break;
			}
		}
		private void gridDisposals_MouseUp(object sender, MouseEventArgs e)
		{
			CyvirenGrid grd = (CyvirenGrid)sender;
			// Only want right click
			if (e.Button != MouseButtons.Right)
			{
				return;
			}
			// This uses the same selection rule as the calving grid before the disposal menu is
			// prepared.
			UltraGridRow row = (UltraGridRow)grd.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

			if (row != null)
			{
				if (!row.Selected)
				{
					grd.Selected.Rows.Clear();
				}
				row.Selected = true;
				grd.ActiveRow = row;
			}

			if (e.Button == MouseButtons.Right)
			{
				DisposalContextMenuPrep(grd);
			}
		}

		#endregion

		#endregion

		#region Filter Events

		/// <summary>
		/// The strip's combined filter string replaces births.Filter, so the period range and the
		/// user's filters apply together.
		/// </summary>
		private void ftrCalving_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			births.Filter = e.FilterString;
		}

		/// <summary>
		/// Replaces the disposal view's filter with the string the strip reports, which includes
		/// its FixedFilter.
		/// </summary>
		private void ftrDisposals_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			disposals.Filter = e.FilterString;
		}

		#endregion

		#region Toolbox Events

		private void btnCalvingLegend_Click(object sender, EventArgs e)
		{
			// Calling Activate after Show brings a legend that is already open to the front.
			calvingLegend.Show();
			calvingLegend.Activate();
		}

		/// <summary>
		/// Show followed by Activate brings the disposal legend to the front, as the calving button
		/// does for its legend.
		/// </summary>
		private void btnDisposalLegend_Click(object sender, EventArgs e)
		{
			disposalLegend.Show();
			disposalLegend.Activate();
		}

		#endregion

		#region Context men

		/// <summary>
		/// Routes each menu tool to its handler by key. The keys must match the ButtonTool keys in
		/// InitializeComponent, and an unknown key matches no case and does nothing.
		/// </summary>
		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)

		{
			switch (e.Tool.Key)
			{
				case "EditAnimalCalving":
					EditAnimalCalving();
					break;
				case "EditAnimalDisposal":
					EditAnimalDisposal();
					break;
				case "EditBirth":
					EditBirth();
					break;
				case "EditMovement":
					EditMovement();
					break;

				case "AddWeight":
					AddWeight();
					break;
				case "AddWeaning":
					AddWeaning();
					break;
				case "SubmitCalving":
					SubmitCalving();
					break;
				case "SubmitWeight":
					SubmitWeight();
					break;
				case "SubmitDisposal":
					SubmitDisposal();
					break;
				case "MarkCalvingSent":
					MarkCalvingSent();
					break;
				case "MarkWeightSent":
					MarkWeightSent();
					break;
				case "MarkIneligible":
					MarkIneligible();
					break;
				case "MarkNotDisposal":
					MarkNotDisposal();
					break;
				case "ViewHistoryCalving":
					ViewHistoryCalving();
					break;
				case "ViewHistoryDisposal":
					ViewHistoryDisposal();
					break;

				case "CalvingGridSetup":
                    GridSetup(gridCalving, ftrCalving, DefaultLayoutCalving);
                    break;
                case "DisposalGridSetup":
                    GridSetup(gridDisposals, ftrDisposals, DefaultLayoutDisposal);
					break;
			}
		}

		#endregion

		#endregion

		#region Designer fields

		/// <summary>
		/// Designer container. ToolbarsManager is created inside it, so Dispose releases the
		/// toolbar manager as well.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.Misc.UltraPanel ultraPanel11;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picScottishBes;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
		/// <summary>
		/// Its tab keys Disabled, Calving and Disposal are read by GetGrid, ChangeLayout and the
		/// panel clicks.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcData;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpDisabled;
		/// <summary>
		/// This page is the Calving tab and hosts gridCalving, ftrCalving and the header panel.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpUnsentCalvings;
		/// <summary>
		/// This page is the Disposal tab and hosts gridDisposals, ftrDisposals and the Historic
		/// toggle.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpWeightsNeeded;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Grid.CyvirenGrid gridCalving;
		protected ValraLin.Filter.Strip ftrCalving;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel hdrCalving;
		private ValraLin.Grid.CyvirenGrid gridDisposals;
		protected ValraLin.Filter.Strip ftrDisposals;
		/// <summary>
		/// PeriodStatus colours each period panel by setting BackColourZero.
		/// </summary>
		private RalveLia.Common.Controls.ColourPanels.PeriodPanel prdOne;
		private RalveLia.Common.Controls.ColourPanels.PeriodPanel prdFour;
		private RalveLia.Common.Controls.ColourPanels.PeriodPanel prdThree;
		private RalveLia.Common.Controls.ColourPanels.PeriodPanel prdTwo;
		/// <summary>
		/// This manager holds the CalvingMenu and DisposalMenu context menus that the two grids
		/// use.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.Misc.UltraPanel pnlCtsPassportToolbar;
		private ValraLin.Controls.Buttons.ImageButton btnCalvingLegend;
		private ValraLin.Controls.Buttons.ImageButton btnCredentials;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picScottishBes2;
		/// <summary>
		/// DisposalStatus colours this panel through BackColour, and clicking it opens the Disposal
		/// tab.
		/// </summary>
		private RalveLia.Common.Controls.ColourPanels.TextPanel prdDisposals;
		private System.Windows.Forms.Label lblDisposalAll;
		/// <summary>
		/// Its CheckedChanged handler switches the disposal fixed filter between all rows and
		/// status 0 only.
		/// </summary>
		private ValraLin.Controls.Toggle.ToggleSwitch togDisposalAll;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private ValraLin.Controls.Buttons.ImageButton btnDisposalLegend;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
		/// <summary>
		/// The constructor sets this label from Globals.TestMode.
		/// </summary>
		private System.Windows.Forms.Label lblTestMode;

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Disposes the designer container, including ToolbarsManager, before the base disposal
		/// runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout in the designer: the three keyed tabs, the strip of period panels, and
		/// the toolbar tools whose keys ToolClick and the context-menu methods look up.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBes));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimalCalving");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SubmitCalving");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SubmitWeight");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MarkCalvingSent");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MarkWeightSent");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MarkIneligible");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MarkCalvingSent");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MarkWeightSent");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MarkIneligible");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CalvingMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimalCalving");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditBirth");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SubmitCalving");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SubmitWeight");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HistoryMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalvingGridSetup");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HistoryMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewHistoryCalving");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewHistoryCalving");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditBirth");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeight");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeight");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalvingGridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SubmitDisposal");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DisposalMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimalDisposal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SubmitDisposal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MarkNotDisposal");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HistoryDisposal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisposalGridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MarkNotDisposal");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HistoryDisposal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewHistoryDisposal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisposalGridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimalDisposal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewHistoryDisposal");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			this.tpDisabled = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.picScottishBes2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.tpUnsentCalvings = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridCalving = new ValraLin.Grid.CyvirenGrid();
			this.ftrCalving = new ValraLin.Filter.Strip();
			this.pnlCtsPassportToolbar = new Infragistics.Win.Misc.UltraPanel();
			this.btnCalvingLegend = new ValraLin.Controls.Buttons.ImageButton();
			this.hdrCalving = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.tpWeightsNeeded = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridDisposals = new ValraLin.Grid.CyvirenGrid();
			this.ftrDisposals = new ValraLin.Filter.Strip();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.btnDisposalLegend = new ValraLin.Controls.Buttons.ImageButton();
			this.togDisposalAll = new ValraLin.Controls.Toggle.ToggleSwitch();
			this.lblDisposalAll = new System.Windows.Forms.Label();
			this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.prdDisposals = new RalveLia.Common.Controls.ColourPanels.TextPanel();
			this.prdFour = new RalveLia.Common.Controls.ColourPanels.PeriodPanel();
			this.prdThree = new RalveLia.Common.Controls.ColourPanels.PeriodPanel();
			this.prdTwo = new RalveLia.Common.Controls.ColourPanels.PeriodPanel();
			this.prdOne = new RalveLia.Common.Controls.ColourPanels.PeriodPanel();
			this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
			this.lblTestMode = new System.Windows.Forms.Label();
			this.picScottishBes = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.tbcData = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.btnCredentials = new ValraLin.Controls.Buttons.ImageButton();
			this.tpDisabled.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.tpUnsentCalvings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCalving)).BeginInit();
			this.pnlCtsPassportToolbar.ClientArea.SuspendLayout();
			this.pnlCtsPassportToolbar.SuspendLayout();
			this.tpWeightsNeeded.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridDisposals)).BeginInit();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.ultraPanel11.ClientArea.SuspendLayout();
			this.ultraPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcData)).BeginInit();
			this.tbcData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// tpDisabled
			// 
			this.tpDisabled.Controls.Add(this.ultraPanel1);
			this.tpDisabled.Location = new System.Drawing.Point(-10000, -10000);
			this.tpDisabled.Name = "tpDisabled";
			this.tpDisabled.Size = new System.Drawing.Size(784, 433);
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(784, 433);
			this.ultraPanel1.StyleSetName = "PanelDisabled";
			this.ultraPanel1.TabIndex = 113;
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ultraPanel2.ClientArea.Controls.Add(this.picScottishBes2);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
			this.ultraPanel2.Location = new System.Drawing.Point(56, 104);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(672, 224);
			this.ultraPanel2.StyleSetName = "PanelDisabled";
			this.ultraPanel2.TabIndex = 1;
			// 
			// picScottishBes2
			// 
			this.picScottishBes2.BorderShadowColor = System.Drawing.Color.Empty;
			this.picScottishBes2.Location = new System.Drawing.Point(292, 8);
			this.picScottishBes2.Name = "picScottishBes2";
			this.picScottishBes2.Size = new System.Drawing.Size(88, 80);
			this.picScottishBes2.StyleSetName = "PanelDisabled";
			this.picScottishBes2.TabIndex = 7;
			// 
			// ultraFormattedLinkLabel1
			// 
			this.ultraFormattedLinkLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(56, 96);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(560, 96);
			this.ultraFormattedLinkLabel1.StyleSetName = "PanelDisabled";
			this.ultraFormattedLinkLabel1.TabIndex = 0;
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			// 
			// tpUnsentCalvings
			// 
			this.tpUnsentCalvings.Controls.Add(this.gridCalving);
			this.tpUnsentCalvings.Controls.Add(this.ftrCalving);
			this.tpUnsentCalvings.Controls.Add(this.pnlCtsPassportToolbar);
			this.tpUnsentCalvings.Location = new System.Drawing.Point(-10000, -10000);
			this.tpUnsentCalvings.Name = "tpUnsentCalvings";
			this.tpUnsentCalvings.Size = new System.Drawing.Size(784, 433);
			// 
			// gridCalving
			// 
			this.ToolbarsManager.SetContextMenuUltra(this.gridCalving, "CalvingMenu");
			this.gridCalving.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridCalving.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridCalving.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridCalving.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridCalving.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridCalving.DisplayLayout.MaxColScrollRegions = 1;
			this.gridCalving.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridCalving.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.gridCalving.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridCalving.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridCalving.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.gridCalving.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridCalving.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCalving.LayoutName = null;
			this.gridCalving.Location = new System.Drawing.Point(0, 54);
			this.gridCalving.Name = "gridCalving";
			this.gridCalving.CyvirenLayout = null;
			this.gridCalving.Size = new System.Drawing.Size(784, 379);
			this.gridCalving.TabIndex = 114;
			this.gridCalving.Text = "grid1";
			this.gridCalving.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCalving_InitializeLayout);
			this.gridCalving.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridCalving_InitializeRow);
			this.gridCalving.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridCalving_MouseUp);
			// 
			// ftrCalving
			// 
			this.ftrCalving.BackColor = System.Drawing.Color.White;
			this.ftrCalving.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrCalving.FixedFilter = "";
			this.ftrCalving.Location = new System.Drawing.Point(0, 32);
			this.ftrCalving.Name = "ftrCalving";
			this.ftrCalving.Size = new System.Drawing.Size(784, 22);
			this.ftrCalving.TabIndex = 115;
			this.ftrCalving.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrCalving_FilterChanged);
			// 
			// pnlCtsPassportToolbar
			// 
			this.pnlCtsPassportToolbar.ClientArea.Controls.Add(this.btnCalvingLegend);
			this.pnlCtsPassportToolbar.ClientArea.Controls.Add(this.hdrCalving);
			this.pnlCtsPassportToolbar.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCtsPassportToolbar.Location = new System.Drawing.Point(0, 0);
			this.pnlCtsPassportToolbar.Name = "pnlCtsPassportToolbar";
			this.pnlCtsPassportToolbar.Size = new System.Drawing.Size(784, 32);
			this.pnlCtsPassportToolbar.TabIndex = 117;
			// 
			// btnCalvingLegend
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnCalvingLegend.Appearance = appearance4;
			this.btnCalvingLegend.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnCalvingLegend.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnCalvingLegend.ImageSize = new System.Drawing.Size(24, 24);
			this.btnCalvingLegend.LeftLine = true;
			this.btnCalvingLegend.Location = new System.Drawing.Point(752, 0);
			this.btnCalvingLegend.Name = "btnCalvingLegend";
			this.btnCalvingLegend.Padding = new System.Drawing.Size(2, 0);
			this.btnCalvingLegend.Size = new System.Drawing.Size(32, 32);
			this.btnCalvingLegend.StyleSetName = "Toolbar";
			this.btnCalvingLegend.TabIndex = 11;
			this.btnCalvingLegend.TabStop = false;
			this.btnCalvingLegend.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			this.btnCalvingLegend.Click += new System.EventHandler(this.btnCalvingLegend_Click);
			// 
			// hdrCalving
			// 
			appearance5.FontData.Name = "Arial";
			this.hdrCalving.Appearance = appearance5;
			this.hdrCalving.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hdrCalving.Location = new System.Drawing.Point(0, 0);
			this.hdrCalving.Name = "hdrCalving";
			this.hdrCalving.Padding = new System.Drawing.Size(15, 0);
			this.hdrCalving.Size = new System.Drawing.Size(784, 32);
			this.hdrCalving.StyleSetName = "ListingHeader";
			this.hdrCalving.TabIndex = 116;
			this.hdrCalving.TabStop = true;
			this.hdrCalving.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Unsent Calvings</span>";
			// 
			// tpWeightsNeeded
			// 
			this.tpWeightsNeeded.Controls.Add(this.gridDisposals);
			this.tpWeightsNeeded.Controls.Add(this.ftrDisposals);
			this.tpWeightsNeeded.Controls.Add(this.ultraPanel3);
			this.tpWeightsNeeded.Location = new System.Drawing.Point(0, 0);
			this.tpWeightsNeeded.Name = "tpWeightsNeeded";
			this.tpWeightsNeeded.Size = new System.Drawing.Size(784, 433);
			// 
			// gridDisposals
			// 
			this.ToolbarsManager.SetContextMenuUltra(this.gridDisposals, "DisposalMenu");
			this.gridDisposals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.gridDisposals.DisplayLayout.GroupByBox.Appearance = appearance6;
			appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridDisposals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
			this.gridDisposals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance8.BackColor2 = System.Drawing.SystemColors.Control;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridDisposals.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
			this.gridDisposals.DisplayLayout.MaxColScrollRegions = 1;
			this.gridDisposals.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridDisposals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.gridDisposals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridDisposals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridDisposals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.gridDisposals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridDisposals.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridDisposals.LayoutName = null;
			this.gridDisposals.Location = new System.Drawing.Point(0, 54);
			this.gridDisposals.Name = "gridDisposals";
			this.gridDisposals.CyvirenLayout = null;
			this.gridDisposals.Size = new System.Drawing.Size(784, 379);
			this.gridDisposals.TabIndex = 117;
			this.gridDisposals.Text = "grid1";
			this.gridDisposals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridDisposals_InitializeLayout);
			this.gridDisposals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridDisposals_InitializeRow);
			this.gridDisposals.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridDisposals_MouseUp);
			// 
			// ftrDisposals
			// 
			this.ftrDisposals.BackColor = System.Drawing.Color.White;
			this.ftrDisposals.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrDisposals.FixedFilter = "";
			this.ftrDisposals.Location = new System.Drawing.Point(0, 32);
			this.ftrDisposals.Name = "ftrDisposals";
			this.ftrDisposals.Size = new System.Drawing.Size(784, 22);
			this.ftrDisposals.TabIndex = 118;
			this.ftrDisposals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrDisposals_FilterChanged);
			// 
			// ultraPanel3
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.btnDisposalLegend);
			this.ultraPanel3.ClientArea.Controls.Add(this.togDisposalAll);
			this.ultraPanel3.ClientArea.Controls.Add(this.lblDisposalAll);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(784, 32);
			this.ultraPanel3.TabIndex = 682;
			// 
			// btnDisposalLegend
			// 
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnDisposalLegend.Appearance = appearance9;
			this.btnDisposalLegend.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnDisposalLegend.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnDisposalLegend.ImageSize = new System.Drawing.Size(24, 24);
			this.btnDisposalLegend.LeftLine = true;
			this.btnDisposalLegend.Location = new System.Drawing.Point(752, 0);
			this.btnDisposalLegend.Name = "btnDisposalLegend";
			this.btnDisposalLegend.Padding = new System.Drawing.Size(2, 0);
			this.btnDisposalLegend.Size = new System.Drawing.Size(32, 32);
			this.btnDisposalLegend.StyleSetName = "Toolbar";
			this.btnDisposalLegend.TabIndex = 11;
			this.btnDisposalLegend.TabStop = false;
			this.btnDisposalLegend.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			this.btnDisposalLegend.Click += new System.EventHandler(this.btnDisposalLegend_Click);
			// 
			// togDisposalAll
			// 
			this.togDisposalAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.togDisposalAll.BackColor = System.Drawing.Color.FromArgb(236, 239, 245);
			this.togDisposalAll.Location = new System.Drawing.Point(688, 12);
			this.togDisposalAll.Name = "togDisposalAll";
			this.togDisposalAll.OffFont = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.togDisposalAll.OffForeColor = System.Drawing.Color.White;
			this.togDisposalAll.OffText = "-";
			this.togDisposalAll.OnFont = new System.Drawing.Font("Arial Narrow", 7.5F);
			this.togDisposalAll.OnForeColor = System.Drawing.Color.White;
			this.togDisposalAll.OnText = "Yes";
			this.togDisposalAll.Size = new System.Drawing.Size(56, 19);
			this.togDisposalAll.Style = ValraLin.Controls.Toggle.ToggleSwitch.ToggleSwitchStyle.Carbon;
			this.togDisposalAll.TabIndex = 680;
			this.togDisposalAll.CheckedChanged += new ValraLin.Controls.Toggle.ToggleSwitch.CheckedChangedDelegate(this.togDisposalAll_CheckedChanged);
			// 
			// lblDisposalAll
			// 
			this.lblDisposalAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDisposalAll.BackColor = System.Drawing.Color.FromArgb(236, 239, 245);
			this.lblDisposalAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDisposalAll.ForeColor = System.Drawing.Color.Black;
			this.lblDisposalAll.Location = new System.Drawing.Point(688, -1);
			this.lblDisposalAll.Name = "lblDisposalAll";
			this.lblDisposalAll.Size = new System.Drawing.Size(58, 13);
			this.lblDisposalAll.TabIndex = 681;
			this.lblDisposalAll.Text = "Historic";
			this.lblDisposalAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ultraFormattedLinkLabel2
			// 
			appearance10.FontData.Name = "Arial";
			this.ultraFormattedLinkLabel2.Appearance = appearance10;
			this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 0);
			this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
			this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(15, 0);
			this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(784, 32);
			this.ultraFormattedLinkLabel2.StyleSetName = "ListingHeader";
			this.ultraFormattedLinkLabel2.TabIndex = 116;
			this.ultraFormattedLinkLabel2.TabStop = true;
			this.ultraFormattedLinkLabel2.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Disposals</span>";
			// 
			// ultraPanel4
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			this.ultraPanel4.Appearance = appearance11;
			this.ultraPanel4.ClientArea.Controls.Add(this.prdDisposals);
			this.ultraPanel4.ClientArea.Controls.Add(this.prdFour);
			this.ultraPanel4.ClientArea.Controls.Add(this.prdThree);
			this.ultraPanel4.ClientArea.Controls.Add(this.prdTwo);
			this.ultraPanel4.ClientArea.Controls.Add(this.prdOne);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraPanel11);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel5);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 35);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(784, 93);
			this.ultraPanel4.TabIndex = 5;
			this.ultraPanel4.UseAppStyling = false;
			this.ultraPanel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// prdDisposals
			// 
			this.prdDisposals.BackColor = System.Drawing.Color.FromArgb(215, 255, 215);
			this.prdDisposals.BackColour = System.Drawing.Color.FromArgb(215, 255, 215);
			this.prdDisposals.Cursor = System.Windows.Forms.Cursors.Hand;
			this.prdDisposals.Dock = System.Windows.Forms.DockStyle.Left;
			this.prdDisposals.ForeColor = System.Drawing.Color.Black;
			this.prdDisposals.ForeColour = System.Drawing.Color.Black;
			this.prdDisposals.Location = new System.Drawing.Point(600, 1);
			this.prdDisposals.Message = "Disposals";
			this.prdDisposals.Name = "prdDisposals";
			this.prdDisposals.Size = new System.Drawing.Size(120, 91);
			this.prdDisposals.TabIndex = 129;
			this.prdDisposals.MouseClick += new System.Windows.Forms.MouseEventHandler(this.prdDisposals_MouseClick);
			// 
			// prdFour
			// 
			this.prdFour.BackColor = System.Drawing.Color.FromArgb(215, 255, 215);
			this.prdFour.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.prdFour.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.prdFour.Cursor = System.Windows.Forms.Cursors.Hand;
			this.prdFour.Dock = System.Windows.Forms.DockStyle.Left;
			this.prdFour.ForeColor = System.Drawing.Color.Black;
			this.prdFour.ForeColourNonZero = System.Drawing.Color.Black;
			this.prdFour.ForeColourZero = System.Drawing.Color.Black;
			this.prdFour.Location = new System.Drawing.Point(480, 1);
			this.prdFour.Months = "Jan-June";
			this.prdFour.Name = "prdFour";
			this.prdFour.Size = new System.Drawing.Size(120, 91);
			this.prdFour.TabIndex = 128;
			this.prdFour.MouseClick += new System.Windows.Forms.MouseEventHandler(this.prdFour_MouseClick);
			// 
			// prdThree
			// 
			this.prdThree.BackColor = System.Drawing.Color.FromArgb(215, 255, 215);
			this.prdThree.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.prdThree.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.prdThree.Cursor = System.Windows.Forms.Cursors.Hand;
			this.prdThree.Dock = System.Windows.Forms.DockStyle.Left;
			this.prdThree.ForeColor = System.Drawing.Color.Black;
			this.prdThree.ForeColourNonZero = System.Drawing.Color.Black;
			this.prdThree.ForeColourZero = System.Drawing.Color.Black;
			this.prdThree.Location = new System.Drawing.Point(360, 1);
			this.prdThree.Months = "Jan-June";
			this.prdThree.Name = "prdThree";
			this.prdThree.Size = new System.Drawing.Size(120, 91);
			this.prdThree.TabIndex = 127;
			this.prdThree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.prdThree_MouseClick);
			// 
			// prdTwo
			// 
			this.prdTwo.BackColor = System.Drawing.Color.FromArgb(215, 255, 215);
			this.prdTwo.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.prdTwo.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.prdTwo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.prdTwo.Dock = System.Windows.Forms.DockStyle.Left;
			this.prdTwo.ForeColor = System.Drawing.Color.Black;
			this.prdTwo.ForeColourNonZero = System.Drawing.Color.Black;
			this.prdTwo.ForeColourZero = System.Drawing.Color.Black;
			this.prdTwo.Location = new System.Drawing.Point(240, 1);
			this.prdTwo.Months = "Jan-June";
			this.prdTwo.Name = "prdTwo";
			this.prdTwo.Size = new System.Drawing.Size(120, 91);
			this.prdTwo.TabIndex = 126;
			this.prdTwo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.prdTwo_MouseClick);
			// 
			// prdOne
			// 
			this.prdOne.BackColor = System.Drawing.Color.FromArgb(215, 255, 215);
			this.prdOne.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.prdOne.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.prdOne.Cursor = System.Windows.Forms.Cursors.Hand;
			this.prdOne.Dock = System.Windows.Forms.DockStyle.Left;
			this.prdOne.ForeColor = System.Drawing.Color.Black;
			this.prdOne.ForeColourNonZero = System.Drawing.Color.Black;
			this.prdOne.ForeColourZero = System.Drawing.Color.Black;
			this.prdOne.Location = new System.Drawing.Point(120, 1);
			this.prdOne.Months = "Jan-June";
			this.prdOne.Name = "prdOne";
			this.prdOne.Size = new System.Drawing.Size(120, 91);
			this.prdOne.TabIndex = 125;
			this.prdOne.MouseClick += new System.Windows.Forms.MouseEventHandler(this.prdOne_MouseClick);
			// 
			// ultraPanel11
			// 
			this.ultraPanel11.ClientArea.Controls.Add(this.lblTestMode);
			this.ultraPanel11.ClientArea.Controls.Add(this.picScottishBes);
			this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel11.Location = new System.Drawing.Point(0, 1);
			this.ultraPanel11.Name = "ultraPanel11";
			this.ultraPanel11.Size = new System.Drawing.Size(120, 91);
			this.ultraPanel11.TabIndex = 33;
			// 
			// lblTestMode
			// 
			this.lblTestMode.BackColor = System.Drawing.Color.Red;
			this.lblTestMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTestMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestMode.ForeColor = System.Drawing.Color.White;
			this.lblTestMode.Location = new System.Drawing.Point(0, 0);
			this.lblTestMode.Name = "lblTestMode";
			this.lblTestMode.Size = new System.Drawing.Size(119, 24);
			this.lblTestMode.TabIndex = 7;
			this.lblTestMode.Text = "TEST MODE";
			this.lblTestMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTestMode.Visible = false;
			// 
			// picScottishBes
			// 
			this.picScottishBes.BorderShadowColor = System.Drawing.Color.Empty;
			this.picScottishBes.Location = new System.Drawing.Point(16, 8);
			this.picScottishBes.Name = "picScottishBes";
			this.picScottishBes.Size = new System.Drawing.Size(88, 80);
			this.picScottishBes.StyleSetName = "BcmsLogo";
			this.picScottishBes.TabIndex = 6;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel2.Location = new System.Drawing.Point(119, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(1, 91);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 2;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel5.Location = new System.Drawing.Point(0, 92);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(784, 1);
			this.ultraLabel5.StyleSetName = "CustomControlDivider";
			this.ultraLabel5.TabIndex = 13;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(784, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 34;
			// 
			// mainheader
			// 
			appearance12.FontData.Name = "Arial";
			this.mainheader.Appearance = appearance12;
			this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
			this.mainheader.Location = new System.Drawing.Point(0, 0);
			this.mainheader.Name = "mainheader";
			this.mainheader.Padding = new System.Drawing.Size(15, 0);
			this.mainheader.Size = new System.Drawing.Size(784, 35);
			this.mainheader.StyleSetName = "ListingHeader";
			this.mainheader.TabIndex = 110;
			this.mainheader.TabStop = true;
			this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Scottish Beef Efficiency Scheme</span>";
			// 
			// tbcData
			// 
			this.tbcData.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tbcData.Controls.Add(this.tpDisabled);
			this.tbcData.Controls.Add(this.tpUnsentCalvings);
			this.tbcData.Controls.Add(this.tpWeightsNeeded);
			this.tbcData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbcData.Location = new System.Drawing.Point(0, 128);
			this.tbcData.Name = "tbcData";
			this.tbcData.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tbcData.Size = new System.Drawing.Size(784, 433);
			this.tbcData.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.tbcData.TabIndex = 112;
			ultraTab1.Key = "Disabled";
			ultraTab1.TabPage = this.tpDisabled;
			ultraTab1.Text = "Disabled";
			ultraTab2.Key = "Calving";
			ultraTab2.TabPage = this.tpUnsentCalvings;
			ultraTab2.Text = "Calving";
			ultraTab3.Key = "Disposal";
			ultraTab3.TabPage = this.tpWeightsNeeded;
			ultraTab3.Text = "Disposal";
			this.tbcData.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(784, 433);
			// 
			// ToolbarsManager
			// 
			this.ToolbarsManager.DesignerFlags = 1;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.SubForm);
			this.ToolbarsManager.HideToolbars = true;
			this.ToolbarsManager.MdiMergeable = false;
			this.ToolbarsManager.ShowFullMenusDelay = 500;
			buttonTool1.SharedPropsInternal.Caption = "View/Edit Animal...";
			buttonTool2.SharedPropsInternal.Caption = "Submit Calving...";
			buttonTool3.SharedPropsInternal.Caption = "Submit Weight...";
			popupMenuTool1.SharedPropsInternal.Caption = "Management";
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
			buttonTool7.SharedPropsInternal.Caption = "Mark as Calving Sent...";
			buttonTool8.SharedPropsInternal.Caption = "Mark as Weight Sent...";
			buttonTool9.SharedPropsInternal.Caption = "Mark as Ineligible...";
			popupMenuTool2.SharedPropsInternal.Caption = "CalvingMenu";
			buttonTool12.InstanceProps.IsFirstInGroup = true;
			popupMenuTool3.InstanceProps.IsFirstInGroup = true;
			buttonTool14.InstanceProps.IsFirstInGroup = true;
			popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            buttonTool14});
			popupMenuTool6.SharedPropsInternal.Caption = "History";
			popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15});
			buttonTool16.SharedPropsInternal.Caption = "View Submission History...";
			buttonTool17.SharedPropsInternal.Caption = "View/Edit Birth...";
			buttonTool18.SharedPropsInternal.Caption = "Add Weight...";
			buttonTool19.SharedPropsInternal.Caption = "Add Weaning...";
			popupMenuTool7.SharedPropsInternal.Caption = "Events";
			popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool20,
            buttonTool21});
			buttonTool22.SharedPropsInternal.Caption = "Grid Setup...";
			buttonTool23.SharedPropsInternal.Caption = "Submit Disposal...";
			popupMenuTool8.SharedPropsInternal.Caption = "DisposalMenu";
			buttonTool26.InstanceProps.IsFirstInGroup = true;
			popupMenuTool9.InstanceProps.IsFirstInGroup = true;
			buttonTool28.InstanceProps.IsFirstInGroup = true;
			popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            popupMenuTool9,
            buttonTool28});
			buttonTool29.SharedPropsInternal.Caption = "Not Disposal...";
			popupMenuTool10.SharedPropsInternal.Caption = "History";
			popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool30});
			buttonTool31.SharedPropsInternal.Caption = "Grid Setup...";
			buttonTool32.SharedPropsInternal.Caption = "View/Edit Animal...";
			buttonTool33.SharedPropsInternal.Caption = "View/Edit Movement...";
			buttonTool34.SharedPropsInternal.Caption = "View Submission History...";
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            popupMenuTool1,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            popupMenuTool2,
            popupMenuTool6,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            popupMenuTool7,
            buttonTool22,
            buttonTool23,
            popupMenuTool8,
            buttonTool29,
            popupMenuTool10,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34});
			this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
			// 
			// _SubForm_Toolbars_Dock_Area_Left
			// 
			this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
			this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 561);
			this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Right
			// 
			this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
			this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
			this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 561);
			this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Top
			// 
			this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
			this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
			this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Bottom
			// 
			this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 561);
			this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
			this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
			this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
			// 
			// btnCredentials
			// 
			this.btnCredentials.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnCredentials.Appearance = appearance13;
			this.btnCredentials.ImageSize = new System.Drawing.Size(24, 24);
			this.btnCredentials.Location = new System.Drawing.Point(752, 4);
			this.btnCredentials.Name = "btnCredentials";
			this.btnCredentials.Size = new System.Drawing.Size(28, 28);
			this.btnCredentials.StyleSetName = "ListingHeader";
			this.btnCredentials.TabIndex = 117;
			this.btnCredentials.Click += new System.EventHandler(this.btnCredentials_Click);
			// 
			// frmBes
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.btnCredentials);
			this.Controls.Add(this.tbcData);
			this.Controls.Add(this.ultraPanel4);
			this.Controls.Add(this.mainheader);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
			this.Name = "frmBes";
			this.Text = "Scottish Beef Efficiency Scheme";
			this.tpDisabled.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.tpUnsentCalvings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCalving)).EndInit();
			this.pnlCtsPassportToolbar.ClientArea.ResumeLayout(false);
			this.pnlCtsPassportToolbar.ResumeLayout(false);
			this.tpWeightsNeeded.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridDisposals)).EndInit();
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			this.ultraPanel11.ClientArea.ResumeLayout(false);
			this.ultraPanel11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbcData)).EndInit();
			this.tbcData.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
