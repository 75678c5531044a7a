using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Cattle.ConsoleItems.Outputs.Dialogs
{
	partial class frmDaysOnFarm
	{
		#region Windows Designer Generated Code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.chkUseHardDate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.lnkEidDiagnostics = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.pnlDefaults.ClientArea.SuspendLayout();
			this.pnlDefaults.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkUseHardDate)).BeginInit();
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
			this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel4);
			this.pnlDefaults.ClientArea.Controls.Add(this.chkUseHardDate);
			this.pnlDefaults.ClientArea.Controls.Add(this.lnkEidDiagnostics);
			this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDefaults.Location = new System.Drawing.Point(0, 24);
			this.pnlDefaults.Name = "pnlDefaults";
			this.pnlDefaults.Size = new System.Drawing.Size(368, 184);
			this.pnlDefaults.StyleSetName = "DialogPanel";
			this.pnlDefaults.TabIndex = 1;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 650;
			this.ultraLabel4.Text = "Use Hard Date:";
			// 
			// chkUseHardDate
			// 
			this.chkUseHardDate.Location = new System.Drawing.Point(128, 8);
			this.chkUseHardDate.Name = "chkUseHardDate";
			this.chkUseHardDate.Size = new System.Drawing.Size(16, 23);
            this.chkUseHardDate.TabIndex = 1;
			this.chkUseHardDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 648;
			this.hdrPedigree.Title = "Visible Details";
			// 
			// lnkEidDiagnostics
			// 
			appearance1.FontData.Name = "Arial";
			appearance1.ForeColor = System.Drawing.Color.DimGray;
			appearance1.TextVAlignAsString = "Middle";
			this.lnkEidDiagnostics.Appearance = appearance1;
			this.lnkEidDiagnostics.Location = new System.Drawing.Point(136, 8);
			this.lnkEidDiagnostics.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkEidDiagnostics.Name = "lnkEidDiagnostics";
			this.lnkEidDiagnostics.Padding = new System.Drawing.Size(15, 0);
			this.lnkEidDiagnostics.Size = new System.Drawing.Size(248, 23);
			this.lnkEidDiagnostics.TabIndex = 670;
			this.lnkEidDiagnostics.TabStop = true;
			this.lnkEidDiagnostics.UseAppStyling = false;
			this.lnkEidDiagnostics.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkEidDiagnostics.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Prefer Purchase &amp; Birth Date" +
    "s)&edsp;</span></p>";
			// 
			// frmDaysOnFarm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 367);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.PhsInformation;
			this.Name = "frmDaysOnFarm";
			this.Text = "Settings";
			this.Theme = ValraLin.Data.Enums.Theme.Dialog;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.pnlDefaults.ClientArea.ResumeLayout(false);
			this.pnlDefaults.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkUseHardDate)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		private System.ComponentModel.IContainer components;
		private UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private UltraCheckEditor chkUseHardDate;
		private UltraLabel ultraLabel4;
		private UltraPanel pnlDefaults;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEidDiagnostics;
	}
}
