/*
 * Shows the ScotMoves death applications from a list the caller supplies in a filterable grid, and
 * lets the user act on them from a context menu and a send button. The constructor binds the grid
 * to a BindingListView over that list, and each change in the filter strip replaces the view's
 * filter string. Menu clicks reach ToolbarsManager_ToolClick, which picks an action by tool key:
 * either a local one (send selected, mark passports returned, print death letters) or an inherited
 * SmBasePanel member. The actions that change records reload the affected rows and then raise
 * OnNotificationChange and OnApplicationCountChanged. Grid layout, row, mouse, sort and legend
 * events are passed on to SmBasePanel helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using RalveLia.Cattle.Reports;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using ScotMovesApplicationType = RalveLia.Data.WebServices.ScotEid.ScotMoves.SmApplicationType;
using ApplicationStatus = RalveLia.Data.WebServices.ScotEid.ScotMoves.SmApplicationStatus;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Cattle.ScotEid.ScotMoves.Legends;
using Infragistics.Win.UltraWinGrid;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Panels
{
    /// <summary>
    /// The applications and viewApplications fields assigned in the constructor are inherited from
    /// SmBasePanel, because this class declares neither.
    /// </summary>
    public class SmDeathPanel : SmBasePanel
    {
        /// <summary>
        /// The tooltip manager and the toolbars manager are built with this container, so Dispose
        /// releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        protected ValraLin.Grid.PhsGrid gridMovement;
        protected ValraLin.Filter.Strip ftrMovement;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.Buttons.ImageButton btnLegend;
        private ValraLin.Controls.Buttons.ImageButton btnSendMovements;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;


        /// <summary>
        /// InitializeComponent has to run first, because the lines after it set properties on the
        /// grid, filter strip and legend button that it creates.
        /// </summary>
        public SmDeathPanel(List<ISmApplication> applications)
        {
            InitializeComponent();
            
            this.applications = applications;

            // The layout name is the full type name, so this panel's saved grid layout is kept
            // apart from other SmBasePanel grids.
            gridMovement.LayoutName = GetType().ToString();
            // The grid binds to a view over the caller's list and does not copy it. The send
            // button later reads that same list, including rows hidden by the filter.
            gridMovement.DataSource = viewApplications = new BindingListView<ISmApplication>(applications);
            btnLegend.Appearance.Image = ValraLin.Images.Size32x32.Normal.Legend;

            // The fixed filter is always combined with whatever the user picks in the strip, so
            // the grid only shows death applications with a status of 99 or less.
            ftrMovement.FixedFilter = String.Format("ApplicationType = {0} AND ApplicationStatus <= 99", (Int32)ScotMovesApplicationType.Death);
        }

        /// <summary>
        /// Grid.Selected and Grid.Rows in the actions below go through this override to reach
        /// gridMovement.
        /// </summary>
        protected override ValraLin.Grid.PhsGrid Grid  { get { return gridMovement; } }

        /// <summary>
        /// Gives the base class the strip that carries the fixed death filter set in the
        /// constructor.
        /// </summary>
        protected override ValraLin.Filter.Strip Filter  { get { return ftrMovement; } }



        /// <summary>
        /// Supplies the death-specific legend control when the base class asks for one.
        /// </summary>
        protected override Control CreateLegend()
        {
            return new DeathLegend();
        }
        

        /// <summary>
        /// No status check is made here, unlike btnSendMovements_Click, so selected rows of any
        /// status are passed on.
        /// </summary>
        private void SendSelected()
        {
            // The selected rows are passed in selection order. If nothing is selected, an empty
            // list is passed to OnSendApplications.
            OnSendApplications(Grid.Selected.Rows.OfType<UltraGridRow>().Select(row => (ISmApplication)row.ListObject).ToList());
        }


        /// <summary>
        /// Marks every selected application PassportReturned after the user confirms, saves all of
        /// them under one commit, and then refreshes the grid and the counts.
        /// </summary>
        private void PassportReturned()
        {
            // With nothing selected the method returns before any prompt, so no empty confirmation
            // is ever shown.
            if (Grid.Selected.Rows.Count == 0)
                return;

            List<ISmApplication> applications = Grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (ISmApplication)item.ListObject).ToList();
            
            // A stronger warning is shown when the selection includes applications still marked
            // NotSentToScotMoves. For example, 5 selected with 2 unsent gives "mark the 5
            // passports... includes 2 applications". Declining either prompt leaves every record
            // unchanged.
            if (applications.Any(item => item.ApplicationStatus == ApplicationStatus.NotSentToScotMoves))
            {
                if (PhsMessageDialog.Show("Passport Returned", String.Format("Are you sure you want to mark the {0} passports as returned?\n\nNote: This includes {1} applications that have not been sent to ScotMoves+", applications.Count, applications.Count(item => item.ApplicationStatus == ApplicationStatus.NotSentToScotMoves)), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
            }
            else
            {
                if (PhsMessageDialog.Show("Passport Returned", String.Format("Are you sure you want to mark the {0} passports as returned?", applications.Count), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }

            // The using block disposes the connection whether the commit runs or an Update throws.
            using (PhsConnection con = Farm.Connection.DbConnection)
            {
                // Open(true) appears to start a transaction that the Commit below finishes. Every
                // selected row is then written under one commit. If an Update throws, the Commit
                // is skipped and the status changes are not committed.
                con.Open(true);

                foreach (ISmApplication application in applications)
                {
                    // The status is set on the bound objects themselves, so the grid reload below
                    // shows the new value without fetching the list again.
                    application.ApplicationStatus = ApplicationStatus.PassportReturned;
                    ((DataItem)application).Update();                    
                }

                con.Commit();
            }

            // The reload runs only after the commit, so the rows show the saved status. The
            // notification and count events follow so the parent can update its badges.
            Grid.Rows.Refresh(RefreshRow.ReloadData);
            OnNotificationChange();
            OnApplicationCountChanged();
        }

        
        /// <summary>
        /// Opens frmPrintDeath for the selected rows and, only when it returns OK, refreshes those
        /// rows and prints letters for their movements.
        /// </summary>
        private void PrintDeathNotificationLetter()
        {
            // With no selection the dialog is not opened and no letters are printed.
            if (Grid.Selected.Rows.Count == 0)
                return;

            List<UltraGridRow> rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
            // This cast is to the concrete SmApplication, not just the interface, because
            // frmPrintDeath and the letter report need its Movement. A row bound to another
            // ISmApplication implementation would throw here.
            List<SmApplication> list = rows.Select(item => (SmApplication)item.ListObject).ToList();

            // The using block disposes the dialog after ShowDialog returns, whichever button
            // closed it.
            using (frmPrintDeath form = new frmPrintDeath(list))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Rows are refreshed only when the dialog returns OK. After Cancel the grid
                    // keeps the values it had before.
                    foreach (UltraGridRow row in rows)
                        row.Refresh(RefreshRow.ReloadData);

                    UpdateView();
                    OnNotificationChange();
                    OnApplicationCountChanged();
                    // The letters are built from the same list the dialog was given, after the
                    // grid and the counts are refreshed.
                    Create.DeathNotificationLetter(list.Select(item => item.Movement).ToList(), 9002);
                }
            }
        }


        /// <summary>
        /// If no application in the list is both a death and unsent, an empty list is passed to
        /// OnSendApplications.
        /// </summary>
        private void btnSendMovements_Click(object sender, EventArgs e)
        {
            // This sends every unsent death application in the full list, not just the filtered or
            // selected rows. The fixed filter below hides nothing from this button.
            OnSendApplications(applications.Where(item => item.ApplicationType == ScotMovesApplicationType.Death && item.ApplicationStatus == ApplicationStatus.NotSentToScotMoves).ToList());
        }


        #region Grid event handlers

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The animal columns are formatted first, then the application columns, and
            // InitializeGrid runs last. This lets the base class work on columns that are already
            // formatted.
            GridFormat.Animal.Load(Grid, "");
            GridFormat.ScotEid.SmApplication.Load(Grid);
            InitializeGrid(e);
        }


        /// <summary>
        /// Each row is handed to the base InitializeRow as the grid creates or reloads it,
        /// including during the ReloadData refreshes above.
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            InitializeRow(e);
        }

        /// <summary>
        /// Passed on to the base class. The grid's right-click menu itself is attached in
        /// InitializeComponent through SetContextMenuUltra.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            GridMouseUp(sender, e);
        }


        /// <summary>
        /// Sort changes go to the base handler, which holds the panel's sort behaviour.
        /// </summary>
        private void grid_AfterSortChange(object sender, BandEventArgs e)
        {
            GridAfterSortChange(sender, e);
        }


        /// <summary>
        /// Double-clicks go to the base handler, so this panel adds nothing of its own for them.
        /// </summary>
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            GridDoubleClickRow(sender, e);
        }

        #endregion

        #region Filter event handlers

        private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // Only the user's filter string is passed in here. The view is never given the strip's
            // fixed filter.
            viewApplications.Filter = e.FilterString;
        }

        #endregion

        #region Legend event handlers

        /// <summary>
        /// Both legend hover events are passed on to the base class, which shows or hides the
        /// control returned by CreateLegend.
        /// </summary>
        private void btnLegend_MouseEnter(object sender, EventArgs e)
        {
            Legend_MouseEnter(sender, e);
        }

        private void btnLegend_MouseLeave(object sender, EventArgs e)
        {
            Legend_MouseLeave(sender, e);
        }

        #endregion

        #region Toolbar menu event handlers

        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The keys here must match the tool keys set up in InitializeComponent. An unknown key
            // is ignored without any message.
            switch (e.Tool.Key)
            {
                // Opens the animal record through the inherited EditAnimal for the current
                // selection.
                case "EditAnimal":
                    EditAnimal();
                    break;

                // The death event is edited through the inherited EditEvent.
                case "EditDeath":
                    EditEvent();
                    break;

                case "SendSelected":
                    SendSelected();
                    break;

                case "PassportReturned":
                    PassportReturned();
                    break;

                case "PrintDeathNotificationLetter":
                    PrintDeathNotificationLetter();
                    break;

                // SentApplication and RemoveApplication are inherited members, so their checks and
                // prompts are not defined in this class.
                case "SentApplication":
                    SentApplication();
                    break;

                case "RemoveApplication":
                    RemoveApplication();
                    break;

                // Grid setup goes to the inherited ChangeLayout, which works with the layout named
                // in the constructor.
                case "GridSetup":
                    ChangeLayout();
                    break;
            }
        }

        #endregion


        
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here; the controls added to this panel are left to
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Send movement notifications", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SentApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MovementMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PassportReturned");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsManagement");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SentApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PassportReturned");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintDeathNotificationLetter");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintDeathNotificationLetter");
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnSendMovements = new ValraLin.Controls.Buttons.ImageButton();
            this.gridMovement = new ValraLin.Grid.PhsGrid();
            this.ftrMovement = new ValraLin.Filter.Strip();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.btnLegend = new ValraLin.Controls.Buttons.ImageButton();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovement)).BeginInit();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // btnSendMovements
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendMovements.Appearance = appearance1;
            this.btnSendMovements.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendMovements.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSendMovements.Location = new System.Drawing.Point(0, 0);
            this.btnSendMovements.Name = "btnSendMovements";
            this.btnSendMovements.Padding = new System.Drawing.Size(2, 0);
            this.btnSendMovements.RightLine = true;
            this.btnSendMovements.Size = new System.Drawing.Size(32, 32);
            this.btnSendMovements.StyleSetName = "NextButton";
            this.btnSendMovements.TabIndex = 10;
            this.btnSendMovements.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Send movement notifications";
            this.ToolTipController.SetUltraToolTip(this.btnSendMovements, ultraToolTipInfo1);
            this.btnSendMovements.Click += new System.EventHandler(this.btnSendMovements_Click);
            // 
            // gridMovement
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridMovement, "MovementMenu");
            this.gridMovement.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMovement.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMovement.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridMovement.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMovement.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridMovement.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMovement.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMovement.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMovement.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMovement.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMovement.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMovement.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMovement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMovement.LayoutName = null;
            this.gridMovement.Location = new System.Drawing.Point(0, 54);
            this.gridMovement.Name = "gridMovement";
            this.gridMovement.PhsLayout = null;
            this.gridMovement.Size = new System.Drawing.Size(800, 546);
            this.gridMovement.TabIndex = 24;
            this.gridMovement.Text = "grid1";
            this.gridMovement.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridMovement.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.gridMovement.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.gridMovement.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridMovement.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrMovement
            // 
            this.ftrMovement.BackColor = System.Drawing.Color.White;
            this.ftrMovement.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrMovement.FixedFilter = "";
            this.ftrMovement.Location = new System.Drawing.Point(0, 32);
            this.ftrMovement.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrMovement.Name = "ftrMovement";
            this.ftrMovement.Size = new System.Drawing.Size(800, 22);
            this.ftrMovement.TabIndex = 25;
            this.ftrMovement.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            // 
            // ultraPanel7
            // 
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.btnLegend);
            this.ultraPanel7.ClientArea.Controls.Add(this.btnSendMovements);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(800, 32);
            this.ultraPanel7.TabIndex = 26;
            // 
            // btnLegend
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLegend.Appearance = appearance5;
            this.btnLegend.Cursor = System.Windows.Forms.Cursors.Help;
            this.btnLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLegend.ImageSize = new System.Drawing.Size(24, 24);
            this.btnLegend.LeftLine = true;
            this.btnLegend.Location = new System.Drawing.Point(768, 0);
            this.btnLegend.Name = "btnLegend";
            this.btnLegend.Padding = new System.Drawing.Size(2, 0);
            this.btnLegend.Size = new System.Drawing.Size(32, 32);
            this.btnLegend.StyleSetName = "Toolbar";
            this.btnLegend.TabIndex = 12;
            this.btnLegend.TabStop = false;
            this.btnLegend.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnLegend.MouseEnter += new System.EventHandler(this.btnLegend_MouseEnter);
            this.btnLegend.MouseLeave += new System.EventHandler(this.btnLegend_MouseLeave);
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            appearance6.FontData.BoldAsString = "True";
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool1.SharedPropsInternal.Caption = "View/Edit Animal...";
            buttonTool2.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool1.SharedPropsInternal.Caption = "Management";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            buttonTool5.SharedPropsInternal.Caption = "Remove Application...";
            buttonTool6.SharedPropsInternal.Caption = "Send Selected...";
            popupMenuTool2.SharedPropsInternal.Caption = "MovementMenu";
            buttonTool9.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool11.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool11});
            buttonTool12.SharedPropsInternal.Caption = "View/Edit Death...";
            buttonTool13.SharedPropsInternal.Caption = "Sent Application...";
            buttonTool14.SharedPropsInternal.Caption = "Passport Returned...";
            popupMenuTool5.SharedPropsInternal.Caption = "Reports";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15});
            buttonTool16.SharedPropsInternal.Caption = "Death Notification Letter...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool1,
            buttonTool5,
            buttonTool6,
            popupMenuTool2,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            popupMenuTool5,
            buttonTool16});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _SubForm_Toolbars_Dock_Area_Top
            // 
            this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 0);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 600);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Left
            // 
            this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 600);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 0);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 600);
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // SmDeathPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridMovement);
            this.Controls.Add(this.ftrMovement);
            this.Controls.Add(this.ultraPanel7);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "SmDeathPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gridMovement)).EndInit();
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
