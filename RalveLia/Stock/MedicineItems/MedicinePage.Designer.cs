namespace RalveLia.Stock.MedicineItems
{
    partial class MedicinePage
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Purchase supplement", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Purchase medicine", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear medicines", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add medicine panel", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Use Prescription", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnAddSupplement = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPurchase = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClearStock = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddTab = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrStock = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlProducts = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrecription = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlProducts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnPrecription);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnAddSupplement);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnPurchase);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnClearStock);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnAddTab);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel1.StyleSetName = "Toolbar";
            this.ultraPanel1.TabIndex = 676;
            // 
            // btnAddSupplement
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddSupplement.Appearance = appearance1;
            this.btnAddSupplement.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddSupplement.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddSupplement.Location = new System.Drawing.Point(64, 0);
            this.btnAddSupplement.Name = "btnAddSupplement";
            this.btnAddSupplement.RightLine = true;
            this.btnAddSupplement.Size = new System.Drawing.Size(32, 31);
            this.btnAddSupplement.StyleSetName = "Toolbar";
            this.btnAddSupplement.TabIndex = 6;
            ultraToolTipInfo1.ToolTipText = "Purchase supplement";
            this.ToolTipController.SetUltraToolTip(this.btnAddSupplement, ultraToolTipInfo1);
            this.btnAddSupplement.Click += new System.EventHandler(this.btnAddSupplement_Click);
            // 
            // btnPurchase
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPurchase.Appearance = appearance2;
            this.btnPurchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPurchase.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPurchase.Location = new System.Drawing.Point(32, 0);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.RightLine = true;
            this.btnPurchase.Size = new System.Drawing.Size(32, 31);
            this.btnPurchase.StyleSetName = "Toolbar";
            this.btnPurchase.TabIndex = 4;
            ultraToolTipInfo2.ToolTipText = "Purchase medicine";
            this.ToolTipController.SetUltraToolTip(this.btnPurchase, ultraToolTipInfo2);
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // btnClearStock
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearStock.Appearance = appearance3;
            this.btnClearStock.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearStock.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearStock.LeftLine = true;
            this.btnClearStock.Location = new System.Drawing.Point(336, 0);
            this.btnClearStock.Name = "btnClearStock";
            this.btnClearStock.Size = new System.Drawing.Size(32, 31);
            this.btnClearStock.StyleSetName = "Toolbar";
            this.btnClearStock.TabIndex = 2;
            this.btnClearStock.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Clear medicines";
            this.ToolTipController.SetUltraToolTip(this.btnClearStock, ultraToolTipInfo3);
            this.btnClearStock.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAddTab
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddTab.Appearance = appearance4;
            this.btnAddTab.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddTab.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddTab.Location = new System.Drawing.Point(0, 0);
            this.btnAddTab.Name = "btnAddTab";
            this.btnAddTab.RightLine = true;
            this.btnAddTab.Size = new System.Drawing.Size(32, 31);
            this.btnAddTab.StyleSetName = "Toolbar";
            this.btnAddTab.TabIndex = 0;
            ultraToolTipInfo4.ToolTipText = "Add medicine panel";
            this.ToolTipController.SetUltraToolTip(this.btnAddTab, ultraToolTipInfo4);
            this.btnAddTab.Click += new System.EventHandler(this.btnAddTab_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 5;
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
            // btnPrecription
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrecription.Appearance = appearance5;
            this.btnPrecription.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrecription.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrecription.Location = new System.Drawing.Point(96, 0);
            this.btnPrecription.Name = "btnPrecription";
            this.btnPrecription.RightLine = true;
            this.btnPrecription.Size = new System.Drawing.Size(32, 31);
            this.btnPrecription.StyleSetName = "Toolbar";
            this.btnPrecription.TabIndex = 7;
            ultraToolTipInfo5.ToolTipText = "Use Prescription";
            this.ToolTipController.SetUltraToolTip(this.btnPrecription, ultraToolTipInfo5);
            this.btnPrecription.Click += new System.EventHandler(this.btnPrecription_Click);
            // 
            // MedicinePage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlProducts);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.hdrStock);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "MedicinePage";
            this.Size = new System.Drawing.Size(368, 416);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlProducts.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Buttons.ImageButton btnClearStock;
        private ValraLin.Controls.Buttons.ImageButton btnAddTab;
        private ValraLin.Controls.DialogSectionHeader hdrStock;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private ValraLin.Controls.Buttons.ImageButton btnPurchase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlProducts;
        private ValraLin.Controls.Buttons.ImageButton btnAddSupplement;
        private ValraLin.Controls.Buttons.ImageButton btnPrecription;
    }
}
