namespace ValraLin.Search.Panels
{
    partial class StringPanel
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
            this.txtParameter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddCondition = new ValraLin.Controls.DropDowns.IntDropDown();
            this.pnlContainer.ClientArea.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCondition)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer.ClientArea
            // 
            this.pnlContainer.ClientArea.Controls.Add(this.txtParameter);
            this.pnlContainer.ClientArea.Controls.Add(this.ddCondition);
            // 
            // txtParameter
            // 
            this.txtParameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParameter.AutoSize = false;
            this.txtParameter.Location = new System.Drawing.Point(120, -1);
            this.txtParameter.MaxLength = 1000;
            this.txtParameter.Name = "txtParameter";
            this.txtParameter.Size = new System.Drawing.Size(440, 25);
            this.txtParameter.TabIndex = 2;
            this.txtParameter.TextChanged += new System.EventHandler(this.Criteria_ValueChanged);
            // 
            // ddCondition
            // 
            this.ddCondition.AutoSize = false;
            this.ddCondition.DefaultValue = 0;
            this.ddCondition.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCondition.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCondition.Location = new System.Drawing.Point(0, -1);
            this.ddCondition.Name = "ddCondition";
            this.ddCondition.Size = new System.Drawing.Size(121, 25);
            this.ddCondition.TabIndex = 1;
            this.ddCondition.Value = 0;
            this.ddCondition.ValueChanged += new System.EventHandler(this.Criteria_ValueChanged);
            // 
            // StringPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "StringPanel";
            this.pnlContainer.ClientArea.ResumeLayout(false);
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCondition)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtParameter;
        private ValraLin.Controls.DropDowns.IntDropDown ddCondition;
    }
}
