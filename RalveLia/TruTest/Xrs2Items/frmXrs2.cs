/*
 * Hosts the XRS 2 reader screen: a header tile showing the stored session count and a content
 * panel that fills the rest of the form. Panels are created on demand through
 * TruTestPanelIndex.CreatePanel, cached by index in panelList and swapped in by LoadPanel. Print,
 * export and select-all are forwarded to whichever panel is current. Download, reader information
 * and erasing on the reader each need an OK from the connection dialog first. After a download or
 * data removal, ResetPanels disposes every cached panel so the sessions panel is rebuilt and the
 * count is read again. Panels raise events back to the form to start a download, refresh the count
 * or refresh colours across all cached panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Hardware.TruTest;
using RalveLia.TruTest.Xrs2Items.TabPanels;
using RalveLia.Data;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.TruTest.Xrs2.Tools;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Common.Membership;
using ValraLin.Hardware;
using HardwareDevice = ValraLin.Data.Hardware.Enums.HardwareDevice;

namespace RalveLia.TruTest.Xrs2Items {

    /// <summary>
    /// Tru-Test file reader form for XRS 2 handheld reader
    /// </summary>
    public partial class frmXrs2 : SubForm {

        /// <summary>
        /// Keyed by TruTestPanelIndex values; each panel is created once and reused until
        /// ResetPanels disposes and clears them all.
        /// </summary>
        private readonly Dictionary<int, pnlTruTest> panelList;
        /// <summary>
        /// Null until the constructor's first LoadPanel call, which is why the forwarding members
        /// below use ?.
        /// </summary>
        private pnlTruTest currentPanel;

        /// <summary>
        /// Tru-Test reader form for XRS 2 handheld reader
        /// </summary>
        /// <param name="loadArgs"></param>
        public frmXrs2(FormLoadArgs loadArgs) {
            InitializeComponent();

            picLogo.Image = ValraLin.Hardware.Logos.Normal.TruTestBlue160x67;

            btnSettings.LoadImages(ValraLin.Images.Size24x24.Normal.Options, ValraLin.Images.Size24x24.Hot.Options);
            btnDownload.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Download, RalveLia.Common.Images.Size24x24.Hot.Download);
            btnReaderInfo.LoadImages(ValraLin.Images.Size24x24.Normal.Info, ValraLin.Images.Size24x24.Hot.Info);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            // Must be created before LoadPanel, which reads and adds to this cache.
            panelList = new Dictionary<int, pnlTruTest>();

            LoadPanel(TruTestPanelIndex.Sessions);
            LoadCounts();
        }

        #region "Form Events"

        public override bool AllowPrint { get { return true; } }
        public override bool AllowExcelExport { get { return true; } }
        public override bool AllowSelectAll { get { return true; } }

        /// <summary>
        /// Does nothing if no panel has been loaded.
        /// </summary>
        public override void Print() {
            currentPanel?.Print();
        }
        public override void ExcelExport() {
            currentPanel?.ExcelExport();
        }
        public override void SelectAll() {
            currentPanel?.SelectAll();
        }

        // Called when form is closing by user and before form Dispose()
        protected override void OnClosing(CancelEventArgs e) {
            base.OnClosing(e);
            // Every cached panel saves its layout, not only the visible one, so panels shown
            // earlier keep theirs too.
            foreach (var panel in panelList) {
                panel.Value.SaveLayout();
            }
        }

        protected override void OnDispose(bool disposing) {
            foreach (var o in panelList) {
                o.Value?.Dispose();
            }
        }

        #endregion
        #region "Private Methods"

        /// <summary>
        /// Load a tabElement
        /// </summary>
        /// <param name="index">index of tabElement</param>
        private void LoadPanel(int index) {

            // remove old panel if exists
            if (currentPanel != null) {
                // The old panel is only detached, not disposed; it stays cached with its state for
                // when it is shown again.
                Controls.Remove(currentPanel);
            }

            // load new panel, create if first time
            if (!panelList.TryGetValue(index, out var newPanel)) {
                // Handlers are attached only here, at creation, so showing a cached panel again
                // does not subscribe them twice.
                newPanel = TruTestPanelIndex.CreatePanel(index);
                newPanel.RequestDataDownload += (sender, args) => DownloadData();
                newPanel.RefreshCounters += (sender, args) => LoadCounts();
                // A colour change raised by any panel makes every cached panel, the sender
                // included, refresh its action colours.
                newPanel.ActionColoursChanged += (sender, args) => panelList.Values.ToList().ForEach(item => { item.RefreshActionColours(); });
                panelList.Add(index, newPanel);
            }

            currentPanel = newPanel;

            // show
            SuspendLayout();
            Controls.Add(currentPanel);
            currentPanel.Dock = DockStyle.Fill;
            // Bringing the fill-docked panel to the front makes it dock last, so it takes only the
            // space left below mainheader and pnlTop.
            currentPanel.BringToFront();

            HighlightTab(index);

            ResumeLayout(true);
        }

        /// <summary>
        /// Get latest session count and display in header tile panel
        /// </summary>
        private void LoadCounts() {
            // The count comes from stored sessions through Xrs2SessionFactory, not from any panel.
            pnlSessions.Qty = Xrs2SessionFactory.CountAll();
        }

        private void ResetPanels() {
            // Layout is saved before Dispose so it outlives the panel; after Clear, LoadPanel
            // creates a fresh sessions panel with new handlers.
            foreach (var o in panelList) {
                o.Value.SaveLayout();
                o.Value.Dispose();
            }
            panelList.Clear();
            LoadPanel(TruTestPanelIndex.Sessions);
        }

        private void HighlightTab(int index) {
        }

        /// <summary>
        /// Download animal and weight data from reader
        /// </summary>
        private void DownloadData() {

            // Read-only users get no download at all.
            if (Authentication.IsReadOnly()) { return; }

            // Holding Shift and Control together only shows this notice here.
            if ((ModifierKeys & Keys.Shift) == Keys.Shift && (ModifierKeys & Keys.Control) == Keys.Control) {
                PhsMessageDialog.Show("Test Mode", "Download will run in test mode", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Require connection to reader
            using (var f = new frmConnect(HardwareDevice.TruTestXrs2)) {
                // Any result other than OK closes the connection dialog and stops before the
                // download form opens.
                if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return; }
            }

            using (var f = new frmDownload()) {
                f.ShowDialog();
                // Panels and count are rebuilt once the download dialog closes, whatever its
                // result.
                ResetPanels();
                LoadPanel(TruTestPanelIndex.Sessions);
                LoadCounts();
            }
        }

        #endregion
        #region "Control Events"

        private void btnDownload_Click(object sender, EventArgs e) {
            DownloadData();
        }

        private void btnReaderInfo_Click(object sender, EventArgs e) {

            if (Authentication.IsReadOnly()) { return; }

            // Require connection to reader
            using (var f = new frmConnect(HardwareDevice.TruTestXrs2)) {
                if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return; }
            }

            using (var f = new frmVersion()) {
                f.ShowDialog();
            }
        }

        private void btnSettings_Click(object sender, EventArgs e) {
            using (var f = new frmDataSettings()) {
                f.ShowDialog();
            }
        }

        private void btnClear_Click(object sender, EventArgs e) {
            using (var f = new frmClear()) {
                // Yes connects and erases on the reader without rebuilding panels; No opens
                // frmRemoveData and then rebuilds panels and count; any other result does nothing.
                var dr = f.ShowDialog();

                if (dr == System.Windows.Forms.DialogResult.Yes) {

                    // Require connection to reader
                    using (var connectF = new frmConnect(HardwareDevice.TruTestXrs2)) {
                        if (connectF.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return; }
                    }

                    using (var eraseF = new frmErase(HardwareDevice.TruTestXrs2)) {
                        eraseF.ShowDialog();
                    }
                }
                else if (dr == System.Windows.Forms.DialogResult.No) {

                    using (var removeF = new frmRemoveData()) {
                        removeF.ShowDialog();
                        ResetPanels();
                        LoadPanel(TruTestPanelIndex.Sessions);
                        LoadCounts();
                    }
                }
            }
        }

        private void pnlSessions_MouseClick(object sender, MouseEventArgs e) {
            // Returns to the sessions panel, reusing the cached instance if one exists.
            LoadPanel(TruTestPanelIndex.Sessions);
        }

        #endregion
    }
}
