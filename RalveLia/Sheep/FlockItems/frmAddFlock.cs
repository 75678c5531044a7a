/*
 * Runs an add-flock dialog that collects a flock name, an optional creation date, an initial
 * holding and a starting count for each sheep type. The grid is bound to rows built from
 * Globals.SheepTypes, and its unbound "Qty" column is added when the layout initializes. Name and
 * holding are checked both when the user leaves each control and in the Validation override,
 * through one shared mini-handler per field. Save builds the Flock, writes it, adds it to
 * Globals.SheepFlocks, then writes one StartTotal event per grid row and commits. The caller reads
 * the new flock through the Flock property.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using EventType = RalveLia.Data.Sheep.Enums.EventType;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Data;


namespace RalveLia.Sheep.FlockItems
{
	public class frmAddFlock : EditForm
	{		
		#region INSTANCE VARIABLES

        /// <summary>
        /// Owns the tooltip manager, which is created with this container and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFlockName;
        private Infragistics.Win.Misc.UltraLabel lblStartDate;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTip;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Grid.PhsEditGrid gridStartTotals;
        private ValraLin.Controls.Editors.DateEditor dtpCreationDate;
        private Infragistics.Win.Misc.UltraPanel pnlFlock;
        private Infragistics.Win.Misc.UltraLabel lblStartHolding;
        private HoldingDropDown ddHolding;
        private Infragistics.Win.Misc.UltraPanel pnlGridHeader;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblGridHeader;
        private Infragistics.Win.Misc.UltraLabel lblTop;


		#endregion
		#region CONSTRUCTION AND SET-UP

		public frmAddFlock()
		{
            // Must run first, because every line below uses controls that it creates.
            InitializeComponent();
            base.SetHeader("Add Flock");

            // Leaves the creation date blank when the form opens; its label is styled as optional
            // and no check ever runs on it.
            dtpCreationDate.Clear();

            // Gives one grid row per sheep type, in the order of Globals.SheepTypes; Save turns
            // these rows into start events.
            gridStartTotals.DataSource = new System.ComponentModel.BindingList<SheepType>(Globals.SheepTypes);

            ActiveControl = txtFlockName;
		}

		#endregion
		#region INTERFACE
        /// <summary>
        /// Set by Save, so it stays null until a save has run.
        /// </summary>
        public Flock Flock { get; private set; }

        #endregion
		#region PROCESSING

		/// <summary>
		/// Clears all errors first, so a field that was fixed since the last attempt no longer
		/// blocks the save. The creation date is never checked here.
		/// </summary>
		protected override bool Validation()
        {
            ClearAllErrors();

            FlockName_Validation();
            StartHolding_Validation();

            return CheckAllValidation();
        }

        /// <summary>
        /// Writes the flock, then one start event per grid row, inside one open-and-commit block.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            
            // A fresh Flock is built on every call, so the Flock property always holds the object
            // from the latest save.
            Flock = new Flock();
            Flock.FlockName = txtFlockName.Text;
            Flock.DateCreated = dtpCreationDate.Value;

            // The connection is disposed when this block exits, whether or not Commit was reached.
            using (var t = Farm.Connection.DbConnection)
            {
                t.Open(true);                

                Status = "Saving Flock";
                // Must run before the loop, because each event takes Flock.FlockId from this
                // write.
                Flock.Update();
                Globals.SheepFlocks.Add(Flock);

                // Every row becomes an event, including rows whose count was left at zero. With N
                // sheep types this writes N events.
                for (int i = 0; i < gridStartTotals.Rows.Count; i++)
                {
                    UltraGridRow r = gridStartTotals.Rows[i];
                    
                    Event ev = new Event();
                    ev.FlockId = Flock.FlockId;
                    // Each event gets its own new identifier, so no two start events share a
                    // GroupId. The "N" format gives 32 hex digits with no hyphens.
                    ev.GroupId = Guid.NewGuid().ToString("N");
                    ev.EventType = EventType.StartTotal;
                    // Every start event carries the flock's creation date, so all starting totals
                    // fall on the same day.
                    ev.EventDate = Flock.DateCreated;
                    // Reads cells by column key, so renaming "TypeId" or the unbound "Qty" column
                    // breaks the save.
                    ev.SheepTypeId = (int)r.GetCellValue("TypeId");
                    // Convert.ToInt32 turns a null cell value into 0.
                    ev.Qty = Convert.ToInt32(r.GetCellValue("Qty"));
                    ev.Multiplier = 1;
                    // All events share the single holding picked in the drop-down, which
                    // validation requires to be set.
                    ev.Holding = ddHolding.HoldingId;
                    ev.Update();
                }

                // Reached only after the flock and every event have been written, so they are
                // committed together.
                t.Commit();
            }            
        }

		#endregion
		#region GRID

        private void gridStartTotals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Band 0 holds the SheepType rows, and it is the only band this method changes.
            UltraGridBand b = e.Layout.Bands[0];

            // SheepType has no count field, so "Qty" is added as an unbound column and is read
            // back only in Save.
            b.Columns.Add("Qty", "Start");
            // Typing the column as int lets the integer editor and Convert.ToInt32 in Save handle
            // the entered counts.
            b.Columns["Qty"].DataType = typeof(int);

            // Any SheepType column not named here is not put in this order; "TypeName" comes first
            // and the count follows it.
            b.ColumnsShowInOrder("TypeName", "Qty");
            b.Columns["Qty"].EditorComponent = b.CreateIntegerEditor(false, false);
            b.Columns["Qty"].StaticWidth(90);

            b.Columns["TypeName"].Header.Caption = "Sheep Type";

            // The edit colour marks the count as the one column the user fills in.
            b.Columns["Qty"].CellAppearance.BackColor = Data.Settings.Application.EditColour;

            // Only the count is editable; the type list comes from Globals.SheepTypes.
            b.ViewOnly("TypeName");

            // Blocking moving and swapping keeps the "TypeName", "Qty" order set above.
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

		#endregion
		#region CONTROLS EVENTS

        #region VALIDATION
        /// <summary>
        /// Uses the same check as Validation, so leaving the field and saving report the same
        /// error.
        /// </summary>
        private void txtFlockName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {            
            FlockName_Validation();
        }

        /// <summary>
        /// Reruns the same holding check that Validation uses, so the error shows as soon as focus
        /// leaves the drop-down.
        /// </summary>
        private void ddStartHolding_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {            
            StartHolding_Validation();
        }
        #endregion
        #region VALIDATION MINI-HANDLER

        /// <summary>
        /// Clears this field's earlier error before checking it again, so a stale error never stays
        /// after the name is filled in. A new error is tied to both the text box and its label.
        /// </summary>
        void FlockName_Validation()
        {
            ClearError(-1, txtFlockName);

            if (txtFlockName.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Flock name", ValraLin.Data.Validation.Severity.Error), 
                    txtFlockName, lblFlock);
            }
        }

        /// <summary>
        /// Follows the same clear-then-check pattern as the name check, using the drop-down's Empty
        /// property instead of a method.
        /// </summary>
        void StartHolding_Validation()
        {
            ClearError(-1, ddHolding);

            if (ddHolding.Empty)
            {
                AddError(-1, ValidationMessage.MissingEnter("Initial holding", ValraLin.Data.Validation.Severity.Error),
                    ddHolding, lblStartHolding);
            }
        }
        #endregion
        /// <summary>
        /// Hooked to KeyUp on the name, date and holding controls, and hands each key to the base
        /// form's navigation.
        /// </summary>
        void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

		#endregion
		#region CONTROLS

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.dtpCreationDate = new ValraLin.Controls.Editors.DateEditor();
            this.txtFlockName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblStartDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridStartTotals = new ValraLin.Grid.PhsEditGrid();
            this.pnlGridHeader = new Infragistics.Win.Misc.UltraPanel();
            this.lblGridHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFlock = new Infragistics.Win.Misc.UltraPanel();
            this.lblStartHolding = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ddHolding = new Contacts.HoldingItems.HoldingDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCreationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlockName)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStartTotals)).BeginInit();
            this.pnlGridHeader.ClientArea.SuspendLayout();
            this.pnlGridHeader.SuspendLayout();
            this.pnlFlock.ClientArea.SuspendLayout();
            this.pnlFlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // dtpCreationDate
            // 
            this.dtpCreationDate.AutoSize = false;
            this.dtpCreationDate.DateButtons.Add(dateButton2);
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
            // lblStartDate
            // 
            this.lblStartDate.Location = new System.Drawing.Point(0, 32);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(120, 23);
            this.lblStartDate.StyleSetName = "OptionalLabel";
            this.lblStartDate.TabIndex = 588;
            this.lblStartDate.Text = "Creation Date:";
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(8, 8);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(112, 23);
            this.lblFlock.StyleSetName = "MandatoryLabel";
            this.lblFlock.TabIndex = 587;
            this.lblFlock.Text = "Flock Name:";
            // 
            // ToolTip
            // 
            this.ToolTip.ContainingControl = this;
            this.ToolTip.InitialDelay = 250;
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridStartTotals);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlGridHeader);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlFlock);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 156;
            this.pnlBasicDetails.Tag = "1";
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
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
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
            this.gridStartTotals.Location = new System.Drawing.Point(0, 152);
            this.gridStartTotals.Name = "gridStartTotals";
            this.gridStartTotals.PhsLayout = null;
            this.gridStartTotals.Size = new System.Drawing.Size(368, 264);
            this.gridStartTotals.TabIndex = 667;
            this.gridStartTotals.Text = "grid1";
            this.gridStartTotals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridStartTotals_InitializeLayout);
            // 
            // pnlGridHeader
            // 
            // 
            // pnlGridHeader.ClientArea
            // 
            this.pnlGridHeader.ClientArea.Controls.Add(this.lblGridHeader);
            this.pnlGridHeader.ClientArea.Controls.Add(this.lblBottom);
            this.pnlGridHeader.ClientArea.Controls.Add(this.lblTop);
            this.pnlGridHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridHeader.Location = new System.Drawing.Point(0, 112);
            this.pnlGridHeader.Name = "pnlGridHeader";
            this.pnlGridHeader.Size = new System.Drawing.Size(368, 40);
            this.pnlGridHeader.TabIndex = 674;
            // 
            // lblGridHeader
            // 
            this.lblGridHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGridHeader.Location = new System.Drawing.Point(0, 1);
            this.lblGridHeader.Name = "lblGridHeader";
            this.lblGridHeader.Size = new System.Drawing.Size(368, 38);
            this.lblGridHeader.StyleSetName = "PanelHeader";
            this.lblGridHeader.TabIndex = 1;
            this.lblGridHeader.Text = "Please enter the starting totals for each sheep type\r\non the date you want your " +
    "records to begin";
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 39);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(368, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 2;
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(368, 1);
            this.lblTop.StyleSetName = "CustomControlDivider";
            this.lblTop.TabIndex = 0;
            // 
            // pnlFlock
            // 
            // 
            // pnlFlock.ClientArea
            // 
            this.pnlFlock.ClientArea.Controls.Add(this.ddHolding);
            this.pnlFlock.ClientArea.Controls.Add(this.lblStartHolding);
            this.pnlFlock.ClientArea.Controls.Add(this.dtpCreationDate);
            this.pnlFlock.ClientArea.Controls.Add(this.txtFlockName);
            this.pnlFlock.ClientArea.Controls.Add(this.lblStartDate);
            this.pnlFlock.ClientArea.Controls.Add(this.lblFlock);
            this.pnlFlock.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFlock.Location = new System.Drawing.Point(0, 24);
            this.pnlFlock.Name = "pnlFlock";
            this.pnlFlock.Size = new System.Drawing.Size(368, 88);
            this.pnlFlock.TabIndex = 672;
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
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 622;
            this.dialogSectionHeader1.Title = "Enter flock details && start totals";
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
            // frmAddFlock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddFlock";
            this.Text = "Add Flock";
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpCreationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlockName)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStartTotals)).EndInit();
            this.pnlGridHeader.ClientArea.ResumeLayout(false);
            this.pnlGridHeader.ResumeLayout(false);
            this.pnlFlock.ClientArea.ResumeLayout(false);
            this.pnlFlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Releases the components container, and with it the tooltip manager, before the base form
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
