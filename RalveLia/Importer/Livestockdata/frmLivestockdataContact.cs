/*
 * Shows a contact message whose [EMAIL] and [TELEPHONE] placeholders are filled from the company
 * settings once the designer-built layout has loaded the message text.
 */
using RalveLia.Data;
using ValraLin;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Importer.Livestockdata
{
	public class frmLivestockdataContact : ValraLin.Forms.EditForm
	{
		public frmLivestockdataContact()
		{
			// Must run first, because it creates lnkMessage and loads its text from resources, and
			// the placeholder replacements below act on that text.
			InitializeComponent();
			SetHeader("Farmdata Import");
			lnkMessage.Replace("[EMAIL]", Settings.Software.Company.Email);
			lnkMessage.Replace("[TELEPHONE]", Settings.Software.Company.Telephone);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private Infragistics.Win.Misc.UltraPanel pnlImport;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMessage;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private void InitializeComponent()
		{
			var appearance1 = new Infragistics.Win.Appearance();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLivestockdataContact));
			this.pnlImport = new Infragistics.Win.Misc.UltraPanel();
			this.lnkMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			pnlButtons.SuspendLayout();
			this.pnlImport.ClientArea.SuspendLayout();
			this.pnlImport.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 447);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlImport
			// 
			this.pnlImport.ClientArea.Controls.Add(this.lnkMessage);
			this.pnlImport.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlImport.Location = new System.Drawing.Point(0, 48);
			this.pnlImport.Name = "pnlImport";
			this.pnlImport.Size = new System.Drawing.Size(368, 400);
			this.pnlImport.StyleSetName = "DialogPanel";
			this.pnlImport.TabIndex = 685;
			this.pnlImport.TabStop = false;
			this.pnlImport.Tag = "1";
			// 
			// lnkMessage
			// 
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Arial";
			appearance1.FontData.SizeInPoints = 9.75F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Top";
			this.lnkMessage.Appearance = appearance1;
			this.lnkMessage.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkMessage.Location = new System.Drawing.Point(0, 24);
			this.lnkMessage.Name = "lnkMessage";
			this.lnkMessage.Size = new System.Drawing.Size(368, 240);
			this.lnkMessage.StyleSetName = "DialogPanel";
			this.lnkMessage.TabIndex = 115;
			this.lnkMessage.TabStop = true;
			this.lnkMessage.Value = resources.GetString("lnkMessage.Value");
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 116;
			this.dialogSectionHeader1.Title = "Import";
			// 
			// frmLivestockdataContact
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "Close";
			this.ClientSize = new System.Drawing.Size(368, 495);
			this.Controls.Add(this.pnlImport);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.List;
			this.Name = "frmFarmdataContact";
			this.SaveText = "";
			this.Text = "Farmdata Import";
			this.Theme = ValraLin.Data.Enums.Theme.Dasher;
			this.Controls.SetChildIndex(this.pnlImport, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			pnlButtons.ResumeLayout(false);
			this.pnlImport.ClientArea.ResumeLayout(false);
			this.pnlImport.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
