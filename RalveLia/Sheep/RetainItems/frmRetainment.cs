/*
 * Shows every retainment record in a grid and lets the user edit or undo them. The constructor
 * keeps the load arguments. OnLoad loads all records into mSource and wraps them in MainList for
 * the grid. DefaultLayout supplies the columns and FormatGrid sets how values display. EditItem
 * and DeleteItem act on the current selection and refresh the view only on success. Toolbar clicks
 * go to the shared ToolClick handler.
 */
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using System;
using System.Windows.Forms;

namespace RalveLia.Sheep.RetainItems
{
    /// <summary>
    /// Lists every retainment record. Edit, undo and grid setup come through the overrides below,
    /// and the holding register comes from the toolbar handler.
    /// </summary>
    public class frmRetainment : frmRetainmentGeneric
    {
        public frmRetainment(FormLoadArgs args)
        {
            InitializeComponent();
            // OnLoad reads loadArgs.LoadType, so args must not be null.
            loadArgs = args;
        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row. With none or several, nothing happens.
            if (SelectedRowCount() != 1)
                return;

            // The dialog is disposed once it closes. The grid refreshes only when it returns OK.
            using (var f = new frmEditRetainment(SelectedObject()))
                if (f.ShowDialog() == DialogResult.OK)
                    UpdateView();
        }

        protected override void DeleteItem()
        {
            // Unlike EditItem, this goes ahead with one or more selected rows.
            if (!AnySelectedRows())
                return;

            // All selected records are passed with both sources. The view refreshes only when the
            // undo reports success.
            if (EventItems.frmDeleteEvent.Delete(SelectedObjects(), mSource, bSource))
                UpdateView();
        }

        protected override GridLayoutTable DefaultLayout()
        {
            // The widths add up to 790: 170 + 120 + 90 + 70 + 170 + 170.
            var dl = new GridLayoutTable();
            // Keys are Retainment property names, and dl.Count sets each column's position, so the
            // order of these lines is the column order.
            dl.Add("Holding", false, dl.Count, 170, "Holding");
            dl.Add("FlockName", false, dl.Count, 120, "Flock Name");
            dl.Add("EventDate", false, dl.Count, 90, "Retain Date");
            dl.Add("Qty", false, dl.Count, 70, "Qty");
            dl.Add("OriginalType", false, dl.Count, 170, "Original Type");
            // Only OriginalType gets a value list in FormatGrid, so this column shows the raw
            // SheepTypeId.
            dl.Add("SheepTypeId", false, dl.Count, 170, "Converted To");
            return dl;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            var band = grd.DisplayLayout.Bands[0];
            // The shared event formatting is applied first, then the OriginalType value list is
            // added.
            GridFormat.Event.Load(grd);
            // Displays OriginalType values through the sheep type value pairs.
            band.Columns["OriginalType"].CreateValueList(Globals.SheepTypes.ValuePairs());
        }

      
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event before batchtype, heading, mSource and MainList
            // are set below.
            base.OnLoad(e);
            batchtype = RalveLia.Data.Common.Enums.BatchType.SheepRetainment;
            var loadType = loadArgs.LoadType;
            heading = "All Retainments ";

            mSource = RetainmentFactory.LoadAll();
            // The grid list wraps the same mSource that DeleteItem passes on.
            MainList = new BindingListView<Retainment>(mSource);

            // This runs after MainList is assigned, so the list exists when the menu is attached.
            SetContextMenu(Toolbars);
        }




        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Every key goes to the shared handler first. HoldingRegister also builds the report.
            ToolClick(e.Tool.Key);

            // The key comparison is exact and case-sensitive. The report is built only after
            // ToolClick has returned.
            if(e.Tool.Key=="HoldingRegister")
            {
                Reports.Create.HoldingRegister();
            }
        }










        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose. base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuEditBatch = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool menuEditBatchTop = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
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
			this.Toolbars.DockWithinContainerBaseType = typeof(frmRetainmentGeneric);
			this.Toolbars.MdiMergeable = false;
			this.Toolbars.ShowFullMenusDelay = 500;
			menuEditBatch.SharedPropsInternal.Caption = "Batches";
			popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
			popupMenuTool2.InstanceProps.IsFirstInGroup = true;
			buttonTool11.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool2,
            popupMenuTool3,
            menuEditBatchTop,
            buttonTool11});
			appearance2.FontData.BoldAsString = "True";
			buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool6.SharedPropsInternal.Caption = "View/Edit Retain...";
			buttonTool7.SharedPropsInternal.Caption = "Undo Retain...";
			buttonTool10.SharedPropsInternal.Caption = "Grid Setup...";
			popupMenuTool5.SharedPropsInternal.Caption = "Management";
			popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12});
			buttonTool8.SharedPropsInternal.Caption = "Holding Register...";
			popupMenuTool6.SharedPropsInternal.Caption = "Reports";
			popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14});
			this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuEditBatch,
            popupMenuTool1,
            buttonTool6,
            buttonTool7,
            buttonTool10,
            popupMenuTool5,
            buttonTool8,
            popupMenuTool6});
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
			// frmRetainment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(924, 697);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
			this.Name = "frmRetainment";
			this.Text = "frmRetain";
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

        /// <summary>
        /// Toolbars is constructed with this container, so disposing components also disposes the
        /// toolbar manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        /// <summary>
        /// Each of the four dock areas is bound to Toolbars and sits on one edge of the 924 by 697
        /// client area.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
    }
}
