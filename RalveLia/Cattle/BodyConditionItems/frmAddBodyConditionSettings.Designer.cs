namespace RalveLia.Cattle.BodyConditionItems
{
	partial class frmAddBodyConditionSettings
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
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.panel2 = new Infragistics.Win.Misc.UltraPanel();
			this.chkIncludeHalve = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblSex = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.panel2.ClientArea.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeHalve)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 359);
			this.pnlButtons.Size = new System.Drawing.Size(352, 48);
			this.pnlButtons.StyleSetName = "Configuration";
			// 
			// pnlBasicDetails
			// 
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(352, 312);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 1;
			this.pnlBasicDetails.TabStop = false;
			this.pnlBasicDetails.Tag = "1";
			// 
			// panel2
			// 
			// 
			// panel2.ClientArea
			// 
			this.panel2.ClientArea.Controls.Add(this.chkIncludeHalve);
			this.panel2.ClientArea.Controls.Add(this.lblSex);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(352, 40);
			this.panel2.TabIndex = 1;
			this.panel2.TabStop = false;
			// 
			// chkIncludeHalve
			// 
			this.chkIncludeHalve.Checked = true;
			this.chkIncludeHalve.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeHalve.Location = new System.Drawing.Point(128, 8);
			this.chkIncludeHalve.Name = "chkIncludeHalve";
			this.chkIncludeHalve.Size = new System.Drawing.Size(16, 23);
			this.chkIncludeHalve.TabIndex = 1;
			this.chkIncludeHalve.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblSex
			// 
			this.lblSex.Location = new System.Drawing.Point(0, 8);
			this.lblSex.Name = "lblSex";
			this.lblSex.Size = new System.Drawing.Size(120, 23);
			this.lblSex.StyleSetName = "OptionalLabel";
			this.lblSex.TabIndex = 639;
			this.lblSex.Text = "Include Halves:";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader3.TabIndex = 623;
			this.dialogSectionHeader3.Title = "Body condition score defaults";
			// 
			// ddHerd
			// 
			this.ddHerd.AutoSize = false;
			this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.ddHerd.Key = "RalveLia.Cattle.Herd";
			this.ddHerd.Location = new System.Drawing.Point(128, 24);
			this.ddHerd.MaxLength = 20;
			this.ddHerd.Name = "ddHerd";
			this.ddHerd.Size = new System.Drawing.Size(200, 23);
			this.ddHerd.TabIndex = 2;
			// 
			// frmAddBodyConditionSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(352, 407);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmAddBodyConditionSettings";
			this.SaveText = "OK";
			this.Text = "Settings";
			this.Theme = ValraLin.Data.Enums.Theme.Cattle;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.panel2.ClientArea.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeHalve)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
