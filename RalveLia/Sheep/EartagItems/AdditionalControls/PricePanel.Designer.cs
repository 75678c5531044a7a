namespace RalveLia.Sheep.EartagItems.AdditionalControls
{
    partial class PricePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ddPriceShare = new ValraLin.Controls.DropDowns.MiniDropDown();
            this.numPrice = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // ddPriceShare
            // 
            this.ddPriceShare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.ddPriceShare.Location = new System.Drawing.Point(264, 0);
            this.ddPriceShare.Name = "ddPriceShare";
            this.ddPriceShare.Size = new System.Drawing.Size(64, 23);
            this.ddPriceShare.TabIndex = 656;
            // 
            // numPrice
            // 
            appearance3.TextHAlignAsString = "Right";
            this.numPrice.Appearance = appearance3;
            this.numPrice.AutoSize = false;
            this.numPrice.DecimalLength = 2;
            this.numPrice.Location = new System.Drawing.Point(128, 0);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(137, 23);
            this.numPrice.TabIndex = 654;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 655;
            this.ultraLabel1.Text = "Price:";
            // 
            // PricePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ddPriceShare);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "PricePanel";
            this.Size = new System.Drawing.Size(368, 24);
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ValraLin.Controls.DropDowns.MiniDropDown ddPriceShare;
        private ValraLin.Controls.NumberEditors.NumberEditor numPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
