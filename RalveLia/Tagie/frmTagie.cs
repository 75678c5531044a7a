/*
 * Provides the main Tag-ie window, where records are downloaded from a handset or opened from a
 * saved session into the shared `data` field, which is then bound to gridData while the start
 * panel is hidden and the session buttons are enabled. Binding the data grid fires its
 * InitializeLayout handler, which builds `batches` from the same data and binds it to the batch
 * grid on the right. Ticking batches there rebuilds the data grid's column filters, and the
 * context menus send the eartags of selected, visible rows to the sheep record forms. After a
 * download, a BackgroundWorker compares the handset firmware with the latest version from the farm
 * service and shows or hides the alert strip.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Hardware.Tagie.Enums;
using ValraLin.Data.Net;
using ValraLin.Filter;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.FarmServices;

namespace RalveLia.Tagie
{
    public partial class frmTagie : Form
    {
        #region Member Variables

        // Some cell appearances to change the state of the button in the grid (so it looks pressed) when active/inactive
        private readonly Infragistics.Win.Appearance activeApperance;
        /// <summary>
        /// Registered under the key "ActiveFalse": the same centred hand cursor as the active
        /// appearance but no image, so an unticked batch shows an empty button cell.
        /// </summary>
        private readonly Infragistics.Win.Appearance inactiveApperance;
        /// <summary>
        /// Shows a grey tick while the mouse is over the button cell of an inactive batch; the
        /// mouse enter and leave handlers swap it in and out.
        /// </summary>
        private readonly Infragistics.Win.Appearance hotTrackApperance;

        // Tagie data
        private TagieData data;

        // The grid binding list view
        private BindingListView<TagieBatch> batches;

        #endregion Member Variables

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because every control used below is created there;
        /// nothing here touches `data`, which stays null until a download or open succeeds.
        /// </summary>
        public frmTagie()
        {
            // Required by the designer
            InitializeComponent();

            // Sets the layout name on the grid before any data is bound; gridData.SaveLayout,
            // called from SaveLayout, runs with this name in place.
            gridData.LayoutName = "TagieData";
            Icon = Common.Images.Icons.Manager.PhRalveLia;

            // The same logo image goes on the header picture box and on the larger one in the
            // start panel.
            picTagie.Image = picTagie2.Image = ValraLin.Hardware.Logos.Normal.Tagie373x69;

            // Setup images for buttons
            btnDownload.LoadImages(RalveLia.Tagie.Images.Size32x32.Normal.Download, RalveLia.Tagie.Images.Size32x32.Hot.Download);
            // Each ImageButton is given a normal and a hot image from the same 32x32 set, matching
            // the 32x32 ImageSize the designer gives every header button.
            btnOpen.LoadImages(RalveLia.Tagie.Images.Size32x32.Normal.Open, RalveLia.Tagie.Images.Size32x32.Hot.Open);
            btnSave.LoadImages(RalveLia.Tagie.Images.Size32x32.Normal.Save, RalveLia.Tagie.Images.Size32x32.Hot.Save);
            btnPrint.LoadImages(RalveLia.Tagie.Images.Size32x32.Normal.Print, RalveLia.Tagie.Images.Size32x32.Hot.Print);
            btnPrintTags.LoadImages(RalveLia.Tagie.Images.Size32x32.Normal.TagYellow, RalveLia.Tagie.Images.Size32x32.Hot.TagYellow);
            btnExcel.LoadImages(RalveLia.Tagie.Images.Size32x32.Normal.Excel, RalveLia.Tagie.Images.Size32x32.Hot.Excel);
            btnGridLayout.LoadImages(RalveLia.Tagie.Images.Size32x32.Normal.GridSetup, RalveLia.Tagie.Images.Size32x32.Hot.GridSetup);
            btnFirmware.LoadImages(RalveLia.Tagie.Images.Size32x32.Normal.Hardware, RalveLia.Tagie.Images.Size32x32.Hot.Hardware);

            // Setup the appearances for the ultra grid
            activeApperance = new Infragistics.Win.Appearance() { Key = "ActiveTrue", Image = ValraLin.Images.Size16x16.Normal.Tick, ImageHAlign = Infragistics.Win.HAlign.Center, Cursor = System.Windows.Forms.Cursors.Hand };
            // Adding the appearances to the batch grid's layout collection keeps them with that
            // grid; InitializeRow and the mouse handlers later assign these same three instances
            // to ActiveButton cells.
            gridBatch.DisplayLayout.Appearances.Add(activeApperance);
            inactiveApperance = new Infragistics.Win.Appearance() { Key = "ActiveFalse", ImageHAlign = Infragistics.Win.HAlign.Center, Cursor = System.Windows.Forms.Cursors.Hand };
            gridBatch.DisplayLayout.Appearances.Add(inactiveApperance);
            hotTrackApperance = new Infragistics.Win.Appearance() { Key = "ActiveHotTrack", Image = Common.Images.Size16x16.Normal.TickGrey, ImageHAlign = Infragistics.Win.HAlign.Center, Cursor = System.Windows.Forms.Cursors.Hand };
            gridBatch.DisplayLayout.Appearances.Add(hotTrackApperance);

            // Bring up the start panel first
            pnlStart.BringToFront();
        }

        #endregion Constructors

        #region Open/Save Functions

        /// <summary>
        /// Check the firmware in the background and show the alert panel if needed.
        /// </summary>
        /// <param name="firmware"></param>
        private void CheckFirmware(string firmware)
        {
            // BackgroundWorker throws if RunWorkerAsync is called while it is still running, so a
            // check that is already in progress makes a later request a no-op rather than queueing
            // it.
            if (!firmwareWorker.IsBusy)
            {
                firmwareWorker.RunWorkerAsync(firmware);
            }
        }

        /// <summary>
        /// Save the grid layout.
        /// </summary>
        private void SaveLayout()
        {
            // `data` is null until the first download or open, and there is no grid layout to keep
            // before then.
            if (data != null)
            {
                gridData.SaveLayout();
            }
        }

        /// <summary>
        /// Removes the selected rows from the grid and the data.
        /// </summary>
        private void RemoveRows()
        {
            // With nothing selected, the method returns before showing the confirmation dialog.
            if (gridData.Selected.Rows.Count == 0)
            {
                return;
            }

            // The prompt shows the selected row count, for example "remove the 3 selected rows";
            // any answer other than Yes leaves the data untouched.
            if (PhsMessageDialog.Show("Remove Rows", string.Format("Are you sure you want to remove the {0} selected rows?", gridData.Selected.Rows.Count), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The rows' list objects are TagieLine4 for a Tagie4 handset and TagieLine2 for every
            // other handset, so the cast picks the matching RemoveRow overload; a wrong cast would
            // throw.
            if (data.Handset == TagieHandset.Tagie4)
            {
                // The selected list objects are copied with ToList first, so removals from `data`
                // do not change the sequence while it is being enumerated.
                foreach (object item in gridData.Selected.Rows.Cast<UltraGridRow>().Select(item => item.ListObject).ToList())
                {
                    data.RemoveRow((ValraLin.Data.Hardware.Tagie.TagieLine4)item);
                }
            }
            else
            {
                foreach (object item in gridData.Selected.Rows.Cast<UltraGridRow>().Select(item => item.ListObject).ToList())
                {
                    data.RemoveRow((ValraLin.Data.Hardware.Tagie.TagieLine2)item);
                }
            }

            // The grid shows the view returned by data.GetView, so the view is refreshed once
            // after all removals rather than per row.
            data.UpdateView();
        }

        /// <summary>
        /// Open the grid setup dialog.
        /// </summary>
        private void GridSetup()
        {
            // Before any session is loaded there is no default layout to offer, so the dialog is
            // not shown.
            if (data == null)
            {
                return;
            }

            // The setup dialog gets the grid, its filter strip and the data's default layout, and
            // it is disposed as soon as it closes.
            using (ValraLin.Grid.Layout.frmSetup setup = new ValraLin.Grid.Layout.frmSetup(gridData, ftrData, data.GetDefaultLayout()))
            {
                setup.ShowDialog();
            }
        }

        #endregion Open/Save Functions

        #region User controls events

        /// <summary>
        /// Base processing, which raises FormClosing for any handlers, comes first; the layout is
        /// then saved whether or not a handler set e.Cancel.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            SaveLayout();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Read-only users get no response from the download button.
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (RalveLia.Tagie.frmDownload download = new RalveLia.Tagie.frmDownload())
            {
                if (download.ShowDialog() == DialogResult.OK)
                {
                    // The layout of the grid as it stands is saved before `data` is replaced and
                    // the grid is rebound.
                    SaveLayout();
                    // Replacing `data` and then setting DataSource fires
                    // gridData_InitializeLayout, which lays out the grid and rebuilds the batch
                    // list from the new data.
                    data = download.Data;

                    // Setup input grid
                    gridData.DataSource = data.GetView();

                    // Enable buttons
                    btnSave.Enabled = true;
                    // These buttons start disabled in the designer and are enabled only here and
                    // after an open, so their handlers can rely on `data` being set.
                    btnPrint.Enabled = true;
                    btnPrintTags.Enabled = true;
                    btnExcel.Enabled = true;
                    btnGridLayout.Enabled = true;

                    // Hide the start panel
                    pnlStart.Visible = false;

                    // Check the firmware version
                    CheckFirmware(download.FirmwareVersion);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as a download but loads a saved session file, with no read-only
        /// check and no firmware check.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (RalveLia.Tagie.frmLoad load = new RalveLia.Tagie.frmLoad())
            {
                if (load.ShowDialog() == DialogResult.OK)
                {
                    SaveLayout();
                    // TagieData.Load reads the file named in the dialog; the result replaces the
                    // current session.
                    data = TagieData.Load(load.Filename);

                    // Setup input grid
                    gridData.DataSource = data.GetView();

                    // Enable buttons
                    btnSave.Enabled = true;
                    btnPrint.Enabled = true;
                    btnPrintTags.Enabled = true;
                    btnExcel.Enabled = true;
                    btnGridLayout.Enabled = true;

                    // Hide the start panel
                    pnlStart.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reachable only once a session is loaded, because the button is disabled until then.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            using (RalveLia.Tagie.frmSave saveForm = new RalveLia.Tagie.frmSave())
            {
                if (saveForm.ShowDialog() == DialogResult.OK)
                {
                    // The dialog supplies the name the session is saved under; the confirmation
                    // appears after Save returns.
                    TagieData.Save(data, saveForm.SessionName);
                    PhsMessageDialog.Show("Save", "Save Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid with a fixed title.
            gridData.PrintGrid("Tag-ie by RalveLia");
        }

        private void btnPrintTags_Click(object sender, EventArgs e)
        {
            // Build a list of tags from the data
            var tags = new Data.Sheep.TagBundle();
            // Takes the Eartag value of each row in gridData.Rows, with no IsFilteredOut check
            // unlike SelectedEartags, and wraps each value in an IndividualTag for the tag report.
            tags.IndividualTags.AddRange(gridData.Rows.Select(item => new Data.Sheep.IndividualTag((string)item.GetCellValue("Eartag"))).ToList());

            // Create the tags
            RalveLia.Sheep.Reports.Create.Tags(tags);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            gridData.ExcelExport();
        }

        private void btnGridLayout_Click(object sender, EventArgs e)
        {
            GridSetup();
        }

        private void btnFirmware_Click(object sender, EventArgs e)
        {
            // Read-only users cannot open the firmware dialog.
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (RalveLia.Tagie.frmFirmware download = new RalveLia.Tagie.frmFirmware())
            {
                if (download.ShowDialog() == DialogResult.OK)
                {
                    // After the firmware dialog returns OK the alert strip is hidden; otherwise it
                    // stays as the last check left it.
                    this.pnlFirmwareAlert.Visible = false;
                }
            }
        }

        private void ftrData_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Filtering of the data grid is handed to `data`, which owns the view the grid is
            // bound to.
            data.Filter(e.FilterString);
        }

        private void ftrBatch_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The batch grid filters through the BindingListView's own Filter property, not
            // through grid column filters.
            batches.Filter = e.FilterString;
        }

        /// <summary>
        /// Update the filters in the grid.
        /// </summary>
        private void UpdateBatchFilters()
        {
            // Or joins the conditions of different columns, and clearing first rebuilds the
            // filters from scratch on every call.
            gridData.DisplayLayout.Bands[0].ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;
            gridData.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

            // Only a Tagie4 session gets batch filters; for other handsets the filters stay
            // cleared and every row is shown.
            if (data.Handset == TagieHandset.Tagie4)
            {
                // Reads batches from the batch grid's DataSource, the same BindingListView held in
                // `batches`.
                foreach (TagieBatch batch in (BindingListView<TagieBatch>)gridBatch.DataSource)
                {
                    if (batch.Active)
                    {
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch1Index"].LogicalOperator = FilterLogicalOperator.Or;
                        // Each active batch adds an Equals condition on each of the six batch
                        // index columns. For example, with batches 3 and 7 active, every column
                        // holds "= 3 or = 7", and a row whose Batch2Index is 7 stays visible; with
                        // no batch active there are no conditions and nothing is filtered out.
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch1Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch2Index"].LogicalOperator = FilterLogicalOperator.Or;
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch2Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch3Index"].LogicalOperator = FilterLogicalOperator.Or;
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch3Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch4Index"].LogicalOperator = FilterLogicalOperator.Or;
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch4Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch5Index"].LogicalOperator = FilterLogicalOperator.Or;
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch5Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch6Index"].LogicalOperator = FilterLogicalOperator.Or;
                        gridData.DisplayLayout.Bands[0].ColumnFilters["Batch6Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
                    }
                }
            }

            // Refreshes the data view after the filters have been rebuilt.
            data.UpdateView();
        }

        /// <summary>
        /// Sets all batches in batch grid to active.
        /// </summary>
        private void BatchSelectAll()
        {
            // The value is written through the bound Active cell so each TagieBatch changes too;
            // the display refresh and the fired InitializeRow then swap in the tick appearance.
            foreach (UltraGridRow gridRow in gridBatch.Rows)
            {
                gridRow.Cells["Active"].Value = true;
                gridRow.Refresh(RefreshRow.RefreshDisplay);
                gridRow.Refresh(RefreshRow.FireInitializeRow);
            }

            // The list view is refreshed before the filters are rebuilt from the updated batches.
            batches.UpdateView();
            UpdateBatchFilters();
        }

        /// <summary>
        /// Sets all batches in batch grid to inactive.
        /// </summary>
        private void BatchClearAll()
        {
            // Mirrors BatchSelectAll with false, so InitializeRow gives every button cell the
            // empty inactive appearance and UpdateBatchFilters ends with no conditions.
            foreach (UltraGridRow gridRow in gridBatch.Rows)
            {
                gridRow.Cells["Active"].Value = false;
                gridRow.Refresh(RefreshRow.RefreshDisplay);
                gridRow.Refresh(RefreshRow.FireInitializeRow);
            }

            batches.UpdateView();
            UpdateBatchFilters();
        }

        /// <summary>
        /// Creates a list of the eartags of selected rows.
        /// </summary>
        /// <returns></returns>
        private List<string> SelectedEartags()
        {
            // Keeps only selected rows that are not filtered out and returns their Eartag cells as
            // strings; with nothing selected the list is empty.
            return gridData.Selected.Rows.Cast<UltraGridRow>().Where(row => !row.IsFilteredOut).Select(row => (string)row.GetCellValue("Eartag")).ToList();
        }

        #endregion User controls events

        #region Sheep Processing

        /// <summary>
        /// Sheep save to batch.
        /// </summary>
        private void SheepSaveToBatch()
        {
            // The eartags are passed as one string with one tag per line; unlike the other sheep
            // actions there is no read-only check.
            using (Sheep.TagBatchItems.frmAddTagBatch item = new Sheep.TagBatchItems.frmAddTagBatch(string.Join(Environment.NewLine, SelectedEartags())))
            {
                item.ShowDialog();
            }
        }

        /// <summary>
        /// Sheep birth.
        /// </summary>
        private void SheepBirth()
        {
            // Each sheep action returns at once for read-only users.
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (Sheep.BirthItems.frmAddBirth item = new Sheep.BirthItems.frmAddBirth())
            {
                // The selected eartags are added before the dialog is shown, so the form opens
                // already filled.
                item.AddTags(SelectedEartags());
                item.ShowDialog();
            }
        }

        /// <summary>
        /// Sheep purchase.
        /// </summary>
        private void SheepPurchase()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (Sheep.PurchaseItems.frmAddPurchase item = new Sheep.PurchaseItems.frmAddPurchase())
            {
                item.AddTags(SelectedEartags());
                item.ShowDialog();
            }
        }

        /// <summary>
        /// Sheep movement processing.
        /// </summary>
        private void SheepMovement()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            // The movement type dialog is shown first; its choice and the places and flocks
            // entered there decide which entry form opens and what it is constructed with.
            using (Sheep.MovementItems.frmMovementType type = new Sheep.MovementItems.frmMovementType())
            {
                if (type.ShowDialog() == DialogResult.OK)
                {
                    switch (type.MovementType)
                    {
                        case RalveLia.Data.Sheep.Types.MovementType.Transfer:
                            {
                                // A transfer is built from the destination and both flocks, and
                                // unlike the On, Off and holding cases it prints no movement
                                // document.
                                using (Sheep.TransferItems.frmAddTransfer item = new Sheep.TransferItems.frmAddTransfer(type.MovedTo, type.FlockFrom, type.FlockTo))
                                {
                                    item.AddTags(SelectedEartags());
                                    item.ShowDialog();
                                }

                                break;
                            }
                        case RalveLia.Data.Sheep.Types.MovementType.MovementOn:
                            {
                                using (Sheep.MovementItems.On.frmAddMovementOn item = new Sheep.MovementItems.On.frmAddMovementOn(type.MovedFrom, type.MovedTo, type.FlockTo))
                                {
                                    item.AddTags(SelectedEartags());

                                    // The movement document is printed only when the entry form is
                                    // confirmed with OK.
                                    if (item.ShowDialog() == DialogResult.OK)
                                    {
                                        item.PrintMovementDocument();
                                    }
                                }

                                break;
                            }
                        case RalveLia.Data.Sheep.Types.MovementType.MovementOff:
                            {
                                using (Sheep.MovementItems.Off.frmAddMovementOff item = new Sheep.MovementItems.Off.frmAddMovementOff(type.MovedFrom, type.MovedTo, type.FlockFrom))
                                {
                                    item.AddTags(SelectedEartags());

                                    if (item.ShowDialog() == DialogResult.OK)
                                    {
                                        item.PrintMovementDocument();
                                    }
                                }

                                break;
                            }
                        case RalveLia.Data.Sheep.Types.MovementType.Relocate:
                            {
                                using (Sheep.RelocateItems.frmAddRelocate item = new Sheep.RelocateItems.frmAddRelocate(type.MovedFrom, type.MovedTo, type.FlockTo))
                                {
                                    item.AddTags(SelectedEartags());
                                    item.ShowDialog();
                                }

                                break;
                            }
                        // Both holding movement types share one form that takes both places and
                        // both flocks; types not listed in this switch open no form.
                        case RalveLia.Data.Sheep.Types.MovementType.MovementHolding:
                        case RalveLia.Data.Sheep.Types.MovementType.MovementHoldingOnly:
                            {
                                using (Sheep.MovementItems.Holdings.frmAddMovementHolding item = new Sheep.MovementItems.Holdings.frmAddMovementHolding(type.MovedFrom, type.MovedTo, type.FlockFrom, type.FlockTo))
                                {
                                    item.AddTags(SelectedEartags());

                                    if (item.ShowDialog() == DialogResult.OK)
                                    {
                                        item.PrintMovementDocument();
                                    }
                                }

                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Sheep sale.
        /// </summary>
        private void SheepSale()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (Sheep.SaleItems.frmAddSale item = new Sheep.SaleItems.frmAddSale())
            {
                // Sale, death, missing, found, tagging, treatment and weight all follow the same
                // pattern: read-only guard, prefill the selected eartags, show the form modally.
                item.AddTags(SelectedEartags());
                item.ShowDialog();
            }
        }

        /// <summary>
        /// Sheep death.
        /// </summary>
        private void SheepDeath()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (Sheep.DeathItems.frmAddDeath item = new Sheep.DeathItems.frmAddDeath())
            {
                item.AddTags(SelectedEartags());
                item.ShowDialog();
            }
        }

        /// <summary>
        /// Sheep missing.
        /// </summary>
        private void SheepMissing()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (Sheep.MissingItems.frmAddMissing item = new Sheep.MissingItems.frmAddMissing())
            {
                item.AddTags(SelectedEartags());
                item.ShowDialog();
            }
        }

        /// <summary>
        /// Sheep found.
        /// </summary>
        private void SheepFound()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (Sheep.FoundItems.frmAddFound item = new Sheep.FoundItems.frmAddFound())
            {
                item.AddTags(SelectedEartags());
                item.ShowDialog();
            }
        }

        /// <summary>
        /// Sheep tagging.
        /// </summary>
        private void SheepTagging()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (Sheep.TaggingItems.frmAddTagging item = new Sheep.TaggingItems.frmAddTagging())
            {
                item.AddTags(SelectedEartags());
                item.ShowDialog();
            }
        }

        /// <summary>
        /// Sheep treatment.
        /// </summary>
        private void SheepTreatment()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (Sheep.TreatmentItems.frmAddTreatment item = new Sheep.TreatmentItems.frmAddTreatment())
            {
                item.AddTags(SelectedEartags());
                item.ShowDialog();
            }
        }

        /// <summary>
        /// Sheep weight.
        /// </summary>
        private void SheepWeight()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (Sheep.WeightItems.frmAddWeight item = new Sheep.WeightItems.frmAddWeight())
            {
                item.AddTags(SelectedEartags());
                item.ShowDialog();
            }
        }

        #endregion

        #region Grid Methods

        private void gridData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Lets `data` configure the columns and then attaches the filter strip, so the strip
            // works against the laid-out grid.
            data.LayoutGrid(gridData);
            ftrData.Grid = gridData;

            // The batch list is rebuilt from `data` each time the data grid's layout initializes,
            // so the right-hand grid always matches the session now loaded.
            gridBatch.DataSource = batches = new BindingListView<TagieBatch>(data.GetBatches());
        }

        private void gridData_ClickCell(object sender, ClickCellEventArgs e)
        {
        }

        #endregion Grid Methods

        #region Batch Grid Methods

        private void gridBatch_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // The layout can initialize again when the batch grid is rebound for a new session,
            // and the check avoids adding a second column with the same key.
            if (!band.Columns.Exists("ActiveButton"))
            {
                band.Columns.Add("ActiveButton", " ");
            }

            // EmptyType gives the unbound column no value to display, so the cell shows only the
            // image of its appearance.
            band.Columns["ActiveButton"].DataType = typeof(EmptyType);
            // Active stays in the band but hidden; it is toggled through the button column and
            // read by the handlers below.
            band.Columns["Active"].Hidden = true;
            band.Columns["Index"].Hidden = true;
            band.Columns["ActiveButton"].Header.VisiblePosition = 0;
            band.Columns["BatchName"].Header.VisiblePosition = 1;
            band.Columns["BatchName"].Header.Caption = "Batch Name";
            band.Columns["ActiveButton"].Width = 32;

            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            // Disabling selected appearances stops the selection highlight from covering the tick
            // images.
            e.Layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            ftrBatch.Grid = gridBatch;
        }

        private void gridBatch_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var item = (TagieBatch)e.Row.ListObject;

            // Runs for each row when it is bound and again on every FireInitializeRow refresh, so
            // the button cell always follows the Active flag.
            if (item.Active)
                e.Row.Cells["ActiveButton"].Appearance = activeApperance;
            else
                e.Row.Cells["ActiveButton"].Appearance = inactiveApperance;
        }

        private void gridBatch_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on the name column do nothing; only the button column toggles a batch.
            if (e.Cell.Column.Key != "ActiveButton")
            {
                return;
            }

            var item = (TagieBatch)e.Cell.Row.ListObject;
            // Writes the inverse through the Active cell, then refreshes the display and fires
            // InitializeRow so the tick changes. Unlike the select and clear all actions this does
            // not call batches.UpdateView before rebuilding the filters.
            e.Cell.Row.Cells["Active"].Value = !item.Active;
            e.Cell.Row.Refresh(RefreshRow.RefreshDisplay);
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);

            UpdateBatchFilters();
        }

        private void gridBatch_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // Only cell elements matter; headers and other parts of the grid are ignored.
            if (!(e.Element is CellUIElement))
            {
                return;
            }

            // GetContext returns the grid cell behind the element, and the pattern match skips
            // elements without one.
            if (!(e.Element.GetContext(typeof(UltraGridCell)) is UltraGridCell gridCell))
            {
                return;
            }

            // Only inactive button cells get the grey hover tick; active ones keep their normal
            // tick.
            if (!(bool)gridCell.Row.GetCellValue("Active") && gridCell.Column.Key == "ActiveButton")
            {
                gridCell.Appearance = hotTrackApperance;
            }
        }

        private void gridBatch_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement))
            {
                return;
            }

            if (!(e.Element.GetContext(typeof(UltraGridCell)) is UltraGridCell gridCell))
            {
                return;
            }

            // Restores the empty appearance on inactive button cells when the mouse leaves,
            // undoing the hover tick.
            if (!(bool)gridCell.Row.GetCellValue("Active") && gridCell.Column.Key == "ActiveButton")
            {
                gridCell.Appearance = inactiveApperance;
            }
        }

        #endregion Batch Grid Methods

        #region Menu Click Events

        /// <summary>
        /// Handles the menu click event.
        /// </summary>
        /// <param name="sender">The object that triggered this event</param>
        /// <param name="e">Event data object</param>
        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys match the tool keys defined in the designer for the GridMenu and BatchMenu
            // context menus; keys with no case, such as the "Sheep" popup itself, fall through and
            // do nothing.
            switch (e.Tool.Key)
            {
                // Context Menu
                case "SheepSaveToBatch": SheepSaveToBatch(); break;
                case "SheepBirth": SheepBirth(); break;
                case "SheepPurchase": SheepPurchase(); break;
                case "SheepMovement": SheepMovement(); break;
                case "SheepSale": SheepSale(); break;
                case "SheepDeath": SheepDeath(); break;
                case "SheepMissing": SheepMissing(); break;
                case "SheepFound": SheepFound(); break;
                case "SheepTagging": SheepTagging(); break;
                case "SheepTreatment": SheepTreatment(); break;
                case "SheepWeight": SheepWeight(); break;
                case "RemoveRows": RemoveRows(); break;
                case "GridSetup": GridSetup(); break;

                // Batch Menu
                case "BatchSelectAll": BatchSelectAll(); break;
                case "BatchClearAll": BatchClearAll(); break;
            }
        }

        #endregion Menu Click Events

        #region Firmware Checker

        private void firmwareWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is split on ':'; the first part is parsed as the handset, and only the
            // second part is read as the version.
            string[] arg = ((string)e.Argument).Split(':');
            int handset = TagieHandset.Parse(arg[0]);

            // T4 don't need the base to be specified
            if (arg.Length < 2 && handset != TagieHandset.Tagie4)
            {
                // Without a version part, a non-Tagie4 handset yields false and the alert stays
                // hidden.
                e.Result = false;
                return;
            }

            if (arg.Length < 2)
            {
                // Without a version part, a Tagie4 handset yields true, which makes the completed
                // handler show the alert.
                e.Result = true;
                return;
            }

            // Get latest version
            BeldaVioClient fs = new BeldaVioClient();
            // The latest version string is fetched from the farm service for the matching handset
            // type; any exception ends the work and reaches the completed handler as e.Error.
            string latest = handset == TagieHandset.Tagie4 ? fs.TagieFirmwareT4() : fs.TagieFirmwareT2();
            List<char> ver = new List<char>();
            List<char> pro = new List<char>();

            // Work backwards so we can convert to the correct format
            int index = arg[1].Length - 1;

            // Version is at the end
            while (index >= 0 && char.IsDigit(arg[1], index))
            {
                // Scanning from the end, the trailing digits become the part after the point,
                // collected in reverse.
                pro.Add(arg[1][index--]);
            }

            // Non-digit characters between the two digit runs, such as a '.', are skipped.
            while (index >= 0 && !char.IsDigit(arg[1], index))
            {
                index--;
            }

            // Version is before the '.'
            while (index >= 0 && char.IsDigit(arg[1], index))
            {
                // The next run of digits becomes the main version; anything before it is ignored.
                ver.Add(arg[1][index--]);
            }

            ver.Reverse();
            pro.Reverse();

            // Create current version
            string current = new string(ver.ToArray()).PadLeft(5, '0') + "." + new string(pro.ToArray());

            // For a version part "v12.34", pro becomes "34" and ver becomes "12", padded to
            // "00012", giving "00012.34". The result is true, meaning an update is available, when
            // this string sorts before the latest version under string CompareTo.
            e.Result = current.CompareTo(latest) < 0;
        }

        private void firmwareWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A BackgroundWorker started from the UI thread raises this on that thread, so the
            // panel can be changed directly; when the work failed, the alert stays hidden.
            if (e.Error == null)
            {
                this.pnlFirmwareAlert.Visible = (bool)e.Result;
            }
            else
            {
                this.pnlFirmwareAlert.Visible = false;
            }
        }

        #endregion

        private void picTagie_Click(object sender, EventArgs e)
        {
            // Clicking the header logo, which the designer gives a hand cursor, passes a fixed web
            // address to Internet.OpenLink.
            Internet.OpenLink("http://www.handset-vendor.example/download-software.html");
        }
    }
}
