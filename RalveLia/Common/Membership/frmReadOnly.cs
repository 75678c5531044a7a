/*
 * Shows a read-only notice with the product splash logo and a warning whose TELEPHONE_NUM and
 * SOFTWARE_NAME placeholders are filled from settings once, in the constructor. The save text is
 * empty and the cancel button reads Close, so the form only informs and defines no handlers of its
 * own.
 */
using System.ComponentModel;
using RalveLia.Data.FarmServices;
using RalveLia.Data.Membership;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Data.Cryptology;
using ValraLin.Forms;

namespace RalveLia.Common.Membership
{
	public class frmReadOnly : EditForm
	{
		#region Form controls

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblWarning;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel pnlResults;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;

		#endregion

		public frmReadOnly()
		{
			// Must run first, because the logo box and warning label are null until it creates
			// them.
			InitializeComponent();

			this.picLogo.Image = RalveLia.Common.Images.Software.Product.SplashLogo;
			this.lblWarning.Value = this.lblWarning.Value.ToString()
				.Replace("TELEPHONE_NUM", RalveLia.Data.Settings.Software.Support.Telephone)
				.Replace("SOFTWARE_NAME", RalveLia.Data.Settings.Software.Product.Name);
		}

			#region Designer Code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReadOnly));
			this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.lblWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.pnlResults.ClientArea.SuspendLayout();
			this.pnlResults.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 391);
			this.pnlButtons.Size = new System.Drawing.Size(416, 48);
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// picLogo
			// 
			this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.picLogo.Location = new System.Drawing.Point(8, 8);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(400, 96);
			this.picLogo.TabIndex = 0;
			this.picLogo.UseAppStyling = false;
			// 
			// lblWarning
			// 
			appearance5.FontData.BoldAsString = "False";
			appearance5.FontData.ItalicAsString = "False";
			appearance5.FontData.Name = "Arial";
			appearance5.FontData.SizeInPoints = 9.75F;
			appearance5.FontData.StrikeoutAsString = "False";
			appearance5.FontData.UnderlineAsString = "False";
			this.lblWarning.Appearance = appearance5;
			this.lblWarning.Location = new System.Drawing.Point(8, 120);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(400, 232);
			this.lblWarning.StyleSetName = "ChoiceLabel";
			this.lblWarning.TabIndex = 115;
			this.lblWarning.TabStop = true;
			this.lblWarning.Value = resources.GetString("lblWarning.Value");
			// 
			// pnlBasicDetails
			// 
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlResults);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.Tag = "1";
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(416, 392);
			this.pnlBasicDetails.TabIndex = 678;
			// 
			// pnlResults
			// 
			this.pnlResults.Dock = System.Windows.Forms.DockStyle.Top;
			// 
			// pnlResults.ClientArea
			// 
			this.pnlResults.ClientArea.Controls.Add(this.picLogo);
			this.pnlResults.ClientArea.Controls.Add(this.lblWarning);
			this.pnlResults.Location = new System.Drawing.Point(0, 24);
			this.pnlResults.Name = "pnlResults";
			this.pnlResults.Size = new System.Drawing.Size(416, 360);
			this.pnlResults.TabIndex = 649;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(416, 24);
			this.dialogSectionHeader1.TabIndex = 648;
			this.dialogSectionHeader1.Title = "Read only";
			// 
			// frmReadOnly
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.CancelText = "Close";
			this.ClientSize = new System.Drawing.Size(416, 487);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmReadOnly";
			this.SaveText = "";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RalveLia";
			this.Theme = ValraLin.Data.Enums.Theme.Water;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.pnlResults.ClientArea.ResumeLayout(false);
			this.pnlResults.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
