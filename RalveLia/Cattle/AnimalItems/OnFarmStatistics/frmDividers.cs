/*
 * Lets the user edit a list of on-farm stat bands, each set by an upper divider value. The
 * constructor wraps the given list in a BindingListView and binds it to the grid. The add, remove,
 * default and clear actions change that view. Adding or removing a divider also recomputes each
 * band's Lower from the Upper of the band below it. Save copies the view into Stats and writes it
 * as CSV into the cattle settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using Images = RalveLia.Common.Images;

// ReSharper disable LocalizableElement

// ReSharper disable SpecifyACultureInStringConversionExplicitly

namespace RalveLia.Cattle.AnimalItems.OnFarmStatistics
{
    public partial class frmDividers : EditForm
    {
        /// <summary>
        /// Backing view for the grid; every button and grid handler edits this, not the Stats
        /// property.
        /// </summary>
        private readonly BindingListView<OnFarmStat> stats;

        public frmDividers(List<OnFarmStat> stats)
        {
            InitializeComponent();
            SetHeader("On Farm Stats Dividers");
            // The same view object is kept in the field and used as the grid's data source, so
            // changes through the field show in the grid after UpdateView.
            gridStats.DataSource = this.stats = new BindingListView<OnFarmStat>(stats);
            btnAddDivider.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            btnDefault.LoadImages(ValraLin.Images.Size24x24.Normal.UndoBlue, ValraLin.Images.Size24x24.Hot.UndoBlue);
            btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);
        }
        
        /// <summary>
        /// Assigned only by Save in this class, so it holds the edited list once the form has
        /// saved.
        /// </summary>
        public List<OnFarmStat> Stats { get; set; }

        protected override void Save()
        {
            Stats = stats.ToList();
            // Persists the edited dividers as a CSV string and saves the settings immediately.
            Settings.Cattle.OnFarmStatsMarkers = OnFarmStatFactory.ToCsv(stats.ToList());
            Settings.Cattle.Save();
        }

        private void RefreshLower()
        {
            if (stats.Count == 0)
            {
                return;
            }

            // Lower values follow ascending Upper order, not list order; for example uppers 10, 5,
            // 20 give lowers 5→0, 10→5, 20→10.
            var lower = 0;
            foreach (var stat in stats.OrderBy(item => item.Upper))
            {
                stat.Lower = lower;
                lower = stat.Upper;
            }
        }


        private void btnAddDivider_Click(object sender, EventArgs e)
        {
            // The add dialog gets a snapshot of the current dividers.
            using (var frmAddDivider = new frmAddDivider(stats.ToList()))
            {
                if (frmAddDivider.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Only Upper is set here; Lower is filled in by RefreshLower below.
                stats.Add(new OnFarmStat
                {
                    Upper = frmAddDivider.Divider
                });
                stats.UpdateView();

                RefreshLower();

                stats.UpdateView();
            }
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Default Dividers",
                    "Are you sure you want to restore the default dividers?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                DialogResult.Yes)
            {
                return;
            }

            stats.Clear();

            foreach (var defaultDivider in OnFarmStatFactory.DefaultStats())
            {
                stats.Add(defaultDivider);
            }

            stats.UpdateView();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Clear Dividers",
                    "Are you sure you want to clear all the dividers?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                DialogResult.Yes)
            {
                return;
            }

            stats.Clear();
            stats.UpdateView();
        }

        private void gridStats_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Adds the Remove column that gridStats_ClickCell looks for by key.
            band.AddColumnRemove();

            band.Columns["Male"].Hidden = true;
            band.Columns["Female"].Hidden = true;
            band.Columns["Total"].Hidden = true;
            // Upper is hidden and UpperText is shown in its place.
            band.Columns["Upper"].Hidden = true;

            band.Columns["Description"].Header.VisiblePosition = 1;
            band.Columns["Lower"].Header.VisiblePosition = 2;
            band.Columns["UpperText"].Header.VisiblePosition = 3;
            band.Columns["Remove"].Header.VisiblePosition = 4;

            band.Columns["Lower"].StaticWidth(75);
            band.Columns["UpperText"].StaticWidth(75);

            band.Columns["Lower"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["UpperText"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            band.Columns["Lower"].SortIndicator = SortIndicator.None;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridStats_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only clicks in the Remove column do anything; other cells keep normal edit behavior.
            if (e.Cell.Column.Key == "Remove")
            {
                if (PhsMessageDialog.Show("Remove", "Are you sure you want to clear the divider?",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    return;
                }

                // The row's bound object is the OnFarmStat itself, so removing it from the view
                // drops that divider and its band.
                stats.Remove((OnFarmStat) e.Cell.Row.ListObject);
                // Lowers are recomputed so the band above the removed one now starts at the next
                // lower Upper.
                RefreshLower();
                stats.UpdateView();
            }
        }
    }
}
