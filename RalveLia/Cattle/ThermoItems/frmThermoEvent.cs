/*
 * Lists temperature events in a grid and lets the user edit or delete them. On load it fills
 * mSource with either every temperature or only recent ones, depending on LoadType, and wraps it
 * in a BindingListView as MainList. It listens for animal changes until the form is disposed. Type
 * 918 events go through the Thermo dialogs and other types through the generic event editors.
 * Edits and deletes update both mSource and bSource, then refresh the view.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Grid;
using RalveLia.Cattle;
using RalveLia.Data;
using RalveLia.Data.Cattle.Listeners;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.ThermoItems
{
  public class frmThermoEvent : RalveLia.Cattle.ThermoItems.frmThermoEventGeneric, RalveLia.Data.Cattle.IAnimalListing
  {

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

    #region " Windows Form Designer generated code "

		/// <summary>
		/// loadArgs is stored here because OnLoad reads its LoadType, so it must be set before the
		/// form is shown.
		/// </summary>
		public frmThermoEvent(FormLoadArgs args)
		{
			InitializeComponent();
      loadArgs = args;
    }

    #endregion
    
    protected override void EditItem()
    {
      // With no selected rows, neither branch runs and nothing opens.
      if (SelectedRowCount() == 1)
      {
        Event evt = SelectedObject();

        // Only type 918 events are reloaded as Thermo records and edited with the temperature
        // dialog. Any other type gets the generic event editor.
        if (evt.EventType == 918)
        {
          // The Thermo is reloaded by EventId, and that object, not the grid's Event, is edited
          // and put back into the lists.
          Thermo tg = ThermoFactory.Load(evt.EventId);
          using (frmEditThermo frm = new frmEditThermo(tg))
            if (frm.ShowDialog() == DialogResult.OK)
            {
              // The edited Thermo replaces its entry in both lists so the grid shows the new
              // values. bSource may be null.
              mSource.Replace(tg);
              bSource?.Replace(tg);
              UpdateView();
            }
        }
        else
        {
          // The generic editor's result is not replaced in mSource or bSource. Only the view is
          // refreshed.
          using (frmEditThermoEvent frm = new frmEditThermoEvent(evt))
            if (frm.ShowDialog() == DialogResult.OK)
              UpdateView();
        }
      }
      else if (SelectedRowCount() > 1)
      {
        List<Event> evts = SelectedObjects().ToList();
        // The multi-record temperature dialog opens only when every selected event is type 918. A
        // mixed selection uses the generic multi-event editor.
        if (evts.All(item=> item.EventType == 918))
        {
          using (frmEditThermoMulti frm = new frmEditThermoMulti(ThermoFactory.LoadList(evts.Select(item => item.EventId).ToList())))
            if (frm.ShowDialog() == DialogResult.OK)
            {
              // frm.Thermos holds the records the dialog returns. Each replaces its match in both
              // lists, and the view refreshes after each one.
              foreach (var item in frm.Thermos)
              {
                mSource.Replace(item);
                bSource?.Replace(item);
                UpdateView();
              }              
            }
        }
        else
        {
          using (frmEditThermoEventMulti frm = new frmEditThermoEventMulti(SelectedObjects().ToList()))
            if (frm.ShowDialog() == DialogResult.OK)
              UpdateView();
        }
      }
    }

    protected override void DeleteItem()
    {
      // With nothing selected, no delete dialog opens.
      if (!AnySelectedRows()) return;
      // The dialog gets the whole selection together with event type 918.
      using (EventItems.frmDeleteMetric frm = new EventItems.frmDeleteMetric(SelectedObjects().ToList(), 918))
        if (frm.ShowDialog() == DialogResult.OK)
        {
          // Only the events the dialog reports as removed leave the lists. A cancelled or partial
          // delete leaves the other rows shown.
          foreach (Event evt in frm.Removals)
          {
            mSource.Remove(evt);
            bSource?.Remove(evt);
          }
          UpdateView();
          // Deleting raises a notification change, while editing only refreshes the view.
          OnNotificationChange();
        }
    }

    protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
    {
      GridLayoutTable lt = new GridLayoutTable();
      // lt.Count is read before each Add, so the columns take positions 0 to 3 in this order, and
      // the grid starts sorted newest date first.
      lt.Add("EventDate", false, lt.Count, 95, "Date Taken", SortIndicator.Descending);
      lt.Add("ManagementTag", false, lt.Count, 75, "MTag");
      lt.Add("Eartag", false, lt.Count, 170, "Eartag");
      lt.Add("Temperature", false, lt.Count, 100, "Temperature");
      return lt;
    }

    protected override void FormatGrid(CyvirenGrid grd)
    {
      // The animal format is applied before the event format on the same grid.
      GridFormat.Animal.Load(grd, "");
      GridFormat.Event.Load(grd);
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      batchtype = 110;
      // LoadType 0 means no date limit. It sets both the heading and the full list.
      if (loadArgs.LoadType == 0)
      {
        heading = "All Temperatures ";
        mSource = EventFactory.LoadTemperatures();
      }
      else
        heading = "Temperatures ";
      
      // Any other LoadType keeps readings taken since the same day RecentYears ago. For example, 2
      // means the last two years.
      if (loadArgs.LoadType != 0)
        mSource = EventFactory.LoadTemperaturesSince(System.DateTime.Today.AddYears(-RalveLia.Data.Settings.Cattle.RecentYears));

      // mSource must be loaded before it is wrapped here.
      MainList = new BindingListView<Event>(mSource);
      // Paired with the Unsubscribe in OnDispose so change notifications stop once the form is
      // gone.
      AnimalChangeListener.Subscribe(this);

      // The context menu comes from the same Toolbars manager whose clicks are handled in
      // Toolbars_ToolClick.
      this.SetContextMenu(Toolbars);
    }

    protected override void OnDispose(bool disposing)
    {
      // Unsubscribes before the base dispose runs.
      AnimalChangeListener.Unsubscribe(this);
      base.OnDispose(disposing);
    }

    private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
      // The base handles the shared tool keys. EditAnimal is also handled here.
      ToolClick(e.Tool.Key);
      // EditAnimal runs after the base has seen the same key, so any base handling for it comes
      // first.
      if (e.Tool.Key == "EditAnimal")
        EditAnimal();
    }
    protected override void Dispose(bool disposing)
    {
      // components owns the Toolbars manager created in InitializeComponent.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Tools are declared once on the manager with captions, then reused by key inside GridMenu and
    /// Management. The keys must match the strings checked in Toolbars_ToolClick and by the base
    /// ToolClick.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
      Infragistics.Win.UltraWinToolbars.ButtonTool EditItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
      Infragistics.Win.UltraWinToolbars.ButtonTool EditAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool Management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
      Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool Management1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
      Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
      this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.WeightItems.frmWeightEventGeneric);
      this.Toolbars.MdiMergeable = false;
      this.Toolbars.ShowFullMenusDelay = 500;
      BatchMenu.SharedPropsInternal.Caption = "Batches";
      GridMenu.SharedPropsInternal.Caption = "GridMenu";
      Management.InstanceProps.IsFirstInGroup = true;
      ButtonTool1.InstanceProps.IsFirstInGroup = true;
      GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditItem,
            EditAnimal,
            Management,
            BatchMenu1,
            ButtonTool1});
      Appearance3.FontData.BoldAsString = "True";
      ButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = Appearance3;
      ButtonTool2.SharedPropsInternal.Caption = "View/Edit Temperature...";
      ButtonTool3.SharedPropsInternal.Caption = "Delete Temperature...";
      ButtonTool4.SharedPropsInternal.Caption = "Grid Setup...";
      ButtonTool5.SharedPropsInternal.Caption = "View/Edit Animal...";
      Management1.SharedPropsInternal.Caption = "Management";
      DeleteItem.InstanceProps.IsFirstInGroup = true;
      Management1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            DeleteItem});
      this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            BatchMenu,
            GridMenu,
            ButtonTool2,
            ButtonTool3,
            ButtonTool4,
            ButtonTool5,
            Management1});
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
      // frmThermoEvent
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(924, 697);
      this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
      this.Name = "frmThermoEvent";
      this.Text = "Temperatures";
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
