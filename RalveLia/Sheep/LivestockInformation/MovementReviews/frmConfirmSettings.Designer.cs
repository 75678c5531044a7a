namespace RalveLia.Sheep.LivestockInformation.MovementReviews {

 #pragma warning disable format

   public partial class frmConfirmSettings {

      #region Designer 
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;

      private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
      private Infragistics.Win.Misc.UltraPanel ultraPanel2;
      private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
      private RalveLia.Contacts.LocationItems.LocationPrompt lblFarm;
      private Infragistics.Win.Misc.UltraLabel lblFlock;
      private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWarningConfirmOnly;
      private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWarningReject;
      private Infragistics.Win.Misc.UltraLabel ultraLabel1;
      private Infragistics.Win.Misc.UltraLabel ultraLabel6;
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
          this.components.Dispose();
        }

        base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
        this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
        this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
        this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
        this.chkWarningReject = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.chkWarningConfirmOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
        this.lblFarm = new RalveLia.Contacts.LocationItems.LocationPrompt();
        this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
        this.pnlButtons.SuspendLayout();
        this.pnlBasicDetails.ClientArea.SuspendLayout();
        this.pnlBasicDetails.SuspendLayout();
        this.ultraPanel2.ClientArea.SuspendLayout();
        this.ultraPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkWarningReject)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkWarningConfirmOnly)).BeginInit();
        this.SuspendLayout();
        // 
        // pnlButtons
        // 
        this.pnlButtons.Location = new System.Drawing.Point(0, 295);
        this.pnlButtons.Size = new System.Drawing.Size(352, 48);
        this.pnlButtons.StyleSetName = "Configuration";
        // 
        // pnlBasicDetails
        // 
        // 
        // pnlBasicDetails.ClientArea
        // 
        this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
        this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
        this.pnlBasicDetails.Name = "pnlBasicDetails";
        this.pnlBasicDetails.Size = new System.Drawing.Size(352, 248);
        this.pnlBasicDetails.TabIndex = 1;
        // 
        // ultraPanel2
        // 
        // 
        // ultraPanel2.ClientArea
        // 
        this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
        this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
        this.ultraPanel2.ClientArea.Controls.Add(this.chkWarningReject);
        this.ultraPanel2.ClientArea.Controls.Add(this.chkWarningConfirmOnly);
        this.ultraPanel2.ClientArea.Controls.Add(this.lblFlock);
        this.ultraPanel2.ClientArea.Controls.Add(this.lblFarm);
        this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
        this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
        this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
        this.ultraPanel2.Name = "ultraPanel2";
        this.ultraPanel2.Size = new System.Drawing.Size(352, 112);
        this.ultraPanel2.TabIndex = 1;
        this.ultraPanel2.TabStop = false;
        // 
        // ultraLabel1
        // 
        this.ultraLabel1.Location = new System.Drawing.Point(152, 56);
        this.ultraLabel1.Name = "ultraLabel1";
        this.ultraLabel1.Size = new System.Drawing.Size(200, 23);
        this.ultraLabel1.StyleSetName = "GrayNoteLabel";
        this.ultraLabel1.TabIndex = 689;
        this.ultraLabel1.Text = "(Warn before rejecting movement)";
        // 
        // ultraLabel6
        // 
        this.ultraLabel6.Location = new System.Drawing.Point(152, 32);
        this.ultraLabel6.Name = "ultraLabel6";
        this.ultraLabel6.Size = new System.Drawing.Size(200, 23);
        this.ultraLabel6.StyleSetName = "GrayNoteLabel";
        this.ultraLabel6.TabIndex = 689;
        this.ultraLabel6.Text = "(Warn before allowing confirm only)";
        // 
        // chkWarningReject
        // 
        this.chkWarningReject.Location = new System.Drawing.Point(128, 56);
        this.chkWarningReject.Name = "chkWarningReject";
        this.chkWarningReject.Size = new System.Drawing.Size(16, 23);
        this.chkWarningReject.TabIndex = 2;
        this.chkWarningReject.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        // 
        // chkWarningConfirmOnly
        // 
        this.chkWarningConfirmOnly.Location = new System.Drawing.Point(128, 32);
        this.chkWarningConfirmOnly.Name = "chkWarningConfirmOnly";
        this.chkWarningConfirmOnly.Size = new System.Drawing.Size(16, 23);
        this.chkWarningConfirmOnly.TabIndex = 1;
        this.chkWarningConfirmOnly.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        // 
        // lblFlock
        // 
        this.lblFlock.Location = new System.Drawing.Point(24, 56);
        this.lblFlock.Name = "lblFlock";
        this.lblFlock.Size = new System.Drawing.Size(96, 23);
        this.lblFlock.StyleSetName = "OptionalLabel";
        this.lblFlock.TabIndex = 688;
        this.lblFlock.Text = "Reject:";
        // 
        // lblFarm
        // 
        this.lblFarm.Location = new System.Drawing.Point(8, 32);
        this.lblFarm.Name = "lblFarm";
        this.lblFarm.Size = new System.Drawing.Size(112, 23);
        this.lblFarm.StyleSetName = "OptionalLabel";
        this.lblFarm.TabIndex = 686;
        this.lblFarm.Text = "Confirm Only:";
        // 
        // dialogSectionHeader1
        // 
        this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
        this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
        this.dialogSectionHeader1.Name = "dialogSectionHeader1";
        this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
        this.dialogSectionHeader1.TabIndex = 681;
        this.dialogSectionHeader1.Title = "Warning messages";
        // 
        // frmConfirmSettings
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(352, 343);
        this.Controls.Add(this.pnlBasicDetails);
        this.Name = "frmConfirmSettings";
        this.SaveText = "OK";
        this.Text = "Settings";
        this.Theme = ValraLin.Data.Enums.Theme.WhiteOnPink;
        this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
        this.Controls.SetChildIndex(this.pnlButtons, 0);
        this.pnlButtons.ResumeLayout(false);
        this.pnlBasicDetails.ClientArea.ResumeLayout(false);
        this.pnlBasicDetails.ResumeLayout(false);
        this.ultraPanel2.ClientArea.ResumeLayout(false);
        this.ultraPanel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chkWarningReject)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkWarningConfirmOnly)).EndInit();
        this.ResumeLayout(false);

      }
      #endregion Designer
   }
 #pragma warning restore
}
