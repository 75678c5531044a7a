/*
 * Settings panel for the AWR 300 reader's COM port. The constructor copies the stored port from
 * the shared hardware settings instance into the drop-down. Validation clears earlier errors and
 * checks that a port has been chosen. Save writes the selected port back and persists the
 * settings, and it performs no check of its own.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Validation;
using ValraLin.Data;
using ValraLin.Hardware.DeviceListener;
using Appearance = Infragistics.Win.Appearance;

namespace ValraLin.Hardware.Agrident.Awr300.Listener
{
    public class SettingsPanel : ValidatableUserControl, ISettings
    {
        private System.ComponentModel.IContainer components = null;
        private UltraPanel pnlBasicDetails;
        private DialogSectionHeader dialogSectionHeader8;
        private UltraLabel lblComPort;
        private SerialPortDropDown ddComPort;
        
        public SettingsPanel()
        {
            InitializeComponent();

            // This must come after InitializeComponent, because that is where ddComPort is
            // created.
            ddComPort.Port = Data.Hardware.Settings.Instance.AgridentAwr300.ComPort;            
        }

        // MPT001: Following Validation method handles validation
        public List<ValidationItem> Validation()
        {
            // Errors are cleared first so that ValidationList holds only this pass's results.
            ClearErrors();

            ComPort_Validation();

            return ValidationList;
        }

        // MPT002: Following Save method saves settings
        public void Save()
        {
            Data.Hardware.Settings.Instance.AgridentAwr300.ComPort = ddComPort.Port;         
            Data.Hardware.Settings.Instance.Save();
        }

        private void ddComPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ComPort_Validation();
        }

        private void ComPort_Validation()
        {
            // The control's own error is cleared first, so a port chosen after a failed check
            // leaves no stale message.
            ClearError(this.ddComPort);

            if (ddComPort.Empty)
                AddError(ValidationMessage.MissingSelect("COM port"), ddComPort, lblComPort);
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            base.NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            this.pnlBasicDetails = new UltraPanel();
            this.ddComPort = new SerialPortDropDown();
            this.lblComPort = new UltraLabel();
            this.dialogSectionHeader8 = new DialogSectionHeader();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddComPort)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ddComPort);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblComPort);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.pnlBasicDetails.Dock = DockStyle.Top;
            this.pnlBasicDetails.Location = new Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new Size(349, 64);
            this.pnlBasicDetails.TabIndex = 657;
            // 
            // ddComPort
            // 
            this.ddComPort.AutoSize = false;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.ddComPort.DisplayLayout.Appearance = appearance1;
            this.ddComPort.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ddComPort.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Horizontal;
            appearance2.BorderColor = SystemColors.Window;
            this.ddComPort.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ddComPort.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ddComPort.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Elliptical;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ddComPort.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ddComPort.DisplayLayout.MaxColScrollRegions = 1;
            this.ddComPort.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ddComPort.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ddComPort.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ddComPort.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ddComPort.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ddComPort.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ddComPort.DisplayLayout.Override.CellAppearance = appearance8;
            this.ddComPort.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ddComPort.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Elliptical;
            appearance9.BorderColor = SystemColors.Window;
            this.ddComPort.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ddComPort.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ddComPort.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ddComPort.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.ddComPort.DisplayLayout.Override.RowAppearance = appearance11;
            this.ddComPort.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ddComPort.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ddComPort.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ddComPort.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ddComPort.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ddComPort.Location = new Point(128, 32);
            this.ddComPort.Name = "ddComPort";
            this.ddComPort.NullText = "Select COM port";
            this.ddComPort.Size = new Size(200, 23);
            this.ddComPort.TabIndex = 1;
            this.ddComPort.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddComPort.Validating += new System.ComponentModel.CancelEventHandler(this.ddComPort_Validating);
            // 
            // lblComPort
            // 
            this.lblComPort.Location = new Point(16, 32);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new Size(104, 23);
            this.lblComPort.StyleSetName = "OptionalLabel";
            this.lblComPort.TabIndex = 685;
            this.lblComPort.Text = "COM Port:";
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = DockStyle.Top;
            this.dialogSectionHeader8.Location = new Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new Size(349, 24);
            this.dialogSectionHeader8.TabIndex = 663;
            this.dialogSectionHeader8.Title = "Agrident AWR 300";
            // 
            // SettingsPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnlBasicDetails);
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Awr300Settings";
            this.Size = new Size(349, 64);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddComPort)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
