/*
 * Shows one animal's status history in a grid and lets the user add, edit and delete entries. The
 * constructor merges manual alterations and event-derived rows into one list. That list is wrapped
 * in a BindingListView that the grid binds to, and each change to the list is followed by
 * UpdateView so the grid shows it. Clicks on the Edit or Remove column go to EditStatus or
 * DeleteStatus, which first check read-only access and then branch on ChangeReason. The filter
 * strip is attached in InitializeLayout and sets the view's filter string, so filtering never
 * changes the underlying list.
 */
using System;
using Size16x16 = ValraLin.Images.Size16x16;
using Size24x24 = ValraLin.Images.Size24x24;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Images;

namespace RalveLia.Cattle.StatusAlterationItems
{
    public class frmStatusAlteration : EditForm
    {
        /// <summary>
        /// The grid's data source, wrapping alterations. Code that changes alterations directly
        /// must call UpdateView afterwards, or the grid keeps showing the old rows.
        /// </summary>
        private readonly BindingListView<StatusAlteration> view;
        /// <summary>
        /// Holds both manual and event-derived rows. Adding and removing go through this list, not
        /// through the view.
        /// </summary>
        private readonly List<StatusAlteration> alterations;
        /// <summary>
        /// Used to load the history here and passed to the add dialog, so new entries belong to the
        /// same animal.
        /// </summary>
        private readonly int animalId;

        public frmStatusAlteration(int animalId)
        {
            // Must run first, because it creates gridMain, btnAddStatus and filter, which the
            // lines below use.
            InitializeComponent();
            this.animalId = animalId;

            SetHeader("Status History");

            btnAddStatus.LoadImages(Size24x24.Normal.Add, Size24x24.Hot.Add);

            // Manual changes and calving-event status changes are merged into one list. Rows with
            // reason CalfEvent come from the event history.
            alterations = StatusAlterationFactory.LoadAnimal(animalId);
            alterations.AddRange(EventFactory.LoadAnimalStatusHistory(animalId));

            // These named appearances are looked up by key in InitializeRow. They are created
            // before DataSource is assigned, because binding is what starts row initialisation.
            gridMain.CreateAppearance("Trash", Color.White, Size16x16.Normal.Trash);
            gridMain.CreateAppearance("Event", Color.White, Color.DarkSlateGray);

            gridMain.DataSource = view = new BindingListView<StatusAlteration>(alterations);
        }

        private void AddStatus()
        {
            // Read-only users are turned away silently, with no message.
            if(Authentication.IsReadOnly())
                return;

            using(var frm = new frmAddStatusAlteration(animalId))
            {
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    // The list is changed directly, not through the view, so UpdateView is needed
                    // to show the new row.
                    alterations.Add(frm.Alteration);
                    view.UpdateView();
                }
            }
        }

        /// <summary>
        /// Chooses the editor by row type. Event rows open the event editor, and all other rows
        /// open the alteration editor, which changes the row object in place.
        /// </summary>
        private void EditStatus(StatusAlteration alteration)
        {
            if(Authentication.IsReadOnly())
                return;
            
            if(alteration.ChangeReason == StatusAlterationReason.Event)
            {
                // For calving-event rows, StatusAlterationId is passed to EventFactory.Load, so it
                // identifies the event rather than a manual alteration.
                var calfEvent = EventFactory.Load(alteration.StatusAlterationId);

                using(var frm = new frmEditStatusEvent(calfEvent))
                {
                    if(frm.ShowDialog() == DialogResult.OK)
                    {
                        // The row is not reloaded after the event is edited, so only the status is
                        // copied back from the event. Other changed event fields stay stale in the
                        // grid.
                        alteration.NewCattleStatus = calfEvent.CattleStatusAtEvent;

                        view.UpdateView();
                    }
                }
            }
            else
            {
                // The dialog edits this same alteration object, so on OK a view refresh is enough
                // and nothing is added or replaced.
                using(var frm = new frmEditStatusAlteration(alteration))
                {
                    if(frm.ShowDialog() == DialogResult.OK)
                    {
                        view.UpdateView();
                    }
                }
            }
        }

        /// <summary>
        /// Checks run in order: read-only access, then event rows, then user confirmation. Only
        /// after all three pass is anything deleted.
        /// </summary>
        private void DeleteStatus(StatusAlteration alteration)
        {
            if(Authentication.IsReadOnly())
                return;

            // Calving-event changes can never be deleted here. InitializeRow also gives them no
            // trash icon.
            if(alteration.ChangeReason == StatusAlterationReason.Event)
                return;
            
            // The date is shown day first, with two-digit day and month and a four-digit year. Any
            // answer other than Yes leaves the row untouched.
            if(PhsMessageDialog.Show("Delete Status History", $"Are you sure you want to delete status {CattleStatus.ToString(alteration.NewCattleStatus)} from {alteration.ChangeDate:dd/MM/yyyy}?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The change is deleted from storage before the local list is touched. If
            // DeleteAndUpdate throws, the row stays visible.
            alteration.DeleteAndUpdate();

            alterations.Remove(alteration);
            view.UpdateView();

            // The success message is shown only after storage, the list and the view have all been
            // updated.
            PhsMessageDialog.Show("Delete Status History", "Status deleted successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #region - Non-generated methods -

        /// <summary>
        /// Only forwards the click. AddStatus does the read-only check, so the button itself stays
        /// enabled for every user.
        /// </summary>
        private void btnAddStatus_Click(object sender, EventArgs e)
        {
            AddStatus();
        }

        /// <summary>
        /// Builds the single band's columns. The filter strip is attached at the end, so it sees
        /// the final columns.
        /// </summary>
        private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // The key "Remove" must match the key used in InitializeRow and ClickCell. Renaming it
            // in one place breaks the trash icon or deletion.
            var columnRemove = band.Columns.Add("Remove", "");
            // This unbound column holds no data and only shows the trash image set in
            // InitializeRow.
            columnRemove.DataType = typeof(EmptyType);
            columnRemove.StaticWidth(24);
            columnRemove.CellActivation = Activation.NoEdit;
            columnRemove.TabStop = false;
            columnRemove.CellAppearance.ImageHAlign = HAlign.Center;
            columnRemove.CellAppearance.Cursor = Cursors.Hand;

            band.AddColumnEdit();

            // The "Edit" and "Remove" keys listed here are the same keys that ClickCell switches
            // on.
            band.ColumnsShowInOrder("ChangeDate", "NewCattleStatus", "ChangeReason", "EventType", "Edit", "Remove");

            band.Columns["ChangeDate"].StaticWidth(95);
            band.Columns["NewCattleStatus"].StaticWidth(130);
            band.Columns["EventType"].StaticWidth(100);

            band.Columns["ChangeDate"].Header.Caption = "Date";
            band.Columns["NewCattleStatus"].Header.Caption = "Status";
            band.Columns["ChangeReason"].Header.Caption = "Reason";
            band.Columns["EventType"].Header.Caption = "Event";

            // Value lists turn the stored status, reason and event codes into display text in
            // these columns.
            band.Columns["NewCattleStatus"].CreateValueList(CattleStatus.ValuePairs());
            band.Columns["ChangeReason"].CreateValueList(StatusAlterationReason.ValuePairs());
            band.Columns["EventType"].CreateValueList(EventType.ValuePairsAndEmpty(" "));

            // Marks ChangeDate as sorted ascending, so rows open oldest first. Users can still
            // click headers to sort on several columns.
            band.Columns["ChangeDate"].SortIndicator = SortIndicator.Ascending;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;

            // The filter strip is attached once the band's columns and value lists exist.
            filter.Grid = gridMain;
        }

        /// <summary>
        /// Runs for each bound row. It sets the whole row's appearance for event rows, or only the
        /// Remove cell's appearance for other rows.
        /// </summary>
        private void gridMain_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var alteration = (StatusAlteration)e.Row.ListObject;

            // Only manual changes get the trash icon. Calving-event rows are shaded across the
            // whole row instead.
            if(alteration.ChangeReason != StatusAlterationReason.Event)
            {
                e.Row.Cells["Remove"].Appearance = gridMain.DisplayLayout.Appearances["Trash"];
            }
            else
            {
                e.Row.Appearance = gridMain.DisplayLayout.Appearances["Event"];
            }
        }

        /// <summary>
        /// Handles only right clicks. The row under the cursor becomes the active, selected row
        /// before any context action uses it.
        /// </summary>
        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;

            if(e.Button != MouseButtons.Right)
                return;

            // Finds the row under the cursor, if any. Right-clicking empty space or a header
            // leaves the selection alone.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            if(row != null)
            {
                // An already selected row keeps the current multi-selection. Any other row
                // replaces it.
                if(!row.Selected)
                {
                    grid.Selected.Rows.Clear();
                }

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        /// <summary>
        /// Clicks on any column other than Edit or Remove are ignored. The row's ListObject is the
        /// same StatusAlteration instance held in alterations.
        /// </summary>
        private void gridMain_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch(e.Cell.Column.Key)
            {
                case "Edit":
                    EditStatus((StatusAlteration)e.Cell.Row.ListObject);
                    break;
                case "Remove":
                    DeleteStatus((StatusAlteration)e.Cell.Row.ListObject);
                    break;
            }
        }

        /// <summary>
        /// Each change replaces the previous filter string on the view.
        /// </summary>
        private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Filtering applies to the view only. The underlying list keeps every row.
            view.Filter = e.FilterString;
        }

        #endregion

        #region /// Designer Code ///

        /// <summary>
        /// Stays null unless designer components are added. Dispose checks for null before
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        protected PhsGrid gridMain;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ImageButton btnAddStatus;
        private ValraLin.Filter.Strip filter;

        /// <summary>
        /// Designer layout. The SetChildIndex calls at the end set the docking order: the header,
        /// toolbar panel and filter stack at the top, and the grid fills the space left over.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Status", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.gridMain = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnAddStatus = new ValraLin.Controls.Buttons.ImageButton();
            this.filter = new ValraLin.Filter.Strip();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(534, 48);
            // 
            // gridMain
            // 
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.LayoutName = null;
            this.gridMain.Location = new System.Drawing.Point(0, 126);
            this.gridMain.Name = "gridMain";
            this.gridMain.PhsLayout = null;
            this.gridMain.Size = new System.Drawing.Size(534, 336);
            this.gridMain.TabIndex = 651;
            this.gridMain.Text = "grid1";
            this.gridMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMain_InitializeLayout);
            this.gridMain.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridMain_InitializeRow);
            this.gridMain.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridMain_ClickCell);
            this.gridMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridMain_MouseUp);
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 48);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(534, 24);
            this.dialogSectionHeader9.TabIndex = 650;
            this.dialogSectionHeader9.Title = "Status History";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddStatus);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 72);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(534, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 656;
            // 
            // btnAddStatus
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddStatus.Appearance = appearance4;
            this.btnAddStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddStatus.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddStatus.Location = new System.Drawing.Point(0, 0);
            this.btnAddStatus.Name = "btnAddStatus";
            this.btnAddStatus.RightLine = true;
            this.btnAddStatus.Size = new System.Drawing.Size(32, 32);
            this.btnAddStatus.StyleSetName = "Toolbar";
            this.btnAddStatus.TabIndex = 0;
            toolTipInfo3.ToolTipText = "Add Status";
            this.ToolTipController.SetUltraToolTip(this.btnAddStatus, toolTipInfo3);
            this.btnAddStatus.Click += new System.EventHandler(this.btnAddStatus_Click);
            // 
            // filter
            // 
            this.filter.BackColor = System.Drawing.Color.White;
            this.filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.filter.FixedFilter = "";
            this.filter.Location = new System.Drawing.Point(0, 104);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(534, 22);
            this.filter.TabIndex = 680;
            this.filter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            // 
            // frmStatusAlteration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(534, 510);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.filter);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.dialogSectionHeader9);
            this.Name = "frmStatusAlteration";
            this.SaveText = "";
            this.Text = "Status History";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.dialogSectionHeader9, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.Controls.SetChildIndex(this.filter, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
