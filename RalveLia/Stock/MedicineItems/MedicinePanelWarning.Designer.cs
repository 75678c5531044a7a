namespace RalveLia.Stock.MedicineItems
{
	partial class MedicinePanelWarning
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("The withdrawal periods for the available batches of this medicine are not all the same. Refer to the medicine documentation and adjust the withdrawals to the left accordingly", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("The withdrawal periods for the available batches of this medicine are not all the same. Refer to the medicine documentation and adjust the withdrawals to the left accordingly", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("The withdrawal periods for the available batches of this medicine are not all the same. Refer to the medicine documentation and adjust the withdrawals to the left accordingly", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.pnlSpecialInstructions = new Infragistics.Win.Misc.UltraPanel();
			this.lblSpecialInstructionsTop = new Infragistics.Win.Misc.UltraLabel();
			this.lblSpecialInstructions = new System.Windows.Forms.Label();
			this.picSpecialInstructions = new System.Windows.Forms.PictureBox();
			this.pnlMismatchBatchWithdrawal = new Infragistics.Win.Misc.UltraPanel();
			this.lblMismatchBatchWithdrawalTop = new Infragistics.Win.Misc.UltraLabel();
			this.lblMismatchBatchWithdrawal = new System.Windows.Forms.Label();
			this.picMismatchBatchWithdrawal = new System.Windows.Forms.PictureBox();
			this.pnlMeatNonMatch = new Infragistics.Win.Misc.UltraPanel();
			this.lblMeatNonMatchTop = new Infragistics.Win.Misc.UltraLabel();
			this.lblMeatNonMatch = new System.Windows.Forms.Label();
			this.picMeatNonMatch = new System.Windows.Forms.PictureBox();
			this.pnlMilkNonMatch = new Infragistics.Win.Misc.UltraPanel();
			this.lblMilkNonMatchTop = new Infragistics.Win.Misc.UltraLabel();
			this.lblMilkNonMatch = new System.Windows.Forms.Label();
			this.picMilkNonMatch = new System.Windows.Forms.PictureBox();
			this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.pnlSpecialInstructions.ClientArea.SuspendLayout();
			this.pnlSpecialInstructions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSpecialInstructions)).BeginInit();
			this.pnlMismatchBatchWithdrawal.ClientArea.SuspendLayout();
			this.pnlMismatchBatchWithdrawal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picMismatchBatchWithdrawal)).BeginInit();
			this.pnlMeatNonMatch.ClientArea.SuspendLayout();
			this.pnlMeatNonMatch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picMeatNonMatch)).BeginInit();
			this.pnlMilkNonMatch.ClientArea.SuspendLayout();
			this.pnlMilkNonMatch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picMilkNonMatch)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlSpecialInstructions
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
			this.pnlSpecialInstructions.Appearance = appearance1;
			// 
			// pnlSpecialInstructions.ClientArea
			// 
			this.pnlSpecialInstructions.ClientArea.Controls.Add(this.lblSpecialInstructionsTop);
			this.pnlSpecialInstructions.ClientArea.Controls.Add(this.lblSpecialInstructions);
			this.pnlSpecialInstructions.ClientArea.Controls.Add(this.picSpecialInstructions);
			this.pnlSpecialInstructions.Cursor = System.Windows.Forms.Cursors.Help;
			this.pnlSpecialInstructions.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSpecialInstructions.Location = new System.Drawing.Point(0, 0);
			this.pnlSpecialInstructions.Name = "pnlSpecialInstructions";
			this.pnlSpecialInstructions.Size = new System.Drawing.Size(437, 24);
			this.pnlSpecialInstructions.TabIndex = 686;
			this.pnlSpecialInstructions.UseAppStyling = false;
			this.pnlSpecialInstructions.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.pnlSpecialInstructions.Visible = false;
			// 
			// lblSpecialInstructionsTop
			// 
			this.lblSpecialInstructionsTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblSpecialInstructionsTop.Location = new System.Drawing.Point(0, 0);
			this.lblSpecialInstructionsTop.Name = "lblSpecialInstructionsTop";
			this.lblSpecialInstructionsTop.Size = new System.Drawing.Size(437, 1);
			this.lblSpecialInstructionsTop.StyleSetName = "CustomControlDivider";
			this.lblSpecialInstructionsTop.TabIndex = 663;
			// 
			// lblSpecialInstructions
			// 
			this.lblSpecialInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.lblSpecialInstructions.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblSpecialInstructions.Font = new System.Drawing.Font("Arial", 9F);
			this.lblSpecialInstructions.Location = new System.Drawing.Point(26, 2);
			this.lblSpecialInstructions.Name = "lblSpecialInstructions";
			this.lblSpecialInstructions.Size = new System.Drawing.Size(406, 20);
			this.lblSpecialInstructions.TabIndex = 0;
			this.lblSpecialInstructions.Text = "This product has special withdrawal instructions";
			this.lblSpecialInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picSpecialInstructions
			// 
			this.picSpecialInstructions.Cursor = System.Windows.Forms.Cursors.Help;
			this.picSpecialInstructions.Location = new System.Drawing.Point(8, 4);
			this.picSpecialInstructions.Name = "picSpecialInstructions";
			this.picSpecialInstructions.Size = new System.Drawing.Size(16, 16);
			this.picSpecialInstructions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picSpecialInstructions.TabIndex = 1;
			this.picSpecialInstructions.TabStop = false;
			// 
			// pnlMismatchBatchWithdrawal
			// 
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
			this.pnlMismatchBatchWithdrawal.Appearance = appearance2;
			// 
			// pnlMismatchBatchWithdrawal.ClientArea
			// 
			this.pnlMismatchBatchWithdrawal.ClientArea.Controls.Add(this.lblMismatchBatchWithdrawalTop);
			this.pnlMismatchBatchWithdrawal.ClientArea.Controls.Add(this.lblMismatchBatchWithdrawal);
			this.pnlMismatchBatchWithdrawal.ClientArea.Controls.Add(this.picMismatchBatchWithdrawal);
			this.pnlMismatchBatchWithdrawal.Cursor = System.Windows.Forms.Cursors.Help;
			this.pnlMismatchBatchWithdrawal.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMismatchBatchWithdrawal.Location = new System.Drawing.Point(0, 24);
			this.pnlMismatchBatchWithdrawal.Name = "pnlMismatchBatchWithdrawal";
			this.pnlMismatchBatchWithdrawal.Size = new System.Drawing.Size(437, 24);
			this.pnlMismatchBatchWithdrawal.TabIndex = 687;
			ultraToolTipInfo1.ToolTipText = "The withdrawal periods for the available batches of this medicine are not all the" +
    " same. Refer to the medicine documentation and adjust the withdrawals to the lef" +
    "t accordingly";
			this.GridToolTipManager.SetUltraToolTip(this.pnlMismatchBatchWithdrawal, ultraToolTipInfo1);
			this.pnlMismatchBatchWithdrawal.UseAppStyling = false;
			this.pnlMismatchBatchWithdrawal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.pnlMismatchBatchWithdrawal.Visible = false;
			// 
			// lblMismatchBatchWithdrawalTop
			// 
			this.lblMismatchBatchWithdrawalTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblMismatchBatchWithdrawalTop.Location = new System.Drawing.Point(0, 0);
			this.lblMismatchBatchWithdrawalTop.Name = "lblMismatchBatchWithdrawalTop";
			this.lblMismatchBatchWithdrawalTop.Size = new System.Drawing.Size(437, 1);
			this.lblMismatchBatchWithdrawalTop.StyleSetName = "CustomControlDivider";
			this.lblMismatchBatchWithdrawalTop.TabIndex = 663;
			// 
			// lblMismatchBatchWithdrawal
			// 
			this.lblMismatchBatchWithdrawal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.lblMismatchBatchWithdrawal.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblMismatchBatchWithdrawal.Font = new System.Drawing.Font("Arial", 9F);
			this.lblMismatchBatchWithdrawal.Location = new System.Drawing.Point(26, 2);
			this.lblMismatchBatchWithdrawal.Name = "lblMismatchBatchWithdrawal";
			this.lblMismatchBatchWithdrawal.Size = new System.Drawing.Size(406, 20);
			this.lblMismatchBatchWithdrawal.TabIndex = 0;
			this.lblMismatchBatchWithdrawal.Text = "Withdrawal periods do not match for all batches";
			this.lblMismatchBatchWithdrawal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ultraToolTipInfo2.ToolTipText = "The withdrawal periods for the available batches of this medicine are not all the" +
    " same. Refer to the medicine documentation and adjust the withdrawals to the lef" +
    "t accordingly";
			this.GridToolTipManager.SetUltraToolTip(this.lblMismatchBatchWithdrawal, ultraToolTipInfo2);
			// 
			// picMismatchBatchWithdrawal
			// 
			this.picMismatchBatchWithdrawal.Cursor = System.Windows.Forms.Cursors.Help;
			this.picMismatchBatchWithdrawal.Location = new System.Drawing.Point(8, 4);
			this.picMismatchBatchWithdrawal.Name = "picMismatchBatchWithdrawal";
			this.picMismatchBatchWithdrawal.Size = new System.Drawing.Size(16, 16);
			this.picMismatchBatchWithdrawal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picMismatchBatchWithdrawal.TabIndex = 1;
			this.picMismatchBatchWithdrawal.TabStop = false;
			ultraToolTipInfo3.ToolTipText = "The withdrawal periods for the available batches of this medicine are not all the" +
    " same. Refer to the medicine documentation and adjust the withdrawals to the lef" +
    "t accordingly";
			this.GridToolTipManager.SetUltraToolTip(this.picMismatchBatchWithdrawal, ultraToolTipInfo3);
			// 
			// pnlMeatNonMatch
			// 
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
			this.pnlMeatNonMatch.Appearance = appearance3;
			// 
			// pnlMeatNonMatch.ClientArea
			// 
			this.pnlMeatNonMatch.ClientArea.Controls.Add(this.lblMeatNonMatchTop);
			this.pnlMeatNonMatch.ClientArea.Controls.Add(this.lblMeatNonMatch);
			this.pnlMeatNonMatch.ClientArea.Controls.Add(this.picMeatNonMatch);
			this.pnlMeatNonMatch.Cursor = System.Windows.Forms.Cursors.Help;
			this.pnlMeatNonMatch.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMeatNonMatch.Location = new System.Drawing.Point(0, 48);
			this.pnlMeatNonMatch.Name = "pnlMeatNonMatch";
			this.pnlMeatNonMatch.Size = new System.Drawing.Size(437, 24);
			this.pnlMeatNonMatch.TabIndex = 688;
			this.pnlMeatNonMatch.UseAppStyling = false;
			this.pnlMeatNonMatch.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.pnlMeatNonMatch.Visible = false;
			// 
			// lblMeatNonMatchTop
			// 
			this.lblMeatNonMatchTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblMeatNonMatchTop.Location = new System.Drawing.Point(0, 0);
			this.lblMeatNonMatchTop.Name = "lblMeatNonMatchTop";
			this.lblMeatNonMatchTop.Size = new System.Drawing.Size(437, 1);
			this.lblMeatNonMatchTop.StyleSetName = "CustomControlDivider";
			this.lblMeatNonMatchTop.TabIndex = 663;
			// 
			// lblMeatNonMatch
			// 
			this.lblMeatNonMatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.lblMeatNonMatch.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblMeatNonMatch.Font = new System.Drawing.Font("Arial", 9F);
			this.lblMeatNonMatch.Location = new System.Drawing.Point(26, 2);
			this.lblMeatNonMatch.Name = "lblMeatNonMatch";
			this.lblMeatNonMatch.Size = new System.Drawing.Size(406, 20);
			this.lblMeatNonMatch.TabIndex = 0;
			this.lblMeatNonMatch.Text = "Meat withdrawal period does not match medicine";
			this.lblMeatNonMatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picMeatNonMatch
			// 
			this.picMeatNonMatch.Cursor = System.Windows.Forms.Cursors.Help;
			this.picMeatNonMatch.Location = new System.Drawing.Point(8, 4);
			this.picMeatNonMatch.Name = "picMeatNonMatch";
			this.picMeatNonMatch.Size = new System.Drawing.Size(16, 16);
			this.picMeatNonMatch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picMeatNonMatch.TabIndex = 1;
			this.picMeatNonMatch.TabStop = false;
			// 
			// pnlMilkNonMatch
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
			this.pnlMilkNonMatch.Appearance = appearance4;
			// 
			// pnlMilkNonMatch.ClientArea
			// 
			this.pnlMilkNonMatch.ClientArea.Controls.Add(this.lblMilkNonMatchTop);
			this.pnlMilkNonMatch.ClientArea.Controls.Add(this.lblMilkNonMatch);
			this.pnlMilkNonMatch.ClientArea.Controls.Add(this.picMilkNonMatch);
			this.pnlMilkNonMatch.Cursor = System.Windows.Forms.Cursors.Help;
			this.pnlMilkNonMatch.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMilkNonMatch.Location = new System.Drawing.Point(0, 72);
			this.pnlMilkNonMatch.Name = "pnlMilkNonMatch";
			this.pnlMilkNonMatch.Size = new System.Drawing.Size(437, 24);
			this.pnlMilkNonMatch.TabIndex = 689;
			this.pnlMilkNonMatch.UseAppStyling = false;
			this.pnlMilkNonMatch.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.pnlMilkNonMatch.Visible = false;
			// 
			// lblMilkNonMatchTop
			// 
			this.lblMilkNonMatchTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblMilkNonMatchTop.Location = new System.Drawing.Point(0, 0);
			this.lblMilkNonMatchTop.Name = "lblMilkNonMatchTop";
			this.lblMilkNonMatchTop.Size = new System.Drawing.Size(437, 1);
			this.lblMilkNonMatchTop.StyleSetName = "CustomControlDivider";
			this.lblMilkNonMatchTop.TabIndex = 663;
			// 
			// lblMilkNonMatch
			// 
			this.lblMilkNonMatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.lblMilkNonMatch.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblMilkNonMatch.Font = new System.Drawing.Font("Arial", 9F);
			this.lblMilkNonMatch.Location = new System.Drawing.Point(26, 2);
			this.lblMilkNonMatch.Name = "lblMilkNonMatch";
			this.lblMilkNonMatch.Size = new System.Drawing.Size(406, 20);
			this.lblMilkNonMatch.TabIndex = 0;
			this.lblMilkNonMatch.Text = "Milk withdrawal period does not match medicine";
			this.lblMilkNonMatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picMilkNonMatch
			// 
			this.picMilkNonMatch.Cursor = System.Windows.Forms.Cursors.Help;
			this.picMilkNonMatch.Location = new System.Drawing.Point(8, 4);
			this.picMilkNonMatch.Name = "picMilkNonMatch";
			this.picMilkNonMatch.Size = new System.Drawing.Size(16, 16);
			this.picMilkNonMatch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picMilkNonMatch.TabIndex = 1;
			this.picMilkNonMatch.TabStop = false;
			// 
			// GridToolTipManager
			// 
			this.GridToolTipManager.AutoPopDelay = 20000;
			this.GridToolTipManager.ContainingControl = this;
			this.GridToolTipManager.InitialDelay = 50;
			// 
			// MedicinePanelWarning
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlMilkNonMatch);
			this.Controls.Add(this.pnlMeatNonMatch);
			this.Controls.Add(this.pnlMismatchBatchWithdrawal);
			this.Controls.Add(this.pnlSpecialInstructions);
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "MedicinePanelWarning";
			this.Size = new System.Drawing.Size(437, 100);
			this.pnlSpecialInstructions.ClientArea.ResumeLayout(false);
			this.pnlSpecialInstructions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picSpecialInstructions)).EndInit();
			this.pnlMismatchBatchWithdrawal.ClientArea.ResumeLayout(false);
			this.pnlMismatchBatchWithdrawal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picMismatchBatchWithdrawal)).EndInit();
			this.pnlMeatNonMatch.ClientArea.ResumeLayout(false);
			this.pnlMeatNonMatch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picMeatNonMatch)).EndInit();
			this.pnlMilkNonMatch.ClientArea.ResumeLayout(false);
			this.pnlMilkNonMatch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picMilkNonMatch)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlSpecialInstructions;
		private Infragistics.Win.Misc.UltraLabel lblSpecialInstructionsTop;
		private System.Windows.Forms.Label lblSpecialInstructions;
		private System.Windows.Forms.PictureBox picSpecialInstructions;
		protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager GridToolTipManager;
		private Infragistics.Win.Misc.UltraPanel pnlMismatchBatchWithdrawal;
		private Infragistics.Win.Misc.UltraLabel lblMismatchBatchWithdrawalTop;
		private System.Windows.Forms.Label lblMismatchBatchWithdrawal;
		private System.Windows.Forms.PictureBox picMismatchBatchWithdrawal;
		private Infragistics.Win.Misc.UltraPanel pnlMilkNonMatch;
		private Infragistics.Win.Misc.UltraLabel lblMilkNonMatchTop;
		private System.Windows.Forms.Label lblMilkNonMatch;
		private System.Windows.Forms.PictureBox picMilkNonMatch;
		private Infragistics.Win.Misc.UltraPanel pnlMeatNonMatch;
		private Infragistics.Win.Misc.UltraLabel lblMeatNonMatchTop;
		private System.Windows.Forms.Label lblMeatNonMatch;
		private System.Windows.Forms.PictureBox picMeatNonMatch;
	}
}
