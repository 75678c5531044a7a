using System;
using System.Windows.Forms;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Hardware.DevicePoller;

namespace RalveLia.Cattle.ConsoleItems.Inputs
{
    /// <summary>
    /// Weight input, typed or read from a weigh head. A stable reading goes to the active animal,
    /// once; a reading taken with no active animal is held in WeightMemory for the next one.
    /// </summary>
    public class iptWeight : InputPanel
    {
        private readonly Infragistics.Win.Misc.UltraLabel lblWeight = new Infragistics.Win.Misc.UltraLabel { Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(104, 16), Text = "Weight" };
        private readonly ValraLin.Controls.NumberEditors.NumberEditor numWeight = new ValraLin.Controls.NumberEditors.NumberEditor { AutoSize = false, Location = new System.Drawing.Point(8, 24), Size = new System.Drawing.Size(104, 48), DecimalLength = 1, MaxLength = 6 };
        private readonly Poller poller = new Poller();

        public iptWeight()
        {
            panelType = InputCreator.Weight;
            Height = 72;
            numWeight.Appearance.FontData.SizeInPoints = 18F;
            numWeight.Appearance.TextHAlignAsString = "Right";
            numWeight.ValueChanged += (sender, e) => OnValueChanged(EventArgs.Empty);
            Controls.Add(lblWeight);
            Controls.Add(numWeight);
            poller.WeightRead += poller_WeightRead;
            poller.Connected += (sender, e) => ConnectionStatusChanged?.Invoke(this, EventArgs.Empty);
            poller.RunWorkerCompleted += poller_RunWorkerCompleted;
        }

        public event EventHandler ConnectionStatusChanged;

        public decimal Weight
        {
            get => numWeight.AsDecimal;
            set => numWeight.Value = value;
        }

        public decimal? WeightMemory
        {
            get => poller.Memory;
            set => poller.Memory = value;
        }

        /// <summary>
        /// Set when an animal is loaded; the next stable reading is its weight.
        /// </summary>
        public bool IsActiveAnimal { get; set; }

        public bool IsConnected => poller.IsBusy;

        public string DeviceName => poller.DeviceName;

        public void Connect()
        {
            using (var frm = new frmConnect())
                if (frm.ShowDialog() == DialogResult.OK)
                    poller.RunWorkerAsync();
        }

        public void Disconnect()
        {
            poller.Cancel();
        }

        /// <summary>
        /// Forgets the last stable reading, so the weight on the scale is taken again for the
        /// active animal.
        /// </summary>
        public void ReWeigh()
        {
            IsActiveAnimal = true;
            poller.ClearLastStableWeight();
        }

        public override void Clear()
        {
            numWeight.Value = 0M;
        }

        private void poller_WeightRead(object sender, PollerReadEventArgs e)
        {
            // Only a new stable weight counts, so an animal standing on the scale is weighed once.
            if (!e.WeightStable || e.Weight <= 0 || e.Weight == e.LastStableWeight)
                return;
            if (IsActiveAnimal)
            {
                IsActiveAnimal = false;
                Weight = e.Weight;
            }
            else
                WeightMemory = e.Weight;
        }

        private void poller_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ValraLin.Data.Logs.Error.Add(e.Error);
                ValraLin.PhsMessageDialog.Show("Connection Error", e.Error.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ConnectionStatusChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                poller.Cancel();
            base.Dispose(disposing);
        }
    }
}
