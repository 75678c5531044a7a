/*
 * Event handlers and grid setup for a cross-check form with five grids. gridFm lists Animal
 * records and gridCts lists CtsAnimal records; actions on their selected rows open add-sale,
 * add-death, add-birth or add-purchase dialogs, then restart crossCheckWorker. gridDifferences,
 * gridEartags and gridSire show Difference, EartagFormat and Parent items from the shared
 * crossCheck object. Resolving an item writes the change through its record's Update, removes the
 * item from the matching crossCheck collection, then refreshes the view and sets the panel's Qty
 * to the collection's new Count. The view fields are null-checked before filtering, and the worker
 * is checked with IsBusy before every restart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.DeathItems;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Cattle.SaleItems;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.Cts;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

using ColumnExtensions = ValraLin.Extensions;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.Cts
{
    public partial class frmCtwsCrossCheck : EditForm
    {
        /// <summary>
        /// Needs at least one selected row in gridFm; every selected row's ListObject is cast to
        /// Animal and passed to frmAddSale. The dialog result is not checked, so the cross check
        /// reruns after the dialog closes whether or not a sale was saved.
        /// </summary>
        private void AddSale()
        {
            if (gridFm.Selected.Rows.Count < 1)
            {
                return;
            }

            using (var form = new frmAddSale(gridFm.Selected.Rows.OfType<UltraGridRow>().Select(row => (Animal) row.ListObject).ToList(), false))
            {
                form.ShowDialog();
                // A BackgroundWorker throws InvalidOperationException if RunWorkerAsync is called
                // while it is running, so a run already in progress is left to finish and no
                // second run is queued.
                if (this.crossCheckWorker.IsBusy)
                {
                    return;
                }

                this.Status = "Cross Checking";
                this.crossCheckWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Follows the same steps as AddSale with frmAddDeath: at least one selected gridFm row is
        /// needed, and the cross check reruns after the dialog unless the worker is busy.
        /// </summary>
        private void AddDeath()
        {
            if (gridFm.Selected.Rows.Count < 1)
            {
                return;
            }

            using (var form = new frmAddDeath(gridFm.Selected.Rows.OfType<UltraGridRow>().Select(row => (Animal) row.ListObject).ToList(), false))
            {
                form.ShowDialog();
                if (this.crossCheckWorker.IsBusy)
                {
                    return;
                }

                this.Status = "Cross Checking";
                this.crossCheckWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Each Add passes layout.Count as the position, so columns are placed in the order they
        /// are added. Eartag goes to position 0, DOB to 1, and so on up to Sire at position 6.
        /// </summary>
        private GridLayoutTable DefaultLayoutFm()
        {
            var layout = new GridLayoutTable();
            layout.Add("Eartag", false, layout.Count, 170, "Eartag");
            layout.Add("DateOfBirth", false, layout.Count, 85, "DOB");
            layout.Add("Breed", false, layout.Count, 55, "Breed");
            layout.Add("CattleStatus", false, layout.Count, 80, "Status");
            layout.Add("Location", false, layout.Count, 170, "Location");
            layout.Add("GeneticDam", false, layout.Count, 170, "Genetic Dam");
            layout.Add("Sire", false, layout.Count, 170, "Sire");
            return layout;
        }

        private void gridFm_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The key is the form's runtime type name plus ".Fm", so saved layouts are stored
            // separately for each form class and for each grid on the form.
            this.gridFm.LayoutName = this.GetType() + ".Fm";
            // DefaultLayoutFm is passed as a method group rather than called, so the default table
            // is only built if LoadLayout invokes it.
            this.gridFm.LoadLayout(false, this.DefaultLayoutFm);

            GridFormat.Animal.Load(this.gridFm, string.Empty);
            this.filterFm.Grid = this.gridFm;
        }

        /// <summary>
        /// On a right click, selects the row under the pointer so that a context action applies to
        /// it. A row that is not yet selected replaces the current selection. A row that is already
        /// selected keeps any multi-row selection. A click that is not on a row leaves the
        /// selection unchanged.
        /// </summary>
        private void gridFm_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid) sender;
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // The null-conditional operator yields null when no UI element lies at the point, and
            // GetContext yields null when the element is not inside a row, such as a header or
            // empty space.
            var row = (UltraGridRow) grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                if (!row.Selected)
                {
                    grid.Selected.Rows.Clear();
                }

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        private void filterFm_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The filter control can raise this event before the view has been created; the null
            // check skips it in that case.
            if (this.viewRalveLia != null)
            {
                this.viewRalveLia.Filter = e.FilterString;
            }
        }

        /// <summary>
        /// Fallback layout for gridCts, built the same way as DefaultLayoutFm but with eight
        /// columns. Sex, Surrogate Dam and On Date are included, and Status and Location are left
        /// out.
        /// </summary>
        private GridLayoutTable DefaultLayoutCts()
        {
            var layout = new GridLayoutTable();
            layout.Add("Eartag", false, layout.Count, 160, "Eartag");
            layout.Add("DateOfBirth", false, layout.Count, 85, "DOB");
            layout.Add("Breed", false, layout.Count, 55, "Breed");
            layout.Add("Sex", false, layout.Count, 80, "Sex");
            layout.Add("GeneticDam", false, layout.Count, 160, "Genetic Dam");
            layout.Add("SurrogateDam", false, layout.Count, 160, "Surrogate Dam");
            layout.Add("Sire", false, layout.Count, 160, "Sire");
            layout.Add("OnDate", false, layout.Count, 85, "On Date");
            return layout;
        }

        /// <summary>
        /// Needs exactly one selected CTS row, because a birth is recorded against a single dam.
        /// The dam must load as an Animal, otherwise a message is shown and nothing else happens.
        /// </summary>
        private void AddBirth()
        {
            if (gridCts.Selected.Rows.Count != 1)
            {
                return;
            }

            var ctsAnimal = (CtsAnimal) this.gridCts.Selected.Rows[0].ListObject;
            // The surrogate dam is used when it is not Empty; otherwise the genetic dam is used.
            // For a row whose SurrogateDam is empty, the genetic dam's tag is parsed instead.
            var tag = TagParser.ParseTag(!ValraLin.Data.Extensions.Empty(ctsAnimal.SurrogateDam)
                ? ctsAnimal.SurrogateDam
                : ctsAnimal.GeneticDam);

            var animal = AnimalFactory.Load(tag.Wysiwyg);
            if (animal == null)
            {
                PhsMessageDialog.Show("Birth", "Dam " + tag.Wysiwyg + " cannot be found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The || operator short-circuits, so the Yes/No question is only asked when OnFarm is
            // not 1. An on-farm dam goes straight to frmAddBirth.
            if (animal.OnFarm == 1 || PhsMessageDialog.Show("Birth", "Dam " + tag.Wysiwyg + " is not currently on farm" + Environment.NewLine + "Would you still like to add this birth?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (var newForm = new frmAddBirth(animal, ctsAnimal))
                {
                    newForm.ShowDialog();
                    if (this.crossCheckWorker.IsBusy)
                    {
                        return;
                    }

                    this.Status = "Cross Checking";
                    this.crossCheckWorker.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Accepts one or more selected CTS rows and passes them all to frmAddPurchase as CtsAnimal
        /// objects. The cross check reruns afterwards on the same terms as AddSale.
        /// </summary>
        private void AddPurchase()
        {
            if (gridCts.Selected.Rows.Count < 1)
            {
                return;
            }

            using (var form = new frmAddPurchase(gridCts.Selected.Rows.OfType<UltraGridRow>().Select(row => (CtsAnimal) row.ListObject).ToList()))
            {
                form.ShowDialog();
                if (this.crossCheckWorker.IsBusy)
                {
                    return;
                }

                this.Status = "Cross Checking";
                this.crossCheckWorker.RunWorkerAsync();
            }
        }

        private void gridCts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The ".Cts2" suffix gives this grid a saved-layout key of its own, separate from the
            // Fm grid's key.
            this.gridCts.LayoutName = this.GetType() + ".Cts2";
            this.gridCts.LoadLayout(false, this.DefaultLayoutCts);

            GridFormat.Cts.CtsAnimal.Load(this.gridCts);

            // Fixed headers let the find column added below stay pinned to the right edge while
            // the other columns scroll.
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            var buttons = e.Layout.Bands[0].AddColumnFind();
            buttons.Header.Fixed = true;
            buttons.Header.FixOnRight = DefaultableBoolean.True;
            // The find column's caption is blanked, so its header shows no text.
            buttons.Header.Caption = string.Empty;

            this.filterCts.Grid = this.gridCts;
        }

        private void gridCts_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the Find column reacts to a click: it opens the movement history for that row's
            // eartag. Clicks on other cells are ignored.
            if (e.Cell.Column.Key == "Find")
            {
                using (var form = new frmCtwsMovementHistory(((CtsAnimal) e.Cell.Row.ListObject).Eartag))
                {
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same right-click selection rule as gridFm_MouseUp, applied to the CTS grid.
        /// </summary>
        private void gridCts_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid) sender;
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var row = (UltraGridRow) grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                if (!row.Selected)
                {
                    grid.Selected.Rows.Clear();
                }

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        private void filterCts_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Null check for the same reason as in filterFm_FilterChanged.
            if (this.viewCts != null)
            {
                this.viewCts.Filter = e.FilterString;
            }
        }

        /// <summary>
        /// Builds a two-tier header. The top tier has four groups (blank, RalveLia, CTS, blank),
        /// and the second tier has one group per column holding that column's caption. Normal
        /// column headers are hidden, so these group captions are the only headers shown.
        /// </summary>
        private void gridDifferences_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.gridDifferences.LayoutName = this.GetType() + ".Differences";

            var band = e.Layout.Bands[0];
            band.AddColumnEdit();
            // Sets the column order: eartag, then the three Fm fields, then the three Cts fields,
            // then the edit button.
            ColumnExtensions.ColumnsShowInOrder(band, "Eartag", "FmBreed", "FmSex", "FmDateOfBirth", "CtsBreed", "CtsSex", "CtsDateOfBirth", "Edit");

            band.Columns["Eartag"].Width = 135;
            band.Columns["FmBreed"].StaticWidth(80);
            band.Columns["FmSex"].StaticWidth(80);
            band.Columns["FmDateOfBirth"].StaticWidth(80);
            band.Columns["CtsBreed"].StaticWidth(80);
            band.Columns["CtsSex"].StaticWidth(80);
            band.Columns["CtsDateOfBirth"].StaticWidth(80);
            band.Columns["Edit"].StaticWidth(24);

            band.Columns["FmBreed"].Header.Caption = "Breed";
            band.Columns["FmSex"].Header.Caption = "Sex";
            band.Columns["FmDateOfBirth"].Header.Caption = "DOB";
            band.Columns["CtsBreed"].Header.Caption = "Breed";
            band.Columns["CtsSex"].Header.Caption = "Sex";
            band.Columns["CtsDateOfBirth"].Header.Caption = "DOB";
            // All data columns are made read-only, which leaves Edit as the only interactive
            // column; changes go through the difference dialog.
            band.ViewOnly("Eartag", "FmBreed", "FmSex", "FmDateOfBirth", "CtsBreed", "CtsSex", "CtsDateOfBirth");

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Existing groups are cleared so the group set below is built from empty each time the
            // layout is initialized.
            band.Groups.Clear();
            band.ColHeadersVisible = false;
            band.Override.RowSizing = RowSizing.Fixed;
            band.RowLayoutStyle = RowLayoutStyle.GroupLayout;

            // Add Groups
            var aGeneral = band.Groups.Add("aGeneral", string.Empty);
            var aRalveLia = band.Groups.Add("aRalveLia", "RalveLia");
            var aCts = band.Groups.Add("aCts", "CTS");
            var aEdit = band.Groups.Add("aEdit", string.Empty);

            var bEartag = band.Groups.Add("bEartag", "Eartag");

            var bFmBreed = band.Groups.Add("bFmBreed", "Breed");
            var bFmSex = band.Groups.Add("bFmSex", "Sex");
            var bFmDateOfBirth = band.Groups.Add("bFmDateOfBirth", "DOB");

            var bCtsBreed = band.Groups.Add("bCtsBreed", "Breed");
            var bCtsSex = band.Groups.Add("bCtsSex", "Sex");
            var bCtsDateOfBirth = band.Groups.Add("bCtsDateOfBirth", "DOB");

            var bEdit = band.Groups.Add("bEdit", string.Empty);

            // These two give the eartag column a header height matching the two header rows on the
            // RalveLia and CTS sides.
            aGeneral.RowLayoutGroupInfo.PreferredLabelSize = new Size(1, 20);
            bEartag.RowLayoutGroupInfo.PreferredLabelSize = new Size(1, 20);

            // Attach Groups
            bEartag.RowLayoutGroupInfo.ParentGroup = aGeneral;
            bFmBreed.RowLayoutGroupInfo.ParentGroup = aRalveLia;
            bFmSex.RowLayoutGroupInfo.ParentGroup = aRalveLia;
            bFmDateOfBirth.RowLayoutGroupInfo.ParentGroup = aRalveLia;
            bCtsBreed.RowLayoutGroupInfo.ParentGroup = aCts;
            bCtsSex.RowLayoutGroupInfo.ParentGroup = aCts;
            bCtsDateOfBirth.RowLayoutGroupInfo.ParentGroup = aCts;
            bEdit.RowLayoutGroupInfo.ParentGroup = aEdit;

            // Each column sits under its own second-tier group, and that group sits under a
            // top-tier group. This nesting gives the two header rows.
            band.Columns["Eartag"].RowLayoutColumnInfo.ParentGroup = bEartag;
            band.Columns["FmBreed"].RowLayoutColumnInfo.ParentGroup = bFmBreed;
            band.Columns["FmSex"].RowLayoutColumnInfo.ParentGroup = bFmSex;
            band.Columns["FmDateOfBirth"].RowLayoutColumnInfo.ParentGroup = bFmDateOfBirth;
            band.Columns["CtsBreed"].RowLayoutColumnInfo.ParentGroup = bCtsBreed;
            band.Columns["CtsSex"].RowLayoutColumnInfo.ParentGroup = bCtsSex;
            band.Columns["CtsDateOfBirth"].RowLayoutColumnInfo.ParentGroup = bCtsDateOfBirth;
            band.Columns["Edit"].RowLayoutColumnInfo.ParentGroup = bEdit;

            // The RalveLia headers are blue and the CTS headers are red, matching the two sides of
            // the comparison. The eartag and edit groups are white.
            aGeneral.Header.Appearance.BackColor = Color.White;
            aRalveLia.Header.Appearance.BackColor = Color.Blue;
            aCts.Header.Appearance.BackColor = Color.Red;
            aEdit.Header.Appearance.BackColor = Color.White;

            bFmBreed.Header.Appearance.BackColor = Color.Blue;
            bFmSex.Header.Appearance.BackColor = Color.Blue;
            bFmDateOfBirth.Header.Appearance.BackColor = Color.Blue;

            bCtsBreed.Header.Appearance.BackColor = Color.Red;
            bCtsSex.Header.Appearance.BackColor = Color.Red;
            bCtsDateOfBirth.Header.Appearance.BackColor = Color.Red;
        }

        /// <summary>
        /// Compares each Fm/Cts pair in the row. A pair that differs is painted in fmDiffColour and
        /// ctsDiffColour; a pair that matches is painted white. The white branch matters because
        /// gridDifferences_ClickCell refreshes rows through this handler after an edit. Without it,
        /// a pair that now matches would keep its old highlight.
        /// </summary>
        private void gridDifferences_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var row = (CtsCrossCheck.Difference) e.Row.ListObject;

            if (row.FmBreed != row.CtsBreed)
            {
                e.Row.Cells["FmBreed"].Appearance.BackColor = this.fmDiffColour;
                e.Row.Cells["CtsBreed"].Appearance.BackColor = this.ctsDiffColour;
            }
            else
            {
                e.Row.Cells["FmBreed"].Appearance.BackColor = Color.White;
                e.Row.Cells["CtsBreed"].Appearance.BackColor = Color.White;
            }

            if (row.FmSex != row.CtsSex)
            {
                e.Row.Cells["FmSex"].Appearance.BackColor = this.fmDiffColour;
                e.Row.Cells["CtsSex"].Appearance.BackColor = this.ctsDiffColour;
            }
            else
            {
                e.Row.Cells["FmSex"].Appearance.BackColor = Color.White;
                e.Row.Cells["CtsSex"].Appearance.BackColor = Color.White;
            }

            if (row.FmDateOfBirth != row.CtsDateOfBirth)
            {
                e.Row.Cells["FmDateOfBirth"].Appearance.BackColor = this.fmDiffColour;
                e.Row.Cells["CtsDateOfBirth"].Appearance.BackColor = this.ctsDiffColour;
            }
            else
            {
                e.Row.Cells["FmDateOfBirth"].Appearance.BackColor = Color.White;
                e.Row.Cells["CtsDateOfBirth"].Appearance.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Only the Edit column reacts. After the dialog returns OK, all three pairs are compared
        /// again on the same Difference object that was passed to the dialog. If every pair now
        /// matches, the item is removed from crossCheck.Core. Otherwise the row is refreshed so the
        /// colours are recalculated. Cancel leaves everything unchanged.
        /// </summary>
        private void gridDifferences_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Edit")
            {
                return;
            }

            var difference = (CtsCrossCheck.Difference) e.Cell.Row.ListObject;
            using (var form = new frmCtwsCrossCheckDifference(difference))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (difference.FmBreed == difference.CtsBreed && difference.FmSex == difference.CtsSex && difference.FmDateOfBirth == difference.CtsDateOfBirth)
                {
                    this.crossCheck.Core.Remove(difference);
                }
                else
                {
                    e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                }

                // The view and the panel count are both updated after either branch. In the
                // refresh branch Core.Count does not change, so the count simply stays the same.
                this.viewDifferences.UpdateView();
                this.pnlDifferences.Qty = this.crossCheck.Core.Count;
            }
        }

        private void gridEartags_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // No LayoutName is set here, unlike the other grids, so this grid's widths come only
            // from the calls below.
            var band = e.Layout.Bands[0];
            band.AddColumnEdit();
            ColumnExtensions.ColumnsShowInOrder(band, "FmEartag", "CtsEartag", "Edit");
            band.Columns["FmEartag"].StaticWidth(200);
            band.Columns["CtsEartag"].StaticWidth(200);
            band.Columns["Edit"].StaticWidth(24);
            band.Columns["FmEartag"].Header.Caption = "RalveLia";
            band.Columns["CtsEartag"].Header.Caption = "CTS";
            band.Columns["Edit"].Header.Caption = " ";
            band.ViewOnly("FmEartag", "CtsEartag");
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            // With AutoFitStyle.None, the fixed 200 and 24 widths stay as set and are not
            // stretched to fill the grid.
            e.Layout.AutoFitStyle = AutoFitStyle.None;
        }

        /// <summary>
        /// Replaces the Fm animal's eartag with the CTS form of the tag after the user confirms.
        /// Every animal that named the old tag as a parent then has those references rewritten. The
        /// wait cursor is restored in the finally block even if a database call throws.
        /// </summary>
        private void gridEartags_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Edit")
            {
                return;
            }

            if (PhsMessageDialog.Show("Update Eartag Format", "Are you sure you want to update the eartag format to match the version held on CTS?" + Environment.NewLine + "NOTE: Any progeny eartags will also be updated", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (var connection = Farm.Connection.DbConnection)
                {
                    connection.Open();
                    var eartag = (CtsCrossCheck.EartagFormat) e.Cell.Row.ListObject;
                    // The old tag has to be captured before the next line overwrites it, because
                    // it is needed to find the progeny records.
                    var orig = eartag.Fm.Eartag;
                    eartag.Fm.Eartag = eartag.CtsEartag;
                    eartag.Fm.Update();
                    eartag.Fm.ReSync();

                    // An animal can name the old tag in more than one parent field. Each of the
                    // four fields is checked on its own, so every match is replaced. Update and
                    // ReSync run for each returned animal, whether or not any field changed.
                    foreach (var animal in AnimalFactory.LoadAllParentTags(orig))
                    {
                        if (animal.GeneticDam == orig)
                        {
                            animal.GeneticDam = eartag.CtsEartag;
                        }

                        if (animal.Sire == orig)
                        {
                            animal.Sire = eartag.CtsEartag;
                        }

                        if (animal.EtSurrogateDam == orig)
                        {
                            animal.EtSurrogateDam = eartag.CtsEartag;
                        }

                        if (animal.SetOnDam == orig)
                        {
                            animal.SetOnDam = eartag.CtsEartag;
                        }

                        animal.Update();
                        animal.ReSync();
                    }

                    // The entry is removed from crossCheck.Eartags only after the Fm animal and
                    // all progeny updates have run. An exception partway through leaves the entry
                    // in the list and skips this removal.
                    this.crossCheck.Eartags.Remove(eartag);
                    this.viewEartags.UpdateView();
                    this.pnlEartags.Qty = this.crossCheck.Eartags.Count;
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the CTS sire onto the Fm record for every entry in viewSires.List after one
        /// confirmation. Each entry is saved and has UpdateChildren called, then is removed from
        /// crossCheck.Sires.
        /// </summary>
        private void btnCopySires_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Copy All Sires", "Are you sure you want to update all the sires shown to match the version held on CTS?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open();

                // ToList takes a fixed copy, so the loop runs over a stable sequence while entries
                // are being removed from crossCheck.Sires inside it.
                var parents = this.viewSires.List.ToList();
                foreach (var parent in parents)
                {
                    parent.Fm.Sire = parent.Cts.Sire;
                    parent.Fm.Update();
                    parent.Fm.UpdateChildren();
                    this.crossCheck.Sires.Remove(parent);
                }

                // The view and the count are updated once, after the loop has finished, not after
                // each entry.
                this.viewSires.UpdateView();
                this.pnlSires.Qty = this.crossCheck.Sires.Count;
            }
        }

        private void gridSire_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The ".Sire" suffix gives this grid a saved-layout key of its own.
            this.gridSire.LayoutName = this.GetType() + ".Sire";

            var band = e.Layout.Bands[0];
            band.AddColumnCopy();
            // Column order: eartag, the RalveLia sire, the CTS sire, then the Copy button.
            ColumnExtensions.ColumnsShowInOrder(band, "Eartag", "FmSire", "CtsSire", "Copy");
            band.Columns["FmSire"].StaticWidth(240);
            band.Columns["CtsSire"].StaticWidth(240);
            band.Columns["FmSire"].Header.Caption = "RalveLia";
            band.Columns["CtsSire"].Header.Caption = "CTS";
            band.ViewOnly("Eartag", "FmSire", "CtsSire");
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            // ResizeAllColumns stretches the columns to fill the grid's width, unlike the eartag
            // grid, which keeps its fixed widths.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            this.filterSire.Grid = this.gridSire;
        }

        /// <summary>
        /// Single-row version of btnCopySires_Click. It copies the sire, saves the record and its
        /// children, and removes the entry, but asks for no confirmation. Clicks outside the Copy
        /// column are ignored.
        /// </summary>
        private void gridSire_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Copy")
            {
                return;
            }

            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open();
                var parent = (CtsCrossCheck.Parent) e.Cell.Row.ListObject;
                parent.Fm.Sire = parent.Cts.Sire;
                parent.Fm.Update();
                parent.Fm.UpdateChildren();

                this.crossCheck.Sires.Remove(parent);
                this.viewSires.UpdateView();
                this.pnlSires.Qty = this.crossCheck.Sires.Count;
            }
        }

        private void filterSire_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Null check for the same reason as the other filter handlers; the view may not exist
            // yet.
            if (this.viewSires != null)
            {
                this.viewSires.Filter = e.FilterString;
            }
        }
    }
}
