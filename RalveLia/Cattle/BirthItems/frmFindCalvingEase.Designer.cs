namespace RalveLia.Cattle.BirthItems
{
    partial class frmFindCalvingEase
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnL1 = new Infragistics.Win.Misc.UltraButton();
            this.btnL2 = new Infragistics.Win.Misc.UltraButton();
            this.btnL3 = new Infragistics.Win.Misc.UltraButton();
            this.btnL5 = new Infragistics.Win.Misc.UltraButton();
            this.btnL4 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 272);
            this.pnlButtons.Size = new System.Drawing.Size(497, 48);
            // 
            // btnL1
            // 
            this.btnL1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnL1.Location = new System.Drawing.Point(8, 16);
            this.btnL1.Name = "btnL1";
            this.btnL1.ShowFocusRect = false;
            this.btnL1.ShowOutline = false;
            this.btnL1.Size = new System.Drawing.Size(480, 32);
            this.btnL1.TabIndex = 11;
            this.btnL1.Text = "L1 - No Assistance";
            this.btnL1.Click += new System.EventHandler(this.btnL1_Click);
            // 
            // btnL2
            // 
            this.btnL2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnL2.Location = new System.Drawing.Point(8, 56);
            this.btnL2.Name = "btnL2";
            this.btnL2.ShowFocusRect = false;
            this.btnL2.ShowOutline = false;
            this.btnL2.Size = new System.Drawing.Size(480, 32);
            this.btnL2.TabIndex = 12;
            this.btnL2.Text = "L2 - Slight Assistance by Hand";
            this.btnL2.Click += new System.EventHandler(this.btnL2_Click);
            // 
            // btnL3
            // 
            this.btnL3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnL3.Location = new System.Drawing.Point(8, 96);
            this.btnL3.Name = "btnL3";
            this.btnL3.ShowFocusRect = false;
            this.btnL3.ShowOutline = false;
            this.btnL3.Size = new System.Drawing.Size(480, 32);
            this.btnL3.TabIndex = 13;
            this.btnL3.Text = "L3 - Assistance with Calving Aid";
            this.btnL3.Click += new System.EventHandler(this.btnL3_Click);
            // 
            // btnL5
            // 
            this.btnL5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnL5.Location = new System.Drawing.Point(8, 176);
            this.btnL5.Name = "btnL5";
            this.btnL5.ShowFocusRect = false;
            this.btnL5.ShowOutline = false;
            this.btnL5.Size = new System.Drawing.Size(480, 32);
            this.btnL5.TabIndex = 15;
            this.btnL5.Text = "L5 - Surgical with Vet Assistance";
            this.btnL5.Click += new System.EventHandler(this.btnL5_Click);
            // 
            // btnL4
            // 
            this.btnL4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnL4.Location = new System.Drawing.Point(8, 136);
            this.btnL4.Name = "btnL4";
            this.btnL4.ShowFocusRect = false;
            this.btnL4.ShowOutline = false;
            this.btnL4.Size = new System.Drawing.Size(480, 32);
            this.btnL4.TabIndex = 14;
            this.btnL4.Text = "L4 - Non Surgical with Vet";
            this.btnL4.Click += new System.EventHandler(this.btnL4_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(497, 1);
            this.ultraLabel1.StyleSetName = "PanelHeader";
            this.ultraLabel1.TabIndex = 111;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnL1);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnL2);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnL3);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnL4);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnL5);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 49);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(497, 223);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 112;
            // 
            // frmFindCalvingEase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(497, 320);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "frmFindCalvingEase";
            this.SaveText = "";
            this.Text = "Calving Ease";
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnL1;
        private Infragistics.Win.Misc.UltraButton btnL2;
        private Infragistics.Win.Misc.UltraButton btnL3;
        private Infragistics.Win.Misc.UltraButton btnL5;
        private Infragistics.Win.Misc.UltraButton btnL4;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    }
}
