/*
 * Lists sheep birth records in a grid, building on frmBirthGeneric, which provides the selection
 * helpers, the lists and the shared tool handling used here. OnLoad loads every birth into
 * mSource, wraps it as MainList and attaches the toolbar menu. Edit and delete act on the grid
 * selection and call UpdateView only when they report success. Toolbar clicks go to the shared
 * ToolClick first, then this form handles HoldingRegister itself.
 */
using System;
using System.Windows.Forms;
using ValraLin.Grid;
using RalveLia.Data;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.Reports;
using System.Drawing;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Grid.Layout;
using Infragistics.Shared;
using ValraLin.Forms;
using System.ComponentModel;

namespace RalveLia.Sheep.BirthItems
{
    /// <summary>
    /// Browse List for Sheep Births.
    /// </summary>
    public class frmBirth : frmBirthGeneric
    {
#region Private Members

        private IContainer components;
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
#endregion

#region Constructor

        /// <summary>
        /// The args are only stored here, after the designer setup has run.
        /// </summary>
        public frmBirth(FormLoadArgs args)
        {
            InitializeComponent();

            loadArgs = args;
        }
#endregion

#region Public / Protected Methods

        /// <summary>
        /// Show all editable fields about this Birth Record.
        /// </summary>
        protected override void EditItem()
        {
            // Editing needs exactly one selected row; none or several does nothing.
            if (SelectedRowCount() != 1)
            {
                return;
            }

            // The dialog is modal and disposed by the using block; the view is refreshed only on
            // OK, so a cancel leaves it unchanged.
            using (frmEditBirth edit = new frmEditBirth(SelectedObject()))
            {
                if (edit.ShowDialog() != DialogResult.OK)
                    return;

                UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows())
            {
                return;
            }

            // Any number of selected births go to the delete together with both mSource and
            // bSource; the view is refreshed only when Delete returns true.
            if (frmDeleteEvent.Delete<RalveLia.Data.Sheep.Birth>(SelectedObjects(), new BatchableList<Data.Sheep.Birth>[] { mSource, bSource }))
                UpdateView();
        }

        /// <summary>
        /// Output the holding register.
        /// </summary>
        void HoldingRegister()
        {
            Create.HoldingRegister();
        }

        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();

            // Each column's position is layout.Count when it is added, so call order sets column
            // order: Holding is 0 and No. Ewes is 5.
            layout.Add("Holding", false, layout.Count, 120, "Holding");
            layout.Add("FlockName", false, layout.Count, 120, "Flock Name");
            layout.Add("EventDate", false, layout.Count, 90, "Birth Date");
            layout.Add("Qty", false, layout.Count, 70, "Qty");
            layout.Add("SheepTypeId", false, layout.Count, 170, "Sheep Type");
            layout.Add("Breeders", false, layout.Count, 100, "No. Ewes");

            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            GridFormat.Event.Load(grd);
            GridFormat.Birth.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Base loading runs before this form sets its batch type, heading and lists.
            base.OnLoad(e);

            batchtype = RalveLia.Data.Common.Enums.BatchType.SheepBirth;

            heading = "All Births ";

            // All births are loaded, and MainList is a view over mSource.
            mSource = Data.Sheep.BirthFactory.LoadAll();
            MainList = new BindingListView<Data.Sheep.Birth>(mSource);

            SetContextMenu(Toolbars);
        }

#endregion

#region Private Methods

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every key first reaches the shared ToolClick; the switch adds only this form's own
            // tool.
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "HoldingRegister":
                    HoldingRegister();
                    break;
            }
        }
#endregion

#region Windows Forms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (null != components)
                {
                    // The container was given to the toolbar manager when it was created, so
                    // disposing the container releases the toolbars too.
                    components.Dispose();
                }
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
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Sheep.BirthItems.frmBirthGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool11.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            buttonTool11});
            appearance1.FontData.BoldAsString = "True";
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool1.SharedPropsInternal.Caption = "View/Edit Birth...";
            buttonTool2.SharedPropsInternal.Caption = "Undo Birth...";
            buttonTool3.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool6.SharedPropsInternal.Caption = "Management";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5});
            popupMenuTool7.SharedPropsInternal.Caption = "Reports";
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6});
            buttonTool7.SharedPropsInternal.Caption = "Holding Register...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool1,
            buttonTool2,
            buttonTool3,
            popupMenuTool6,
            popupMenuTool7,
            buttonTool7});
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
            // frmBirth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmBirth";
            this.Text = "frmBirth";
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
    }
}
