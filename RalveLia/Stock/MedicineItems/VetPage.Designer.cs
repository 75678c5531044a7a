namespace RalveLia.Stock.MedicineItems
{
    partial class VetPage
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear medicines", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add medicine panel", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddTab = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrStock = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlProducts = new Infragistics.Win.Misc.UltraPanel();
            this.lblToolbarBottom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlProducts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnAddTab);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblToolbarBottom);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel1.StyleSetName = "Toolbar";
            this.ultraPanel1.TabIndex = 676;
            // 
            // btnClear
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance8;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 31);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Clear medicines";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo1);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAddTab
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddTab.Appearance = appearance7;
            this.btnAddTab.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddTab.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddTab.Location = new System.Drawing.Point(0, 0);
            this.btnAddTab.Name = "btnAddTab";
            this.btnAddTab.RightLine = true;
            this.btnAddTab.Size = new System.Drawing.Size(32, 31);
            this.btnAddTab.StyleSetName = "Toolbar";
            this.btnAddTab.TabIndex = 0;
            ultraToolTipInfo2.ToolTipText = "Add medicine panel";
            this.ToolTipController.SetUltraToolTip(this.btnAddTab, ultraToolTipInfo2);
            this.btnAddTab.Click += new System.EventHandler(this.btnAddTab_Click);
            // 
            // hdrStock
            // 
            this.hdrStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrStock.Location = new System.Drawing.Point(0, 0);
            this.hdrStock.Name = "hdrStock";
            this.hdrStock.Size = new System.Drawing.Size(368, 24);
            this.hdrStock.TabIndex = 675;
            this.hdrStock.Title = "Enter details of medicines administered";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 325);
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // pnlProducts
            // 
            this.pnlProducts.AutoScroll = true;
            this.pnlProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProducts.Location = new System.Drawing.Point(0, 56);
            this.pnlProducts.Name = "pnlProducts";
            this.pnlProducts.Size = new System.Drawing.Size(368, 360);
            this.pnlProducts.StyleSetName = "DialogPanel";
            this.pnlProducts.TabIndex = 680;
            // 
            // lblToolbarBottom
            // 
            this.lblToolbarBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblToolbarBottom.Location = new System.Drawing.Point(0, 31);
            this.lblToolbarBottom.Name = "lblToolbarBottom";
            this.lblToolbarBottom.Size = new System.Drawing.Size(368, 1);
            this.lblToolbarBottom.StyleSetName = "CustomControlDivider";
            this.lblToolbarBottom.TabIndex = 3;
            // 
            // VetPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlProducts);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.hdrStock);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "VetPage";
            this.Size = new System.Drawing.Size(368, 416);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlProducts.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnAddTab;
        private ValraLin.Controls.DialogSectionHeader hdrStock;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel pnlProducts;
        private Infragistics.Win.Misc.UltraLabel lblToolbarBottom;
    }
}
