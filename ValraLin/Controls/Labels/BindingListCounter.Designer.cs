namespace ValraLin.Controls.Labels
{
    partial class BindingListCounter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout()
            ;
			//
			// lblBottom
			//
			this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblBottom.Location = new System.Drawing.Point(0, 23);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Size = new System.Drawing.Size(450, 1);
			this.lblBottom.StyleSetName = "DialogDividerLabel";
			this.lblBottom.TabIndex = 630;
			this.lblBottom.Visible = false
            ;
			//
			// lblTitle
			//
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTitle.Location = new System.Drawing.Point(0, 1);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(450, 22);
			this.lblTitle.StyleSetName = "PanelHeader";
			this.lblTitle.TabIndex = 629;
			this.lblTitle.Text = "0 Animals"
            ;
			//
			// lblTop
			//
			this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTop.Location = new System.Drawing.Point(0, 0);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(450, 1);
			this.lblTop.StyleSetName = "DialogDividerLabel";
			this.lblTop.TabIndex = 631
            ;
			//
			// BindingListCounter
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblBottom);
			this.Controls.Add(this.lblTop);
			this.Name = "BindingListCounter";
			this.Size = new System.Drawing.Size(450, 24)
            ;
			this.ResumeLayout(false)
        ;
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblTitle;
        private Infragistics.Win.Misc.UltraLabel lblTop;

    }
}
