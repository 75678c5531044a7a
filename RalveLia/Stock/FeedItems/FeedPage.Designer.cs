namespace RalveLia.Stock.FeedItems {
	partial class FeedPage {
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Purchase feed", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear feed panels", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add feed panel", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPurchase = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrStock = new ValraLin.Controls.DialogSectionHeader();
            this.pnlProducts = new Infragistics.Win.Misc.UltraPanel();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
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
            this.ultraPanel1.ClientArea.Controls.Add(this.btnPurchase);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnAdd);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(474, 32);
            this.ultraPanel1.StyleSetName = "Toolbar";
            this.ultraPanel1.TabIndex = 678;
            // 
            // btnPurchase
            // 
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPurchase.Appearance = appearance27;
            this.btnPurchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPurchase.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPurchase.Location = new System.Drawing.Point(32, 0);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.RightLine = true;
            this.btnPurchase.Size = new System.Drawing.Size(32, 31);
            this.btnPurchase.StyleSetName = "Toolbar";
            this.btnPurchase.TabIndex = 3;
            ultraToolTipInfo1.ToolTipText = "Purchase feed";
            this.ToolTipController.SetUltraToolTip(this.btnPurchase, ultraToolTipInfo1);
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // btnClear
            // 
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance28;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(442, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 31);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo2.ToolTipText = "Clear feed panels";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo2);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAdd
            // 
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = appearance26;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightLine = true;
            this.btnAdd.Size = new System.Drawing.Size(32, 31);
            this.btnAdd.StyleSetName = "Toolbar";
            this.btnAdd.TabIndex = 0;
            ultraToolTipInfo3.ToolTipText = "Add feed panel";
            this.ToolTipController.SetUltraToolTip(this.btnAdd, ultraToolTipInfo3);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(474, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 4;
            // 
            // hdrStock
            // 
            this.hdrStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrStock.Location = new System.Drawing.Point(0, 0);
            this.hdrStock.Name = "hdrStock";
            this.hdrStock.Size = new System.Drawing.Size(474, 24);
            this.hdrStock.TabIndex = 677;
            this.hdrStock.Title = "Enter details of feed given";
            // 
            // pnlProducts
            // 
            this.pnlProducts.AutoScroll = true;
            this.pnlProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProducts.Location = new System.Drawing.Point(0, 56);
            this.pnlProducts.Name = "pnlProducts";
            this.pnlProducts.Size = new System.Drawing.Size(474, 411);
            this.pnlProducts.StyleSetName = "DialogPanel";
            this.pnlProducts.TabIndex = 679;
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // feedPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlProducts);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.hdrStock);
            this.Name = "feedPage";
            this.Size = new System.Drawing.Size(474, 467);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlProducts.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnAdd;
        private ValraLin.Controls.DialogSectionHeader hdrStock;
        private ValraLin.Controls.Buttons.ImageButton btnPurchase;
        private Infragistics.Win.Misc.UltraPanel pnlProducts;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
	}
}
