using System.Windows.Forms;

namespace RalveLia.Gallagher.CsvItems
{
	partial class frmGallagherCsv
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.sessionWorker = new System.ComponentModel.BackgroundWorker();
			this.csvWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlSessions = new Infragistics.Win.Misc.UltraPanel();
			this.gridSessions = new ValraLin.Grid.PhsEditGrid();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlSessions.ClientArea.SuspendLayout();
			this.pnlSessions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSessions)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// sessionWorker
			// 
			this.sessionWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sessionWorker_DoWork);
			this.sessionWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sessionWorker_RunWorkerCompleted);
			// 
			// csvWorker
			// 
			this.csvWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.csvWorker_DoWork);
			this.csvWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.csvWorker_RunWorkerCompleted);
			// 
			// pnlSessions
			// 
			this.pnlSessions.ClientArea.Controls.Add(this.gridSessions);
			this.pnlSessions.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlSessions.Location = new System.Drawing.Point(0, 48);
			this.pnlSessions.Name = "pnlSessions";
			this.pnlSessions.Size = new System.Drawing.Size(368, 416);
			this.pnlSessions.TabIndex = 677;
			// 
			// gridSessions
			// 
			this.gridSessions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridSessions.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridSessions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridSessions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridSessions.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridSessions.DisplayLayout.MaxColScrollRegions = 1;
			this.gridSessions.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridSessions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridSessions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridSessions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridSessions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridSessions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridSessions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridSessions.LayoutName = null;
			this.gridSessions.Location = new System.Drawing.Point(0, 24);
			this.gridSessions.Name = "gridSessions";
			this.gridSessions.PhsLayout = null;
			this.gridSessions.Size = new System.Drawing.Size(368, 392);
			this.gridSessions.StyleSetName = "PrintScreen";
			this.gridSessions.TabIndex = 683;
			this.gridSessions.Text = "grid1";
			this.gridSessions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSessions_InitializeLayout);
			this.gridSessions.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridSessions_ClickCell);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 682;
			this.dialogSectionHeader1.Title = "Sessions";
			// 
			// picLogo
			// 
			this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.picLogo.Location = new System.Drawing.Point(272, 12);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(89, 24);
			this.picLogo.StyleSetName = "PrintScreen";
			this.picLogo.TabIndex = 684;
			// 
			// frmGallagherCsv
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "Close";
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.picLogo);
			this.Controls.Add(this.pnlSessions);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Welcome;
			this.Name = "frmGallagherCsv";
			this.SaveText = "";
			this.Text = "Gallagher CSV Export";
			this.Theme = ValraLin.Data.Enums.Theme.Farm;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlSessions, 0);
			this.Controls.SetChildIndex(this.picLogo, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlSessions.ClientArea.ResumeLayout(false);
			this.pnlSessions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSessions)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
