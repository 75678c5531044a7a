namespace RalveLia.Stock.EmbryoItems
{
    partial class EmbryoDropDown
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.dropDown = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnFind = new ValraLin.Controls.Buttons.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dropDown)).BeginInit();
            this.SuspendLayout();
            // 
            // dropDown
            // 
            this.dropDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDown.AutoSize = false;
            this.dropDown.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dropDown.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.dropDown.Location = new System.Drawing.Point(0, 0);
            this.dropDown.MaxDropDownItems = 10;
            this.dropDown.Name = "dropDown";
            this.dropDown.NullText = "Select embryo";
            this.dropDown.Size = new System.Drawing.Size(64, 23);
            this.dropDown.SortStyle = Infragistics.Win.ValueListSortStyle.AscendingByValue;
            this.dropDown.TabIndex = 649;
            this.dropDown.ValueChanged += new System.EventHandler(this.dropDown_ValueChanged);
            this.dropDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dropDown_KeyUp);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFind.Appearance = appearance12;
            this.btnFind.Location = new System.Drawing.Point(72, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(23, 23);
            this.btnFind.TabIndex = 650;
            this.btnFind.TabStop = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // EmbryoDropDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.dropDown);
            this.Name = "EmbryoDropDown";
            this.Size = new System.Drawing.Size(96, 23);
            ((System.ComponentModel.ISupportInitialize)(this.dropDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraComboEditor dropDown;
        private ValraLin.Controls.Buttons.ImageButton btnFind;
    }
}
