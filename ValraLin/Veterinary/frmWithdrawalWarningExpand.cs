/*
 * A modal dialog that shows one withdrawal note at full size. The medicine name is the header, the
 * species is the section title, and the note text fills the panel below.
 */
using System.Windows.Forms;

namespace ValraLin.Veterinary
{
    public class frmWithdrawalWarningExpand : ValraLin.Forms.EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlMessages;
        private ValraLin.Controls.DialogSectionHeader hdrSpecies;
        private System.Windows.Forms.Label lblMessage;

        public frmWithdrawalWarningExpand(string medicineName, string species, string message)
        {
            // Runs before the assignments below, which replace the designer placeholders "Details"
            // and "label3".
            InitializeComponent();
            this.SetHeader(medicineName);
            hdrSpecies.Title = species;
            this.lblMessage.Text = message;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlMessages = new Infragistics.Win.Misc.UltraPanel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.hdrSpecies = new ValraLin.Controls.DialogSectionHeader();
            ((System.Windows.Forms.Control)this.pnlButtons.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)this.pnlButtons).SuspendLayout();
            ((System.Windows.Forms.Control)this.pnlMessages.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)this.pnlMessages).SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            ((System.Windows.Forms.Control)this.pnlButtons).Location = new System.Drawing.Point(0, 336);
            ((System.Windows.Forms.Control)this.pnlButtons).Size = new System.Drawing.Size(496, 48);
            ((Infragistics.Win.UltraControlBase)this.pnlButtons).StyleSetName = "PrintScreen";
            // 
            // pnlMessages.ClientArea
            // 
            ((System.Windows.Forms.Control)this.pnlMessages.ClientArea).Controls.Add((System.Windows.Forms.Control)this.lblMessage);
            ((System.Windows.Forms.Control)this.pnlMessages.ClientArea).Controls.Add((System.Windows.Forms.Control)this.hdrSpecies);
            // 
            // pnlMessages
            // 
            ((System.Windows.Forms.Control)this.pnlMessages).Location = new System.Drawing.Point(0, 48);
            ((System.Windows.Forms.Control)this.pnlMessages).Name = "pnlMessages";
            ((System.Windows.Forms.Control)this.pnlMessages).Size = new System.Drawing.Size(496, 288);
            ((System.Windows.Forms.Control)this.pnlMessages).TabIndex = 678;
            ((Infragistics.Win.UltraControlBase)this.pnlMessages).UseAppStyling = false;
            ((Infragistics.Win.UltraControlBase)this.pnlMessages).UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblMessage
            // 
            this.lblMessage.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(0, 24);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(8);
            this.lblMessage.Size = new System.Drawing.Size(496, 264);
            this.lblMessage.TabIndex = 663;
            this.lblMessage.Text = "label3";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // hdrSpecies
            // 
            this.hdrSpecies.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrSpecies.Location = new System.Drawing.Point(0, 0);
            this.hdrSpecies.Name = "hdrSpecies";
            this.hdrSpecies.Size = new System.Drawing.Size(496, 24);
            this.hdrSpecies.TabIndex = 655;
            this.hdrSpecies.Title = "Details";
            // 
            // frmWithdrawalWarningExpand
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(496, 384);
            this.Controls.Add((System.Windows.Forms.Control)this.pnlMessages);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "frmWithdrawalWarningExpand";
            this.SaveText = "";
            this.Text = "Medicines Withdrawal";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.pnlButtons, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.pnlMessages, 0);
            ((System.Windows.Forms.Control)this.pnlButtons.ClientArea).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.pnlButtons).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.pnlMessages.ClientArea).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.pnlMessages).ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
