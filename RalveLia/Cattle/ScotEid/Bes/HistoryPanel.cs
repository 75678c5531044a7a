/*
 * Builds a fixed-size card that shows one BES application record: when it was sent, its record and
 * file IDs, a success icon, an icon for manual or online submission, and a title and detail line
 * chosen by the application type. InitializeComponent lays out the controls with placeholder text,
 * and the constructor then overwrites that text and the icons once from the given application.
 * Nothing is updated after construction.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using RalveLia.Data.WebServices.ScotEid.Bes;
using RalveLia.Data.WebServices.ScotEid.Bes.Enums;

namespace RalveLia.Cattle.ScotEid.Bes
	{
	// A form object to display historic BES data.
	public class HistoryPanel : UserControl
		{
		private readonly BesApplication application;
		public HistoryPanel(BesApplication application)
			{
			// This must come first: it creates the labels and picture boxes the lines below assign
			// to, and the placeholder texts it sets are replaced here.
			this.InitializeComponent();
			this.application = application;

			// Set up the properties.
			this.lblSent.Text = "Date: " + application.DateSent.ToString("dd/MM/yyyy HH:mm");
			this.lblOfficialId.Text = "Record ID: " + application.OfficialId;
			this.lblInternalId.Text = "File ID: " + application.InternalId;

			// Difference visual indicators.
			this.picSuccess.Image = application.Successful ? ValraLin.Images.Size24x24.Normal.Tick : ValraLin.Images.Size24x24.Normal.Delete;
			// Manual applications show the mouse icon, and all others show the globe.
			this.picIsManual.Image = application.IsManual ? RalveLia.Common.Images.Size24x24.Normal.MouseLeftClick : RalveLia.Common.Images.Size24x24.Normal.Globe;

			// Appearance of the success.
			this.picSuccess.Appearance.BackColor = application.Successful ? Color.LightGreen : Color.FromArgb(255, 215, 215);

			// Do for the various event type for text.
			switch (application.ApplicationType)
				{
				// A type with no case here keeps the header title and the details text that
				// InitializeComponent set.
				case BesApplicationType.Birth:
					{
					// The dam is the most important.
					this.hdrTitle.Title = "Calving";
					// For a birth, the Description is shown as the dam.
					this.lblDetails.Text = "Dam: " + application.Description;
					break;
					}

				case BesApplicationType.Reweigh:
					{
					this.hdrTitle.Title = "Weight";
					this.lblDetails.Text = "Weight: " + application.Description;
					break;
					}

				case BesApplicationType.Death:
					{
					this.hdrTitle.Title = "Disposal";
					this.lblDetails.Text = string.Empty;
					break;
					}

				// This case runs after the success image and colour were set, so it overrides them
				// whatever Successful is.
				case BesApplicationType.Ineligible:
					{
					this.hdrTitle.Title = "Ineligible";
					this.lblDetails.Text = string.Empty;
					// Clearing the image leaves only the pale red background, so the success panel
					// shows neither tick nor cross.
					this.picSuccess.Image = null;
					this.picSuccess.Appearance.BackColor = Color.FromArgb(255, 215, 215);
					break;
					}
				}
			}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
			{
			// The components container is null unless the designer added container-bound
			// components.
			if (disposing && (this.components != null))
				{
				this.components.Dispose();
				}
			base.Dispose(disposing);
			}

		#region Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
			{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			this.pnlContainer = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.lblDetails = new Infragistics.Win.Misc.UltraLabel();
			this.lblInternalId = new Infragistics.Win.Misc.UltraLabel();
			this.lblOfficialId = new Infragistics.Win.Misc.UltraLabel();
			this.lblSent = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.picIsManual = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.picSuccess = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.pnlContainer.ClientArea.SuspendLayout();
			this.pnlContainer.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContainer
			// 
			this.pnlContainer.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.BackColor = System.Drawing.Color.White;
			// 
			// pnlContainer.ClientArea
			// 
			this.pnlContainer.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlContainer.ClientArea.Controls.Add(this.ultraPanel3);
			this.pnlContainer.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlContainer.ClientArea.Controls.Add(this.hdrTitle);
			this.pnlContainer.ClientArea.Controls.Add(this.ultraLabel3);
			this.pnlContainer.ClientArea.Controls.Add(this.ultraLabel4);
			this.pnlContainer.ClientArea.Controls.Add(this.ultraPanel4);
			this.pnlContainer.Location = new System.Drawing.Point(29, 0);
			this.pnlContainer.Name = "pnlContainer";
			this.pnlContainer.Size = new System.Drawing.Size(232, 120);
			this.pnlContainer.TabIndex = 0;
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.Appearance = appearance1;
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblDetails);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblInternalId);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblOfficialId);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblSent);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel2.Location = new System.Drawing.Point(49, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(182, 79);
			this.ultraPanel2.StyleSetName = "Custom";
			this.ultraPanel2.TabIndex = 5;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(1, 79);
			this.ultraLabel5.StyleSetName = "CustomControlDivider";
			this.ultraLabel5.TabIndex = 10;
			// 
			// lblDetails
			// 
			appearance2.FontData.Name = "Arial";
			appearance2.FontData.SizeInPoints = 9F;
			this.lblDetails.Appearance = appearance2;
			this.lblDetails.Font = new System.Drawing.Font("Arial", 9F);
			this.lblDetails.Location = new System.Drawing.Point(8, 56);
			this.lblDetails.Name = "lblDetails";
			this.lblDetails.Size = new System.Drawing.Size(168, 16);
			this.lblDetails.StyleSetName = "Custom";
			this.lblDetails.TabIndex = 2;
			this.lblDetails.Text = "Dam: UK12345464654";
			// 
			// lblInternalId
			// 
			appearance3.FontData.Name = "Arial";
			appearance3.FontData.SizeInPoints = 9F;
			this.lblInternalId.Appearance = appearance3;
			this.lblInternalId.Font = new System.Drawing.Font("Arial", 9F);
			this.lblInternalId.Location = new System.Drawing.Point(8, 40);
			this.lblInternalId.Name = "lblInternalId";
			this.lblInternalId.Size = new System.Drawing.Size(168, 16);
			this.lblInternalId.StyleSetName = "Custom";
			this.lblInternalId.TabIndex = 3;
			this.lblInternalId.Text = "File Ref: fd53DSF43FG";
			// 
			// lblOfficialId
			// 
			appearance4.FontData.Name = "Arial";
			appearance4.FontData.SizeInPoints = 9F;
			this.lblOfficialId.Appearance = appearance4;
			this.lblOfficialId.Font = new System.Drawing.Font("Arial", 9F);
			this.lblOfficialId.Location = new System.Drawing.Point(8, 24);
			this.lblOfficialId.Name = "lblOfficialId";
			this.lblOfficialId.Size = new System.Drawing.Size(168, 16);
			this.lblOfficialId.StyleSetName = "Custom";
			this.lblOfficialId.TabIndex = 1;
			this.lblOfficialId.Text = "Record ID: 4455454";
			// 
			// lblSent
			// 
			appearance5.FontData.Name = "Arial";
			appearance5.FontData.SizeInPoints = 9F;
			this.lblSent.Appearance = appearance5;
			this.lblSent.Font = new System.Drawing.Font("Arial", 9F);
			this.lblSent.Location = new System.Drawing.Point(8, 8);
			this.lblSent.Name = "lblSent";
			this.lblSent.Size = new System.Drawing.Size(168, 16);
			this.lblSent.StyleSetName = "Custom";
			this.lblSent.TabIndex = 0;
			this.lblSent.Text = "Date: 22/03/2016 10:45";
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.picIsManual);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel3.ClientArea.Controls.Add(this.picSuccess);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel3.Location = new System.Drawing.Point(1, 24);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(48, 79);
			this.ultraPanel3.TabIndex = 4;
			// 
			// picIsManual
			// 
			appearance7.BackColor = System.Drawing.Color.White;
			this.picIsManual.Appearance = appearance7;
			this.picIsManual.BorderShadowColor = System.Drawing.Color.Empty;
			this.picIsManual.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.picIsManual.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picIsManual.Location = new System.Drawing.Point(0, 40);
			this.picIsManual.Name = "picIsManual";
			this.picIsManual.Size = new System.Drawing.Size(48, 39);
			this.picIsManual.StyleSetName = "Custom";
			this.picIsManual.TabIndex = 2;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 39);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(48, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 1;
			// 
			// picSuccess
			// 
			appearance8.BackColor = System.Drawing.Color.LightGreen;
			this.picSuccess.Appearance = appearance8;
			this.picSuccess.BorderShadowColor = System.Drawing.Color.Empty;
			this.picSuccess.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.picSuccess.Dock = System.Windows.Forms.DockStyle.Top;
			this.picSuccess.Location = new System.Drawing.Point(0, 0);
			this.picSuccess.Name = "picSuccess";
			this.picSuccess.Size = new System.Drawing.Size(48, 39);
			this.picSuccess.StyleSetName = "Custom";
			this.picSuccess.TabIndex = 0;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel2.Location = new System.Drawing.Point(1, 103);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(230, 1);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 6;
			// 
			// hdrTitle
			// 
			this.hdrTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrTitle.Location = new System.Drawing.Point(1, 0);
			this.hdrTitle.Name = "hdrTitle";
			this.hdrTitle.Size = new System.Drawing.Size(230, 24);
			this.hdrTitle.TabIndex = 8;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel3.Location = new System.Drawing.Point(231, 0);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(1, 104);
			this.ultraLabel3.StyleSetName = "CustomControlDivider";
			this.ultraLabel3.TabIndex = 9;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(1, 104);
			this.ultraLabel4.StyleSetName = "CustomControlDivider";
			this.ultraLabel4.TabIndex = 10;
			// 
			// ultraPanel4
			// 
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 104);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(232, 16);
			this.ultraPanel4.StyleSetName = "DialogPanel";
			this.ultraPanel4.TabIndex = 7;
			// 
			// HistoryPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlContainer);
			this.Font = new System.Drawing.Font("Arial", 10F);
			this.Name = "HistoryPanel";
			this.Size = new System.Drawing.Size(290, 120);
			this.pnlContainer.ClientArea.ResumeLayout(false);
			this.pnlContainer.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			this.ResumeLayout(false);

			}

		private Infragistics.Win.Misc.UltraPanel pnlContainer;
		private Infragistics.Win.Misc.UltraLabel lblSent;
		private Infragistics.Win.Misc.UltraLabel lblOfficialId;
		private Infragistics.Win.Misc.UltraLabel lblInternalId;
		private Infragistics.Win.Misc.UltraLabel lblDetails;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		/// <summary>
		/// This is docked at the top at 39 pixels high, above a 1-pixel divider, and picIsManual
		/// fills the space below it.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picSuccess;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picIsManual;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private ValraLin.Controls.DialogSectionHeader hdrTitle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		#endregion
		}
	}
