namespace RalveLia.Cattle.EventItems
{
    partial class frmEditCattleStatusAtEvent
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ddlEventType = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlCattle = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ddCattleStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCattleStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 352);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 304);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 232);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 72);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 3;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(150)))));
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance1;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 1);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 71);
            this.ultraFormattedLinkLabel1.TabIndex = 658;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = "<span style=\"color:Black; font-family:Arial; font-weight:bold; font-size:10pt;\">N" +
    "ote: This will not change the<br/>current status of animal</span>";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 657;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ddlEventType);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddlCattle);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel33);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddCattleStatus);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCattleStatus);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 112);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 2;
            // 
            // ddlEventType
            // 
            this.ddlEventType.Location = new System.Drawing.Point(136, 56);
            this.ddlEventType.Name = "ddlEventType";
            this.ddlEventType.Size = new System.Drawing.Size(200, 23);
            this.ddlEventType.TabIndex = 660;
            this.ddlEventType.Text = "dataDisplayLabel1";
            // 
            // ddlCattle
            // 
            this.ddlCattle.Location = new System.Drawing.Point(136, 32);
            this.ddlCattle.Name = "ddlCattle";
            this.ddlCattle.Size = new System.Drawing.Size(200, 23);
            this.ddlCattle.TabIndex = 660;
            this.ddlCattle.Text = "dataDisplayLabel1";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 659;
            this.ultraLabel1.Text = "Event Type:";
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel33.StyleSetName = "OptionalLabel";
            this.ultraLabel33.TabIndex = 657;
            this.ultraLabel33.Text = "Cattle:";
            // 
            // ddCattleStatus
            // 
            this.ddCattleStatus.AutoSize = false;
            this.ddCattleStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddCattleStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCattleStatus.Location = new System.Drawing.Point(136, 80);
            this.ddCattleStatus.Name = "ddCattleStatus";
            this.ddCattleStatus.Size = new System.Drawing.Size(200, 23);
            this.ddCattleStatus.TabIndex = 656;
            this.ddCattleStatus.KeyUp += OnNavigateControl;
            this.ddCattleStatus.Validating += new System.ComponentModel.CancelEventHandler(this.CattleStatus_Validating);
            // 
            // lblCattleStatus
            // 
            this.lblCattleStatus.Location = new System.Drawing.Point(8, 80);
            this.lblCattleStatus.Name = "lblCattleStatus";
            this.lblCattleStatus.Size = new System.Drawing.Size(120, 23);
            this.lblCattleStatus.StyleSetName = "MandatoryLabel";
            this.lblCattleStatus.TabIndex = 658;
            this.lblCattleStatus.Text = "Status At Event:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 651;
            this.dialogSectionHeader3.Title = "Cattle Status";
            // 
            // frmEditCattleStatusAtEvent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 400);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditCattleStatusAtEvent";
            this.Text = "Change Cattle Status At Event";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCattleStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlEventType;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlCattle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private ValraLin.Controls.DropDowns.IntDropDown ddCattleStatus;
        private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
