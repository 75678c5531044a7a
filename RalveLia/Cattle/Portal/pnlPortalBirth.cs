/*
 * Shows portal birth records in a filterable grid and runs actions on them from the toolbar and
 * right-click menu. The constructor loads every record into Births, wraps it in a BindingListView
 * and binds that view to the grid. The filter strip sets the view's filter, and each row's colour
 * cell comes from the legend button via the record's ActionCount. Edits, deletes and adds first
 * change the records in Births and then call UpdateView, so the grid shows the new state.
 */
using ValraLin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.BirthItems;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal;
using ValraLin.Data;
using ValraLin.Data.Binding;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls.DrawFilters;
using RalveLia.Common.Membership;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.Portal
{
  public partial class pnlPortalBirth : pnlPortal
  {
    /// <summary>
    /// Grid binding, filtering and refresh all go through this view; changes to records in Births
    /// appear only after UpdateView is called.
    /// </summary>
    private readonly BindingListView<PortalCattleBirth> view;
    public List<PortalCattleBirth> Births { get; set; }

    public override ValraLin.Grid.CyvirenGrid Grid { get { return this.grid; } }

    public pnlPortalBirth()
    {
      InitializeComponent();

      // Births is assigned inside the same expression, so the list loaded from the factory is the
      // one passed to the view.
      this.grid.DataSource = this.view = new BindingListView<PortalCattleBirth>(Births = PortalCattleBirthFactory.LoadAll());
    }

    public override void Print()
    {
      this.grid.PrintGrid();
    }

    public override void ExcelExport()
    {
      this.grid.ExcelExport();
    }

    public override void SelectAll()
    {
      this.grid.SelectAll();
    }

    public override void RefreshActionColours()
    {
      this.btnActionLegend.RefreshColours();
      // FireInitializeRow re-runs grid_InitializeRow for every row, so each colour cell is worked
      // out again from the legend's current colours.
      this.grid.Rows.Refresh(RefreshRow.FireInitializeRow);
    }

    public override void UpdateView()
    {
      this.view.UpdateView();
    }

    public override void AnimalEdited(Animal animal)
    {
      // Matches on eartag, so every birth row for that cow gets the new Animal object, not just
      // the first.
      foreach (var pp in this.Births.Where(item => item.AnimalEartag == animal.Eartag))
        pp.Animal = animal;

      this.UpdateView();
    }

    public override void AnimalDeleted(Animal animal)
    {
      // A null Animal makes AddBirth refuse these rows with the "Unknown Animal" message.
      foreach (var pp in this.Births.Where(item => item.AnimalEartag == animal.Eartag))
        pp.Animal = null;

      this.UpdateView();
    }

    private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var ultraGridBand = e.Layout.Bands[0];

      e.Layout.UseFixedHeaders = true;
      e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

      // An unbound EmptyType column that only carries the action colour as its back colour; the
      // DrawFilter set below is given this column's key.
      var ultraGridColumn = ultraGridBand.Columns.Add("ActionStatusClr");
      ultraGridColumn.DataType = typeof(EmptyType);
      ultraGridColumn.Header.Fixed = true;
      ultraGridColumn.Header.Caption = string.Empty;
      ultraGridColumn.StaticWidth(30);

      ultraGridBand.ColumnsShowInOrder(new string[] { "ActionStatusClr", "PortalBirthDate", "AnimalEartag", "CalfEartag", "CalfManagementTag", "CalfSex", "CalfBreed", "BirthNote" });
      ultraGridBand.Columns["PortalBirthDate"].StaticWidth(120);
      ultraGridBand.Columns["AnimalEartag"].StaticWidth(140);
      ultraGridBand.Columns["CalfEartag"].StaticWidth(140);
      ultraGridBand.Columns["CalfManagementTag"].StaticWidth(120);
      ultraGridBand.Columns["CalfSex"].StaticWidth(210);
      ultraGridBand.Columns["CalfBreed"].StaticWidth(210);
      // Sex values are stored as ints and shown through a value list built from
      // CyvirenSex.ValuePairs(true).
      ultraGridBand.Columns["CalfSex"].CreateValueList<int>(ValraLin.Data.Enums.CyvirenSex.ValuePairs(true));

      ultraGridBand.Columns["PortalBirthDate"].Header.Caption = "Date";
      ultraGridBand.Columns["AnimalEartag"].Header.Caption = "Cow";
      ultraGridBand.Columns["CalfEartag"].Header.Caption = "Calf";
      ultraGridBand.Columns["CalfManagementTag"].Header.Caption = "Calf MTag";
      ultraGridBand.Columns["CalfSex"].Header.Caption = "Sex";
      ultraGridBand.Columns["CalfBreed"].Header.Caption = "Breed";
      ultraGridBand.Columns["BirthNote"].Header.Caption = "Birth Note";

      ultraGridBand.Columns["PortalBirthDate"].Format = "dd/MM/yyyy";

      this.grid.DrawFilter = new UltraCellNoHighlight("ActionStatusClr");
      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
      e.Layout.ViewStyle = ViewStyle.SingleBand;

      // The filter strip is linked to the grid here, once the layout and column captions are set.
      this.ftrBirth.Grid = this.grid;
    }

    private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      // ListObject is the bound PortalCattleBirth, and its ActionCount is mapped to a colour by
      // the legend button.
      e.Row.Cells["ActionStatusClr"].Appearance.BackColor = this.btnActionLegend.GetColour((e.Row.ListObject as PortalCattleBirth).ActionCount);
    }

    private void grid_MouseUp(object sender, MouseEventArgs e)
    {
      var grid = sender as ValraLin.Grid.PhsGrid;

      if (e.Button != MouseButtons.Right) return;

      // Finds the row under the pointer so the context menu acts on it; a click on an empty area
      // leaves the selection unchanged.
      var row = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow)) as UltraGridRow;

      if (row != null)
      {
        // Right-clicking a row that is already selected keeps the whole selection; right-clicking
        // an unselected row clears the selection and selects only that row.
        if (!row.Selected)
          grid.Selected.Rows.Clear();

        row.Selected = true;
        grid.ActiveRow = row;
      }
    }

    private void ftrBirth_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
    {
      this.view.Filter = e.FilterString;
    }

    private void AddBirth()
    {
      // Read-only users and any selection other than exactly one row make this return without a
      // message.
      if (Authentication.IsReadOnly())
        return;

      if (this.grid.Selected.Rows.Count != 1)
        return;

      var rows = this.grid.Selected.Rows.OfType<UltraGridRow>().ToList();
      var birth = rows.First().ListObject as PortalCattleBirth;

      if (birth.Animal == null)
      {
        PhsMessageDialog.Show("Unknown Animal", $"The animal '{birth.AnimalEartag}' is unknown", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }

      using (var birthItem = new frmAddBirth(birth))
      {
        if (birthItem.ShowDialog() == DialogResult.OK)
        {
          // Both the cow and the calf go through AnimalEdited, so rows for either eartag pick up
          // the updated Animal objects.
          this.AnimalEdited(birthItem.Cow);
          this.AnimalEdited(birthItem.Calf);

          // The action count is raised and saved before the rows are refreshed, so the colour cell
          // shows the new count.
          birth.ActionCount++;
          birth.Update();

          foreach (var row in rows)
            row.Refresh(RefreshRow.FireInitializeRow);

          this.UpdateView(); 
        }
      }
    }

    private void RemoveSelected()
    {
      // The list is built before the confirmation prompt so that its count can appear in the
      // message.
      var removing = this.grid.Selected.Rows.OfType<UltraGridRow>().Select(item => item.ListObject as PortalCattleBirth).ToList();

      var msg = string.Format("Are you sure you want to remove the {0} selected birth{1}?", removing.Count, removing.Count.PluralSuffix());

      if (PhsMessageDialog.Show("Remove Birth", msg, MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
        return;

      // The connection is opened with Open(true), and Commit runs only after DeleteAndUpdate has
      // returned for every record.
      using (var pc = Farm.Connection.DbConnection)
      {
        pc.Open(true);

        foreach (var b in removing)
        {
          b.DeleteAndUpdate();
          // Each record is dropped from Births in the same pass, so the view stops showing it
          // after UpdateView.
          this.Births.Remove(b);
        }

        pc.Commit();
      }

      this.UpdateView();
      // Raises the base panel's counter refresh after the grid has been updated.
      this.OnRefreshCounters(EventArgs.Empty);

      PhsMessageDialog.Show("Remove Birth", string.Format("Removed {0} birth{1}", removing.Count, removing.Count.PluralSuffix()), MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
    }

    private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
      // The toolbar and the grid context menu share these keys; a key not listed here does
      // nothing.
      switch (e.Tool.Key)
      {
        case "EditAnimal":
          this.EditAnimal();
          break;
        case "AddBirth":
          this.AddBirth();
          break;
        case "AddCalving":
          this.AddCalving();
          break;
        case "AddService":
          this.AddService();
          break;
        case "AddSale":
          this.AddSale();
          break;
        case "AddDeath":
          this.AddDeath();
          break;
        case "AddMovement":
          this.AddMovement();
          break;
        case "AddNourish":
          this.AddNourish();
          break;
        case "AddWeaning":
          this.AddWeaning();
          break;
        case "AddThermo":
          this.AddThermo();
          break;
        case "AddTreatment":
          this.AddTreatment();
          break;
        case "AddWeigh":
          this.AddWeigh();
          break;
        case "AddCastration":
          this.AddCastration();
          break;
        case "AddTbTest":
          this.AddTbTest();
          break;
        case "AddBodyCondition":
          this.AddBodyCondition();
          break;
        case "PrintJobSheet":
          this.PrintJobSheet();
          break;
        case "RemoveSelected":
          this.RemoveSelected();
          break;
      }
    }

    private void btnActionLegend_ColoursChanged(object sender, EventArgs e)
    {
      // Passes the legend's colour change on to the base panel.
      this.OnActionColoursChanged(e);
    }
  }
}
