using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Dialogs;
using RalveLia.Data.Db;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.ManureStorage;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using Images = ValraLin.Images;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Nvz.ManureStorageItems
{
  public class frmEditStorage : EditForm
  {
    public Calculation Calculation { get; }
    public Slurry SlurryStorage { get; }
    private readonly BindingListView<Livestock> livestock;
    private readonly BindingListView<Reduction> revisions;
    private readonly BindingListView<Vessel> vessels;
    private readonly List<DataItem> delete;

    #region Constructor

    /// <summary>
    ///   Initializes a new instance of the frmEditStorage class.
    /// </summary>
    /// <remarks>
    ///   This constructor is used to view or edit a manure storage calculation.
    /// </remarks>
    public frmEditStorage(Calculation calculation)
    {
      InitializeComponent();

      this.Calculation = calculation;

      SetHeader("View/Edit Manure Storage Calculation");
      lblStorageType.Text = ManureStorageType.ToString(calculation.StorageType);
      lblYear.Text = calculation.CalculationYear.ToString();
      pnlNotes.Notes = calculation.Notes;

      // Load the data
      if (calculation.StorageType == ManureStorageType.Slurry)
      {
        SlurryStorage = SlurryFactory.LoadCalculation(calculation.StorageId) ?? new Slurry();

        numRainPigsArea.Value = SlurryStorage.PigRainArea;
        numWashPigs.Value = SlurryStorage.TotalPigWashWater/6;
        numRainLivestockArea.Value = SlurryStorage.OtherRainArea;
        numWashLivestock.Value = SlurryStorage.TotalOtherWashWater/5;

        numRainfallOct.Value = SlurryStorage.RainOctober;
        numRainfallNov.Value = SlurryStorage.RainNovember;
        numRainfallDec.Value = SlurryStorage.RainDecember;
        numRainfallJan.Value = SlurryStorage.RainJanuary;
        numRainfallFeb.Value = SlurryStorage.RainFebraury;
        numRainfallMar.Value = SlurryStorage.RainMarch;
      }

      var livestockFactory = LivestockFactory.LoadCalculation(calculation.StorageId);
      if (calculation.StorageType == ManureStorageType.PoultryManure)
      {
        LivestockFactory.MergePoultry(livestockFactory);
      }
      else
      {
        LivestockFactory.MergeCattle(livestockFactory);
        LivestockFactory.MergePig(livestockFactory);
        LivestockFactory.MergeOther(livestockFactory);
      }

      this.gridLivestock.DataSource = this.livestock = new BindingListView<Livestock>(livestockFactory);
      this.gridReductions.DataSource = this.revisions = new BindingListView<Reduction>(ReductionFactory.LoadCalculation(calculation.StorageId));
      this.gridVessels.DataSource = this.vessels = new BindingListView<Vessel>(VesselFactory.LoadCalculation(calculation.StorageId));
      this.delete = new List<DataItem>();

      // Setup buttons
      btnAddReduction.Appearance.Image = btnAddVessel.Appearance.Image = Images.Size24x24.Normal.Add;
      btnAddReduction.HotTrackAppearance.Image = 
      btnAddVessel.HotTrackAppearance.Image = Images.Size24x24.Hot.Add;
      btnClearLivestock.Appearance.Image = btnClearReduction.Appearance.Image = btnClearVessel.Appearance.Image = Images.Size24x24.Normal.Clear;
      btnClearLivestock.HotTrackAppearance.Image = btnClearReduction.HotTrackAppearance.Image = 
      btnClearVessel.HotTrackAppearance.Image = Images.Size24x24.Hot.Clear;

      // Setup images
      picInfoRain.Image =
      picInfoWash.Image = Images.Size16x16.Normal.Info;

      tbcTabs.Tabs["Water"].Visible = calculation.StorageType == ManureStorageType.Slurry;

      // Set no focus rect
      tbcTabs.DrawFilter = new NoFocusRect();

      // Setup summary panels
      pnlResultSlurry.Visible = Calculation.StorageType == ManureStorageType.Slurry;
      pnlResultFarmyard.Visible = Calculation.StorageType == ManureStorageType.FarmyardManure;
      pnlResultPoultry.Visible = Calculation.StorageType == ManureStorageType.PoultryManure;

      // The Summary tab is open from the start, so no tab change works its figures out for it.
      this.LoadSummary();
    }
    #endregion

    protected override void Save()
    {
      Status = "Preparing Save";

      Calculation.NitrogenReductions = revisions.Sum(item => item.Qty);
      Calculation.NitrogenCapacity = vessels.Sum(item => item.Capacity);
      Calculation.Notes = pnlNotes.Notes;

      switch (Calculation.StorageType)
      {
        case ManureStorageType.Slurry:
          Calculation.NitrogenProduction = this.ProductionSlurry();
          break;

        case ManureStorageType.FarmyardManure:
          Calculation.NitrogenProduction = this.ProductionFarmyard();
          break;

        case ManureStorageType.PoultryManure:
          Calculation.NitrogenProduction = this.ProductionPoultry();
          break;
      }

      // Attempt save
      using (var conn = Farm.Connection.DbConnection)
      {
        conn.Open(true);
        
        Status = "Saving Calculation";
        Calculation.Update();

        switch (Calculation.StorageType)
        {
          case ManureStorageType.Slurry:
            this.SaveSlurry();
            break;

          case ManureStorageType.FarmyardManure:
            this.SaveFarmyard();
            break;

          case ManureStorageType.PoultryManure:
            this.SavePoultry();
            break;
        }

        foreach (var change in revisions)
        {
          change.Update(Calculation.StorageId);
        }

        foreach (var change in vessels)
        {
          change.Update(Calculation.StorageId);
        }

        foreach (var change in delete.ToList())
        {
          change.DeleteAndUpdate();
        }

        conn.Commit();
      }
    }

    private void SaveSlurry()
    {
      SlurryStorage.PigRainArea = numRainPigsArea.Value;
      SlurryStorage.TotalPigWashWater = numWashPigs.Value*6m;
      SlurryStorage.OtherRainArea = numRainLivestockArea.Value;
      SlurryStorage.TotalOtherWashWater = numWashLivestock.Value*5m;

      SlurryStorage.RainOctober = numRainfallOct.AsInteger;
      SlurryStorage.RainNovember = numRainfallNov.AsInteger;
      SlurryStorage.RainDecember = numRainfallDec.AsInteger;
      SlurryStorage.RainJanuary = numRainfallJan.AsInteger;
      SlurryStorage.RainFebraury = numRainfallFeb.AsInteger;
      SlurryStorage.RainMarch = numRainfallMar.AsInteger;

      SlurryStorage.Update();

      foreach (var change in livestock.List.Where(item => LivestockExcreta.IsNotPoultry(item.LivestockType)).ToList())
      {
        if (change.Qty == 0 && change.LivestockId != -1)
        {
          change.DeleteAndUpdate();
        }
        else if (change.Qty > 0)
        {
          change.Update(Calculation.StorageId);
        }
      }
    }

    private void SaveFarmyard()
    {
      foreach (var change in livestock.List.Where(item => LivestockExcreta.IsNotPoultry(item.LivestockType)).ToList())
      {
        if (change.Qty == 0 && change.LivestockId != -1)
        {
          change.DeleteAndUpdate();
        }
        else if (change.Qty > 0)
        {
          change.Update(Calculation.StorageId);
        }
      }
    }

    private void SavePoultry()
    {
      foreach (var change in livestock.List.Where(item => LivestockExcreta.IsPoultry(item.LivestockType)).ToList())
      {
        if (change.Qty == 0 && change.LivestockId != -1)
        {
          change.DeleteAndUpdate();
        }
        else if (change.Qty > 0)
        {
          change.Update(Calculation.StorageId);
        }
      }
    }

    private void LoadSummary()
    {
      var requirement = 0m;
      var reductions = revisions.Sum(item => item.Qty);
      var capacity = vessels.Sum(item => item.Capacity);

      // Reductions lower the requirement, so each verdict weighs it against the capacity plus
      // the reductions: the total required against the capacity shown.
      switch (Calculation.StorageType)
      {
        case ManureStorageType.Slurry:
          requirement  = LoadSummarySlurry(capacity + reductions);
          break;

        case ManureStorageType.FarmyardManure:
          requirement = LoadSummaryFarmyard(capacity + reductions);
          break;

        case ManureStorageType.PoultryManure:
          requirement = LoadSummaryPoultry(capacity + reductions);
          break;
      }

      // Display values
      lblReductions.Text = (-reductions).ToString("##,###,##0");
      lblTotalRequired.Text = (requirement - reductions).ToString("##,###,##0");
      lblStorageCapacity.Text = capacity.ToString("##,###,##0");
    }

    private decimal LoadSummarySlurry(decimal capacity)
    {
      var produced = 0m;
      produced += this.livestock.List.Where(item => LivestockExcreta.IsCattle(item.LivestockType)).Sum(item => item.TotalExcreta*5);
      produced += this.livestock.List.Where(item => LivestockExcreta.IsPig(item.LivestockType)).Sum(item => item.TotalExcreta*6);
      produced += this.livestock.List.Where(item => LivestockExcreta.IsOther(item.LivestockType)).Sum(item => item.TotalExcreta*5);
      
      var rainfallpigs = ((numRainfallOct.AsInteger + 
                        numRainfallNov.AsInteger + 
                        numRainfallDec.AsInteger + 
                        numRainfallJan.AsInteger + 
                        numRainfallFeb.AsInteger + 
                        numRainfallMar.AsInteger)/6);

      var rainfallothers = ((numRainfallOct.AsInteger + 
                        numRainfallNov.AsInteger + 
                        numRainfallDec.AsInteger + 
                        numRainfallJan.AsInteger + 
                        numRainfallFeb.AsInteger)/5);

      var inputrain = decimal.Round(this.numRainPigsArea.AsDecimal*rainfallpigs/1000*6, 2, MidpointRounding.AwayFromZero) + decimal.Round(this.numRainLivestockArea.AsDecimal*rainfallothers/1000*5, 2, MidpointRounding.AwayFromZero);
      var inputwash = this.numWashPigs.Value*6 + this.numWashLivestock.Value*5;

      // Display values
      lblSlurryProduced.Text = produced.ToString("#,###,##0");
      lblSlurryRain.Text = inputrain.ToString("#,###,##0");
      lblSlurryWash.Text = inputwash.ToString("#,###,##0");

      // Generate result
      var requirement = produced + inputrain + inputwash;
      lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:18pt;\">" + (requirement > capacity ? "FAILED" : "PASSED") + "</span></p>";
      lblResult.Appearance.BackColor = requirement > capacity ? System.Drawing.Color.Red : System.Drawing.Color.Green;

      return requirement;
    }

    private decimal LoadSummaryFarmyard(decimal capacity)
    {
      var produced = this.ProductionFarmyard();

      // Display values
      lblOtherManure.Text = produced.ToString("#,###,##0");

      // Generate result
      lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:18pt;\">" + (produced > capacity ? "FAILED" : "PASSED") + "</span></p>";
      lblResult.Appearance.BackColor = produced > capacity ? System.Drawing.Color.Red : System.Drawing.Color.Green;

      return produced;
    }

    private decimal LoadSummaryPoultry(decimal capacity)
    {
      var producedhens = this.livestock.List.Where(item => LivestockExcreta.IsLayingHen(item.LivestockType)).Sum(item => item.TotalExcreta)*6*0.9m;
      var producedother = this.livestock.List.Where(item => LivestockExcreta.IsNotLayingHen(item.LivestockType)).Sum(item => item.TotalExcreta)*6*0.5m;

      // Display values
      lblPoultryHens.Text = producedhens.ToString("#,###,##0");
      lblPoultryOther.Text = producedother.ToString("#,###,##0");

      // Generate result
      var requirement = producedhens + producedother;
      lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:18pt;\">" + (requirement > capacity ? "FAILED" : "PASSED") + "</span></p>";
      lblResult.Appearance.BackColor = requirement > capacity ? System.Drawing.Color.Red : System.Drawing.Color.Green;

      return requirement;
    }

    private decimal ProductionSlurry()
    {
      // Add slurry
      var slurry = 0m;
      slurry += this.livestock.List.Where(item => LivestockExcreta.IsCattle(item.LivestockType)).Sum(item => item.TotalExcreta*5);
      slurry += this.livestock.List.Where(item => LivestockExcreta.IsPig(item.LivestockType)).Sum(item => item.TotalExcreta*6);
      slurry += this.livestock.List.Where(item => LivestockExcreta.IsOther(item.LivestockType)).Sum(item => item.TotalExcreta*5);

      // Add rainwater
      var rainfallpigs = ((numRainfallOct.AsInteger +
                        numRainfallNov.AsInteger +
                        numRainfallDec.AsInteger +
                        numRainfallJan.AsInteger +
                        numRainfallFeb.AsInteger +
                        numRainfallMar.AsInteger)/6);

      var rainfallothers = ((numRainfallOct.AsInteger +
                        numRainfallNov.AsInteger +
                        numRainfallDec.AsInteger +
                        numRainfallJan.AsInteger +
                        numRainfallFeb.AsInteger)/5);

      var rainfall = decimal.Round(this.numRainPigsArea.AsDecimal*rainfallpigs/1000*6, 2, MidpointRounding.AwayFromZero) + decimal.Round(this.numRainLivestockArea.AsDecimal*rainfallothers/1000*5, 2, MidpointRounding.AwayFromZero);

      // Add wash water
      var wash = this.numWashPigs.Value*6 + this.numWashLivestock.Value*5;

      return slurry + rainfall + wash;
    }

    private decimal ProductionFarmyard()
    {
      // Add manure
      var farmyard = 0m;
      farmyard += this.livestock.List.Where(item => LivestockExcreta.IsCattle(item.LivestockType)).Sum(item => item.TotalExcreta*5);
      farmyard += this.livestock.List.Where(item => LivestockExcreta.IsPig(item.LivestockType)).Sum(item => item.TotalExcreta*6);
      farmyard += this.livestock.List.Where(item => LivestockExcreta.IsOther(item.LivestockType)).Sum(item => item.TotalExcreta*5);

      return farmyard;
    }

    private decimal ProductionPoultry()
    {
      // Add manure
      var producedhens = this.livestock.List.Where(item => LivestockExcreta.IsLayingHen(item.LivestockType)).Sum(item => item.TotalExcreta)*6*0.9m;
      var producedother = this.livestock.List.Where(item => LivestockExcreta.IsNotLayingHen(item.LivestockType)).Sum(item => item.TotalExcreta)*6*0.5m;

      return producedhens + producedother;
    }

    private void tbcTabs_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
    {
      switch (tbcTabs.SelectedTab.Key)
      {
        case "Livestock":
          ReSizeForm(744);
          break;
        case "Summary":
          ReSizeForm(388);
          this.LoadSummary();
          break;
        default:
          ReSizeForm(388);
          break;
      }
    }

    private void btnClearLivestock_Click(object sender, EventArgs e)
    {
      if (PhsMessageDialog.Show("Clear Livestock", "Are you sure you want clear the livestock?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

      this.delete.AddRange(this.livestock.Where(item => item.LivestockId != -1));

      // Reset livestock form
      if (Calculation.StorageType == ManureStorageType.PoultryManure)
      {
        livestock.Clear();
        foreach (var item in LivestockFactory.CreatePoultry())
        {
          livestock.Add(item);
        }
      }
      else
      {
        livestock.Clear();
        foreach (var item in LivestockFactory.CreateNotPoultry())
        {
          livestock.Add(item);
        }
      }

      livestock.UpdateView();
    }

    private void gridLivestock_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // Setup the calc manager 
      gridLivestock.CalcManager = GridCalcManager;

      var band = e.Layout.Bands[0];

      // Setup decimal editors
      band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(false, 1);
      band.Columns["ProportionSlurry"].EditorComponent = band.CreateDecimalEditor(false, 1);

      // Add calculations
      band.Columns.Add("CalcVolume", "Total");
      band.Columns["CalcVolume"].Formula = "[Qty] * [ProportionSlurry] * [Excreta]";

      // Add column formats
      band.Columns["CalcVolume"].Format = "#,###,##0.00";

      // Set column visibility
      band.ColumnsHidden(true);
      band.ColumnsHidden(false, "LivestockType", "Qty", "ProportionSlurry", "Excreta", "CalcVolume");

      // Set some column widths
      band.Columns["LivestockType"].Width = 135;
      band.Columns["Qty"].StaticWidth(75);
      band.Columns["ProportionSlurry"].StaticWidth(75);
      band.Columns["Excreta"].StaticWidth(75);
      band.Columns["CalcVolume"].StaticWidth(75);

      band.Columns["LivestockType"].CreateValueList(LivestockExcreta.ValuePairs());

      // Setup column order
      band.OrderColumns("LivestockType", "Qty", "ProportionSlurry", "Excreta", "CalcVolume");

      // Setup cpation's
      band.Columns["LivestockType"].Header.Caption = "Livestock type and unit";
      band.Columns["Qty"].Header.Caption = "Animals";
      band.Columns["ProportionSlurry"].Header.Caption = "Proportion";
      band.Columns["Excreta"].Header.Caption = "Excreta";

      // Set default sort column
      band.Columns["SortOrder"].SortIndicator = SortIndicator.Ascending;

      // REadon column appereance
      band.Columns["Excreta"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["CalcVolume"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["Excreta"].Format = "#,###,##0.00";

      // Mark some columns on readonley
      band.Columns["Qty"].CellAppearance.BackColor = System.Drawing.Color.PaleGreen;
      band.Columns["ProportionSlurry"].CellAppearance.BackColor = System.Drawing.Color.PaleGreen;
      band.Columns["Excreta"].CellActivation = Activation.NoEdit;
      band.Columns["CalcVolume"].CellActivation = Activation.NoEdit;

      band.Columns["LivestockType"].TabStop =
      band.Columns["Excreta"].TabStop =
      band.Columns["CalcVolume"].TabStop = false;

      // Grid appereance
      e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
      e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
    }

    private void btnFindRainfall_Click(object sender, EventArgs e)
    {
      using (var form = new frmRainfall())
      {
        if (form.ShowDialog() == DialogResult.OK && form.Results != null)
        {
          numRainfallOct.Value = form.Results.Oct;
          numRainfallNov.Value = form.Results.Nov;
          numRainfallDec.Value = form.Results.Dec;
          numRainfallJan.Value = form.Results.Jan;
          numRainfallFeb.Value = form.Results.Feb;
          numRainfallMar.Value = form.Results.Mar;
        }
      }
    }

    private void btnAddReduction_Click(object sender, EventArgs e)
    {
      using (var form = new frmAddReduction())
      {
        if (form.ShowDialog() == DialogResult.OK)
        {
          revisions.Add(form.Reduction);
          revisions.UpdateView();
        }
      }
    }

    private void btnClearReduction_Click(object sender, EventArgs e)
    {
      if (PhsMessageDialog.Show("Clear Reductions", "Are you sure you want to remove all reductions?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

      this.delete.AddRange(this.revisions.Where(item => item.ReductionId != -1));
      this.revisions.Clear();
      this.revisions.UpdateView();
    }

    private void gridReductions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var band = e.Layout.Bands[0];
      // Set column visibility
      band.ColumnsHidden(true);
      band.AddColumnEdit();
      band.AddColumnRemove();

      band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(true, 2);

      band.ColumnsHidden(false, "Description", "Qty");

      // Set some column widths
      band.Columns["Description"].Width = 135;
      band.Columns["Qty"].StaticWidth(95);

      // Setup column order
      band.OrderColumns("Description", "Qty", "Edit", "Remove");

      // Setup cpation's
      band.Columns["Description"].Header.Caption = "Description";
      band.Columns["Qty"].Header.Caption = "Total Qty (m³)";

      // Mark editable columns
      band.Columns["Description"].CellAppearance.BackColor = System.Drawing.Color.PaleGreen;
      band.Columns["Qty"].CellAppearance.BackColor = System.Drawing.Color.PaleGreen;

      // Grid appereance
      e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
      e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
    }

    private void gridReductions_ClickCell(object sender, ClickCellEventArgs e)
    {
      if (e.Cell.Column.Key == "Edit")
      {
        using (var form = new frmEditReduction((Reduction)e.Cell.Row.ListObject))
        {
          if (form.ShowDialog() == DialogResult.OK)
          {
            this.gridReductions.Refresh();
          }
        }
      }
      else if (e.Cell.Column.Key == "Remove")
      {
        if (PhsMessageDialog.Show("Remove Reduction", "Are you sure you want to remove this reduction?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

        var change = (Reduction)e.Cell.Row.ListObject;
        if (change.ReductionId != -1)
        {
          this.delete.Add(change);
        }

        revisions.Remove(change);
        revisions.UpdateView();
      }
    }

    private void btnAddVeseel_Click(object sender, EventArgs e)
    {
      using (var form = new frmAddVessel())
      {
        if (form.ShowDialog() == DialogResult.OK)
        {
          vessels.Add(form.Vessel);
          vessels.UpdateView();
        }
      }
    }

    private void btnClearVessel_Click(object sender, EventArgs e)
    {
      if (PhsMessageDialog.Show("Clear Stores", "Are you sure you want to remove all the stores?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

      this.delete.AddRange(this.vessels.Where(item => item.VesselId != -1));
      this.vessels.Clear();
      this.vessels.UpdateView();
    }

    private void gridVessels_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var band = e.Layout.Bands[0];
      // Set column visibility
      band.ColumnsHidden(true);
      band.AddColumnEdit();
      band.AddColumnRemove();

      band.ColumnsHidden(false, "Description", "Capacity", "Remove");

      // Set some column widths
      band.Columns["Description"].Width = 135;
      band.Columns["Capacity"].StaticWidth(95);
      band.Columns["Remove"].StaticWidth(24);

      // Setup column order
      band.OrderColumns("Description", "Capacity", "Edit", "Remove");

      // Setup cpation's
      band.Columns["Description"].Header.Caption = "Description";
      band.Columns["Capacity"].Header.Caption = "Capacity (m³)";

      // Readon column appereance
      band.Columns["Capacity"].Format = "#,##0.00";
      band.Columns["Capacity"].CellAppearance.TextHAlign = HAlign.Right;

      band.Columns["Description"].CellActivation = Activation.NoEdit;
      band.Columns["Capacity"].CellActivation = Activation.NoEdit;

      band.Columns["Description"].TabStop =
      band.Columns["Capacity"].TabStop = false;

      // Grid appereance
      e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
      e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
    }

    private void gridVessels_ClickCell(object sender, ClickCellEventArgs e)
    {
      if (e.Cell.Column.Key == "Edit")
      {
        using (var form = new frmEditVessel((Vessel)e.Cell.Row.ListObject))
        {
          if (form.ShowDialog() == DialogResult.OK)
          {
            this.gridVessels.Refresh();
          }
        }
      }
      else if (e.Cell.Column.Key == "Remove")
      {
        if (PhsMessageDialog.Show("Remove Store", "Are you sure you want to remove this store?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

        var change = (Vessel)e.Cell.Row.ListObject;
        if (change.VesselId != -1)
        {
          this.delete.Add(change);
        }

        vessels.Remove(change);
        vessels.UpdateView();
      }
    }

    /// <summary>
    ///   Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Livestock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditStorage));
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find Rainfall", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Revisions", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Revision", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Stores", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Store", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.lblResult = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.lblStorageCapacity = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      this.panel3 = new System.Windows.Forms.Panel();
      this.lblTotalRequired = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.Total = new Infragistics.Win.Misc.UltraLabel();
      this.pnlResultReductions = new System.Windows.Forms.Panel();
      this.lblReductions = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.lblMovedTo = new Infragistics.Win.Misc.UltraLabel();
      this.pnlResultFarmyard = new System.Windows.Forms.Panel();
      this.lblOtherManure = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlResultPoultry = new System.Windows.Forms.Panel();
      this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
      this.lblPoultryOther = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.lblPoultryHens = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.pnlResultSlurry = new Infragistics.Win.Misc.UltraPanel();
      this.lblSlurryWash = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.lblSlurryRain = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.lblSlurryProduced = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
      this.panel1 = new System.Windows.Forms.Panel();
      this.lblYear = new Infragistics.Win.Misc.UltraLabel();
      this.lblStorageType = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlLivestock = new Infragistics.Win.Misc.UltraPanel();
      this.gridLivestock = new ValraLin.Grid.PhsEditGrid();
      this.GridCalcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
      this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
      this.btnClearLivestock = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
      this.hdrLivestock = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.pnlWashWaterPigs = new Infragistics.Win.Misc.UltraPanel();
      this.numWashPigs = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
      this.picInfoWash = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
      this.numWashLivestock = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
      this.pnlRainWaterPigs = new Infragistics.Win.Misc.UltraPanel();
      this.numRainPigsArea = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlRainArea = new Infragistics.Win.Misc.UltraPanel();
      this.picInfoRain = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.dialogSectionHeader15 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
      this.numRainLivestockArea = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.pnlRainfall = new Infragistics.Win.Misc.UltraPanel();
      this.btnFindRainfall = new ValraLin.Controls.Buttons.FindButton();
      this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
      this.numRainfallOct = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.numRainfallMar = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.numRainfallNov = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.numRainfallFeb = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.numRainfallDec = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.numRainfallJan = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.ultraLabel58 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlReductions = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
      this.gridReductions = new ValraLin.Grid.PhsGrid();
      this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
      this.btnClearReduction = new ValraLin.Controls.Buttons.ImageButton();
      this.btnAddReduction = new ValraLin.Controls.Buttons.ImageButton();
      this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlVessels = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
      this.gridVessels = new ValraLin.Grid.PhsGrid();
      this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
      this.btnClearVessel = new ValraLin.Controls.Buttons.ImageButton();
      this.btnAddVessel = new ValraLin.Controls.Buttons.ImageButton();
      this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlNotes = new ValraLin.Panels.NotesSingle();
      this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.pnlButtons.SuspendLayout();
      this.ultraTabPageControl1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.pnlResultReductions.SuspendLayout();
      this.pnlResultFarmyard.SuspendLayout();
      this.pnlResultPoultry.SuspendLayout();
      this.pnlResultSlurry.ClientArea.SuspendLayout();
      this.pnlResultSlurry.SuspendLayout();
      this.panel1.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      this.pnlLivestock.ClientArea.SuspendLayout();
      this.pnlLivestock.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridLivestock)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridCalcManager)).BeginInit();
      this.ultraPanel9.ClientArea.SuspendLayout();
      this.ultraPanel9.SuspendLayout();
      this.ultraTabPageControl3.SuspendLayout();
      this.pnlWashWaterPigs.ClientArea.SuspendLayout();
      this.pnlWashWaterPigs.SuspendLayout();
      this.ultraPanel4.ClientArea.SuspendLayout();
      this.ultraPanel4.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      this.pnlRainWaterPigs.ClientArea.SuspendLayout();
      this.pnlRainWaterPigs.SuspendLayout();
      this.pnlRainArea.ClientArea.SuspendLayout();
      this.pnlRainArea.SuspendLayout();
      this.pnlRainfall.ClientArea.SuspendLayout();
      this.pnlRainfall.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallOct)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallMar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallNov)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallFeb)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallDec)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallJan)).BeginInit();
      this.ultraTabPageControl4.SuspendLayout();
      this.pnlReductions.ClientArea.SuspendLayout();
      this.pnlReductions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridReductions)).BeginInit();
      this.ultraPanel5.ClientArea.SuspendLayout();
      this.ultraPanel5.SuspendLayout();
      this.ultraTabPageControl5.SuspendLayout();
      this.pnlVessels.ClientArea.SuspendLayout();
      this.pnlVessels.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridVessels)).BeginInit();
      this.ultraPanel7.ClientArea.SuspendLayout();
      this.ultraPanel7.SuspendLayout();
      this.ultraTabPageControl6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
      this.tbcTabs.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Size = new System.Drawing.Size(372, 48);
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.lblResult);
      this.ultraTabPageControl1.Controls.Add(this.panel2);
      this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
      this.ultraTabPageControl1.Controls.Add(this.panel3);
      this.ultraTabPageControl1.Controls.Add(this.pnlResultReductions);
      this.ultraTabPageControl1.Controls.Add(this.pnlResultFarmyard);
      this.ultraTabPageControl1.Controls.Add(this.pnlResultPoultry);
      this.ultraTabPageControl1.Controls.Add(this.pnlResultSlurry);
      this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader4);
      this.ultraTabPageControl1.Controls.Add(this.panel1);
      this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader6);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      this.ultraTabPageControl1.Size = new System.Drawing.Size(368, 387);
      // 
      // lblResult
      // 
      appearance1.BackColor = System.Drawing.Color.Green;
      appearance1.FontData.BoldAsString = "False";
      appearance1.FontData.ItalicAsString = "False";
      appearance1.FontData.Name = "Arial";
      appearance1.FontData.SizeInPoints = 9.75F;
      appearance1.FontData.StrikeoutAsString = "False";
      appearance1.FontData.UnderlineAsString = "False";
      appearance1.TextVAlignAsString = "Middle";
      this.lblResult.Appearance = appearance1;
      this.lblResult.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblResult.Location = new System.Drawing.Point(0, 400);
      this.lblResult.Name = "lblResult";
      this.lblResult.Size = new System.Drawing.Size(368, 40);
      this.lblResult.TabIndex = 670;
      this.lblResult.TabStop = true;
      this.lblResult.UseAppStyling = false;
      this.lblResult.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:18pt;\">PASSED</span></p>";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.lblStorageCapacity);
      this.panel2.Controls.Add(this.ultraLabel2);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(0, 360);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(368, 40);
      this.panel2.TabIndex = 669;
      // 
      // lblStorageCapacity
      // 
      this.lblStorageCapacity.Location = new System.Drawing.Point(128, 8);
      this.lblStorageCapacity.Name = "lblStorageCapacity";
      this.lblStorageCapacity.RightText = "m³";
      this.lblStorageCapacity.Size = new System.Drawing.Size(200, 23);
      this.lblStorageCapacity.TabIndex = 656;
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel2.StyleSetName = "OptionalLabel";
      this.ultraLabel2.TabIndex = 655;
      this.ultraLabel2.Text = "Capacity:";
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 336);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader1.TabIndex = 671;
      this.dialogSectionHeader1.Title = "Storage Capacity";
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.lblTotalRequired);
      this.panel3.Controls.Add(this.Total);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel3.Location = new System.Drawing.Point(0, 304);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(368, 32);
      this.panel3.TabIndex = 673;
      // 
      // lblTotalRequired
      // 
      this.lblTotalRequired.Location = new System.Drawing.Point(128, 0);
      this.lblTotalRequired.Name = "lblTotalRequired";
      this.lblTotalRequired.RightText = "m³";
      this.lblTotalRequired.Size = new System.Drawing.Size(200, 23);
      this.lblTotalRequired.TabIndex = 656;
      // 
      // Total
      // 
      this.Total.Location = new System.Drawing.Point(8, 0);
      this.Total.Name = "Total";
      this.Total.Size = new System.Drawing.Size(104, 23);
      this.Total.StyleSetName = "OptionalLabel";
      this.Total.TabIndex = 655;
      this.Total.Text = "Total:";
      // 
      // pnlResultReductions
      // 
      this.pnlResultReductions.Controls.Add(this.lblReductions);
      this.pnlResultReductions.Controls.Add(this.lblMovedTo);
      this.pnlResultReductions.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlResultReductions.Location = new System.Drawing.Point(0, 280);
      this.pnlResultReductions.Name = "pnlResultReductions";
      this.pnlResultReductions.Size = new System.Drawing.Size(368, 24);
      this.pnlResultReductions.TabIndex = 676;
      // 
      // lblReductions
      // 
      this.lblReductions.Location = new System.Drawing.Point(128, 0);
      this.lblReductions.Name = "lblReductions";
      this.lblReductions.RightText = "m³";
      this.lblReductions.Size = new System.Drawing.Size(200, 23);
      this.lblReductions.TabIndex = 654;
      // 
      // lblMovedTo
      // 
      this.lblMovedTo.Location = new System.Drawing.Point(8, 0);
      this.lblMovedTo.Name = "lblMovedTo";
      this.lblMovedTo.Size = new System.Drawing.Size(104, 23);
      this.lblMovedTo.StyleSetName = "OptionalLabel";
      this.lblMovedTo.TabIndex = 603;
      this.lblMovedTo.Text = "Reductions:";
      // 
      // pnlResultFarmyard
      // 
      this.pnlResultFarmyard.Controls.Add(this.lblOtherManure);
      this.pnlResultFarmyard.Controls.Add(this.ultraLabel4);
      this.pnlResultFarmyard.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlResultFarmyard.Location = new System.Drawing.Point(0, 248);
      this.pnlResultFarmyard.Name = "pnlResultFarmyard";
      this.pnlResultFarmyard.Size = new System.Drawing.Size(368, 32);
      this.pnlResultFarmyard.TabIndex = 675;
      // 
      // lblOtherManure
      // 
      this.lblOtherManure.Location = new System.Drawing.Point(128, 8);
      this.lblOtherManure.Name = "lblOtherManure";
      this.lblOtherManure.RightText = "m³";
      this.lblOtherManure.Size = new System.Drawing.Size(200, 23);
      this.lblOtherManure.TabIndex = 651;
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel4.StyleSetName = "OptionalLabel";
      this.ultraLabel4.TabIndex = 587;
      this.ultraLabel4.Text = "Manure:";
      // 
      // pnlResultPoultry
      // 
      this.pnlResultPoultry.Controls.Add(this.ultraLabel17);
      this.pnlResultPoultry.Controls.Add(this.ultraLabel12);
      this.pnlResultPoultry.Controls.Add(this.lblPoultryOther);
      this.pnlResultPoultry.Controls.Add(this.lblPoultryHens);
      this.pnlResultPoultry.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlResultPoultry.Location = new System.Drawing.Point(0, 192);
      this.pnlResultPoultry.Name = "pnlResultPoultry";
      this.pnlResultPoultry.Size = new System.Drawing.Size(368, 56);
      this.pnlResultPoultry.TabIndex = 674;
      // 
      // ultraLabel17
      // 
      this.ultraLabel17.Location = new System.Drawing.Point(0, 8);
      this.ultraLabel17.Name = "ultraLabel17";
      this.ultraLabel17.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel17.StyleSetName = "OptionalLabel";
      this.ultraLabel17.TabIndex = 587;
      this.ultraLabel17.Text = "Laying Hens:";
      // 
      // ultraLabel12
      // 
      this.ultraLabel12.Location = new System.Drawing.Point(0, 32);
      this.ultraLabel12.Name = "ultraLabel12";
      this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel12.StyleSetName = "OptionalLabel";
      this.ultraLabel12.TabIndex = 643;
      this.ultraLabel12.Text = "Other Poultry:";
      // 
      // lblPoultryOther
      // 
      this.lblPoultryOther.Location = new System.Drawing.Point(128, 32);
      this.lblPoultryOther.Name = "lblPoultryOther";
      this.lblPoultryOther.RightText = "m³";
      this.lblPoultryOther.Size = new System.Drawing.Size(200, 23);
      this.lblPoultryOther.TabIndex = 653;
      // 
      // lblPoultryHens
      // 
      this.lblPoultryHens.Location = new System.Drawing.Point(128, 8);
      this.lblPoultryHens.Name = "lblPoultryHens";
      this.lblPoultryHens.RightText = "m³";
      this.lblPoultryHens.Size = new System.Drawing.Size(200, 23);
      this.lblPoultryHens.TabIndex = 652;
      // 
      // pnlResultSlurry
      // 
      this.pnlResultSlurry.ClientArea.Controls.Add(this.lblSlurryWash);
      this.pnlResultSlurry.ClientArea.Controls.Add(this.lblSlurryRain);
      this.pnlResultSlurry.ClientArea.Controls.Add(this.lblSlurryProduced);
      this.pnlResultSlurry.ClientArea.Controls.Add(this.ultraLabel6);
      this.pnlResultSlurry.ClientArea.Controls.Add(this.ultraLabel7);
      this.pnlResultSlurry.ClientArea.Controls.Add(this.ultraLabel8);
      this.pnlResultSlurry.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlResultSlurry.Location = new System.Drawing.Point(0, 112);
      this.pnlResultSlurry.Name = "pnlResultSlurry";
      this.pnlResultSlurry.Size = new System.Drawing.Size(368, 80);
      this.pnlResultSlurry.TabIndex = 668;
      // 
      // lblSlurryWash
      // 
      this.lblSlurryWash.Location = new System.Drawing.Point(128, 56);
      this.lblSlurryWash.Name = "lblSlurryWash";
      this.lblSlurryWash.RightText = "m³";
      this.lblSlurryWash.Size = new System.Drawing.Size(200, 23);
      this.lblSlurryWash.TabIndex = 653;
      // 
      // lblSlurryRain
      // 
      this.lblSlurryRain.Location = new System.Drawing.Point(128, 32);
      this.lblSlurryRain.Name = "lblSlurryRain";
      this.lblSlurryRain.RightText = "m³";
      this.lblSlurryRain.Size = new System.Drawing.Size(200, 23);
      this.lblSlurryRain.TabIndex = 652;
      // 
      // lblSlurryProduced
      // 
      this.lblSlurryProduced.Location = new System.Drawing.Point(128, 8);
      this.lblSlurryProduced.Name = "lblSlurryProduced";
      this.lblSlurryProduced.RightText = "m³";
      this.lblSlurryProduced.Size = new System.Drawing.Size(200, 23);
      this.lblSlurryProduced.TabIndex = 651;
      // 
      // ultraLabel6
      // 
      this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel6.StyleSetName = "OptionalLabel";
      this.ultraLabel6.TabIndex = 643;
      this.ultraLabel6.Text = "Washwater:";
      // 
      // ultraLabel7
      // 
      this.ultraLabel7.Location = new System.Drawing.Point(8, 8);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel7.StyleSetName = "OptionalLabel";
      this.ultraLabel7.TabIndex = 587;
      this.ultraLabel7.Text = "Slurry:";
      // 
      // ultraLabel8
      // 
      this.ultraLabel8.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel8.StyleSetName = "OptionalLabel";
      this.ultraLabel8.TabIndex = 587;
      this.ultraLabel8.Text = "Rainwater:";
      // 
      // dialogSectionHeader4
      // 
      this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 88);
      this.dialogSectionHeader4.Name = "dialogSectionHeader4";
      this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader4.TabIndex = 672;
      this.dialogSectionHeader4.Title = "Storage Requirement";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.lblYear);
      this.panel1.Controls.Add(this.lblStorageType);
      this.panel1.Controls.Add(this.ultraLabel1);
      this.panel1.Controls.Add(this.ultraLabel10);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 24);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(368, 64);
      this.panel1.TabIndex = 649;
      // 
      // lblYear
      // 
      this.lblYear.Location = new System.Drawing.Point(128, 32);
      this.lblYear.Name = "lblYear";
      this.lblYear.Size = new System.Drawing.Size(200, 23);
      this.lblYear.StyleSetName = "DataDisplayLabel";
      this.lblYear.TabIndex = 659;
      this.lblYear.Text = "Calendar Year:";
      // 
      // lblStorageType
      // 
      this.lblStorageType.Location = new System.Drawing.Point(128, 8);
      this.lblStorageType.Name = "lblStorageType";
      this.lblStorageType.Size = new System.Drawing.Size(200, 23);
      this.lblStorageType.StyleSetName = "DataDisplayLabel";
      this.lblStorageType.TabIndex = 658;
      this.lblStorageType.Text = "Calendar Year:";
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel1.StyleSetName = "OptionalLabel";
      this.ultraLabel1.TabIndex = 657;
      this.ultraLabel1.Text = "Calendar Year:";
      // 
      // ultraLabel10
      // 
      this.ultraLabel10.Location = new System.Drawing.Point(8, 8);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel10.StyleSetName = "OptionalLabel";
      this.ultraLabel10.TabIndex = 655;
      this.ultraLabel10.Text = "Storage Type:";
      // 
      // dialogSectionHeader6
      // 
      this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader6.Name = "dialogSectionHeader6";
      this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader6.TabIndex = 650;
      this.dialogSectionHeader6.Title = "Storage Type && Year";
      this.dialogSectionHeader6.TopLine = false;
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.pnlLivestock);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(368, 387);
      // 
      // pnlLivestock
      // 
      this.pnlLivestock.ClientArea.Controls.Add(this.gridLivestock);
      this.pnlLivestock.ClientArea.Controls.Add(this.ultraPanel9);
      this.pnlLivestock.ClientArea.Controls.Add(this.hdrLivestock);
      this.pnlLivestock.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlLivestock.Location = new System.Drawing.Point(0, 0);
      this.pnlLivestock.Name = "pnlLivestock";
      this.pnlLivestock.Size = new System.Drawing.Size(368, 387);
      this.pnlLivestock.StyleSetName = "DialogPanel";
      this.pnlLivestock.TabIndex = 679;
      this.pnlLivestock.Tag = "1";
      // 
      // gridLivestock
      // 
      this.gridLivestock.CalcManager = this.GridCalcManager;
      this.gridLivestock.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.gridLivestock.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridLivestock.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.gridLivestock.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridLivestock.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.gridLivestock.DisplayLayout.MaxBandDepth = 1;
      this.gridLivestock.DisplayLayout.MaxColScrollRegions = 1;
      this.gridLivestock.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridLivestock.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridLivestock.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridLivestock.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridLivestock.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridLivestock.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridLivestock.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridLivestock.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridLivestock.LayoutName = null;
      this.gridLivestock.Location = new System.Drawing.Point(0, 56);
      this.gridLivestock.Name = "gridLivestock";
      this.gridLivestock.CyvirenLayout = null;
      this.gridLivestock.Size = new System.Drawing.Size(368, 331);
      this.gridLivestock.TabIndex = 650;
      this.gridLivestock.Text = "grid1";
      this.gridLivestock.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLivestock_InitializeLayout);
      // 
      // GridCalcManager
      // 
      this.GridCalcManager.ContainingControl = this;
      // 
      // ultraPanel9
      // 
      this.ultraPanel9.ClientArea.Controls.Add(this.btnClearLivestock);
      this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel52);
      this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel9.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel9.Name = "ultraPanel9";
      this.ultraPanel9.Size = new System.Drawing.Size(368, 32);
      this.ultraPanel9.StyleSetName = "Toolbar";
      this.ultraPanel9.TabIndex = 656;
      // 
      // btnClearLivestock
      // 
      appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnClearLivestock.Appearance = appearance5;
      this.btnClearLivestock.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnClearLivestock.ImageSize = new System.Drawing.Size(24, 24);
      this.btnClearLivestock.LeftLine = true;
      this.btnClearLivestock.Location = new System.Drawing.Point(336, 0);
      this.btnClearLivestock.Name = "btnClearLivestock";
      this.btnClearLivestock.Size = new System.Drawing.Size(32, 31);
      this.btnClearLivestock.StyleSetName = "Toolbar";
      this.btnClearLivestock.TabIndex = 2;
      this.btnClearLivestock.TabStop = false;
      ultraToolTipInfo1.ToolTipText = "Clear Livestock";
      this.ToolTipController.SetUltraToolTip(this.btnClearLivestock, ultraToolTipInfo1);
      this.btnClearLivestock.Click += new System.EventHandler(this.btnClearLivestock_Click);
      // 
      // ultraLabel52
      // 
      this.ultraLabel52.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel52.Location = new System.Drawing.Point(0, 31);
      this.ultraLabel52.Name = "ultraLabel52";
      this.ultraLabel52.Size = new System.Drawing.Size(368, 1);
      this.ultraLabel52.StyleSetName = "CustomControlDivider";
      this.ultraLabel52.TabIndex = 651;
      // 
      // hdrLivestock
      // 
      this.hdrLivestock.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrLivestock.Location = new System.Drawing.Point(0, 0);
      this.hdrLivestock.Name = "hdrLivestock";
      this.hdrLivestock.Size = new System.Drawing.Size(368, 24);
      this.hdrLivestock.TabIndex = 647;
      this.hdrLivestock.Title = "Enter livestock details";
      this.hdrLivestock.TopLine = false;
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Controls.Add(this.ultraFormattedLinkLabel1);
      this.ultraTabPageControl3.Controls.Add(this.pnlWashWaterPigs);
      this.ultraTabPageControl3.Controls.Add(this.ultraPanel4);
      this.ultraTabPageControl3.Controls.Add(this.ultraPanel2);
      this.ultraTabPageControl3.Controls.Add(this.pnlRainWaterPigs);
      this.ultraTabPageControl3.Controls.Add(this.pnlRainArea);
      this.ultraTabPageControl3.Controls.Add(this.pnlRainfall);
      this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new System.Drawing.Size(368, 387);
      // 
      // ultraFormattedLinkLabel1
      // 
      this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 256);
      this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
      this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 16);
      this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
      this.ultraFormattedLinkLabel1.TabIndex = 680;
      this.ultraFormattedLinkLabel1.TabStop = true;
      this.ultraFormattedLinkLabel1.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-style:italic; font-size:8pt;\">Cubic metres per month</span></p>";
      // 
      // pnlWashWaterPigs
      // 
      this.pnlWashWaterPigs.ClientArea.Controls.Add(this.numWashPigs);
      this.pnlWashWaterPigs.ClientArea.Controls.Add(this.ultraLabel48);
      this.pnlWashWaterPigs.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlWashWaterPigs.Location = new System.Drawing.Point(0, 232);
      this.pnlWashWaterPigs.Name = "pnlWashWaterPigs";
      this.pnlWashWaterPigs.Size = new System.Drawing.Size(368, 24);
      this.pnlWashWaterPigs.TabIndex = 677;
      // 
      // numWashPigs
      // 
      this.numWashPigs.Location = new System.Drawing.Point(128, 0);
      this.numWashPigs.Name = "numWashPigs";
      this.numWashPigs.RightText = "m³";
      this.numWashPigs.Size = new System.Drawing.Size(200, 23);
      this.numWashPigs.TabIndex = 2;
      // 
      // ultraLabel48
      // 
      this.ultraLabel48.Location = new System.Drawing.Point(8, 0);
      this.ultraLabel48.Name = "ultraLabel48";
      this.ultraLabel48.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel48.StyleSetName = "OptionalLabel";
      this.ultraLabel48.TabIndex = 621;
      this.ultraLabel48.Text = "Pigs:";
      // 
      // ultraPanel4
      // 
      this.ultraPanel4.ClientArea.Controls.Add(this.picInfoWash);
      this.ultraPanel4.ClientArea.Controls.Add(this.dialogSectionHeader8);
      this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel49);
      this.ultraPanel4.ClientArea.Controls.Add(this.numWashLivestock);
      this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel4.Location = new System.Drawing.Point(0, 176);
      this.ultraPanel4.Name = "ultraPanel4";
      this.ultraPanel4.Size = new System.Drawing.Size(368, 56);
      this.ultraPanel4.TabIndex = 676;
      // 
      // picInfoWash
      // 
      this.picInfoWash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      appearance6.Cursor = System.Windows.Forms.Cursors.Help;
      this.picInfoWash.Appearance = appearance6;
      this.picInfoWash.BorderShadowColor = System.Drawing.Color.Empty;
      this.picInfoWash.Location = new System.Drawing.Point(344, 1);
      this.picInfoWash.Name = "picInfoWash";
      this.picInfoWash.Size = new System.Drawing.Size(24, 22);
      this.picInfoWash.StyleSetName = "PanelHeader";
      this.picInfoWash.TabIndex = 667;
      ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
      this.InfoToolTipManager.SetUltraToolTip(this.picInfoWash, ultraToolTipInfo2);
      // 
      // dialogSectionHeader8
      // 
      this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader8.Name = "dialogSectionHeader8";
      this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader8.TabIndex = 666;
      this.dialogSectionHeader8.Title = "Wash water && liquids draining into your slurry stores";
      // 
      // ultraLabel49
      // 
      this.ultraLabel49.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel49.Name = "ultraLabel49";
      this.ultraLabel49.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel49.StyleSetName = "OptionalLabel";
      this.ultraLabel49.TabIndex = 619;
      this.ultraLabel49.Text = "Livestock:";
      // 
      // numWashLivestock
      // 
      this.numWashLivestock.Location = new System.Drawing.Point(128, 32);
      this.numWashLivestock.Name = "numWashLivestock";
      this.numWashLivestock.RightText = "m³";
      this.numWashLivestock.Size = new System.Drawing.Size(200, 23);
      this.numWashLivestock.TabIndex = 1;
      // 
      // ultraPanel2
      // 
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel2.Location = new System.Drawing.Point(0, 168);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(368, 8);
      this.ultraPanel2.TabIndex = 679;
      // 
      // pnlRainWaterPigs
      // 
      this.pnlRainWaterPigs.ClientArea.Controls.Add(this.numRainPigsArea);
      this.pnlRainWaterPigs.ClientArea.Controls.Add(this.ultraLabel47);
      this.pnlRainWaterPigs.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlRainWaterPigs.Location = new System.Drawing.Point(0, 144);
      this.pnlRainWaterPigs.Name = "pnlRainWaterPigs";
      this.pnlRainWaterPigs.Size = new System.Drawing.Size(368, 24);
      this.pnlRainWaterPigs.TabIndex = 678;
      // 
      // numRainPigsArea
      // 
      this.numRainPigsArea.Location = new System.Drawing.Point(128, 0);
      this.numRainPigsArea.Name = "numRainPigsArea";
      this.numRainPigsArea.RightText = "m²";
      this.numRainPigsArea.Size = new System.Drawing.Size(200, 23);
      this.numRainPigsArea.TabIndex = 2;
      // 
      // ultraLabel47
      // 
      this.ultraLabel47.Location = new System.Drawing.Point(8, 0);
      this.ultraLabel47.Name = "ultraLabel47";
      this.ultraLabel47.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel47.StyleSetName = "OptionalLabel";
      this.ultraLabel47.TabIndex = 617;
      this.ultraLabel47.Text = "Pigs:";
      // 
      // pnlRainArea
      // 
      this.pnlRainArea.ClientArea.Controls.Add(this.picInfoRain);
      this.pnlRainArea.ClientArea.Controls.Add(this.dialogSectionHeader15);
      this.pnlRainArea.ClientArea.Controls.Add(this.ultraLabel29);
      this.pnlRainArea.ClientArea.Controls.Add(this.numRainLivestockArea);
      this.pnlRainArea.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlRainArea.Location = new System.Drawing.Point(0, 88);
      this.pnlRainArea.Name = "pnlRainArea";
      this.pnlRainArea.Size = new System.Drawing.Size(368, 56);
      this.pnlRainArea.TabIndex = 675;
      // 
      // picInfoRain
      // 
      this.picInfoRain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      appearance7.Cursor = System.Windows.Forms.Cursors.Help;
      this.picInfoRain.Appearance = appearance7;
      this.picInfoRain.BorderShadowColor = System.Drawing.Color.Empty;
      this.picInfoRain.Location = new System.Drawing.Point(344, 1);
      this.picInfoRain.Name = "picInfoRain";
      this.picInfoRain.Size = new System.Drawing.Size(24, 22);
      this.picInfoRain.StyleSetName = "PanelHeader";
      this.picInfoRain.TabIndex = 618;
      ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
      this.InfoToolTipManager.SetUltraToolTip(this.picInfoRain, ultraToolTipInfo3);
      // 
      // dialogSectionHeader15
      // 
      this.dialogSectionHeader15.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader15.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader15.Name = "dialogSectionHeader15";
      this.dialogSectionHeader15.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader15.TabIndex = 665;
      this.dialogSectionHeader15.Title = "Area of slurry stores plus concrete surface areas";
      // 
      // ultraLabel29
      // 
      this.ultraLabel29.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel29.Name = "ultraLabel29";
      this.ultraLabel29.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel29.StyleSetName = "OptionalLabel";
      this.ultraLabel29.TabIndex = 608;
      this.ultraLabel29.Text = "Livestock:";
      // 
      // numRainLivestockArea
      // 
      this.numRainLivestockArea.Location = new System.Drawing.Point(128, 32);
      this.numRainLivestockArea.Name = "numRainLivestockArea";
      this.numRainLivestockArea.RightText = "m²";
      this.numRainLivestockArea.Size = new System.Drawing.Size(200, 23);
      this.numRainLivestockArea.TabIndex = 1;
      // 
      // pnlRainfall
      // 
      this.pnlRainfall.ClientArea.Controls.Add(this.btnFindRainfall);
      this.pnlRainfall.ClientArea.Controls.Add(this.dialogSectionHeader2);
      this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallOct);
      this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallMar);
      this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallNov);
      this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallFeb);
      this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallDec);
      this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallJan);
      this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel58);
      this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel59);
      this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel56);
      this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel57);
      this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel55);
      this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel54);
      this.pnlRainfall.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlRainfall.Location = new System.Drawing.Point(0, 0);
      this.pnlRainfall.Name = "pnlRainfall";
      this.pnlRainfall.Size = new System.Drawing.Size(368, 88);
      this.pnlRainfall.TabIndex = 674;
      // 
      // btnFindRainfall
      // 
      this.btnFindRainfall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnFindRainfall.Location = new System.Drawing.Point(344, -1);
      this.btnFindRainfall.Name = "btnFindRainfall";
      this.btnFindRainfall.Size = new System.Drawing.Size(24, 25);
      this.btnFindRainfall.TabIndex = 606;
      ultraToolTipInfo4.ToolTipText = "Find Rainfall";
      this.ToolTipController.SetUltraToolTip(this.btnFindRainfall, ultraToolTipInfo4);
      this.btnFindRainfall.Click += new System.EventHandler(this.btnFindRainfall_Click);
      // 
      // dialogSectionHeader2
      // 
      this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader2.Name = "dialogSectionHeader2";
      this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader2.TabIndex = 665;
      this.dialogSectionHeader2.Title = "Rainfall";
      this.dialogSectionHeader2.TopLine = false;
      // 
      // numRainfallOct
      // 
      appearance8.TextHAlignAsString = "Center";
      this.numRainfallOct.Appearance = appearance8;
      this.numRainfallOct.AutoSize = false;
      this.numRainfallOct.Location = new System.Drawing.Point(8, 56);
      this.numRainfallOct.Name = "numRainfallOct";
      this.numRainfallOct.Size = new System.Drawing.Size(57, 24);
      this.numRainfallOct.StyleSetName = "Custom";
      this.numRainfallOct.TabIndex = 1;
      // 
      // numRainfallMar
      // 
      appearance9.TextHAlignAsString = "Center";
      this.numRainfallMar.Appearance = appearance9;
      this.numRainfallMar.AutoSize = false;
      this.numRainfallMar.Location = new System.Drawing.Point(288, 56);
      this.numRainfallMar.Name = "numRainfallMar";
      this.numRainfallMar.Size = new System.Drawing.Size(57, 24);
      this.numRainfallMar.StyleSetName = "Custom";
      this.numRainfallMar.TabIndex = 6;
      // 
      // numRainfallNov
      // 
      appearance10.TextHAlignAsString = "Center";
      this.numRainfallNov.Appearance = appearance10;
      this.numRainfallNov.AutoSize = false;
      this.numRainfallNov.Location = new System.Drawing.Point(64, 56);
      this.numRainfallNov.Name = "numRainfallNov";
      this.numRainfallNov.Size = new System.Drawing.Size(57, 24);
      this.numRainfallNov.StyleSetName = "Custom";
      this.numRainfallNov.TabIndex = 2;
      // 
      // numRainfallFeb
      // 
      appearance11.TextHAlignAsString = "Center";
      this.numRainfallFeb.Appearance = appearance11;
      this.numRainfallFeb.AutoSize = false;
      this.numRainfallFeb.Location = new System.Drawing.Point(232, 56);
      this.numRainfallFeb.Name = "numRainfallFeb";
      this.numRainfallFeb.Size = new System.Drawing.Size(57, 24);
      this.numRainfallFeb.StyleSetName = "Custom";
      this.numRainfallFeb.TabIndex = 5;
      // 
      // numRainfallDec
      // 
      appearance12.TextHAlignAsString = "Center";
      this.numRainfallDec.Appearance = appearance12;
      this.numRainfallDec.AutoSize = false;
      this.numRainfallDec.Location = new System.Drawing.Point(120, 56);
      this.numRainfallDec.Name = "numRainfallDec";
      this.numRainfallDec.Size = new System.Drawing.Size(57, 24);
      this.numRainfallDec.StyleSetName = "Custom";
      this.numRainfallDec.TabIndex = 3;
      // 
      // numRainfallJan
      // 
      appearance13.TextHAlignAsString = "Center";
      this.numRainfallJan.Appearance = appearance13;
      this.numRainfallJan.AutoSize = false;
      this.numRainfallJan.Location = new System.Drawing.Point(176, 56);
      this.numRainfallJan.Name = "numRainfallJan";
      this.numRainfallJan.Size = new System.Drawing.Size(57, 24);
      this.numRainfallJan.StyleSetName = "Custom";
      this.numRainfallJan.TabIndex = 4;
      // 
      // ultraLabel58
      // 
      appearance14.TextHAlignAsString = "Center";
      appearance14.TextVAlignAsString = "Middle";
      this.ultraLabel58.Appearance = appearance14;
      this.ultraLabel58.Location = new System.Drawing.Point(288, 32);
      this.ultraLabel58.Name = "ultraLabel58";
      this.ultraLabel58.Size = new System.Drawing.Size(57, 25);
      this.ultraLabel58.StyleSetName = "DarkestCustom";
      this.ultraLabel58.TabIndex = 670;
      this.ultraLabel58.Text = "Mar*";
      // 
      // ultraLabel59
      // 
      appearance15.TextHAlignAsString = "Center";
      appearance15.TextVAlignAsString = "Middle";
      this.ultraLabel59.Appearance = appearance15;
      this.ultraLabel59.Location = new System.Drawing.Point(232, 32);
      this.ultraLabel59.Name = "ultraLabel59";
      this.ultraLabel59.Size = new System.Drawing.Size(57, 25);
      this.ultraLabel59.StyleSetName = "DarkestCustom";
      this.ultraLabel59.TabIndex = 669;
      this.ultraLabel59.Text = "Feb";
      // 
      // ultraLabel56
      // 
      appearance16.TextHAlignAsString = "Center";
      appearance16.TextVAlignAsString = "Middle";
      this.ultraLabel56.Appearance = appearance16;
      this.ultraLabel56.Location = new System.Drawing.Point(176, 32);
      this.ultraLabel56.Name = "ultraLabel56";
      this.ultraLabel56.Size = new System.Drawing.Size(57, 25);
      this.ultraLabel56.StyleSetName = "DarkestCustom";
      this.ultraLabel56.TabIndex = 668;
      this.ultraLabel56.Text = "Jan";
      // 
      // ultraLabel57
      // 
      appearance17.TextHAlignAsString = "Center";
      appearance17.TextVAlignAsString = "Middle";
      this.ultraLabel57.Appearance = appearance17;
      this.ultraLabel57.Location = new System.Drawing.Point(120, 32);
      this.ultraLabel57.Name = "ultraLabel57";
      this.ultraLabel57.Size = new System.Drawing.Size(57, 25);
      this.ultraLabel57.StyleSetName = "DarkestCustom";
      this.ultraLabel57.TabIndex = 667;
      this.ultraLabel57.Text = "Dec";
      // 
      // ultraLabel55
      // 
      appearance18.TextHAlignAsString = "Center";
      appearance18.TextVAlignAsString = "Middle";
      this.ultraLabel55.Appearance = appearance18;
      this.ultraLabel55.Location = new System.Drawing.Point(64, 32);
      this.ultraLabel55.Name = "ultraLabel55";
      this.ultraLabel55.Size = new System.Drawing.Size(57, 25);
      this.ultraLabel55.StyleSetName = "DarkestCustom";
      this.ultraLabel55.TabIndex = 666;
      this.ultraLabel55.Text = "Nov";
      // 
      // ultraLabel54
      // 
      appearance19.TextHAlignAsString = "Center";
      appearance19.TextVAlignAsString = "Middle";
      this.ultraLabel54.Appearance = appearance19;
      this.ultraLabel54.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel54.Name = "ultraLabel54";
      this.ultraLabel54.Size = new System.Drawing.Size(57, 25);
      this.ultraLabel54.StyleSetName = "DarkestCustom";
      this.ultraLabel54.TabIndex = 628;
      this.ultraLabel54.Text = "Oct";
      // 
      // ultraTabPageControl4
      // 
      this.ultraTabPageControl4.Controls.Add(this.pnlReductions);
      this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl4.Name = "ultraTabPageControl4";
      this.ultraTabPageControl4.Size = new System.Drawing.Size(368, 387);
      // 
      // pnlReductions
      // 
      this.pnlReductions.ClientArea.Controls.Add(this.ultraLabel22);
      this.pnlReductions.ClientArea.Controls.Add(this.ultraLabel28);
      this.pnlReductions.ClientArea.Controls.Add(this.gridReductions);
      this.pnlReductions.ClientArea.Controls.Add(this.ultraPanel5);
      this.pnlReductions.ClientArea.Controls.Add(this.dialogSectionHeader10);
      this.pnlReductions.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlReductions.Location = new System.Drawing.Point(0, 0);
      this.pnlReductions.Name = "pnlReductions";
      this.pnlReductions.Size = new System.Drawing.Size(368, 387);
      this.pnlReductions.StyleSetName = "DialogPanel";
      this.pnlReductions.TabIndex = 677;
      this.pnlReductions.Tag = "1";
      // 
      // ultraLabel22
      // 
      this.ultraLabel22.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraLabel22.Location = new System.Drawing.Point(1, 56);
      this.ultraLabel22.Name = "ultraLabel22";
      this.ultraLabel22.Size = new System.Drawing.Size(1, 331);
      this.ultraLabel22.StyleSetName = "CustomControlDivider";
      this.ultraLabel22.TabIndex = 654;
      // 
      // ultraLabel28
      // 
      this.ultraLabel28.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraLabel28.Location = new System.Drawing.Point(0, 56);
      this.ultraLabel28.Name = "ultraLabel28";
      this.ultraLabel28.Size = new System.Drawing.Size(1, 331);
      this.ultraLabel28.StyleSetName = "CustomControlDivider";
      this.ultraLabel28.TabIndex = 651;
      // 
      // gridReductions
      // 
      this.gridReductions.CalcManager = this.GridCalcManager;
      this.gridReductions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance20.BorderColor = System.Drawing.SystemColors.Window;
      this.gridReductions.DisplayLayout.GroupByBox.Appearance = appearance20;
      appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridReductions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
      this.gridReductions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance22.BackColor2 = System.Drawing.SystemColors.Control;
      appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridReductions.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
      this.gridReductions.DisplayLayout.MaxBandDepth = 1;
      this.gridReductions.DisplayLayout.MaxColScrollRegions = 1;
      this.gridReductions.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridReductions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridReductions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridReductions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridReductions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridReductions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridReductions.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridReductions.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridReductions.LayoutName = null;
      this.gridReductions.Location = new System.Drawing.Point(0, 56);
      this.gridReductions.Name = "gridReductions";
      this.gridReductions.CyvirenLayout = null;
      this.gridReductions.Size = new System.Drawing.Size(368, 331);
      this.gridReductions.TabIndex = 650;
      this.gridReductions.Text = "grid1";
      this.gridReductions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridReductions_InitializeLayout);
      this.gridReductions.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridReductions_ClickCell);
      // 
      // ultraPanel5
      // 
      this.ultraPanel5.ClientArea.Controls.Add(this.btnClearReduction);
      this.ultraPanel5.ClientArea.Controls.Add(this.btnAddReduction);
      this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel5.Name = "ultraPanel5";
      this.ultraPanel5.Size = new System.Drawing.Size(368, 32);
      this.ultraPanel5.TabIndex = 2;
      // 
      // btnClearReduction
      // 
      appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnClearReduction.Appearance = appearance23;
      this.btnClearReduction.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnClearReduction.ImageSize = new System.Drawing.Size(24, 24);
      this.btnClearReduction.LeftLine = true;
      this.btnClearReduction.Location = new System.Drawing.Point(336, 0);
      this.btnClearReduction.Name = "btnClearReduction";
      this.btnClearReduction.Size = new System.Drawing.Size(32, 32);
      this.btnClearReduction.StyleSetName = "Toolbar";
      this.btnClearReduction.TabIndex = 5;
      this.btnClearReduction.TabStop = false;
      ultraToolTipInfo5.ToolTipText = "Clear Revisions";
      this.ToolTipController.SetUltraToolTip(this.btnClearReduction, ultraToolTipInfo5);
      this.btnClearReduction.Click += new System.EventHandler(this.btnClearReduction_Click);
      // 
      // btnAddReduction
      // 
      appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnAddReduction.Appearance = appearance24;
      this.btnAddReduction.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnAddReduction.ImageSize = new System.Drawing.Size(24, 24);
      this.btnAddReduction.Location = new System.Drawing.Point(0, 0);
      this.btnAddReduction.Name = "btnAddReduction";
      this.btnAddReduction.RightLine = true;
      this.btnAddReduction.Size = new System.Drawing.Size(32, 32);
      this.btnAddReduction.StyleSetName = "Toolbar";
      this.btnAddReduction.TabIndex = 2;
      ultraToolTipInfo6.ToolTipText = "Add Revision";
      this.ToolTipController.SetUltraToolTip(this.btnAddReduction, ultraToolTipInfo6);
      this.btnAddReduction.Click += new System.EventHandler(this.btnAddReduction_Click);
      // 
      // dialogSectionHeader10
      // 
      this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader10.Name = "dialogSectionHeader10";
      this.dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader10.TabIndex = 647;
      this.dialogSectionHeader10.Title = "Enter reductions";
      this.dialogSectionHeader10.TopLine = false;
      // 
      // ultraTabPageControl5
      // 
      this.ultraTabPageControl5.Controls.Add(this.pnlVessels);
      this.ultraTabPageControl5.Location = new System.Drawing.Point(1, 24);
      this.ultraTabPageControl5.Name = "ultraTabPageControl5";
      this.ultraTabPageControl5.Size = new System.Drawing.Size(368, 387);
      // 
      // pnlVessels
      // 
      this.pnlVessels.ClientArea.Controls.Add(this.ultraLabel13);
      this.pnlVessels.ClientArea.Controls.Add(this.ultraLabel14);
      this.pnlVessels.ClientArea.Controls.Add(this.gridVessels);
      this.pnlVessels.ClientArea.Controls.Add(this.ultraPanel7);
      this.pnlVessels.ClientArea.Controls.Add(this.dialogSectionHeader12);
      this.pnlVessels.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlVessels.Location = new System.Drawing.Point(0, 0);
      this.pnlVessels.Name = "pnlVessels";
      this.pnlVessels.Size = new System.Drawing.Size(368, 387);
      this.pnlVessels.StyleSetName = "DialogPanel";
      this.pnlVessels.TabIndex = 678;
      this.pnlVessels.Tag = "1";
      // 
      // ultraLabel13
      // 
      this.ultraLabel13.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraLabel13.Location = new System.Drawing.Point(1, 56);
      this.ultraLabel13.Name = "ultraLabel13";
      this.ultraLabel13.Size = new System.Drawing.Size(1, 331);
      this.ultraLabel13.StyleSetName = "CustomControlDivider";
      this.ultraLabel13.TabIndex = 654;
      // 
      // ultraLabel14
      // 
      this.ultraLabel14.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraLabel14.Location = new System.Drawing.Point(0, 56);
      this.ultraLabel14.Name = "ultraLabel14";
      this.ultraLabel14.Size = new System.Drawing.Size(1, 331);
      this.ultraLabel14.StyleSetName = "CustomControlDivider";
      this.ultraLabel14.TabIndex = 651;
      // 
      // gridVessels
      // 
      this.gridVessels.CalcManager = this.GridCalcManager;
      this.gridVessels.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance25.BorderColor = System.Drawing.SystemColors.Window;
      this.gridVessels.DisplayLayout.GroupByBox.Appearance = appearance25;
      appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridVessels.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
      this.gridVessels.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance27.BackColor2 = System.Drawing.SystemColors.Control;
      appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridVessels.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
      this.gridVessels.DisplayLayout.MaxBandDepth = 1;
      this.gridVessels.DisplayLayout.MaxColScrollRegions = 1;
      this.gridVessels.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridVessels.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridVessels.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridVessels.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridVessels.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridVessels.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridVessels.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridVessels.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridVessels.LayoutName = null;
      this.gridVessels.Location = new System.Drawing.Point(0, 56);
      this.gridVessels.Name = "gridVessels";
      this.gridVessels.CyvirenLayout = null;
      this.gridVessels.Size = new System.Drawing.Size(368, 331);
      this.gridVessels.TabIndex = 650;
      this.gridVessels.Text = "grid2";
      this.gridVessels.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridVessels_InitializeLayout);
      this.gridVessels.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridVessels_ClickCell);
      // 
      // ultraPanel7
      // 
      this.ultraPanel7.ClientArea.Controls.Add(this.btnClearVessel);
      this.ultraPanel7.ClientArea.Controls.Add(this.btnAddVessel);
      this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel7.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel7.Name = "ultraPanel7";
      this.ultraPanel7.Size = new System.Drawing.Size(368, 32);
      this.ultraPanel7.StyleSetName = "Toolbar";
      this.ultraPanel7.TabIndex = 2;
      // 
      // btnClearVessel
      // 
      appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnClearVessel.Appearance = appearance28;
      this.btnClearVessel.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnClearVessel.ImageSize = new System.Drawing.Size(24, 24);
      this.btnClearVessel.LeftLine = true;
      this.btnClearVessel.Location = new System.Drawing.Point(336, 0);
      this.btnClearVessel.Name = "btnClearVessel";
      this.btnClearVessel.Size = new System.Drawing.Size(32, 32);
      this.btnClearVessel.StyleSetName = "Toolbar";
      this.btnClearVessel.TabIndex = 5;
      this.btnClearVessel.TabStop = false;
      ultraToolTipInfo7.ToolTipText = "Clear Stores";
      this.ToolTipController.SetUltraToolTip(this.btnClearVessel, ultraToolTipInfo7);
      this.btnClearVessel.Click += new System.EventHandler(this.btnClearVessel_Click);
      // 
      // btnAddVessel
      // 
      appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnAddVessel.Appearance = appearance29;
      this.btnAddVessel.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnAddVessel.ImageSize = new System.Drawing.Size(24, 24);
      this.btnAddVessel.Location = new System.Drawing.Point(0, 0);
      this.btnAddVessel.Name = "btnAddVessel";
      this.btnAddVessel.RightLine = true;
      this.btnAddVessel.Size = new System.Drawing.Size(32, 32);
      this.btnAddVessel.StyleSetName = "Toolbar";
      this.btnAddVessel.TabIndex = 1;
      ultraToolTipInfo8.ToolTipText = "Add Store";
      this.ToolTipController.SetUltraToolTip(this.btnAddVessel, ultraToolTipInfo8);
      this.btnAddVessel.Click += new System.EventHandler(this.btnAddVeseel_Click);
      // 
      // dialogSectionHeader12
      // 
      this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader12.Name = "dialogSectionHeader12";
      this.dialogSectionHeader12.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader12.TabIndex = 647;
      this.dialogSectionHeader12.Title = "Enter storage facilities";
      this.dialogSectionHeader12.TopLine = false;
      // 
      // ultraTabPageControl6
      // 
      this.ultraTabPageControl6.Controls.Add(this.pnlNotes);
      this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl6.Name = "ultraTabPageControl6";
      this.ultraTabPageControl6.Size = new System.Drawing.Size(368, 387);
      // 
      // pnlNotes
      // 
      this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlNotes.Location = new System.Drawing.Point(0, 0);
      this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlNotes.Name = "pnlNotes";
      this.pnlNotes.Size = new System.Drawing.Size(368, 387);
      this.pnlNotes.TabIndex = 2;
      this.pnlNotes.TopVisible = false;
      // 
      // tbcTabs
      // 
      this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl5);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl6);
      this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbcTabs.Location = new System.Drawing.Point(0, 48);
      this.tbcTabs.Name = "tbcTabs";
      this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.tbcTabs.Size = new System.Drawing.Size(372, 414);
      this.tbcTabs.TabIndex = 678;
      ultraTab1.Key = "Summary";
      ultraTab1.TabPage = this.ultraTabPageControl1;
      ultraTab1.Text = "Summary";
      ultraTab2.Key = "Livestock";
      ultraTab2.TabPage = this.ultraTabPageControl2;
      ultraTab2.Text = "Livestock";
      ultraTab3.Key = "Water";
      ultraTab3.TabPage = this.ultraTabPageControl3;
      ultraTab3.Text = "Water";
      ultraTab4.Key = "Reductions";
      ultraTab4.TabPage = this.ultraTabPageControl4;
      ultraTab4.Text = "Reductions";
      ultraTab5.Key = "Stores";
      ultraTab5.TabPage = this.ultraTabPageControl5;
      ultraTab5.Text = "Stores";
      ultraTab6.Key = "Notes";
      ultraTab6.TabPage = this.ultraTabPageControl6;
      ultraTab6.Text = "Notes";
      this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
      this.tbcTabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tbcTabs_SelectedTabChanged);
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(368, 387);
      // 
      // frmEditStorage
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(372, 510);
      this.Controls.Add(this.tbcTabs);
      this.Name = "frmEditStorage";
      this.Text = "View/Edit Manure Storage Calculation";
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.tbcTabs, 0);
      this.pnlButtons.ResumeLayout(false);
      this.ultraTabPageControl1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.pnlResultReductions.ResumeLayout(false);
      this.pnlResultFarmyard.ResumeLayout(false);
      this.pnlResultPoultry.ResumeLayout(false);
      this.pnlResultSlurry.ClientArea.ResumeLayout(false);
      this.pnlResultSlurry.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      this.pnlLivestock.ClientArea.ResumeLayout(false);
      this.pnlLivestock.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridLivestock)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridCalcManager)).EndInit();
      this.ultraPanel9.ClientArea.ResumeLayout(false);
      this.ultraPanel9.ResumeLayout(false);
      this.ultraTabPageControl3.ResumeLayout(false);
      this.pnlWashWaterPigs.ClientArea.ResumeLayout(false);
      this.pnlWashWaterPigs.ResumeLayout(false);
      this.ultraPanel4.ClientArea.ResumeLayout(false);
      this.ultraPanel4.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      this.pnlRainWaterPigs.ClientArea.ResumeLayout(false);
      this.pnlRainWaterPigs.ResumeLayout(false);
      this.pnlRainArea.ClientArea.ResumeLayout(false);
      this.pnlRainArea.ResumeLayout(false);
      this.pnlRainfall.ClientArea.ResumeLayout(false);
      this.pnlRainfall.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallOct)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallMar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallNov)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallFeb)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallDec)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRainfallJan)).EndInit();
      this.ultraTabPageControl4.ResumeLayout(false);
      this.pnlReductions.ClientArea.ResumeLayout(false);
      this.pnlReductions.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridReductions)).EndInit();
      this.ultraPanel5.ClientArea.ResumeLayout(false);
      this.ultraPanel5.ResumeLayout(false);
      this.ultraTabPageControl5.ResumeLayout(false);
      this.pnlVessels.ClientArea.ResumeLayout(false);
      this.pnlVessels.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridVessels)).EndInit();
      this.ultraPanel7.ClientArea.ResumeLayout(false);
      this.ultraPanel7.ResumeLayout(false);
      this.ultraTabPageControl6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
      this.tbcTabs.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
    private System.Windows.Forms.Panel panel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraLabel lblYear;
    private Infragistics.Win.Misc.UltraLabel lblStorageType;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblResult;
    private System.Windows.Forms.Panel panel2;
    private ValraLin.Controls.Labels.PaddedDataLabel lblStorageCapacity;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private System.Windows.Forms.Panel panel3;
    private ValraLin.Controls.Labels.PaddedDataLabel lblTotalRequired;
    private Infragistics.Win.Misc.UltraLabel Total;
    private System.Windows.Forms.Panel pnlResultReductions;
    private ValraLin.Controls.Labels.PaddedDataLabel lblReductions;
    private Infragistics.Win.Misc.UltraLabel lblMovedTo;
    private System.Windows.Forms.Panel pnlResultFarmyard;
    private ValraLin.Controls.Labels.PaddedDataLabel lblOtherManure;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private System.Windows.Forms.Panel pnlResultPoultry;
    private Infragistics.Win.Misc.UltraLabel ultraLabel17;
    private Infragistics.Win.Misc.UltraLabel ultraLabel12;
    private ValraLin.Controls.Labels.PaddedDataLabel lblPoultryOther;
    private ValraLin.Controls.Labels.PaddedDataLabel lblPoultryHens;
    private Infragistics.Win.Misc.UltraPanel pnlResultSlurry;
    private ValraLin.Controls.Labels.PaddedDataLabel lblSlurryWash;
    private ValraLin.Controls.Labels.PaddedDataLabel lblSlurryRain;
    private ValraLin.Controls.Labels.PaddedDataLabel lblSlurryProduced;
    private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
    private Infragistics.Win.Misc.UltraPanel pnlLivestock;
    private ValraLin.Grid.PhsEditGrid gridLivestock;
    private Infragistics.Win.Misc.UltraPanel ultraPanel9;
    private ValraLin.Controls.Buttons.ImageButton btnClearLivestock;
    private Infragistics.Win.Misc.UltraLabel ultraLabel52;
    private ValraLin.Controls.DialogSectionHeader hdrLivestock;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
    private Infragistics.Win.Misc.UltraPanel pnlWashWaterPigs;
    private ValraLin.Controls.NumberEditors.PaddedEditor numWashPigs;
    private Infragistics.Win.Misc.UltraLabel ultraLabel48;
    private Infragistics.Win.Misc.UltraPanel ultraPanel4;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox picInfoWash;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
    private Infragistics.Win.Misc.UltraLabel ultraLabel49;
    private ValraLin.Controls.NumberEditors.PaddedEditor numWashLivestock;
    private Infragistics.Win.Misc.UltraPanel ultraPanel2;
    private Infragistics.Win.Misc.UltraPanel pnlRainWaterPigs;
    private ValraLin.Controls.NumberEditors.PaddedEditor numRainPigsArea;
    private Infragistics.Win.Misc.UltraLabel ultraLabel47;
    private Infragistics.Win.Misc.UltraPanel pnlRainArea;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox picInfoRain;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader15;
    private Infragistics.Win.Misc.UltraLabel ultraLabel29;
    private ValraLin.Controls.NumberEditors.PaddedEditor numRainLivestockArea;
    private Infragistics.Win.Misc.UltraPanel pnlRainfall;
    private ValraLin.Controls.Buttons.FindButton btnFindRainfall;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
    private ValraLin.Controls.NumberEditors.NumberEditor numRainfallOct;
    private ValraLin.Controls.NumberEditors.NumberEditor numRainfallMar;
    private ValraLin.Controls.NumberEditors.NumberEditor numRainfallNov;
    private ValraLin.Controls.NumberEditors.NumberEditor numRainfallFeb;
    private ValraLin.Controls.NumberEditors.NumberEditor numRainfallDec;
    private ValraLin.Controls.NumberEditors.NumberEditor numRainfallJan;
    private Infragistics.Win.Misc.UltraLabel ultraLabel58;
    private Infragistics.Win.Misc.UltraLabel ultraLabel59;
    private Infragistics.Win.Misc.UltraLabel ultraLabel56;
    private Infragistics.Win.Misc.UltraLabel ultraLabel57;
    private Infragistics.Win.Misc.UltraLabel ultraLabel55;
    private Infragistics.Win.Misc.UltraLabel ultraLabel54;
    private Infragistics.Win.Misc.UltraPanel pnlReductions;
    private Infragistics.Win.Misc.UltraLabel ultraLabel22;
    private Infragistics.Win.Misc.UltraLabel ultraLabel28;
    private ValraLin.Grid.PhsGrid gridReductions;
    private Infragistics.Win.Misc.UltraPanel ultraPanel5;
    private ValraLin.Controls.Buttons.ImageButton btnClearReduction;
    private ValraLin.Controls.Buttons.ImageButton btnAddReduction;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
    private Infragistics.Win.Misc.UltraPanel pnlVessels;
    private Infragistics.Win.Misc.UltraLabel ultraLabel13;
    private Infragistics.Win.Misc.UltraLabel ultraLabel14;
    private ValraLin.Grid.PhsGrid gridVessels;
    private Infragistics.Win.Misc.UltraPanel ultraPanel7;
    private ValraLin.Controls.Buttons.ImageButton btnClearVessel;
    private ValraLin.Controls.Buttons.ImageButton btnAddVessel;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader12;
    private ValraLin.Panels.NotesSingle pnlNotes;
    private Infragistics.Win.UltraWinCalcManager.UltraCalcManager GridCalcManager;
  }
}
