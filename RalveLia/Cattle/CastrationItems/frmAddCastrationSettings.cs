/*
 * Edits the business's cattle castration defaults: whether steer calves are allowed, and the steer
 * age in months. The constructor loads both values from the shared business details. The checkbox
 * handler shows or hides the steer-age panel. Save writes both values back and persists them with
 * SaveCattle.
 */
namespace RalveLia.Cattle.CastrationItems
{
    using ValraLin.Forms;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using ValraLin.Controls;
    using Infragistics.Win.UltraWinEditors;
    using ValraLin.Controls.NumberEditors;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Data.Enums;

    public class frmAddCastrationSettings : EditForm
    {
        // Methods
        public frmAddCastrationSettings()
        {
            this.InitializeComponent();
            this.SetHeader("Add Castration");
            // The designer leaves the checkbox checked, so setting it here raises CheckedChanged
            // only when the stored value is false, and that hides the steer panel to match.
            this.chkAllowSteerCalf.Checked = RalveLia.Data.Globals.BusinessDetails.Cattle.CastrationAllowSteerCalf;
            this.numSteerAge.Value = RalveLia.Data.Globals.BusinessDetails.Cattle.CastrationSteerAge;
            this.ActiveControl = this.chkAllowSteerCalf;
        }

        private void chkAllowSteerCalf_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlSteerCalves.Visible = this.chkAllowSteerCalf.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            pnlSteerCalves = new Infragistics.Win.Misc.UltraPanel();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            numSteerAge = new ValraLin.Controls.NumberEditors.PaddedEditor();
            panel2 = new Infragistics.Win.Misc.UltraPanel();
            chkAllowSteerCalf = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            lblSex = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            pnlSteerCalves.ClientArea.SuspendLayout();
            pnlSteerCalves.SuspendLayout();
            panel2.ClientArea.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)chkAllowSteerCalf).BeginInit();
            ((ISupportInitialize)ddHerd).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 367);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlSteerCalves);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 320);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlSteerCalves
            // 
            this.pnlSteerCalves.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSteerCalves.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlSteerCalves.ClientArea.Controls.Add(this.numSteerAge);
            this.pnlSteerCalves.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSteerCalves.Location = new System.Drawing.Point(0, 64);
            this.pnlSteerCalves.Name = "pnlSteerCalves";
            this.pnlSteerCalves.Size = new System.Drawing.Size(352, 80);
            this.pnlSteerCalves.TabIndex = 2;
            this.pnlSteerCalves.TabStop = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 625;
            this.dialogSectionHeader1.Title = "Steer Calves";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 592;
            this.ultraLabel1.Text = "Steer Age:";
            // 
            // numSteerAge
            // 
            this.numSteerAge.BackColor = System.Drawing.Color.White;
            this.numSteerAge.DecimalLength = 0;
            this.numSteerAge.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSteerAge.Location = new System.Drawing.Point(128, 32);
            this.numSteerAge.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numSteerAge.Name = "numSteerAge";
            this.numSteerAge.RightText = "month";
            this.numSteerAge.Size = new System.Drawing.Size(192, 23);
            this.numSteerAge.TabIndex = 1;
            this.numSteerAge.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // panel2
            // 
            this.panel2.ClientArea.Controls.Add(this.chkAllowSteerCalf);
            this.panel2.ClientArea.Controls.Add(this.lblSex);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 40);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // chkAllowSteerCalf
            // 
            this.chkAllowSteerCalf.Checked = true;
            this.chkAllowSteerCalf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllowSteerCalf.Location = new System.Drawing.Point(128, 8);
            this.chkAllowSteerCalf.Name = "chkAllowSteerCalf";
            this.chkAllowSteerCalf.Size = new System.Drawing.Size(16, 23);
            this.chkAllowSteerCalf.TabIndex = 1;
            this.chkAllowSteerCalf.CheckedChanged += new System.EventHandler(this.chkAllowSteerCalf_CheckedChanged);
            this.chkAllowSteerCalf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(0, 8);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(120, 23);
            this.lblSex.StyleSetName = "OptionalLabel";
            this.lblSex.TabIndex = 639;
            this.lblSex.Text = "Allow Steer Calf:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 623;
            this.dialogSectionHeader3.Title = "Castration defaults";
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 24);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 2;
            // 
            // frmAddCastrationSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 415);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddCastrationSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.CrushCage;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlSteerCalves.ClientArea.ResumeLayout(false);
            this.pnlSteerCalves.ResumeLayout(false);
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)chkAllowSteerCalf).EndInit();
            ((ISupportInitialize)ddHerd).EndInit();
            ResumeLayout(false);

        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        protected override void Save()
        {
            this.Status = "Saving Settings";
            RalveLia.Data.Globals.BusinessDetails.Cattle.CastrationAllowSteerCalf = this.chkAllowSteerCalf.Checked;
            // The editor has DecimalLength 0, so only whole months are entered, and the value is
            // stored as an integer.
            RalveLia.Data.Globals.BusinessDetails.Cattle.CastrationSteerAge = this.numSteerAge.AsInteger;
            // Both settings are assigned before this call, so one SaveCattle persists them
            // together.
            RalveLia.Data.Globals.BusinessDetails.SaveCattle();
        }

        // Fields

        private UltraPanel pnlBasicDetails;
        private UltraPanel panel2;
        private MemoryDropDown ddHerd;
        private UltraPanel pnlSteerCalves;
        private UltraLabel lblSex;
        private DialogSectionHeader dialogSectionHeader3;
        private UltraLabel ultraLabel1;
        private DialogSectionHeader dialogSectionHeader1;
        private PaddedEditor numSteerAge;
        private UltraCheckEditor chkAllowSteerCalf;
        private IContainer components;
    }
}
