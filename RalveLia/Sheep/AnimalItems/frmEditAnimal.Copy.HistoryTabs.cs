/*
 * Fills the history tabs of the animal edit form, each loaded only the first time its tab is
 * selected. It covers events, parentage, scanning, lambing performance, offspring, weights,
 * treatments and financial panels. tbcTabs_SelectedTabChanged sends each tab key to a Load method,
 * which queries a factory by the current Animal and binds the result to a grid or panels. Grid
 * layout handlers then hide, order, caption and size the columns. The loaded lists are kept in
 * form fields so the stats, gain and row-colour code can read them later.
 */
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Sheep.Charts.WeightCharts;
using RalveLia.Sheep.WeightItems;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Logs;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Columns;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data.EntityList;

namespace RalveLia.Sheep.AnimalItems {
    using AnimalData    = RalveLia.Data.Sheep.Animal;
    using WeightData    = RalveLia.Data.Sheep.Weight;
    using ValueLists    = RalveLia.Common.ValueLists;
    using Images        = RalveLia.Common.Images;
    using GridFormat    = RalveLia.GridFormat.Sheep;

    public partial class frmEditAnimal : EditTabForm {
        // DATA
        private void LoadEventHistory() {
            // Only the first event in each GroupId is shown, so the order EventFactory returns
            // decides which row stands for a group event. Events with an empty GroupId are
            // each shown as their own row.
            events = new List<EventHistory>();
           
            // Three lists for the same animal: the plain events, plus transports and relocations
            // that are later matched to an event by EventId.
            var list = EventFactory.LoadAnimal(Animal.AnimalId);
            var xfer = TransportFactory.LoadAnimal(Animal.AnimalId);
            var move = RelocateFactory.LoadAnimal(Animal.AnimalId);
            var tags = new List<string>();

            foreach (var item in list) {
                if (!string.IsNullOrEmpty(item.GroupId) && tags.Contains(item.GroupId)) continue;

                Relocate reloc;
                // A relocation with the same EventId takes precedence over a transport, and a
                // transport over the bare event, so each event becomes exactly one EventHistory
                // row of the richest kind found.
                if (move.TryFirst(i => i.EventId == item.EventId, out reloc)) {
                    events.Add(new EventHistory(reloc));
                } else {
                    Transport xf;
                    if (xfer.TryFirst(i => i.EventId == item.EventId, out xf)) {
                        events.Add(new EventHistory(xf));
                    } else {
                        events.Add(new EventHistory(item));
                    }
                }

                // Empty or null group ids are also added, but the skip test above ignores them, so
                // they never hide a later event.
                tags.Add(item.GroupId);
            }

            gridEvents.DataSource = events;
        }

        private void gridEvents_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];
            // Every column is hidden first and then only the five display columns are unhidden, so
            // any property added to EventHistory stays out of view unless listed here.
            band.ColumnsHidden();
            band.ViewOnly();
            band.Columns["EventDate"]   .Hidden = false;
            band.Columns["EventType"]   .Hidden = false;
            band.Columns["MovedFrom"]   .Hidden = false;
            band.Columns["MovedTo"]     .Hidden = false;
            band.Columns["MovementDate"].Hidden = false;

            var dt = new UltraTextEditor();
            // One text editor is shared by both date columns. The date data filter is set through
            // EventDate's Editor, so the EditorComponent must be assigned before that line.
            band.Columns["EventDate"].EditorComponent = dt;
            band.Columns["EventDate"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["MovementDate"].EditorComponent = dt;

            // EventType is bound to the enum's value pairs so the stored code shows as its display
            // text.
            band.Columns["EventType"].CreateValueList(Data.Sheep.Enums.EventType.ValuePairs());
            // From and To each get their own populated location list with the same "N/A" argument.
            band.Columns["MovedFrom"].ValueList = ValueLists.LocationFullValueList.Populate("N/A");
            band.Columns["MovedTo"].ValueList = ValueLists.LocationFullValueList.Populate("N/A");
            band.Columns["EventId"].Hidden = true;
            
            band.Columns["EventDate"]   .Header.VisiblePosition = 1;
            band.Columns["EventType"]   .Header.VisiblePosition = 2;
            band.Columns["MovedFrom"]   .Header.VisiblePosition = 3;
            band.Columns["MovedTo"]     .Header.VisiblePosition = 4;
            band.Columns["MovementDate"].Header.VisiblePosition = 5;

            band.Columns["EventDate"].Header.Caption = "Date";
            band.Columns["EventType"].Header.Caption = "Event";
            band.Columns["MovedFrom"].Header.Caption = "From";
            band.Columns["MovedTo"].Header.Caption = "To/Location";
            band.Columns["MovementDate"].Header.Caption = "Moved";

            // Width, MinWidth and MaxWidth are all set to one value, so these columns keep a fixed
            // size. ResizeAllColumns then gives the spare width to the From and To columns.
            band.Columns["EventDate"].Width = band.Columns["EventDate"].MinWidth = band.Columns["EventDate"].MaxWidth = 95;
            band.Columns["EventType"].Width = band.Columns["EventType"].MinWidth = band.Columns["EventType"].MaxWidth = 110;
            band.Columns["MovementDate"].Width = band.Columns["MovementDate"].MinWidth = band.Columns["MovementDate"].MaxWidth = 95;

            band.Columns["EventDate"].SortIndicator = SortIndicator.Ascending;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void LoadParentage() {
            // reset values
            genSire.Animal = null;
            // LoadGeneology returns early on a missing animal and leaves its panels untouched.
            // Clearing all six panels first stops an earlier value from staying on screen when a
            // parent or grandparent is now missing.
            genDam.Animal = null;
            genSireSire.Animal = null;
            genSireDam.Animal = null;
            genDamSire.Animal = null;
            genDamDam.Animal = null;

            // load genetic parents
            LoadGeneology(AnimalFactory.Load(Animal.Sire), genSire, genSireSire, genSireDam);
            LoadGeneology(AnimalFactory.Load(Animal.GeneticDam), genDam, genDamSire, genDamDam);
        }

        /// <summary>
        /// Recursion is two levels deep. The top call fills the parent panel, then calls itself for
        /// the parent's sire and dam with null child panels. Those calls fill the grandparent
        /// panels and stop. For example, Animal.Sire fills genSire, and that sire's Sire and
        /// GeneticDam fill genSireSire and genSireDam.
        /// </summary>
        private void LoadGeneology(AnimalData source, GenealogyPanel pnl, GenealogyPanel sire, GenealogyPanel dam) {
            if (source == null) return;

            pnl.Animal = source;
            if (sire != null) LoadGeneology(AnimalFactory.Load(source.Sire), sire, null, null);
            if ( dam != null) LoadGeneology(AnimalFactory.Load(source.GeneticDam), dam, null, null);
        }

        private void LoadScanning() {
            // load the values
            gridScan.LayoutName = this.GetType()?.ToString() + ".Scanning";
            gridScan.DataSource = scans = ScanFactory.LoadAnimal(Animal.AnimalId);
            LoadScanningStats();
        }

        private void LoadScanningStats() {
            // The empty case is handled separately because LINQ Average throws on an empty
            // sequence.
            if (scans.Count == 0) {
                lblScanningCount.Text = lblScanningTotal.Text = lblScanningAverage.Text =  "-";
            } else {
                // For example, 1234 lambs scanned shows as "1,234", and an average of 2.5 shows as
                // "2.50".
                lblScanningCount.Text = scans.Count.ToString("#,##0");
                lblScanningTotal.Text = scans.Sum(item => item.QtyScanned).ToString("#,##0");
                lblScanningAverage.Text = scans.Average(item => item.QtyScanned).ToString("#,##0.00");
            }
        }

        private GridLayoutTable DefaultLayoutScanning() {
            var list = new GridLayoutTable();
            // list.Count is read before each Add, so the columns get positions 0, 1, 2 and 3 in
            // the order they are added.
            list.Add("ScanDate", false, list.Count, 95, "Scan Date", SortIndicator.Ascending);
            list.Add("QtyScanned", false, list.Count, 90, "Lambs");
            list.Add("Ram", false, list.Count, 140, "Ram");
            list.Add("Reference", false, list.Count, 370, "Reference");
            return list;
        }

        private void gridScan_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            e.Layout.Bands[0].CellActivation(Activation.NoEdit);
            GridFormat.Animal.Load(gridScan);
            GridFormat.Scan.Load(gridScan);
            
            // The default builder is passed as a method group, so its list is only built if
            // LoadLayout invokes it.
            gridScan.LoadLayout(false, DefaultLayoutScanning);
        }

        private void LoadPerformance() {
            // load the values
            gridPerformance.LayoutName = this.GetType()?.ToString() + ".Performance";
            gridPerformance.DataSource = performance = LambingFactory.LoadAnimal(Animal.AnimalId);
            LoadPerformanceStats();
        }

        private void LoadPerformanceStats() {
            // All three labels show "-" together, because Average would throw on an empty list.
            if (performance.Count == 0) {
                lblLambingPercentage.Text = lblLambingWeight.Text = lblLambingGrade.Text = "-";
            } else {
                // The average TotalLambs is scaled by 100 to make a percentage. Litters of 1, 2
                // and 2 average 1.667, which gives 166.7 and shows as "167".
                lblLambingPercentage.Text = (performance.Average(item => item.TotalLambs) * 100).ToString("#,##0");
                lblLambingWeight.Text = performance.Average(item => item.AvgWeight).ToString("#,##0.00");
                lblLambingGrade.Text = performance.Average(item => item.LambingGrade).ToString("#,##0.0");
            }
        }

        private GridLayoutTable DefaultLayoutPerformance() {
            var list = new GridLayoutTable();
            // The lambing event date is captioned DOB, since each row is one lambing.
            list.Add("EventDate", false, list.Count, 85, "DOB", SortIndicator.Ascending);
            list.Add("TotalLambs", false, list.Count, 90, "Total");
            list.Add("QtyLive", false, list.Count, 90, "Live");
            list.Add("QtyDied", false, list.Count, 90, "Died");
            list.Add("QtyMale", false, list.Count, 90, "Male");
            list.Add("QtyFemale", false, list.Count, 90, "Female");
            list.Add("LambingGrade", false, list.Count, 90, "Grade");
            list.Add("AvgWeight", false, list.Count, 95, "Avg Weight");
            return list;
        }

        private void gridPerformance_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            e.Layout.Bands[0].CellActivation(Activation.NoEdit);
            GridFormat.Animal.Load(gridPerformance);
            GridFormat.Performance.Load(gridPerformance);
            
            gridPerformance.LoadLayout(false, DefaultLayoutPerformance);
        }

        // OFFSPRING
        private void LoadOffspring() {
            // load the images
            btnOffspringLegend.LoadImages(Images.Size20x20.Normal.Legend, Images.Size20x20.Hot.Legend);

            // load the values
            gridOffpsring.LayoutName = this.GetType()?.ToString() + ".Offspring";
            // The current eartag and all three retag values are passed, so offspring recorded
            // under any of the animal's tags can be found.
            gridOffpsring.DataSource = lambs = AnimalFactory.LoadOffspring(new [] { Animal.Eartag, Animal.RetagA, Animal.RetagB, Animal.RetagC });
        }

        private void gridOffpsring_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            var band = e.Layout.Bands[0];
            // StatusClr is an unbound column added here. It holds no value and exists only to show
            // a status colour, set per row in InitializeRow.
            var clr = band.Columns.Add("StatusClr");
            // A fixed header keeps the colour column in view while the other columns scroll
            // sideways.
            clr.Header.Fixed = true;
            clr.Header.Caption = string.Empty;
            clr.StaticWidth(30);

            band.CellActivation(Activation.NoEdit);
            
            GridFormat.Animal.Load(gridOffpsring);
            // The five columns are shown in this order, starting with the colour column.
            band.ColumnsShowInOrder("StatusClr", "DateOfBirth", "Eartag", "ManagementTag", "Sire");
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["Eartag"].StaticWidth(150);
            band.Columns["Sire"].StaticWidth(160);
            band.Columns["DateOfBirth"].Header.Caption = "Birth Date";
            band.Columns["ManagementTag"].Header.Caption = "MTag";
            band.Columns["DateOfBirth"].SortIndicator = SortIndicator.Ascending;
            // The draw filter is created with the StatusClr column name so that it applies to the
            // colour cells.
            gridOffpsring.DrawFilter = new UltraCellNoHighlight("StatusClr");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Runs for each bound row. IsDead is tested first, so a dead lamb is dim grey even when
        /// OnFarm is 1. A live lamb is light green when OnFarm equals 1, and light grey otherwise.
        /// </summary>
        private void gridOffpsring_InitializeRow(object sender, InitializeRowEventArgs e) {
            var lamb = (AnimalData)e.Row.ListObject;
            if (lamb.IsDead) {
                e.Row.Cells["StatusClr"].Appearance.BackColor = Color.DimGray;
            } else if (lamb.OnFarm == 1) {
                e.Row.Cells["StatusClr"].Appearance.BackColor = Color.LightGreen;
            } else {
                e.Row.Cells["StatusClr"].Appearance.BackColor = Color.LightGray;
            }
        }

        private void btnOffspringLegend_MouseEnter(object sender, EventArgs e) {
            // The legend control is created on the first hover only and added to the form once.
            // Later hovers reuse it.
            if (offspringLegend == null) {
                base.Controls.Add(offspringLegend = new OffspringLegend());
            }
            // The legend's right edge is placed one pixel past the button's right edge, and the
            // legend is placed 67 pixels below the button's bottom.
            offspringLegend.Location = new Point(btnOffspringLegend.Right - offspringLegend.Width + 1, btnOffspringLegend.Bottom + 67);
            // BringToFront draws the legend above the form's other controls.
            offspringLegend.BringToFront();
            offspringLegend.Visible = true;
        }

        private void btnOffspringLegend_MouseLeave(object sender, EventArgs e) {
            offspringLegend.Visible = false;
        }

        // WEIGHT
        private void LoadWeights() {
            // Sorting by WeightDate ascending means First and Last are the earliest and latest
            // weighings, which LiveWeightGain relies on.
            weights = WeightFactory.LoadAnimal(Animal.AnimalId).OrderBy(item => item.WeightDate).ToList();
            gridWeight.LayoutName = this.GetType()?.ToString() + ".Weight";
            // The grid and the weight chart are given the same sorted list.
            gridWeight.DataSource = chrtWeights.Weights = weights;
            LiveWeightGain();
        }

        private void LiveWeightGain() {
            // A gain needs at least two weighings, so with zero or one weighing all four labels
            // show "-".
            if (weights.Count < 2) {
                lblWeightDlwg.Text = lblWeightWlwg.Text = lblWeightLlwg.Text = lblWeightClwg.Text = "-";
            } else {
                // since birth so far.
                int days = weights.First().WeightDate.Difference(weights.Last().WeightDate).Days;
                // Two weighings on the same day give zero days, so the label shows "-" instead of
                // dividing. Example: from 30 kg to 40.5 kg over 21 days is 10.5 / 21 = 0.50 per
                // day.
                lblWeightDlwg.Text = days == 0 ? "-" : (Math.Round((weights.Last().WeightValue - weights.First().WeightValue) / days, 2, MidpointRounding.AwayFromZero)).ToString("#0.00");
                // The weekly figure multiplies the daily gain after it is rounded. A gain of 10 kg
                // over 3 days rounds to 3.33, which gives 23.31 rather than 23.33.
                lblWeightWlwg.Text = days == 0 ? "-" : (Math.Round((weights.Last().WeightValue - weights.First().WeightValue) / days, 2, MidpointRounding.AwayFromZero) * 7).ToString("#0.00");

                // since previous weighing
                days = weights[weights.Count - 2].WeightDate.Difference(weights.Last().WeightDate).Days;
                // Compares the last weighing with the one before it, using the same zero-day
                // guard.
                lblWeightLlwg.Text = days == 0 ? "-" : (Math.Round((weights.Last().WeightValue - weights[weights.Count - 2].WeightValue) / days, 2, MidpointRounding.AwayFromZero)).ToString("#0.00");
            }
        }

        private GridLayoutTable DefaultLayoutWeight() {
            var list = new GridLayoutTable();
            list.Add("WeightDate",        false, list.Count, 110, "Date Weighed", SortIndicator.Ascending);
            list.Add("WeightValue",       false, list.Count, 110, "Weight");
            list.Add("EstimatedCarcass",  false, list.Count, 110, "Carcass");
            list.Add("EstimatedValue",    false, list.Count, 110, "Value");
            return list;
        }

        private void gridWeight_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            e.Layout.Bands[0].CellActivation(Activation.NoEdit);
            GridFormat.Animal.Load(gridWeight);
            GridFormat.Weight.Load(gridWeight);
            
            // The default weight layout is built from DefaultLayoutWeight, in the same way as the
            // other grids.
            gridWeight.LoadLayout(false, DefaultLayoutWeight);
        }

        private void chrtWeight_EditWeight(object sender, EditWeightEventArgs e) {
            using (var frm = new frmEditWeight(e.Event)) {
                // On any result other than OK, the chart and the gain labels are left as they
                // were.
                if (frm.ShowDialog() != DialogResult.OK) return;

                // The chart is refreshed and the gains recalculated, so the two stay in step after
                // an edit.
                chrtWeights.RefreshData();
                LiveWeightGain();
            }
        }

        private void btnPrintWeights_Click(object sender, EventArgs e) {

        }

        // TREATMENTS
        private void LoadTreatments() {
            // load the values
            gridTreatment.LayoutName = this.GetType()?.ToString() + ".Treatment";
            // Treatments are reduced in the same way as events: the first treatment of each
            // non-empty GroupId is kept, in the order the factory returns them. Treatments without
            // a group each stay as their own row.
            var tmp = TreatmentFactory.LoadAnimal(Animal.AnimalId);
            var list = new List<RalveLia.Data.Sheep.Treatment>();
            var groups = new List<string>();
            foreach (var item in tmp) {
                if (!string.IsNullOrEmpty(item.GroupId) && groups.Contains(item.GroupId)) continue;

                list.Add(item);
                groups.Add(item.GroupId);
            }
            gridTreatment.DataSource = list;
        }

        private GridLayoutTable DefaultLayoutTreatment() {
            var list = new GridLayoutTable();
            list.Add("EventDate", false, list.Count, 85, "Date", SortIndicator.Ascending);
            list.Add("MedicineName", false, list.Count, 180, "Medicine");
            list.Add("Dose", false, list.Count, 110, "Dose");
            list.Add("DoseUnit", false, list.Count, 65, "Unit");
            list.Add("BatchNumber", false, list.Count, 120, "Batch Number");
            list.Add("TreatmentReason", false, list.Count, 150, "Treatment Reason");
            return list;
        }

        private void gridTreatment_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            e.Layout.Bands[0].CellActivation(Activation.NoEdit);
            // Event formats are loaded before treatment formats, so the treatment settings are
            // applied last.
            GridFormat.Event.Load(gridTreatment);
            GridFormat.Treatment.Load(gridTreatment);
            gridTreatment.LoadLayout(false, DefaultLayoutTreatment);
        }

        private void LoadFinancial() {
            // load the values
            this.Status = "Loading Financial";
            var bw = new System.ComponentModel.BackgroundWorker();
            bw.DoWork += Financial_DoWork;
            bw.RunWorkerCompleted += Financial_RunWorkerCompleted;
            // BackgroundWorker raises RunWorkerCompleted on the thread that started it, so the
            // completed handler can change controls directly.
            bw.RunWorkerAsync();
        }

        private void btnFindMiscCost_Click(object sender, EventArgs e) {

        }

        #region BACKGROUND WORKER

        private void Financial_DoWork(object sender, DoWorkEventArgs e) {
        }

        private void Financial_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // A failure is shown to the user and also logged. The panels below are still made
            // visible afterwards.
            if (e.Error != null) {
                PhsMessageDialog.Show("Load", "An error loading the financial information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Error.Add(e.Error);
            }

            this.Status = string.Empty;
            // show
            pnlFinancialIncome.Visible = pnlFinancialCosts.Visible = pnlFinancialGraph.Visible = true;
            lblFinancialCentre.Visible = true;
        }
        #endregion

        // EVENTS
        private void tbcTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e) {
            // The tab's Tag is set to true once the tab has loaded. true.Equals also returns false
            // for a null or non-bool Tag, so a tab that has not loaded goes through the switch.
            if (true.Equals(e.Tab.Tag)) return;

            switch (e.Tab.Key) {
                case "Events":     LoadEventHistory(); break;
                case "Parentage":  LoadParentage();    break;
                case "Scanning":   LoadScanning();     break;
                case "Lambing":    LoadPerformance();  break;
                case "Offspring":  LoadOffspring();    break;
                case "Weight":     LoadWeights();      break;
                case "Treatments": LoadTreatments();   break;
                case "Financial":  LoadFinancial();    break;
            }

            // The Tag is set even for keys not in the switch, so every tab runs its load at most
            // once while the form is open.
            e.Tab.Tag = true;
        }

        private void btnFindDam_Click(object sender, EventArgs e) {
            using (var frm = new frmFindAnimal()) {
                // Clicking OK with nothing selected clears the field to an empty string, while
                // Cancel leaves the field unchanged.
                if (frm.ShowDialog() == DialogResult.OK) txtDam.Text = frm.Selected?.Eartag ?? string.Empty;
            }
        }

        private void btnFindSire_Click(object sender, EventArgs e) {
            using (var frm = new frmFindAnimal()) {
                // Works like the dam lookup, but fills the sire field.
                if (frm.ShowDialog() == DialogResult.OK) txtSire.Text = frm.Selected?.Eartag ?? string.Empty;
            }
        }

        private void btnFindSetOnDam_Click(object sender, EventArgs e) {
            using (var frm = new frmFindAnimal()) {
                // Works like the dam lookup, but fills the set-on dam field.
                if (frm.ShowDialog() == DialogResult.OK) txtSetOnDam.Text = frm.Selected?.Eartag ?? string.Empty;
            }
        }

        private void btnFindCarcassGrade_Click(object sender, EventArgs e) {
            using (var frm = new frmFindCarcassGrade()) {
                // The selected value is copied as it is, with no null handling.
                if (frm.ShowDialog() == DialogResult.OK) txtCarcassGrade.Text = frm.Selected;
            }
        }

        private void hdrEt_CheckChanged(object sender, EventArgs e) {
            // Checking the header shows the extra panel and changes the dam label to "Surrogate
            // Dam" with the optional style. Unchecking restores "Dam" with the mandatory style.
            pnlEt.Visible = hdrEt.Checked;
            lblDam.StyleSetName = hdrEt.Checked ? "OptionalLabel" : "MandatoryLabel";
            lblDam.Text = hdrEt.Checked ? "Surrogate Dam" : "Dam";
        }

        private void hdrAi_CheckChanged(object sender, EventArgs e) {
            // The panel is shown only while the header box is checked.
            pnlAi.Visible = hdrAi.Checked;
        }
    }
}
