/*
 * Lists sheep scans in a grid, either every scan or the scans of one scanning event's group,
 * chosen from the load arguments when the form loads. The constructor only stores those arguments,
 * and OnLoad later reads them to set the heading and source list, wraps the list in a
 * BindingListView as MainList and attaches the context menu. Edit and undo open modal dialogs on
 * the selected rows and refresh through UpdateView when the dialog returns OK. Toolbar clicks go
 * to the inherited handler, and the holding register report is started here.
 */
using System;
using System.Collections.Generic;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.GridFormat;
using RalveLia.Sheep.IndividualTagItems;
using RalveLia.Sheep.Reports;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Animal = RalveLia.Sheep.GridFormat.Animal;
using Scan = RalveLia.Data.Sheep.Scan;

namespace RalveLia.Sheep.ScanItems
{
    /// <summary>
    /// Scan listing showing either every scan or only the scans of one scanning event.
    /// </summary>
    public class frmScan : frmScanGeneric
    {
        #region Constructors...

        public frmScan(FormLoadArgs args)
            : base()
        {
            InitializeComponent();

            // Kept for OnLoad, which reads LoadType and Parameters from it, so it must not be null
            // by the time the form loads.
            loadArgs = args;
        }

        #endregion

        #region Overrides...

        /// <summary>
        /// Only a single selected row can be opened; no selection or several selections do nothing.
        /// </summary>
        protected override void EditItem()
        {
            if (SelectedRowCount() != 1)
            {
                return;
            }

            // SelectedObject is the one selected scan, since the count check above passed; the
            // using block disposes the dialog once ShowDialog returns.
            using (var frm = new frmEditScan(SelectedObject()))
            {
                // The list reloads only on OK, so a cancelled dialog leaves the view unchanged.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override void DeleteItem()
        {
            // Undo needs at least one selected row, and all selected scans go to the dialog
            // together.
            if (!AnySelectedRows())
            {
                return;
            }

            using (var frm = new frmDeleteIndividualTag(
                SelectedObjects(),
                20))
            {
                // As with editing, the list reloads only on OK.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            // The grid opens with this layout of six visible columns.
            var result = new GridLayoutTable();

            // Each column takes the current count as its position, so columns show in the order
            // added: ScanDate at 0 through Ram at 5.
            result.Add("ScanDate", false, result.Count, 90, "Scan Date");
            result.Add("ManagementTag", false, result.Count, 80, "MTag");
            result.Add("VisualTag", false, result.Count, 160, "Eartag");
            result.Add("TotalLambs", false, result.Count, 70, "Total");
            result.Add("QtyScanned", false, result.Count, 70, "Scanned");
            result.Add("Ram", false, result.Count, 160, "Ram");

            return result;
        }

        protected override void FormatGrid(
            CyvirenGrid grd)
        {
            // Scan formatting is applied after animal formatting.
            Animal.Load(grd);
            GridFormat.Scan.Load(grd);
        }

        /// <inheritdoc />
        protected override void OnLoad(
            EventArgs e)
        {
            base.OnLoad(e);

            // Set after base.OnLoad, so it marks this listing's batches as sheep scan batches.
            batchtype = RalveLia.Data.Common.Enums.BatchType.SheepScan;

            // Load type 1 expects Parameters to be a List<object> whose first item is the
            // ScanEvent; any other shape throws on the casts. Every other load type lists all
            // scans.
            if (loadArgs.LoadType == 1)
            {
                var scan = (ScanEvent)((List<object>)loadArgs.Parameters)[0];

                // For a ScanEvent whose Reference is "A1" the heading becomes "Scans A1 ", with
                // the trailing space kept.
                heading = "Scans " + scan.Reference + " ";
                // The scans are loaded by the event's GroupId, not by the event itself.
                mSource = ScanFactory.LoadGroup(scan.GroupId);
            }
            else
            {
                heading = "All Scans ";
                mSource = ScanFactory.LoadAll();
            }

            // Both branches set mSource first, so the view always wraps the list chosen above.
            MainList = new BindingListView<Scan>(mSource);
            SetContextMenu(Toolbars);
        }

        #endregion

        #region Designer methods...

        private void Toolbars_ToolClick(
            object sender,
            ToolClickEventArgs e)
        {
            // Every key goes to the inherited ToolClick first; the holding register report is
            // started only here.
            ToolClick(e.Tool.Key);

            if (e.Tool.Key == "HoldingRegister")
            {
                // The key must match "HoldingRegister" exactly, and the report starts only after
                // the inherited ToolClick has returned.
                Create.HoldingRegister();
            }
        }

        #region Misc...

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, while the base class
            // is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component designer generated code...

        /// <summary>
        /// Toolbars is created with this container, so disposing the container also disposes the
        /// toolbars manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsManager Toolbars;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItem_ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management_PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu_PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItem_ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports_PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool HoldingRegister_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool HoldingRegister_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
            // mainfilter
            // 
            this.mainfilter.Location = new System.Drawing.Point(0, 63);
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // sptForm
            // 
            this.sptForm.Location = new System.Drawing.Point(0, 25);
            this.sptForm.Size = new System.Drawing.Size(924, 672);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Sheep.PerformanceItems.frmPerformanceGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            BatchMenu_PopupMenuTool.SharedPropsInternal.Caption = "Batches";
            GridMenu_PopupMenuTool.SharedPropsInternal.Caption = "GridMenu";
            Management_PopupMenuTool1.InstanceProps.IsFirstInGroup = true;
            GridSetup_ButtonTool2.InstanceProps.IsFirstInGroup = true;
            GridMenu_PopupMenuTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditItem_ButtonTool5,
            Management_PopupMenuTool1,
            Reports_PopupMenuTool,
            BatchMenu_PopupMenuTool1,
            GridSetup_ButtonTool2});
            appearance1.FontData.BoldAsString = "True";
            EditItem_ButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            EditItem_ButtonTool3.SharedPropsInternal.Caption = "View/Edit Scan...";
            GridSetup_ButtonTool.SharedPropsInternal.Caption = "Grid Setup...";
            Management_PopupMenuTool.SharedPropsInternal.Caption = "Management";
            Management_PopupMenuTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            DeleteItem_ButtonTool2});
            Reports_PopupMenuTool1.SharedPropsInternal.Caption = "Reports";
            Reports_PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            HoldingRegister_ButtonTool});
            HoldingRegister_ButtonTool1.SharedPropsInternal.Caption = "Holding Register...";
            DeleteItem_ButtonTool1.SharedPropsInternal.Caption = "Undo Scan...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            BatchMenu_PopupMenuTool,
            GridMenu_PopupMenuTool,
            EditItem_ButtonTool3,
            GridSetup_ButtonTool,
            Management_PopupMenuTool,
            Reports_PopupMenuTool1,
            HoldingRegister_ButtonTool1,
            DeleteItem_ButtonTool1});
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
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 25);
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
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 25);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmScan";
            this.Text = "Scans";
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
    }
}
