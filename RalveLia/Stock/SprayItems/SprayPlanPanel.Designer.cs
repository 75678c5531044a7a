namespace RalveLia.Stock.SprayItems
{
    partial class SprayPlanPanel
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.pnlProductDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.rteQty = new RalveLia.Common.Controls.RateEditor();
            this.hdrEvent = new ValraLin.Controls.DialogSectionHeader();
            this.btnClose = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlProductDetails.ClientArea.SuspendLayout();
            this.pnlProductDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(8, 8);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(112, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 656;
            this.lblProductName.Text = "Spray Name:";
            // 
            // pnlProductDetails
            // 
            // 
            // pnlProductDetails.ClientArea
            // 
            this.pnlProductDetails.ClientArea.Controls.Add(this.ddProductName);
            this.pnlProductDetails.ClientArea.Controls.Add(this.lblProductName);
            this.pnlProductDetails.ClientArea.Controls.Add(this.rteQty);
            this.pnlProductDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProductDetails.Location = new System.Drawing.Point(0, 24);
            this.pnlProductDetails.Name = "pnlProductDetails";
            this.pnlProductDetails.Size = new System.Drawing.Size(371, 81);
            this.pnlProductDetails.StyleSetName = "DialogPanel";
            this.pnlProductDetails.TabIndex = 1;
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddProductName.Key = "RalveLia.Stock.SprayName";
            this.ddProductName.Location = new System.Drawing.Point(128, 8);
            this.ddProductName.MaxLength = 20;
            this.ddProductName.Name = "ddProductName";
            this.ddProductName.Size = new System.Drawing.Size(200, 23);
            this.ddProductName.TabIndex = 1;
            this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
            // 
            // rteQty
            // 
            this.rteQty.Font = new System.Drawing.Font("Arial", 10F);
            this.rteQty.Location = new System.Drawing.Point(48, 32);
            this.rteQty.Name = "rteQty";
            this.rteQty.Size = new System.Drawing.Size(280, 39);
            this.rteQty.TabIndex = 2;
            this.rteQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.rteQty.Validating += new System.ComponentModel.CancelEventHandler(this.rteQty_Validating);
            // 
            // hdrEvent
            // 
            this.hdrEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrEvent.Location = new System.Drawing.Point(0, 0);
            this.hdrEvent.Name = "hdrEvent";
            this.hdrEvent.Size = new System.Drawing.Size(371, 24);
            this.hdrEvent.TabIndex = 663;
            this.hdrEvent.Title = "Spray";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClose.Appearance = appearance1;
            this.btnClose.Location = new System.Drawing.Point(350, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(17, 17);
            this.btnClose.StyleSetName = "ImageButtonBorderless";
            this.btnClose.TabIndex = 675;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SprayPlanPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlProductDetails);
            this.Controls.Add(this.hdrEvent);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SprayPlanPanel";
            this.Size = new System.Drawing.Size(371, 105);
            this.pnlProductDetails.ClientArea.ResumeLayout(false);
            this.pnlProductDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected Infragistics.Win.Misc.UltraLabel lblProductName;
        protected ValraLin.Controls.DialogSectionHeader hdrEvent;
        protected Infragistics.Win.Misc.UltraPanel pnlProductDetails;
        protected RalveLia.Common.Controls.RateEditor rteQty;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddProductName;
        private ValraLin.Controls.Buttons.ImageButton btnClose;
    }
}
