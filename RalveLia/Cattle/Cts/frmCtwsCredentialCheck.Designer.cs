namespace RalveLia.Cattle.Cts
{
  public partial class frmCtwsCredentialCheck
  {
    System.ComponentModel.IContainer components = null;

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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
      this.gridCredentials = new ValraLin.Grid.PhsEditGrid();
      this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
      this.checkWorker = new System.ComponentModel.BackgroundWorker();
      this.pnlButtons.SuspendLayout();
      this.pnlAnimals.ClientArea.SuspendLayout();
      this.pnlAnimals.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridCredentials)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 400);
      this.pnlButtons.Size = new System.Drawing.Size(714, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
      // 
      // pnlAnimals
      // 
      this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      // 
      // pnlAnimals.ClientArea
      // 
      this.pnlAnimals.ClientArea.Controls.Add(this.gridCredentials);
      this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
      this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
      this.pnlAnimals.Name = "pnlAnimals";
      this.pnlAnimals.Size = new System.Drawing.Size(714, 352);
      this.pnlAnimals.StyleSetName = "DialogPanel";
      this.pnlAnimals.TabIndex = 675;
      this.pnlAnimals.Tag = "1";
      // 
      // gridCredentials
      // 
      this.gridCredentials.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance1.BorderColor = System.Drawing.SystemColors.Window;
      this.gridCredentials.DisplayLayout.GroupByBox.Appearance = appearance1;
      appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridCredentials.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
      this.gridCredentials.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance3.BackColor2 = System.Drawing.SystemColors.Control;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridCredentials.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
      this.gridCredentials.DisplayLayout.MaxColScrollRegions = 1;
      this.gridCredentials.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridCredentials.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridCredentials.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridCredentials.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridCredentials.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
      this.gridCredentials.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridCredentials.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridCredentials.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridCredentials.LayoutName = null;
      this.gridCredentials.Location = new System.Drawing.Point(0, 24);
      this.gridCredentials.Name = "gridCredentials";
      this.gridCredentials.PhsLayout = null;
      this.gridCredentials.Size = new System.Drawing.Size(714, 328);
      this.gridCredentials.StyleSetName = "PrintScreen";
      this.gridCredentials.TabIndex = 14;
      this.gridCredentials.Text = "grid1";
      this.gridCredentials.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCredentials_InitializeLayout);
      this.gridCredentials.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridCredentials_InitializeRow);
      this.gridCredentials.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridCredentials_ClickCell);
      // 
      // dialogSectionHeader3
      // 
      this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader3.Name = "dialogSectionHeader3";
      this.dialogSectionHeader3.Size = new System.Drawing.Size(714, 24);
      this.dialogSectionHeader3.TabIndex = 649;
      this.dialogSectionHeader3.Title = "Credentials";
      // 
      // checkWorker
      // 
      this.checkWorker.WorkerReportsProgress = true;
      this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
      this.checkWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.checkWorker_ProgressChanged);
      this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
      // 
      // frmCtwsCredentialCheck
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelText = "Close";
      this.ClientSize = new System.Drawing.Size(714, 448);
      this.Controls.Add(this.pnlAnimals);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Tablet;
      this.Name = "frmCtwsCredentialCheck";
      this.SaveText = "";
      this.Text = "CTS";
      this.Theme = ValraLin.Data.Enums.Theme.Beef;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.pnlAnimals, 0);
      this.pnlButtons.ResumeLayout(false);
      this.pnlAnimals.ClientArea.ResumeLayout(false);
      this.pnlAnimals.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridCredentials)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    Infragistics.Win.Misc.UltraPanel pnlAnimals;
    ValraLin.Grid.PhsEditGrid gridCredentials;
    ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    System.ComponentModel.BackgroundWorker checkWorker;
  }
}
