/*
 * Loads the stored settings for the treatment count report into a two-tab dialog, then writes the
 * user's choices back and persists them when Save runs. The constructor fills each dropdown's list
 * first and only then assigns the stored values. Those values come from the same
 * CattleReports.TreatmentCount settings object that Save writes to. The included treatment types
 * are kept as an int array, and each checkbox stands for one CattleTreatmentTypes value. Most
 * editors route their KeyUp events through OnNavigateControl to the base form's keyboard
 * navigation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common.Enums;

namespace RalveLia.Cattle.Reports.TreatmentCount
{
  /// <summary>
  /// Summary description for frmTreatmentCount.
  /// </summary>
  public class frmTreatmentCount : ValraLin.Forms.EditForm
  {
    /// <summary>
    /// Designer component container; Dispose releases it only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraPanel panel6;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    private Infragistics.Win.Misc.UltraLabel lblFrom;
    private ValraLin.Controls.Editors.YesNoRadio radOnFarm;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeNotSpecified;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeOffFarm;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeSupplement;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeProcedure;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeTreatment;
    private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraPanel ultraPanel2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private Infragistics.Win.Misc.UltraLabel ultraLabel44;
    private Infragistics.Win.Misc.UltraLabel ultraLabel45;
    private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    private ValraLin.Controls.DropDowns.IntDropDown ddHeatMapAntibioticMg;
    private ValraLin.Controls.DropDowns.IntDropDown ddHeatMapAntibioticCount;
    private ValraLin.Controls.DropDowns.IntDropDown ddHeatMapQtyVaccination;
    private ValraLin.Controls.DropDowns.IntDropDown ddHeatMapTreatmentPerYear;
    private ValraLin.Controls.DropDowns.IntDropDown ddHeatMapQtyTreatment;
    private ValraLin.Controls.DropDowns.IntDropDown ddHeatMapQtyTotal;
    private Infragistics.Win.Misc.UltraLabel ultraLabel15;
    private ValraLin.Controls.DropDowns.IntDropDown ddSortOrder;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

    #region Constructor

    public frmTreatmentCount()
    {
      InitializeComponent();
      this.SetHeader( "Treatment Count" );

      // The lists are filled here, before the stored values are assigned below.
      ddSortOrder.Populate( RalveLia.Data.Cattle.Enums.Reports.TreatmentCountSortOrder.ValuePairs() );

      // All six heat-map dropdowns get their own copy of the same HeatMapColour choice list.
      ddHeatMapQtyTotal.Populate( HeatMapColour.ValuePairs(true) );
      ddHeatMapQtyTreatment.Populate( HeatMapColour.ValuePairs(true) );
      ddHeatMapQtyVaccination.Populate( HeatMapColour.ValuePairs(true) );
      ddHeatMapTreatmentPerYear.Populate( HeatMapColour.ValuePairs(true) );
      ddHeatMapAntibioticCount.Populate( HeatMapColour.ValuePairs(true) );
      ddHeatMapAntibioticMg.Populate( HeatMapColour.ValuePairs(true) );

      {
        // The constructor only reads this settings object; Save writes back to it through the full
        // path.
        var settings = RalveLia.Data.Settings.CattleReports.TreatmentCount;

        radOnFarm.Value = settings.OnFarm;

        ddSortOrder.Value = settings.SortOrder;

        // A box is ticked only when its enum value, cast to int, is in the stored array. Stored
        // ints that match no checkbox are not shown, and Save drops them because it rebuilds the
        // array from the boxes alone.
        chkIncludeTreatment.Checked =  settings.TreatmentTypes.Contains( (int) CattleTreatmentTypes.Treatment ) ; 
        chkIncludeProcedure.Checked =  settings.TreatmentTypes.Contains( (int) CattleTreatmentTypes.Procedure  ) ; 
        chkIncludeSupplement.Checked =  settings.TreatmentTypes.Contains( (int) CattleTreatmentTypes.Supplement ) ; 
        chkIncludeOffFarm.Checked =  settings.TreatmentTypes.Contains( (int) CattleTreatmentTypes.OffFarm ) ; 
        chkIncludeNotSpecified.Checked = settings.TreatmentTypes.Contains( (int) CattleTreatmentTypes.NotSpecified );

        // Each heat-map dropdown takes its stored value directly, with no check that it is one of
        // the populated choices.
        ddHeatMapQtyTotal.Value = settings.HeatMapQtyTotal;
        ddHeatMapQtyTreatment.Value = settings.HeatMapQtyTreatment;
        ddHeatMapQtyVaccination.Value = settings.HeatMapQtyVaccination;
        ddHeatMapTreatmentPerYear.Value = settings.HeatMapTreatmentPerYear;
        ddHeatMapAntibioticCount.Value = settings.HeatMapAntibioticCount;
        ddHeatMapAntibioticMg.Value = settings.HeatMapAntibioticMg;
      }

      //* Set default Control
      this.ActiveControl = radOnFarm;
    }

    #endregion

    #region Save

    /// <summary>
    /// Copies every control value back into the shared settings object, then persists the whole
    /// CattleReports group with one call.
    /// </summary>
    protected override void Save()
    {
      // The status is set before any settings field is changed.
      this.Status = "Saving";

      // assign fields
      {
        RalveLia.Data.Settings.CattleReports.TreatmentCount.OnFarm = radOnFarm.Value;

        RalveLia.Data.Settings.CattleReports.TreatmentCount.SortOrder = ddSortOrder.Value;

        {
          // The list is rebuilt from scratch in a fixed enum order, whatever order was stored
          // before. For example, ticking Treatment and OffFarm saves [Treatment, OffFarm] as ints,
          // and ticking nothing saves an empty array.
          var types = new List<int>();
          if( chkIncludeTreatment.Checked    ) { types.Add( (int) CattleTreatmentTypes.Treatment     ); }
          if( chkIncludeProcedure.Checked    ) { types.Add( (int) CattleTreatmentTypes.Procedure     ); }
          if( chkIncludeSupplement.Checked   ) { types.Add( (int) CattleTreatmentTypes.Supplement    ); }
          if( chkIncludeOffFarm.Checked      ) { types.Add( (int) CattleTreatmentTypes.OffFarm       ); }
          if( chkIncludeNotSpecified.Checked ) { types.Add( (int) CattleTreatmentTypes.NotSpecified  ); }

          // The whole stored array is replaced by the new one, not merged with it.
          RalveLia.Data.Settings.CattleReports.TreatmentCount.TreatmentTypes = types.ToArray();
        }

        RalveLia.Data.Settings.CattleReports.TreatmentCount.HeatMapQtyTotal = ddHeatMapQtyTotal.Value;
        RalveLia.Data.Settings.CattleReports.TreatmentCount.HeatMapQtyTreatment = ddHeatMapQtyTreatment.Value;
        RalveLia.Data.Settings.CattleReports.TreatmentCount.HeatMapQtyVaccination = ddHeatMapQtyVaccination.Value;
        RalveLia.Data.Settings.CattleReports.TreatmentCount.HeatMapTreatmentPerYear = ddHeatMapTreatmentPerYear.Value;
        RalveLia.Data.Settings.CattleReports.TreatmentCount.HeatMapAntibioticCount = ddHeatMapAntibioticCount.Value;
        RalveLia.Data.Settings.CattleReports.TreatmentCount.HeatMapAntibioticMg = ddHeatMapAntibioticMg.Value;
      }

      // Runs last, so every field assigned above is in place before the settings are persisted.
      RalveLia.Data.Settings.CattleReports.Save();
    }
    #endregion

    #region OnNavigateControl

    /// <summary>
    /// Wired to the KeyUp events of the on-farm radio, the five checkboxes and the six heat-map
    /// dropdowns, but not ddSortOrder. It hands the key event unchanged to the base form's
    /// NavigateControl.
    /// </summary>
    private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      this.NavigateControl(sender, e );
    }

    #endregion

    #region Dispose

    // clean up resources being used
    protected override void Dispose( bool disposing )
    {
      // The components container can be null, so it is disposed only on the managed path and only
      // when it exists.
      if( disposing && this.components != null )
      {
        this.components.Dispose();
      }
      // Always runs, whether or not the container was disposed, so the base form can release its
      // own resources.
      base.Dispose( disposing );
    }
    #endregion

    #region Designer generated code
    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.panel6 = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
      this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
      this.radOnFarm = new ValraLin.Controls.Editors.YesNoRadio();
      this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.chkIncludeNotSpecified = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkIncludeOffFarm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkIncludeSupplement = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkIncludeProcedure = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkIncludeTreatment = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
      this.ddHeatMapAntibioticMg = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ddHeatMapAntibioticCount = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ddHeatMapQtyVaccination = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ddHeatMapTreatmentPerYear = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ddHeatMapQtyTreatment = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.ddHeatMapQtyTotal = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ddSortOrder = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlButtons.SuspendLayout();
      this.panel6.ClientArea.SuspendLayout();
      this.panel6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radOnFarm)).BeginInit();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeNotSpecified)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOffFarm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeSupplement)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeProcedure)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeTreatment)).BeginInit();
      this.ultraPanel2.ClientArea.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapAntibioticMg)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapAntibioticCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapQtyVaccination)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapTreatmentPerYear)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapQtyTreatment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapQtyTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddSortOrder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
      this.ultraTabControl1.SuspendLayout();
      this.ultraTabPageControl1.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 376);
      this.pnlButtons.Size = new System.Drawing.Size(367, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
      // 
      // panel6
      // 
      // 
      // panel6.ClientArea
      // 
      this.panel6.ClientArea.Controls.Add(this.ultraLabel15);
      this.panel6.ClientArea.Controls.Add(this.lblFrom);
      this.panel6.ClientArea.Controls.Add(this.ddSortOrder);
      this.panel6.ClientArea.Controls.Add(this.radOnFarm);
      this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel6.Location = new System.Drawing.Point(0, 24);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(364, 64);
      this.panel6.TabIndex = 1;
      this.panel6.TabStop = false;
      // 
      // dialogSectionHeader3
      // 
      this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader3.Name = "dialogSectionHeader3";
      this.dialogSectionHeader3.Size = new System.Drawing.Size(364, 24);
      this.dialogSectionHeader3.TabIndex = 622;
      this.dialogSectionHeader3.Title = "Criteria";
      this.dialogSectionHeader3.TopLine = false;
      // 
      // lblFrom
      // 
      this.lblFrom.Location = new System.Drawing.Point(16, 8);
      this.lblFrom.Name = "lblFrom";
      this.lblFrom.Size = new System.Drawing.Size(104, 23);
      this.lblFrom.StyleSetName = "MandatoryLabel";
      this.lblFrom.TabIndex = 601;
      this.lblFrom.Text = "Animals:";
      // 
      // radOnFarm
      // 
      this.radOnFarm.Location = new System.Drawing.Point(128, 8);
      this.radOnFarm.Name = "radOnFarm";
      this.radOnFarm.Size = new System.Drawing.Size(184, 24);
      this.radOnFarm.TabIndex = 1;
      this.radOnFarm.TextFalse = "Selected";
      this.radOnFarm.TextTrue = "On Farm";
      this.radOnFarm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
      this.dialogSectionHeader1.TabIndex = 623;
      this.dialogSectionHeader1.Title = "Included in Treatments";
      // 
      // ultraPanel1
      // 
      // 
      // ultraPanel1.ClientArea
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.chkIncludeNotSpecified);
      this.ultraPanel1.ClientArea.Controls.Add(this.chkIncludeOffFarm);
      this.ultraPanel1.ClientArea.Controls.Add(this.chkIncludeSupplement);
      this.ultraPanel1.ClientArea.Controls.Add(this.chkIncludeProcedure);
      this.ultraPanel1.ClientArea.Controls.Add(this.chkIncludeTreatment);
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
      this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel1.Location = new System.Drawing.Point(0, 112);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(364, 136);
      this.ultraPanel1.TabIndex = 2;
      this.ultraPanel1.TabStop = false;
      // 
      // chkIncludeNotSpecified
      // 
      this.chkIncludeNotSpecified.Location = new System.Drawing.Point(128, 104);
      this.chkIncludeNotSpecified.Name = "chkIncludeNotSpecified";
      this.chkIncludeNotSpecified.Size = new System.Drawing.Size(16, 23);
      this.chkIncludeNotSpecified.TabIndex = 5;
      this.chkIncludeNotSpecified.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkIncludeOffFarm
      // 
      this.chkIncludeOffFarm.Location = new System.Drawing.Point(128, 80);
      this.chkIncludeOffFarm.Name = "chkIncludeOffFarm";
      this.chkIncludeOffFarm.Size = new System.Drawing.Size(16, 23);
      this.chkIncludeOffFarm.TabIndex = 4;
      this.chkIncludeOffFarm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkIncludeSupplement
      // 
      this.chkIncludeSupplement.Location = new System.Drawing.Point(128, 56);
      this.chkIncludeSupplement.Name = "chkIncludeSupplement";
      this.chkIncludeSupplement.Size = new System.Drawing.Size(16, 23);
      this.chkIncludeSupplement.TabIndex = 3;
      this.chkIncludeSupplement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkIncludeProcedure
      // 
      this.chkIncludeProcedure.Location = new System.Drawing.Point(128, 32);
      this.chkIncludeProcedure.Name = "chkIncludeProcedure";
      this.chkIncludeProcedure.Size = new System.Drawing.Size(16, 23);
      this.chkIncludeProcedure.TabIndex = 2;
      this.chkIncludeProcedure.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkIncludeTreatment
      // 
      this.chkIncludeTreatment.Location = new System.Drawing.Point(128, 8);
      this.chkIncludeTreatment.Name = "chkIncludeTreatment";
      this.chkIncludeTreatment.Size = new System.Drawing.Size(16, 23);
      this.chkIncludeTreatment.TabIndex = 1;
      this.chkIncludeTreatment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel5
      // 
      this.ultraLabel5.Location = new System.Drawing.Point(16, 104);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel5.StyleSetName = "OptionalLabel";
      this.ultraLabel5.TabIndex = 601;
      this.ultraLabel5.Text = "Not Specified:";
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.Location = new System.Drawing.Point(8, 80);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel4.StyleSetName = "OptionalLabel";
      this.ultraLabel4.TabIndex = 601;
      this.ultraLabel4.Text = "Previous Owner:";
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.Location = new System.Drawing.Point(16, 56);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel3.StyleSetName = "OptionalLabel";
      this.ultraLabel3.TabIndex = 601;
      this.ultraLabel3.Text = "Supplement:";
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel2.StyleSetName = "OptionalLabel";
      this.ultraLabel2.TabIndex = 601;
      this.ultraLabel2.Text = "Procedure Only:";
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(16, 8);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel1.StyleSetName = "OptionalLabel";
      this.ultraLabel1.TabIndex = 601;
      this.ultraLabel1.Text = "Treatment:";
      // 
      // ultraPanel2
      // 
      // 
      // ultraPanel2.ClientArea
      // 
      this.ultraPanel2.ClientArea.Controls.Add(this.ddHeatMapAntibioticMg);
      this.ultraPanel2.ClientArea.Controls.Add(this.ddHeatMapAntibioticCount);
      this.ultraPanel2.ClientArea.Controls.Add(this.ddHeatMapQtyVaccination);
      this.ultraPanel2.ClientArea.Controls.Add(this.ddHeatMapTreatmentPerYear);
      this.ultraPanel2.ClientArea.Controls.Add(this.ddHeatMapQtyTreatment);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel11);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel7);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel44);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel45);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel10);
      this.ultraPanel2.ClientArea.Controls.Add(this.ddHeatMapQtyTotal);
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(364, 160);
      this.ultraPanel2.TabIndex = 3;
      this.ultraPanel2.TabStop = false;
      // 
      // ddHeatMapAntibioticMg
      // 
      this.ddHeatMapAntibioticMg.AutoSize = false;
      this.ddHeatMapAntibioticMg.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddHeatMapAntibioticMg.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddHeatMapAntibioticMg.Location = new System.Drawing.Point(128, 128);
      this.ddHeatMapAntibioticMg.Name = "ddHeatMapAntibioticMg";
      this.ddHeatMapAntibioticMg.Size = new System.Drawing.Size(200, 23);
      this.ddHeatMapAntibioticMg.TabIndex = 6;
      this.ddHeatMapAntibioticMg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddHeatMapAntibioticCount
      // 
      this.ddHeatMapAntibioticCount.AutoSize = false;
      this.ddHeatMapAntibioticCount.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddHeatMapAntibioticCount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddHeatMapAntibioticCount.Location = new System.Drawing.Point(128, 104);
      this.ddHeatMapAntibioticCount.Name = "ddHeatMapAntibioticCount";
      this.ddHeatMapAntibioticCount.Size = new System.Drawing.Size(200, 23);
      this.ddHeatMapAntibioticCount.TabIndex = 5;
      this.ddHeatMapAntibioticCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddHeatMapQtyVaccination
      // 
      this.ddHeatMapQtyVaccination.AutoSize = false;
      this.ddHeatMapQtyVaccination.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddHeatMapQtyVaccination.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddHeatMapQtyVaccination.Location = new System.Drawing.Point(128, 56);
      this.ddHeatMapQtyVaccination.Name = "ddHeatMapQtyVaccination";
      this.ddHeatMapQtyVaccination.Size = new System.Drawing.Size(200, 23);
      this.ddHeatMapQtyVaccination.TabIndex = 3;
      this.ddHeatMapQtyVaccination.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddHeatMapTreatmentPerYear
      // 
      this.ddHeatMapTreatmentPerYear.AutoSize = false;
      this.ddHeatMapTreatmentPerYear.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddHeatMapTreatmentPerYear.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddHeatMapTreatmentPerYear.Location = new System.Drawing.Point(128, 80);
      this.ddHeatMapTreatmentPerYear.Name = "ddHeatMapTreatmentPerYear";
      this.ddHeatMapTreatmentPerYear.Size = new System.Drawing.Size(200, 23);
      this.ddHeatMapTreatmentPerYear.TabIndex = 4;
      this.ddHeatMapTreatmentPerYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddHeatMapQtyTreatment
      // 
      this.ddHeatMapQtyTreatment.AutoSize = false;
      this.ddHeatMapQtyTreatment.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddHeatMapQtyTreatment.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddHeatMapQtyTreatment.Location = new System.Drawing.Point(128, 32);
      this.ddHeatMapQtyTreatment.Name = "ddHeatMapQtyTreatment";
      this.ddHeatMapQtyTreatment.Size = new System.Drawing.Size(200, 23);
      this.ddHeatMapQtyTreatment.TabIndex = 2;
      this.ddHeatMapQtyTreatment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel11
      // 
      this.ultraLabel11.Location = new System.Drawing.Point(0, 128);
      this.ultraLabel11.Name = "ultraLabel11";
      this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel11.StyleSetName = "OptionalLabel";
      this.ultraLabel11.TabIndex = 601;
      this.ultraLabel11.Text = "Antibiotic Amount:";
      // 
      // dialogSectionHeader2
      // 
      this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader2.Name = "dialogSectionHeader2";
      this.dialogSectionHeader2.Size = new System.Drawing.Size(364, 24);
      this.dialogSectionHeader2.TabIndex = 625;
      this.dialogSectionHeader2.Title = "Heat Map";
      this.dialogSectionHeader2.TopLine = false;
      // 
      // ultraLabel6
      // 
      this.ultraLabel6.Location = new System.Drawing.Point(8, 104);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel6.StyleSetName = "OptionalLabel";
      this.ultraLabel6.TabIndex = 601;
      this.ultraLabel6.Text = "Antibiotic Count:";
      // 
      // ultraLabel7
      // 
      this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel7.StyleSetName = "OptionalLabel";
      this.ultraLabel7.TabIndex = 601;
      this.ultraLabel7.Text = "Per Year:";
      // 
      // ultraLabel44
      // 
      this.ultraLabel44.Location = new System.Drawing.Point(16, 56);
      this.ultraLabel44.Name = "ultraLabel44";
      this.ultraLabel44.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel44.StyleSetName = "OptionalLabel";
      this.ultraLabel44.TabIndex = 601;
      this.ultraLabel44.Text = "Vaccination:";
      // 
      // ultraLabel45
      // 
      this.ultraLabel45.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel45.Name = "ultraLabel45";
      this.ultraLabel45.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel45.StyleSetName = "OptionalLabel";
      this.ultraLabel45.TabIndex = 601;
      this.ultraLabel45.Text = "Non-Vacciantion:";
      // 
      // ultraLabel10
      // 
      this.ultraLabel10.Location = new System.Drawing.Point(16, 8);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel10.StyleSetName = "OptionalLabel";
      this.ultraLabel10.TabIndex = 601;
      this.ultraLabel10.Text = "Total:";
      // 
      // ddHeatMapQtyTotal
      // 
      this.ddHeatMapQtyTotal.AutoSize = false;
      this.ddHeatMapQtyTotal.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddHeatMapQtyTotal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddHeatMapQtyTotal.Location = new System.Drawing.Point(128, 8);
      this.ddHeatMapQtyTotal.Name = "ddHeatMapQtyTotal";
      this.ddHeatMapQtyTotal.Size = new System.Drawing.Size(200, 23);
      this.ddHeatMapQtyTotal.TabIndex = 1;
      this.ddHeatMapQtyTotal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddSortOrder
      // 
      this.ddSortOrder.AutoSize = false;
      this.ddSortOrder.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddSortOrder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddSortOrder.Location = new System.Drawing.Point(128, 32);
      this.ddSortOrder.Name = "ddSortOrder";
      this.ddSortOrder.Size = new System.Drawing.Size(200, 23);
      this.ddSortOrder.TabIndex = 1;
      // 
      // ultraLabel15
      // 
      this.ultraLabel15.Location = new System.Drawing.Point(16, 32);
      this.ultraLabel15.Name = "ultraLabel15";
      this.ultraLabel15.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel15.StyleSetName = "OptionalLabel";
      this.ultraLabel15.TabIndex = 601;
      this.ultraLabel15.Text = "Sort Order:";
      // 
      // ultraTabControl1
      // 
      this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
      this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
      this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
      this.ultraTabControl1.Location = new System.Drawing.Point(0, 48);
      this.ultraTabControl1.Name = "ultraTabControl1";
      this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.ultraTabControl1.Size = new System.Drawing.Size(368, 328);
      this.ultraTabControl1.StyleSetName = "PrintScreen";
      this.ultraTabControl1.TabIndex = 675;
      ultraTab1.Key = "Criteria";
      ultraTab1.TabPage = this.ultraTabPageControl1;
      ultraTab1.Text = "Criteria";
      ultraTab2.Key = "HeatMap";
      ultraTab2.TabPage = this.ultraTabPageControl2;
      ultraTab2.Text = "Heat Map";
      this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 301);
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
      this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
      this.ultraTabPageControl1.Controls.Add(this.panel6);
      this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader3);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 333);
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.ultraPanel2);
      this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader2);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 24);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 301);
      // 
      // frmTreatmentCount
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(367, 424);
      this.Controls.Add(this.ultraTabControl1);
      this.Name = "frmTreatmentCount";
      this.SaveText = "Preview";
      this.Text = "Print";
      this.Theme = ValraLin.Data.Enums.Theme.Controls;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraTabControl1, 0);
      this.pnlButtons.ResumeLayout(false);
      this.panel6.ClientArea.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radOnFarm)).EndInit();
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeNotSpecified)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOffFarm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeSupplement)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeProcedure)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeTreatment)).EndInit();
      this.ultraPanel2.ClientArea.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapAntibioticMg)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapAntibioticCount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapQtyVaccination)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapTreatmentPerYear)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapQtyTreatment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHeatMapQtyTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddSortOrder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
      this.ultraTabControl1.ResumeLayout(false);
      this.ultraTabPageControl1.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion Designer generated code
  }
}
