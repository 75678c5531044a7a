namespace RalveLia.Cattle.AnimalItems.Overlay {
    partial class frmApproachingMonths {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.numAgeLimit = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numAgeRange = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.clrColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblColour = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAgeLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAgeRange)).BeginInit();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrColour)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.numAgeLimit);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.numAgeRange);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 48);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // numAgeLimit
            // 
            appearance138.TextHAlignAsString = "Right";
            this.numAgeLimit.Appearance = appearance138;
            this.numAgeLimit.AutoSize = false;
            this.numAgeLimit.Location = new System.Drawing.Point(240, 8);
            this.numAgeLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numAgeLimit.Name = "numAgeLimit";
            this.numAgeLimit.Size = new System.Drawing.Size(40, 23);
            this.numAgeLimit.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(280, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel4.StyleSetName = "DialogPanel";
            this.ultraLabel4.TabIndex = 593;
            this.ultraLabel4.Text = "months old";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(144, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel3.StyleSetName = "DialogPanel";
            this.ultraLabel3.TabIndex = 592;
            this.ultraLabel3.Text = "months before";
            // 
            // numAgeRange
            // 
            appearance139.TextHAlignAsString = "Right";
            this.numAgeRange.Appearance = appearance139;
            this.numAgeRange.AutoSize = false;
            this.numAgeRange.Location = new System.Drawing.Point(104, 8);
            this.numAgeRange.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numAgeRange.Name = "numAgeRange";
            this.numAgeRange.Size = new System.Drawing.Size(40, 23);
            this.numAgeRange.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel2.StyleSetName = "DialogPanel";
            this.ultraLabel2.TabIndex = 590;
            this.ultraLabel2.Text = "Highlight cattle";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 625;
            this.dialogSectionHeader1.Title = "Criteria settings";
            // 
            // panel4
            // 
            // 
            // panel4.ClientArea
            // 
            this.panel4.ClientArea.Controls.Add(this.clrColour);
            this.panel4.ClientArea.Controls.Add(this.lblColour);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 40);
            this.panel4.TabIndex = 1;
            this.panel4.TabStop = false;
            // 
            // clrColour
            // 
            this.clrColour.AutoSize = false;
            this.clrColour.Color = System.Drawing.Color.White;
            this.clrColour.DefaultColor = System.Drawing.Color.White;
            this.clrColour.Location = new System.Drawing.Point(128, 8);
            this.clrColour.Name = "clrColour";
            this.clrColour.Size = new System.Drawing.Size(200, 23);
            this.clrColour.TabIndex = 589;
            this.clrColour.Text = "Control";
            // 
            // lblColour
            // 
            this.lblColour.Location = new System.Drawing.Point(8, 8);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(112, 23);
            this.lblColour.StyleSetName = "MandatoryLabel";
            this.lblColour.TabIndex = 588;
            this.lblColour.Text = "Colour:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Appearance settings";
            // 
            // frmApproachingMonths
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmApproachingMonths";
            this.SaveText = "OK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Overlay Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Configuration;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numAgeLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAgeRange)).EndInit();
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrColour)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private Infragistics.Win.Misc.UltraLabel lblColour;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrColour;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.NumberEditors.NumberEditor numAgeLimit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.NumberEditors.NumberEditor numAgeRange;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    }
}
