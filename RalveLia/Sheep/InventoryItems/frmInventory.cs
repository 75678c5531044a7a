/*
 * Shows one holding's annual inventory quantities in a grid, one row per year, and lets the user
 * override a year or send it back to the automatic value. The constructor loads the holding's
 * saved inventories, then fills gaps with placeholder rows whose Qty is -1, and binds the list to
 * the grid. The grid displays -1 as "Auto". Right-clicking a row selects it before the context
 * menu opens. The menu's Edit and Automatic commands are routed through the toolbar click handler
 * and act only on a single selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using ValraLin.Grid;

namespace RalveLia.Sheep.InventoryItems
{
    public class frmInventory : EditForm
    {
        /// <summary>
        /// Holds the saved inventories plus the -1 placeholder rows. It is the grid's data source
        /// and is also extended by Automatic.
        /// </summary>
        private readonly BatchableList<Inventory> inventories;
        private readonly Holding holding;
        private System.ComponentModel.IContainer components;
        private DialogSectionHeader dialogSectionHeader9;
        protected PhsGrid gridMain;
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;

        public frmInventory(Holding holding)
        {
            InitializeComponent();
            this.holding = holding;
            SetHeader("Annual Inventory", holding.HoldingName);

            inventories = InventoryFactory.LoadHolding(holding.HoldingId);

            //Add in missing years
            var minYear = inventories.Count == 0
                ? 2000
                : Math.Min(inventories.Min(item => item.InventoryYear), 2000);

            for (var year = minYear; year <= DateTime.Today.Year; year ++)
            {
                if (!inventories.Exists(item => item.InventoryYear == year))
                {
                    // Qty -1 marks a year with no entered quantity, which the grid shows as
                    // "Auto".
                    inventories.Add(new Inventory { InventoryYear = year, Holding = holding.HoldingId, Qty = -1});
                }
            }

            gridMain.DataSource = inventories;
        }

        private void EditInventory()
        {
            // Both commands need exactly one selected row; with none or several they silently do
            // nothing.
            if (gridMain.Selected.Rows.Count != 1)
            {
                return;
            }

            using (var form = new frmEditInventory((Inventory)gridMain.Selected.Rows[0].ListObject))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Rebinds so the grid reflects whatever the dialog changed on the selected
                    // inventory.
                    gridMain.DataBind();
                }
            }
        }

        private void Automatic()
        {
            if (gridMain.Selected.Rows.Count != 1)
            {
                return;
            }

            var item = (Inventory)gridMain.Selected.Rows[0].ListObject;

            // A -1 row is already automatic, so there is nothing to revert.
            if (item.Qty == -1)
            {
                return;
            }

            if (PhsMessageDialog.Show("Automatic", "Are you sure you want to return to use the automatically calculated annual inventory for " + item.InventoryYear, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Delete then Update run on the entered record. A fresh -1 row for the same year is
            // then added, so the year still appears, now as "Auto".
            item.Delete();
            item.Update();

            inventories.Add(new Inventory { InventoryYear = item.InventoryYear, Holding = holding.HoldingId, Qty = -1 });

            gridMain.DataBind();
        }

        private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            var editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            band.Columns["Qty"].EditorComponent = editor;
            // Shows -1 in the Qty cell as the text "Auto".
            band.Columns["Qty"].Editor.DataFilter = new ValraLin.Grid.DataFilters.Int32MinusOneFilter("Auto");

            band.ColumnsShowInOrder("InventoryYear", "Qty");

            band.Columns["InventoryYear"].Header.Caption = "Year";

            band.Columns["InventoryYear"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["Qty"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // Newest year is listed first.
            band.Columns["InventoryYear"].SortIndicator = SortIndicator.Descending;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            var element = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (element == null)
            {
                return;
            }
            var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));

            if (row == null)
            {
                return;
            }

            // Right-clicking a row that is not selected replaces the selection with that row.
            // Right-clicking a row that is already selected keeps any other selected rows, and
            // then the one-row commands do nothing.
            if (!row.Selected)
            {
                grid.Selected.Rows.Clear();
            }

            row.Selected = true;
            grid.ActiveRow = row;
        }
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The keys match the ButtonTool keys created in InitializeComponent; any other key is
            // ignored.
            switch (e.Tool.Key)
            {
                case "EditInventory":
                    this.EditInventory();
                    break;

                case "Automatic":
                    this.Automatic();
                    break;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditInventory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Automatic");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Automatic");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditInventory");
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.gridMain = new ValraLin.Grid.PhsGrid();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 414);
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 48);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader9.TabIndex = 648;
            this.dialogSectionHeader9.Title = "1st December Totals";
            // 
            // gridMain
            // 
            this.Toolbars.SetContextMenuUltra(this.gridMain, "GridMenu");
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.LayoutName = null;
            this.gridMain.Location = new System.Drawing.Point(0, 72);
            this.gridMain.Name = "gridMain";
            this.gridMain.PhsLayout = null;
            this.gridMain.Size = new System.Drawing.Size(366, 342);
            this.gridMain.TabIndex = 649;
            this.gridMain.Text = "grid1";
            this.gridMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMain_InitializeLayout);
            this.gridMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridMain_MouseUp);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditForm);
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            buttonTool1.SharedPropsInternal.Caption = "Automatic...";
            buttonTool2.SharedPropsInternal.Caption = "Edit Annual Inventory...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool1,
            buttonTool2});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 510);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(366, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 510);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(366, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 510);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(366, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // frmInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.dialogSectionHeader9);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.Name = "frmInventory";
            this.SaveText = "";
            this.Text = "Annual Iventory";
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.dialogSectionHeader9, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
