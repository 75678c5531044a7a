using System.Windows.Forms;

namespace RalveLia.Cattle.ConsoleItems.Outputs.Dialogs
{
    public partial class frmDrafting
    {		
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.Misc.UltraPanel pnlDefaults;
		private ValraLin.Controls.DropDowns.IntDropDown ddDataType;
		private Infragistics.Win.Misc.UltraLabel lblDataType;

		#region Controls Initialization

        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkDraftPoints = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ddDataType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblDataType = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlDefaults.ClientArea.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDataType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 231);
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
            this.ultraPanel1.Size = new System.Drawing.Size(368, 232);
            this.ultraPanel1.TabIndex = 678;
            // 
            // pnlDefaults
            // 
            // 
            // pnlDefaults.ClientArea
            // 
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlDefaults.ClientArea.Controls.Add(this.lnkDraftPoints);
            this.pnlDefaults.ClientArea.Controls.Add(this.ddDataType);
            this.pnlDefaults.ClientArea.Controls.Add(this.lblDataType);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 24);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(368, 72);
            this.pnlDefaults.StyleSetName = "DialogPanel";
            this.pnlDefaults.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 668;
            this.ultraLabel3.Text = "Draft Points:";
            // 
            // lnkDraftPoints
            // 
            appearance3.FontData.Name = "Arial";
            appearance3.ForeColor = System.Drawing.Color.DimGray;
            appearance3.TextVAlignAsString = "Middle";
            this.lnkDraftPoints.Appearance = appearance3;
            this.lnkDraftPoints.Location = new System.Drawing.Point(112, 32);
            this.lnkDraftPoints.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkDraftPoints.Name = "lnkDraftPoints";
            this.lnkDraftPoints.Padding = new System.Drawing.Size(15, 0);
            this.lnkDraftPoints.Size = new System.Drawing.Size(224, 24);
            this.lnkDraftPoints.TabIndex = 669;
            this.lnkDraftPoints.TabStop = true;
            this.lnkDraftPoints.UseAppStyling = false;
            this.lnkDraftPoints.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkDraftPoints.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Cli" +
    "ck <a title=\"Reset\" href=\"Setup\">here </a>to setup draft points)&edsp;</span></p>";
            this.lnkDraftPoints.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkDraftPoints_LinkClicked);
            // 
            // ddDataType
            // 
            this.ddDataType.AutoSize = false;
            this.ddDataType.DefaultValue = 0;
            this.ddDataType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddDataType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddDataType.Location = new System.Drawing.Point(128, 8);
            this.ddDataType.Name = "ddDataType";
            this.ddDataType.Size = new System.Drawing.Size(200, 23);
            this.ddDataType.TabIndex = 661;
            this.ddDataType.Value = 0;
            this.ddDataType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDataType
            // 
            this.lblDataType.Location = new System.Drawing.Point(16, 8);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(104, 23);
            this.lblDataType.StyleSetName = "MandatoryLabel";
            this.lblDataType.TabIndex = 662;
            this.lblDataType.Text = "Draft Variable:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Draft Points";
            // 
            // frmDrafting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 327);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Utility;
            this.Name = "frmDraftingPanel";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.TheSquare;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlDefaults.ClientArea.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDataType)).EndInit();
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

        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDraftPoints;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
