namespace RalveLia.Sheep.WeightItems
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.UltraWinToolbars;
    using ValraLin.Forms;
    using ValraLin.Grid;
    using ValraLin.Grid.Layout;

    public class frmWeight : frmWeightGeneric
    {
        private IContainer components;
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        public frmWeight(FormLoadArgs args)
        {
            this.InitializeComponent();
            this.loadArgs = args;
        }

        protected override void EditItem()
        {
            if (this.SelectedRowCount() != 1)
            {
                return;
            }

            using (var e = new frmEditWeight(this.SelectedObject()))
            {
                if (e.ShowDialog() == DialogResult.OK)
                {
                    this.UpdateView();
                }
            }
        }

        protected override void DeleteItem()
        {
            if (!this.AnySelectedRows())
            {
                return;
            }

            using (var f = new IndividualTagItems.frmDeleteIndividualTag(this.SelectedObjects(), 19))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.UpdateView();
                }
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            var table = new GridLayoutTable();
            table.Add("WeightDate", false, table.Count, 90, "Weight Date", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending); //1
            table.Add("ManagementTag", false, table.Count, 70, "MTag"); //2
            table.Add("VisualTag", false, table.Count, 170, "Eartag"); //3
            table.Add("WeightValue", false, table.Count, 90, "Weight"); //4
            table.Add("EstimatedCarcass", false, table.Count, 90, "Carcass"); //5
            table.Add("EstimatedValue", false, table.Count, 90, "Value"); //6

            return table;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            GridFormat.Animal.Load(grd);
            GridFormat.Weight.Load(grd);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            #region Page Setup

            this.batchtype = 315;

            if (this.loadArgs.LoadType == 1)
            {
                var evt = (Data.Sheep.WeightEvent)((List<object>)this.loadArgs.Parameters)[0];
                this.heading = "Weights " + evt.Reference + " ";
                this.mSource = Data.Sheep.WeightFactory.LoadGroup(evt.GroupId);
            }
            else
            {
                this.heading = "All Weights ";
                this.mSource = Data.Sheep.WeightFactory.LoadAll();
            }

            this.MainList = new ValraLin.Data.Binding.BindingListView<Data.Sheep.Weight>((IList<Data.Sheep.Weight>)this.mSource);

            this.SetContextMenu(this.Toolbars);
            #endregion
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ToolClick(e.Tool.Key);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var batchMenu2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            var gridMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            var editItem3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            var deleteItem3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            var batchMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            var gridSetup5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            var editItem2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            var appearance1 = new Infragistics.Win.Appearance();
            var deleteItem2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            var gridSetup6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(frmWeightGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            batchMenu2.SharedPropsInternal.Caption = "Batches";
            gridMenu1.SharedPropsInternal.Caption = "GridMenu";
            batchMenu1.InstanceProps.IsFirstInGroup = true;
            gridSetup5.InstanceProps.IsFirstInGroup = true;
            gridMenu1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            editItem3,
            deleteItem3,
            batchMenu1,
            gridSetup5});
            appearance1.FontData.BoldAsString = "True";
            editItem2.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            editItem2.SharedPropsInternal.Caption = "View/Edit Weight...";
            deleteItem2.SharedPropsInternal.Caption = "Undo Weight...";
            gridSetup6.SharedPropsInternal.Caption = "Grid Setup...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            batchMenu2,
            gridMenu1,
            editItem2,
            deleteItem2,
            gridSetup6});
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
            // frmWeightEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmWeightEvent";
            this.Text = "frmWeightEvent";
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
    }
}
