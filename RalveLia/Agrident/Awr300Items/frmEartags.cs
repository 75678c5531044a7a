/*
 * Shows the eartags recorded in one reader group in a filterable grid and lets the user act on the
 * rows they select. The constructor loads the group's rows into the Eartags list, wraps them in a
 * BindingListView that the grid binds to, and the filter strip narrows that view. Clicks on the
 * grid's context menu reach ToolbarsManager_ToolClick, which dispatches by tool key; most actions
 * collect the selected eartags through SelectedEartags and hand them to an event-entry dialog, a
 * report or an alert form. Removal paths delete the stored row, drop it from Eartags and lower the
 * group's GroupCount, then call UpdateView so the grid matches the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.RelocateItems;
using RalveLia.Sheep.BcsItems;
using RalveLia.Sheep.BirthItems;
using RalveLia.Sheep.DeathItems;
using RalveLia.Sheep.FoundItems;
using RalveLia.Sheep.MissingItems;
using RalveLia.Sheep.MovementItems;
using RalveLia.Sheep.MovementItems.Holdings;
using RalveLia.Sheep.MovementItems.Off;
using RalveLia.Sheep.MovementItems.On;
using RalveLia.Sheep.PurchaseItems;
using RalveLia.Sheep.RetainItems;
using RalveLia.Sheep.SaleItems;
using RalveLia.Sheep.ScanItems;
using RalveLia.Sheep.TagBatchItems;
using RalveLia.Sheep.TaggingItems;
using RalveLia.Sheep.TransferItems;
using RalveLia.Sheep.TreatmentItems;
using RalveLia.Sheep.WeightItems;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Hardware.Agrident.Awr300.Tools.Alerts;
using ValraLin.Hardware.DeviceReader;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Agrident.Awr300Items
{
    public partial class frmEartags : EditForm
    {
        /// <summary>
        /// The session being shown: its GroupName feeds the header, the row load and the
        /// confirmation text, and its GroupCount is lowered by one for each row removed here.
        /// </summary>
        private readonly Awr300Group group;
        /// <summary>
        /// The view the grid is bound to and the filter strip writes to; after Eartags changes,
        /// UpdateView must be called or the grid keeps showing stale rows.
        /// </summary>
        private readonly BindingListView<Awr300Row> eartagsView;

        public frmEartags(Awr300Group group)
        {
            // Must run first, because gridAnimals, btnPrint and the other controls used below are
            // created inside InitializeComponent.
            InitializeComponent();
            
            this.group = group;
            this.SetHeader(group.GroupName);
            this.btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);

            // GetType() gives the runtime type, so a subclass of this form gets its own layout
            // name rather than sharing this one.
            gridAnimals.LayoutName = GetType() + ".Animals";
            // Eartags is assigned inside the same expression, so the property holds the list that
            // was loaded and handed to the view.
            gridAnimals.DataSource = eartagsView = new BindingListView<Awr300Row>(Eartags = Awr300RowFactory.LoadGroup(group.GroupName));
        }

        /// <summary>
        /// Get-only and set once in the constructor; the removal methods change this list in place
        /// rather than replacing it.
        /// </summary>
        public List<Awr300Row> Eartags { get; }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Base handling runs first; Ctrl+A then selects every grid row.
            base.OnKeyUp(e);

            if (e.Control && e.KeyCode == Keys.A)
                gridAnimals.SelectAll();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintTags();
        }
        /// <summary>
        /// Sets column order, widths and captions; TimeStamp shows as day/month/year with a 24-hour
        /// time, e.g. 05/03/2021 14:07.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            
            band.ColumnsShowInOrder("TimeStamp", "Group", "EarTag");
            band.Columns["TimeStamp"].StaticWidth(120);
            band.Columns["Group"].StaticWidth(130);

            band.Columns["TimeStamp"].Header.Caption = "Date/Time";
            band.Columns["EarTag"].Header.Caption = "Eartag";
            
            band.Columns["TimeStamp"].Format = "dd/MM/yyyy HH:mm";

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // The filter strip is attached here, once the grid's layout exists, so its filter
            // changes can reach the view.
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks in any column other than the one keyed "Remove" are ignored.
            if (e.Cell.Column.Key != "Remove") return;

            var eartag = (Awr300Row)e.Cell.Row.ListObject;
            // Any answer other than Yes leaves the row and the group count untouched.
            if (PhsMessageDialog.Show("Remove Animal", $"Are you sure you want to remove animal '{eartag.Eartag}' from session '{group.GroupName}'", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Order matters: the stored row is deleted, then dropped from Eartags, the group count
            // lowered, and only then is the view refreshed.
            eartag.DeleteAndUpdate();
            Eartags.Remove(eartag);
            group.GroupCount -= 1;
            eartagsView.UpdateView();
        }

        private void gridAnimals_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;

            if (e.Button != MouseButtons.Right)
                return;

            // Hit-tests the mouse point and climbs to the row that owns the element; the result is
            // null when the click lands outside any row, such as on a header or empty space.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
		    if (row == null) return;

		    // Right-clicking an unselected row replaces the selection with that row;
		    // right-clicking a row already selected keeps the whole selection, so the context menu
		    // then acts on all of it.
		    if (!row.Selected)
		        grid.Selected.Rows.Clear();

		    row.Selected = true;
		    grid.ActiveRow = row;
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The strip's filter string is applied directly to the bound view.
            eartagsView.Filter = e.FilterString;
        }

        protected List<string> SelectedEartags()
        {
            // Returns null, not an empty list, when nothing is selected, and callers test for null
            // to stop; with three rows selected it yields their three eartag strings.
            return gridAnimals.Selected.Rows.Count == 0 ? null : gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => ((Awr300Row)item.ListObject).Eartag).ToList();
        }

        protected void PrintTags()
        {
            // Prints every eartag in the session, ignoring the current filter and selection; this
            // is the path taken by the print button.
            PrintTags(Eartags.Select(item => item.Eartag).ToList());
        }

        protected void PrintTags(List<string> tags)
        {
            // Null means no rows were selected, so nothing is printed.
            if (tags == null) return;

            // Each tag string becomes one IndividualTag in the bundle passed to the tag report.
            var bundle = new TagBundle {IndividualTags = new BatchableList<IndividualTag>(tags.Select(item => new IndividualTag(item)))};
            RalveLia.Sheep.Reports.Create.Tags(bundle);
        }

        protected void ManageAlerts()
        {
            // The reader connection dialog must close with OK before the alerts form opens; any
            // other result ends here.
            using (var frmConnect = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.AgridentAwr300))
            {
                if (frmConnect.ShowDialog() != DialogResult.OK)
                    return;
            }

            using (var frmAlerts = new frmAlerts(false))
				frmAlerts.ShowDialog();
        }

        protected void SetAlert()
        {
            // The selection is checked before the connection prompt, so with nothing selected no
            // connection is attempted.
            var tags = SelectedEartags();
            if (tags == null) return;

            using (var frmConnect = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.AgridentAwr300))
            {
				if (frmConnect.ShowDialog() != DialogResult.OK)
                    return;
            }

            using (var frm = new frmAddAlertTags(tags))
                frm.ShowDialog();
        }

        protected bool FindSheepEartag()
        {
            // Works only with exactly one selected row; zero or several rows return false.
            if (gridAnimals.Selected.Rows.Count != 1) return false;

            var selected = (Awr300Row)gridAnimals.Selected.Rows[0].ListObject;
            
            // An empty eartag skips the lookup and opens the find dialog with an empty candidate
            // list.
            var eartag = selected.Eartag.Empty() ? new List<Animal>() : AnimalFactory.LoadFind(selected.Eartag);
            using (var frm = new frmFindAnimal(eartag))
			    if (frm.ShowDialog() == DialogResult.OK)
                {
                    // On OK the row takes the chosen animal's eartag, is saved, and the view is
                    // refreshed; the dispatcher ignores the returned flag.
                    selected.Eartag = frm.Selected.Eartag;
                    selected.Update();
                    eartagsView.UpdateView();
                    return true;
                }
            return false;
        }

        protected void AddSheepBirth()
        {
            // Read-only users get no dialog; the method returns silently.
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var birthAdd = new frmAddBirth())
            {
                birthAdd.AddTags(tags);
                birthAdd.ShowDialog();
            }
        }

        protected void AddSheepPurchase()
        {
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var purchase = new frmAddPurchase())
            {
                purchase.AddTags(tags);
				// The movement document is printed only when the purchase dialog closes with OK.
				if (purchase.ShowDialog() == DialogResult.OK)
                    purchase.PrintMovementDocument();
            }
        }

        protected void AddSheepRetain()
        {
            // Unlike the other event actions, this one ignores the selection and opens the
            // retainment form empty.
            if (Authentication.IsReadOnly()) return;

            using (var retainment = new frmAddRetainment())
                retainment.ShowDialog();
        }

        protected void AddSheepSale()
        {
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var sale = new frmAddSale())
            {
                sale.AddTags(tags);
				// The movement document is printed only when the sale dialog closes with OK.
				if (sale.ShowDialog() == DialogResult.OK)
                    sale.PrintMovementDocument();
            }
        }

        protected void AddSheepDeath()
        {
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var death = new frmAddDeath())
            {
                death.AddTags(tags);
                death.ShowDialog();
            }
        }

        protected void AddSheepMovement()
        {
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var frm = new frmMovementType())
            {
				// Cancelling the movement-type choice ends here, before any event form opens.
				if (frm.ShowDialog() != DialogResult.OK)
                    return;

			    // The chosen code picks the form and which of MovedFrom, MovedTo, FlockFrom and
			    // FlockTo it receives; codes 112 and 132 open the same holding form with the same
			    // arguments, and any code not listed closes with no further dialog.
			    switch (frm.MovementType)
			    {
			        case 111:
			            using (var movementOn = new frmAddMovementOn(frm.MovedFrom, frm.MovedTo, frm.FlockTo))
			            {
			                movementOn.AddTags(tags);
                            if (movementOn.ShowDialog() == DialogResult.OK)
                                movementOn.PrintMovementDocument();
			            }
			            break;
			        case 112:
			            using (var movementHolding = new frmAddMovementHolding(frm.MovedFrom, frm.MovedTo, frm.FlockFrom, frm.FlockTo ))
			            {
			                movementHolding.AddTags(tags);
			                if (movementHolding.ShowDialog() == DialogResult.OK)
			                    movementHolding.PrintMovementDocument();
			            }
			            break;
			        case 131:
			            using (var movementOff = new frmAddMovementOff(frm.MovedFrom, frm.MovedTo, frm.FlockFrom))
			            {
			                movementOff.AddTags(tags);
			                if (movementOff.ShowDialog() == DialogResult.OK)
			                    movementOff.PrintMovementDocument();
			            }
			            break;
			        // The transfer form gets no MovedFrom and, like the relocate form below,
			        // prints no movement document.
			        case 7:
			            using (var transfer = new frmAddTransfer(frm.MovedTo, frm.FlockFrom, frm.FlockTo ))
			            {
			                transfer.AddTags(tags);
			                transfer.ShowDialog();
			            }
			            break;
			        case 120:
				        using (var relocate = new frmAddRelocate(frm.MovedFrom, frm.MovedTo, frm.FlockTo))
					    {
						    relocate.AddTags(tags);
						    relocate.ShowDialog();
					    }
				        break;
			        case 132:
			            using (var movementHolding = new frmAddMovementHolding(frm.MovedFrom, frm.MovedTo, frm.FlockFrom, frm.FlockTo))
					    {
					        movementHolding.AddTags(tags);
					        if (movementHolding.ShowDialog() == DialogResult.OK)
					            movementHolding.PrintMovementDocument();
					    }
					    break;
			    }
            }
        }

        protected void AddSheepMissing()
        {
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var missing = new frmAddMissing())
            {
                missing.AddTags(tags);
                missing.ShowDialog();
            }
        }

        protected void AddSheepFound()
        {
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var found = new frmAddFound())
            {
                found.AddTags(tags);
                found.ShowDialog();
            }
        }

        protected void AddSheepTagging()
        {
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var tagging = new frmAddTagging())
            {
                tagging.AddTags(tags);
                tagging.ShowDialog();
            }
        }

        protected void AddSheepTreatment()
        {
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var treatment = new frmAddTreatment())
            {
                treatment.AddTags(tags);
                treatment.ShowDialog();
            }
        }
        
        protected void AddSheepWeight()
        {
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var weight = new frmAddWeight())
            {
                weight.AddTags(tags);
                weight.ShowDialog();
            }
        }

        protected void AddSheepScan()
        {
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var scan = new frmAddScan())
            {
                scan.AddTags(tags);
                scan.ShowDialog();
            }
        }

        protected void AddSheepBcs()
        {
            if (Authentication.IsReadOnly()) return;

            var tags = SelectedEartags();
            if (tags == null) return;

            using (var bcs = new frmAddBcs())
            {
                bcs.AddTags(tags);
                bcs.ShowDialog();
            }
        }

        protected void AddSheepBatch()
        {
            // No read-only check is made here; with no selection the batch form opens blank,
            // otherwise it is prefilled with one eartag per line.
            var tags = SelectedEartags();
            if (tags == null)
            {
                using (var frm = new frmAddTagBatch())
                    frm.ShowDialog();
            }
            else
            {
                using (var frm = new frmAddTagBatch(string.Join(Environment.NewLine, tags)))
                    frm.ShowDialog();
            }
        }

        private void RemoveSelected()
        {
            // Rows are collected before asking, so the prompt can state how many eartags will be
            // removed.
            var selected = gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300Row)item.ListObject).ToList();
            if (PhsMessageDialog.Show("Remove Eartag", $"Are you sure you want to remove the {selected.Count} selected eartag{selected.Count.PluralSuffix()}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader", MessageBoxButtons.YesNo, PhsMessageBoxIcon.Warning) != DialogResult.Yes) return;

            using (var conn = Farm.Connection.DbConnection)
            {
                // All deletions run between Open(true) and the single Commit after the loop, on
                // one connection disposed when the block ends.
                conn.Open(true);

                foreach (var eartag in selected)
                {
                    eartag.DeleteAndUpdate();
                    Eartags.Remove(eartag);
                    // The group count drops by one for each removed row, keeping it level with the
                    // list.
                    group.GroupCount -= 1;
                }

                conn.Commit();
            }
            // The view is refreshed once after every removal, then a summary reports the count
            // with PluralSuffix choosing the plural form.
            eartagsView.UpdateView();
            PhsMessageDialog.Show("Remove Eartag", $"Removed {selected.Count} eartag{selected.Count.PluralSuffix()}", MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys match the tool keys built in the designer; keys with no case, such as the popup
            // menus themselves, do nothing.
            switch (e.Tool.Key)
            {
                case "FindSheepEartag":
                    FindSheepEartag();
                    break;

                    /* Events */
                case "AddSheepBirth":
                    AddSheepBirth();
                    break;

                case "AddSheepPurchase":
                    AddSheepPurchase();
                    break;

                case "AddSheepRetain":
                    AddSheepRetain();
                    break;

                case "AddSheepSale":
                    AddSheepSale();
                    break;

                case "AddSheepDeath":
                    AddSheepDeath();
                    break;

                case "AddSheepMovement":
                    AddSheepMovement();
                    break;

                case "AddSheepMissing":
                    AddSheepMissing();
                    break;

                case "AddSheepFound":
                    AddSheepFound();
                    break;

                case "AddSheepTagging":
                    AddSheepTagging();
                    break;

                case "AddSheepTreatment":
                    AddSheepTreatment();
                    break;

                case "AddSheepWeight":
                    AddSheepWeight();
                    break;

                case "AddSheepScan":
                    AddSheepScan();
                    break;

                case "AddSheepBcs":
                    AddSheepBcs();
                    break;

                case "AddSheepBatch":
                    AddSheepBatch();
                    break;

                // Alerts
                case "SetAlert":
                    SetAlert();
                    break;

                case "ManageAlerts":
                    ManageAlerts();
                    break;

                case "RemoveSelected":
                    RemoveSelected();
                    break;

                // Reports
                case "PrintTags":
                    // Prints only the selected eartags; with nothing selected SelectedEartags
                    // gives null and nothing is printed, unlike the print button, which prints the
                    // whole session.
                    PrintTags(SelectedEartags());
                    break;
            }
        }
    }
}
