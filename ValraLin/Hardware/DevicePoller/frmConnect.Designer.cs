namespace ValraLin.Hardware.DevicePoller
{
    partial class frmConnect
    {
        #region Designer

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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDevice = new Infragistics.Win.Misc.UltraPanel();
            this.ddDevice = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblDevice = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlDevice.ClientArea.SuspendLayout();
            this.pnlDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDevice)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 343);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDevice);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(366, 297);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 676;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlDevice
            // 
            this.pnlDevice.ClientArea.Controls.Add(this.ddDevice);
            this.pnlDevice.ClientArea.Controls.Add(this.lblDevice);
            this.pnlDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDevice.Location = new System.Drawing.Point(0, 24);
            this.pnlDevice.Name = "pnlDevice";
            this.pnlDevice.Size = new System.Drawing.Size(366, 40);
            this.pnlDevice.TabIndex = 2;
            // 
            // ddDevice
            // 
            this.ddDevice.AutoSize = false;
            this.ddDevice.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddDevice.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddDevice.Location = new System.Drawing.Point(128, 8);
            this.ddDevice.Name = "ddDevice";
            this.ddDevice.NullText = "Select a device";
            this.ddDevice.Size = new System.Drawing.Size(200, 23);
            this.ddDevice.TabIndex = 652;
            this.ddDevice.ValueChanged += new System.EventHandler(this.ddDevice_ValueChanged);
            this.ddDevice.Validating += new System.ComponentModel.CancelEventHandler(this.ddDevice_Validating);
            // 
            // lblDevice
            // 
            this.lblDevice.Location = new System.Drawing.Point(0, 8);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(120, 23);
            this.lblDevice.StyleSetName = "MandatoryLabel";
            this.lblDevice.TabIndex = 587;
            this.lblDevice.Text = "Device:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(366, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Select device";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(184, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRect = false;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 683;
            // 
            // frmConnect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 391);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlBasicDetails);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.DarkBlue;
            this.Name = "frmConnect";
            this.SaveText = "Connect";
            this.Text = "Connect";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlDevice.ClientArea.ResumeLayout(false);
            this.pnlDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDevice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Private Members

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlDevice;
        private Infragistics.Win.Misc.UltraLabel lblDevice;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.IntDropDown ddDevice;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;

        #endregion

        #endregion
    }
}
