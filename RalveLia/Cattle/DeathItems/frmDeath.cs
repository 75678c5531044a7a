/*
 * Lists cattle death records in a grid and lets the user edit a death, open the animal, resend
 * notifications or produce a death notification letter for the selected rows. The form load
 * arguments, stored by the constructor, decide in OnLoad which deaths are loaded and which heading
 * is shown. The loaded list is wrapped in a binding view, and the form subscribes to animal
 * changes until it is disposed. Toolbar clicks are routed through the inherited handler first and
 * then to the death-specific actions.
 */
using System.Collections.Generic;
using ValraLin.Enumerations;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Cattle.GridFormat;
using RalveLia.Cattle.Reports;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Linq;
using ValraLin.Data.Binding;
using ValraLin;
using Infragistics.Win.UltraWinGrid;

namespace RalveLia.Cattle.DeathItems
{
  public class frmDeath : frmDeathGeneric, IAnimalListing
  {
    private System.ComponentModel.IContainer components;
    private UltraToolbarsManager Toolbars;
    private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
    private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
    private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

    public frmDeath(FormLoadArgs args)
    {
      InitializeComponent();
      // Stored for OnLoad, which reads its load type and parameters to pick the query.
      loadArgs = args;
    }
    protected override void EditItem()
    {
      // Editing only happens with exactly one selected row; with none or several, nothing happens.
      // The view is refreshed only when the dialog returns OK.
      if (SelectedRowCount() == 1)
      {
        using (frmEditDeath frmItem = new frmEditDeath(SelectedObject()))
          if (frmItem.ShowDialog() == System.Windows.Forms.DialogResult.OK)
          {
            UpdateView();
          }
      }
    }
    private void DeathNotificationLetter()
    {
      // Every selected death goes into a single letter request.
      Create.DeathNotificationLetter(SelectedObjects().ToList());
    }
    protected override GridLayoutTable DefaultLayout()
    {
      GridLayoutTable defaultColumns = new GridLayoutTable();
      // Passing defaultColumns.Count as the position gives the columns indexes 0 to 4 in the order
      // they are added. Rows sort by Death Date, ascending.
      defaultColumns.Add("EventDate", false, defaultColumns.Count, 90, "Death Date", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending);
      defaultColumns.Add("ManagementTag", false, defaultColumns.Count, 70, "MTag");
      defaultColumns.Add("Eartag", false, defaultColumns.Count, 170, "Eartag");
      defaultColumns.Add("MovedFrom", false, defaultColumns.Count, 150, "Moved From");
      defaultColumns.Add("MovedTo", false, defaultColumns.Count, 150, "Moved To");
      return defaultColumns;
    }
    protected override void FormatGrid(CyvirenGrid grd)
    {
      GridFormat.Animal.Load(grd);
      GridFormat.Transport.Load(grd);
      GridFormat.Event.Load(grd);
    }
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      batchtype = RalveLia.Data.Common.Enums.BatchType.CattleDeath;
      switch (loadArgs.LoadType)
      {
        case FormLoadArgs.LoadTypes.All:
          heading = "All Deaths ";
          mSource = DeathFactory.LoadAll();
          break;

        case FormLoadArgs.LoadTypes.Since:
          DateTime afterDate = Convert.ToDateTime(loadArgs.Parameters[0]);
          heading = $"Deaths Since {afterDate:dd/MM/yyyy} ";
          mSource = DeathFactory.LoadSince(afterDate);
          break;

        case FormLoadArgs.LoadTypes.Between:
          DateTime date1 = Convert.ToDateTime(loadArgs.Parameters[0]);
          DateTime date2 = Convert.ToDateTime(loadArgs.Parameters[1]);
          heading = $"Deaths Between {date1:dd/MM/yyyy} - {date2:dd/MM/yyyy} ";
          mSource = DeathFactory.LoadBetween(date1, date2);
          break;

        default:
          heading = "Deaths ";
          // With no explicit range, only recent deaths load. For example, if RecentYears is 2,
          // deaths from two years before today onward are loaded.
          mSource = DeathFactory.LoadSince(DateTime.Today.AddYears(-Settings.Cattle.RecentYears));
          break;
      }
      // mSource must already be set by the switch above before the view wraps it.
      MainList = new BindingListView<Death>(mSource);
      // Paired with the Unsubscribe call in OnDispose.
      AnimalChangeListener.Subscribe(this);
      SetContextMenu(Toolbars);
    }
    protected override void OnDispose(bool disposing)
    {
      AnimalChangeListener.Unsubscribe(this);
      base.OnDispose(disposing);
    }
    private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
    {
      // Every key goes to the inherited ToolClick first. Only the four keys below get extra
      // handling here.
      ToolClick(e.Tool.Key);
      switch (e.Tool.Key)
      {
        case "EditAnimal": EditAnimal(); break;
        case "CtsResendDeathNotification": CtsResendApplication(); break;
        case "ScotMovesResendDeathNotification": ScotMovesResendApplication(); break;
        case "DeathNotificationLetter": DeathNotificationLetter(); break;
      }
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        // components owns the toolbars manager, which InitializeComponent creates with
        // this.components.
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinToolbars.PopupMenuTool CtxMdBatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
      Infragistics.Win.UltraWinToolbars.ButtonTool EditItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
      Infragistics.Win.UltraWinToolbars.ButtonTool CtxMdEditAnimal3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool CtsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool Notification = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notification");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool ReportsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
      Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
      Infragistics.Win.UltraWinToolbars.ButtonTool EditItem4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
      Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool btnUndoDeath = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
      Infragistics.Win.UltraWinToolbars.ButtonTool CtxMdGridSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool Management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
      Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
      Infragistics.Win.UltraWinToolbars.ButtonTool DeathNotification = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeathNotificationLetter");
      Infragistics.Win.UltraWinToolbars.ButtonTool CtxDeathNotificationLetter = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeathNotificationLetter");
      Infragistics.Win.UltraWinToolbars.ButtonTool CtxMdEditAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
      Infragistics.Win.UltraWinToolbars.ButtonTool CtsResendDeathNotification = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsResendDeathNotification");
      Infragistics.Win.UltraWinToolbars.ButtonTool ScotMovesResendDeathNotification = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScotMovesResendDeathNotification");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool Notification3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notification");
      Infragistics.Win.UltraWinToolbars.ButtonTool CtxMdCtsResendDeathNotification = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsResendDeathNotification");
      Infragistics.Win.UltraWinToolbars.ButtonTool CtxMdScotMovesResendDeathNotifcation = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScotMovesResendDeathNotification");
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
      // sptForm
      // 
      this.sptForm.Location = new System.Drawing.Point(0, 25);
      this.sptForm.Size = new System.Drawing.Size(924, 672);
      // 
      // mainheader
      // 
      this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
      // 
      // Toolbars
      // 
      this.Toolbars.DesignerFlags = 1;
      this.Toolbars.DockWithinContainer = this;
      this.Toolbars.DockWithinContainerBaseType = typeof(frmDeathGeneric);
      this.Toolbars.ShowFullMenusDelay = 500;
      CtxMdBatchMenu.SharedProps.Caption = "Batches";
      GridMenu.SharedProps.Caption = "GridMenu";
      CtsMenu.InstanceProps.IsFirstInGroup = true;
      GridSetup.InstanceProps.IsFirstInGroup = true;
      GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditItem,
            CtxMdEditAnimal3,
            CtsMenu,
            Notification,
            ReportsMenu,
            BatchMenu,
            GridSetup});
      appearance57.FontData.BoldAsString = "True";
      EditItem4.SharedProps.AppearancesSmall.Appearance = appearance57;
      EditItem4.SharedProps.Caption = "View/Edit Death...";
      btnUndoDeath.SharedProps.Caption = "Undo Death...";
      CtxMdGridSetup.SharedProps.Caption = "Grid Setup...";
      Management.SharedProps.Caption = "Management";
      Management.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            DeleteItem});
      Reports.SharedProps.Caption = "Reports";
      Reports.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            DeathNotification});
      CtxDeathNotificationLetter.SharedProps.Caption = "Death Notification Letter...";
      CtxMdEditAnimal.SharedProps.Caption = "View/Edit Animal...";
      CtsResendDeathNotification.SharedProps.Caption = "Resend to CTS...";
      ScotMovesResendDeathNotification.SharedProps.Caption = "Resend to ScotMoves+...";
      Notification3.SharedProps.Caption = "Notification";
      Notification3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CtxMdCtsResendDeathNotification,
            CtxMdScotMovesResendDeathNotifcation});
      this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CtxMdBatchMenu,
            GridMenu,
            EditItem4,
            btnUndoDeath,
            CtxMdGridSetup,
            Management,
            Reports,
            CtxDeathNotificationLetter,
            CtxMdEditAnimal,
            CtsResendDeathNotification,
            ScotMovesResendDeathNotification,
            Notification3});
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
      // frmDeath
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(924, 697);
      this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
      this.Name = "frmDeath";
      this.Text = "Deaths";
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
