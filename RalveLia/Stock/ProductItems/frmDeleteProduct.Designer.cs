namespace RalveLia.Stock.ProductItems
{
    partial class frmDeleteProduct
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Forms Designer Generated Code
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteProduct));
            this.pnlConfirm = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrConfirmation = new ValraLin.Controls.DialogSectionHeader();
            this.taskWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlConfirm.ClientArea.SuspendLayout();
            this.pnlConfirm.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 367);
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlConfirm
            // 
            // 
            // pnlConfirm.ClientArea
            // 
            this.pnlConfirm.ClientArea.Controls.Add(this.lblConfirmation);
            this.pnlConfirm.ClientArea.Controls.Add(this.hdrConfirmation);
            this.pnlConfirm.Location = new System.Drawing.Point(0, 48);
            this.pnlConfirm.Name = "pnlConfirm";
            this.pnlConfirm.Size = new System.Drawing.Size(368, 320);
            this.pnlConfirm.TabIndex = 678;
            // 
            // lblConfirmation
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Top";
            this.lblConfirmation.Appearance = appearance1;
            this.lblConfirmation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConfirmation.Location = new System.Drawing.Point(0, 24);
            this.lblConfirmation.Name = "lblConfirmation";
            this.lblConfirmation.Size = new System.Drawing.Size(368, 296);
            this.lblConfirmation.StyleSetName = "DialogPanelCustom";
            this.lblConfirmation.TabIndex = 0;
            this.lblConfirmation.TabStop = true;
            this.lblConfirmation.UseAppStyling = false;
            this.lblConfirmation.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblConfirmation.Value = resources.GetString("lblConfirmation.Value");
            // 
            // hdrConfirmation
            // 
            this.hdrConfirmation.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrConfirmation.Location = new System.Drawing.Point(0, 0);
            this.hdrConfirmation.Name = "hdrConfirmation";
            this.hdrConfirmation.Size = new System.Drawing.Size(368, 24);
            this.hdrConfirmation.TabIndex = 650;
            this.hdrConfirmation.Title = "Confirmation";
            // 
            // taskWorker
            // 
            this.taskWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.taskWorker_DoWork);
            this.taskWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.taskWorker_RunWorkerCompleted);
            // 
            // frmDeleteProduct
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 415);
            this.Controls.Add(this.pnlConfirm);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Blue;
            this.Name = "frmDeleteProduct";
            this.Text = "Delete";
            this.Theme = ValraLin.Data.Enums.Theme.None;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlConfirm, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlConfirm.ClientArea.ResumeLayout(false);
            this.pnlConfirm.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlConfirm;
        private ValraLin.Controls.DialogSectionHeader hdrConfirmation;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmation;
        private System.ComponentModel.BackgroundWorker taskWorker;
    }
}
