using System.Windows.Forms;
using RalveLia.Contacts.PersonItems;
using ValraLin.Controls;

namespace RalveLia.Cattle.MovementItems
{
    public partial class frmAddMovementSettings
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private PersonDropDown ddHaulier;
        private DialogSectionHeader dialogSectionHeader1;
        private DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCalvesAtFoot;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private HaulierPrompt lblHaulier;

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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblHaulier = new HaulierPrompt();
            this.ddHaulier = new PersonDropDown();
            this.dialogSectionHeader3 = new DialogSectionHeader();
            this.dialogSectionHeader1 = new DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.numCalvesAtFoot = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 391);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
            this.ultraPanel1.Dock = DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 152);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 64);
            this.ultraPanel1.TabIndex = 3;
            this.ultraPanel1.TabStop = false;
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(8, 8);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(112, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 592;
            this.lblDateOfBirth.Text = "Notes Page:";
            // 
            // chkPageNotes
            // 
            this.chkPageNotes.Location = new System.Drawing.Point(128, 8);
            this.chkPageNotes.Name = "chkPageNotes";
            this.chkPageNotes.Size = new System.Drawing.Size(16, 23);
            this.chkPageNotes.TabIndex = 2;
            this.chkPageNotes.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // panel2
            // 
            this.panel2.ClientArea.Controls.Add(this.lblHaulier);
            this.panel2.ClientArea.Controls.Add(this.ddHaulier);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 40);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 8);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "OptionalLabel";
            this.lblHaulier.TabIndex = 668;
            this.lblHaulier.Text = "Haulier:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 8);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(216, 23);
            this.ddHaulier.TabIndex = 2;
            this.ddHaulier.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 672;
            this.dialogSectionHeader3.Title = "Movement settings";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 128);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 673;
            this.dialogSectionHeader1.Title = "Wizard pages";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.numCalvesAtFoot);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel22);
            this.ultraPanel2.Dock = DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel2.TabIndex = 2;
            this.ultraPanel2.TabStop = false;
            // 
            // numCalvesAtFoot
            // 
            this.numCalvesAtFoot.DecimalLength = 0;
            this.numCalvesAtFoot.Location = new System.Drawing.Point(128, 8);
            this.numCalvesAtFoot.Name = "numCalvesAtFoot";
            this.numCalvesAtFoot.RightText = "month";
            this.numCalvesAtFoot.Size = new System.Drawing.Size(184, 23);
            this.numCalvesAtFoot.TabIndex = 1;
            this.numCalvesAtFoot.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 620;
            this.ultraLabel22.Text = "Max Calf Age:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 680;
            this.dialogSectionHeader2.Title = "Calf settings";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 344);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // frmAddMovementSettings
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 439);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddMovementSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Configuration;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
