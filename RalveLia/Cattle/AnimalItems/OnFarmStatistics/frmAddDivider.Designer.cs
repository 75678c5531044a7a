namespace RalveLia.Cattle.AnimalItems.OnFarmStatistics
{
    partial class frmAddDivider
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
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            panel4 = new Infragistics.Win.Misc.UltraPanel();
            lblDivider = new Infragistics.Win.Misc.UltraLabel();
            numDivider = new ValraLin.Controls.NumberEditors.PaddedEditor();
            dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            panel4.ClientArea.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 295);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            pnlBasicDetails.ClientArea.Controls.Add(panel4);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader3);
            pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(368, 248);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 678;
            pnlBasicDetails.TabStop = false;
            pnlBasicDetails.Tag = "1";
            // 
            // panel4
            // 
            // 
            // panel4.ClientArea
            // 
            panel4.ClientArea.Controls.Add(lblDivider);
            panel4.ClientArea.Controls.Add(numDivider);
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(0, 24);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(368, 48);
            panel4.TabIndex = 1;
            panel4.TabStop = false;
            // 
            // lblDivider
            // 
            lblDivider.Location = new System.Drawing.Point(8, 8);
            lblDivider.Name = "lblDivider";
            lblDivider.Size = new System.Drawing.Size(112, 23);
            lblDivider.StyleSetName = "MandatoryLabel";
            lblDivider.TabIndex = 588;
            lblDivider.Text = "Divider";
            // 
            // numDivider
            // 
            numDivider.DecimalLength = 0;
            numDivider.Location = new System.Drawing.Point(128, 8);
            numDivider.Name = "numDivider";
            numDivider.RightText = "month";
            numDivider.Size = new System.Drawing.Size(202, 23);
            numDivider.TabIndex = 1;
            numDivider.Validating += numDivider_Validating;
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader3.TabIndex = 622;
            dialogSectionHeader3.Title = "Enter divider details";
            // 
            // frmAddDivider
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 343);
            Controls.Add(pnlBasicDetails);
            Motif = ValraLin.Forms.BaseDialog.MotifType.OrangePanel;
            Name = "frmAddDivider";
            Text = "Add Divider";
            Theme = ValraLin.Data.Enums.Theme.Default;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            panel4.ClientArea.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private new Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private Infragistics.Win.Misc.UltraLabel lblDivider;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDivider;
    }
}
