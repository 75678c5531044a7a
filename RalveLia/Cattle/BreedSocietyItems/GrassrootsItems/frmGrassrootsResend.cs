/*
 * Resends a Grassroots application email for one breed-society message, running the send on a
 * background worker. The constructor shows the society's banner and full name. Send starts
 * sendWorker: DoWork blanks the button text, loads the organisation and credential, and sends with
 * the typed notes. RunWorkerCompleted then shows success or an error and sets the button text
 * again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Forms;
using ValraLin.Controls;
using RalveLia.Cattle.Properties;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Definitions;
using RalveLia.Data.WebServices.Grassroots;
using ValraLin.Panels;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
	public class frmGrassrootsResend : EditForm
	{
		/// <summary>
		/// Set once in the constructor and read by both worker handlers for the society and the
		/// message to resend.
		/// </summary>
		private readonly GrassrootsMessage message;

		private System.ComponentModel.IContainer components;
		private UltraPanel pnlBasicDetails;
		private UltraPanel ultraPanel2;
		private DialogSectionHeader hdrSociety;
		private UltraPictureBox picLogo;
		private UltraPanel ultraPanel1;
		private DialogSectionHeader dialogSectionHeader1;
		private NotesSingle pnlNotes;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private BackgroundWorker sendWorker;

		public frmGrassrootsResend(GrassrootsMessage message)
		{
			InitializeComponent();
			SetHeader("Resend");
			this.message = message;
			// Replaces the designer's default title and logo with those of the message's society.
			picLogo.Image = BreedSocietyLogo.GetBanner(message.MessageSociety);
			hdrSociety.Title = BreedSociety.ToFullName(message.MessageSociety);
		}

		protected override void OnSaveClick(EventArgs e)
		{
			// RunWorkerAsync throws InvalidOperationException while the worker is running, so a
			// repeated Send click during a send is ignored.
			if (!sendWorker.IsBusy)
				sendWorker.RunWorkerAsync();
		}

		private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Sending";
			SaveText = string.Empty;
			CancelText = string.Empty;

			var org = GrassrootsOrganisation.GetOrganisation(message.MessageSociety);
			var credential = GrassrootsCredentialFactory.Load(message.MessageSociety);
			// An exception thrown here reaches RunWorkerCompleted as e.Error, so a missing login
			// ends in the error branch without calling the service.
			if (credential == null) throw new Exception("There are no credentials available for " + BreedSociety.ToFullName(message.MessageSociety));

			// The returned GrassrootsSendResult travels through e.Result to RunWorkerCompleted,
			// which casts it back.
			e.Result = org.ResendApplicationEmail(credential, message, pnlNotes.Notes);
		}

		private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Reading e.Result when Error is set throws, so this branch must return before the
			// cast.
			if (e.Error != null)
			{
				NotifyError(e.Error);
				// Brings back the text blanked in DoWork, so the user can retry or close.
				SaveText = "Send";
				CancelText = "Close";
				return;
			}

			var sendResult = (GrassrootsSendResult)e.Result;
			if (sendResult.Success)
			{
				ProgressComplete("Message Sent");
			}
			else
			{
				// The resource text's [SOCIETY] placeholder becomes the society's full name.
				NotifyError(Resources.Abri_SendApplicationError.Replace("[SOCIETY]", BreedSociety.ToFullName(message.MessageSociety)), e.Error);
			}

			// Runs after both a successful and an unsuccessful result; SaveText stays blank, so
			// only Close is offered.
			CancelText = "Close";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Besides layout, this wires sendWorker's DoWork and RunWorkerCompleted events to the
		/// handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrassrootsResend));
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.hdrSociety = new ValraLin.Controls.DialogSectionHeader();
			this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.sendWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 455);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 408);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 1;
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.hdrSociety);
			this.ultraPanel2.ClientArea.Controls.Add(this.picLogo);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 120);
			this.ultraPanel2.TabIndex = 683;
			// 
			// hdrSociety
			// 
			this.hdrSociety.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrSociety.Location = new System.Drawing.Point(0, 0);
			this.hdrSociety.Name = "hdrSociety";
			this.hdrSociety.Size = new System.Drawing.Size(368, 24);
			this.hdrSociety.TabIndex = 683;
			this.hdrSociety.Title = "Aberdeen-Angus Cattle Society";
			// 
			// picLogo
			// 
			this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.picLogo.Location = new System.Drawing.Point(15, 32);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(336, 80);
			this.picLogo.StyleSetName = "DialogPanel";
			this.picLogo.TabIndex = 644;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 120);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 104);
			this.ultraPanel1.TabIndex = 684;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 683;
			this.dialogSectionHeader1.Title = "Contents";
			// 
			// pnlNotes
			// 
			this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNotes.Location = new System.Drawing.Point(0, 224);
			this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(368, 184);
			this.pnlNotes.TabIndex = 685;
			this.pnlNotes.Title = "Additional Notes";
			// 
			// ultraFormattedLinkLabel1
			// 
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(8, 32);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(352, 64);
			this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
			this.ultraFormattedLinkLabel1.TabIndex = 684;
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			// 
			// sendWorker
			// 
			this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendWorker_DoWork);
			this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
			// 
			// frmAbriResend
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 503);
			this.Controls.Add(this.pnlBasicDetails);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
			this.Name = "frmAbriResend";
			this.SaveText = "Send";
			this.Text = "Breed Society";
			this.Theme = ValraLin.Data.Enums.Theme.Dialog;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
