/*
 * A dialog for editing a product's macronutrient and micronutrient values, which also lets the
 * user pick which of that product's existing fertiliser applications should take the new values.
 * The constructor copies each nutrient into a numeric editor. It then loads the product's
 * applications through FertFactory.LoadProductId into a grid, ticking each one unless its
 * operation id is already in the Nutrients NoUpdate list. Save, an override of the EditForm base,
 * writes the editor values back into the same Nutrients object and rebuilds NoUpdate from the
 * unticked rows.
 */
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Land;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.AsyncSqlExec;
using ValraLin.Controls.CalendarUtilities;
using ValraLin.Controls.DrawFilters;
using ValraLin.Controls.ThemedControls;
using ValraLin.Controls.WebBrowserUtilities;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Stock.FertiliserItems {
  public class frmEditNutrients : EditForm {

    /// <summary>
    /// One grid row. Its values are copied from a Fert when the row is built, so later changes to
    /// that Fert do not show here. Update is the checkbox the user toggles. The property names
    /// double as grid column keys in grid_InitializeLayout, so renaming one breaks those string
    /// lookups.
    /// </summary>
    private class FertApplication {
      private int fertId;
      private int croppingYear;
      private string fieldName;
      private int cropType;
      private bool update;

      public FertApplication(Fert fert, bool update) {
        fertId = fert.OperationId;
        croppingYear = fert.CroppingYear;
        fieldName = fert.FieldName;
        cropType = fert.CropType;
        this.update = update;
      }

      public int FertId { get { return fertId; } set { fertId = value; } }
      public int CroppingYear { get { return croppingYear; } set { croppingYear = value; } }
      public string FieldName { get { return fieldName; } set { fieldName = value; } }
      public int CropType { get { return cropType; } set { cropType = value; } }
      public bool Update { get { return update; } set { update = value; } }
    }

    /// <summary>
    /// The list the grid is bound to. Save reads the Update flags from it, so it must stay the same
    /// instance that was assigned as the grid's DataSource.
    /// </summary>
    private BindingList<FertApplication> view;
    /// <summary>
    /// The caller's object, edited in place by Save rather than copied.
    /// </summary>
    private Nutrients nutrients;

    public frmEditNutrients(Nutrients nutrients) {
      InitializeComponent();
      this.nutrients = nutrients;


      SetHeader("Edit Nutrients");
      grid.DrawFilter = new NoFocusRect();

      // The macronutrient editors are capped at 100 in the designer, while the micronutrient
      // editors below have no maximum set and show 4 decimal places.
      numNitrogen.Value = nutrients.Nitrogen;
      numPhosphate.Value = nutrients.Phosphate;
      numPotash.Value = nutrients.Potash;
      numCalcium.Value = nutrients.Calcium;
      numMagnesium.Value = nutrients.Magnesium;
      numSulphur.Value = nutrients.Sulfur;

      numBoron.Value = nutrients.Boron;
      numCopper.Value = nutrients.Copper;
      numChlorine.Value = nutrients.Chlorine;
      numIron.Value = nutrients.Iron;
      numManganese.Value = nutrients.Manganese;
      numMolybdenum.Value = nutrients.Molybdenum;
      numSodium.Value = nutrients.Sodium;
      numZinc.Value = nutrients.Zinc;

      List<FertApplication> viewData = new List<FertApplication>();
      // A row starts unticked only when its operation id is already excluded. For example, with
      // NoUpdate = {12} and loaded operations 12 and 15, row 12 is unticked and row 15 is ticked.
      foreach (Fert fert in FertFactory.LoadProductId(nutrients.ProductId)) {
        viewData.Add(new FertApplication(fert, !nutrients.NoUpdate.Contains(fert.OperationId)));
      }
      // Wrapping the list in a BindingList lets checkbox edits in the grid write straight back
      // into each FertApplication.Update.
      grid.DataSource = view = new BindingList<FertApplication>(viewData);
    }

    protected override void Save() {
      Status = "Recording Changes";
      nutrients.NoUpdate = new List<int>();

      nutrients.Nitrogen = numNitrogen.Value;
      nutrients.Phosphate = numPhosphate.Value;
      nutrients.Potash = numPotash.Value;
      nutrients.Calcium = numCalcium.Value;
      nutrients.Magnesium = numMagnesium.Value;
      nutrients.Sulfur = numSulphur.Value;

      nutrients.Boron = numBoron.Value;
      nutrients.Copper = numCopper.Value;
      nutrients.Chlorine = numChlorine.Value;
      nutrients.Iron = numIron.Value;
      nutrients.Manganese = numManganese.Value;
      nutrients.Molybdenum = numMolybdenum.Value;
      nutrients.Sodium = numSodium.Value;
      nutrients.Zinc = numZinc.Value;
      // The exclusion list is rebuilt only from the grid rows. For example, with rows 12, 15 and
      // 20 where only 15 is unticked, NoUpdate becomes [15]. Any earlier id that is not among the
      // loaded rows is dropped.
      nutrients.NoUpdate = view.Where(item => !item.Update).Select(item => item.FertId).ToList();
    }

    /// <summary>
    /// Runs when the grid binds to the view. Column keys are FertApplication property names, and
    /// FertId is hidden because it only identifies the row for Save.
    /// </summary>
    private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
      UltraGridBand band = e.Layout.Bands[0];
      band.Columns["Update"].CellAppearance.BackColor = Color.PaleGreen;

      band.Columns["FertId"].Hidden = true;
      band.Columns["Update"].Hidden = false;
      band.Columns["CroppingYear"].Hidden = false;
      band.Columns["FieldName"].Hidden = false;
      band.Columns["CropType"].Hidden = false;

      band.Columns["Update"].Header.Caption = string.Empty;
      band.Columns["CroppingYear"].Header.Caption = "Year";
      band.Columns["FieldName"].Header.Caption = "Field";
      band.Columns["CropType"].Header.Caption = "Crop";

      // The visible order is checkbox, year, field, then crop.
      band.Columns["Update"].Header.VisiblePosition = 1;
      band.Columns["CroppingYear"].Header.VisiblePosition = 2;
      band.Columns["FieldName"].Header.VisiblePosition = 3;
      band.Columns["CropType"].Header.VisiblePosition = 4;


      band.Columns["Update"].StaticWidth(24);
      band.Columns["CroppingYear"].StaticWidth(60);
      band.Columns["CropType"].StaticWidth(105);

      // The year, field and crop cells are made read-only, leaving Update as the only visible
      // column the user can edit.
      band.CellActivation(Activation.NoEdit, new string[] { "CroppingYear", "FieldName", "CropType" });
      // CropType is stored as an int, and this value list makes the grid show the matching crop
      // name from Globals.CropTypes.
      band.Columns["CropType"].CreateValueList(Globals.CropTypes.ValuePairs());

      // The unfixed Field column takes up the remaining width after the static widths are applied.
      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
    }

    /// <summary>
    /// Wired to every nutrient editor's KeyUp event and handed to the base form's NavigateControl.
    /// </summary>
    private void OnNavigateControl(object sender, KeyEventArgs e) {
      NavigateControl(sender, e);

    }

    /// <summary>
    /// Disposes the designer component container before the base form cleans up.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Designer layout. The Macronutrients tab holds the first six editors and the application
    /// grid, and the Micronutrients tab holds the other eight. It also hooks grid_InitializeLayout
    /// and sets the OK caption on the save button.
    /// </summary>
    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.grid = new ValraLin.Grid.CyvirenEditGrid();
      this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
      this.numPotash = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.numPhosphate = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.numNitrogen = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.numSulphur = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.numMagnesium = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
      this.numCalcium = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.panel1 = new System.Windows.Forms.Panel();
      this.numSodium = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
      this.numZinc = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
      this.numMolybdenum = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
      this.numChlorine = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.numBoron = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.numManganese = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.numIron = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.numCopper = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
      this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraTabPageControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
      this.ultraPanel2.ClientArea.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
      this.tbcTabs.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.grid);
      this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
      this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
      this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader3);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      this.ultraTabPageControl1.Size = new System.Drawing.Size(362, 387);
      // 
      // grid
      // 
      this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance7.BorderColor = System.Drawing.SystemColors.Window;
      this.grid.DisplayLayout.GroupByBox.Appearance = appearance7;
      appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
      this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
      this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance2.BackColor2 = System.Drawing.SystemColors.Control;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
      this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
      this.grid.DisplayLayout.MaxColScrollRegions = 1;
      this.grid.DisplayLayout.MaxRowScrollRegions = 1;
      this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grid.LayoutName = null;
      this.grid.Location = new System.Drawing.Point(0, 208);
      this.grid.Name = "grid";
      this.grid.Size = new System.Drawing.Size(362, 179);
      this.grid.StyleSetName = "Custom";
      this.grid.TabIndex = 664;
      this.grid.Text = "grid1";
      this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 184);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
      this.dialogSectionHeader1.TabIndex = 654;
      this.dialogSectionHeader1.Title = "Applications to update";
      // 
      // ultraPanel2
      // 
      this.ultraPanel2.ClientArea.Controls.Add(this.numPotash);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
      this.ultraPanel2.ClientArea.Controls.Add(this.numPhosphate);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
      this.ultraPanel2.ClientArea.Controls.Add(this.numNitrogen);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
      this.ultraPanel2.ClientArea.Controls.Add(this.numSulphur);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
      this.ultraPanel2.ClientArea.Controls.Add(this.numMagnesium);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel11);
      this.ultraPanel2.ClientArea.Controls.Add(this.numCalcium);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel15);
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(362, 160);
      this.ultraPanel2.TabIndex = 652;
      // 
      // numPotash
      // 
      this.numPotash.Location = new System.Drawing.Point(128, 56);
      this.numPotash.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numPotash.Name = "numPotash";
      this.numPotash.RightText = "%";
      this.numPotash.Size = new System.Drawing.Size(200, 23);
      this.numPotash.TabIndex = 3;
      this.numPotash.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel1.StyleSetName = "OptionalLabel";
      this.ultraLabel1.TabIndex = 661;
      this.ultraLabel1.Text = "Potash (K):";
      // 
      // numPhosphate
      // 
      this.numPhosphate.Location = new System.Drawing.Point(128, 32);
      this.numPhosphate.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numPhosphate.Name = "numPhosphate";
      this.numPhosphate.RightText = "%";
      this.numPhosphate.Size = new System.Drawing.Size(200, 23);
      this.numPhosphate.TabIndex = 2;
      this.numPhosphate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new System.Drawing.Point(0, 32);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel2.StyleSetName = "OptionalLabel";
      this.ultraLabel2.TabIndex = 660;
      this.ultraLabel2.Text = "Phosphate (P):";
      // 
      // numNitrogen
      // 
      this.numNitrogen.Location = new System.Drawing.Point(128, 8);
      this.numNitrogen.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numNitrogen.Name = "numNitrogen";
      this.numNitrogen.RightText = "%";
      this.numNitrogen.Size = new System.Drawing.Size(200, 23);
      this.numNitrogen.TabIndex = 1;
      this.numNitrogen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel4.StyleSetName = "OptionalLabel";
      this.ultraLabel4.TabIndex = 659;
      this.ultraLabel4.Text = "Nitrogen (N):";
      // 
      // numSulphur
      // 
      this.numSulphur.Location = new System.Drawing.Point(128, 128);
      this.numSulphur.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numSulphur.Name = "numSulphur";
      this.numSulphur.RightText = "%";
      this.numSulphur.Size = new System.Drawing.Size(200, 23);
      this.numSulphur.TabIndex = 6;
      this.numSulphur.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.Location = new System.Drawing.Point(0, 128);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel3.StyleSetName = "OptionalLabel";
      this.ultraLabel3.TabIndex = 655;
      this.ultraLabel3.Text = "Sulphur (S):";
      // 
      // numMagnesium
      // 
      this.numMagnesium.Location = new System.Drawing.Point(128, 104);
      this.numMagnesium.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numMagnesium.Name = "numMagnesium";
      this.numMagnesium.RightText = "%";
      this.numMagnesium.Size = new System.Drawing.Size(200, 23);
      this.numMagnesium.TabIndex = 5;
      this.numMagnesium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel11
      // 
      this.ultraLabel11.Location = new System.Drawing.Point(0, 104);
      this.ultraLabel11.Name = "ultraLabel11";
      this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel11.StyleSetName = "OptionalLabel";
      this.ultraLabel11.TabIndex = 653;
      this.ultraLabel11.Text = "Magnesium (Mg):";
      // 
      // numCalcium
      // 
      this.numCalcium.Location = new System.Drawing.Point(128, 80);
      this.numCalcium.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numCalcium.Name = "numCalcium";
      this.numCalcium.RightText = "%";
      this.numCalcium.Size = new System.Drawing.Size(200, 23);
      this.numCalcium.TabIndex = 4;
      this.numCalcium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel15
      // 
      this.ultraLabel15.Location = new System.Drawing.Point(0, 80);
      this.ultraLabel15.Name = "ultraLabel15";
      this.ultraLabel15.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel15.StyleSetName = "OptionalLabel";
      this.ultraLabel15.TabIndex = 587;
      this.ultraLabel15.Text = "Calcium (Ca):";
      // 
      // dialogSectionHeader3
      // 
      this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader3.Name = "dialogSectionHeader3";
      this.dialogSectionHeader3.Size = new System.Drawing.Size(362, 24);
      this.dialogSectionHeader3.TabIndex = 653;
      this.dialogSectionHeader3.Title = "Macronutrients";
      this.dialogSectionHeader3.TopLine = false;
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.panel1);
      this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader2);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 387);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.numSodium);
      this.panel1.Controls.Add(this.ultraLabel16);
      this.panel1.Controls.Add(this.numZinc);
      this.panel1.Controls.Add(this.ultraLabel13);
      this.panel1.Controls.Add(this.numMolybdenum);
      this.panel1.Controls.Add(this.ultraLabel14);
      this.panel1.Controls.Add(this.numChlorine);
      this.panel1.Controls.Add(this.ultraLabel6);
      this.panel1.Controls.Add(this.numBoron);
      this.panel1.Controls.Add(this.ultraLabel7);
      this.panel1.Controls.Add(this.numManganese);
      this.panel1.Controls.Add(this.ultraLabel9);
      this.panel1.Controls.Add(this.numIron);
      this.panel1.Controls.Add(this.ultraLabel10);
      this.panel1.Controls.Add(this.numCopper);
      this.panel1.Controls.Add(this.ultraLabel12);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 24);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(362, 208);
      this.panel1.TabIndex = 653;
      // 
      // numSodium
      // 
      this.numSodium.DecimalLength = 4;
      this.numSodium.Location = new System.Drawing.Point(128, 176);
      this.numSodium.Name = "numSodium";
      this.numSodium.RightText = "%";
      this.numSodium.Size = new System.Drawing.Size(200, 23);
      this.numSodium.TabIndex = 8;
      this.numSodium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel16
      // 
      this.ultraLabel16.Location = new System.Drawing.Point(0, 176);
      this.ultraLabel16.Name = "ultraLabel16";
      this.ultraLabel16.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel16.StyleSetName = "OptionalLabel";
      this.ultraLabel16.TabIndex = 675;
      this.ultraLabel16.Text = "Sodium (Na):";
      // 
      // numZinc
      // 
      this.numZinc.DecimalLength = 4;
      this.numZinc.Location = new System.Drawing.Point(128, 152);
      this.numZinc.Name = "numZinc";
      this.numZinc.RightText = "%";
      this.numZinc.Size = new System.Drawing.Size(200, 23);
      this.numZinc.TabIndex = 7;
      this.numZinc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel13
      // 
      this.ultraLabel13.Location = new System.Drawing.Point(0, 152);
      this.ultraLabel13.Name = "ultraLabel13";
      this.ultraLabel13.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel13.StyleSetName = "OptionalLabel";
      this.ultraLabel13.TabIndex = 673;
      this.ultraLabel13.Text = "Zinc (Zn):";
      // 
      // numMolybdenum
      // 
      this.numMolybdenum.DecimalLength = 4;
      this.numMolybdenum.Location = new System.Drawing.Point(128, 128);
      this.numMolybdenum.Name = "numMolybdenum";
      this.numMolybdenum.RightText = "%";
      this.numMolybdenum.Size = new System.Drawing.Size(200, 23);
      this.numMolybdenum.TabIndex = 6;
      this.numMolybdenum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel14
      // 
      this.ultraLabel14.Location = new System.Drawing.Point(0, 128);
      this.ultraLabel14.Name = "ultraLabel14";
      this.ultraLabel14.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel14.StyleSetName = "OptionalLabel";
      this.ultraLabel14.TabIndex = 671;
      this.ultraLabel14.Text = "Molybdenum (Mo):";
      // 
      // numChlorine
      // 
      this.numChlorine.DecimalLength = 4;
      this.numChlorine.Location = new System.Drawing.Point(128, 32);
      this.numChlorine.Name = "numChlorine";
      this.numChlorine.RightText = "%";
      this.numChlorine.Size = new System.Drawing.Size(200, 23);
      this.numChlorine.TabIndex = 2;
      this.numChlorine.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel6
      // 
      this.ultraLabel6.Location = new System.Drawing.Point(0, 32);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel6.StyleSetName = "OptionalLabel";
      this.ultraLabel6.TabIndex = 669;
      this.ultraLabel6.Text = "Chlorine (Cl):";
      // 
      // numBoron
      // 
      this.numBoron.DecimalLength = 4;
      this.numBoron.Location = new System.Drawing.Point(128, 8);
      this.numBoron.Name = "numBoron";
      this.numBoron.RightText = "%";
      this.numBoron.Size = new System.Drawing.Size(200, 23);
      this.numBoron.TabIndex = 1;
      this.numBoron.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel7
      // 
      this.ultraLabel7.Location = new System.Drawing.Point(0, 8);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel7.StyleSetName = "OptionalLabel";
      this.ultraLabel7.TabIndex = 667;
      this.ultraLabel7.Text = "Boron (B):";
      // 
      // numManganese
      // 
      this.numManganese.DecimalLength = 4;
      this.numManganese.Location = new System.Drawing.Point(128, 104);
      this.numManganese.Name = "numManganese";
      this.numManganese.RightText = "%";
      this.numManganese.Size = new System.Drawing.Size(200, 23);
      this.numManganese.TabIndex = 5;
      this.numManganese.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel9
      // 
      this.ultraLabel9.Location = new System.Drawing.Point(0, 104);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel9.StyleSetName = "OptionalLabel";
      this.ultraLabel9.TabIndex = 665;
      this.ultraLabel9.Text = "Manganese (Mn):";
      // 
      // numIron
      // 
      this.numIron.DecimalLength = 4;
      this.numIron.Location = new System.Drawing.Point(128, 80);
      this.numIron.Name = "numIron";
      this.numIron.RightText = "%";
      this.numIron.Size = new System.Drawing.Size(200, 23);
      this.numIron.TabIndex = 4;
      this.numIron.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel10
      // 
      this.ultraLabel10.Location = new System.Drawing.Point(0, 80);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel10.StyleSetName = "OptionalLabel";
      this.ultraLabel10.TabIndex = 663;
      this.ultraLabel10.Text = "Iron (Fe):";
      // 
      // numCopper
      // 
      this.numCopper.DecimalLength = 4;
      this.numCopper.Location = new System.Drawing.Point(128, 56);
      this.numCopper.Name = "numCopper";
      this.numCopper.RightText = "%";
      this.numCopper.Size = new System.Drawing.Size(200, 23);
      this.numCopper.TabIndex = 3;
      this.numCopper.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel12
      // 
      this.ultraLabel12.Location = new System.Drawing.Point(0, 56);
      this.ultraLabel12.Name = "ultraLabel12";
      this.ultraLabel12.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel12.StyleSetName = "OptionalLabel";
      this.ultraLabel12.TabIndex = 661;
      this.ultraLabel12.Text = "Copper (Cu):";
      // 
      // dialogSectionHeader2
      // 
      this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader2.Name = "dialogSectionHeader2";
      this.dialogSectionHeader2.Size = new System.Drawing.Size(362, 24);
      this.dialogSectionHeader2.TabIndex = 654;
      this.dialogSectionHeader2.Title = "Micronutrients";
      this.dialogSectionHeader2.TopLine = false;
      // 
      // tbcTabs
      // 
      this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
      this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
      this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbcTabs.Location = new System.Drawing.Point(0, 48);
      this.tbcTabs.Name = "tbcTabs";
      this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.tbcTabs.Size = new System.Drawing.Size(366, 414);
      this.tbcTabs.TabIndex = 676;
      ultraTab1.Key = "Macro";
      ultraTab1.TabPage = this.ultraTabPageControl1;
      ultraTab1.Text = "Macronutrients";
      ultraTab2.Key = "Micro";
      ultraTab2.TabPage = this.ultraTabPageControl2;
      ultraTab2.Text = "Micronutrients";
      this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(362, 387);
      // 
      // frmEditNutrients
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(366, 510);
      this.Controls.Add(this.tbcTabs);
      this.Name = "frmEditNutrients";
      this.SaveText = "OK";
      this.Text = "Edit Nutrients";
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.tbcTabs, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraTabPageControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
      this.ultraPanel2.ClientArea.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
      this.tbcTabs.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
    protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
    protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    private Infragistics.Win.Misc.UltraPanel ultraPanel2;
    private ValraLin.Controls.NumberEditors.PaddedEditor numSulphur;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private ValraLin.Controls.NumberEditors.PaddedEditor numMagnesium;
    private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    private ValraLin.Controls.NumberEditors.PaddedEditor numCalcium;
    private Infragistics.Win.Misc.UltraLabel ultraLabel15;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    /// <summary>
    /// Protected, and bound to view in the constructor.
    /// </summary>
    protected ValraLin.Grid.CyvirenEditGrid grid;
    private ValraLin.Controls.NumberEditors.PaddedEditor numPotash;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private ValraLin.Controls.NumberEditors.PaddedEditor numPhosphate;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private ValraLin.Controls.NumberEditors.PaddedEditor numNitrogen;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private System.Windows.Forms.Panel panel1;
    private ValraLin.Controls.NumberEditors.PaddedEditor numSodium;
    private Infragistics.Win.Misc.UltraLabel ultraLabel16;
    private ValraLin.Controls.NumberEditors.PaddedEditor numZinc;
    private Infragistics.Win.Misc.UltraLabel ultraLabel13;
    private ValraLin.Controls.NumberEditors.PaddedEditor numMolybdenum;
    private Infragistics.Win.Misc.UltraLabel ultraLabel14;
    private ValraLin.Controls.NumberEditors.PaddedEditor numChlorine;
    private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    private ValraLin.Controls.NumberEditors.PaddedEditor numBoron;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private ValraLin.Controls.NumberEditors.PaddedEditor numManganese;
    private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    private ValraLin.Controls.NumberEditors.PaddedEditor numIron;
    private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    private ValraLin.Controls.NumberEditors.PaddedEditor numCopper;
    private Infragistics.Win.Misc.UltraLabel ultraLabel12;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;

  }
}
