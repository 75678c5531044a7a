namespace RalveLia.Common.Cattle.AnimalItems
{
    using ValraLin.Controls;
    using Infragistics.Win.Misc;

    partial class frmFindAnimalSettings
    {
        #region Designer generated code
        private System.ComponentModel.IContainer components;

        private UltraPanel pnlBasicDetails;
        private UltraPanel panel2;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoSelect;
        private Infragistics.Win.Misc.UltraLabel infoAutoSelect;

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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFindAnimalSettings));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.chkAutoSelect = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.infoAutoSelect = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(360, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(360, 264);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel2
            // 
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.infoAutoSelect);
            this.panel2.ClientArea.Controls.Add(this.chkAutoSelect);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 40);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // chkAutoSelect
            // 
            this.chkAutoSelect.Location = new System.Drawing.Point(128, 8);
            this.chkAutoSelect.Name = "chkAutoSelect";
            this.chkAutoSelect.Size = new System.Drawing.Size(16, 23);
            this.chkAutoSelect.TabIndex = 11;
            this.chkAutoSelect.KeyUp += OnNavigateControl;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 656;
            this.ultraLabel5.Text = "Auto Select:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(360, 24);
            this.dialogSectionHeader3.TabIndex = 623;
            this.dialogSectionHeader3.Title = "Find animal settings";
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 24);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 2;
            // 
            // infoAutoSelect
            // 
            this.infoAutoSelect.Location = new System.Drawing.Point(328, 8);
            this.infoAutoSelect.Name = "infoAutoSelect";
            this.infoAutoSelect.Size = new System.Drawing.Size(24, 24);
            this.infoAutoSelect.StyleSetName = "InfoToolTip";
            this.infoAutoSelect.TabIndex = 665;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            this.InfoToolTipManager.SetUltraToolTip(this.infoAutoSelect, ultraToolTipInfo1);
            // 
            // frmFindAnimalSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(360, 359);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmFindAnimalSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Bovine;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
