namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
  partial class TreatmentPanel
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      this.gridTreatment = new ValraLin.Grid.PhsGrid();
      this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
      ((System.ComponentModel.ISupportInitialize)(this.gridTreatment)).BeginInit();
      this.SuspendLayout();
      // 
      // gridTreatment
      // 
      this.gridTreatment.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance1.BorderColor = System.Drawing.SystemColors.Window;
      this.gridTreatment.DisplayLayout.GroupByBox.Appearance = appearance1;
      appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridTreatment.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
      this.gridTreatment.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance12.BackColor2 = System.Drawing.SystemColors.Control;
      appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridTreatment.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
      this.gridTreatment.DisplayLayout.MaxColScrollRegions = 1;
      this.gridTreatment.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridTreatment.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.gridTreatment.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridTreatment.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridTreatment.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
      this.gridTreatment.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridTreatment.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridTreatment.LayoutName = null;
      this.gridTreatment.Location = new System.Drawing.Point(0, 24);
      this.gridTreatment.Name = "gridTreatment";
      this.gridTreatment.PhsLayout = null;
      this.gridTreatment.Size = new System.Drawing.Size(736, 335);
      this.gridTreatment.TabIndex = 629;
      this.gridTreatment.Text = "grid1";
      this.gridTreatment.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridTreatment_InitializeLayout);
      this.gridTreatment.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridTreatment_MouseDown);
      // 
      // dialogSectionHeader2
      // 
      this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader2.Name = "dialogSectionHeader2";
      this.dialogSectionHeader2.Size = new System.Drawing.Size(736, 24);
      this.dialogSectionHeader2.TabIndex = 630;
      this.dialogSectionHeader2.Title = "Treatments";
      this.dialogSectionHeader2.TopLine = false;
      // 
      // TreatmentPanel
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.gridTreatment);
      this.Controls.Add(this.dialogSectionHeader2);
      this.Name = "TreatmentPanel";
      ((System.ComponentModel.ISupportInitialize)(this.gridTreatment)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private ValraLin.Grid.PhsGrid gridTreatment;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
  }
}
