using ValraLin.Forms;

namespace RalveLia.Sheep.SheepTypeItems {
	partial class frmFindSheepType : EditForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.gridSheepTypes = new ValraLin.Grid.PhsGrid();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSheepTypes)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 335);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.gridSheepTypes);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 336);
			this.ultraPanel1.StyleSetName = "DialogPanel";
			this.ultraPanel1.TabIndex = 678;
			// 
			// gridSheepTypes
			// 
			ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridSheepTypes.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.gridSheepTypes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			this.gridSheepTypes.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridSheepTypes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
			this.gridSheepTypes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance2.BackColor2 = System.Drawing.SystemColors.Control;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridSheepTypes.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
			this.gridSheepTypes.DisplayLayout.MaxColScrollRegions = 1;
			this.gridSheepTypes.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridSheepTypes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.gridSheepTypes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridSheepTypes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridSheepTypes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridSheepTypes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridSheepTypes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridSheepTypes.LayoutName = null;
			this.gridSheepTypes.Location = new System.Drawing.Point(0, 24);
			this.gridSheepTypes.Name = "gridSheepTypes";
			this.gridSheepTypes.PhsLayout = null;
			this.gridSheepTypes.Size = new System.Drawing.Size(368, 312);
			this.gridSheepTypes.StyleSetName = "PrintScreen";
			this.gridSheepTypes.TabIndex = 628;
			this.gridSheepTypes.Text = "grid1";
			this.gridSheepTypes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSheepTypes_InitializeLayout);
			this.gridSheepTypes.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridSheepTypes_DoubleClickRow);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.BottomLine = false;
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 627;
			this.dialogSectionHeader1.Title = "Sheep types (Double click a row to select)";
			// 
			// frmFindSheepType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 431);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.UltraFlat;
			this.Name = "frmFindSheepType";
			this.SaveText = "";
			this.Text = "Find Sheep Type";
			this.Theme = ValraLin.Data.Enums.Theme.Gray;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSheepTypes)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Grid.PhsGrid gridSheepTypes;
	}
}
