/*
 * Shows a dialog with a database check panel and a communication log check panel. It runs both
 * panels' checks on opening and on each click of the refresh picture, and it recomputes IsValid
 * whenever either panel reports a validity change. The start-up flag decides whether the form
 * shows in the taskbar and whether it centres on the screen or on its parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Forms;

namespace RalveLia.Common.Database
{
	public class frmDatabasePath : EditForm
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private DialogSectionHeader hdrPedigree;
		private CheckDbPanel pnlDatabase;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picRefresh;
		private DialogSectionHeader dialogSectionHeader2;
		private CheckComminucationPanel pnlComminucation;

		#region Constructor
		
		public frmDatabasePath(bool isStartUp)
		{
			InitializeComponent();

			this.SetHeader("Data Storage");
			this.picRefresh.Image = Images.Size24x24.Normal.Refresh;

			// Runs after InitializeComponent, so both panels exist and their ValidityChanged
			// handlers are already attached when the first checks report.
			DataCheck();
			this.ShowInTaskbar = isStartUp;
			this.StartPosition = isStartUp ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
		}

		#endregion

		/// <summary>
		/// Stays false until a panel raises ValidityChanged.
		/// </summary>
		public bool IsValid { get; private set; }

		#region DataCheck

		public void DataCheck()
		{
			this.pnlDatabase.RunChecks();
			this.pnlComminucation.RunChecks();
		}

		private void picRefresh_Click(object sender, EventArgs e)
		{
			DataCheck();
		}

		private void Panel_ValidityChanged(object sender, EventArgs e)
		{
			// Reads both panels' current state on every event, so a change in either one yields
			// the combined result.
			IsValid = pnlDatabase.IsValid && pnlComminucation.IsValid;
		}
		#endregion

		#region Designer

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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.pnlComminucation = new CheckComminucationPanel();
			this.dialogSectionHeader2 = new DialogSectionHeader();
			this.pnlDatabase = new CheckDbPanel();
			this.hdrPedigree = new DialogSectionHeader();
			this.picRefresh = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// InfoToolTipManager
			// 
			this.InfoToolTipManager.AutoPopDelay = 20000000;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new Point(0, 367);
			this.pnlButtons.Size = new Size(640, 48);
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.pnlComminucation);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.ultraPanel1.ClientArea.Controls.Add(this.pnlDatabase);
			this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
			this.ultraPanel1.Location = new Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new Size(640, 320);
			this.ultraPanel1.TabIndex = 677;
			// 
			// pnlComminucation
			// 
			this.pnlComminucation.Dock = DockStyle.Top;
			this.pnlComminucation.Location = new Point(0, 184);
			this.pnlComminucation.Name = "pnlComminucation";
			this.pnlComminucation.Size = new Size(640, 136);
			this.pnlComminucation.TabIndex = 688;
			this.pnlComminucation.ValidityChanged += new EventHandler(this.Panel_ValidityChanged);
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = DockStyle.Top;
			this.dialogSectionHeader2.Location = new Point(0, 160);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new Size(640, 24);
			this.dialogSectionHeader2.TabIndex = 687;
			this.dialogSectionHeader2.Title = "External Communication Logs";
			this.dialogSectionHeader2.TopLine = false;
			// 
			// pnlDatabase
			// 
			this.pnlDatabase.Dock = DockStyle.Top;
			this.pnlDatabase.Location = new Point(0, 24);
			this.pnlDatabase.Name = "pnlDatabase";
			this.pnlDatabase.Size = new Size(640, 136);
			this.pnlDatabase.TabIndex = 684;
			this.pnlDatabase.ValidityChanged += new EventHandler(this.Panel_ValidityChanged);
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = DockStyle.Top;
			this.hdrPedigree.Location = new Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new Size(640, 24);
			this.hdrPedigree.TabIndex = 681;
			this.hdrPedigree.Title = "RalveLia Database";
			// 
			// picRefresh
			// 
			appearance1.BackColor = Color.FromArgb(124, 187, 62);
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.picRefresh.Appearance = appearance1;
			this.picRefresh.BackColor = Color.FromArgb(124, 187, 62);
			this.picRefresh.BackColorInternal = Color.FromArgb(124, 187, 62);
			this.picRefresh.BorderShadowColor = Color.Empty;
			this.picRefresh.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.picRefresh.Cursor = Cursors.Hand;
			this.picRefresh.Location = new Point(600, 8);
			this.picRefresh.Name = "picRefresh";
			this.picRefresh.Size = new Size(32, 32);
			this.picRefresh.StyleSetName = "Custom";
			this.picRefresh.TabIndex = 679;
			this.picRefresh.Click += new EventHandler(this.picRefresh_Click);
			// 
			// frmDatabasePath
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelText = "Close";
			this.ClientSize = new Size(640, 415);
			this.Controls.Add(this.picRefresh);
			this.Controls.Add(this.ultraPanel1);
			this.Name = "frmDatabasePath";
			this.SaveText = "";
			this.Text = "RalveLia";
			this.Theme = ValraLin.Data.Enums.Theme.Green;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.Controls.SetChildIndex(this.picRefresh, 0);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
