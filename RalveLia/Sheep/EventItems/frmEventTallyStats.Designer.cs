namespace RalveLia.Sheep.EventItems {
  partial class frmEventTallyStats {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.grid = new ValraLin.Grid.PhsGrid();
      this.hdrResults = new ValraLin.Controls.DialogSectionHeader();
      this.calculateWorker = new System.ComponentModel.BackgroundWorker();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 392);
      this.pnlButtons.Size = new System.Drawing.Size(384, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
      // 
      // ultraPanel1
      // 
      // 
      // ultraPanel1.ClientArea
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.grid);
      this.ultraPanel1.ClientArea.Controls.Add(this.hdrResults);
      this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(384, 344);
      this.ultraPanel1.TabIndex = 677;
      // 
      // grid
      // 
      this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance1.BorderColor = System.Drawing.SystemColors.Window;
      this.grid.DisplayLayout.GroupByBox.Appearance = appearance1;
      appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
      this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
      this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance3.BackColor2 = System.Drawing.SystemColors.Control;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
      this.grid.DisplayLayout.MaxColScrollRegions = 1;
      this.grid.DisplayLayout.MaxRowScrollRegions = 1;
      this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grid.LayoutName = null;
      this.grid.Location = new System.Drawing.Point(0, 24);
      this.grid.Name = "grid";
      this.grid.PhsLayout = null;
      this.grid.Size = new System.Drawing.Size(384, 320);
      this.grid.StyleSetName = "PrintScreen";
      this.grid.TabIndex = 680;
      this.grid.Text = "grid1";
      this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
      this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
      // 
      // hdrResults
      // 
      this.hdrResults.BottomLine = false;
      this.hdrResults.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrResults.Location = new System.Drawing.Point(0, 0);
      this.hdrResults.Name = "hdrResults";
      this.hdrResults.Size = new System.Drawing.Size(384, 24);
      this.hdrResults.TabIndex = 681;
      this.hdrResults.Title = "Statistics";
      this.hdrResults.TopLine = false;
      // 
      // calculateWorker
      // 
      this.calculateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.calculateWorker_DoWork);
      this.calculateWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.calculateWorker_RunWorkerCompleted);
      // 
      // frmEventTallyStats
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelText = "Close";
      this.ClientSize = new System.Drawing.Size(384, 440);
      this.Controls.Add(this.ultraPanel1);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Flat;
      this.Name = "frmEventTallyStats";
      this.SaveText = "";
      this.Text = "Flock vs Individual Stats";
      this.Theme = ValraLin.Data.Enums.Theme.LightBlue;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraPanel1, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    protected ValraLin.Grid.PhsGrid grid;
    private ValraLin.Controls.DialogSectionHeader hdrResults;
    private System.ComponentModel.BackgroundWorker calculateWorker;
  }
}
