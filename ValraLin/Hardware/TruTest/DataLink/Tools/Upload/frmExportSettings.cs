/*
 * A dialog that edits four TruTest DataLink export settings: full headers, file number, header
 * name and auto EID. The constructor copies the shared Settings.Instance values into the controls,
 * and the Save override copies them back and persists them. The header-settings panel is shown
 * only while the full-headers box is checked.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Data.Hardware;
using ValraLin.Forms;
using ValraLin.Hardware;

namespace ValraLin.Hardware.TruTest.DataLink.Tools.Upload
{
	public class frmExportSettings : EditForm
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.Misc.UltraPanel pnlHeader;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
		private Infragistics.Win.Misc.UltraLabel lblTechnical;
        private Infragistics.Win.Misc.UltraLabel lblFileNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHeaderName;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFullHeaders;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.NumberEditors.NumberEditor numFileNo;
        private UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkScotEidAutoEid;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		public frmExportSettings()
		{
			InitializeComponent();
			this.SetHeader("Export Settings");
			this.picLogo.Image = ValraLin.Hardware.Logos.Normal.TruTest160x67;

			// The designer leaves this box checked, so a stored false fires CheckedChanged here,
			// which hides pnlHeader; a stored true fires nothing and the panel stays visible.
			this.chkFullHeaders.Checked = Settings.Instance.TruTestDataLink.ExportFullHeaders;
			this.numFileNo.Value = Settings.Instance.TruTestDataLink.ExportFileNo;

			this.txtHeaderName.Text = Settings.Instance.TruTestDataLink.ExportName;
			this.chkScotEidAutoEid.Checked = Settings.Instance.TruTestDataLink.AutoEid;
		}

		protected override void Save()
		{
			this.Status = "Saving Settings";

			Settings.Instance.TruTestDataLink.ExportFullHeaders = this.chkFullHeaders.Checked;
			// The editor's range set in InitializeComponent is 1 to 9999999, with at most 7 typed
			// digits.
			Settings.Instance.TruTestDataLink.ExportFileNo = this.numFileNo.AsInteger;

            Settings.Instance.TruTestDataLink.ExportName = this.txtHeaderName.Text;
            Settings.Instance.TruTestDataLink.AutoEid = this.chkScotEidAutoEid.Checked;

			// Persisting comes after all four assignments so that every edited value is written in
			// one save.
			Settings.Instance.Save();
		}


		private void chkFullHeaders_CheckedChanged(object sender, System.EventArgs e)
		{
			// Reads chkFullHeaders directly rather than the sender.
			this.pnlHeader.Visible = this.chkFullHeaders.Checked;
		}

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Every editor's KeyUp is routed here so key-driven navigation is handled by the base
            // form.
            this.NavigateControl(sender, e);
        }

		protected override void Dispose(bool disposing)
		{
			// components is only disposed when disposing is true and it was ever created.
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
			this.pnlHeader = new Infragistics.Win.Misc.UltraPanel();
			this.numFileNo = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.txtHeaderName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblTechnical = new Infragistics.Win.Misc.UltraLabel();
			this.lblFileNo = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.chkFullHeaders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.chkScotEidAutoEid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.pnlHeader.ClientArea.SuspendLayout();
			this.pnlHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFileNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeaderName)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkFullHeaders)).BeginInit();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkScotEidAutoEid)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 310);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
			this.ultraPanel1.ClientArea.Controls.Add(this.pnlHeader);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 47);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 264);
			this.ultraPanel1.StyleSetName = "DialogPanel";
			this.ultraPanel1.TabIndex = 679;
			// 
			// pnlHeader
			// 
			this.pnlHeader.ClientArea.Controls.Add(this.numFileNo);
			this.pnlHeader.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlHeader.ClientArea.Controls.Add(this.txtHeaderName);
			this.pnlHeader.ClientArea.Controls.Add(this.lblTechnical);
			this.pnlHeader.ClientArea.Controls.Add(this.lblFileNo);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Location = new System.Drawing.Point(0, 64);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(368, 88);
			this.pnlHeader.StyleSetName = "DialogPanel";
			this.pnlHeader.TabIndex = 2;
			// 
			// numFileNo
			// 
			this.numFileNo.AllowNull = true;
			appearance1.TextHAlignAsString = "Right";
			this.numFileNo.Appearance = appearance1;
			this.numFileNo.AsDecimal = new decimal(new int[] { 1, 0, 0, 0 });
			this.numFileNo.AutoSize = false;
			this.numFileNo.Location = new System.Drawing.Point(128, 32);
			this.numFileNo.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			this.numFileNo.MaxLength = 7;
			this.numFileNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numFileNo.Name = "numFileNo";
			this.numFileNo.Size = new System.Drawing.Size(200, 23);
			this.numFileNo.TabIndex = 1;
			this.numFileNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 651;
			this.dialogSectionHeader1.Title = "Header Settings";
			// 
			// txtHeaderName
			// 
			this.txtHeaderName.AutoSize = false;
			this.txtHeaderName.Location = new System.Drawing.Point(128, 56);
			this.txtHeaderName.MaxLength = 120;
			this.txtHeaderName.Name = "txtHeaderName";
			this.txtHeaderName.Size = new System.Drawing.Size(200, 23);
			this.txtHeaderName.TabIndex = 2;
			this.txtHeaderName.Tag = "";
			this.txtHeaderName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblTechnical
			// 
			this.lblTechnical.Location = new System.Drawing.Point(0, 56);
			this.lblTechnical.Name = "lblTechnical";
			this.lblTechnical.Size = new System.Drawing.Size(120, 23);
			this.lblTechnical.StyleSetName = "OptionalLabel";
			this.lblTechnical.TabIndex = 646;
			this.lblTechnical.Text = "Header Name:";
			// 
			// lblFileNo
			// 
			this.lblFileNo.Location = new System.Drawing.Point(8, 32);
			this.lblFileNo.Name = "lblFileNo";
			this.lblFileNo.Size = new System.Drawing.Size(112, 23);
			this.lblFileNo.StyleSetName = "OptionalLabel";
			this.lblFileNo.TabIndex = 646;
			this.lblFileNo.Text = "File No:";
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel2.ClientArea.Controls.Add(this.chkFullHeaders);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 40);
			this.ultraPanel2.StyleSetName = "DialogPanel";
			this.ultraPanel2.TabIndex = 1;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel2.StyleSetName = "MandatoryLabel";
			this.ultraLabel2.TabIndex = 650;
			this.ultraLabel2.Text = "Full Headers:";
			// 
			// chkFullHeaders
			// 
			this.chkFullHeaders.Checked = true;
			this.chkFullHeaders.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFullHeaders.Location = new System.Drawing.Point(128, 8);
			this.chkFullHeaders.Name = "chkFullHeaders";
			this.chkFullHeaders.Size = new System.Drawing.Size(16, 23);
			this.chkFullHeaders.TabIndex = 2;
			this.chkFullHeaders.CheckedChanged += new System.EventHandler(this.chkFullHeaders_CheckedChanged);
			this.chkFullHeaders.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 648;
			this.hdrPedigree.Title = "Settings";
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
			// ultraPanel3
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.ultraPanel3.ClientArea.Controls.Add(this.chkScotEidAutoEid);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 152);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 64);
			this.ultraPanel3.StyleSetName = "DialogPanel";
			this.ultraPanel3.TabIndex = 649;
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 651;
			this.dialogSectionHeader2.Title = "ScotEID Settings";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 646;
			this.ultraLabel3.Text = "Auto EID:";
			// 
			// chkScotEidAutoEid
			// 
			this.chkScotEidAutoEid.Checked = true;
			this.chkScotEidAutoEid.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkScotEidAutoEid.Location = new System.Drawing.Point(128, 32);
			this.chkScotEidAutoEid.Name = "chkScotEidAutoEid";
			this.chkScotEidAutoEid.Size = new System.Drawing.Size(16, 23);
			this.chkScotEidAutoEid.TabIndex = 2;
			this.chkScotEidAutoEid.CheckedChanged += new System.EventHandler(this.chkFullHeaders_CheckedChanged);
			this.chkScotEidAutoEid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// frmExportSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(368, 358);
			this.Controls.Add(this.picLogo);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Edit;
			this.Name = "frmExportSettings";
			this.Text = "Export Settings";
			this.Theme = ValraLin.Data.Enums.Theme.Hardware;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.Controls.SetChildIndex(this.picLogo, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.pnlHeader.ClientArea.ResumeLayout(false);
			this.pnlHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numFileNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeaderName)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkFullHeaders)).EndInit();
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkScotEidAutoEid)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
