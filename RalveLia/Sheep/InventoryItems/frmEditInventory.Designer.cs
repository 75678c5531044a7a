namespace RalveLia.Sheep.InventoryItems {
	partial class frmEditInventory {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditInventory));
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.lblMovedFrom = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBasicDetails
			// 
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 109;
			this.pnlBasicDetails.Tag = "1";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.numQty);
			this.panel1.Controls.Add(this.lblMovedFrom);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 208);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(368, 40);
			this.panel1.TabIndex = 650;
			// 
			// numQty
			// 
			 {
				Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
				appearance1.TextHAlignAsString = "Right";
				this.numQty.Appearance = appearance1;
			}
			this.numQty.Location = new System.Drawing.Point(128, 8);
			this.numQty.Name = "numQty";
			this.numQty.Size = new System.Drawing.Size(200, 24);
			this.numQty.TabIndex = 1;
			// 
			// lblMovedFrom
			// 
			this.lblMovedFrom.Location = new System.Drawing.Point(16, 8);
			this.lblMovedFrom.Name = "lblMovedFrom";
			this.lblMovedFrom.Size = new System.Drawing.Size(104, 23);
			this.lblMovedFrom.StyleSetName = "MandatoryLabel";
			this.lblMovedFrom.TabIndex = 646;
			this.lblMovedFrom.Text = "Qty:";
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 184);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 651;
			this.dialogSectionHeader6.Title = "1st December Total";
			// 
			// panel8
			// 
			// 
			// panel8.ClientArea
			// 
			this.panel8.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 160);
			this.panel8.TabIndex = 2;
			// 
			// ultraFormattedLinkLabel1
			// 
			 {
				Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
				appearance2.BackColor = System.Drawing.Color.Red;
				appearance2.FontData.BoldAsString = "False";
				appearance2.FontData.ItalicAsString = "False";
				appearance2.FontData.Name = "Arial";
				appearance2.FontData.SizeInPoints = 9.75F;
				appearance2.FontData.StrikeoutAsString = "False";
				appearance2.FontData.UnderlineAsString = "False";
				appearance2.TextVAlignAsString = "Middle";
				this.ultraFormattedLinkLabel1.Appearance = appearance2;
			}
			this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 168);
			this.ultraFormattedLinkLabel1.TabIndex = 0;
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.UseAppStyling = false;
			this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "Warning";
			// 
			// frmEditInventory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 510);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmEditInventory";
			this.Text = "Edit Annual Iventory";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel lblMovedFrom;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private ValraLin.Controls.NumberEditors.NumberEditor numQty;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
	}
}
