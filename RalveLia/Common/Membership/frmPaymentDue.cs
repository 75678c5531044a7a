/*
 * Shows a payment-due notice and, when the save button (labelled Pay Now) is pressed, fetches a
 * payment link on a background worker and opens it in the default browser. OnSaveClick starts the
 * worker only when it is idle. DoWork builds an FmUser from the stored credentials, asks
 * BeldaVioClient for the link, checks the link and reports true or false through e.Result.
 * RunWorkerCompleted shows an error on failure and closes the form on success. A link inside the
 * message text opens the invoices dialog.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using RalveLia.Data.FarmServices;
using RalveLia.Data.Membership;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Data.Cryptology;
using ValraLin.Forms;

namespace RalveLia.Common.Membership
{
	public class frmPaymentDue : EditForm
	{
		#region Form controls

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
		private System.ComponentModel.BackgroundWorker workerGoCardless;
		private Infragistics.Win.Misc.UltraPanel pnlMessage;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblMessage;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;

		#endregion

		public frmPaymentDue()
		{
			InitializeComponent();
			this.SetHeader("Payment Due");

			this.picLogo.Image = RalveLia.Common.Images.Logos.Normal.PhRalveLia160x160;
			this.lblMessage.Value = this.lblMessage.Value.ToString()
				.Replace("TELEPHONE_NUM", RalveLia.Data.Settings.Software.Support.Telephone)
				.Replace("SOFTWARE_NAME", RalveLia.Data.Settings.Software.Product.Name);

		}

		protected override void OnSaveClick(EventArgs e)
		{
			// RunWorkerAsync throws if the worker is already running, so a second click during a
			// request is ignored.
			if (this.workerGoCardless.IsBusy) return;

			this.Status = "Contacting Server";
			this.workerGoCardless.RunWorkerAsync();
		}

		#region Background Workers

		private void workerGoCardless_DoWork(object sender, DoWorkEventArgs e)
		{
			FmUser fmUser = new FmUser();
			fmUser.Version = RalveLia.Data.Settings.Software.Version;
			fmUser.ComputerName = Environment.MachineName;

			using (Credentials credentials = Credentials.Load())
			{
				fmUser.Username = credentials.Username;
				fmUser.Password = MD5.Encrypt(credentials.Password);
			}


			string url;
			using (BeldaVioClient client = new BeldaVioClient())
			{
				url = client.GetGoCardlessLink(fmUser);
			}

			if( url == null ) { e.Result = false; return; }

			Uri link;
			// Only absolute http or https addresses reach Process.Start, so a returned file path
			// or other scheme is never launched.
			if (!Uri.TryCreate(url, UriKind.Absolute, out link)
				|| (link.Scheme != Uri.UriSchemeHttps && link.Scheme != Uri.UriSchemeHttp))
			{
				e.Result = false;
				return;
			}

			e.Result = true;
			Process.Start(link.AbsoluteUri);		
		}

  		private void workerGoCardless_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Error must be checked first, because reading e.Result after DoWork threw raises the
			// stored exception.
			if (e.Error != null)
			{
				this.NotifyError("Unexpected error, please contact support on 0100 0000 000", e.Error);
				return;
			}

			if ((bool)e.Result == false)
			{
				this.NotifyError(new Exception("Account not found, please contact support on 0100 0000 000"));
				return;
			}

			this.Close();
		}

		#endregion

		private void lnkInvoice_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			// Stops the label from trying to open the link target itself; the click only opens the
			// invoices dialog.
			e.OpenLink = false;

			using (frmInvoices frm = new frmInvoices())
			{
				frm.ShowDialog();
			}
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
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentDue));
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.pnlMessage = new Infragistics.Win.Misc.UltraPanel();
			this.lblMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.workerGoCardless = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.pnlMessage.ClientArea.SuspendLayout();
			this.pnlMessage.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 495);
			this.pnlButtons.Size = new System.Drawing.Size(432, 48);
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.pnlMessage);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader5);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(432, 448);
			this.ultraPanel1.TabIndex = 678;
			// 
			// pnlMessage
			// 
			// 
			// pnlMessage.ClientArea
			// 
			this.pnlMessage.ClientArea.Controls.Add(this.picLogo);
			this.pnlMessage.ClientArea.Controls.Add(this.lblMessage);
			this.pnlMessage.Location = new System.Drawing.Point(0, 24);
			this.pnlMessage.Name = "pnlMessage";
			this.pnlMessage.Size = new System.Drawing.Size(432, 424);
			this.pnlMessage.StyleSetName = "Toolbar";
			this.pnlMessage.TabIndex = 715;
			// 
			// lblMessage
			// 
			appearance2.FontData.BoldAsString = "False";
			appearance2.FontData.ItalicAsString = "False";
			appearance2.FontData.Name = "Arial";
			appearance2.FontData.SizeInPoints = 9.75F;
			appearance2.FontData.StrikeoutAsString = "False";
			appearance2.FontData.UnderlineAsString = "False";
			this.lblMessage.Appearance = appearance2;
			this.lblMessage.Location = new System.Drawing.Point(40, 104);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(352, 320);
			this.lblMessage.TabIndex = 696;
			this.lblMessage.TabStop = true;
			this.lblMessage.Value = resources.GetString("lblMessage.Value");
			this.lblMessage.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkInvoice_LinkClicked);
			// 
			// picLogo
			// 
			this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.picLogo.Location = new System.Drawing.Point(136, 8);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(160, 88);
			this.picLogo.StyleSetName = "Borderless";
			this.picLogo.TabIndex = 695;
			// 
			// dialogSectionHeader5
			// 
			this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(432, 24);
			this.dialogSectionHeader5.TabIndex = 714;
			this.dialogSectionHeader5.Title = "Subscription";
			this.dialogSectionHeader5.TopLine = false;
			// 
			// workerGoCardless
			// 
			this.workerGoCardless.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerGoCardless_DoWork);
			this.workerGoCardless.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerGoCardless_RunWorkerCompleted);
			// 
			// frmPaymentDue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(432, 543);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Water;
			this.Name = "frmPaymentDue";
			this.SaveText = "Pay Now";
			this.Text = "Payment Due";
			this.Theme = ValraLin.Data.Enums.Theme.Water;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.pnlMessage.ClientArea.ResumeLayout(false);
			this.pnlMessage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
