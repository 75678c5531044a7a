using System.Windows.Forms;

namespace RalveLia.Sheep.ConsoleItems.Outputs.Dialogs
{
    partial class frmWeightGraph
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCurrentWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlDefaults;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChartSettings;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkChartSettings;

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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            chkChartSettings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            chkCurrentWeight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            lnkChartSettings = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            pnlDefaults.ClientArea.SuspendLayout();
            pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkChartSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCurrentWeight).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 271);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(pnlDefaults);
            ultraPanel1.ClientArea.Controls.Add(hdrPedigree);
            ultraPanel1.Location = new System.Drawing.Point(0, 48);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(368, 272);
            ultraPanel1.TabIndex = 678;
            // 
            // pnlDefaults.ClientArea
            // 
            pnlDefaults.ClientArea.Controls.Add(ultraLabel1);
            pnlDefaults.ClientArea.Controls.Add(chkChartSettings);
            pnlDefaults.ClientArea.Controls.Add(ultraLabel4);
            pnlDefaults.ClientArea.Controls.Add(chkCurrentWeight);
            pnlDefaults.ClientArea.Controls.Add(ultraFormattedLinkLabel2);
            pnlDefaults.ClientArea.Controls.Add(lnkChartSettings);
            pnlDefaults.Dock = DockStyle.Top;
            pnlDefaults.Location = new System.Drawing.Point(0, 24);
            pnlDefaults.Name = "pnlDefaults";
            pnlDefaults.Size = new System.Drawing.Size(368, 160);
            pnlDefaults.StyleSetName = "DialogPanel";
            pnlDefaults.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            ultraLabel1.Location = new System.Drawing.Point(0, 32);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(120, 23);
            ultraLabel1.StyleSetName = "OptionalLabel";
            ultraLabel1.TabIndex = 652;
            ultraLabel1.Text = "Chart Settings:";
            // 
            // chkChartSettings
            // 
            chkChartSettings.Location = new System.Drawing.Point(128, 32);
            chkChartSettings.Name = "chkChartSettings";
            chkChartSettings.Size = new System.Drawing.Size(16, 23);
            chkChartSettings.TabIndex = 2;
            chkChartSettings.KeyUp += OnNavigateControl;
            // 
            // ultraLabel4
            // 
            ultraLabel4.Location = new System.Drawing.Point(8, 8);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(112, 23);
            ultraLabel4.StyleSetName = "OptionalLabel";
            ultraLabel4.TabIndex = 650;
            ultraLabel4.Text = "Current Weight:";
            // 
            // chkCurrentWeight
            // 
            chkCurrentWeight.Location = new System.Drawing.Point(128, 8);
            chkCurrentWeight.Name = "chkCurrentWeight";
            chkCurrentWeight.Size = new System.Drawing.Size(16, 23);
            chkCurrentWeight.TabIndex = 1;
            chkCurrentWeight.KeyUp += OnNavigateControl;
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = DockStyle.Top;
            hdrPedigree.Location = new System.Drawing.Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new System.Drawing.Size(368, 24);
            hdrPedigree.TabIndex = 648;
            hdrPedigree.Title = "Graph Settings";
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance1.FontData.Name = "Arial";
            appearance1.ForeColor = System.Drawing.Color.DimGray;
            appearance1.TextVAlignAsString = "Middle";
            ultraFormattedLinkLabel2.Appearance = appearance1;
            ultraFormattedLinkLabel2.Location = new System.Drawing.Point(136, 8);
            ultraFormattedLinkLabel2.Margin = new Padding(3, 4, 3, 4);
            ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(15, 0);
            ultraFormattedLinkLabel2.Size = new System.Drawing.Size(240, 24);
            ultraFormattedLinkLabel2.TabIndex = 672;
            ultraFormattedLinkLabel2.TabStop = true;
            ultraFormattedLinkLabel2.UseAppStyling = false;
            ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Includes current weight on the graph)</span></p>";
            // 
            // lnkChartSettings
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.ForeColor = System.Drawing.Color.DimGray;
            appearance2.TextVAlignAsString = "Middle";
            lnkChartSettings.Appearance = appearance2;
            lnkChartSettings.Location = new System.Drawing.Point(136, 32);
            lnkChartSettings.Margin = new Padding(3, 4, 3, 4);
            lnkChartSettings.Name = "lnkChartSettings";
            lnkChartSettings.Padding = new System.Drawing.Size(15, 0);
            lnkChartSettings.Size = new System.Drawing.Size(224, 24);
            lnkChartSettings.TabIndex = 673;
            lnkChartSettings.TabStop = true;
            lnkChartSettings.UseAppStyling = false;
            lnkChartSettings.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lnkChartSettings.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Setup\">here </a>for chart settings)&edsp;</span></p>";
            lnkChartSettings.LinkClicked += lnkChartSettings_LinkClicked;
            // 
            // frmWeightGraph
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 367);
            Controls.Add(ultraPanel1);
            Motif = ValraLin.Forms.BaseDialog.MotifType.VS2010;
            Name = "frmWeightGraph";
            Text = "Settings";
            Theme = ValraLin.Data.Enums.Theme.Management;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(ultraPanel1, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            pnlDefaults.ClientArea.ResumeLayout(false);
            pnlDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkChartSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCurrentWeight).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
