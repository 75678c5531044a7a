/*
 * Dialog for choosing the tag reader device and its settings before connecting. Changing the
 * drop-down swaps in that device's settings panel, logo and pre-check reader. Validation combines
 * the drop-down check with the panel's own validation items. Save writes the panel's settings,
 * stores the chosen device number and saves the settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.Enums;
using static ValraLin.Data.Extensions;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.Agrident.Awr300.Listener;
using ValraLin.Hardware.Allflex.Rs420.Listener;
using ValraLin.Hardware.Chainway.C71.Listener;
using ValraLin.Hardware.Fofia.Pt280.Listener;
using ValraLin.Hardware.Gallagher.Hr5.Listener;
using ValraLin.Hardware.Logos;
using ValraLin.Hardware.Renvalia.Sdl400.Listener;
using ValraLin.Hardware.TruTest.Ers.Listener;
using ValraLin.Hardware.TruTest.Xrs2.Listener;
using ValraLin.Validation;

namespace ValraLin.Hardware.DeviceListener
{
    public class frmConnect : EditForm
    {

        #region Properties

        /// <summary>
        /// Replaced on each device change, and null for device numbers without a panel.
        /// </summary>
        private ISettings pnlDeviceSettings;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlDevice;
        private Infragistics.Win.Misc.UltraLabel lblDevice;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.IntDropDown ddDevice;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private PreCheck pnlPreCheckPanel;

        #endregion

        #region Constructor

        public frmConnect()
        {
            InitializeComponent();

            SetHeader("Connect");

            ddDevice.Populate(HardwareDevice.ListenerPairs());
            // InitializeComponent has already attached ddDevice_ValueChanged, so the handler is in
            // place before this assignment.
            ddDevice.Value = Data.Hardware.Settings.Instance.Listener;
        }

        #endregion

        #region Validation

        protected override bool Validation()
        {
            // Errors are cleared first so that errors from an earlier attempt do not block this
            // one; -1 is the error group used by every call in this form.
            ClearAllErrors();

            Device_Validation();
            // With no device panel, an empty list is added, so only the drop-down check can fail.
            AddErrorRange(-1, pnlDeviceSettings?.Validation() ?? new List<ValidationItem>());

            return CheckAllValidation();
        }

        #endregion

        #region Overrides

        protected override void Save()
        {
            Status = "Saving Settings";

            // The panel saves before the single Settings.Instance.Save call below.
            pnlDeviceSettings?.Save();
            Data.Hardware.Settings.Instance.Listener = ddDevice.Value;
            Data.Hardware.Settings.Instance.Save();
        }

        #endregion

        #region Settings Panel

        private void ddDevice_ValueChanged(object sender, EventArgs e)
        {
            Status = "Retrieving Settings";
            ddDevice.CloseUp();
            // Disposing a WinForms control also removes it from its parent, so the old panel
            // leaves the layout before the new one is added.
            pnlDeviceSettings?.Dispose();

            var device = ddDevice.Value;
            // The cases must use the same device numbers as Listener.GetDevice, so the panel
            // matches the connection that is started.
            switch (ddDevice.Value)
            {
                case 7:
                    pnlDeviceSettings = new ValraLin.Hardware.Allflex.Rs420.Listener.SettingsPanel();
                    break;
                case 14:
                    pnlDeviceSettings = new ValraLin.Hardware.Agrident.Awr300.Listener.SettingsPanel();
                    break;
                case 18:
                    pnlDeviceSettings = new ValraLin.Hardware.TruTest.Xrs2.Listener.SettingsPanel();
                    break;
                case 13:
                    pnlDeviceSettings = new ValraLin.Hardware.TruTest.Ers.Listener.SettingsPanel();
                    break;
                case 11:
                    pnlDeviceSettings = new ValraLin.Hardware.Gallagher.Hr5.Listener.SettingsPanel();
                    break;
                case 17:
                    pnlDeviceSettings = new ValraLin.Hardware.Fofia.Pt280.Listener.SettingsPanel();
                    break;
                case 19:
                    pnlDeviceSettings = new ValraLin.Hardware.Chainway.C71.Listener.SettingsPanel();
                    break;
                case 0:
                    pnlDeviceSettings = new ValraLin.Hardware.Renvalia.Sdl400.Listener.SettingsPanel();
                    break;
                default:
                    pnlDeviceSettings = null;
                    break;
            }

            if (pnlDeviceSettings != null)
            {
                var control = (Control)pnlDeviceSettings;
                control.Dock = DockStyle.Top;
                pnlBasicDetails.ClientArea.Controls.Add(control);
                // Docked controls at the front of the z-order dock last. The new panel therefore
                // docks after hdrPedigree and pnlDevice and appears below them, with
                // pnlPreCheckPanel still at the bottom.
                control.BringToFront();
            }

            picLogo.Image = DeviceLogo.GetDialogBrand(device);
            // A new connection object is created each time; it is null when the device number is
            // not listed in GetDevice.
            pnlPreCheckPanel.ReaderDevice = Listener.GetDevice(device);
            Status = string.Empty;
        }

        private void ddDevice_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Device_Validation();
        }

        private void Device_Validation()
        {
            // The error is cleared before it is re-checked, so repeated validation never adds a
            // second error for the drop-down.
            ClearError(-1, ddDevice);
            if (ddDevice.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Device"), ddDevice, lblDevice);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Designer Loading

        /// <summary>
        /// Designer-built layout; pnlButtons comes from the base dialog, and the pre-check panel
        /// starts hidden.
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
            this.pnlPreCheckPanel = new ValraLin.Hardware.DeviceListener.PreCheck();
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
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPreCheckPanel);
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
            this.ddDevice.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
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
            this.picLogo.TabIndex = 684;
            // 
            // pnlPreCheckPanel
            // 
            this.pnlPreCheckPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPreCheckPanel.Location = new System.Drawing.Point(0, 216);
            this.pnlPreCheckPanel.Name = "pnlPreCheckPanel";
            this.pnlPreCheckPanel.Size = new System.Drawing.Size(366, 81);
            this.pnlPreCheckPanel.TabIndex = 648;
            this.pnlPreCheckPanel.Visible = false;
            // 
            // frmConnect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 391);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlBasicDetails);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Bottom;
            this.Name = "frmConnect";
            this.SaveText = "Connect";
            this.Text = "Connect";
            this.Theme = ValraLin.Data.Enums.Theme.UltraDark;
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

    }
}
