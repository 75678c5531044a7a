/*
 * Lists feed mixes in a grid and lets the user add, view or edit, and delete them, and run a feed
 * mix report. frmMix builds on the shared Listing base through frmMixGeneric, overriding its add,
 * edit and delete hooks, its default column layout and its grid formatting. OnLoad loads every mix
 * into mSource and wraps it in a BindingListView for display. Deleting a mix also undoes its
 * product usage and can remove the feed it produced, unless that feed has already been used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.UserInterface;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Reporting;
using ValraLin.WorkAreas;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.UserInterface.WorkAreas;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Stock;
using RalveLia.Common.Security;
using RalveLia.Common.Membership;
using RalveLia.Common.Forms;
using phsConstants = ValraLin.Data.Constants;
using Db = RalveLia.Data.Db;
using ProductUsageType = RalveLia.Data.Stock.Enums.UsageOperation;

namespace RalveLia.Stock.FeedItems
{
    public partial class frmMix : frmMixGeneric
    {
        public frmMix(FormLoadArgs args)
        {
            InitializeComponent();
            // loadArgs is kept for the base form; OnLoad reads it later.
            loadArgs = args;
        }

        protected override void AddItem()
        {
            // Read-only users get no dialog and no message; the call just ends.
            if (Authentication.IsReadOnly())
            {
                return;
            }
            // create a new blank mix
            using (frmAddMix f = new frmAddMix())
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The new mix goes into mSource, the list MainList wraps, so UpdateView can show
                // it without a reload.
                mSource.Add(f.Mix);
                UpdateView();
            }
        }

        protected override void EditItem()
        {
            // Edit needs exactly one selected row; with zero or several selected, nothing happens.
            if (SelectedRowCount() != 1)
            {
                return;
            }
            using (frmEditMix f = new frmEditMix(SelectedObject()))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override void DeleteItem()
        {
            if (SelectedRowCount() == 0)
            {
                return;
            }
            // get the mixes selected
            var mixes = this.SelectedObjects().ToList();
            List<Feed> feeds = new List<Feed>();
            // All the lookups and deletes run on this one connection. The early returns below
            // leave the using block without reaching Commit.
            using (var c = Db.Farm.Connection.DbConnection)
            {
                c.Open(true);

                // get the feeds we are about to delete
                foreach (var mix in mixes)
                {
                    Feed food = FeedFactory.LoadMix(mix.MixId);
                    if (food == null)
                    {
                        // A mix with no feed is still deleted later; it just adds nothing to
                        // feeds.
                        continue;
                    }
                    if (ProductUsageFactory.ExistsProduct(food.ProductId))
                    {
                        // no delete this record
                        var result = PhsMessageDialog.Show("Delete Mix",
                            "The feed created by " + mix.RecipeName + " (" + mix.DateProduced.ToShortDateString().ToString() + ") will not be deleted as it has already been used<br/><br/>Would you still like to continue and delete the selected mixes?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // Yes skips only this feed (it is never added to feeds) and the loop goes
                        // on. No abandons the whole delete before anything is removed.
                        if (result != DialogResult.No)
                        {
                            continue;
                        }
                        return;
                    }
                    feeds.Add(food);
                }

                // Answering No here deletes nothing, but execution still falls through to Commit.
                if (PhsMessageDialog.Show("Delete Mix", "Are you sure you want to delete the selected mixes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // If there are feeds
                    if (feeds.Count > 0)
                    {
                        var result = PhsMessageDialog.Show("Delete Mix", "Would you like to delete the created feeds?<br/>(Excluding any used products)",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        // Cancel stops before any feed or mix is deleted.
                        if (result == DialogResult.Cancel)
                        {
                            return;
                        }

                        // No keeps the feeds but still deletes the mixes below.
                        if (result == DialogResult.Yes)
                        {
                            foreach (var feed in feeds)
                            {
                                feed.DeleteAndUpdate();
                            }
                        }
                    }

                    // OK delete the records
                    foreach (var mix in mixes)
                    {
                        // undo the usage of the products
                        ProductUsageFactory.UndoProductUsage(mix.MixId, ProductUsageType.FeedMix, true);
                        // Product usage is undone before the mix itself is deleted.
                        mix.DeleteAndUpdate();
                    }
                    UpdateView();

                    // The count is of selected mixes. For example, three selected with one feed
                    // skipped still reports 3.
                    PhsMessageDialog.Show("Delete Mix", 
                        string.Format("The {0} selected mixes have been deleted", mixes.Count),
                        MessageBoxButtons.OK, 
                        PhsMessageBoxIcon.Info);
                }
                c.Commit();
            }
        }

        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            var layout = new ValraLin.Grid.Layout.GridLayoutTable();
            // layout.Count gives each column the next position, 0 to 5 in this order. Mixes sort
            // by date descending, so the newest come first.
            layout.Add("DateProduced", false, layout.Count, 110, "Date Produced", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            layout.Add("RecipeName", false, layout.Count, 290, "Recipe Name");
            layout.Add("Qty", false, layout.Count, 90, "Qty");
            layout.Add("QtyUnit", false, layout.Count, 90, "Unit");
            layout.Add("ProducedBy", false, layout.Count, 230, "Produced By");
            layout.Add("SampleKept", false, layout.Count, 95, "Sample Kept");
            return layout;
        }

        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            var band = grd.DisplayLayout.Bands[0];
            // setup the units
            band.Columns["ProducedBy"].CreateValueList(Globals.Contacts.ValuePairs(), null);
            band.Columns["QtyUnit"].CreateValueList(Units.ValuePairs(), null);

            band.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["MixId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["RecipeId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["Qty"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // For example, 1234.5 displays as 1,234.50.
            band.Columns["Qty"].Format = "#,##0.00";
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first; the fields below are set after it returns.
            base.OnLoad(e);
            batchtype = RalveLia.Data.Common.Enums.BatchType.StockFeedMix;
            var loadType = loadArgs.LoadType;
            heading = "All Feed Mixes ";
            mSource = FeedMixFactory.LoadAll();
            // The grid binds to MainList, a view over mSource. AddItem relies on that shared list.
            MainList = new BindingListView<FeedMix>(mSource);
            // The toolbar's menus become the grid's context menu, so both lead to
            // Toolbars_ToolClick.
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every key goes to the base ToolClick first; MixReport is also handled here.
            ToolClick(e.Tool.Key);
            if (e.Tool.Key == "MixReport")
            {
                Reports.Create.FeedMixReport();
            }
        }

    }

    /// <summary>
    /// Closes the generic Listing over FeedMix and FeedMixFactory as a plain named class. The
    /// designer file names it as the toolbar's DockWithinContainerBaseType.
    /// </summary>
    public class frmMixGeneric : RalveLia.Common.Forms.Listing<FeedMix, FeedMixFactory>
    {
        public frmMixGeneric()
        {
        }
    }
}
