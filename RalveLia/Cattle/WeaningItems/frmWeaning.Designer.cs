namespace RalveLia.Cattle.WeaningItems
{
   public class frmWeaning : frmWeaningEventGeneric, RalveLia.Data.Cattle.IAnimalListing
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region Windows Form Designer generated code

      public frmWeaning(ValraLin.Forms.FormLoadArgs args)
         : base()
      {
         //This call is required by the designer.
         InitializeComponent();

         this.loadArgs = args;
      }

      protected override void EditItem()
      {
         if (base.SelectedRowCount() == 1)
         {
            using (frmEditWeaning frm = new frmEditWeaning(base.SelectedObject()))
            {
               if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
               {
                  this.UpdateView();
               }
            }
         }
      }

      protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
      {
         ValraLin.Grid.Layout.GridLayoutTable layout = new ValraLin.Grid.Layout.GridLayoutTable();
         layout.Add("EventDate", false, layout.Count, 105, "Weaning Date", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
         layout.Add("ManagementTag", false, layout.Count, 70, "MTag");
         layout.Add("Eartag", false, layout.Count, 170, "Eartag");
         layout.Add("GeneticDam", false, layout.Count, 170, "Genetic Dam");
         layout.Add("EtSurrogateDam", false, layout.Count, 170, "ET Dam");
         layout.Add("Weight", false, layout.Count, 90, "Weight");

         return layout;
      }

      protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
      {
         RalveLia.Cattle.GridFormat.Animal.Load(grd, "");
         RalveLia.Cattle.GridFormat.Event.Load(grd);
      }

      protected override void OnLoad(System.EventArgs e)
      {
         base.OnLoad(e);
         this.batchtype = RalveLia.Data.Common.Enums.BatchType.CattleWeaning;

         if (loadArgs.LoadType == ValraLin.Forms.FormLoadArgs.LoadTypes.All)
         {
            heading = "All Weanings ";
            mSource = RalveLia.Data.Cattle.WeaningFactory.LoadAll();
         }
         else
         {
            heading = "Weanings ";
            mSource = RalveLia.Data.Cattle.WeaningFactory.LoadSince(System.DateTime.Today.AddYears(-RalveLia.Data.Settings.Cattle.RecentYears));
         }

         //Setup the Binding List
         MainList = new ValraLin.Data.Binding.BindingListView<RalveLia.Data.Cattle.Weaning>(mSource);

         //Setup the animal change listener
         RalveLia.Data.Cattle.Listeners.AnimalChangeListener.Subscribe(this);

         this.SetContextMenu(Toolbars);
      }

      protected override void OnDispose(bool disposing)
      {
         RalveLia.Data.Cattle.Listeners.AnimalChangeListener.Unsubscribe(this);
         base.OnDispose(disposing);
      }

      private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
      {
         this.ToolClick(e.Tool.Key);

         if (e.Tool.Key == "EditAnimal")
            this.EditAnimal();
      }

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

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
         Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
         popupMenuTool1.SharedPropsInternal.Caption = "Batches";
         popupMenuTool3.InstanceProps.IsFirstInGroup = true;
         buttonTool7.InstanceProps.IsFirstInGroup = true;
         popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
         popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool3,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool7});
         appearance2.FontData.BoldAsString = "True";
         buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
         buttonTool8.SharedPropsInternal.Caption = "View/Edit Weaning...";
         buttonTool9.SharedPropsInternal.Caption = "Undo Weaning...";
         buttonTool10.SharedPropsInternal.Caption = "Grid Setup...";
         buttonTool11.SharedPropsInternal.Caption = "View/Edit Animal...";
         popupMenuTool5.SharedPropsInternal.Caption = "Management";
         popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12});
         this.Toolbars.DesignerFlags = 1;
         this.Toolbars.DockWithinContainer = this;
         this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.WeightItems.frmWeightEventGeneric);
         this.Toolbars.MdiMergeable = false;
         this.Toolbars.ShowFullMenusDelay = 500;
         this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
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
         // frmWeaning
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size(924, 697);
         this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
         this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
         this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
         this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
         this.Name = "frmWeaning";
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

      private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        #endregion

        #endregion
    }
}
