/*
 * Edits the COM port and poll delay for this device. The constructor loads both values from the
 * shared hardware settings. Validation reports a missing COM port, and Save writes both values
 * back and persists the settings. The COM-port check also runs when the drop-down is validated on
 * leaving it, and key-ups from both inputs go to the base class navigation.
 */
using ValraLin.Controls;
using ValraLin.Data.Hardware;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Validation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Hardware.Agrident.Awr300.Reader
{
    public class SettingsPanel : ValidatableUserControl, ISettings
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel lblComPort;
        private DialogSectionHeader dialogSectionHeader8;
        private ValraLin.Controls.DropDowns.SerialPortDropDown ddComPort;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPollDelay;

        public SettingsPanel()
        {
            InitializeComponent();

            ddComPort.Port = ValraLin.Data.Hardware.Settings.Instance.AgridentAwr300.ComPort;
            numPollDelay.Value = ValraLin.Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
        }

        #region ISettings Support

        public List<ValidationItem> Validation()
        {
            // All errors are cleared first, so the returned list holds only what this pass finds.
            ClearErrors();
            ComPort_Validation();

            return ValidationList;
        }

        public void Save()
        {
            ValraLin.Data.Hardware.Settings.Instance.AgridentAwr300.ComPort = ddComPort.Port;
            // The editor allows no decimal places and a maximum of 1,000,000 ms, and AsInteger
            // stores its value as a whole number.
            ValraLin.Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay = numPollDelay.AsInteger;
            ValraLin.Data.Hardware.Settings.Instance.Save();
        }
        #endregion

        #region Event Handling

        private void ddComPort_Validating(object sender, CancelEventArgs e)
        {
            ComPort_Validation();
        }

        #endregion

        #region Validation Handling

        private void ComPort_Validation()
        {
            // Removes this control's earlier error first, so each run reflects only the current
            // selection.
            ClearError(ddComPort);
            if (ddComPort.Empty)
                AddError(ValidationMessage.MissingSelect("COM port"), ddComPort, lblComPort);
        }
        #endregion

        #region Navigation Handling

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Both inputs hook KeyUp here, so the base class decides how a key moves focus between
            // them.
            NavigateControl(sender, e);
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ddComPort = new ValraLin.Controls.DropDowns.SerialPortDropDown();
            this.lblComPort = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.numPollDelay = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddComPort)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel17);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.numPollDelay);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ddComPort);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblComPort);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(349, 88);
            this.pnlBasicDetails.TabIndex = 657;
            // 
            // ddComPort
            // 
            this.ddComPort.AutoSize = false;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddComPort.DisplayLayout.Appearance = appearance1;
            this.ddComPort.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddComPort.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ddComPort.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddComPort.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ddComPort.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddComPort.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ddComPort.DisplayLayout.MaxColScrollRegions = 1;
            this.ddComPort.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddComPort.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddComPort.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ddComPort.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddComPort.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ddComPort.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddComPort.DisplayLayout.Override.CellAppearance = appearance13;
            this.ddComPort.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddComPort.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ddComPort.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.ddComPort.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ddComPort.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddComPort.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.ddComPort.DisplayLayout.Override.RowAppearance = appearance18;
            this.ddComPort.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddComPort.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
            this.ddComPort.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddComPort.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddComPort.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddComPort.Location = new System.Drawing.Point(128, 32);
            this.ddComPort.Name = "ddComPort";
            this.ddComPort.NullText = "Select COM port";
            this.ddComPort.Size = new System.Drawing.Size(200, 23);
            this.ddComPort.TabIndex = 1;
            this.ddComPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddComPort.Validating += new CancelEventHandler(ddComPort_Validating);
            // 
            // lblComPort
            // 
            this.lblComPort.Location = new System.Drawing.Point(16, 32);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(104, 23);
            this.lblComPort.StyleSetName = "OptionalLabel";
            this.lblComPort.TabIndex = 665;
            this.lblComPort.Text = "COM Port:";
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(349, 24);
            this.dialogSectionHeader8.TabIndex = 663;
            this.dialogSectionHeader8.Title = "Agrident AWR100/200";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 667;
            this.ultraLabel17.Text = "Poll Delay:";
            // 
            // numPollDelay
            // 
            this.numPollDelay.DecimalLength = 0;
            this.numPollDelay.Location = new System.Drawing.Point(128, 56);
            this.numPollDelay.Maximum = new decimal(new int[] { 1000000, 0, 0, 0});
            this.numPollDelay.Name = "numPollDelay";
            this.numPollDelay.RightText = "ms";
            this.numPollDelay.Size = new System.Drawing.Size(200, 23);
            this.numPollDelay.TabIndex = 2;
            this.numPollDelay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // SettingsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlBasicDetails);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Awr300Settings";
            this.Size = new System.Drawing.Size(349, 88);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddComPort)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
