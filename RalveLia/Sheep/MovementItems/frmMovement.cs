/*
 * Lists every sheep movement and runs actions on the selected rows from the toolbar and context
 * menu. OnLoad loads all movements into mSource and wraps them in a BindingListView as MainList.
 * Each edit method opens a modal dialog for the row's GroupId. On OK, every movement the dialog
 * returns goes through CheckListEntity, which syncs mSource, and bSource when it is set, with the
 * saved state. ContextMenuPrep enables the single-row tools only for a one-row selection.
 * Toolbars_ToolClick passes each key to the base ToolClick and then handles four keys itself.
 */
using RalveLia.Common.Configuration;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Interfaces;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.GridFormat;
using RalveLia.Sheep.LivestockInformation;
using RalveLia.Sheep.MovementItems.Holdings;
using RalveLia.Sheep.MovementItems.Off;
using RalveLia.Sheep.MovementItems.On;
using RalveLia.Sheep.RelocateItems;
using RalveLia.Sheep.Reports;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.MovementItems
{
    public partial class frmMovement : frmMovementGeneric
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent builds the toolbar tools that later code looks up by key; the args
        /// are kept so OnLoad can read them.
        /// </summary>
        public frmMovement(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Edits the selected movement.
        /// </summary>
        /// <remarks>
        /// The selected items are depend of the type of movement:
        /// 
        /// Movement On      111 -> Movements, Tags, (Freezemarks?)
        /// Movement Off     131 -> Movements, Tags, (Freezemarks?)
        /// Holding Transfer 112 -> Movements
        /// Holding Receipt  132 -> Movements
        /// Relocations      120 -> Movements
        /// </remarks>
        protected override void EditItem()
        {
            // Exactly one selected row is required; with zero or several rows the method returns
            // without a message.
            if (SelectedRowCount() != 1) return;  //Nothing selected, nothing to edit

            IMovement movement = SelectedObject();
            string groupId = movement.GroupId;

            // The event type picks the editor. For example, a row with EventType 131 opens the
            // movement-off editor for its GroupId, and 112 and 132 share the holding editor. Any
            // other code only shows a message and changes nothing.
            switch (movement.EventType)
            {
                case 111:
                    this.EditMovementOn(groupId);
                    break;

                case 131:
                    this.EditMovementOff(groupId);
                    break;

                case 120:
                    this.EditRelocate(groupId);
                    break;

                case 112:
                case 132:
                    this.EditMovementHolding(groupId);
                    break;

                default:
                    PhsMessageDialog.Show("View/Edit Movement", "The selected movement is of a type not currently editable", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    break;
            }
        }

        protected override void DeleteItem()
        {
            // Any number of rows can be undone at once. Both lists are handed to
            // frmDeleteEvent.Delete, and the view is refreshed only when it returns true.
            if (!AnySelectedRows()) return;  //Nothing selected, nothing to undo

            if (frmDeleteEvent.Delete(SelectedObjects(), new BatchableList<IMovement>[] { this.mSource, this.bSource}))
            {
                this.UpdateView();
            }
        }

        #endregion

        #region Private Methods

        private void EditMovementOn(string groupId)
        {
            //Open the Edit Movement On form
            using (frmEditMovementOn movementForm = new frmEditMovementOn(groupId))
            {
                // Only an OK result syncs the list; a cancelled dialog leaves mSource and bSource
                // as they were.
                if (movementForm.ShowDialog() == DialogResult.OK)
                {
                    foreach (RalveLia.Data.Sheep.Movement movement in movementForm.Movements)
                    {
                        this.CheckListEntity(movement);
                    }

                    // CheckListEntity already refreshes once per movement, so this call is the
                    // only refresh when the dialog returns no movements.
                    this.UpdateView();
                }
            }
        }

        private void EditMovementOff(string groupId)
        {
            //Open the Edit Movement Off form
            using (frmEditMovementOff movementForm = new frmEditMovementOff(groupId))
            {
                if (movementForm.ShowDialog() == DialogResult.OK)
                {
                    foreach (RalveLia.Data.Sheep.Movement movement in movementForm.Movements)
                    {
                        this.CheckListEntity(movement);
                    }

                    this.UpdateView();
                }
            }
        }

        private void EditRelocate(string groupId)
        {
            //Open the Edit Relocate form
            using (frmEditRelocate relocateForm = new frmEditRelocate(groupId))
            {
                if (relocateForm.ShowDialog() == DialogResult.OK)
                {
                    // The relocate dialog returns Relocate items, which are passed to
                    // CheckListEntity as IMovement like the other movement types.
                    foreach (Relocate movement in relocateForm.Movements)
                    {
                        this.CheckListEntity(movement);
                    }

                    this.UpdateView();
                }
            }
        }

        private void EditMovementHolding(string groupId)
        {
            //Open the Edit Holding form
            using (frmEditMovementHolding movementForm = new frmEditMovementHolding(groupId))
            {
                if (movementForm.ShowDialog() == DialogResult.OK)
                {
                    foreach (RalveLia.Data.Sheep.Movement movement in movementForm.Movements)
                    {
                        this.CheckListEntity(movement);
                    }

                    this.UpdateView();
                }
            }
        }

        private void LiSendMovement()
        {
            // Needs exactly one row. The dialog's result is not checked, and the list is not
            // refreshed afterwards.
            if (this.SelectedRowCount() != 1) return;  //Nothing selected, nothing to Send

            using (frmQueueMovement liMovementDataForm = new frmQueueMovement(this.SelectedObject().GroupId))
            {
                liMovementDataForm.ShowDialog();
            }
        }

        private void MovementDocument()
        {
            if (SelectedRowCount() == 1)
            {
                // Without exactly one selected row, nothing happens and no message is shown.
                Create.MovementDocument(SelectedObject().GroupId);
            }
        }

        private void ReportTags()
        {
            if (this.SelectedRowCount() != 1) return;  //Nothing selected, nothing to open

            IMovement movement = this.SelectedObject();

            // The tag report uses a bundle loaded from the movement's GroupId and its TagStorage,
            // so both values must be set on the selected row.
            Create.Tags(TagBundleFactory.Load(movement.GroupId, movement.TagStorage, false));
        }

        #endregion

        #region Grid Functions

        /// <summary>
        /// Define the Grid layouts
        /// </summary>
        protected override GridLayoutTable DefaultLayout()
        {
            // Each column's position is the table's current Count, so the order of the Add calls
            // sets the column order. FlockName is 0, Holding 1, and so on up to MovementDirection
            // at 7. Only EventDate carries a sort indicator, which is ascending.
            GridLayoutTable lGridFormat = new GridLayoutTable();

            lGridFormat.Add("FlockName", false, lGridFormat.Count, 120, "Flock Name");
            lGridFormat.Add("Holding", false, lGridFormat.Count, 120, "Holding");
            lGridFormat.Add("EventDate", false, lGridFormat.Count, 90, "Movement Date", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending);
            lGridFormat.Add("Qty", false, lGridFormat.Count, 70, "Qty");
            lGridFormat.Add("SheepTypeId", false, lGridFormat.Count, 170, "Sheep Type");
            lGridFormat.Add("MovedFrom", false, lGridFormat.Count, 150, "Moved From");
            lGridFormat.Add("MovedTo", false, lGridFormat.Count, 150, "Moved To");
            lGridFormat.Add("MovementDirection", false, lGridFormat.Count, 150, "On/Off", true, false);

            return lGridFormat;
        }

        /// <summary>
        /// Applies context sensitive formatting to the Grid used to display the Items 
        /// The standard format is overwritten by this Function 
        /// 
        /// For example specific Grids might have specific Columns shown, various totals added
        /// </summary>
        /// <param name="grd"></param>
        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            // This replaces the standard formatting; the Event formatting is loaded first, then
            // the Transport formatting.
            GridFormat.Event.Load(grd);
            GridFormat.Transport.Load(grd);
        }
        #endregion

        #region Framework Functions

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first. Then the batch type is set, and the data is loaded and
            // wrapped before SetContextMenu attaches the toolbar menu.
            base.OnLoad(e);

            //Header & other display text
            this.batchtype = RalveLia.Data.Common.Enums.BatchType.SheepMovement;
            int lListingType = this.loadArgs.LoadType;

            heading = "All Movements ";

            #region ListingType dependent Create Data Listing and Headings

            // Every movement is loaded whatever the LoadType, which matches the fixed "All
            // Movements" heading. mSource must be set before MainList wraps it.
            this.mSource = IMovementFactory.LoadAll();
            this.MainList = new BindingListView<IMovement>(this.mSource);

            #endregion

            this.SetContextMenu(Toolbars);
        }

        protected override void ContextMenuPrep()
        {
            base.ContextMenuPrep();

            int lSelRows = this.SelectedRowCount();

            // These four tools act on one row only. For example, with 0 or 3 rows selected they
            // are disabled, which matches the guards in the methods they call.
            Toolbars.Tools["EditItem"].SharedProps.Enabled = lSelRows == 1;
            Toolbars.Tools["LiSendMovement"].SharedProps.Enabled = lSelRows == 1;
            Toolbars.Tools["MovementDocument"].SharedProps.Enabled = lSelRows == 1;
            Toolbars.Tools["ReportTags"].SharedProps.Enabled = lSelRows == 1;
        }

        #endregion



        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The base handles every key first. This switch then adds the movement-specific
            // actions, and keys that match no case do nothing more here.
            base.ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "LiSendMovement":
                    this.LiSendMovement();
                    break;

                case "HoldingRegister":
                    // The holding register report does not depend on the selection.
                    Create.HoldingRegister();
                    break;

                case "MovementDocument":
                    this.MovementDocument();
                    break;

                case "ReportTags":
                    this.ReportTags();
                    break;
            }
        }

        /// <summary>
        /// Check a Items's settings and update the list/batch sources as necessary.
        /// </summary>
        /// <param name="movement">The movement to edit</param>
        private void CheckListEntity(IMovement movement)
        {
            // A movement is matched to the list by comparing each item's PrimaryKey with the
            // movement's EventId. A deleted movement that is in the list is removed, and a live
            // movement that is not in the list is added. Every other case, including a deleted
            // movement that is not in the list, takes the replace branch.
            bool exists = !movement.IsDeleted;

            IMovement stored = this.mSource.FirstOrDefault(item => item.PrimaryKey == movement.EventId);

            if (!exists && (stored != null))
            {
                //Remove the movement from the list
                this.mSource.Remove(stored);
            }
            else if (exists && stored == null)
            {
                //Add the movement to the list
                this.mSource.Add(movement);
            }
            else
            {
                //Update the movement in the list/batches
                this.mSource.Replace(movement);
                // bSource can be null, so it is updated only when it exists. Adds and removals
                // touch mSource alone.
                this.bSource?.Replace(movement);
            }

            // Refreshes once per call, so an edit that returns three movements refreshes three
            // times, plus once more in the caller.
            this.UpdateView();
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed before the base form. The toolbar manager was
            // created with this container, so it is disposed along with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The ToolClick handler and ContextMenuPrep look up tools by their string keys. A key
        /// renamed in the designer must be renamed in those switch and index strings as well.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        /// <summary>
        /// Four dock areas hold the toolbars on each edge. Only the top area has height, 25 pixels,
        /// and the split container starts just below it.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        #endregion
    }
}
