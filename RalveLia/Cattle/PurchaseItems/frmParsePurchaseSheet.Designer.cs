namespace RalveLia.Cattle.PurchaseItems
{
	partial class frmParsePurchaseSheet
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParsePurchaseSheet));
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.ddFormat = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblFormat = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.importWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddFormat)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel4);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 678;
			this.pnlBasicDetails.Tag = "1";
			// 
			// panel8
			// 
			this.panel8.ClientArea.Controls.Add(this.ddFormat);
			this.panel8.ClientArea.Controls.Add(this.lblFormat);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 32);
			this.panel8.TabIndex = 1;
			// 
			// ddFormat
			// 
			this.ddFormat.AutoSize = false;
			this.ddFormat.DefaultValue = 0;
			this.ddFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddFormat.Location = new System.Drawing.Point(128, 8);
			this.ddFormat.Name = "ddFormat";
			this.ddFormat.Size = new System.Drawing.Size(200, 23);
			this.ddFormat.TabIndex = 1;
			this.ddFormat.Value = 0;
			this.ddFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddFormat.Validating += new System.ComponentModel.CancelEventHandler(this.ddFormat_Validating);
			// 
			// lblFormat
			// 
			this.lblFormat.Location = new System.Drawing.Point(0, 8);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Size = new System.Drawing.Size(120, 23);
			this.lblFormat.StyleSetName = "MandatoryLabel";
			this.lblFormat.TabIndex = 587;
			this.lblFormat.Text = "Format:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "Purchase Sheet";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel4.Location = new System.Drawing.Point(0, 359);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(368, 1);
			this.ultraLabel4.StyleSetName = "CustomControlDivider";
			this.ultraLabel4.TabIndex = 644;
			// 
			// ultraFormattedLinkLabel2
			// 
			appearance1.BackColor = System.Drawing.Color.PaleGreen;
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Arial";
			appearance1.FontData.SizeInPoints = 9.75F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			appearance1.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel2.Appearance = appearance1;
			this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 360);
			this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
			this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(5, 0);
			this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 56);
			this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
			this.ultraFormattedLinkLabel2.TabIndex = 656;
			this.ultraFormattedLinkLabel2.TabStop = true;
			this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
			// 
			// importWorker
			// 
			this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
			this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
			// 
			// frmParsePurchaseSheet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlBasicDetails);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Import;
			this.Name = "frmParsePurchaseSheet";
			this.SaveText = "Import";
			this.Text = "Import Purchase Sheet";
			this.Theme = ValraLin.Data.Enums.Theme.Cattle;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddFormat)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel lblFormat;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
		private ValraLin.Controls.DropDowns.IntDropDown ddFormat;
		private System.ComponentModel.BackgroundWorker importWorker;
	}
}
