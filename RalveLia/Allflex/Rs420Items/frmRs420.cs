using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls.Buttons;
using ValraLin.Forms;
using ValraLin.Hardware.DeviceReader;
using ReaderTypes = ValraLin.Data.Hardware.Enums.HardwareDevice;
using RalveLia.Common;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Common.Membership;
using RalveLia.Data.Hardware.Allflex;
using RalveLia.Allflex.Rs420Items.TabPanels;

namespace RalveLia.Allflex.Rs420Items
{
    /// <summary>
    /// The Allflex RS420 screen of the Hardware section, as frmSdl400: downloads the reader's
    /// sessions, shows them, and clears the reader or the downloaded data.
    /// </summary>
    public class frmRs420 : SubForm
    {
        private readonly Dictionary<int, pnlAllflex> panelList = new Dictionary<int, pnlAllflex>();
        private readonly QtyPanel pnlSessions = new QtyPanel { Description = "Sessions", Dock = DockStyle.Left, Width = 104, Cursor = Cursors.Hand, BackColourZero = System.Drawing.Color.FromArgb(0, 133, 62), BackColourNonZero = System.Drawing.Color.FromArgb(0, 133, 62) };

        private pnlAllflex currentPanel;

        public override bool AllowPrint => true;

        public override bool AllowExcelExport => true;

        public override bool AllowSelectAll => true;

        public frmRs420(FormLoadArgs loadArgs)
            : base()
        {
            Text = "Allflex RS420";
            var toolbar = new UltraPanel { Dock = DockStyle.Top, Height = 86 };
            toolbar.ClientArea.Controls.Add(pnlSessions);
            AddButton(toolbar, "Clear Data", ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear, btnClear_Click);
            AddButton(toolbar, "Download Data from Reader", Common.Images.Size24x24.Normal.Download, Common.Images.Size24x24.Hot.Download, (sender, e) => DownloadData());
            Controls.Add(toolbar);
            pnlSessions.MouseClick += (sender, e) => LoadPanel(AllflexPanelIndex.Sessions);

            LoadPanel(AllflexPanelIndex.Sessions);
            LoadCounts();
        }

        private static void AddButton(UltraPanel toolbar, string toolTip, System.Drawing.Image normal, System.Drawing.Image hot, EventHandler click)
        {
            var button = new ImageButton { Dock = DockStyle.Right, Size = new System.Drawing.Size(36, 28), ImageSize = new System.Drawing.Size(24, 24), StyleSetName = "ListingHeader" };
            button.LoadImages(normal, hot);
            new ToolTip().SetToolTip(button, toolTip);
            button.Click += click;
            toolbar.ClientArea.Controls.Add(button);
        }

        public override void Print() => currentPanel?.Print();

        public override void ExcelExport() => currentPanel?.ExcelExport();

        public override void SelectAll() => currentPanel?.SelectAll();

        protected override void OnDispose(bool disposing)
        {
            // Cached panels not shown are not in Controls, so each is disposed here.
            foreach (KeyValuePair<int, pnlAllflex> kvp in panelList)
                kvp.Value?.Dispose();
        }

        private void LoadPanel(int index)
        {
            if (currentPanel != null)
                Controls.Remove(currentPanel);

            // Panels are made once per index and then reused.
            if (!panelList.TryGetValue(index, out pnlAllflex tempPanel))
            {
                tempPanel = AllflexPanelIndex.CreatePanel(index);
                tempPanel.RequestDataDownload += (sender, args) => DownloadData();
                tempPanel.RefreshCounters += (sender, args) => LoadCounts();
                panelList.Add(index, tempPanel);
            }

            currentPanel = tempPanel;
            SuspendLayout();
            Controls.Add(currentPanel);
            currentPanel.Dock = DockStyle.Fill;
            currentPanel.BringToFront();
            ResumeLayout();
        }

        private void LoadCounts()
        {
            pnlSessions.Qty = AllflexRs420GroupFactory.CountAll();
        }

        /// <summary>The panels show the data before the change, so all are made again.</summary>
        private void ResetPanels()
        {
            foreach (KeyValuePair<int, pnlAllflex> kvp in panelList)
                kvp.Value.Dispose();
            panelList.Clear();
            currentPanel = null;
            LoadPanel(AllflexPanelIndex.Sessions);
            LoadCounts();
        }

        private static bool Connect()
        {
            // The connect dialog sets the reader's serial port; it must end with OK.
            using (var connect = new frmConnect(ReaderTypes.Allflex))
                return connect.ShowDialog() == DialogResult.OK;
        }

        private void DownloadData()
        {
            if (Authentication.IsReadOnly() || !Connect())
                return;

            using (var download = new frmDownload())
                download.ShowDialog();
            ResetPanels();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            using (var clear = new frmClear())
            {
                // Yes erases the reader's memory, after a connection; No removes the downloaded data.
                DialogResult result = clear.ShowDialog();
                if (result == DialogResult.Yes)
                {
                    if (!Connect())
                        return;
                    using (var erase = new frmErase(ReaderTypes.Allflex))
                        erase.ShowDialog();
                }
                else if (result == DialogResult.No)
                {
                    using (var removeData = new frmRemoveData())
                        removeData.ShowDialog();
                    ResetPanels();
                }
            }
        }
    }
}
