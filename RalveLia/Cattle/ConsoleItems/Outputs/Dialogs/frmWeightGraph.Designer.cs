using System;
using System.Windows.Forms;
using RalveLia.Common.Console.ConsoleSettings;

namespace RalveLia.Cattle.ConsoleItems.Outputs.Dialogs
{
    public partial class frmWeightGraph
    {
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCurrentWeight;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraPanel pnlDefaults;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChartSettings;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkChartSettings;

		#region Controls Initialization

        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.radChartType = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkChartSettings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCurrentWeight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkChartSettings = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlDefaults.ClientArea.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radChartType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChartSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrentWeight)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 319);
             this.pnlButtons.Size = new System.Drawing.Size(368, 48);
             this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlDefaults);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
             this.ultraPanel1.Name = "ultraPanel1";
             this.ultraPanel1.Size = new System.Drawing.Size(368, 272);
             this.ultraPanel1.TabIndex = 678;
            // 
            // pnlDefaults
            // 
            // 
            // pnlDefaults.ClientArea
            // 
            this.pnlDefaults.ClientArea.Controls.Add(this.radChartType);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlDefaults.ClientArea.Controls.Add(this.chkChartSettings);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlDefaults.ClientArea.Controls.Add(this.chkCurrentWeight);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlDefaults.ClientArea.Controls.Add(this.lnkChartSettings);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 24);
             this.pnlDefaults.Name = "pnlDefaults";
             this.pnlDefaults.Size = new System.Drawing.Size(368, 160);
             this.pnlDefaults.StyleSetName = "DialogPanel";
             this.pnlDefaults.TabIndex = 1;
             // 
             // radChartType
             // 
             this.radChartType.Location = new System.Drawing.Point(128, 8);
             this.radChartType.Name = "radChartType";
             this.radChartType.Size = new System.Drawing.Size(232, 23);
             this.radChartType.TabIndex = 1;
             this.radChartType.TextFalse = "Line";
             this.radChartType.TextTrue = "Column";
             this.radChartType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
             this.ultraLabel2.Name = "ultraLabel2";
             this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
             this.ultraLabel2.StyleSetName = "OptionalLabel";
             this.ultraLabel2.TabIndex = 674;
             this.ultraLabel2.Text = "Chart Type:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
             this.ultraLabel1.Name = "ultraLabel1";
             this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
             this.ultraLabel1.StyleSetName = "OptionalLabel";
             this.ultraLabel1.TabIndex = 652;
             this.ultraLabel1.Text = "Chart Settings:";
            // 
            // chkChartSettings
            // 
            this.chkChartSettings.Location = new System.Drawing.Point(128, 56);
             this.chkChartSettings.Name = "chkChartSettings";
             this.chkChartSettings.Size = new System.Drawing.Size(16, 23);
             this.chkChartSettings.TabIndex = 3;
             this.chkChartSettings.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 32);
             this.ultraLabel4.Name = "ultraLabel4";
             this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
             this.ultraLabel4.StyleSetName = "OptionalLabel";
             this.ultraLabel4.TabIndex = 650;
             this.ultraLabel4.Text = "Current Weight:";
            // 
            // chkCurrentWeight
            // 
            this.chkCurrentWeight.Location = new System.Drawing.Point(128, 32);
             this.chkCurrentWeight.Name = "chkCurrentWeight";
             this.chkCurrentWeight.Size = new System.Drawing.Size(16, 23);
             this.chkCurrentWeight.TabIndex = 2;
             this.chkCurrentWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance3.FontData.Name = "Arial";
            appearance3.ForeColor = System.Drawing.Color.DimGray;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance3;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(136, 32);
            this.ultraFormattedLinkLabel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(240, 23);
            this.ultraFormattedLinkLabel2.TabIndex = 672;
             this.ultraFormattedLinkLabel2.TabStop = true;
             this.ultraFormattedLinkLabel2.UseAppStyling = false;
             this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
             this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Includ" +
    "es current weight on the graph)</span></p>";
            // 
            // lnkChartSettings
            // 
            appearance10.FontData.Name = "Arial";
            appearance10.ForeColor = System.Drawing.Color.DimGray;
            appearance10.TextVAlignAsString = "Middle";
            this.lnkChartSettings.Appearance = appearance10;
            this.lnkChartSettings.Location = new System.Drawing.Point(136, 56);
            this.lnkChartSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkChartSettings.Name = "lnkChartSettings";
            this.lnkChartSettings.Padding = new System.Drawing.Size(15, 0);
            this.lnkChartSettings.Size = new System.Drawing.Size(256, 23);
            this.lnkChartSettings.TabIndex = 673;
            this.lnkChartSettings.TabStop = true;
            this.lnkChartSettings.UseAppStyling = false;
            this.lnkChartSettings.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkChartSettings.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click" +
    " <a title=\"Reset\" href=\"Setup\">here </a>for column chart settings)&edsp;</span></p" +
    ">";
            this.lnkChartSettings.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkChartSettings_LinkClicked);
             // 
             // hdrPedigree
             // 
                        this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
             this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
             this.hdrPedigree.Name = "hdrPedigree";
             this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
             this.hdrPedigree.TabIndex = 648;
             this.hdrPedigree.Title = "Graph Settings";
             // 
            // frmWeightGraph
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
             this.ClientSize = new System.Drawing.Size(368, 367);
             this.Controls.Add(this.ultraPanel1);
                         this.Motif = ValraLin.Forms.BaseDialog.MotifType.Utility;
                        this.Name = "frmWeightGraph";
             this.Text = "Settings";
             this.Theme = ValraLin.Data.Enums.Theme.TheSquare;
             this.Controls.SetChildIndex(this.pnlButtons, 0);
             this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlDefaults.ClientArea.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radChartType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChartSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrentWeight)).EndInit();
            this.ResumeLayout(false);
        }
		
		#endregion

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
			base.Dispose(disposing);
		}

        private ValraLin.Controls.Editors.YesNoRadio radChartType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
     }
}
