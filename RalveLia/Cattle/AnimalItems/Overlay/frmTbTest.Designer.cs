namespace RalveLia.Cattle.AnimalItems.Overlay
{
    public class frmTbTest : ValraLin.Forms.EditForm
    {

        #region "Form Code" 

        public frmTbTest()
        {
			InitializeComponent();

            SetHeader("Pre-Movement TB Test");

            clrValid.Color = Data.Settings.Cattle.Overlay.TbTestColour;
            clrExpiring.Color = Data.Settings.Cattle.Overlay.TbTestExpiringColour;

            numDays.Value = Data.Settings.Cattle.Overlay.TbTestExpiringDays;

            ActiveControl = clrValid;
        }

        protected override void Save()
        {
            Data.Settings.Cattle.Overlay.TbTestColour = clrValid.Color;
            Data.Settings.Cattle.Overlay.TbTestExpiringColour = clrExpiring.Color;
            Data.Settings.Cattle.Overlay.TbTestExpiringDays = numDays.AsInteger;

            Data.Settings.Cattle.Save();
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        #region "Dispose"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Windows Form Designer generated code"
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private Infragistics.Win.Misc.UltraLabel lblColour;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrValid;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrExpiring;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.NumberEditors.NumberEditor numDays;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;


        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.clrValid = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblColour = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.clrExpiring = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numDays = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrExpiring)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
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
            // panel4.ClientArea
            // 
            this.panel4.ClientArea.Controls.Add(this.clrExpiring);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel4.ClientArea.Controls.Add(this.clrValid);
            this.panel4.ClientArea.Controls.Add(this.lblColour);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 64);
            this.panel4.TabIndex = 1;
            this.panel4.TabStop = false;
            // 
            // clrValid
            // 
            this.clrValid.AutoSize = false;
            this.clrValid.Color = System.Drawing.Color.White;
            this.clrValid.DefaultColor = System.Drawing.Color.White;
            this.clrValid.Location = new System.Drawing.Point(128, 8);
            this.clrValid.Name = "clrValid";
            this.clrValid.Size = new System.Drawing.Size(200, 23);
            this.clrValid.TabIndex = 1;
            this.clrValid.Text = "Control";
            this.clrValid.KeyUp += this.OnNavigateControl;
            // 
            // lblColour
            // 
            this.lblColour.Location = new System.Drawing.Point(0, 8);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(120, 23);
            this.lblColour.StyleSetName = "MandatoryLabel";
            this.lblColour.TabIndex = 588;
            this.lblColour.Text = "Valid Colour:";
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
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 588;
            this.ultraLabel1.Text = "Expiring Colour:";
            // 
            // clrExpiring
            // 
            this.clrExpiring.AutoSize = false;
            this.clrExpiring.Color = System.Drawing.Color.White;
            this.clrExpiring.DefaultColor = System.Drawing.Color.White;
            this.clrExpiring.Location = new System.Drawing.Point(128, 32);
            this.clrExpiring.Name = "clrExpiring";
            this.clrExpiring.Size = new System.Drawing.Size(200, 23);
            this.clrExpiring.TabIndex = 2;
            this.clrExpiring.Text = "Control";
            this.clrExpiring.KeyUp += this.OnNavigateControl;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.numDays);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(192, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(168, 23);
            this.ultraLabel3.TabIndex = 629;
            this.ultraLabel3.Text = "days before test expiry";
            // 
            // numDays
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numDays.Appearance = appearance1;
            this.numDays.AsDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDays.AutoSize = false;
            this.numDays.Location = new System.Drawing.Point(144, 8);
            this.numDays.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numDays.MaxLength = 3;
            this.numDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDays.Name = "numDays";
            this.numDays.Size = new System.Drawing.Size(46, 23);
            this.numDays.TabIndex = 1;
            this.numDays.KeyUp += this.OnNavigateControl;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel2.TabIndex = 626;
            this.ultraLabel2.Text = "TB Test expiring when ";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 630;
            this.dialogSectionHeader1.Title = "Criteria settings";
            // 
            // frmTbTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmTbTest";
            this.SaveText = "OK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Overlay Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Visual;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrExpiring)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
