using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using RalveLia.Data.Land;
using ValraLin;

namespace RalveLia.Land.CropItems
{
	public class frmCrop : frmCropGeneric
	{
		public frmCrop(ValraLin.Forms.FormLoadArgs args)
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			loadArgs = args;
		}

		#region Methods
		protected override void EditItem()
		{
			if (this.SelectedRowCount() != 1)
				return;

            var selected = this.SelectedObject();

            if(selected.CropNvz == true)
            {
                using (var frm = new frmEditCropNvz(selected))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                        this.UpdateView();
                }
            }
            else
            {
                using (var frm = new frmEditCrop(selected))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                        this.UpdateView();
                }
            }

		}

		protected override void DeleteItem()
		{
			if (!this.AnySelectedRows())
				return;

			using (var frm = new frmDeleteCrop(this.SelectedObjects().ToList()))
			{
				if(frm.ShowDialog() == DialogResult.OK)
					this.UpdateView();
			}
		}

		void ActivateCrop()
		{
			int selectedCount = SelectedRowCount();
			if (selectedCount == 0)
				return;

			if (CyvirenMessageDialog.Show("Activate Crop", "Are you sure you want to activate the selected crops?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;
			
			var selected = SelectedObjects().ToList();

			using (var pd = RalveLia.Data.Db.Farm.Connection.DbConnection)
			{
				pd.Open(true);

				foreach (var crop in selected)
				{
					crop.CropStatus = 2;
					crop.Update();
				}

				pd.Commit();
			}
			this.UpdateView();
			CyvirenMessageDialog.Show("Activate Crop", string.Format("The {0} selected crops have been activated", selectedCount), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		
		void UndoImplementation()
		{
			if (!AnySelectedRows()) return;
            if (RalveLia.Common.Membership.Authentication.IsReadOnly()) return;
			
			var selected = SelectedObjects().ToList();

			if (selected.Any(c => c.CropStatus == 1))
			{
				CyvirenMessageDialog.Show("Cancel Crop Implementation", "Crop plans have not been implemented and as such cannot be cancelled", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
					
		
			if (CyvirenMessageDialog.Show("Cancel Crop Implementation", "Please confirm the you wish to cancel the implementation for the selected crops?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				using (var pd = RalveLia.Data.Db.Farm.Connection.DbConnection)
				{
					pd.Open(true);

					foreach (var crop in selected)
					{
						crop.CropStatus = 1;
						crop.DataMode = RalveLia.Data.Land.Enums.DataMode.Default;
						crop.Update();						
					}
					
					pd.Commit();
				}
				
				this.UpdateView();
				CyvirenMessageDialog.Show("Cancel Crop Implementation", selected.Count.ToString() + " crops have been returned to the plan stage", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		void ReportsCropReport()
		{
			if (this.AnySelectedRows())
				RalveLia.Land.Reports.Create.CropReport(this.SelectedObjects().ToList());
		}

		#region Grid Layout
		protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
		{
			var layout = new ValraLin.Grid.Layout.GridLayoutTable();
			layout.Add("CroppingYear", false, layout.Count, 200, "Year");
			layout.Add("FieldName", false, layout.Count, 200, "Field Name", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending);
			layout.Add("CropType", false, layout.Count, 180, "Crop Name");
			layout.Add("CropArea", false, layout.Count, 110, "Crop Area");
			layout.Add("SoilType", false, layout.Count, 160, "Soil Type");
			return layout;
		}

		protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
		{
            RalveLia.Land.GridFormat.Field.Load(grd);
			RalveLia.Land.GridFormat.Crop.Load(grd);
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			batchtype = 401;
			if (loadArgs.LoadType == ValraLin.Forms.FormLoadArgs.LoadTypes.FromParent)
			{
				//Display crops for chosen field
				this.heading = "Crops for " + loadArgs.Parameters[1] + " ";
				mSource = RalveLia.Data.Land.CropFactory.LoadField((int)loadArgs.Parameters[0]);
			}
			else if (loadArgs.LoadType == ValraLin.Forms.FormLoadArgs.LoadTypes.Purpose)
			{
				//Get search results from passed parameters
				this.heading = "Crop Search Results ";
                frmCropGenericSearch frm = loadArgs.Parameters[0] as frmCropGenericSearch;
				mSource = frm.SearchResults;
			}
			else
			{
                //Get all crops
                heading = "All Crops ";

                mSource = RalveLia.Data.Land.CropFactory.LoadAll();

			}
            MainList = new ValraLin.Data.Binding.BindingListView<RalveLia.Data.Land.Crop>(mSource);
            //After the main list has been set, can then set the visibility based on NVZ
            Toolbars.Tools["UndoImplementation"].SharedProps.Visible = RalveLia.Data.Settings.Nvz.Enabled;
			SetContextMenu(Toolbars);

		}

		protected override void ContextMenuPrep()
		{
			base.ContextMenuPrep();
			Toolbars.Tools["DeleteItem"].SharedProps.Enabled = SelectedObjects().Any();
            Toolbars.Tools["ActivateCrop"].SharedProps.Enabled = SelectedObjects().Any() && SelectedObjects().All(item => item.CropStatus == 3);
            Toolbars.Tools["UndoImplementation"].SharedProps.Enabled = SelectedObjects().Any() && SelectedObjects().All(item => item.CropStatus != 1);
        }
        #endregion

        #region Event Handlers
        private void Toolbars_ToolClick(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			base.ToolClick(e.Tool.Key);

			switch (e.Tool.Key)
			{
				case "ActivateCrop":
					ActivateCrop();
					break;
				case "UndoImplementation":
					UndoImplementation();
					break;
				case "ReportsCropReport":
					ReportsCropReport();
					break;
			}
		}

		#endregion

		#region Designer Code
		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu_toolbar = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu_toolbar = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool EditItem_GridMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Management_GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports_GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu_GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup_GridMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool EditItem_ManagementMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem_ManagementMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup_ManagementMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Management_ManagementMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.ButtonTool ActivateCrop_Management = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActivateCrop");
			Infragistics.Win.UltraWinToolbars.ButtonTool UndoImplementation_Management = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoImplementation");
			Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem_Management = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool ActivateCrop_BatchMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActivateCrop");
			Infragistics.Win.UltraWinToolbars.ButtonTool UndoImplementation_BatchMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoImplementation");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports_BatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool ReportsCropReportTool_Reports = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsCropReport");
			Infragistics.Win.UltraWinToolbars.ButtonTool ReportsCropReportTool_BatchMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsCropReport");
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
			this.mainheader.Value = "(0 of 0)";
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
			this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Land.CropItems.frmCropGeneric);
			this.Toolbars.ShowFullMenusDelay = 500;
			BatchMenu_toolbar.SharedProps.Caption = "Batches";
			GridMenu_toolbar.SharedProps.Caption = "GridMenu";
			Management_GridMenu.InstanceProps.IsFirstInGroup = true;
			GridSetup_GridMenu.InstanceProps.IsFirstInGroup = true;
			GridMenu_toolbar.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				EditItem_GridMenu,
				Management_GridMenu,
				Reports_GridMenu,
				BatchMenu_GridMenu,
				GridSetup_GridMenu});
            appearance1.FontData.BoldAsString = "True";
			EditItem_ManagementMenu.SharedProps.AppearancesSmall.Appearance = appearance1;
			EditItem_ManagementMenu.SharedProps.Caption = "View/Edit Crop...";
			DeleteItem_ManagementMenu.SharedProps.Caption = "Delete Crop...";
			GridSetup_ManagementMenu.SharedProps.Caption = "Grid Setup...";
			Management_ManagementMenu.SharedProps.Caption = "Management";
			DeleteItem_Management.InstanceProps.IsFirstInGroup = true;
			Management_ManagementMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				ActivateCrop_Management,
				UndoImplementation_Management,
				DeleteItem_Management});
			ActivateCrop_BatchMenu.SharedProps.Caption = "Activate crop...";
			UndoImplementation_BatchMenu.SharedProps.Caption = "Undo Implementation...";
			Reports_BatchMenu.SharedProps.Caption = "Reports";
			Reports_BatchMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				ReportsCropReportTool_Reports});
			ReportsCropReportTool_BatchMenu.SharedProps.Caption = "Crop Report...";
			this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				BatchMenu_toolbar,
				GridMenu_toolbar,
				EditItem_ManagementMenu,
				DeleteItem_ManagementMenu,
				GridSetup_ManagementMenu,
				Management_ManagementMenu,
				ActivateCrop_BatchMenu,
				UndoImplementation_BatchMenu,
				Reports_BatchMenu,
				ReportsCropReportTool_BatchMenu});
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
			// frmCrop
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(924, 697);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
			this.Name = "frmCrop";
			this.Text = "frmCrop";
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
	public class frmCropGeneric : RalveLia.Common.Forms.Listing<RalveLia.Data.Land.Crop, RalveLia.Data.Land.CropFactory>
	{
	}

}
