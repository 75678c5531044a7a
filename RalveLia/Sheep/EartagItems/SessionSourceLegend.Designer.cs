namespace RalveLia.Sheep.EartagItems
{
    partial class SessionSourceLegend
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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompost = new System.Windows.Forms.Label();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 184);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel2.Location = new System.Drawing.Point(192, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 184);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(1, 183);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(191, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 2;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(1, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(191, 24);
            this.dialogSectionHeader3.TabIndex = 623;
            this.dialogSectionHeader3.Title = "Source";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(40, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel4.TabIndex = 625;
            this.ultraLabel4.Text = "Console";
            // 
            // lblCompost
            // 
            this.lblCompost.BackColor = System.Drawing.Color.White;
            this.lblCompost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCompost.Location = new System.Drawing.Point(8, 32);
            this.lblCompost.Name = "lblCompost";
            this.lblCompost.Size = new System.Drawing.Size(23, 23);
            this.lblCompost.TabIndex = 624;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(40, 80);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel5.TabIndex = 627;
            this.ultraLabel5.Text = "Agrident";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(49, 68, 149);
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(8, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 23);
            this.label1.TabIndex = 626;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(40, 104);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel6.TabIndex = 629;
            this.ultraLabel6.Text = "Gallagher";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(255, 132, 0);
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(8, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 23);
            this.label2.TabIndex = 628;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(40, 128);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel7.TabIndex = 631;
            this.ultraLabel7.Text = "Renvalia";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 133, 62);
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(8, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 23);
            this.label3.TabIndex = 630;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(40, 152);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel8.TabIndex = 633;
            this.ultraLabel8.Text = "Tru-Test";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(255, 214, 41);
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(8, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 23);
            this.label4.TabIndex = 632;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(40, 56);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel9.TabIndex = 635;
            this.ultraLabel9.Text = "Allflex";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(0, 155, 218);
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(8, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 23);
            this.label5.TabIndex = 634;
            // 
            // SessionSourceLegend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dialogSectionHeader3);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.lblCompost);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SessionSourceLegend";
            this.Size = new System.Drawing.Size(193, 184);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.Label lblCompost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.Label label5;
    }
}
