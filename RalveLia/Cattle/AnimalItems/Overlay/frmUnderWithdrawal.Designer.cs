namespace RalveLia.Cattle.AnimalItems.Overlay {
    partial class frmUnderWithdrawal {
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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.clrColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblColour = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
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
            this.panel4.Size = new System.Drawing.Size(368, 72);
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
            // frmUnderWithdrawal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmUnderWithdrawal";
            this.SaveText = "OK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Overlay Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Configuration;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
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
    }
}
