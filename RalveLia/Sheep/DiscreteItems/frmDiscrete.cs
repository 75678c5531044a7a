/*
 * Lists every discrete record in a grid and lets the user edit or remove the selected ones. The
 * constructor builds the toolbar tools and keeps the load arguments. OnLoad then loads all records
 * through DiscreteFactory into mSource and wraps them as MainList for binding. EditItem and
 * DeleteItem open modal dialogs on the selection and call UpdateView only when the dialog returns
 * OK. Toolbar clicks pass their tool key on to ToolClick.
 */
using Infragistics.Win.UltraWinGrid;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Bases;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.GridFormat;
using RalveLia.Sheep.IndividualTagItems;
using Infragistics.Win.UltraWinToolbars;

namespace RalveLia.Sheep.DiscreteItems
{
	public class frmDiscrete : frmDiscreteGeneric
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// loadArgs is read in OnLoad for its LoadType, so a null args makes loading throw.
		/// </summary>
		public frmDiscrete(FormLoadArgs args)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			loadArgs = args;
		}

		protected override void EditItem()
		{
			// Editing needs exactly one selected row; none or several do nothing.
			if (SelectedRowCount() != 1)
			{
				return;
			}
			// The selected row must be an AnimalBase; the editor receives its Animal, and a row of
			// another type throws here.
			using (var editForm = new frmEditAnimal(((IndividualTag)SelectedObject()).Animal))
			{
				if (editForm.ShowDialog() == DialogResult.OK)
				{
					// The list is refreshed only on OK, so a cancelled edit leaves the view
					// untouched.
					UpdateView();
				}
			}
		}

		protected override void DeleteItem()
		{
			if (!AnySelectedRows())
			{
				return;
			}
			// Any number of selected rows is accepted, and the selection is cast to IndividualTag
			// items. The two captions give the dialog its singular and plural wording.
			using (var dlg = new frmDeleteIndividualTag((IEnumerable<IndividualTag>)SelectedObjects(), 114, "Discrete Record", "Discrete Records"))
			{
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					UpdateView();
				}
			}
		}


		private System.ComponentModel.IContainer components;

		#endregion
		
		protected override GridLayoutTable DefaultLayout()
		{
			var defaultLayout = new GridLayoutTable();
			// Passing the current Count as the position appends each column: Eartag at 0, MTag at
			// 1.
			defaultLayout.Add("VisualTag", false, defaultLayout.Count, 170, "Eartag");
			defaultLayout.Add("ManagementTag", false, defaultLayout.Count, 70, "MTag");
			return defaultLayout;
		}

		protected override void FormatGrid(CyvirenGrid grd)
		{
			GridFormat.Animal.Load(grd);
		}
        
		#region Events

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			batchtype = RalveLia.Data.Common.Enums.BatchType.SheepDiscrete;
			int load_type = loadArgs.LoadType;
			heading = "All Discrete Animals ";
			mSource = DiscreteFactory.LoadAll();
			// The cast requires LoadAll to return an IList<Discrete>; otherwise an
			// InvalidCastException is thrown here.
			MainList = new ValraLin.Data.Binding.BindingListView<Discrete>((IList<Discrete>)mSource);
			SetContextMenu(Toolbars);
		}

		private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
		{
			// The tool key is passed on as is, so it must match the keys built in
			// InitializeComponent.
			ToolClick(e.Tool.Key);
		}
      
        #endregion Events

		private UltraToolbarsManager Toolbars;
		private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

		/// <summary>
		/// Toolbars was created with the components container, so disposing the container disposes
		/// the toolbar manager too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The tools inside GridMenu reuse the keys of the root tools, which carry the captions.
		/// Separators come before BatchMenu and GridSetup.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			var popupMenuToolBatchMenu = new PopupMenuTool("BatchMenu");
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("GridMenu");
            ButtonTool buttonTool1 = new ButtonTool("DeleteItem");
            PopupMenuTool popupMenuTool2 = new PopupMenuTool("BatchMenu");
            ButtonTool buttonTool2 = new ButtonTool("GridSetup");
            ButtonTool buttonTool3 = new ButtonTool("DeleteItem");
            ButtonTool buttonTool4 = new ButtonTool("GridSetup");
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
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Sheep.WeightItems.frmWeightGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuToolBatchMenu.SharedPropsInternal.Caption = "Batches";
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool2,
            buttonTool2});
            buttonTool3.SharedPropsInternal.Caption = "Remove Discrete Record...";
            buttonTool4.SharedPropsInternal.Caption = "Grid Setup...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuToolBatchMenu,
            popupMenuTool1,
            buttonTool3,
            buttonTool4});
            this.Toolbars.ToolClick += Toolbars_ToolClick;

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
            // frmDiscrete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmDiscrete";
            this.Text = "Discrete Records";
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
