using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Common.Database
{
	partial class frmEditPath
	{
		private System.ComponentModel.IContainer components;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
		private ValraLin.Data.Net.FtpDownload downloader;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private ValraLin.Controls.DialogSectionHeader hdrTitle;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNetworkPath;

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.downloader = new ValraLin.Data.Net.FtpDownload(this.components);
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.txtNetworkPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNetworkPath)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new Point(0, 199);
			this.pnlButtons.Size = new Size(760, 48);
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// ddHerd
			// 
			this.ddHerd.AutoSize = false;
			this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddHerd.Key = "RalveLia.Cattle.Herd";
			this.ddHerd.Location = new Point(128, 24);
			this.ddHerd.MaxLength = 20;
			this.ddHerd.Name = "ddHerd";
			this.ddHerd.Size = new Size(200, 23);
			this.ddHerd.TabIndex = 2;
			// 
			// downloader
			// 
			this.downloader.WorkerReportsProgress = true;
			this.downloader.WorkerSupportsCancellation = true;
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrTitle);
			this.pnlBasicDetails.Location = new Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new Size(760, 152);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 676;
			this.pnlBasicDetails.TabStop = false;
			this.pnlBasicDetails.Tag = "1";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.txtNetworkPath);
			this.ultraPanel1.Dock = DockStyle.Top;
			this.ultraPanel1.Location = new Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new Size(760, 128);
			this.ultraPanel1.TabIndex = 624;
			this.ultraPanel1.TabStop = false;
			// 
			// txtNetworkPath
			// 
			this.txtNetworkPath.AutoSize = false;
			this.txtNetworkPath.Dock = DockStyle.Fill;
			this.txtNetworkPath.Location = new Point(0, 0);
			this.txtNetworkPath.MaxLength = 32727;
			this.txtNetworkPath.Name = "txtNetworkPath";
			this.txtNetworkPath.Size = new Size(760, 128);
			this.txtNetworkPath.TabIndex = 1;
			// 
			// hdrTitle
			// 
			this.hdrTitle.Dock = DockStyle.Top;
			this.hdrTitle.Location = new Point(0, 0);
			this.hdrTitle.Name = "hdrTitle";
			this.hdrTitle.Size = new Size(760, 24);
			this.hdrTitle.TabIndex = 622;
			this.hdrTitle.Title = "Header";
			// 
			// frmEditPath
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(760, 247);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmEditPath";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "RalveLia";
			this.Theme = ValraLin.Data.Enums.Theme.Green;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtNetworkPath)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
