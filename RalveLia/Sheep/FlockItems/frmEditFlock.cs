/*
 * Shows a flock's name, creation date, notes and per-sheep-type start totals in a tabbed dialog,
 * and saves them. The constructor loads the flock's existing start-total events into one binding
 * list. It pads that list with zero rows for missing sheep types and binds it to the grid, so grid
 * edits change the same Event objects that Save later writes. Validation checks the name and the
 * holding, and each control's Validating event runs the same check. Save copies the editors onto
 * the flock, stamps every start row, then updates the flock and the rows on one connection before
 * committing.
 */
using System;
using EventType = RalveLia.Data.Sheep.Enums.EventType;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using Connection = RalveLia.Data.Db.Farm.Connection;
using Event = RalveLia.Data.Sheep.Event;

namespace RalveLia.Sheep.FlockItems {
    public class frmEditFlock : EditTabForm {
        /// <summary>
        /// Shared by the constructor, the grid and Save, so the rows edited in the grid are exactly
        /// the rows Save writes.
        /// </summary>
        private readonly BindingList<Event> starts;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private PhsEditGrid gridStartTotals;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblStartHolding;
        private ValraLin.Controls.Editors.DateEditor dtpCreationDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFlockName;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel lblFlockName;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private HoldingDropDown ddHolding;

        /// <summary>
        /// The instance passed in is changed in place by Save, so the caller holding it sees the
        /// edited values.
        /// </summary>
        public Flock Flock { get; }

        public frmEditFlock(Flock flock) {

            InitializeComponent();

            this.Flock = flock;
            this.SetHeader("View/Edit Flock");

            this.txtFlockName.Text = this.Flock.FlockName;
            this.dtpCreationDate.Value = this.Flock.DateCreated;
            this.pnlNotes.Notes = this.Flock.Notes;

            // Only events of type StartTotal for this flock are loaded. The BindingList wrapper
            // lets the grid edit Qty on these objects directly.
            this.starts = new BindingList<Event>(EventFactory.LoadFlockEventType(this.Flock.FlockId, EventType.StartTotal));

            // Add a zero-quantity start row for each sheep type that has no START event yet, so
            // the grid always lists every type. A type id that appears twice in Globals.SheepTypes
            // gets only one row, because the first row added already matches.
            foreach(SheepType type in Globals.SheepTypes.Where(sType => this.starts.FirstOrDefault(item => item.SheepTypeId == sType.TypeId) == null)) {
                // For example, with sheep types A, B and C and a stored start only for A, rows for
                // B and C are added with Qty 0. Each new row gets its own GroupId, a Guid written
                // as 32 hex digits. Save fills in its holding and date.
                this.starts.Add(new Event {
                    FlockId = this.Flock.FlockId,
                    GroupId = Guid.NewGuid().ToString("N"),
                    EventType = EventType.StartTotal,
                    EventDate = Constants.BLANK_DATE,
                    SheepTypeId = type.TypeId,
                    Qty = 0
                });
            }

            // Binding happens after the padding, so the grid's first layout already sees one row
            // per type.
            this.gridStartTotals.DataSource = this.starts;

            // The initial holding is read from the first start row only. Save writes the same
            // holding to every start row, so they stay in step. With no rows, the drop-down stays
            // empty and validation will require a choice.
            if(this.starts.Count > 0) {
                this.ddHolding.HoldingId = this.starts.First().Holding;
            }

            // Only the caption changes. Code looking the tab up still uses the key "Basic".
            this.tbcTabs.Tabs["Basic"].Text = "Flock";
        }

        protected override bool Validation() {
            // Both checks always run, so every missing field is flagged in one pass.
            this.ClearAllErrors();
            FlockName_Validation();
            StartHolding_Validation();

            // The result comes from CheckAllValidation, called after both checks have added any
            // errors.
            return CheckAllValidation();
        }

        protected override void Save() {
            this.Status = "Preparing Save";

            this.Flock.FlockName = this.txtFlockName.Text;
            // An empty date picker is stored as Constants.BLANK_DATE. That value is then copied to
            // each start row's EventDate.
            this.Flock.DateCreated = this.dtpCreationDate.Empty ? Constants.BLANK_DATE : this.dtpCreationDate.Value;
            this.Flock.Notes = this.pnlNotes.Notes;
            // Every start row is stamped with the shared holding, the creation date and multiplier
            // 1, and is saved even when its quantity is zero.
            foreach(Event start in this.starts) {
                // Validation has already required a non-empty holding, so each row gets the chosen
                // id.
                start.Holding = this.ddHolding.HoldingId;
                start.EventDate = this.Flock.DateCreated;
                start.Multiplier = 1;
            }

            // The flock and all start rows are written on one connection. Commit is reached only
            // after every Update returns without throwing.
            using(var cn = Connection.DbConnection) {
                cn.Open(true);
                this.Status = "Updating Flock";
                // The flock is written before its start rows, all inside the open connection.
                this.Flock.Update();
                foreach(Event start in this.starts) {
                    start.Update();
                }
                cn.Commit();
            }
        }

        /// <summary>
        /// Sets up band 0 when the grid binds: SheepTypeId and Qty come first in that order, and
        /// the type column shows the list built from Globals.SheepTypes.
        /// </summary>
        private void gridStartTotals_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("SheepTypeId", "Qty");
            band.Columns["SheepTypeId"].CreateValueList(RalveLia.Data.Sheep.SheepTypeExtensions.ValuePairs(Globals.SheepTypes));
            band.Columns["Qty"].EditorComponent = band.CreateIntegerEditor(false, false);
            band.Columns["Qty"].StaticWidth(90);
            band.Columns["SheepTypeId"].Header.Caption = "Sheep Type";
            band.Columns["Qty"].Header.Caption = "Start";
            band.Columns["Qty"].CellAppearance.BackColor = Settings.Application.EditColour;
            // Rows are fixed at one per sheep type, so only Qty is editable.
            band.ViewOnly("SheepTypeId");
            // Column moving and swapping are blocked, so the layout set above stays fixed.
            e.Layout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }

        private void txtFlockName_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            FlockName_Validation();
        }

        private void ddStartHolding_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            StartHolding_Validation();
        }

        /// <summary>
        /// Runs from Validation and from the text box's Validating event, so one rule covers both
        /// save and leaving the field.
        /// </summary>
        private void FlockName_Validation() {
            // Clear this field's earlier error first, so a corrected value drops its message when
            // Validating fires again.
            ClearError(-1, this.txtFlockName);
            if(this.txtFlockName.Empty()) {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Flock name"), this.txtFlockName, this.lblFlockName);
            }
        }

        /// <summary>
        /// Mirrors FlockName_Validation for the holding drop-down, which is wired to its Validating
        /// event.
        /// </summary>
        private void StartHolding_Validation() {
            ClearError(-1, this.ddHolding);
            if(this.ddHolding.Empty) {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Initial holding"), this.ddHolding, this.lblStartHolding);
            }
        }

        /// <summary>
        /// The KeyUp handler shared by the name, date and holding editors. It passes the key to the
        /// base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// Releases the designer's components container, if it was created, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a Notes tab with pnlNotes to the base tab control. On the first tab it docks the
        /// section header and the detail panel at the top and lets the grid fill the rest. The
        /// grid's InitializeLayout handler and the editors' Validating and KeyUp handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.gridStartTotals = new PhsEditGrid();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ddHolding = new HoldingDropDown();
            this.lblStartHolding = new Infragistics.Win.Misc.UltraLabel();
            this.dtpCreationDate = new ValraLin.Controls.Editors.DateEditor();
            this.txtFlockName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlockName = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStartTotals)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCreationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlockName)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridStartTotals);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Notes";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 387);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 387);
            this.pnlNotes.TabIndex = 133;
            this.pnlNotes.TopVisible = false;
            // 
            // gridStartTotals
            // 
            this.gridStartTotals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridStartTotals.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridStartTotals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridStartTotals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridStartTotals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridStartTotals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridStartTotals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridStartTotals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridStartTotals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridStartTotals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridStartTotals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridStartTotals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridStartTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStartTotals.LayoutName = null;
            this.gridStartTotals.Location = new System.Drawing.Point(0, 112);
            this.gridStartTotals.Name = "gridStartTotals";
            this.gridStartTotals.PhsLayout = null;
            this.gridStartTotals.Size = new System.Drawing.Size(362, 275);
            this.gridStartTotals.TabIndex = 674;
            this.gridStartTotals.Text = "grid1";
            this.gridStartTotals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridStartTotals_InitializeLayout);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ddHolding);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblStartHolding);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpCreationDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtFlockName);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblHoldingNumber);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFlockName);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(362, 88);
            this.ultraPanel1.TabIndex = 675;
            // 
            // ddHolding
            // 
            this.ddHolding.Location = new System.Drawing.Point(128, 56);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "";
            this.ddHolding.Size = new System.Drawing.Size(232, 23);
            this.ddHolding.TabIndex = 3;
            this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddStartHolding_Validating);
            // 
            // lblStartHolding
            // 
            this.lblStartHolding.Location = new System.Drawing.Point(0, 56);
            this.lblStartHolding.Name = "lblStartHolding";
            this.lblStartHolding.Size = new System.Drawing.Size(120, 23);
            this.lblStartHolding.StyleSetName = "MandatoryLabel";
            this.lblStartHolding.TabIndex = 670;
            this.lblStartHolding.Text = "Initial Holding:";
            // 
            // dtpCreationDate
            // 
            this.dtpCreationDate.AutoSize = false;
            this.dtpCreationDate.DateButtons.Add(dateButton1);
            this.dtpCreationDate.Location = new System.Drawing.Point(128, 32);
            this.dtpCreationDate.Name = "dtpCreationDate";
            this.dtpCreationDate.NonAutoSizeHeight = 21;
            this.dtpCreationDate.NullDateLabel = "";
            this.dtpCreationDate.Size = new System.Drawing.Size(200, 23);
            this.dtpCreationDate.TabIndex = 2;
            this.dtpCreationDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtFlockName
            // 
            this.txtFlockName.AutoSize = false;
            this.txtFlockName.Location = new System.Drawing.Point(128, 8);
            this.txtFlockName.MaxLength = 40;
            this.txtFlockName.Name = "txtFlockName";
            this.txtFlockName.Size = new System.Drawing.Size(200, 23);
            this.txtFlockName.TabIndex = 1;
            this.txtFlockName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtFlockName.Validating += new System.ComponentModel.CancelEventHandler(this.txtFlockName_Validating);
            // 
            // lblHoldingNumber
            // 
            this.lblHoldingNumber.Location = new System.Drawing.Point(0, 32);
            this.lblHoldingNumber.Name = "lblHoldingNumber";
            this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
            this.lblHoldingNumber.StyleSetName = "OptionalLabel";
            this.lblHoldingNumber.TabIndex = 588;
            this.lblHoldingNumber.Text = "Creation Date:";
            // 
            // lblFlockName
            // 
            this.lblFlockName.Location = new System.Drawing.Point(8, 8);
            this.lblFlockName.Name = "lblFlockName";
            this.lblFlockName.Size = new System.Drawing.Size(112, 23);
            this.lblFlockName.StyleSetName = "MandatoryLabel";
            this.lblFlockName.TabIndex = 587;
            this.lblFlockName.Text = "Flock Name:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader1.TabIndex = 673;
            this.dialogSectionHeader1.Title = "Flock details && start totals";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // frmEditFlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditFlock";
            this.Text = "View/Edit Flock";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStartTotals)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpCreationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlockName)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
