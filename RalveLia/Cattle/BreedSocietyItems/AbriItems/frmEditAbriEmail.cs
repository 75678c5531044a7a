/*
 * Dialog that edits the custom email address stored for one breed society and message type. The
 * constructor fills read-only labels and the text box from the given record and shows the default
 * address as placeholder text. Validation accepts an empty field or a well-formed address. Save
 * then either deletes the custom record or writes the typed text back, so the default applies
 * whenever nothing different is entered.
 */
using System;
using System.Windows.Forms;
using RalveLia.Data.WebServices.Abri;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Net;
using ValraLin.Forms;
using ValraLin.Validation;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems
{
	/// <summary>
	/// Edits the custom address for one society and message type.
	/// </summary>
	public class frmEditAbriEmail : EditForm
	{
		/// <summary>
		/// Record passed in by the caller; Save changes it in place by deleting it or by setting
		/// its address and updating it.
		/// </summary>
		private readonly AbriEmail email;

		private System.ComponentModel.IContainer components;
		private UltraPanel ultraPanel1;
		private UltraPanel panel8;
		private UltraLabel lblEmail;
		private UltraTextEditor txtEmail;
		private UltraLabel lblSociety;
		private UltraLabel lblMessageType;
		private DialogSectionHeader hdrPedigree;
		private UltraLabel lblMessageTypeData;
		private UltraLabel lblSocietyData;
		private ImageButton btnClear;


		public frmEditAbriEmail(AbriEmail email)
		{
			InitializeComponent();

			this.email = email;
			SetHeader("Add Email Address");
			this.btnClear.LoadImages(ValraLin.Images.Size20x20.Normal.Clear, ValraLin.Images.Size20x20.Hot.Clear);

			this.lblSocietyData.Text = RalveLia.Data.Cattle.Enums.BreedSociety.ToString(email.Society);
			this.lblMessageTypeData.Text = RalveLia.Data.WebServices.Abri.Enums.AbriMessageType.ToString(email.MessageType);
			txtEmail.Text = email.EmailAddress;
			// The default shows as placeholder text only while the field is empty, so clearing it
			// displays the address that will be used.
			txtEmail.NullText = AbriEmailFactory.DefaultEmailAddress(email.Society, email.MessageType);
			ActiveControl = txtEmail;
		}


		/// <summary>
		/// Reruns the field check so the result is current even when focus never left the text box,
		/// then reports whether any error remains.
		/// </summary>
		protected override bool Validation()
		{
			ClearAllErrors();
			Email_Validation();

			return CheckAllValidation();
		}


		protected override void Save()
		{
			Status = "Preparing Save";
			Status = "Updating Email Address";

			// An empty field or text exactly equal to the default (case-sensitive) deletes the
			// custom record instead of storing a copy of the default.
			if (txtEmail.Empty() || txtEmail.Text == AbriEmailFactory.DefaultEmailAddress(email.Society, email.MessageType))
			{
				email.DeleteAndUpdate();
			}
			else
			{
				email.EmailAddress = txtEmail.Text;
				email.Update();
			}
		}


		/// <summary>
		/// An emptied field shows the default as placeholder, and Save then deletes the custom
		/// record.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			txtEmail.Clear();
		}

		/// <summary>
		/// Never sets e.Cancel, so focus may leave an invalid field; the error stays recorded until
		/// corrected.
		/// </summary>
		private void txtEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Email_Validation();
		}

		private void Email_Validation()
		{
			// Clear this field's earlier error first so a corrected entry stops blocking the save.
			ClearError(-1, txtEmail);

			// Empty input is accepted because it means "use the default".
			if (!txtEmail.Empty() && ValraLin.Data.Net.Email.IsEmail(txtEmail.Text) == false)
			{
				AddError(-1, new ValidationItem("Please enter a valid email address", ValidationItem.Severities.Error), txtEmail, lblEmail);
			}
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// The clear button has TabStop off so tabbing skips it, and the address is capped at 255
		/// characters.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Set to Default Email Address", ToolTipImage.Default, null, DefaultableBoolean.Default);
			this.ultraPanel1 = new UltraPanel();
			this.panel8 = new UltraPanel();
			this.btnClear = new ImageButton();
			this.lblEmail = new UltraLabel();
			this.txtEmail = new UltraTextEditor();
			this.lblMessageTypeData = new UltraLabel();
			this.lblSocietyData = new UltraLabel();
			this.lblSociety = new UltraLabel();
			this.lblMessageType = new UltraLabel();
			this.hdrPedigree = new DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 287);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.panel8);
			this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 240);
			this.ultraPanel1.StyleSetName = "DialogPanel";
			this.ultraPanel1.TabIndex = 1;
			// 
			// panel8
			// 
			this.panel8.ClientArea.Controls.Add(this.btnClear);
			this.panel8.ClientArea.Controls.Add(this.lblEmail);
			this.panel8.ClientArea.Controls.Add(this.txtEmail);
			this.panel8.ClientArea.Controls.Add(this.lblMessageTypeData);
			this.panel8.ClientArea.Controls.Add(this.lblSocietyData);
			this.panel8.ClientArea.Controls.Add(this.lblSociety);
			this.panel8.ClientArea.Controls.Add(this.lblMessageType);
			this.panel8.Dock = DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 104);
			this.panel8.StyleSetName = "DialogPanel";
			this.panel8.TabIndex = 1;
			// 
			// btnClear
			// 
			appearance1.ImageHAlign = HAlign.Center;
			appearance1.ImageVAlign = VAlign.Middle;
			this.btnClear.Appearance = appearance1;
			this.btnClear.ImageSize = new System.Drawing.Size(20, 20);
			this.btnClear.Location = new System.Drawing.Point(336, 56);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(23, 23);
			this.btnClear.TabIndex = 682;
			this.btnClear.TabStop = false;
			ultraToolTipInfo1.ToolTipText = "Set to Default Email Address";
			this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo1);
			this.btnClear.Click += new EventHandler(this.btnClear_Click);
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(0, 56);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(120, 23);
			this.lblEmail.StyleSetName = "MandatoryLabel";
			this.lblEmail.TabIndex = 643;
			this.lblEmail.Text = "Email Address:";
			// 
			// txtEmail
			// 
			this.txtEmail.AutoSize = false;
			this.txtEmail.Location = new System.Drawing.Point(128, 56);
			this.txtEmail.MaxLength = 255;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(200, 23);
			this.txtEmail.TabIndex = 3;
			this.txtEmail.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			this.txtEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmail_Validating);
			// 
			// lblMessageTypeData
			// 
			this.lblMessageTypeData.Location = new System.Drawing.Point(128, 32);
			this.lblMessageTypeData.Name = "lblMessageTypeData";
			this.lblMessageTypeData.Size = new System.Drawing.Size(200, 23);
			this.lblMessageTypeData.StyleSetName = "DataDisplayLabel";
			this.lblMessageTypeData.TabIndex = 587;
			this.lblMessageTypeData.Text = "Society";
			// 
			// lblSocietyData
			// 
			this.lblSocietyData.Location = new System.Drawing.Point(128, 8);
			this.lblSocietyData.Name = "lblSocietyData";
			this.lblSocietyData.Size = new System.Drawing.Size(200, 23);
			this.lblSocietyData.StyleSetName = "DataDisplayLabel";
			this.lblSocietyData.TabIndex = 587;
			this.lblSocietyData.Text = "Society";
			// 
			// lblSociety
			// 
			this.lblSociety.Location = new System.Drawing.Point(0, 8);
			this.lblSociety.Name = "lblSociety";
			this.lblSociety.Size = new System.Drawing.Size(120, 23);
			this.lblSociety.StyleSetName = "MandatoryLabel";
			this.lblSociety.TabIndex = 587;
			this.lblSociety.Text = "Society:";
			// 
			// lblMessageType
			// 
			this.lblMessageType.Location = new System.Drawing.Point(0, 32);
			this.lblMessageType.Name = "lblMessageType";
			this.lblMessageType.Size = new System.Drawing.Size(120, 23);
			this.lblMessageType.StyleSetName = "MandatoryLabel";
			this.lblMessageType.TabIndex = 587;
			this.lblMessageType.Text = "Message Type:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 649;
			this.hdrPedigree.Title = "Email details";
			// 
			// frmEditAbriEmail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 335);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = BaseDialog.MotifType.Edit;
			this.Name = "frmEditAbriEmail";
			this.Text = "Edit ABRI Email";
			this.Theme = ValraLin.Data.Enums.Theme.Cattle;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
