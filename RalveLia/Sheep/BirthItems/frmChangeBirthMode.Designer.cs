namespace RalveLia.Sheep.BirthItems
{
    public partial class frmChangeBirthMode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlPerformance;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel pnlTags;
        private Infragistics.Win.Misc.UltraPanel pnlTagsActivate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlTagsDeactivate;
        private Infragistics.Win.Misc.UltraButton btnTagsDeactivate;
        private Infragistics.Win.Misc.UltraButton btnTagsActivate;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlPerformanceDeactivate;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.Misc.UltraButton btnPerformanceDeactivate;
        private Infragistics.Win.Misc.UltraPanel pnlPerformanceActivate;
        private Infragistics.Win.Misc.UltraButton btnPerformanceActivate;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblTagging;
        private Infragistics.Win.Misc.UltraLabel lblCentre;
        private Infragistics.Win.Misc.UltraLabel lblBottom;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeBirthMode));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlPerformance = new Infragistics.Win.Misc.UltraPanel();
            this.pnlPerformanceDeactivate = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnPerformanceDeactivate = new Infragistics.Win.Misc.UltraButton();
            this.pnlPerformanceActivate = new Infragistics.Win.Misc.UltraPanel();
            this.btnPerformanceActivate = new Infragistics.Win.Misc.UltraButton();
            this.ultraFormattedLinkLabel4 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlTags = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTagsDeactivate = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnTagsDeactivate = new Infragistics.Win.Misc.UltraButton();
            this.pnlTagsActivate = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnTagsActivate = new Infragistics.Win.Misc.UltraButton();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblTagging = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlPerformance.ClientArea.SuspendLayout();
            this.pnlPerformance.SuspendLayout();
            this.pnlPerformanceDeactivate.ClientArea.SuspendLayout();
            this.pnlPerformanceDeactivate.SuspendLayout();
            this.pnlPerformanceActivate.ClientArea.SuspendLayout();
            this.pnlPerformanceActivate.SuspendLayout();
            this.pnlTags.ClientArea.SuspendLayout();
            this.pnlTags.SuspendLayout();
            this.pnlTagsDeactivate.ClientArea.SuspendLayout();
            this.pnlTagsDeactivate.SuspendLayout();
            this.pnlTagsActivate.ClientArea.SuspendLayout();
            this.pnlTagsActivate.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 344);
            this.pnlButtons.Size = new System.Drawing.Size(561, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPerformance);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblCentre);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlTags);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblBottom);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblTagging);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(560, 296);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // pnlPerformance
            // 
            // 
            // pnlPerformance.ClientArea
            // 
            this.pnlPerformance.ClientArea.Controls.Add(this.pnlPerformanceDeactivate);
            this.pnlPerformance.ClientArea.Controls.Add(this.pnlPerformanceActivate);
            this.pnlPerformance.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlPerformance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPerformance.Location = new System.Drawing.Point(281, 0);
            this.pnlPerformance.Name = "pnlPerformance";
            this.pnlPerformance.Size = new System.Drawing.Size(279, 271);
            this.pnlPerformance.StyleSetName = "DialogPanel";
            this.pnlPerformance.TabIndex = 676;
            // 
            // pnlPerformanceDeactivate
            // 
            // 
            // pnlPerformanceDeactivate.ClientArea
            // 
            this.pnlPerformanceDeactivate.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlPerformanceDeactivate.ClientArea.Controls.Add(this.btnPerformanceDeactivate);
            this.pnlPerformanceDeactivate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPerformanceDeactivate.Location = new System.Drawing.Point(0, 176);
            this.pnlPerformanceDeactivate.Name = "pnlPerformanceDeactivate";
            this.pnlPerformanceDeactivate.Size = new System.Drawing.Size(279, 168);
            this.pnlPerformanceDeactivate.StyleSetName = "DialogPanel";
            this.pnlPerformanceDeactivate.TabIndex = 660;
            // 
            // ultraFormattedLinkLabel3
            // 
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 8);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(280, 96);
            this.ultraFormattedLinkLabel3.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel3.TabIndex = 5;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // btnPerformanceDeactivate
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.Red;
            this.btnPerformanceDeactivate.Appearance = appearance1;
            this.btnPerformanceDeactivate.Location = new System.Drawing.Point(96, 112);
            this.btnPerformanceDeactivate.Name = "btnPerformanceDeactivate";
            this.btnPerformanceDeactivate.ShowFocusRect = false;
            this.btnPerformanceDeactivate.ShowOutline = false;
            this.btnPerformanceDeactivate.Size = new System.Drawing.Size(88, 32);
            this.btnPerformanceDeactivate.StyleSetName = "Custom";
            this.btnPerformanceDeactivate.TabIndex = 4;
            this.btnPerformanceDeactivate.Text = "Deactivate";
            this.btnPerformanceDeactivate.Click += new System.EventHandler(this.btnPerformanceDeactivate_Click);
            // 
            // pnlPerformanceActivate
            // 
            // 
            // pnlPerformanceActivate.ClientArea
            // 
            this.pnlPerformanceActivate.ClientArea.Controls.Add(this.btnPerformanceActivate);
            this.pnlPerformanceActivate.ClientArea.Controls.Add(this.ultraFormattedLinkLabel4);
            this.pnlPerformanceActivate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPerformanceActivate.Location = new System.Drawing.Point(0, 24);
            this.pnlPerformanceActivate.Name = "pnlPerformanceActivate";
            this.pnlPerformanceActivate.Size = new System.Drawing.Size(279, 152);
            this.pnlPerformanceActivate.StyleSetName = "DialogPanel";
            this.pnlPerformanceActivate.TabIndex = 659;
            // 
            // btnPerformanceActivate
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.Green;
            this.btnPerformanceActivate.Appearance = appearance3;
            this.btnPerformanceActivate.Location = new System.Drawing.Point(96, 112);
            this.btnPerformanceActivate.Name = "btnPerformanceActivate";
            this.btnPerformanceActivate.ShowFocusRect = false;
            this.btnPerformanceActivate.ShowOutline = false;
            this.btnPerformanceActivate.Size = new System.Drawing.Size(88, 32);
            this.btnPerformanceActivate.StyleSetName = "Custom";
            this.btnPerformanceActivate.TabIndex = 3;
            this.btnPerformanceActivate.Text = "Activate";
            this.btnPerformanceActivate.Click += new System.EventHandler(this.btnPerformanceActivate_Click);
            // 
            // ultraFormattedLinkLabel4
            // 
            this.ultraFormattedLinkLabel4.Location = new System.Drawing.Point(0, 8);
            this.ultraFormattedLinkLabel4.Name = "ultraFormattedLinkLabel4";
            this.ultraFormattedLinkLabel4.Size = new System.Drawing.Size(280, 96);
            this.ultraFormattedLinkLabel4.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel4.TabIndex = 0;
            this.ultraFormattedLinkLabel4.TabStop = true;
            this.ultraFormattedLinkLabel4.Value = resources.GetString("ultraFormattedLinkLabel4.Value");
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(279, 24);
            this.dialogSectionHeader2.TabIndex = 657;
            this.dialogSectionHeader2.Title = "Performance";
            // 
            // pnlTags
            // 
            // 
            // pnlTags.ClientArea
            // 
            this.pnlTags.ClientArea.Controls.Add(this.pnlTagsDeactivate);
            this.pnlTags.ClientArea.Controls.Add(this.pnlTagsActivate);
            this.pnlTags.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlTags.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTags.Location = new System.Drawing.Point(0, 0);
            this.pnlTags.Name = "pnlTags";
            this.pnlTags.Size = new System.Drawing.Size(280, 271);
            this.pnlTags.StyleSetName = "DialogPanel";
            this.pnlTags.TabIndex = 677;
            // 
            // pnlTagsDeactivate
            // 
            // 
            // pnlTagsDeactivate.ClientArea
            // 
            this.pnlTagsDeactivate.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlTagsDeactivate.ClientArea.Controls.Add(this.btnTagsDeactivate);
            this.pnlTagsDeactivate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTagsDeactivate.Location = new System.Drawing.Point(0, 176);
            this.pnlTagsDeactivate.Name = "pnlTagsDeactivate";
            this.pnlTagsDeactivate.Size = new System.Drawing.Size(280, 168);
            this.pnlTagsDeactivate.StyleSetName = "DialogPanel";
            this.pnlTagsDeactivate.TabIndex = 658;
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 8);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(280, 80);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 5;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // btnTagsDeactivate
            // 
            appearance9.FontData.BoldAsString = "True";
            appearance9.ForeColor = System.Drawing.Color.Red;
            this.btnTagsDeactivate.Appearance = appearance9;
            this.btnTagsDeactivate.Location = new System.Drawing.Point(96, 112);
            this.btnTagsDeactivate.Name = "btnTagsDeactivate";
            this.btnTagsDeactivate.ShowFocusRect = false;
            this.btnTagsDeactivate.ShowOutline = false;
            this.btnTagsDeactivate.Size = new System.Drawing.Size(88, 32);
            this.btnTagsDeactivate.StyleSetName = "Custom";
            this.btnTagsDeactivate.TabIndex = 4;
            this.btnTagsDeactivate.Text = "Deactivate";
            this.btnTagsDeactivate.Click += new System.EventHandler(this.btnTagsDeactivate_Click);
            // 
            // pnlTagsActivate
            // 
            // 
            // pnlTagsActivate.ClientArea
            // 
            this.pnlTagsActivate.ClientArea.Controls.Add(this.btnTagsActivate);
            this.pnlTagsActivate.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlTagsActivate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTagsActivate.Location = new System.Drawing.Point(0, 24);
            this.pnlTagsActivate.Name = "pnlTagsActivate";
            this.pnlTagsActivate.Size = new System.Drawing.Size(280, 152);
            this.pnlTagsActivate.StyleSetName = "DialogPanel";
            this.pnlTagsActivate.TabIndex = 1;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 8);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(280, 96);
            this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // btnTagsActivate
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.Green;
            this.btnTagsActivate.Appearance = appearance2;
            this.btnTagsActivate.Location = new System.Drawing.Point(96, 112);
            this.btnTagsActivate.Name = "btnTagsActivate";
            this.btnTagsActivate.ShowFocusRect = false;
            this.btnTagsActivate.ShowOutline = false;
            this.btnTagsActivate.Size = new System.Drawing.Size(88, 32);
            this.btnTagsActivate.StyleSetName = "Custom";
            this.btnTagsActivate.TabIndex = 3;
            this.btnTagsActivate.Text = "Activate";
            this.btnTagsActivate.Click += new System.EventHandler(this.btnTagsActivate_Click);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(280, 24);
            this.dialogSectionHeader1.TabIndex = 657;
            this.dialogSectionHeader1.Title = "Tags";
            // 
            // lblTagging
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.lblTagging.Appearance = appearance4;
            this.lblTagging.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTagging.Location = new System.Drawing.Point(0, 272);
            this.lblTagging.Name = "lblTagging";
            this.lblTagging.Size = new System.Drawing.Size(560, 24);
            this.lblTagging.StyleSetName = "DialogPanel";
            this.lblTagging.TabIndex = 678;
            this.lblTagging.TabStop = true;
            this.lblTagging.Value = "<p style=\"text-align:Center;\"><span style=\"color:Gray; font-family:Arial; font-size" +
    ":9pt;\">Please note this will not affect any tagging events created at the same ti" +
    "me as this birth</span><br/></p>";
            // 
            // lblCentre
            // 
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(280, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 271);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 679;
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 271);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(560, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 680;
            // 
            // frmChangeBirthMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(561, 392);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmBirthModeSettings";
            this.SaveText = "";
            this.Text = "Setttings";
            this.Theme = ValraLin.Data.Enums.Theme.Summer;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlPerformance.ClientArea.ResumeLayout(false);
            this.pnlPerformance.ResumeLayout(false);
            this.pnlPerformanceDeactivate.ClientArea.ResumeLayout(false);
            this.pnlPerformanceDeactivate.ResumeLayout(false);
            this.pnlPerformanceActivate.ClientArea.ResumeLayout(false);
            this.pnlPerformanceActivate.ResumeLayout(false);
            this.pnlTags.ClientArea.ResumeLayout(false);
            this.pnlTags.ResumeLayout(false);
            this.pnlTagsDeactivate.ClientArea.ResumeLayout(false);
            this.pnlTagsDeactivate.ResumeLayout(false);
            this.pnlTagsActivate.ClientArea.ResumeLayout(false);
            this.pnlTagsActivate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
