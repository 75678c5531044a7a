namespace ValraLin.Hardware.Agrident.Awr300.Tools.Upload {
  partial class frmEditColumn {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.pnlPrecision = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.numPrecision = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.pnlColumnLength = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.numColumnLength = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.pnlColumnType = new Infragistics.Win.Misc.UltraPanel();
      this.lblColumnType = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
      this.lblColumn = new Infragistics.Win.Misc.UltraLabel();
      this.ddColumn = new ValraLin.Controls.DropDowns.IntDropDown();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      this.pnlPrecision.ClientArea.SuspendLayout();
      this.pnlPrecision.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numPrecision)).BeginInit();
      this.pnlColumnLength.ClientArea.SuspendLayout();
      this.pnlColumnLength.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numColumnLength)).BeginInit();
      this.pnlColumnType.ClientArea.SuspendLayout();
      this.pnlColumnType.SuspendLayout();
      this.ultraPanel2.ClientArea.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddColumn)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 311);
      this.pnlButtons.Size = new System.Drawing.Size(368, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
      // 
      // ultraPanel1
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.pnlPrecision);
      this.ultraPanel1.ClientArea.Controls.Add(this.pnlColumnLength);
      this.ultraPanel1.ClientArea.Controls.Add(this.pnlColumnType);
      this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
      this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
      this.ultraPanel1.Location = new System.Drawing.Point(0, 47);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(368, 264);
      this.ultraPanel1.StyleSetName = "DialogPanel";
      this.ultraPanel1.TabIndex = 679;
      // 
      // pnlPrecision
      // 
      this.pnlPrecision.ClientArea.Controls.Add(this.ultraLabel4);
      this.pnlPrecision.ClientArea.Controls.Add(this.numPrecision);
      this.pnlPrecision.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlPrecision.Location = new System.Drawing.Point(0, 144);
      this.pnlPrecision.Name = "pnlPrecision";
      this.pnlPrecision.Size = new System.Drawing.Size(368, 24);
      this.pnlPrecision.StyleSetName = "DialogPanel";
      this.pnlPrecision.TabIndex = 4;
      this.pnlPrecision.Visible = false;
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.Location = new System.Drawing.Point(8, 0);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel4.StyleSetName = "OptionalLabel";
      this.ultraLabel4.TabIndex = 644;
      this.ultraLabel4.Text = "Precision:";
      // 
      // numPrecision
      // 
      appearance1.TextHAlignAsString = "Right";
      this.numPrecision.Appearance = appearance1;
      this.numPrecision.AsDecimal = new decimal(new int[] { 2, 0, 0, 0 });
      this.numPrecision.AutoSize = false;
      this.numPrecision.Location = new System.Drawing.Point(128, 0);
      this.numPrecision.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
      this.numPrecision.MaxLength = 1;
      this.numPrecision.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.numPrecision.Name = "numPrecision";
      this.numPrecision.Size = new System.Drawing.Size(200, 23);
      this.numPrecision.TabIndex = 1;
      this.numPrecision.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // pnlColumnLength
      // 
      this.pnlColumnLength.ClientArea.Controls.Add(this.ultraLabel2);
      this.pnlColumnLength.ClientArea.Controls.Add(this.numColumnLength);
      this.pnlColumnLength.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlColumnLength.Location = new System.Drawing.Point(0, 120);
      this.pnlColumnLength.Name = "pnlColumnLength";
      this.pnlColumnLength.Size = new System.Drawing.Size(368, 24);
      this.pnlColumnLength.StyleSetName = "DialogPanel";
      this.pnlColumnLength.TabIndex = 3;
      this.pnlColumnLength.Visible = false;
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new System.Drawing.Point(8, 0);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel2.StyleSetName = "OptionalLabel";
      this.ultraLabel2.TabIndex = 644;
      this.ultraLabel2.Text = "Max Length:";
      // 
      // numColumnLength
      // 
      appearance2.TextHAlignAsString = "Right";
      this.numColumnLength.Appearance = appearance2;
      this.numColumnLength.AsDecimal = new decimal(new int[] { 1, 0, 0, 0 });
      this.numColumnLength.AutoSize = false;
      this.numColumnLength.Location = new System.Drawing.Point(128, 0);
      this.numColumnLength.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
      this.numColumnLength.MaxLength = 2;
      this.numColumnLength.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.numColumnLength.Name = "numColumnLength";
      this.numColumnLength.Size = new System.Drawing.Size(200, 23);
      this.numColumnLength.TabIndex = 1;
      this.numColumnLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // pnlColumnType
      // 
      this.pnlColumnType.ClientArea.Controls.Add(this.lblColumnType);
      this.pnlColumnType.ClientArea.Controls.Add(this.ultraLabel1);
      this.pnlColumnType.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlColumnType.Location = new System.Drawing.Point(0, 88);
      this.pnlColumnType.Name = "pnlColumnType";
      this.pnlColumnType.Size = new System.Drawing.Size(368, 32);
      this.pnlColumnType.StyleSetName = "DialogPanel";
      this.pnlColumnType.TabIndex = 2;
      // 
      // lblColumnType
      // 
      this.lblColumnType.Location = new System.Drawing.Point(128, 8);
      this.lblColumnType.Name = "lblColumnType";
      this.lblColumnType.Size = new System.Drawing.Size(200, 23);
      this.lblColumnType.StyleSetName = "DataDisplayLabel";
      this.lblColumnType.TabIndex = 645;
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel1.StyleSetName = "MandatoryLabel";
      this.ultraLabel1.TabIndex = 644;
      this.ultraLabel1.Text = "Column Type:";
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 64);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader1.TabIndex = 650;
      this.dialogSectionHeader1.Title = "Definition";
      // 
      // ultraPanel2
      // 
      this.ultraPanel2.ClientArea.Controls.Add(this.lblColumn);
      this.ultraPanel2.ClientArea.Controls.Add(this.ddColumn);
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(368, 40);
      this.ultraPanel2.StyleSetName = "DialogPanel";
      this.ultraPanel2.TabIndex = 1;
      // 
      // lblColumn
      // 
      this.lblColumn.Location = new System.Drawing.Point(8, 8);
      this.lblColumn.Name = "lblColumn";
      this.lblColumn.Size = new System.Drawing.Size(112, 23);
      this.lblColumn.StyleSetName = "MandatoryLabel";
      this.lblColumn.TabIndex = 644;
      this.lblColumn.Text = "Column:";
      // 
      // ddColumn
      // 
      this.ddColumn.AutoSize = false;
      this.ddColumn.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.ddColumn.Location = new System.Drawing.Point(128, 8);
      this.ddColumn.Name = "ddColumn";
      this.ddColumn.Size = new System.Drawing.Size(200, 23);
      this.ddColumn.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
      this.ddColumn.TabIndex = 1;
      this.ddColumn.ValueChanged += new System.EventHandler(this.ddColumn_ValueChanged);
      this.ddColumn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddColumn.Validating += new System.ComponentModel.CancelEventHandler(this.ddColumn_Validating);
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
      this.hdrPedigree.TabIndex = 648;
      this.hdrPedigree.Title = "Column";
      // 
      // picLogo
      // 
      this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
      this.picLogo.Location = new System.Drawing.Point(272, 12);
      this.picLogo.Name = "picLogo";
      this.picLogo.Size = new System.Drawing.Size(89, 24);
      this.picLogo.StyleSetName = "PrintScreen";
      this.picLogo.TabIndex = 688;
      // 
      // frmEditColumn
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(368, 359);
      this.Controls.Add(this.picLogo);
      this.Controls.Add(this.ultraPanel1);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Edit;
      this.Name = "frmEditColumn";
      this.SaveText = "OK";
      this.Text = "Edit Data Item";
      this.Theme = ValraLin.Data.Enums.Theme.Light;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraPanel1, 0);
      this.Controls.SetChildIndex(this.picLogo, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.pnlPrecision.ClientArea.ResumeLayout(false);
      this.pnlPrecision.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numPrecision)).EndInit();
      this.pnlColumnLength.ClientArea.ResumeLayout(false);
      this.pnlColumnLength.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numColumnLength)).EndInit();
      this.pnlColumnType.ClientArea.ResumeLayout(false);
      this.pnlColumnType.ResumeLayout(false);
      this.ultraPanel2.ClientArea.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddColumn)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.Misc.UltraPanel ultraPanel2;
    private Infragistics.Win.Misc.UltraLabel lblColumn;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private ValraLin.Controls.DropDowns.IntDropDown ddColumn;
    private Infragistics.Win.Misc.UltraPanel pnlColumnType;
    private ValraLin.Controls.NumberEditors.NumberEditor numPrecision;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private Infragistics.Win.Misc.UltraLabel lblColumnType;
    private Infragistics.Win.Misc.UltraPanel pnlPrecision;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.Misc.UltraPanel pnlColumnLength;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private ValraLin.Controls.NumberEditors.NumberEditor numColumnLength;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
  }
}
