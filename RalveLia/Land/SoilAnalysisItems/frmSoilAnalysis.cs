/*
 * A listing form for soil analysis records. OnLoad loads every record into a binding list view for
 * the inherited grid, and DefaultLayout and FormatGrid set up that grid's six columns. Toolbar
 * clicks pass their tool key to the inherited ToolClick. EditItem and DeleteItem each open a modal
 * dialog and call UpdateView only when it returns OK. The constructor must build the toolbar
 * before OnLoad hands it to SetContextMenu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data.Land;
using RalveLia.Data.Db;
using ValraLin.Dialogs;
using RalveLia.Land.GridFormat;
using ValraLin.Grid.Layout;
using ValraLin.Forms;
using ValraLin.Data.Binding;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Grid;
using Farm = RalveLia.Data.Db.Farm;
using SoilAnalysis = RalveLia.Data.Land.SoilAnalysis;

namespace RalveLia.Land.SoilAnalysisItems
{
    /// <summary>
    /// Listing screen for soil analysis records; edit, delete and grid setup are reached through
    /// the toolbar tool keys.
    /// </summary>
    public class frmSoilAnalysis : frmSoilAnalysisGeneric
    {
        #region INITIALIZATION
        
        public frmSoilAnalysis(FormLoadArgs args) : base()
        {
            // Runs first so that the Toolbars manager exists by the time OnLoad passes it to
            // SetContextMenu.
            this.InitializeComponent();
            // Kept for OnLoad, which reads its LoadType.
            this.loadArgs = args;
        }

        #endregion


     

        #region Buttons

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; none or several does nothing.
            if (this.SelectedRowCount() != 1) { return; }
            // The single selected record goes to the edit dialog, and the using block disposes the
            // dialog once it closes.
            using (var dlg = new frmEditSoilAnalysis(this.SelectedObject()))
            {
                // The grid is only refreshed when the dialog returns OK; a cancel leaves it
                // untouched.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.UpdateView();
                }
            }
        }


        protected override void DeleteItem()
        {
            // Any number of rows may be deleted together, but at least one must be selected.
            if (this.SelectedRowCount() == 0) { return; }
            // Copied into a list so the dialog gets a fixed set of the rows selected at this
            // moment.
            var items = this.SelectedObjects().ToList();
            // The dialog gets a connection from Farm.Connection.GetConnection, the fixed list of
            // records, and the singular and plural names of the record type.
            using (var dlg = new frmDelete(Farm.Connection.GetConnection, items, "Soil Analysis", "Soil Analyses"))
            {
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // As in EditItem, a cancel leaves the grid as it was.
                    this.UpdateView();
                }
            }
        }
        #endregion

        #region Grid Setup
        /// <summary>
        /// Each column takes res.Count as its position, so the order of these lines sets the column
        /// order, 0 to 5.
        /// </summary>
        protected override GridLayoutTable DefaultLayout()
        {
            var res = new GridLayoutTable();
            // Example: FieldName is added while Count is 0, so it takes position 0, and
            // SoilAnalysisDate then takes 1.
            res.Add("FieldName", false, res.Count, 200, "Field Name");
            // Only the date column carries a sort indicator, and it is descending, so the newest
            // analyses come first.
            res.Add("SoilAnalysisDate", false, res.Count, 120, "Analysis Date", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            res.Add("Ph", false, res.Count, 110, "pH");
            res.Add("Nitrogen", false, res.Count, 110, "N");
            res.Add("Phosphate", false, res.Count, 110, "P");
            res.Add("Potash", false, res.Count, 110, "K");
            return res;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            // The field formats load first, and the soil analysis formats are applied after them.
            RalveLia.Land.GridFormat.Field.Load(grd);
            RalveLia.Land.GridFormat.SoilAnalysis.Load(grd);
        }
        #endregion


        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, so every field set below is assigned after it returns.
            base.OnLoad(e);
            batchtype = 406;
            var grdtype = this.loadArgs.LoadType;
            heading = "All Soil Analysis Records ";
            // Every record is loaded, matching the heading.
            mSource = SoilAnalysisFactory.LoadAll();
            // The loaded records are wrapped in a binding list view that becomes MainList for the
            // grid.
            this.MainList = new BindingListView<SoilAnalysis>(mSource);
            // This relies on Toolbars, which InitializeComponent created in the constructor.
            base.SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The key is one set in InitializeComponent, such as EditItem, DeleteItem or
            // GridSetup.
            this.ToolClick(e.Tool.Key);
        }

        #region Designer generated code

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmSoilAnalysisGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            PopupMenuTool1.SharedPropsInternal.Caption = "Batches";
            PopupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            PopupMenuTool3.InstanceProps.IsFirstInGroup = true;
            ButtonTool2.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            PopupMenuTool3,
            PopupMenuTool4,
            ButtonTool2});
            Appearance1.FontData.BoldAsString = "True";
            ButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = Appearance1;
            ButtonTool3.SharedPropsInternal.Caption = "View/Edit Soil Analysis...";
            ButtonTool4.SharedPropsInternal.Caption = "Delete Soil Analysis...";
            ButtonTool5.SharedPropsInternal.Caption = "Grid Setup...";
            PopupMenuTool5.SharedPropsInternal.Caption = "Management";
            PopupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool6});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1,
            PopupMenuTool2,
            ButtonTool3,
            ButtonTool4,
            ButtonTool5,
            PopupMenuTool5});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
            this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
            this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Left
            // 
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmSoilAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmSoilAnalysis";
            this.Text = "frmSoilAnalysis";
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.sptForm, 0);
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion


        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its ToolClick event is wired to Toolbars_ToolClick in InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        /// <summary>
        /// The four dock areas each hold toolbars docked along one edge of the form.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

    }
}
