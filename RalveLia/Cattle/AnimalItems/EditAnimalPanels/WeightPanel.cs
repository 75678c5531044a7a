/*
 * Shows one animal's weight history as a grid, a column chart and three live-weight-gain readouts.
 * The constructor loads the weight events sorted by date into the shared weights list. That one
 * list feeds the grid (through WeightLine.ConvertEvents), the chart and LiveWeightGain, so all
 * three must be refreshed together whenever it changes. The grid's InitializeLayout handler sets
 * columns and creates the named "Up", "Down" and "Equal" appearances, which InitializeRow then
 * assigns to each Gain cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems.EditAnimalPanels.Dialogs;
using RalveLia.Cattle.AnimalItems.EditAnimalPanels.Handlers;
using RalveLia.Cattle.Charts.WeightCharts;
using RalveLia.Cattle.Reports;
using RalveLia.Cattle.WeightItems;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using static RalveLia.Data.SettingsProvider.User.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.EventHandlers;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Images = RalveLia.Common.Images;


namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
	public class WeightPanel : BasePanel
	{
		readonly Animal animal;
		/// <summary>
		/// Weight events in ascending date order; ConvertEvents and LiveWeightGain both depend on
		/// that order.
		/// </summary>
		List<Event> weights;

		public WeightPanel(Animal animal)
		{
			InitializeComponent();
			this.animal = animal;

			btnSettings.LoadImages(Images.Size20x20.Normal.Gear, Images.Size20x20.Hot.Gear);
			btnPrintWeights.LoadImages(ValraLin.Images.Size20x20.Normal.Print, ValraLin.Images.Size20x20.Hot.Print);

			LoadData();
		}

		#region Data
		void LoadData()
		{
			weights = EventFactory.LoadAnimalWeights(animal.AnimalId).OrderBy(item => item.EventDate).ToList();
			// Names the grid layout after this panel's runtime type plus ".Weight".
			gridWeight.LayoutName = GetType()?.ToString() + ".Weight";

			gridWeight.DataSource = WeightLine.ConvertEvents(weights);
			chrtWeight.Weights = weights;

			LiveWeightGain();
		}

		/// <summary>
		/// Fills the three gain labels: daily and weekly gain between the first and last weigh-in,
		/// and daily gain between the last two. With fewer than two events, or zero days between
		/// the compared dates, a label shows "-" instead of dividing.
		/// </summary>
		void LiveWeightGain()
		{
			if (weights.Count < 2)
			{
				lblWeightDlwg.Text = "-";
				lblWeightWlwg.Text = "-";
				lblWeightLlwg.Text = "-";
			}
			else
			{
				var days = weights.First().EventDate.Difference(weights.Last().EventDate, 3).Days;
				// Example: 200 kg at the first weigh-in and 290 kg 90 days later gives (290 - 200)
				// / 90 = 1.00 kg/day.
				lblWeightDlwg.Text = (days == 0) ? "-" : Math.Round((weights.Last().Weight - weights.First().Weight) / days, 2, MidpointRounding.AwayFromZero).ToString("#0.00");
				// The weekly figure multiplies the already rounded daily figure by 7, so a gain of
				// 1/3 kg/day shows 0.33 * 7 = 2.31 rather than 2.33.
				lblWeightWlwg.Text = (days == 0) ? "-" : (Math.Round((weights.Last().Weight - weights.First().Weight) / days, 2, MidpointRounding.AwayFromZero) * 7).ToString("#0.00");

				// Reuses days for the gap between the second-to-last and last weigh-ins.
				days = weights[weights.Count - 2].EventDate.Difference(weights.Last().EventDate, 3).Days;
				lblWeightLlwg.Text = (days == 0) ? "-" : Math.Round((weights.Last().Weight - weights[weights.Count - 2].Weight) / days, 2, MidpointRounding.AwayFromZero).ToString("#0.00");
			}
		}

		/// <summary>
		/// Applies the user's column choices to the band and is called from both layout setup and
		/// the settings dialog. Every flex column is hidden first so that a column chosen earlier
		/// disappears once it is deselected.
		/// </summary>
		void SetupFlexColumns(UltraGridBand band)
		{
			EditAnimalSettings settings = RalveLia.Data.Settings.Cattle.EditAnimal;

			// An age setting of 12 shows months and 10 shows days; any other value hides both age
			// columns.
			band.Columns["AgeAtEventInMonths"].Hidden = settings.WeightAgeColumn != 12;
			band.Columns["AgeAtEventInDays"].Hidden = settings.WeightAgeColumn != 10;

			band.Columns["EstimatedCarcass"].Hidden = true;
			band.Columns["EstimatedValue"].Hidden = true;
			band.Columns["LifeGain"].Hidden = true;
			band.Columns["LifeDailyGain"].Hidden = true;
			band.Columns["CattleStatusAtEvent"].Hidden = true;

			// Only up to two flex columns can show. Setting VisiblePosition to the column count
			// moves each one to the end, so B lands after A. If A and B are the same code, that
			// column shows once. An unknown code shows nothing.
			foreach (var column in new[] { settings.FlexColumnA, settings.FlexColumnB })
			{
				switch (column)
				{
					case 1: // Estimated Carcass
						band.Columns["EstimatedCarcass"].Hidden = false;
						band.Columns["EstimatedCarcass"].Header.VisiblePosition = band.Columns.Count;
						break;
					case 2: // Estimated Value
						band.Columns["EstimatedValue"].Hidden = false;
						band.Columns["EstimatedValue"].Header.VisiblePosition = band.Columns.Count;
						break;
					case 3: // LifeGain
						band.Columns["LifeGain"].Hidden = false;
						band.Columns["LifeGain"].Header.VisiblePosition = band.Columns.Count;
						break;
					case 4: // LifeDailyGain
						band.Columns["LifeDailyGain"].Hidden = false;
						band.Columns["LifeDailyGain"].Header.VisiblePosition = band.Columns.Count;
						break;
					case 5: // Status
						band.Columns["CattleStatusAtEvent"].Hidden = false;
						band.Columns["CattleStatusAtEvent"].Header.VisiblePosition = band.Columns.Count;
						break;
				}
			}
		}
		#endregion Data

		#region Weights
		/// <summary>
		/// After the edit dialog returns OK, the list is re-sorted by date before the chart, grid
		/// and labels are rebuilt from it, then the host is signalled through OnResetTab with
		/// "Events".
		/// </summary>
		void chrtWeight_EditWeight(object sender, EditWeightEventArgs e)
		{
			using (frmEditWeightEvent dialog = new frmEditWeightEvent(e.Event))
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					weights = weights.OrderBy(item => item.EventDate).ToList();
					chrtWeight.Weights = weights;
					chrtWeight.RefreshData();
					gridWeight.DataSource = WeightLine.ConvertEvents(weights);
					gridWeight.Refresh();
					LiveWeightGain();
					OnResetTab(new StringEventArgs("Events"));
				}
			}
		}

		void btnSettings_Click(object sender, EventArgs e)
		{
			// SetupFlexColumns reads the settings again, so the grid reflects the dialog's choices
			// without reloading data.
			using (var dialog = new frmWeightSettings())
				if (dialog.ShowDialog() == DialogResult.OK)
					SetupFlexColumns(gridWeight.DisplayLayout.Bands[0]);
		}

		void btnPrintWeights_Click(object sender, EventArgs e)
		{
			// Prints a weight card for the single animal returned by OnRequestAnimal.
			Create.WeightCard(new List<Animal> { OnRequestAnimal(RequestAnimalEventArgs.Empty) });
		}

		/// <summary>
		/// Runs when the grid binds its data source, which also happens again after each chart edit
		/// rebinds it.
		/// </summary>
		void gridWeight_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];

			// Fixes the column order; SetupFlexColumns later moves the chosen flex columns to the
			// end.
			band.ColumnsShowInOrder("EventDate", "EventType", "Weight", "Gain", "DailyGain", "AgeAtEventInMonths", "AgeAtEventInDays", "EstimatedCarcass", "EstimatedValue", "LifeGain", "LifeDailyGain", "CattleStatusAtEvent");
			// Value lists let the grid show names for the numeric event type and status codes.
			band.Columns["EventType"].CreateValueList(EventType.ValuePairs());
			band.Columns["CattleStatusAtEvent"].CreateValueList(CattleStatus.ValuePairs());

			band.Columns["EventDate"].Header.Caption = "Date";
			band.Columns["EventType"].Header.Caption = "Event";
			band.Columns["DailyGain"].Header.Caption = "Daily Gain";
			band.Columns["AgeAtEventInMonths"].Header.Caption = "Age (m)";
			band.Columns["AgeAtEventInDays"].Header.Caption = "Age (d)";
			band.Columns["EstimatedCarcass"].Header.Caption = "Est Carcass";
			band.Columns["EstimatedValue"].Header.Caption = "Est Value";
			band.Columns["LifeGain"].Header.Caption = "Life Gain";
			band.Columns["LifeDailyGain"].Header.Caption = "Life Daily";
			band.Columns["CattleStatusAtEvent"].Header.Caption = "Status";

			band.Columns["EventDate"].StaticWidth(84);
			band.Columns["EventType"].Width = 130;
			band.Columns["Weight"].Width = 80;
			band.Columns["Gain"].Width = 100;
			band.Columns["DailyGain"].Width = 85;
			band.Columns["AgeAtEventInMonths"].Width = 75;
			band.Columns["AgeAtEventInDays"].Width = 75;
			band.Columns["EstimatedCarcass"].StaticWidth(95);
			band.Columns["EstimatedValue"].StaticWidth(95);
			band.Columns["LifeGain"].StaticWidth(95);
			band.Columns["LifeDailyGain"].StaticWidth(95);
			band.Columns["CattleStatusAtEvent"].StaticWidth(95);

			band.Columns["Weight"].Format = "#,##0.00";
			band.Columns["Gain"].Format = "#,##0.00";
			band.Columns["DailyGain"].Format = "#,##0.00";
			band.Columns["AgeAtEventInMonths"].Format = "#,##0";
			band.Columns["AgeAtEventInDays"].Format = "#,##0";
			band.Columns["EstimatedCarcass"].Format = "#,##0.00";
			band.Columns["EstimatedValue"].Format = "c";
			band.Columns["LifeGain"].Format = "#,##0.00";
			band.Columns["LifeDailyGain"].Format = "#,##0.00";
			band.CellAppearance(HAlign.Right, "Weight", "Gain", "DailyGain", "AgeAtEventInMonths", "AgeAtEventInDays", "EstimatedCarcass", "EstimatedValue", "LifeGain", "LifeDailyGain");
			band.Columns["Gain"].CellAppearance.ImageHAlign = HAlign.Left;

			band.Columns["EventDate"].SortIndicator = SortIndicator.Ascending;

			// Flex visibility is applied after captions, widths and formats so those hold for
			// every column, hidden or not.
			SetupFlexColumns(band);
			band.ViewOnly();

			// The named appearances are created only when absent, because the layout persists
			// across rebinds and adding the same name twice is not wanted.
			if (!e.Layout.Appearances.Exists("Up"))
			{
				var appearance = e.Layout.Appearances.Add("Up");
				appearance.Image = Images.Size16x16.Normal.ArrowUpGreen;
				appearance.ImageHAlign = HAlign.Left;
				appearance.TextHAlign = HAlign.Right;
			}

			if (!e.Layout.Appearances.Exists("Down"))
			{
				var appearance = e.Layout.Appearances.Add("Down");
				appearance.Image = Images.Size16x16.Normal.ArrowDownRed;
				appearance.ImageHAlign = HAlign.Left;
				appearance.TextHAlign = HAlign.Right;
			}

			if (!e.Layout.Appearances.Exists("Equal"))
			{
				var appearance = e.Layout.Appearances.Add("Equal");
				appearance.Image = Images.Size16x16.Normal.EqualSign;
				appearance.ImageHAlign = HAlign.Left;
				appearance.TextHAlign = HAlign.Right;
			}

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		void gridWeight_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Picks the Gain cell's arrow by sign; a null Gain, as on the first row, clears any
			// appearance.
			var row = ((WeightLine)e.Row.ListObject);

			if (row.Gain == null)
				e.Row.Cells["Gain"].Appearance = null;
			else if (row.Gain == 0)
				e.Row.Cells["Gain"].Appearance = e.Row.Band.Layout.Appearances["Equal"];
			else if (row.Gain > 0)
				e.Row.Cells["Gain"].Appearance = e.Row.Band.Layout.Appearances["Up"];
			else
				e.Row.Cells["Gain"].Appearance = e.Row.Band.Layout.Appearances["Down"];
		}

		void gridWeight_MouseDown(object sender, MouseEventArgs e)
		{
			GridMouseDown(sender, e);
		}
		#endregion Weights

		/// <summary>
		/// One grid row per weight event. Gain figures are computed by ConvertEvents; the other
		/// values read through Event, with fallbacks of 0, -1 or BLANK_DATE when Event is null.
		/// </summary>
		protected class WeightLine
		{
			public Event Event { get; set; }

			/// <summary>
			/// These defaults are always overwritten by ConvertEvents.
			/// </summary>
			public decimal? Gain { get; set; } = 0;
			public decimal? DailyGain { get; set; } = 0;
			public decimal? LifeGain { get; set; } = 0;
			public decimal? LifeDailyGain { get; set; } = 0;
			public DateTime EventDate => Event?.EventDate ?? Constants.BLANK_DATE;
			public int EventType => Event?.EventType ?? -1;
			public decimal Weight => Event?.Weight ?? 0;
			public int AgeAtEventInMonths => Event?.AgeAtEventInMonths ?? 0;
			public int AgeAtEventInDays => Event?.AgeAtEventInDays ?? 0;
			public decimal EstimatedCarcass => Event?.EstimatedCarcass ?? 0;
			public decimal EstimatedValue => Event?.EstimatedValue ?? 0;
			public int CattleStatusAtEvent => Event?.CattleStatusAtEvent ?? -1;

			/// <summary>
			/// Expects events already sorted by date. Gain and DailyGain compare each event with
			/// the one before it, while LifeGain and LifeDailyGain compare it with the first event.
			/// The first row gets nulls for all four.
			/// </summary>
			public static List<WeightLine> ConvertEvents(List<Event> orderedEvents)
			{
				// For an empty list the placeholder Event is never used; the loop does not run and
				// an empty list is returned.
				var first = orderedEvents.Any() ? orderedEvents.First() : new Event();
				WeightLine previous = null;

				var result = new List<WeightLine>();
				foreach (var @event in orderedEvents)
				{
					var weightLine = new WeightLine { Event = @event };
					weightLine.Gain = (previous != null) ? @event.Weight - previous.Weight : (decimal?)null;
					weightLine.DailyGain = (previous != null) ? @event.DailyWeightGainSince(previous.Event) : (decimal?)null;
					// The first event is recognised by EventId, so any event sharing its id also
					// gets null life figures.
					weightLine.LifeGain = (@event.EventId != first.EventId) ? @event.Weight - first.Weight : (decimal?)null;

					if (@event.EventId == first.EventId)
						weightLine.LifeDailyGain = null;
					else
					{
						// The cast truncates partial days. Example: first 200 kg, this event 290
						// kg 45 days later gives LifeGain 90 and LifeDailyGain 90 / 45 = 2.
						int days = (int)@event.EventDate.Subtract(first.EventDate).TotalDays;
						// Two events on the same day give a LifeDailyGain of 0 rather than
						// dividing by zero.
						weightLine.LifeDailyGain = (days != 0) ? (weightLine.LifeGain ?? 0) / days : 0;
					}

					result.Add(weightLine);
					// The current line becomes the base for the next row's Gain and DailyGain.
					previous = weightLine;
				}

				return result;
			}
		}

		#region Component Designer generated code
		IContainer components = null;

		System.Windows.Forms.Panel pnlStatistics;
		System.Windows.Forms.Panel pnlWeightGain;
		Infragistics.Win.Misc.UltraPanel ultraPanel3;
		Infragistics.Win.Misc.UltraLabel ultraLabel52;
		Infragistics.Win.Misc.UltraLabel lblWeightLlwg;
		ValraLin.Controls.DialogSectionHeader dialogSectionHeader15;
		Infragistics.Win.Misc.UltraPanel ultraPanel2;
		Infragistics.Win.Misc.UltraLabel ultraLabel50;
		Infragistics.Win.Misc.UltraLabel lblWeightWlwg;
		ValraLin.Controls.DialogSectionHeader dialogSectionHeader12;
		Infragistics.Win.Misc.UltraPanel ultraPanel1;
		Infragistics.Win.Misc.UltraLabel ultraLabel49;
		Infragistics.Win.Misc.UltraLabel lblWeightDlwg;
		ValraLin.Controls.DialogSectionHeader dialogSectionHeader11;
		Infragistics.Win.Misc.UltraLabel ultraLabel47;
		System.Windows.Forms.Panel pnlWeightProgression;
		WeightColumnChart chrtWeight;
		ValraLin.Controls.Buttons.ImageButton btnPrintWeights;
		CyvirenGrid gridWeight;
		ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		ValraLin.Controls.Buttons.ImageButton btnSettings;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls: a statistics strip docked at the bottom holds the chart on the left
		/// and the three gain readouts on the right. The grid fills the space under the "Weights"
		/// header, and the chart edit, button click and grid event handlers are wired here.
		/// </summary>
		void InitializeComponent()
		{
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
			this.pnlStatistics = new System.Windows.Forms.Panel();
			this.pnlWeightGain = new System.Windows.Forms.Panel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
			this.lblWeightLlwg = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader15 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
			this.lblWeightWlwg = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
			this.lblWeightDlwg = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader11 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlWeightProgression = new System.Windows.Forms.Panel();
			this.chrtWeight = new WeightColumnChart();
			this.btnPrintWeights = new ValraLin.Controls.Buttons.ImageButton();
			this.gridWeight = new CyvirenGrid();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.btnSettings = new ValraLin.Controls.Buttons.ImageButton();
			this.pnlStatistics.SuspendLayout();
			this.pnlWeightGain.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.pnlWeightProgression.SuspendLayout();
			((ISupportInitialize)(this.gridWeight)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlStatistics
			// 
			this.pnlStatistics.Controls.Add(this.pnlWeightGain);
			this.pnlStatistics.Controls.Add(this.ultraLabel47);
			this.pnlStatistics.Controls.Add(this.pnlWeightProgression);
			this.pnlStatistics.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlStatistics.Location = new System.Drawing.Point(0, 253);
			this.pnlStatistics.Name = "pnlStatistics";
			this.pnlStatistics.Size = new System.Drawing.Size(736, 193);
			this.pnlStatistics.TabIndex = 632;
			this.pnlStatistics.Tag = "1";
			// 
			// pnlWeightGain
			// 
			this.pnlWeightGain.Controls.Add(this.ultraPanel3);
			this.pnlWeightGain.Controls.Add(this.dialogSectionHeader15);
			this.pnlWeightGain.Controls.Add(this.ultraPanel2);
			this.pnlWeightGain.Controls.Add(this.dialogSectionHeader12);
			this.pnlWeightGain.Controls.Add(this.ultraPanel1);
			this.pnlWeightGain.Controls.Add(this.dialogSectionHeader11);
			this.pnlWeightGain.Location = new System.Drawing.Point(457, 0);
			this.pnlWeightGain.Name = "pnlWeightGain";
			this.pnlWeightGain.Size = new System.Drawing.Size(279, 192);
			this.pnlWeightGain.TabIndex = 634;
			this.pnlWeightGain.Tag = "1";
			// 
			// ultraPanel3
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel52);
			this.ultraPanel3.ClientArea.Controls.Add(this.lblWeightLlwg);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 152);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(279, 40);
			this.ultraPanel3.TabIndex = 636;
			this.ultraPanel3.TabStop = false;
			// 
			// ultraLabel52
			// 
			appearance1.FontData.SizeInPoints = 8.25F;
			appearance1.ForeColor = System.Drawing.Color.Gray;
			appearance1.TextHAlignAsString = "Right";
			appearance1.TextVAlignAsString = "Bottom";
			this.ultraLabel52.Appearance = appearance1;
			this.ultraLabel52.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel52.Location = new System.Drawing.Point(223, 24);
			this.ultraLabel52.Name = "ultraLabel52";
			this.ultraLabel52.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel52.StyleSetName = "Custom";
			this.ultraLabel52.TabIndex = 3;
			this.ultraLabel52.Text = "kg/day";
			// 
			// lblWeightLlwg
			// 
			this.lblWeightLlwg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			appearance2.FontData.SizeInPoints = 18F;
			appearance2.ForeColor = System.Drawing.Color.DimGray;
			appearance2.TextHAlignAsString = "Center";
			appearance2.TextVAlignAsString = "Middle";
			this.lblWeightLlwg.Appearance = appearance2;
			this.lblWeightLlwg.Location = new System.Drawing.Point(0, 0);
			this.lblWeightLlwg.Name = "lblWeightLlwg";
			this.lblWeightLlwg.Size = new System.Drawing.Size(279, 40);
			this.lblWeightLlwg.StyleSetName = "Custom";
			this.lblWeightLlwg.TabIndex = 2;
			this.lblWeightLlwg.Text = "0";
			// 
			// dialogSectionHeader15
			// 
			this.dialogSectionHeader15.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dialogSectionHeader15.Location = new System.Drawing.Point(0, 128);
			this.dialogSectionHeader15.Name = "dialogSectionHeader15";
			this.dialogSectionHeader15.Size = new System.Drawing.Size(279, 24);
			this.dialogSectionHeader15.TabIndex = 635;
			this.dialogSectionHeader15.Title = "Daily Gain Since Last";
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel50);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblWeightWlwg);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 88);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(279, 40);
			this.ultraPanel2.TabIndex = 634;
			this.ultraPanel2.TabStop = false;
			// 
			// ultraLabel50
			// 
			appearance3.FontData.SizeInPoints = 8.25F;
			appearance3.ForeColor = System.Drawing.Color.Gray;
			appearance3.TextHAlignAsString = "Right";
			appearance3.TextVAlignAsString = "Bottom";
			this.ultraLabel50.Appearance = appearance3;
			this.ultraLabel50.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel50.Location = new System.Drawing.Point(223, 24);
			this.ultraLabel50.Name = "ultraLabel50";
			this.ultraLabel50.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel50.StyleSetName = "Custom";
			this.ultraLabel50.TabIndex = 3;
			this.ultraLabel50.Text = "kg/week";
			// 
			// lblWeightWlwg
			// 
			this.lblWeightWlwg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			appearance4.FontData.SizeInPoints = 18F;
			appearance4.ForeColor = System.Drawing.Color.DimGray;
			appearance4.TextHAlignAsString = "Center";
			appearance4.TextVAlignAsString = "Middle";
			this.lblWeightWlwg.Appearance = appearance4;
			this.lblWeightWlwg.Location = new System.Drawing.Point(0, 0);
			this.lblWeightWlwg.Name = "lblWeightWlwg";
			this.lblWeightWlwg.Size = new System.Drawing.Size(279, 40);
			this.lblWeightWlwg.StyleSetName = "Custom";
			this.lblWeightWlwg.TabIndex = 2;
			this.lblWeightWlwg.Text = "0";
			// 
			// dialogSectionHeader12
			// 
			this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 64);
			this.dialogSectionHeader12.Name = "dialogSectionHeader12";
			this.dialogSectionHeader12.Size = new System.Drawing.Size(279, 24);
			this.dialogSectionHeader12.TabIndex = 633;
			this.dialogSectionHeader12.Title = "Weekly Live Weight Gain";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel49);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblWeightDlwg);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(279, 40);
			this.ultraPanel1.TabIndex = 632;
			this.ultraPanel1.TabStop = false;
			// 
			// ultraLabel49
			// 
			appearance5.FontData.SizeInPoints = 8.25F;
			appearance5.ForeColor = System.Drawing.Color.Gray;
			appearance5.TextHAlignAsString = "Right";
			appearance5.TextVAlignAsString = "Bottom";
			this.ultraLabel49.Appearance = appearance5;
			this.ultraLabel49.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel49.Location = new System.Drawing.Point(224, 24);
			this.ultraLabel49.Name = "ultraLabel49";
			this.ultraLabel49.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel49.StyleSetName = "Custom";
			this.ultraLabel49.TabIndex = 1;
			this.ultraLabel49.Text = "kg/day";
			// 
			// lblWeightDlwg
			// 
			this.lblWeightDlwg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			appearance6.FontData.SizeInPoints = 18F;
			appearance6.ForeColor = System.Drawing.Color.DimGray;
			appearance6.TextHAlignAsString = "Center";
			appearance6.TextVAlignAsString = "Middle";
			this.lblWeightDlwg.Appearance = appearance6;
			this.lblWeightDlwg.Location = new System.Drawing.Point(0, 0);
			this.lblWeightDlwg.Name = "lblWeightDlwg";
			this.lblWeightDlwg.Size = new System.Drawing.Size(279, 40);
			this.lblWeightDlwg.StyleSetName = "Custom";
			this.lblWeightDlwg.TabIndex = 0;
			this.lblWeightDlwg.Text = "99,999.00";
			// 
			// dialogSectionHeader11
			// 
			this.dialogSectionHeader11.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dialogSectionHeader11.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader11.Name = "dialogSectionHeader11";
			this.dialogSectionHeader11.Size = new System.Drawing.Size(279, 24);
			this.dialogSectionHeader11.TabIndex = 631;
			this.dialogSectionHeader11.Title = "Daily Live Weight Gain";
			// 
			// ultraLabel47
			// 
			this.ultraLabel47.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel47.Location = new System.Drawing.Point(456, 0);
			this.ultraLabel47.Name = "ultraLabel47";
			this.ultraLabel47.Size = new System.Drawing.Size(1, 193);
			this.ultraLabel47.StyleSetName = "CustomControlDivider";
			this.ultraLabel47.TabIndex = 633;
			// 
			// pnlWeightProgression
			// 
			this.pnlWeightProgression.Controls.Add(this.chrtWeight);
			this.pnlWeightProgression.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlWeightProgression.Location = new System.Drawing.Point(0, 0);
			this.pnlWeightProgression.Name = "pnlWeightProgression";
			this.pnlWeightProgression.Size = new System.Drawing.Size(456, 193);
			this.pnlWeightProgression.TabIndex = 632;
			this.pnlWeightProgression.Tag = "1";
			// 
			// chrtWeight
			// 
			this.chrtWeight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chrtWeight.Location = new System.Drawing.Point(0, 0);
			this.chrtWeight.Margin = new System.Windows.Forms.Padding(0);
			this.chrtWeight.Name = "chrtWeight";
			this.chrtWeight.Size = new System.Drawing.Size(456, 193);
			this.chrtWeight.TabIndex = 628;
			this.chrtWeight.Weights = null;
			this.chrtWeight.EditWeight += new EditWeightEventHandler(this.chrtWeight_EditWeight);
			// 
			// btnPrintWeights
			// 
			this.btnPrintWeights.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPrintWeights.Appearance = appearance7;
			this.btnPrintWeights.ImageSize = new System.Drawing.Size(20, 20);
			this.btnPrintWeights.Location = new System.Drawing.Point(712, 1);
			this.btnPrintWeights.Name = "btnPrintWeights";
			this.btnPrintWeights.Size = new System.Drawing.Size(22, 22);
			this.btnPrintWeights.StyleSetName = "PanelHeader";
			this.btnPrintWeights.TabIndex = 639;
			this.btnPrintWeights.TabStop = false;
			this.btnPrintWeights.Click += new System.EventHandler(this.btnPrintWeights_Click);
			// 
			// gridWeight
			// 
			this.gridWeight.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.BorderColor = System.Drawing.SystemColors.Window;
			this.gridWeight.DisplayLayout.GroupByBox.Appearance = appearance8;
			appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridWeight.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
			this.gridWeight.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance10.BackColor2 = System.Drawing.SystemColors.Control;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridWeight.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
			this.gridWeight.DisplayLayout.MaxBandDepth = 1;
			this.gridWeight.DisplayLayout.MaxColScrollRegions = 1;
			this.gridWeight.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridWeight.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridWeight.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridWeight.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridWeight.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridWeight.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridWeight.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.gridWeight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridWeight.LayoutName = null;
			this.gridWeight.Location = new System.Drawing.Point(0, 24);
			this.gridWeight.Name = "gridWeight";
			this.gridWeight.CyvirenLayout = null;
			this.gridWeight.Size = new System.Drawing.Size(736, 229);
			this.gridWeight.TabIndex = 637;
			this.gridWeight.Text = "grid1";
			this.gridWeight.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridWeight_InitializeLayout);
			this.gridWeight.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridWeight_InitializeRow);
			this.gridWeight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridWeight_MouseDown);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(736, 24);
			this.dialogSectionHeader3.TabIndex = 638;
			this.dialogSectionHeader3.Title = "Weights";
			this.dialogSectionHeader3.TopLine = false;
			// 
			// btnSettings
			// 
			this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnSettings.Appearance = appearance11;
			this.btnSettings.ImageSize = new System.Drawing.Size(20, 20);
			this.btnSettings.Location = new System.Drawing.Point(688, 1);
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(22, 22);
			this.btnSettings.StyleSetName = "PanelHeader";
			this.btnSettings.TabIndex = 639;
			this.btnSettings.TabStop = false;
			this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// WeightPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.gridWeight);
			this.Controls.Add(this.btnSettings);
			this.Controls.Add(this.btnPrintWeights);
			this.Controls.Add(this.dialogSectionHeader3);
			this.Controls.Add(this.pnlStatistics);
			this.Name = "WeightPanel";
			this.Size = new System.Drawing.Size(736, 446);
			this.pnlStatistics.ResumeLayout(false);
			this.pnlWeightGain.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.pnlWeightProgression.ResumeLayout(false);
			((ISupportInitialize)(this.gridWeight)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
