using Infragistics.Win.Misc;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
	partial class optPdDue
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
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.lblDueDate = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.lblRemaining = new Infragistics.Win.Misc.UltraLabel();
			this.lblLastWeightDate = new Infragistics.Win.Misc.UltraLabel();
			this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDueDate
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BorderColor = System.Drawing.Color.Silver;
			appearance1.FontData.SizeInPoints = 14F;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.lblDueDate.Appearance = appearance1;
			this.lblDueDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblDueDate.Location = new System.Drawing.Point(8, 24);
			this.lblDueDate.Name = "lblDueDate";
			this.lblDueDate.Size = new System.Drawing.Size(128, 48);
			this.lblDueDate.StyleSetName = "Custom";
			this.lblDueDate.TabIndex = 18;
			this.lblDueDate.Text = "-";
			// 
			// ultraLabel14
			// 
			appearance2.FontData.Name = "Arial";
			appearance2.FontData.SizeInPoints = 8.25F;
			this.ultraLabel14.Appearance = appearance2;
			this.ultraLabel14.Location = new System.Drawing.Point(141, 8);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(128, 16);
			this.ultraLabel14.StyleSetName = "DialogPanelCustom";
			this.ultraLabel14.TabIndex = 20;
			this.ultraLabel14.Text = "Remaining";
			// 
			// lblRemaining
			// 
			this.lblRemaining.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BorderColor = System.Drawing.Color.Silver;
			appearance3.FontData.SizeInPoints = 14F;
			appearance3.TextHAlignAsString = "Center";
			appearance3.TextVAlignAsString = "Middle";
			this.lblRemaining.Appearance = appearance3;
			this.lblRemaining.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblRemaining.Location = new System.Drawing.Point(138, 24);
			this.lblRemaining.Name = "lblRemaining";
			this.lblRemaining.Size = new System.Drawing.Size(134, 48);
			this.lblRemaining.StyleSetName = "Custom";
			this.lblRemaining.TabIndex = 19;
			this.lblRemaining.Text = "-";
			// 
			// lblLastWeightDate
			// 
			appearance4.FontData.Name = "Arial";
			appearance4.FontData.SizeInPoints = 8.25F;
			this.lblLastWeightDate.Appearance = appearance4;
			this.lblLastWeightDate.Location = new System.Drawing.Point(8, 8);
			this.lblLastWeightDate.Name = "lblLastWeightDate";
			this.lblLastWeightDate.Size = new System.Drawing.Size(126, 16);
			this.lblLastWeightDate.StyleSetName = "DialogPanelCustom";
			this.lblLastWeightDate.TabIndex = 21;
			this.lblLastWeightDate.Text = "Due Date";
			// 
			// pnlContent
			// 
			// 
			// pnlContent.ClientArea
			// 
			this.pnlContent.ClientArea.Controls.Add(this.lblLastWeightDate);
			this.pnlContent.ClientArea.Controls.Add(this.lblDueDate);
			this.pnlContent.ClientArea.Controls.Add(this.lblRemaining);
			this.pnlContent.ClientArea.Controls.Add(this.ultraLabel14);
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContent.Location = new System.Drawing.Point(17, 0);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new System.Drawing.Size(279, 79);
			this.pnlContent.TabIndex = 22;
			// 
			// PdDueLargePanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlContent);
			this.Name = "PdDueLargePanel";
			this.Size = new System.Drawing.Size(296, 80);
			this.Title = "PD Due";
			this.Controls.SetChildIndex(this.pnlContent, 0);
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		private System.ComponentModel.IContainer components;
		private UltraLabel lblDueDate;
		private UltraLabel ultraLabel14;
		private UltraLabel lblRemaining;
		private UltraLabel lblLastWeightDate;
		private UltraPanel pnlContent;
	}
}
