namespace RalveLia.Land.BiodiversityItems
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolTip;
    using ValraLin.Forms;
    using RalveLia.Data.Land;
    using ValraLin.Controls.Buttons;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.Misc;
    using RalveLia.Contacts.HoldingItems;
    using ValraLin.Grid;
    
    public partial class frmBiodiversity
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>Name Tag</summary>
        protected UltraFormattedLinkLabel mainheader;

        /// <summary>
        /// Print button
        /// </summary>
        private ImageButton btnPrint;

        /// <summary>
        /// Save button
        /// </summary>
        private ImageButton btnSave;

        private UltraLabel ultraLabel5;
        private UltraToolTipManager ToolTipManager;
        private CyvirenGrid grid;

        private HoldingDropDown ddHolding;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Print", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("Save", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSave = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.grid = new ValraLin.Grid.CyvirenGrid();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            appearance134.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance134;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(884, 40);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 109;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:12pt;" +
    "\">View/Edit Item</span><br/><span style=\"font-size:9pt;\">Item Name</span></span><br" +
    "/>";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance15;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(840, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(28, 28);
            this.btnPrint.StyleSetName = "ListingHeader";
            this.btnPrint.TabIndex = 0;
            ultraToolTipInfo1.ToolTipText = "Print";
            this.ToolTipManager.SetUltraToolTip(this.btnPrint, ultraToolTipInfo1);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSave.Appearance = appearance16;
            this.btnSave.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSave.Location = new System.Drawing.Point(808, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(28, 28);
            this.btnSave.StyleSetName = "ListingHeader";
            this.btnSave.TabIndex = 116;
            ultraToolTipInfo2.ToolTipText = "Save";
            this.ToolTipManager.SetUltraToolTip(this.btnSave, ultraToolTipInfo2);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 40);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(884, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 117;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // grid
            // 
            this.grid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance105.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance105.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance105.BackGradientStyle = GradientStyle.Vertical;
            appearance105.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance105;
            appearance106.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance106;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance107.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance107.BackColor2 = System.Drawing.SystemColors.Control;
            appearance107.BackGradientStyle = GradientStyle.Horizontal;
            appearance107.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance107;
            this.grid.DisplayLayout.MaxBandDepth = 1;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grid.Dock = DockStyle.Fill;
            this.grid.LayoutName = null;
            this.grid.Location = new System.Drawing.Point(0, 41);
            this.grid.Name = "grid";
            this.grid.CyvirenLayout = null;
            this.grid.Size = new System.Drawing.Size(884, 857);
            this.grid.TabIndex = 648;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            // 
            // ddHolding
            // 
            this.ddHolding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ddHolding.FindHidden = true;
            this.ddHolding.Location = new System.Drawing.Point(588, 7);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "";
            this.ddHolding.Size = new System.Drawing.Size(216, 26);
            this.ddHolding.TabIndex = 649;
            this.ddHolding.ValueChanged += new System.EventHandler(this.ddHolding_ValueChanged);
            // 
            // frmBiodiversity
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(884, 898);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ddHolding);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.mainheader);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmBiodiversity";
            this.Text = "Biodiversity Plan";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
