namespace RalveLia.Cattle.Cts
{
  partial class frmCtwsReceiptLookup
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find location", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
      this.pnlResponse = new ValraLin.Panels.NotesSingle();
      this.panel8 = new Infragistics.Win.Misc.UltraPanel();
      this.radSubmissionType = new ValraLin.Controls.Editors.YesNoRadio();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.picFindCredentials = new ValraLin.Controls.Buttons.FindButton();
      this.txtUsername = new RalveLia.Common.Cattle.Cts.CtwsUsernameEditor();
      this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
      this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
      this.txtReceiptNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.checkWorker = new System.ComponentModel.BackgroundWorker();
      this.pnlButtons.SuspendLayout();
      this.pnlBasicDetails.ClientArea.SuspendLayout();
      this.pnlBasicDetails.SuspendLayout();
      this.panel8.ClientArea.SuspendLayout();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radSubmissionType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtReceiptNumber)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 487);
      this.pnlButtons.Size = new System.Drawing.Size(368, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
      // 
      // pnlBasicDetails
      // 
      // 
      // pnlBasicDetails.ClientArea
      // 
      this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlResponse);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
      this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
      this.pnlBasicDetails.Name = "pnlBasicDetails";
      this.pnlBasicDetails.Size = new System.Drawing.Size(368, 440);
      this.pnlBasicDetails.StyleSetName = "DialogPanel";
      this.pnlBasicDetails.TabIndex = 675;
      this.pnlBasicDetails.Tag = "1";
      // 
      // pnlResponse
      // 
      this.pnlResponse.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlResponse.Location = new System.Drawing.Point(0, 136);
      this.pnlResponse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlResponse.Name = "pnlResponse";
      this.pnlResponse.Size = new System.Drawing.Size(368, 304);
      this.pnlResponse.TabIndex = 648;
      this.pnlResponse.Title = "Response";
      this.pnlResponse.Visible = false;
      // 
      // panel8
      // 
      // 
      // panel8.ClientArea
      // 
      this.panel8.ClientArea.Controls.Add(this.radSubmissionType);
      this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
      this.panel8.ClientArea.Controls.Add(this.picFindCredentials);
      this.panel8.ClientArea.Controls.Add(this.txtUsername);
      this.panel8.ClientArea.Controls.Add(this.txtPassword);
      this.panel8.ClientArea.Controls.Add(this.ultraLabel33);
      this.panel8.ClientArea.Controls.Add(this.lblSaleDate);
      this.panel8.ClientArea.Controls.Add(this.txtReceiptNumber);
      this.panel8.ClientArea.Controls.Add(this.lblDeparture);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(0, 24);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(368, 112);
      this.panel8.TabIndex = 1;
      // 
      // radSubmissionType
      // 
      this.radSubmissionType.CheckedIndex = 0;
      this.radSubmissionType.Location = new System.Drawing.Point(128, 80);
      this.radSubmissionType.Name = "radSubmissionType";
      this.radSubmissionType.Size = new System.Drawing.Size(200, 23);
      this.radSubmissionType.TabIndex = 4;
      this.radSubmissionType.Text = "Birth";
      this.radSubmissionType.TextFalse = "Movement";
      this.radSubmissionType.TextTrue = "Birth";
      this.radSubmissionType.Value = true;
      this.radSubmissionType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(0, 80);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel1.StyleSetName = "OptionalLabel";
      this.ultraLabel1.TabIndex = 684;
      this.ultraLabel1.Text = "Submission Type:";
      // 
      // picFindCredentials
      // 
      this.picFindCredentials.Location = new System.Drawing.Point(336, 8);
      this.picFindCredentials.Name = "picFindCredentials";
      this.picFindCredentials.Size = new System.Drawing.Size(23, 23);
      this.picFindCredentials.TabIndex = 683;
      ultraToolTipInfo1.ToolTipText = "Find location";
      this.ToolTipController.SetUltraToolTip(this.picFindCredentials, ultraToolTipInfo1);
      this.picFindCredentials.Click += new System.EventHandler(this.picFindCredentials_Click);
      // 
      // txtUsername
      // 
      this.txtUsername.Location = new System.Drawing.Point(128, 8);
      this.txtUsername.Name = "txtUsername";
      this.txtUsername.Size = new System.Drawing.Size(200, 23);
      this.txtUsername.TabIndex = 1;
      this.txtUsername.Username = "--";
      this.txtUsername.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // txtPassword
      // 
      this.txtPassword.AutoSize = false;
      this.txtPassword.Location = new System.Drawing.Point(128, 32);
      this.txtPassword.MaxLength = 20;
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.Size = new System.Drawing.Size(200, 23);
      this.txtPassword.TabIndex = 2;
      this.txtPassword.Tag = "";
      this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel33
      // 
      this.ultraLabel33.Location = new System.Drawing.Point(8, 56);
      this.ultraLabel33.Name = "ultraLabel33";
      this.ultraLabel33.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel33.StyleSetName = "MandatoryLabel";
      this.ultraLabel33.TabIndex = 641;
      this.ultraLabel33.Text = "Receipt Number:";
      // 
      // lblSaleDate
      // 
      this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
      this.lblSaleDate.Name = "lblSaleDate";
      this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
      this.lblSaleDate.StyleSetName = "MandatoryLabel";
      this.lblSaleDate.TabIndex = 587;
      this.lblSaleDate.Text = "Username:";
      // 
      // txtReceiptNumber
      // 
      this.txtReceiptNumber.AutoSize = false;
      this.txtReceiptNumber.Location = new System.Drawing.Point(128, 56);
      this.txtReceiptNumber.MaxLength = 30;
      this.txtReceiptNumber.Name = "txtReceiptNumber";
      this.txtReceiptNumber.Size = new System.Drawing.Size(200, 23);
      this.txtReceiptNumber.TabIndex = 3;
      this.txtReceiptNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblDeparture
      // 
      this.lblDeparture.Location = new System.Drawing.Point(0, 32);
      this.lblDeparture.Name = "lblDeparture";
      this.lblDeparture.Size = new System.Drawing.Size(120, 23);
      this.lblDeparture.StyleSetName = "MandatoryLabel";
      this.lblDeparture.TabIndex = 587;
      this.lblDeparture.Text = "Password:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
      this.hdrPedigree.TabIndex = 647;
      this.hdrPedigree.Title = "Request";
      // 
      // checkWorker
      // 
      this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
      this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
      // 
      // frmCtwsReceiptLookup
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(368, 535);
      this.Controls.Add(this.pnlBasicDetails);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Edit;
      this.Name = "frmCtwsReceiptLookup";
      this.SaveText = "Check";
      this.Text = "CTS Receipt Lookup";
      this.Theme = ValraLin.Data.Enums.Theme.Cattle;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
      this.pnlButtons.ResumeLayout(false);
      this.pnlBasicDetails.ClientArea.ResumeLayout(false);
      this.pnlBasicDetails.ResumeLayout(false);
      this.panel8.ClientArea.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radSubmissionType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtReceiptNumber)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private Infragistics.Win.Misc.UltraPanel panel8;
    private Infragistics.Win.Misc.UltraLabel ultraLabel33;
    private Infragistics.Win.Misc.UltraLabel lblSaleDate;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReceiptNumber;
    private Infragistics.Win.Misc.UltraLabel lblDeparture;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private RalveLia.Common.Cattle.Cts.CtwsUsernameEditor txtUsername;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
    private ValraLin.Controls.Buttons.FindButton picFindCredentials;
    private ValraLin.Panels.NotesSingle pnlResponse;
    private System.ComponentModel.BackgroundWorker checkWorker;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private ValraLin.Controls.Editors.YesNoRadio radSubmissionType;
  }
}
