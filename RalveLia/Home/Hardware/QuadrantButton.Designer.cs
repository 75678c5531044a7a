namespace RalveLia.Home.Hardware
{
    partial class QuadrantButton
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.picButton = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picButton)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(88)))), ((int)(((byte)(0)))));
            appearance1.FontData.Name = "Arial Black";
            appearance1.FontData.SizeInPoints = 10F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitle.Appearance = appearance1;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(168, 23);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "TITLE";
            this.lblTitle.UseAppStyling = false;
            this.lblTitle.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            this.lblTitle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseClick);
            // 
            // picButton
            // 
            this.picButton.BackColor = System.Drawing.Color.White;
            this.picButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picButton.Location = new System.Drawing.Point(0, 23);
            this.picButton.Name = "picButton";
            this.picButton.Size = new System.Drawing.Size(168, 99);
            this.picButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton.TabIndex = 2;
            this.picButton.TabStop = false;
            this.picButton.Click += new System.EventHandler(this.picButton_Click);
            this.picButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picButton_MouseClick);
            this.picButton.MouseEnter += new System.EventHandler(this.picButton_MouseEnter);
            this.picButton.MouseLeave += new System.EventHandler(this.picButton_MouseLeave);
            // 
            // QuadrantButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picButton);
            this.Controls.Add(this.lblTitle);
            this.Name = "QuadrantButton";
            this.Size = new System.Drawing.Size(168, 122);
            ((System.ComponentModel.ISupportInitialize)(this.picButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblTitle;
        private System.Windows.Forms.PictureBox picButton;
    }
}
