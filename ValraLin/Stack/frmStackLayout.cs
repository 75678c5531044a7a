/*
 * Lets the user pick which stack panels are shown and see each panel's type, editing the StackItem
 * list of a StackLayout in place. The constructor takes a JSON snapshot of the saved items and
 * then reconciles the list with the creator's candidates by Index. After that it binds the grid to
 * the list. The grid adds two unbound icon columns: InitializeRow paints them from Hidden and
 * PanelType, and ClickCell flips Hidden. Save hands the edits to layout.Update, while closing with
 * any result other than OK rebuilds the list from the snapshot.
 */
#region Using directives

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Collections;
using ValraLin.Data.Columns.Definition;
using ValraLin.Data.Layout;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Events;
using ValraLin.Grid.Printing;
using ValraLin.Printing;
using ValraLin.Printing.ActiveReports;

using Newtonsoft.Json;

#endregion

namespace ValraLin.Stack
{
    public class frmStackLayout : EditForm
    {
        #region Private members

        private readonly BindingListView<StackItem> view;
        private readonly StackLayout layout;
        /// <summary>
        /// JSON copy of the items as they were before this dialog changed anything; OnFormClosed
        /// deserializes it when the dialog is not confirmed.
        /// </summary>
        private readonly string savedItems;

        /// <summary>
        /// Shared by every IncludeButton cell: the tick marks a shown panel (Hidden false) and the
        /// cross marks a hidden one.
        /// </summary>
        private readonly Infragistics.Win.Appearance activeApperance;
        private readonly Infragistics.Win.Appearance inactiveApperance;

        /// <summary>
        /// Icons for the PanelTypeImg column, chosen in InitializeRow for Interactive and Session
        /// panels only.
        /// </summary>
        private readonly Infragistics.Win.Appearance interactiveApperance;
        private readonly Infragistics.Win.Appearance sessionApperance;

        /// <summary>
        /// Stays null until the legend button is first hovered.
        /// </summary>
        private StackPanelTypeLegend panelTypeLegend;

        #endregion
        #region Designer members

        private System.ComponentModel.IContainer components;
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Bottom;
        private UltraToolTipManager ToolTips;

        protected CyvirenGrid gridColumns;

        private UltraLabel ultraLabel1;
        private UltraPanel ultraPanel1;

        private DialogSectionHeader dialogSectionHeader1;
        private UltraPanel pnlToolbar;
        private ImageButton btnPanelTypeLegend;
        #endregion

        #region Constructor

        public frmStackLayout(StackLayout stackLayout, StackCreator creator, string dialogTitle)
        {
            InitializeComponent();

            SetHeader(dialogTitle);

            activeApperance = new Infragistics.Win.Appearance
            {
                Image = ValraLin.Images.Size16x16.Normal.Tick,
                ImageHAlign = HAlign.Center,

                Cursor = Cursors.Hand
            };

            inactiveApperance = new Infragistics.Win.Appearance
            {
                Image = ValraLin.Images.Size16x16.Normal.Cross,
                ImageHAlign = HAlign.Center,

                Cursor = Cursors.Hand
            };

            interactiveApperance = new Infragistics.Win.Appearance
            {
                Image = ValraLin.Images.Size16x16.Normal.Recycle,
                ImageHAlign = HAlign.Center,
                ImageVAlign = VAlign.Middle
            };

            sessionApperance = new Infragistics.Win.Appearance
            {
                Image = ValraLin.Images.Size16x16.Normal.Audience,
                ImageHAlign = HAlign.Center,
                ImageVAlign = VAlign.Middle
            };

            btnPanelTypeLegend.Appearance.Image = Images.Size32x32.Normal.Legend;

            layout = stackLayout;
            // The snapshot is taken before reconciliation, so cancelling also undoes the candidate
            // additions, removals and Name/PanelType refreshes made below.
            savedItems = JsonConvert.SerializeObject(layout.Stack.Items);

            // Add missing columns to page layout
            var candidates = creator.Candidates();

            // Example: saved items have Index 1, 2 and 5, and candidates have 1, 2 and 3. Items 1
            // and 2 keep their Hidden flag with refreshed names, 3 is appended, and the removal
            // loop below drops 5.
            foreach (var candidate in candidates)
            {
                // Saved and available panels are matched by Index only. An existing item keeps its
                // Hidden flag and the other saved settings, while Name and PanelType are refreshed
                // from the candidate so renamed panels show current values.
                var item = layout.Stack.Items.Find(delegate(StackItem stackItem)
                {
                    return stackItem.Index == candidate.Index;
                });

                if (item == null)
                {
                    // New candidates are appended as they come, so they start with whatever Hidden
                    // and Position the creator gave them.
                    layout.Stack.Items.Add(candidate);
                }
                else
                {
                    item.Name = candidate.Name;
                    item.PanelType = candidate.PanelType;
                }
            }

            // Remove redundant columns from page layout
            foreach (var item in layout.Stack.Items.Where((item) => !candidates.Exists((candidate) => item.Index == candidate.Index)).ToList())
            {
                layout.Stack.Items.Remove(item);
            }

            // The grid edits the StackItem objects in layout.Stack.Items directly. Only Save
            // persists them; a dialog closed without it puts back the items saved above.
            gridColumns.DataSource = new BindingSource() { DataSource = view = new BindingListView<StackItem>(layout.Stack.Items) };

            // The legend toolbar is only useful when the type icons are shown.
            pnlToolbar.Visible = layout.Stack.ShowPanelType;
        }
		#endregion

        #region EditForm members

        /// <summary>
        /// Confirming the dialog writes all row edits and the reconciled item list through the
        /// layout.
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Changes";

            // Status is set before the update call.
            layout.Update();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            // Cancel, the window's close box and any other non-OK result all restore the snapshot.
            // Clear plus AddRange keeps the same list instance, so anything still holding
            // layout.Stack.Items sees the restored items. Those restored items are new objects,
            // not the ones the grid edited.
            if (DialogResult != DialogResult.OK)
            {
                layout.Stack.Items.Clear();
                layout.Stack.Items.AddRange(JsonConvert.DeserializeObject<List<StackItem>>(savedItems));
            }
        }

        #endregion
		#region BaseDialog members

        protected override void OnDispose(bool disposing)
        {
            // The base cleanup runs before this form releases its own appearances and the legend.
            base.OnDispose(disposing);

            activeApperance?.Dispose();
            inactiveApperance?.Dispose();

            panelTypeLegend?.Dispose();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Appearance");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Appearance");
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            this._frmSetup_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.gridColumns = new ValraLin.Grid.CyvirenGrid();
            this._frmSetup_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmSetup_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmSetup_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolTips = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnPanelTypeLegend = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Size = new System.Drawing.Size(384, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // _frmSetup_Toolbars_Dock_Area_Left
            // 
            this._frmSetup_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSetup_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._frmSetup_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmSetup_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSetup_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._frmSetup_Toolbars_Dock_Area_Left.Name = "_frmSetup_Toolbars_Dock_Area_Left";
            this._frmSetup_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 447);
            this._frmSetup_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.Toolbars.ShowFullMenusDelay = 500;
            PopupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1});
            ButtonTool2.SharedPropsInternal.Caption = "Appearance";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1,
            ButtonTool2});
            this.Toolbars.SetContextMenuUltra(this.gridColumns, "GridMenu");
            Appearance16.BackColor = System.Drawing.SystemColors.Window;
            Appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridColumns.DisplayLayout.Appearance = Appearance16;
            this.gridColumns.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridColumns.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.gridColumns.DisplayLayout.GroupByBox.Appearance = Appearance17;
            Appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridColumns.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance18;
            this.gridColumns.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridColumns.DisplayLayout.GroupByBox.Hidden = true;
            Appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            Appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridColumns.DisplayLayout.GroupByBox.PromptAppearance = Appearance19;
            this.gridColumns.DisplayLayout.MaxColScrollRegions = 1;
            this.gridColumns.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridColumns.DisplayLayout.Override.CellAppearance = Appearance23;
            this.gridColumns.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridColumns.DisplayLayout.Override.CellPadding = 0;
            this.gridColumns.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridColumns.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridColumns.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridColumns.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridColumns.Location = new System.Drawing.Point(0, 56);
            this.gridColumns.Name = "gridColumns";
            this.gridColumns.CyvirenLayout = null;
            this.gridColumns.Size = new System.Drawing.Size(384, 296);
            this.gridColumns.StyleSetName = "PrintScreen";
            this.gridColumns.TabIndex = 143;
            this.gridColumns.Text = "grid1";
            this.gridColumns.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridColumns_InitializeLayout);
            this.gridColumns.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridColumns_InitializeRow);
            this.gridColumns.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridColumns_ClickCell);
            // 
            // _frmSetup_Toolbars_Dock_Area_Right
            // 
            this._frmSetup_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSetup_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._frmSetup_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmSetup_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSetup_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(384, 0);
            this._frmSetup_Toolbars_Dock_Area_Right.Name = "_frmSetup_Toolbars_Dock_Area_Right";
            this._frmSetup_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 447);
            this._frmSetup_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // _frmSetup_Toolbars_Dock_Area_Top
            // 
            this._frmSetup_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSetup_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._frmSetup_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmSetup_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSetup_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmSetup_Toolbars_Dock_Area_Top.Name = "_frmSetup_Toolbars_Dock_Area_Top";
            this._frmSetup_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(384, 0);
            this._frmSetup_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _frmSetup_Toolbars_Dock_Area_Bottom
            // 
            this._frmSetup_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSetup_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._frmSetup_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmSetup_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSetup_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 447);
            this._frmSetup_Toolbars_Dock_Area_Bottom.Name = "_frmSetup_Toolbars_Dock_Area_Bottom";
            this._frmSetup_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(384, 0);
            this._frmSetup_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // ToolTips
            // 
            this.ToolTips.AutoPopDelay = 20000;
            this.ToolTips.ContainingControl = this;
            this.ToolTips.InitialDelay = 200;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(384, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 682;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.gridColumns);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlToolbar);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(384, 352);
            this.ultraPanel1.TabIndex = 687;
            // 
            // pnlToolbar
            // 
            // 
            // pnlToolbar.ClientArea
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.btnPanelTypeLegend);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(384, 32);
            this.pnlToolbar.TabIndex = 145;
            // 
            // btnPanelTypeLegend
            // 
            Appearance24.ImageHAlign = Infragistics.Win.HAlign.Left;
            Appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPanelTypeLegend.Appearance = Appearance24;
            this.btnPanelTypeLegend.Cursor = System.Windows.Forms.Cursors.Help;
            this.btnPanelTypeLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPanelTypeLegend.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPanelTypeLegend.LeftLine = true;
            this.btnPanelTypeLegend.Location = new System.Drawing.Point(352, 0);
            this.btnPanelTypeLegend.Name = "btnPanelTypeLegend";
            this.btnPanelTypeLegend.Padding = new System.Drawing.Size(2, 0);
            this.btnPanelTypeLegend.Size = new System.Drawing.Size(32, 32);
            this.btnPanelTypeLegend.StyleSetName = "Toolbar";
            this.btnPanelTypeLegend.TabIndex = 11;
            this.btnPanelTypeLegend.TabStop = false;
            this.btnPanelTypeLegend.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnPanelTypeLegend.MouseEnter += new System.EventHandler(this.btnPanelTypeLegend_MouseEnter);
            this.btnPanelTypeLegend.MouseLeave += new System.EventHandler(this.btnPanelTypeLegend_MouseLeave);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(384, 24);
            this.dialogSectionHeader1.TabIndex = 144;
            this.dialogSectionHeader1.Tag = "";
            this.dialogSectionHeader1.Title = "Layout";
            // 
            // frmStackLayout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(384, 447);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Top);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Cog;
            this.Name = "frmStackLayout";
            this.SaveText = "OK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Layout";
            this.Theme = ValraLin.Data.Enums.Theme.Panorama;
            this.Controls.SetChildIndex(this._frmSetup_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frmSetup_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frmSetup_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frmSetup_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region CyvirenGrid members

        private void gridColumns_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Band 0 is the single band whose rows are the StackItems bound in the constructor.
            var band = e.Layout.Bands[0];

            // Key "IncludeButton" with an empty caption. The column has no matching StackItem
            // property, so it carries only an icon.
            var includeButtonColumn = band.Columns.Add("IncludeButton", "");

            // Sets the column default to the cross icon. InitializeRow replaces it per row from
            // the item's Hidden flag.
            includeButtonColumn.CellAppearance = inactiveApperance;
            // Both added columns are unbound display-only columns, and EmptyType keeps them from
            // holding editable data.
            includeButtonColumn.DataType = typeof(EmptyType);

            // Unbound column whose cell icon InitializeRow picks from the row's PanelType.
            var layoutImageColumn = band.Columns.Add("PanelTypeImg", "");
            
            layoutImageColumn.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            layoutImageColumn.CellAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;

            layoutImageColumn.StaticWidth(24);

            layoutImageColumn.DataType = typeof(EmptyType);

            band.ColumnsShowInOrder("IncludeButton", "Name", "PanelTypeImg");

            // The type icon column follows the same ShowPanelType setting that controls the legend
            // toolbar in the constructor.
            band.Columns["PanelTypeImg"].Hidden = !layout.Stack.ShowPanelType;

            band.Columns["IncludeButton"].StaticWidth(28);
            // NoEdit stops the cell from entering edit mode, so a click only toggles visibility
            // through ClickCell.
            band.Columns["IncludeButton"].CellActivation = Activation.NoEdit;
            band.Columns["IncludeButton"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

            // Setting an ascending sort indicator on Position makes the grid list the rows in
            // Position order.
            band.Columns["Position"].SortIndicator = SortIndicator.Ascending;

            // Columns are stretched or shrunk together to fill the grid's width.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.Override.SelectTypeCol = SelectType.None;

            // Row and column selection are disabled, so header clicks do not select anything
            // visible.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

        private void gridColumns_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Each grid row is bound to a StackItem from layout.Stack.Items.
            var item = (StackItem)e.Row.ListObject;

            // The default cross set in InitializeLayout is replaced here, so a row whose Hidden is
            // false shows the tick.
            e.Row.Cells["IncludeButton"].Appearance = item.Hidden ? inactiveApperance : activeApperance;
                
            // Only Interactive and Session have icons; every other PanelType value falls to
            // default.
            switch (item.PanelType)
            {
                case StackPanelType.Interactive:
                    
                    e.Row.Cells["PanelTypeImg"].Appearance = interactiveApperance;
                    break;

                case StackPanelType.Session:

                    e.Row.Cells["PanelTypeImg"].Appearance = sessionApperance;
                    break;

                default:

                    // Other panel types get no icon. The appearance is cleared because rows can be
                    // re-initialised after PanelType has changed.
                    e.Row.Cells["PanelTypeImg"].Appearance = null;
                    break;
            }
        }

        /// <summary>
        /// Toggles the Hidden flag of the bound StackItem. The local holds the new Hidden value, so
        /// true means the panel is now hidden and shows the cross. The cell appearance is set
        /// directly because changing the cell value does not re-run InitializeRow here.
        /// </summary>
        private void gridColumns_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other column do nothing here; row selection comes from
            // CellClickAction.RowSelect.
            if (e.Cell.Column.Key == "IncludeButton")
            {
                // The cast assumes the bound Hidden column holds a bool value.
                var include = !(bool)e.Cell.Row.GetCellValue("Hidden");
                
                // Writing the cell value goes through the binding to the row's StackItem. The
                // change stays in memory until Save calls layout.Update, or is lost when the close
                // handler restores the snapshot.
                e.Cell.Row.Cells["Hidden"].Value = include;

                e.Cell.Appearance = include ? inactiveApperance : activeApperance;
            }
        }

        #endregion

        #region Event members

        /// <summary>
        /// Shows the panel type legend while the pointer is over the legend button. The button is
        /// only reachable when pnlToolbar is visible, which follows layout.Stack.ShowPanelType.
        /// </summary>
        private void btnPanelTypeLegend_MouseEnter(object sender, EventArgs e)
        {
            if (panelTypeLegend == null)
            {
                // The legend is created lazily on the first hover and then reused. OnDispose
                // releases it.
                panelTypeLegend = new StackPanelTypeLegend();

                // Adding the legend to the form's own Controls lets it lie over the grid instead
                // of being clipped by pnlToolbar's 32-pixel height.
                this.Controls.Add(panelTypeLegend);
            }

            // Right-aligns the legend with the button's right edge, plus one pixel, and places it
            // below the button with a fixed vertical offset. It is positioned in form coordinates
            // because the legend is a child of the form, not of the toolbar panel.
            this.panelTypeLegend.Location = new System.Drawing.Point(this.btnPanelTypeLegend.Right - this.panelTypeLegend.Width + 1, this.btnPanelTypeLegend.Bottom + 67);

            // Brings the legend in front of the grid and the other docked controls so it is not
            // hidden behind them.
            panelTypeLegend.BringToFront();

            panelTypeLegend.Visible = true;
        }

        /// <summary>
        /// Hides the legend when the pointer leaves the button. The control stays in the form's
        /// Controls so the next hover reuses it.
        /// </summary>
        private void btnPanelTypeLegend_MouseLeave(object sender, EventArgs e)
        {
            // This assumes MouseEnter has already run. Otherwise panelTypeLegend is still null
            // here.
            panelTypeLegend.Visible = false;
        }

        #endregion
    }
}
