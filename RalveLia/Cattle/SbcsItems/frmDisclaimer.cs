/*
 * A terms-and-conditions dialog that lets the user continue only after answering yes to the
 * agreement question. The Validation override clears old errors, marks optAgree when its value is
 * false, and returns the result of the base class's full check.
 */
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;
using System.ComponentModel;
using Images16 = RalveLia.Common.Images.Size16x16.Normal;
using ImagesCyviren = ValraLin.Images.Size16x16.Normal;

namespace RalveLia.Cattle.SbcsItems
{
	public class frmDisclaimer : EditForm
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private System.Windows.Forms.Panel pnlEt;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
		/// <summary>
		/// This yes/no control is the only input the dialog validates.
		/// </summary>
		private ValraLin.Controls.Editors.YesNoRadio optAgree;

		public frmDisclaimer()
		{
			InitializeComponent();
			this.SetHeader("Scottish Suckler Beef Support Scheme");
		}

		protected override bool Validation()
		{
			// Errors are cleared first so that an answer fixed on a later attempt does not leave a
			// leftover error.
			this.ClearAllErrors();

			// The error is added only when the value compares equal to false, and it is attached
			// to optAgree so the control is marked.
			if (optAgree.Value == false)
				this.AddError(-1, new ValidationItem("You must agree to these terms and conditions to continue"), optAgree);

			return CheckAllValidation();
		}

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
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDisclaimer));
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.optAgree = new ValraLin.Controls.Editors.YesNoRadio();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlEt = new System.Windows.Forms.Panel();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optAgree)).BeginInit();
			this.pnlEt.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 344);
			this.pnlButtons.Size = new System.Drawing.Size(408, 48);
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// pnlBasicDetails
			// 
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlEt);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(409, 297);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 676;
			this.pnlBasicDetails.TabStop = false;
			this.pnlBasicDetails.Tag = "1";
			// 
			// ultraFormattedLinkLabel2
			// 
			this.ultraFormattedLinkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance9.FontData.BoldAsString = "False";
			appearance9.FontData.ItalicAsString = "False";
			appearance9.FontData.Name = "Arial";
			appearance9.FontData.SizeInPoints = 9.75F;
			appearance9.FontData.StrikeoutAsString = "False";
			appearance9.FontData.UnderlineAsString = "False";
			this.ultraFormattedLinkLabel2.Appearance = appearance9;
			this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 232);
			this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
			this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(410, 24);
			this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
			this.ultraFormattedLinkLabel2.TabIndex = 625;
			this.ultraFormattedLinkLabel2.TabStop = true;
			this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black;\"><span style=\"font-family:" +
    "Arial; font-size:10pt;\">Do you fully understand and agree with the statement abov" +
    "e?<br/></span><br/></span></p>";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.optAgree);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 224);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(409, 64);
			this.panel1.TabIndex = 627;
			// 
			// optAgree
			// 
			this.optAgree.Location = new System.Drawing.Point(156, 32);
			this.optAgree.Name = "optAgree";
			this.optAgree.Size = new System.Drawing.Size(96, 24);
			this.optAgree.TabIndex = 0;
			this.optAgree.TabStop = false;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 200);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(409, 24);
			this.dialogSectionHeader1.TabIndex = 626;
			this.dialogSectionHeader1.Title = "Agreement";
			// 
			// pnlEt
			// 
			this.pnlEt.Controls.Add(this.ultraFormattedLinkLabel1);
			this.pnlEt.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlEt.Location = new System.Drawing.Point(0, 24);
			this.pnlEt.Name = "pnlEt";
			this.pnlEt.Size = new System.Drawing.Size(409, 176);
			this.pnlEt.TabIndex = 625;
			// 
			// ultraFormattedLinkLabel1
			// 
			this.ultraFormattedLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance10.FontData.BoldAsString = "False";
			appearance10.FontData.ItalicAsString = "False";
			appearance10.FontData.Name = "Arial";
			appearance10.FontData.SizeInPoints = 9.75F;
			appearance10.FontData.StrikeoutAsString = "False";
			appearance10.FontData.UnderlineAsString = "False";
			this.ultraFormattedLinkLabel1.Appearance = appearance10;
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(8, 8);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(388, 160);
			this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
			this.ultraFormattedLinkLabel1.TabIndex = 624;
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(409, 24);
			this.dialogSectionHeader3.TabIndex = 622;
			this.dialogSectionHeader3.Title = "Terms && Conditions of Use";
			// 
			// frmDisclaimer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(408, 392);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmDisclaimer";
			this.SaveText = "Continue";
			this.Text = "Scottish Sucker Beef Support Scheme";
			this.Theme = ValraLin.Data.Enums.Theme.Cattle;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optAgree)).EndInit();
			this.pnlEt.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
