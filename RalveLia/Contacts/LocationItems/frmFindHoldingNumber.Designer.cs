namespace RalveLia.Contacts.LocationItems
{
    partial class frmFindHoldingNumber
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.gridLocation = new ValraLin.Grid.CyvirenGrid();
            this.ftrLocation = new ValraLin.Filter.Strip();
            this.hdrPremisesType = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocation)).BeginInit();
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
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridLocation);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ftrLocation);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPremisesType);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 424);
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // gridLocation
            // 
            this.gridLocation.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLocation.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocation.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridLocation.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocation.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridLocation.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLocation.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridLocation.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridLocation.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridLocation.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLocation.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridLocation.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLocation.LayoutName = null;
            this.gridLocation.Location = new System.Drawing.Point(0, 46);
            this.gridLocation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridLocation.Name = "gridLocation";
            this.gridLocation.CyvirenLayout = null;
            this.gridLocation.Size = new System.Drawing.Size(368, 378);
            this.gridLocation.StyleSetName = "PrintScreen";
            this.gridLocation.TabIndex = 649;
            this.gridLocation.Text = "grid1";
            this.gridLocation.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLocation_InitializeLayout);
            this.gridLocation.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridLocation_DoubleClickRow);
            // 
            // ftrLocation
            // 
            this.ftrLocation.BackColor = System.Drawing.Color.White;
            this.ftrLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrLocation.FixedFilter = "";
            this.ftrLocation.Location = new System.Drawing.Point(0, 24);
            this.ftrLocation.Name = "ftrLocation";
            this.ftrLocation.Size = new System.Drawing.Size(368, 22);
            this.ftrLocation.TabIndex = 657;
            this.ftrLocation.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrLocation_FilterChanged);
            // 
            // hdrPremisesType
            // 
            this.hdrPremisesType.BottomLine = false;
            this.hdrPremisesType.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPremisesType.Location = new System.Drawing.Point(0, 0);
            this.hdrPremisesType.Name = "hdrPremisesType";
            this.hdrPremisesType.Size = new System.Drawing.Size(368, 24);
            this.hdrPremisesType.TabIndex = 650;
            this.hdrPremisesType.Title = "Locations - Double click to select";
            // 
            // frmFindHoldingNumber
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 519);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Find;
            this.Name = "frmFindHoldingNumber";
            this.SaveText = "";
            this.Text = "Find";
            this.Theme = ValraLin.Data.Enums.Theme.Contacts;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLocation)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Grid.CyvirenGrid gridLocation;
        private ValraLin.Controls.DialogSectionHeader hdrPremisesType;
        private ValraLin.Filter.Strip ftrLocation;
    }
}
