namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    partial class SmCrossCheckPanel
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>Required method for Designer support.</summary>
        private void InitializeComponent()
        {
            this.lblBottomDivider = new Infragistics.Win.Misc.UltraLabel();
            this.lblRightDivider = new Infragistics.Win.Misc.UltraLabel();
            this.lblDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblBottomDivider
            // 
            this.lblBottomDivider.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottomDivider.Location = new System.Drawing.Point(0, 103);
            this.lblBottomDivider.Name = "lblBottomDivider";
            this.lblBottomDivider.Size = new System.Drawing.Size(135, 1);
            this.lblBottomDivider.StyleSetName = "CustomControlDivider";
            this.lblBottomDivider.TabIndex = 10;
            this.lblBottomDivider.Visible = false;
            // 
            // lblRightDivider
            // 
            this.lblRightDivider.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRightDivider.Location = new System.Drawing.Point(135, 0);
            this.lblRightDivider.Name = "lblRightDivider";
            this.lblRightDivider.Size = new System.Drawing.Size(1, 104);
            this.lblRightDivider.StyleSetName = "CustomControlDivider";
            this.lblRightDivider.TabIndex = 8;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDate.Font = new System.Drawing.Font("Arial", 13F);
            this.lblDate.Location = new System.Drawing.Point(8, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(120, 32);
            this.lblDate.TabIndex = 12;
            this.lblDate.Text = "None";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.Location = new System.Drawing.Point(8, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 32);
            this.label1.TabIndex = 13;
            this.label1.Text = "Last Cross Check";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.Font = new System.Drawing.Font("Arial", 8F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(20, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 32);
            this.label2.TabIndex = 14;
            this.label2.Text = "Click here to run cross check";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // SmCrossCheckPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblBottomDivider);
            this.Controls.Add(this.lblRightDivider);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "SmCrossCheckPanel";
            this.Size = new System.Drawing.Size(136, 104);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblBottomDivider;
        private Infragistics.Win.Misc.UltraLabel lblRightDivider;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
