/*
 * Shows body condition score events in a grid, loading either every score or only those from the
 * last few years, as chosen by the load arguments. The constructor stores those arguments, and
 * OnLoad later reads them to fill mSource and wrap it in a BindingListView. OnLoad also subscribes
 * the form to the animal change listener, and OnDispose removes that subscription. Editing opens
 * frmEditBodyCondition for a single selected row and refreshes the view only when the dialog
 * returns OK. Toolbar clicks go to the shared ToolClick handler, and EditAnimal gets extra
 * handling here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Managers;
using ValraLin.Data.Binding;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Cattle.EventItems;

namespace RalveLia.Cattle.BodyConditionItems
{
	/// <summary>
	/// Listing of Body Condition Scores
	/// </summary>
	public class frmBodyCondition : frmBodyConditionGeneric, Data.Cattle.IAnimalListing
	{
		#region Windows Designer Fields

		/// <summary>
		/// Holds the Toolbars manager, which is created with this container, so disposing it in
		/// Dispose also releases the toolbars.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

		#endregion

		#region Constructors...

		/// <summary> 
		/// Construct a new listing display;
		/// </summary>
		/// <param name="args"></param>
		public frmBodyCondition(ValraLin.Forms.FormLoadArgs args)
		{
			InitializeComponent();

			// OnLoad reads loadArgs to choose between loading all scores and loading recent ones,
			// so it must be set before the form loads.
			loadArgs = args;
		}
		#endregion

		#region Methods...
		/// <summary>
		/// Edit the item using a dialog
		/// </summary>
		protected override void EditItem()
		{
			// Editing acts only on exactly one selected row; with none or several selected,
			// nothing happens.
			if (SelectedRowCount() == 1)
			{
				// The dialog gets the selected row's object, and the using block disposes the
				// dialog whether or not it is accepted.
				using (frmEditBodyCondition frm = new frmEditBodyCondition(SelectedObject()))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						// The listing is refreshed only when the dialog closes with OK.
						UpdateView();
					}
				}
			}
		}

		/// <summary>
		/// Define a layout for new users.
		/// </summary>
		/// <returns></returns>
		protected override GridLayoutTable DefaultLayout()
		{

			GridLayoutTable layout = new GridLayoutTable();
			// Each column takes layout.Count as its position, so the order of these calls is the
			// column order: EventDate 0, ManagementTag 1, Eartag 2, Score 3. Newest scores show
			// first.
			layout.Add("EventDate", false, layout.Count, 105, "Score Date", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
			layout.Add("ManagementTag", false, layout.Count, 70, "MTag");
			layout.Add("Eartag", false, layout.Count, 170, "Eartag");
			layout.Add("Score", false, layout.Count, 100, "Score");

			return layout;
		}


		/// <summary>
		/// Format the animal grid to standards
		/// </summary>
		protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
		{

			// Score is set after the shared animal and event formats so those loads cannot replace
			// it.
			GridFormat.Animal.Load(grd, "");
			GridFormat.Event.Load(grd);

			// One decimal place, so 3 shows as 3.0 and lines up with half-point scores such as
			// 3.5.
			grd.DisplayLayout.Bands[0].Columns["Score"].Format = "F1";
			grd.DisplayLayout.Bands[0].Columns["Score"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
		}

		/// <summary>
		/// Handle the load event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			batchtype = 120;

			// create the datasource

			if (loadArgs.LoadType == ValraLin.Forms.FormLoadArgs.LoadTypes.All)
			{
				heading = "All Body Condition Scores ";
				// This branch ignores Settings.Cattle.RecentYears and loads every stored score.
				mSource = BodyConditionFactory.LoadAll();
			}
			else
			{
				heading = "Condition Scores ";
				// Covers whole years back from today: with RecentYears of 2, scores from this
				// calendar day two years ago onward.
				mSource = BodyConditionFactory.LoadSince(DateTime.Today.AddYears(-Settings.Cattle.RecentYears));
			}

			// Both branches must have filled mSource before the list view is built over it.
			MainList = new BindingListView<BodyCondition>(mSource);

			// subscribe to the animal change listener
			RalveLia.Data.Cattle.Listeners.AnimalChangeListener.Subscribe(this);

			// Passes the manager that holds the GridMenu popup built in InitializeComponent, with
			// its edit, animal, management, batch and grid setup tools.
			SetContextMenu(Toolbars);
		}

		/// <summary>
		/// Clean up on dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void OnDispose(bool disposing)
		{
			// unsubscribe from the animal updated listener
			RalveLia.Data.Cattle.Listeners.AnimalChangeListener.Unsubscribe(this);

			// This pairs with the Subscribe call in OnLoad and runs before the base cleanup.
			base.OnDispose(disposing);
		}

		/// <summary>
		/// Handle click events for toolbars.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Every key is passed to the shared handler first; EditAnimal is then also handled
			// here.
			ToolClick(e.Tool.Key);

			// The key comparison is exact and case-sensitive, so only the tool keyed "EditAnimal"
			// gets this extra step; EditItem and DeleteItem are left to ToolClick.
			if (e.Tool.Key == "EditAnimal")
			{
				EditAnimal();
			}
		}

		#endregion Methods

		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			// The base cleanup always runs, whatever the value of disposing, and it runs after
			// this class's own resources are released.
			base.Dispose(disposing);

		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool batchMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool editItemTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool editAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool batchMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridSetupTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnContext_EditItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnContext_DeleteItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPopup_GridSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnContext_EditAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnContext_Management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.WeightItems.frmWeightEventGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            batchMenuTool1.SharedPropsInternal.Caption = "Batches";
            gridMenu.SharedPropsInternal.Caption = "GridMenu";
            management.InstanceProps.IsFirstInGroup = true;
            gridSetupTool.InstanceProps.IsFirstInGroup = true;
            gridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            editItemTool,
            editAnimal,
            management,
            batchMenuTool,
            gridSetupTool});
            appearance3.FontData.BoldAsString = "True";
            btnContext_EditItem.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            btnContext_EditItem.SharedPropsInternal.Caption = "View/Edit Body Condition Score...";
            btnContext_DeleteItem.SharedPropsInternal.Caption = "Undo Body Condition Score...";
            btnPopup_GridSetup.SharedPropsInternal.Caption = "Grid Setup...";
            btnContext_EditAnimal.SharedPropsInternal.Caption = "View/Edit Animal...";
            btnContext_Management.SharedPropsInternal.Caption = "Management";
            btnContext_Management.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            batchMenuTool1,
            gridMenu,
            btnContext_EditItem,
            btnContext_DeleteItem,
            btnPopup_GridSetup,
            btnContext_EditAnimal,
            btnContext_Management});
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
            // frmBodyCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmBodyCondition";
            this.Text = "Body Condition Score";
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
