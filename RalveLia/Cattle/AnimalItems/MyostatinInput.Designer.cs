namespace RalveLia.Cattle.AnimalItems
{
    partial class MyostatinInput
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ddResult = new ValraLin.Controls.DropDowns.IntDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.ddResult)).BeginInit();
            this.SuspendLayout();
            // 
            // ddResult
            // 
            this.ddResult.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance1.TextHAlignAsString = "Center";
            this.ddResult.Appearance = appearance1;
            this.ddResult.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddResult.Location = new System.Drawing.Point(81, 4);
            this.ddResult.Name = "ddResult";
            this.ddResult.Size = new System.Drawing.Size(32, 24);
            this.ddResult.StyleSetName = "Custom";
            this.ddResult.TabIndex = 0;
            this.ddResult.ValueChanged += new System.EventHandler(this.ddResult_ValueChanged);
            // 
            // MyostatinInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ddResult);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Name = "MyostatinInput";
            this.Size = new System.Drawing.Size(122, 32);
            ((System.ComponentModel.ISupportInitialize)(this.ddResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private ValraLin.Controls.DropDowns.IntDropDown ddResult;
    }
}
