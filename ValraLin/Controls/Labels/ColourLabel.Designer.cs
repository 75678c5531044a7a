namespace ValraLin.Controls.Labels
{
    partial class ColourLabel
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
            this.lblColour = new System.Windows.Forms.Label();
            this.lblBorder = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // lblColour
            // 
            this.lblColour.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColour.BackColor = System.Drawing.Color.White;
            this.lblColour.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColour.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColour.Location = new System.Drawing.Point(1, 1);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(98, 21);
            this.lblColour.TabIndex = 3;
            this.lblColour.Text = "Colour";
            this.lblColour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblColour.Click += new System.EventHandler(this.lblColour_Click);
            // 
            // lblBorder
            // 
            this.lblBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBorder.Location = new System.Drawing.Point(0, 0);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(100, 23);
            this.lblBorder.StyleSetName = "DataDisplayLabel";
            this.lblBorder.TabIndex = 2;
            // 
            // ColourLabel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblColour);
            this.Controls.Add(this.lblBorder);
            this.Name = "ColourLabel";
            this.Size = new System.Drawing.Size(100, 23);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblColour;
        private Infragistics.Win.Misc.UltraLabel lblBorder;
    }
}
