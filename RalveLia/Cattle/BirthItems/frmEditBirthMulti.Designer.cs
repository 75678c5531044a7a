using ValraLin.Controls;
using ValraLin.Controls.NumberEditors;

namespace RalveLia.Cattle.BirthItems
{
    partial class frmEditBirthMulti
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lblBirthLocation;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private DialogSectionHeader dialogSectionHeader5;
        private Contacts.LocationItems.LocationDropDown ddBirthLocation;
        private PaddedEditor numBirthWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Common.Controls.CheckboxEnabler chkBirthLocation;
        private Common.Controls.CheckboxEnabler chkBirthWeight;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkBirthWeight = new RalveLia.Common.Controls.CheckboxEnabler();
            this.numBirthWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkBirthLocation = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddBirthLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBirthLocation = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBirthWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBirthLocation)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 340);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(364, 340);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 340);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkBirthWeight);
            this.panel2.Controls.Add(this.chkBirthLocation);
            this.panel2.Controls.Add(this.numBirthWeight);
            this.panel2.Controls.Add(this.ultraLabel12);
            this.panel2.Controls.Add(this.ddBirthLocation);
            this.panel2.Controls.Add(this.lblBirthLocation);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 64);
            this.panel2.TabIndex = 1;
            // 
            // chkBirthWeight
            // 
            this.chkBirthWeight.Checked = true;
            this.chkBirthWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBirthWeight.Location = new System.Drawing.Point(128, 32);
            this.chkBirthWeight.Name = "chkBirthWeight";
            this.chkBirthWeight.Sibling = this.numBirthWeight;
            this.chkBirthWeight.Size = new System.Drawing.Size(16, 23);
            this.chkBirthWeight.TabIndex = 3;
            this.chkBirthWeight.TabStop = false;
            this.chkBirthWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numBirthWeight
            // 
            this.numBirthWeight.Location = new System.Drawing.Point(152, 32);
            this.numBirthWeight.Name = "numBirthWeight";
            this.numBirthWeight.RightText = "kg";
            this.numBirthWeight.Size = new System.Drawing.Size(176, 23);
            this.numBirthWeight.TabIndex = 4;
            this.numBirthWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkBirthLocation
            // 
            this.chkBirthLocation.Checked = true;
            this.chkBirthLocation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBirthLocation.Location = new System.Drawing.Point(128, 8);
            this.chkBirthLocation.Name = "chkBirthLocation";
            this.chkBirthLocation.Sibling = this.ddBirthLocation;
            this.chkBirthLocation.Size = new System.Drawing.Size(16, 23);
            this.chkBirthLocation.TabIndex = 1;
            this.chkBirthLocation.TabStop = false;
            this.chkBirthLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBirthLocation
            // 
            this.ddBirthLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.ParentLivestock;
            this.ddBirthLocation.Location = new System.Drawing.Point(152, 8);
            this.ddBirthLocation.Name = "ddBirthLocation";
            this.ddBirthLocation.Size = new System.Drawing.Size(208, 23);
            this.ddBirthLocation.TabIndex = 2;
            this.ddBirthLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBirthLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddBirthLocation_Validating);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 615;
            this.ultraLabel12.Text = "Birth Weight:";
            // 
            // lblBirthLocation
            // 
            this.lblBirthLocation.Location = new System.Drawing.Point(8, 8);
            this.lblBirthLocation.Name = "lblBirthLocation";
            this.lblBirthLocation.Size = new System.Drawing.Size(112, 23);
            this.lblBirthLocation.StyleSetName = "MandatoryLabel";
            this.lblBirthLocation.TabIndex = 603;
            this.lblBirthLocation.Text = "Birth Location:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.TabIndex = 604;
            this.ultraLabel1.Text = "Calving Result:";
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 633;
            this.dialogSectionHeader5.Title = "Birth details";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // frmEditBirthMulti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditBirthMulti";
            this.Text = "Edit Multiple Birth";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBirthWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBirthLocation)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
