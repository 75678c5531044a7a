/*
 * Connection dialog for one device: it hosts the device's own settings panel when Reader supplies
 * one, validates and saves through it on Save, and hands the reader to the pre-check panel once
 * shown.
 */
using System;
using System.Collections.Generic;
using ValraLin.Data.Hardware;
using Enums = ValraLin.Data.Hardware.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.Logos;
using ValraLin.Validation;

namespace ValraLin.Hardware.DeviceReader
{
    public partial class frmConnect : EditForm
    {
        private readonly ISettings pnlReaderSettings;
        private readonly int device;

        public frmConnect(int device)
        {
            InitializeComponent();

            this.device = device;

            SetHeader("Connect");

            pnlReaderSettings = Reader.GetSettingsPanel(device);

            // Devices without settings get no panel, and the null-conditional calls below then
            // skip validation and saving.
            if (pnlReaderSettings != null)
            {
                var pnlSettings = pnlReaderSettings as System.Windows.Forms.Control;
                pnlSettings.Dock = System.Windows.Forms.DockStyle.Top;
                pnlBasicDetails.ClientArea.Controls.Add(pnlSettings);
                ActiveControl = pnlSettings;
            }

            picLogo.Image = DeviceLogo.GetDialogBrand(device);
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            // A missing panel contributes an empty list rather than null.
            AddErrorRange(-1, pnlReaderSettings?.Validation() ?? new List<ValidationItem>());

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Settings";
            pnlReaderSettings?.Save();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = Enums.HardwareDevice.ToString(device);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The pre-check panel receives its reader only once the dialog is on screen.
            pnlPreCheckPanel.ReaderDevice = Reader.GetReader(device);
        }
    }
}
