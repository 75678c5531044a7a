namespace RalveLia.Contacts.CountryItems
{
    partial class frmFindCountry
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Grid.PhsEditGrid gridCountry;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Filter.TextBox ftrCountry;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridCountry = new ValraLin.Grid.PhsEditGrid();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ftrCountry = new ValraLin.Filter.TextBox();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCountry)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 471);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridCountry);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ftrCountry);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 424);
            this.pnlBasicDetails.TabIndex = 675;
            // 
            // gridCountry
            // 
            this.gridCountry.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCountry.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCountry.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridCountry.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCountry.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridCountry.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCountry.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridCountry.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridCountry.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCountry.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridCountry.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridCountry.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCountry.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCountry.LayoutName = null;
            this.gridCountry.Location = new System.Drawing.Point(0, 48);
            this.gridCountry.Name = "gridCountry";
            this.gridCountry.PhsLayout = null;
            this.gridCountry.Size = new System.Drawing.Size(368, 376);
            this.gridCountry.StyleSetName = "PrintScreen";
            this.gridCountry.TabIndex = 657;
            this.gridCountry.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCountry_InitializeLayout);
            this.gridCountry.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridCountry_DoubleClickRow);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.BottomLine = false;
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 658;
            this.dialogSectionHeader3.Title = "Countries - Double click row to select";
            // 
            // ftrCountry
            // 
            this.ftrCountry.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrCountry.Location = new System.Drawing.Point(0, 24);
            this.ftrCountry.Name = "ftrCountry";
            this.ftrCountry.NullText = "(filter)";
            this.ftrCountry.Size = new System.Drawing.Size(368, 24);
            this.ftrCountry.TabIndex = 679;
            this.ftrCountry.FilterChanged += new System.EventHandler(this.ftrCountry_FilterChanged);
            // 
            // frmFindCountry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 519);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Find;
            this.Name = "frmFindCountry";
            this.SaveText = "";
            this.Text = "Find";
            this.Theme = ValraLin.Data.Enums.Theme.Contacts;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCountry)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
