namespace ValraLin.Search.Panels
{
    partial class BooleanPanel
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
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.optValue = new ValraLin.Controls.Editors.YesNoRadio();
			this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
			this.lblEquals = new Infragistics.Win.Misc.UltraLabel();
			this.pnlContainer.ClientArea.SuspendLayout();
			this.pnlContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optValue)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlContainer.ClientArea
			// 
			this.pnlContainer.ClientArea.Controls.Add(this.lblEquals);
			this.pnlContainer.ClientArea.Controls.Add(this.optValue);
			// 
			// optValue
			// 
			this.optValue.ItemOrigin = new System.Drawing.Point(2, 0);
			this.optValue.Location = new System.Drawing.Point(120, 0);
			this.optValue.Name = "optValue";
			this.optValue.Size = new System.Drawing.Size(320, 25);
			this.optValue.TabIndex = 628;
			this.optValue.ValueChanged += new System.EventHandler(this.optValue_ValueChanged);
			// 
			// lblBottom
			// 
			this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblBottom.Location = new System.Drawing.Point(0, 39);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Size = new System.Drawing.Size(560, 1);
			this.lblBottom.StyleSetName = "CustomControlDivider";
			this.lblBottom.TabIndex = 629;
			// 
			// lblEquals
			// 
			appearance6.BackColor = System.Drawing.Color.White;
			appearance6.BorderColor = System.Drawing.Color.Silver;
			appearance6.TextVAlignAsString = "Middle";
			this.lblEquals.Appearance = appearance6;
			this.lblEquals.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblEquals.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEquals.Location = new System.Drawing.Point(0, -1);
			this.lblEquals.Name = "lblEquals";
			this.lblEquals.Size = new System.Drawing.Size(121, 25);
			this.lblEquals.TabIndex = 630;
			this.lblEquals.Text = "Equals";
			this.lblEquals.UseAppStyling = false;
			this.lblEquals.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// BooleanPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.lblBottom);
			this.Name = "BooleanPanel";
			this.Controls.SetChildIndex(this.pnlContainer, 0);
			this.Controls.SetChildIndex(this.lblBottom, 0);
			this.pnlContainer.ClientArea.ResumeLayout(false);
			this.pnlContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optValue)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
        private ValraLin.Controls.Editors.YesNoRadio optValue;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblEquals;
    }
}
