using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Controls;

namespace RalveLia.Cattle.AnimalItems
{
	public partial class frmDeleteAnimal
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var appearance18 = new Infragistics.Win.Appearance();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteAnimal));
			this.pnlBusiness = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.lblEventInfo = new Infragistics.Win.Misc.UltraLabel();
			this.lblEvents = new Infragistics.Win.Misc.UltraLabel();
			this.lblName = new Infragistics.Win.Misc.UltraLabel();
			this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
			this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
			this.lblManagementTag = new Infragistics.Win.Misc.UltraLabel();
			this.lblTelephone = new Infragistics.Win.Misc.UltraLabel();
			this.lblAddress1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblAddress2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblPostcode = new Infragistics.Win.Misc.UltraLabel();
			this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
			this.pnlButtons.SuspendLayout();
			this.pnlBusiness.ClientArea.SuspendLayout();
			this.pnlBusiness.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Size = new System.Drawing.Size(367, 48);
			// 
			// pnlBusiness.ClientArea
			// 
			this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtPinCode);
			this.pnlBusiness.Location = new System.Drawing.Point(0, 47);
			this.pnlBusiness.Name = "pnlBusiness";
			this.pnlBusiness.Size = new System.Drawing.Size(367, 416);
			this.pnlBusiness.StyleSetName = "DialogPanel";
			this.pnlBusiness.TabIndex = 678;
			this.pnlBusiness.TabStop = false;
			this.pnlBusiness.Tag = "1";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 296);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(367, 24);
			this.dialogSectionHeader2.TabIndex = 680;
			this.dialogSectionHeader2.Title = "Security Code";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.lblEventInfo);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblEvents);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblName);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblCattleStatus);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblEartag);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblManagementTag);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblTelephone);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblAddress1);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblAddress2);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblPostcode);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblEmail);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 160);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(367, 136);
			this.ultraPanel2.TabIndex = 678;
			// 
			// lblEventInfo
			// 
			this.lblEventInfo.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblEventInfo.Location = new System.Drawing.Point(336, 104);
			this.lblEventInfo.Name = "lblEventInfo";
			this.lblEventInfo.Size = new System.Drawing.Size(23, 23);
			this.lblEventInfo.StyleSetName = "InfoToolTip";
			this.lblEventInfo.TabIndex = 668;
			// 
			// lblEvents
			// 
			this.lblEvents.Location = new System.Drawing.Point(128, 104);
			this.lblEvents.Name = "lblEvents";
			this.lblEvents.Size = new System.Drawing.Size(200, 23);
			this.lblEvents.StyleSetName = "DataDisplayLabel";
			this.lblEvents.TabIndex = 667;
			this.lblEvents.Text = "Address:";
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(128, 56);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(200, 23);
			this.lblName.StyleSetName = "DataDisplayLabel";
			this.lblName.TabIndex = 666;
			this.lblName.Text = "Address:";
			// 
			// lblCattleStatus
			// 
			this.lblCattleStatus.Location = new System.Drawing.Point(128, 80);
			this.lblCattleStatus.Name = "lblCattleStatus";
			this.lblCattleStatus.Size = new System.Drawing.Size(200, 23);
			this.lblCattleStatus.StyleSetName = "DataDisplayLabel";
			this.lblCattleStatus.TabIndex = 665;
			this.lblCattleStatus.Text = "Address:";
			// 
			// lblEartag
			// 
			this.lblEartag.Location = new System.Drawing.Point(128, 8);
			this.lblEartag.Name = "lblEartag";
			this.lblEartag.Size = new System.Drawing.Size(200, 23);
			this.lblEartag.StyleSetName = "DataDisplayLabel";
			this.lblEartag.TabIndex = 664;
			this.lblEartag.Text = "Address:";
			// 
			// lblManagementTag
			// 
			this.lblManagementTag.Location = new System.Drawing.Point(128, 32);
			this.lblManagementTag.Name = "lblManagementTag";
			this.lblManagementTag.Size = new System.Drawing.Size(200, 23);
			this.lblManagementTag.StyleSetName = "DataDisplayLabel";
			this.lblManagementTag.TabIndex = 663;
			this.lblManagementTag.Text = "Address:";
			// 
			// lblTelephone
			// 
			this.lblTelephone.Location = new System.Drawing.Point(32, 80);
			this.lblTelephone.Name = "lblTelephone";
			this.lblTelephone.Size = new System.Drawing.Size(88, 23);
			this.lblTelephone.StyleSetName = "OptionalLabel";
			this.lblTelephone.TabIndex = 656;
			this.lblTelephone.Text = "Status:";
			// 
			// lblAddress1
			// 
			this.lblAddress1.Location = new System.Drawing.Point(24, 8);
			this.lblAddress1.Name = "lblAddress1";
			this.lblAddress1.Size = new System.Drawing.Size(96, 23);
			this.lblAddress1.StyleSetName = "OptionalLabel";
			this.lblAddress1.TabIndex = 647;
			this.lblAddress1.Text = "Eartag:";
			// 
			// lblAddress2
			// 
			this.lblAddress2.Location = new System.Drawing.Point(24, 32);
			this.lblAddress2.Name = "lblAddress2";
			this.lblAddress2.Size = new System.Drawing.Size(96, 23);
			this.lblAddress2.StyleSetName = "OptionalLabel";
			this.lblAddress2.TabIndex = 649;
			this.lblAddress2.Text = "MTag:";
			// 
			// lblPostcode
			// 
			this.lblPostcode.Location = new System.Drawing.Point(32, 56);
			this.lblPostcode.Name = "lblPostcode";
			this.lblPostcode.Size = new System.Drawing.Size(88, 23);
			this.lblPostcode.StyleSetName = "OptionalLabel";
			this.lblPostcode.TabIndex = 654;
			this.lblPostcode.Text = "Name:";
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(32, 104);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(88, 23);
			this.lblEmail.StyleSetName = "OptionalLabel";
			this.lblEmail.TabIndex = 662;
			this.lblEmail.Text = "Events:";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 136);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(367, 24);
			this.dialogSectionHeader1.TabIndex = 679;
			this.dialogSectionHeader1.Title = "Animal details";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(367, 112);
			this.ultraPanel1.TabIndex = 677;
			// 
			// lblConfirmationMessage
			// 
			appearance18.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance18.FontData.BoldAsString = "False";
			appearance18.FontData.ItalicAsString = "False";
			appearance18.FontData.Name = "Arial";
			appearance18.FontData.SizeInPoints = 9.75F;
			appearance18.FontData.StrikeoutAsString = "False";
			appearance18.FontData.UnderlineAsString = "False";
			appearance18.TextVAlignAsString = "Middle";
			this.lblConfirmationMessage.Appearance = appearance18;
			this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
			this.lblConfirmationMessage.Name = "lblConfirmationMessage";
			this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 96);
			this.lblConfirmationMessage.StyleSetName = "ChoiceLabel";
			this.lblConfirmationMessage.TabIndex = 664;
			this.lblConfirmationMessage.TabStop = true;
			this.lblConfirmationMessage.UseAppStyling = false;
			this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(367, 24);
			this.dialogSectionHeader3.TabIndex = 663;
			this.dialogSectionHeader3.Title = "Confirmation";
			// 
			// txtPinCode
			// 
			this.txtPinCode.Location = new System.Drawing.Point(93, 336);
			this.txtPinCode.Name = "txtPinCode";
			this.txtPinCode.Size = new System.Drawing.Size(181, 48);
			this.txtPinCode.TabIndex = 685;
			// 
			// frmDeleteAnimal
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(367, 510);
			this.Controls.Add(this.pnlBusiness);
			this.Name = "frmDeleteAnimal";
			this.SaveText = "Delete";
			this.Text = "Delete Animal";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBusiness, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBusiness.ClientArea.ResumeLayout(false);
			this.pnlBusiness.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBusiness;
		private DialogSectionHeader dialogSectionHeader3;
		private UltraFormattedLinkLabel lblConfirmationMessage;
		private Infragistics.Win.Misc.UltraLabel lblEmail;
		private Infragistics.Win.Misc.UltraLabel lblPostcode;
		private Infragistics.Win.Misc.UltraLabel lblAddress2;
		private Infragistics.Win.Misc.UltraLabel lblAddress1;
		private Infragistics.Win.Misc.UltraLabel lblTelephone;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraLabel lblEvents;
		private Infragistics.Win.Misc.UltraLabel lblName;
		private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
		private Infragistics.Win.Misc.UltraLabel lblEartag;
		private Infragistics.Win.Misc.UltraLabel lblManagementTag;
		private DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraLabel lblEventInfo;
		private ValraLin.Controls.Editors.PinEditor txtPinCode;
	}
}
