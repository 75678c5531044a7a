namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels.Dialogs {
  
  partial class frmWeightSettings {
    
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
      this.pnlFormat = new System.Windows.Forms.Panel();
      this.lblAssurance = new Infragistics.Win.Misc.UltraLabel();
      this.ddAgeColumn = new ValraLin.Controls.DropDowns.IntDropDown();
      this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
      this.pnlFlex = new System.Windows.Forms.Panel();
      this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ddFlexA = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ddFlexB = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlButtons.SuspendLayout();
      this.pnlBasicDetails.ClientArea.SuspendLayout();
      this.pnlBasicDetails.SuspendLayout();
      this.pnlFormat.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddAgeColumn)).BeginInit();
      this.pnlFlex.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddFlexA)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddFlexB)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 351);
      this.pnlButtons.Size = new System.Drawing.Size(368, 48);
      this.pnlButtons.StyleSetName = "Configuration";
      // 
      // pnlBasicDetails
      // 
      // 
      // pnlBasicDetails.ClientArea
      // 
      this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlFlex);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlFormat);
      this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
      this.pnlBasicDetails.Name = "pnlBasicDetails";
      this.pnlBasicDetails.Size = new System.Drawing.Size(368, 304);
      this.pnlBasicDetails.StyleSetName = "DialogPanel";
      this.pnlBasicDetails.TabIndex = 675;
      // 
      // pnlFormat
      // 
      this.pnlFormat.Controls.Add(this.dialogSectionHeader8);
      this.pnlFormat.Controls.Add(this.lblAssurance);
      this.pnlFormat.Controls.Add(this.ddAgeColumn);
      this.pnlFormat.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlFormat.Location = new System.Drawing.Point(0, 0);
      this.pnlFormat.Name = "pnlFormat";
      this.pnlFormat.Size = new System.Drawing.Size(368, 64);
      this.pnlFormat.TabIndex = 1;
      // 
      // lblAssurance
      // 
      this.lblAssurance.Location = new System.Drawing.Point(8, 32);
      this.lblAssurance.Name = "lblAssurance";
      this.lblAssurance.Size = new System.Drawing.Size(112, 23);
      this.lblAssurance.StyleSetName = "OptionalLabel";
      this.lblAssurance.TabIndex = 700;
      this.lblAssurance.Text = "Age Column:";
      // 
      // ddAgeColumn
      // 
      this.ddAgeColumn.AutoSize = false;
      this.ddAgeColumn.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
      this.ddAgeColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.ddAgeColumn.Location = new System.Drawing.Point(128, 32);
      this.ddAgeColumn.Name = "ddAgeColumn";
      this.ddAgeColumn.Size = new System.Drawing.Size(200, 23);
      this.ddAgeColumn.TabIndex = 1;
      this.ddAgeColumn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // dialogSectionHeader8
      // 
      this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader8.Name = "dialogSectionHeader8";
      this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader8.TabIndex = 701;
      this.dialogSectionHeader8.Title = "Format";
      // 
      // pnlFlex
      // 
      this.pnlFlex.Controls.Add(this.dialogSectionHeader1);
      this.pnlFlex.Controls.Add(this.ultraLabel2);
      this.pnlFlex.Controls.Add(this.ultraLabel1);
      this.pnlFlex.Controls.Add(this.ddFlexB);
      this.pnlFlex.Controls.Add(this.ddFlexA);
      this.pnlFlex.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlFlex.Location = new System.Drawing.Point(0, 64);
      this.pnlFlex.Name = "pnlFlex";
      this.pnlFlex.Size = new System.Drawing.Size(368, 88);
      this.pnlFlex.TabIndex = 2;
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader1.TabIndex = 701;
      this.dialogSectionHeader1.Title = "Flex Columns";
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel1.StyleSetName = "OptionalLabel";
      this.ultraLabel1.TabIndex = 700;
      this.ultraLabel1.Text = "Flex Column A:";
      // 
      // ddFlexA
      // 
      this.ddFlexA.AutoSize = false;
      this.ddFlexA.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
      this.ddFlexA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.ddFlexA.Location = new System.Drawing.Point(128, 32);
      this.ddFlexA.Name = "ddFlexA";
      this.ddFlexA.Size = new System.Drawing.Size(200, 23);
      this.ddFlexA.TabIndex = 1;
      this.ddFlexA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddFlexB
      // 
      this.ddFlexB.AutoSize = false;
      this.ddFlexB.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
      this.ddFlexB.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.ddFlexB.Location = new System.Drawing.Point(128, 56);
      this.ddFlexB.Name = "ddFlexB";
      this.ddFlexB.Size = new System.Drawing.Size(200, 23);
      this.ddFlexB.TabIndex = 2;
      this.ddFlexB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel2.StyleSetName = "OptionalLabel";
      this.ultraLabel2.TabIndex = 700;
      this.ultraLabel2.Text = "Flex Column B:";
      // 
      // frmWeightSettings
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(368, 399);
      this.Controls.Add(this.pnlBasicDetails);
      this.Name = "frmWeightSettings";
      this.Text = "Settings";
      this.Theme = ValraLin.Data.Enums.Theme.Configuration;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
      this.pnlButtons.ResumeLayout(false);
      this.pnlBasicDetails.ClientArea.ResumeLayout(false);
      this.pnlBasicDetails.ResumeLayout(false);
      this.pnlFormat.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddAgeColumn)).EndInit();
      this.pnlFlex.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddFlexA)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddFlexB)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private System.Windows.Forms.Panel pnlFormat;
    private Infragistics.Win.Misc.UltraLabel lblAssurance;
    private ValraLin.Controls.DropDowns.IntDropDown ddAgeColumn;
    private System.Windows.Forms.Panel pnlFlex;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private ValraLin.Controls.DropDowns.IntDropDown ddFlexB;
    private ValraLin.Controls.DropDowns.IntDropDown ddFlexA;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
  }
}
