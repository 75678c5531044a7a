/*
 * The form shows one content panel at a time under a header that holds a sessions counter and
 * buttons for download, reader information and clearing. Panels are created on first use by index,
 * cached in panelList and wired so they can ask the form to download data or refresh the counter.
 * Print, Excel export and select-all are passed to whichever panel is current. After a download or
 * a data removal, every cached panel is disposed, the sessions panel is rebuilt and the count is
 * read again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Forms;
using ValraLin.Hardware.DeviceReader;
using ReaderTypes = ValraLin.Data.Hardware.Enums.HardwareDevice;
using RalveLia.Common;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Common.Membership;
using RalveLia.Data.Hardware.Renvalia;
using RalveLia.Renvalia.Sdl400Items.TabPanels;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Hardware.Renvalia.Sdl400.Tools;
using Images = ValraLin.Images;

namespace RalveLia.Renvalia.Sdl400Items
{
    public partial class frmSdl400 : SubForm
    {
        /// <summary>
        /// Panels by index; each is created once by LoadPanel and kept until ResetPanels clears the
        /// cache or the form is disposed.
        /// </summary>
        private readonly Dictionary<int, pnlRenvalia> panelList;

        /// <summary>
        /// Panel now docked in the form; it is null only until the constructor's first LoadPanel
        /// call.
        /// </summary>
        private pnlRenvalia currentPanel;

        public override bool AllowPrint => true;

        public override bool AllowExcelExport => true;

        public override bool AllowSelectAll => true;

        public frmSdl400(FormLoadArgs loadArgs)
            : base()
        {
            // Must run before the lines below, which use the buttons and pnlSessions that it
            // creates.
            InitializeComponent();

            btnDownload.LoadImages(Common.Images.Size24x24.Normal.Download, Common.Images.Size24x24.Hot.Download);
            btnReaderInfo.LoadImages(Images.Size24x24.Normal.Info, Images.Size24x24.Hot.Info);
            btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);

            panelList = new Dictionary<int, pnlRenvalia>();
            LoadPanel(RenvaliaPanelIndex.Sessions);
            LoadCounts();
        }

        public override void Print()
        {
            currentPanel?.Print();
        }

        public override void ExcelExport()
        {
            currentPanel?.ExcelExport();
        }

        public override void SelectAll()
        {
            currentPanel?.SelectAll();
        }

        protected override void OnDispose(bool disposing)
        {
            // Disposes every cached panel, including those not on screen, because a panel removed
            // from Controls is not disposed along with the form's controls.
            foreach (KeyValuePair<int, pnlRenvalia> kvp in panelList)
            {
                kvp.Value?.Dispose();
            }
        }

        private void LoadPanel(int index)
        {
            // The old panel is only removed, not disposed, so it stays cached and can be shown
            // again as it was.
            if (currentPanel != null)
            {
                this.Controls.Remove(currentPanel);
            }

            // Events are hooked only when a panel is first created, so a cached panel that is
            // shown again never gets its handlers added twice.
            if (!panelList.TryGetValue(index, out pnlRenvalia tempPanel))
            {
                tempPanel = RenvaliaPanelIndex.CreatePanel(index);
                tempPanel.RequestDataDownload += (sender, args) => DownloadData();
                tempPanel.RefreshCounters += (sender, args) => LoadCounts();
                panelList.Add(index, tempPanel);
            }

            currentPanel = tempPanel;

            SuspendLayout();
            Controls.Add(currentPanel);
            currentPanel.Dock = DockStyle.Fill;
            // BringToFront puts the panel last in docking order, so its Fill takes only the space
            // left below the header and ultraPanel4.
            currentPanel.BringToFront();
            ResumeLayout();
        }

        private void LoadCounts()
        {
            pnlSessions.Qty = RenvaliaSdl400GroupFactory.CountAll();
        }

        private void ResetPanels()
        {
            // Drops every cached panel so the next LoadPanel builds fresh ones that read the data
            // again.
            foreach (KeyValuePair<int, pnlRenvalia> kvp in panelList)
            {
                kvp.Value.Dispose();
            }

            panelList.Clear();
            LoadPanel(RenvaliaPanelIndex.Sessions);
        }

        private void DownloadData()
        {
            // Read-only users get no download; the method returns before any dialog opens.
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (frmConnect connect = new frmConnect(ReaderTypes.Renvalia))
            {
                // Any result other than OK from the connect dialog ends the method without
                // downloading.
                if (connect.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            using (frmDownload download = new frmDownload())
            {
                download.ShowDialog();
                ResetPanels();
                LoadPanel(RenvaliaPanelIndex.Sessions);
                LoadCounts();
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            DownloadData();
        }

        private void btnReaderInfo_Click(object sender, EventArgs e)
        {
            using (frmConnect connect = new frmConnect(ReaderTypes.Renvalia))
            {
                if (connect.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            using (frmVersion version = new frmVersion())
            {
                version.ShowDialog();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            using (frmClear clear = new frmClear())
            {
                // Yes connects to the reader and opens the erase dialog; No opens frmRemoveData
                // and then rebuilds the panels and count as a download does; any other result does
                // nothing.
                DialogResult result = clear.ShowDialog();

                if (result == DialogResult.Yes)
                {
                    using (frmConnect connect = new frmConnect(ReaderTypes.Renvalia))
                    {
                        if (connect.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }

                    using (frmErase erase = new frmErase(ReaderTypes.Renvalia))
                    {
                        erase.ShowDialog();
                    }
                }
                else if (result == DialogResult.No)
                {
                    using (frmRemoveData removeData = new frmRemoveData())
                    {
                        removeData.ShowDialog();
                        ResetPanels();
                        LoadPanel(RenvaliaPanelIndex.Sessions);
                        LoadCounts();
                    }
                }
            }
        }

        private void pnlSessions_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the counter returns to the cached sessions panel rather than creating a new
            // one.
            LoadPanel(RenvaliaPanelIndex.Sessions);
        }
    }
}
