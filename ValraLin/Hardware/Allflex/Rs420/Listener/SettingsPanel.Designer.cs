namespace ValraLin.Hardware.Allflex.Rs420.Listener
{
    using ValraLin.Controls;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Data.Hardware;
    using ValraLin.Validation;

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class SettingsPanel : ValidatableUserControl, DeviceListener.ISettings
    {
        #region IContainer

        private IContainer components;

        #endregion

        #region Basic Details

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private DialogSectionHeader dialogSectionHeader8;
        private Infragistics.Win.Misc.UltraLabel lblComPort;
        private SerialPortDropDown ddComPort;

        #endregion

        #region Constructor

        public SettingsPanel()
        {
            InitializeComponent();

            this.ddComPort.Port = Settings.Instance.AllflexRs420.ComPort;
        }

        #endregion

        #region DeviceListener.ISettings Members

        public System.Collections.Generic.List<ValidationItem> Validation()
        {
            this.ClearErrors();

            this.ComPort_Validation();

            return ValidationList;
        }

        public void Save()
        {
            Settings.Instance.AllflexRs420.ComPort = this.ddComPort.Port;
            Settings.Instance.Save();
        }
        #endregion

        #region Basic Details Events / Methods

        private void ddComPort_Validating(object sender, CancelEventArgs e)
        {
            this.ComPort_Validation();
        }

        private void ComPort_Validation()
        {
            this.ClearError(this.ddComPort);
            if (this.ddComPort.Empty)
            {
                AddError(ValidationMessage.MissingSelect("COM port", 0), this.ddComPort, this.lblComPort);
            }
        }

        #endregion

        #region GUI Events / Methods

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion

        #region Dispose

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance settingAppearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance settingAppearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance settingAppearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance settingAppearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance settingAppearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance settingAppearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance settingAppearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance settingAppearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance settingAppearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance settingAppearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance settingAppearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance settingAppearance18 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ddComPort = new ValraLin.Controls.DropDowns.SerialPortDropDown();
            this.lblComPort = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddComPort)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ddComPort);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblComPort);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(349, 64);
            this.pnlBasicDetails.TabIndex = 657;
            this.ddComPort.AutoSize = false;
            settingAppearance7.BackColor = System.Drawing.SystemColors.Window;
            settingAppearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddComPort.DisplayLayout.Appearance = settingAppearance7;
            this.ddComPort.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddComPort.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            settingAppearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            settingAppearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            settingAppearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            settingAppearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ddComPort.DisplayLayout.GroupByBox.Appearance = settingAppearance8;
            settingAppearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddComPort.DisplayLayout.GroupByBox.BandLabelAppearance = settingAppearance9;
            this.ddComPort.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            settingAppearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            settingAppearance10.BackColor2 = System.Drawing.SystemColors.Control;
            settingAppearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            settingAppearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddComPort.DisplayLayout.GroupByBox.PromptAppearance = settingAppearance10;
            this.ddComPort.DisplayLayout.MaxColScrollRegions = 1;
            this.ddComPort.DisplayLayout.MaxRowScrollRegions = 1;
            settingAppearance11.BackColor = System.Drawing.SystemColors.Window;
            settingAppearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddComPort.DisplayLayout.Override.ActiveCellAppearance = settingAppearance11;
            settingAppearance12.BackColor = System.Drawing.SystemColors.Highlight;
            settingAppearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddComPort.DisplayLayout.Override.ActiveRowAppearance = settingAppearance12;
            this.ddComPort.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddComPort.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            settingAppearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ddComPort.DisplayLayout.Override.CardAreaAppearance = settingAppearance13;
            settingAppearance14.BorderColor = System.Drawing.Color.Silver;
            settingAppearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddComPort.DisplayLayout.Override.CellAppearance = settingAppearance14;
            this.ddComPort.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddComPort.DisplayLayout.Override.CellPadding = 0;
            settingAppearance15.BackColor = System.Drawing.SystemColors.Control;
            settingAppearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            settingAppearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            settingAppearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            settingAppearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ddComPort.DisplayLayout.Override.GroupByRowAppearance = settingAppearance15;
            settingAppearance16.TextHAlignAsString = "Left";
            this.ddComPort.DisplayLayout.Override.HeaderAppearance = settingAppearance16;
            this.ddComPort.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddComPort.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            settingAppearance17.BackColor = System.Drawing.SystemColors.Window;
            settingAppearance17.BorderColor = System.Drawing.Color.Silver;
            this.ddComPort.DisplayLayout.Override.RowAppearance = settingAppearance17;
            this.ddComPort.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            settingAppearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddComPort.DisplayLayout.Override.TemplateAddRowAppearance = settingAppearance18;
            this.ddComPort.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddComPort.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddComPort.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddComPort.Location = new System.Drawing.Point(128, 32);
            this.ddComPort.Name = "ddComPort";
            this.ddComPort.NullText = "Select COM port";
            this.ddComPort.Size = new System.Drawing.Size(200, 23);
            this.ddComPort.TabIndex = 1;
            this.ddComPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddComPort.Validating += new System.ComponentModel.CancelEventHandler(this.ddComPort_Validating);
            // 
            // lblComPort
            // 
            this.lblComPort.Location = new System.Drawing.Point(16, 32);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(104, 23);
            this.lblComPort.StyleSetName = "OptionalLabel";
            this.lblComPort.TabIndex = 685;
            this.lblComPort.Text = "COM Port:";
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(349, 24);
            this.dialogSectionHeader8.TabIndex = 663;
            this.dialogSectionHeader8.Title = "Allflex RS420";
            // 
            // Rs420Settings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlBasicDetails);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Rs420Settings";
            this.Size = new System.Drawing.Size(349, 64);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddComPort)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
