/*
 * Compares a running flock head count, built from event quantities, with a list of individually
 * tagged animals over a chosen date range. Changing either date shows the refresh panel. Clicking
 * it, or pressing Return in the To box, starts checkWorker. The worker's DoWork builds a list of
 * EventTallyItem rows, and RunWorkerCompleted wraps it in tallyItemsView, binds it to the grid and
 * reveals the results panel. Grid events then colour each row by comparing its flock and
 * individual figures. The filter strip and the Cross column narrow that shared view, and the Edit
 * column opens the event's own edit dialog, which marks the results stale when it returns OK.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Sheep.ScanItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Data.Filter;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Reports;
using DataTable = System.Data.DataTable;
using Appearance = Infragistics.Win.Appearance;

namespace RalveLia.Sheep.EventItems
{
	public partial class frmEventTally : EditForm
	{
		/// <summary>
		/// Each appearance is created once in the constructor, shared by every row that
		/// grid_InitializeRow styles, and disposed in OnDispose. This one goes on both total cells
		/// when FlockTotal and IndividualTotal differ.
		/// </summary>
		private readonly Appearance appTotalDifferent;
		/// <summary>
		/// Red change highlight, used when FlockChange and IndividualChange differ on a row that is
		/// neither Tagging nor Birth.
		/// </summary>
		private readonly Appearance appChangeDifferent;
		/// <summary>
		/// Tagging and Birth rows swap this green appearance and the plain white one between the
		/// two change cells, so the side that carries the change is shown in green.
		/// </summary>
		private readonly Appearance appTaggingIndividual;
		private readonly Appearance appTaggingEmpty;
		/// <summary>
		/// These two colour the unbound TagStorageClr swatch column: green for Both tag storage,
		/// silver for anything else.
		/// </summary>
		private readonly Appearance freeTextTagStorage;
		private readonly Appearance bothTagStorage;

		/// <summary>
		/// Created on the first mouse enter over btnLegend, added to the form's Controls and then
		/// reused. It stays null until then, which is why OnDispose uses a null-conditional call.
		/// </summary>
		private EventTallyLegend legend;

		/// <summary>
		/// Null until the first check completes, and replaced by a new view on each run. The grid,
		/// the filter handlers, the result count and the statistics dialog all read this same
		/// instance.
		/// </summary>
		private BindingListView<EventTallyItem> tallyItemsView;
		
		public frmEventTally()
		{
			InitializeComponent();
			SetHeader("Flock vs Individual");
			
			this.picRefresh.Image = ValraLin.Images.Size24x24.Normal.Refresh;
			this.btnLegend.Appearance.Image = ValraLin.Images.Size32x32.Normal.Legend;

			this.btnFilterTagDifference.LoadImages(RalveLia.Common.Images.Size20x20.Normal.FilterColour, RalveLia.Common.Images.Size20x20.Hot.FilterColour);
			this.btnFilterClear.LoadImages(RalveLia.Common.Images.Size20x20.Normal.FilterDelete, RalveLia.Common.Images.Size20x20.Hot.FilterDelete);
			this.btnPrint.LoadImages(ValraLin.Images.Size20x20.Normal.Print, ValraLin.Images.Size20x20.Hot.Print);
			this.btnStatistics.LoadImages(RalveLia.Common.Images.Size20x20.Normal.Table, RalveLia.Common.Images.Size20x20.Hot.Table);

			// The default range runs from six months before today up to today.
			this.dtpFrom.Value = DateTime.Today.AddMonths(-6);
			this.dtpTo.Value = DateTime.Today;

			this.appTotalDifferent = new Appearance
			{
				BackColor = Color.FromArgb(255, 220, 220),
				TextHAlign = HAlign.Right
			};

			this.appChangeDifferent = new Appearance
			{
				BackColor = Color.Red,
				ForeColor = Color.White,
				TextHAlign = HAlign.Right
			};

			this.appTaggingIndividual = new Appearance
			{
				BackColor = Color.FromArgb(190, 255, 190),
				TextHAlign = HAlign.Right
			};

			this.appTaggingEmpty = new Appearance
			{
				BackColor = Color.White,
				TextHAlign = HAlign.Right
			};

			this.freeTextTagStorage = new Appearance
			{
				BackColor = Color.Silver,
			};

			this.bothTagStorage = new Appearance
			{
				BackColor = Color.FromArgb(190, 255, 190)
			};

			// Focus starts on From, so Return there moves to To and a second Return runs the
			// check.
			ActiveControl = dtpFrom;
		}

		/// <summary>
		/// The Cancel button, captioned Close in the layout, just closes the form.
		/// </summary>
		protected override void OnCancelClick(EventArgs e)
		{
			Close();
		}

        #region Override methods

        /// <summary>
        /// The base cleanup runs first, then the form-owned appearances and the lazily created
        /// legend are released.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);

            this.appTotalDifferent?.Dispose();
            this.appChangeDifferent?.Dispose();
            this.appTaggingIndividual?.Dispose();
            this.appTaggingEmpty?.Dispose();
            this.freeTextTagStorage?.Dispose();
            this.bothTagStorage?.Dispose();
            this.legend?.Dispose();
        }

        #endregion
        
        #region Event handlers

        #region Database handlers

        /// <summary>
        /// Chooses the edit dialog by EventType. Birth, Retainment, Retag and RetainmentDummy load
        /// their record by EventId, Adjustment gets the Event itself, and the rest are opened by
        /// GroupId. When the dialog returns OK, only the refresh panel is shown; the grid is not
        /// recomputed until the user runs the check again. An EventType with no case here does
        /// nothing.
        /// </summary>
        private void EditEvent(Event evnt)
        {
	        switch (evnt.EventType)
	        {
		        case EventType.Birth:
			        using (RalveLia.Sheep.BirthItems.frmEditBirth editMode = new RalveLia.Sheep.BirthItems.frmEditBirth(BirthFactory.Load(evnt.EventId)))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.Retainment:
			        using (Form editMode = new RalveLia.Sheep.RetainItems.frmEditRetainment(RetainmentFactory.Load(evnt.EventId)))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        // Transfer and TransferDummy open the same dialog with the group id.
		        case EventType.Transfer:
			        using (RalveLia.Sheep.TransferItems.frmEditTransfer editMode = new RalveLia.Sheep.TransferItems.frmEditTransfer(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.Retag:
			        using (RalveLia.Sheep.RetagItems.frmEditRetag editMode = new RalveLia.Sheep.RetagItems.frmEditRetag(RetagFactory.Load(evnt.EventId)))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.Death: // Mortality
			        using (RalveLia.Sheep.DeathItems.frmEditDeath editMode = new RalveLia.Sheep.DeathItems.frmEditDeath(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.Purchase:
			        using (RalveLia.Sheep.PurchaseItems.frmEditPurchase editMode = new RalveLia.Sheep.PurchaseItems.frmEditPurchase(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.MovementOn:
			        using (RalveLia.Sheep.MovementItems.On.frmEditMovementOn editMode = new RalveLia.Sheep.MovementItems.On.frmEditMovementOn(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        // MovementHoldingOn and MovementHoldingOff share one holding dialog.
		        case EventType.MovementHoldingOn:
			        using (RalveLia.Sheep.MovementItems.Holdings.frmEditMovementHolding editMode = new RalveLia.Sheep.MovementItems.Holdings.frmEditMovementHolding(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.Found:
			        using (RalveLia.Sheep.FoundItems.frmEditFound editMode = new RalveLia.Sheep.FoundItems.frmEditFound(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.DummyOn:
			        using (RalveLia.Sheep.DummyOnItems.frmEditDummyOn editMode = new RalveLia.Sheep.DummyOnItems.frmEditDummyOn(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.Sale:
			        using (RalveLia.Sheep.SaleItems.frmEditSale editMode = new RalveLia.Sheep.SaleItems.frmEditSale(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.MovementOff:
			        using (RalveLia.Sheep.MovementItems.Off.frmEditMovementOff editMode = new RalveLia.Sheep.MovementItems.Off.frmEditMovementOff(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.MovementHoldingOff:
			        using (RalveLia.Sheep.MovementItems.Holdings.frmEditMovementHolding editMode = new RalveLia.Sheep.MovementItems.Holdings.frmEditMovementHolding(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.Missing:
			        using (RalveLia.Sheep.MissingItems.frmEditMissing editMode = new RalveLia.Sheep.MissingItems.frmEditMissing(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        // Uses the same retainment dialog as Retainment, but loads the record through the
		        // dummy factory.
		        case EventType.RetainmentDummy:
			        using (RalveLia.Sheep.RetainItems.frmEditRetainment editMode = new RalveLia.Sheep.RetainItems.frmEditRetainment(RetainmentDummyFactory.Load(evnt.EventId)))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;
			
		        case EventType.TransferDummy:
			        using (RalveLia.Sheep.TransferItems.frmEditTransfer editMode = new RalveLia.Sheep.TransferItems.frmEditTransfer(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.Treatment:
			        using (RalveLia.Sheep.TreatmentItems.frmEditTreatment editMode = new RalveLia.Sheep.TreatmentItems.frmEditTreatment(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.Tagging:
			        using (RalveLia.Sheep.TaggingItems.frmEditTagging editMode = new RalveLia.Sheep.TaggingItems.frmEditTagging(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;
					
		        case EventType.Relocate:
			        using (RalveLia.Sheep.RelocateItems.frmEditRelocate editMode = new RalveLia.Sheep.RelocateItems.frmEditRelocate(evnt.GroupId))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        // The weigh group is loaded first, because its IsAnonymous flag decides which of
		        // two weight dialogs opens.
		        case EventType.Weigh: // Weight
			        WeightEvent weight = WeightEventFactory.LoadGroup(evnt.GroupId);
			        if(weight.IsAnonymous)
			        {
				        using (RalveLia.Sheep.WeightItems.frmEditWeightAnon editMode = new RalveLia.Sheep.WeightItems.frmEditWeightAnon(weight))
				        {
					        if (editMode.ShowDialog() == DialogResult.OK)
					        {
						        this.pnlRefresh.Visible = true;
					        }
				        }
			        }
			        else
			        {
				        using (RalveLia.Sheep.WeightItems.frmEditWeightEvent editMode = new RalveLia.Sheep.WeightItems.frmEditWeightEvent(weight))
				        {
					        if (editMode.ShowDialog() == DialogResult.OK)
					        {
						        this.pnlRefresh.Visible = true;
					        }
				        }
			        }
			        break;

		        case EventType.Scan:
			        using (RalveLia.Sheep.ScanItems.frmEditScanEvent editMode = new RalveLia.Sheep.ScanItems.frmEditScanEvent(ScanEventFactory.LoadGroup(evnt.GroupId)))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.Bcs:
			        using (RalveLia.Sheep.BcsItems.frmEditBcsEvent editMode = new RalveLia.Sheep.BcsItems.frmEditBcsEvent(BcsEventFactory.LoadGroup(evnt.GroupId)))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;

		        case EventType.Adjustment:
			        using (RalveLia.Sheep.AdjustmentItems.frmEditAdjustment editMode = new RalveLia.Sheep.AdjustmentItems.frmEditAdjustment(evnt))
			        {
				        if (editMode.ShowDialog() == DialogResult.OK)
				        {
					        this.pnlRefresh.Visible = true;
				        }
			        }
			        break;
	        }
        }

        /// <summary>
        /// If a check is still running, the request is ignored. BackgroundWorker throws if
        /// RunWorkerAsync is called while it is busy, and this also stops repeated clicks from
        /// queuing extra runs.
        /// </summary>
        private void RunCheck()
        {
	        if (!this.checkWorker.IsBusy)
	        {
		        this.checkWorker.RunWorkerAsync();
	        }
        }

        /// <summary>
        /// Shows the filtered count against the full list, for example "Results (12 of 40)" when
        /// filters hide 28 of 40 rows. tallyItemsView must already be set.
        /// </summary>
        private void RefreshResultCount()
        {
	        this.hdrResults.Title = string.Format("Results ({0} of {1})", this.tallyItemsView.Count, this.tallyItemsView.List.Count);
        }

        /// <summary>
        /// Called from DoWork on the worker thread, so the label update is posted to the UI thread
        /// with BeginInvoke. Minutes are truncated from TotalMinutes: a span of 75.5 seconds shows
        /// "1m 15s 500 ms".
        /// </summary>
        private void SetTime(TimeSpan span)
        {
	        MethodInvoker action = () => { this.lblTime.Text = $"{(int)span.TotalMinutes}m {span.Seconds}s {span.Milliseconds} ms"; };

	        if (this.InvokeRequired)
	        {
		        this.BeginInvoke(action);
	        }
	        else
	        {
		        action();   
	        }
        }

        #endregion

        #region Form handlers

        private void picRefresh_Click(object sender, EventArgs e)
        {
	        this.RunCheck();
        }

        /// <summary>
        /// Points the ChangeMatch column's filter at unchecked values, keeping only rows whose
        /// flock and individual changes are flagged as not matching.
        /// </summary>
        private void btnFilterTagDifference_Click(object sender, EventArgs e)
        {
	        this.ftrResults
		        .FindFilter(this.grid.DisplayLayout.Bands[0].Columns["ChangeMatch"])
		        .SetFilter(new FilterItem("ChangeMatch", FilterType.IsEqual, CheckState.Unchecked));
        }

        private void btnFilterClear_Click(object sender, EventArgs e)
        {
	        this.ftrResults.ClearFilters();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
	        this.grid.PrintGrid();
        }

        /// <summary>
        /// The dialog receives the live view, so it works on the rows as they are currently
        /// filtered.
        /// </summary>
        private void btnStatistics_Click(object sender, EventArgs e)
        {
	        using (frmEventTallyStats stats = new frmEventTallyStats(this.tallyItemsView))
	        {
		        stats.ShowDialog();
	        }
        }

        #endregion

        #region BackgroundWorker

        /// <summary>
        /// Runs on the worker thread. It reads both date editors and sets Status from here, and
        /// hands its result list to RunWorkerCompleted through e.Result.
        /// </summary>
        private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
        {
	        DateTime start = DateTime.Now;

	        this.Status = "Analysing Event History";

	        DateTime from = this.dtpFrom.Value;
	        DateTime to = this.dtpTo.Value;

	        List<EventTallyItem> results = new List<EventTallyItem>();

	        using (PhsConnection conn = Farm.Connection.DbConnection)
	        {
		        conn.Open();

		        // Both starting figures are taken on the day before From. Events dated on From
		        // itself are then counted by the loop below.
		        int flockAmount = EventFactory.OnFarmAt(from.AddDays(-1));

		        List<Animal> animals = AnimalFactory.LoadOnFarmAt(from.AddDays(-1));

		        // Events are grouped by GroupId, and each group becomes at most one row. Groups
		        // are ordered by the first event's date, then its type, so the running totals
		        // build up in date order.
		        foreach (var tallyItem in EventFactory.LoadBetween(from, to).GroupBy(item => item.GroupId).OrderBy(item => item.First().EventDate).ThenBy(item => item.First().EventType))
		        {
			        // Tagging events are kept even when they do not change the flock
			        if (tallyItem.First().EventType != EventType.Tagging &&
			            tallyItem.All(item => item.Multiplier == 0))
			        {
				        continue;
			        }

			        // The first event of the group decides the branch, its TagStorage and, in the
			        // general branch, whether animals are added or removed.
			        Event top = tallyItem.First();
			        // The net flock change sums Qty times Multiplier over the group. Qty 5 × −1
			        // plus Qty 2 × 1 gives −3.
			        int change = tallyItem.Sum(item => item.Qty * item.Multiplier);
			        int individualChange;

			        // In the Tagging path, FreeText storage adds a row with zero individual
			        // change. Both storage adds every tagged animal not already held, and never
			        // removes any. Other storage values add no row and leave flockAmount as it
			        // was.
			        if (top.EventType == EventType.Tagging)
			        {
				        if (top.TagStorage == (int)IndividualTagStorage.FreeText)
				        {
					        // flockAmount += change inside the initializer both updates the
					        // running total and stores it. A baseline of 100 and a change of −3
					        // gives a FlockTotal of 97, and the next group starts from 97.
					        results.Add(new EventTallyItem
					        {
						        Event = top,
						        FlockChange = change,
						        FlockTotal = flockAmount += change,
						        IndividualChange = 0,
						        IndividualTotal = animals.Count
					        });
				        }
				        else if (top.TagStorage == (int)IndividualTagStorage.Both)
				        {
					        // For each tag, an animal is added only if no held animal matches it
					        // via MatchAnyTag. With 3 tags of which 1 already matches,
					        // IndividualChange is +2.
					        List<IndividualTag> tags = IndividualTagFactory.LoadGroup(top.GroupId);

					        individualChange = 0;
					        foreach (IndividualTag tag in tags)
					        {
						        // Check to see if already exists
						        if (!animals.Any(item => item.MatchAnyTag(tag.VisualTag)))
						        {
							        // Add new record
							        animals.Add(AnimalFactory.Load(tag.VisualTag));
							        individualChange++;
						        }
					        }

					        results.Add(new EventTallyItem
					        {
						        Event = top,
						        FlockChange = change,
						        FlockTotal = flockAmount += change,
						        IndividualChange = individualChange,
						        IndividualTotal = animals.Count
					        });
				        }
				        // The continue keeps Tagging groups out of the general add or remove logic
				        // below.
				        continue;
			        }

			        // Holding movements
			        if (top.EventType == EventType.MovementHoldingOn || top.EventType == EventType.MovementHoldingOff)
			        {
				        // Holding movements in both directions follow the same add-only pattern as
				        // Tagging. FreeText storage gives zero individual change, and Both storage
				        // adds unmatched tagged animals.
				        if (top.TagStorage == (int)IndividualTagStorage.FreeText)
				        {
					        results.Add(new EventTallyItem
					        {
						        Event = top,
						        FlockChange = change,
						        FlockTotal = flockAmount += change,
						        IndividualChange = 0,
						        IndividualTotal = animals.Count
					        });
				        }
				        else if (top.TagStorage == (int)IndividualTagStorage.Both)
				        {
					        List<IndividualTag> tags = IndividualTagFactory.LoadGroup(top.GroupId);

					        individualChange = 0;
					        foreach (IndividualTag tag in tags)
					        {
						        // Check to see if already exists
						        if (!animals.Any(item => item.MatchAnyTag(tag.VisualTag)))
						        {
							        // Add new record
							        animals.Add(AnimalFactory.Load(tag.VisualTag));
							        individualChange++;
						        }
					        }

					        results.Add(new EventTallyItem
					        {
						        Event = top,
						        FlockChange = change,
						        FlockTotal = flockAmount += change,
						        IndividualChange = individualChange,
						        IndividualTotal = animals.Count
					        });
				        }
				        // The continue skips the general branch, so holding groups are never
				        // checked against Multiplier.
				        continue;
			        }

			        // This is the general branch. FreeText groups move only the flock total, and
			        // the individual total just repeats the current animal count.
			        if (top.TagStorage == (int)IndividualTagStorage.FreeText)
			        {
				        // A StartTotal event with zero quantity produces no row.
				        if (top.EventType == EventType.StartTotal && top.Qty == 0) continue;
				        
				        results.Add(new EventTallyItem
				        {
					        Event = top,
					        FlockChange = change,
					        FlockTotal = flockAmount += change,
					        IndividualChange = 0,
					        IndividualTotal = animals.Count
				        });
			        }
			        else if (top.TagStorage == (int)IndividualTagStorage.Both)
			        {
				        // As in the FreeText branch, an empty StartTotal is skipped, here before
				        // any tags are loaded.
				        if (top.EventType == EventType.StartTotal && top.Qty == 0) continue;

				        List<IndividualTag> tags = IndividualTagFactory.LoadGroup(top.GroupId);

				        // Only the first event's Multiplier sets the direction: positive adds
				        // unmatched tagged animals, while zero or negative removes matched ones.
				        // The flock change still sums the whole group.
				        if (top.Multiplier > 0)
				        {
					        int individualChangeAdded = 0;

					        foreach (IndividualTag tag in tags)
					        {
						        // Check to see if already exists
						        if (!animals.Any(item => item.MatchAnyTag(tag.VisualTag)))
						        {
							        // Add new record
							        animals.Add(AnimalFactory.Load(tag.VisualTag));
							        individualChangeAdded++;
						        }
					        }

					        results.Add(new EventTallyItem
					        {
						        Event = top,
						        FlockChange = change,
						        FlockTotal = flockAmount += change,
						        IndividualChange = individualChangeAdded,
						        IndividualTotal = animals.Count
					        });
				        }
				        else
				        {
					        // For each tag, the first matching animal is removed, and tags with no
					        // match are not counted. With 4 tags and 3 matches, IndividualChange
					        // is −3.
					        int individualChangeRemoved = 0;

					        foreach (IndividualTag tag in tags)
					        {
						        Animal animal = animals.FirstOrDefault(item => item.MatchAnyTag(tag.VisualTag));

						        if (animal != null)
						        {
							        animals.Remove(animal);
							        individualChangeRemoved++;
						        }
					        }

					        results.Add(new EventTallyItem
					        {
						        Event = top,
						        FlockChange = change,
						        FlockTotal = flockAmount += change,
						        IndividualChange = -individualChangeRemoved,
						        IndividualTotal = animals.Count
					        });
				        }
			        }
		        }
	        }

	        // The elapsed time includes the database loads as well as the loop.
	        TimeSpan timeTaken = DateTime.Now.Subtract(start);
	        
	        this.SetTime(timeTaken);
	        e.Result = results;
        }

        /// <summary>
        /// Runs on the UI thread. On an error, the previous results and view stay as they were.
        /// </summary>
        private void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
	        if (e.Error != null)
	        {
		        this.NotifyError(e.Error);
		        return;
	        }

	        // A new view replaces the old one on every run. The first bind raises
	        // InitializeLayout, which sets up the columns.
	        this.grid.DataSource = this.tallyItemsView = new BindingListView<EventTallyItem>((List<EventTallyItem>)e.Result);

	        RefreshResultCount();
	        // Filters left from the previous run are cleared, so the new rows start unfiltered.
	        ftrResults.ClearFilters();

	        // Hiding the refresh panel marks the results as current until a date changes or an
	        // edit dialog returns OK.
	        this.pnlRefresh.Visible = false;
	        this.pnlResults.Visible = true;

	        this.pnlResults.BringToFront();

	        this.Status = string.Empty;
        }

        #endregion

        #region Grid handlers

        /// <summary>
        /// Adds the Edit and Cross action columns and an unbound 24-pixel TagStorageClr swatch
        /// column, then sets the column order, widths, captions and alignment. The filter strip is
        /// attached here because the band's columns only exist at this point.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];
			
			band.AddColumnEdit();
			band.AddColumnCross();

			var col = band.Columns.Add("TagStorageClr", "");
			col.DataType = typeof(EmptyType);
			col.StaticWidth(24);

			band.ColumnsShowInOrder("TagStorageClr", "EventDate", "EventType", "FlockChange", "FlockTotal", "IndividualTotal", "IndividualChange", "Edit", "Cross");

			band.Columns["EventDate"].StaticWidth(90);
			band.Columns["FlockChange"].StaticWidth(80);
			band.Columns["FlockTotal"].StaticWidth(80);
			band.Columns["IndividualTotal"].StaticWidth(80);
			band.Columns["IndividualChange"].StaticWidth(80);

			band.Columns["EventDate"].Header.Caption = "Date";
			band.Columns["FlockChange"].Header.Caption = "Flock +/-";
			band.Columns["FlockTotal"].Header.Caption = "Flock";
			band.Columns["IndividualTotal"].Header.Caption = "Individual";
			band.Columns["IndividualChange"].Header.Caption = "Indiv +/-";
			
			band.Columns["FlockChange"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["FlockTotal"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["IndividualTotal"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["IndividualChange"].CellAppearance.TextHAlign = HAlign.Right;
			
			// Turns the stored EventType values in this column into display text through a value
			// list.
			band.Columns["EventType"].CreateValueList(EventType.EventTallyPairs(false));

			band.Columns["EventDate"].SortIndicator = SortIndicator.Ascending;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			e.Layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
			e.Layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

			this.ftrResults.Grid = this.grid;
			
			// Remove the InitializeLayout handler
			this.grid.InitializeLayout -= this.grid_InitializeLayout;
		}

		/// <summary>
		/// Styles each row from its bound EventTallyItem. Totals and changes are compared
		/// separately, so a row can show both highlights at once.
		/// </summary>
		private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			EventTallyItem tallyItem = (EventTallyItem) e.Row.ListObject;
			
			if (tallyItem.FlockTotal != tallyItem.IndividualTotal)
			{
				e.Row.Cells["FlockTotal"].Appearance = this.appTotalDifferent;
				e.Row.Cells["IndividualTotal"].Appearance = this.appTotalDifferent;
			}

			if (tallyItem.FlockChange != tallyItem.IndividualChange)
			{
				// For Tagging, the individual change cell is green and the flock change cell is
				// white. Birth is the reverse. Every other type with differing changes gets red on
				// both cells.
				if (tallyItem.EventType == EventType.Tagging)
				{
					e.Row.Cells["FlockChange"].Appearance = this.appTaggingEmpty;
					e.Row.Cells["IndividualChange"].Appearance = this.appTaggingIndividual;
				}
				else if (tallyItem.EventType == EventType.Birth)
				{
					e.Row.Cells["FlockChange"].Appearance = this.appTaggingIndividual;
					e.Row.Cells["IndividualChange"].Appearance = this.appTaggingEmpty;
				}
				else
				{
					e.Row.Cells["FlockChange"].Appearance = this.appChangeDifferent;
					e.Row.Cells["IndividualChange"].Appearance = this.appChangeDifferent;
				}
			}

			// Any TagStorage value other than Both, FreeText included, gets the silver swatch.
			if (tallyItem.TagStorage == (int)IndividualTagStorage.Both)
			{
				e.Row.Cells["TagStorageClr"].Appearance = this.bothTagStorage;
			}
			else
			{
				e.Row.Cells["TagStorageClr"].Appearance = this.freeTextTagStorage;
			}
		}

		private void grid_ClickCell(object sender, ClickCellEventArgs e)
		{
			// Branches on the column key, so only the Edit and Cross columns react to clicks.
			switch (e.Cell.Column.Key)
			{
				case "Edit":
					this.EditEvent(((EventTallyItem)e.Cell.Row.ListObject).Event);
					break;

				// A crossed row is flagged ManualHide, and the ManualHide filter is set to
				// unchecked so flagged rows drop out. UpdateView then re-applies the filter and
				// the result count is refreshed.
				case "Cross":
					((EventTallyItem)e.Cell.Row.ListObject).ManualHide = true;

					this.ftrResults.FindFilter(this.grid.DisplayLayout.Bands[0].Columns["ManualHide"])
						   .SetFilter(new FilterItem("ManualHide",
							   FilterType.IsEqual,
							   CheckState.Unchecked));

					this.tallyItemsView.UpdateView();

					RefreshResultCount();
					break;
			}
		}

		#endregion

        #region ResultFilter handlers

        private void ftrResults_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			// The filter strip can fire before the first check has produced a view, and that
			// change is ignored.
			if (this.tallyItemsView == null) return;

			this.tallyItemsView.Filter = e.FilterString;

			RefreshResultCount();
		}

		/// <summary>
		/// Clearing the filters also resets every ManualHide flag in the full list, so crossed-out
		/// rows come back.
		/// </summary>
		private void ftrResults_FilterCleared(object sender, EventArgs e)
		{
			foreach (EventTallyItem member in this.tallyItemsView.List)
			{
				member.ManualHide = false;
			}

			this.tallyItemsView.UpdateView();

			RefreshResultCount();
		}

		#endregion

		#region Criteria handlers

		/// <summary>
		/// Any date edit only marks the results stale by showing the refresh panel; nothing is
		/// recalculated until the user asks.
		/// </summary>
		private void dtpFrom_TextChanged(object sender, EventArgs e)
		{
			this.pnlRefresh.Visible = true;
		}

		private void dtpTo_TextChanged(object sender, EventArgs e)
		{
			this.pnlRefresh.Visible = true;
		}

		/// <summary>
		/// Return in From moves focus to To, and Return in To starts the check.
		/// </summary>
		private void dtpFrom_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.dtpTo.Focus();
			}
		}

		private void dtpTo_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.RunCheck();
			}
		}
		#endregion

		#region Legend

		/// <summary>
		/// The legend is built and added on first hover and reused after that. Each hover places it
		/// so that its right edge sits one pixel past the button's right edge, at a fixed offset
		/// below the button's bottom, and brings it to the front.
		/// </summary>
		private void btnLegend_MouseEnter(object sender, EventArgs e)
		{
			if (this.legend == null)
			{
				this.legend = new EventTallyLegend();
				this.Controls.Add(this.legend);
			}


			this.legend.Location = new Point(this.btnLegend.Right - this.legend.Width + 1, this.btnLegend.Bottom + 135);
			this.legend.BringToFront();
			this.legend.Visible = true;
		}

		private void btnLegend_MouseLeave(object sender, EventArgs e)
		{
			this.legend.Visible = false;
		}

		#endregion
		
		#endregion

	}
}
