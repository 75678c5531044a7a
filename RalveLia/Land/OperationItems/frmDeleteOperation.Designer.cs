namespace RalveLia.Land.OperationItems
{
    partial class frmDeleteOperation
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteOperation));
            this.pnlConfirm = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.lblConfirmation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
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
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlConfirm
            // 
            // 
            // pnlConfirm.ClientArea
            // 
            this.pnlConfirm.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlConfirm.ClientArea.Controls.Add(this.lblConfirmation);
            this.pnlConfirm.Location = new System.Drawing.Point(0, 48);
            this.pnlConfirm.Name = "pnlConfirm";
            this.pnlConfirm.Size = new System.Drawing.Size(368, 320);
            this.pnlConfirm.TabIndex = 677;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 650;
            this.dialogSectionHeader3.Title = "Confirmation";
            // 
            // lblConfirmation
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblConfirmation.Appearance = appearance1;
            this.lblConfirmation.Location = new System.Drawing.Point(16, 40);
            this.lblConfirmation.Name = "lblConfirmation";
            this.lblConfirmation.Size = new System.Drawing.Size(336, 168);
            this.lblConfirmation.StyleSetName = "DialogPanelCustom";
            this.lblConfirmation.TabIndex = 0;
            this.lblConfirmation.TabStop = true;
            this.lblConfirmation.Value = resources.GetString("lblConfirmation.Value");
            // 
            // taskWorker
            // 
            this.taskWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.taskWorker_DoWork);
            this.taskWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.taskWorker_RunWorkerCompleted);
            // 
            // frmDeleteOperation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "No";
            this.ClientSize = new System.Drawing.Size(368, 415);
            this.Controls.Add(this.pnlConfirm);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Warning;
            this.Name = "frmDeleteEvent";
            this.SaveText = "Yes";
            this.Text = "Delete";
            this.Theme = ValraLin.Data.Enums.Theme.Warning;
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
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmation;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private System.ComponentModel.BackgroundWorker taskWorker;
    }
}
