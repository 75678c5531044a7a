/*
 * Shows feed records for animals in a grid with its own toolbar menus. OnLoad chooses all records
 * or only recent ones based on the load arguments, and wraps them in a bindable list as MainList.
 * It then subscribes the form to animal change notifications and hands the toolbar manager to the
 * base context menu. DefaultLayout and FormatGrid give the base form its default columns and
 * formatting. Toolbar clicks go to the base handler, and EditAnimal also opens the animal editor.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Grid;

namespace RalveLia.Cattle.NourishItems
{
	/// <summary>
	/// The frmNourish form is used for listing feeds recorded for animals.
	/// </summary>
	public class frmNourish : frmNourishGeneric, IAnimalListing
	{
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds the popup menus and buttons built in InitializeComponent; its ToolClick is wired
		/// to Toolbars_ToolClick and it is passed to SetContextMenu in OnLoad.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
		/// <summary>
		/// Each of the four dock areas is attached to Toolbars and starts with zero height or
		/// width.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

		/// <summary>Standard form constructor.</summary>
		public frmNourish(ValraLin.Forms.FormLoadArgs args)
		{
			// This call is required by the Win Form Designer.
			InitializeComponent();
			// OnLoad reads loadArgs.LoadType, so a null args here makes loading throw a
			// NullReferenceException.
			loadArgs = args;
		}

		/// <summary>EditItem implementation. Do nothing unless exactly one record is selected</summary>
		protected override void EditItem()
		{
			// With zero or several rows selected this does nothing.
			if (SelectedRowCount() == 1)
			{
				// The using block disposes the dialog, because a form shown with ShowDialog is not
				// disposed when it closes.
				using (frmEditNourish frmEditNourish = new frmEditNourish(SelectedObject()))
				{
					// The list is refreshed only on OK; a cancelled edit leaves the view as it
					// was.
					if (frmEditNourish.ShowDialog() == DialogResult.OK)
						UpdateView();
				}
			}
		}

		/// <summary>The grid DefaultLayout function.</summary>
		protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
		{
			ValraLin.Grid.Layout.GridLayoutTable layout = new ValraLin.Grid.Layout.GridLayoutTable();
			// Each column's position is layout.Count at the time it is added, so the order of
			// these Add calls sets the column order.
			layout.Add("EventDate", false, layout.Count, 110, "Start Date", SortIndicator.Descending);
			layout.Add("EndDate", false, layout.Count, 110, "End Date");
			layout.Add("ManagementTag", false, layout.Count, 70, "MTag");
			layout.Add("Eartag", false, layout.Count, 170, "Eartag");
			layout.Add("FeedName", false, layout.Count, 150, "Feed Name");
			// The Dose value is shown as a daily quantity, and its unit is in the next column.
			layout.Add("Dose", false, layout.Count, 90, "Daily Qty");
			layout.Add("DoseUnit", false, layout.Count, 75, "Unit");
			return layout;
		}

		/// <summary>The grid FormatGrid function.</summary>
		protected override void FormatGrid(CyvirenGrid grd)
		{
			// Applies three format loaders to the same grid in turn; the animal one is passed an
			// empty second argument.
			RalveLia.Cattle.GridFormat.Animal.Load(grd, "");
			RalveLia.Cattle.GridFormat.Event.Load(grd);
			RalveLia.Cattle.GridFormat.Nourish.Load(grd);
		}

		/// <summary>Form Load function.</summary>
		protected override void OnLoad(EventArgs e)
		{
			// The base load logic runs before heading, mSource and MainList are set below.
			base.OnLoad(e);
			batchtype = 112;
			//
			if (loadArgs.LoadType == ValraLin.Forms.FormLoadArgs.LoadTypes.All)
			{
				heading = "All Feeds ";
				// Loads records with no date limit, unlike the LoadSince branch.
				mSource = NourishFactory.LoadAll();
			}
			else
			{
				heading = "Feeds ";
				// The cutoff is today minus RecentYears whole years: with RecentYears = 2, only
				// records since the same calendar day two years ago are loaded.
				mSource = NourishFactory.LoadSince(DateTime.Today.AddYears(-RalveLia.Data.Settings.Cattle.RecentYears));
			}
			// The cast throws InvalidCastException if the factory result is not an IList<Nourish>.
			MainList = new ValraLin.Data.Binding.BindingListView<Nourish>((System.Collections.Generic.IList<Nourish>)mSource);
			//
			AnimalChangeListener.Subscribe(this);
			// Runs last, after MainList has been built from the chosen source.
			SetContextMenu(Toolbars);
		}

		/// <Summary>
		/// OnDispose Override
		/// <remarks>
		/// Unsubscribes from the animal change listener.
		/// </remarks>
		/// </Summary>
		/// <param name="disposing">True if called by the Dispose() method and not the garbage collector</param>
		protected override void OnDispose(bool disposing)
		{
			// This pairs with the Subscribe call in OnLoad.
			AnimalChangeListener.Unsubscribe(this);
			// Unsubscribing happens before the base disposal runs.
			base.OnDispose(disposing);
		}

		/// <summary>Toolbar tool click event.</summary>
		private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Every key goes to the base ToolClick first; EditAnimal is additionally handled here,
			// so the base handler runs before the animal editor opens.
			ToolClick(e.Tool.Key);
			// The comparison is exact and case-sensitive, so it must match the "EditAnimal" key
			// given to the button tools in InitializeComponent.
			if(e.Tool.Key == "EditAnimal")
				EditAnimal();
		}

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Toolbars was created with this container, so disposing the container also
				// disposes the toolbar manager.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Called whether or not disposing is true, so the base class always gets its own
			// cleanup.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
			this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.TreatmentItems.frmTreatmentGeneric);
			this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool3});
            appearance1.FontData.BoldAsString = "True";
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool4.SharedPropsInternal.Caption = "View/Edit Feed...";
            buttonTool5.SharedPropsInternal.Caption = "Undo Feed...";
            buttonTool6.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool7.SharedPropsInternal.Caption = "View/Edit Animal...";
            popupMenuTool5.SharedPropsInternal.Caption = "Management";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            popupMenuTool5});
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
			// frmNourish
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(924, 697);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
			this.Name = "frmNourish";
			this.Text = "Feed Listing";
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
