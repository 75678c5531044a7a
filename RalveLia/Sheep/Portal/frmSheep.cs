/*
 * Shows one portal panel at a time under a strip of count tiles and toolbar buttons. Panels are
 * built on demand by index through PortalPanelIndex.CreatePanel and cached in panelList, so going
 * back to a tile reuses the same instance. currentPanel tracks the docked panel and receives the
 * print, export and select-all commands. Panel events feed back into the form: RefreshCounters
 * reloads the tile counts, ActionColoursChanged refreshes every cached panel, and ResetPanels
 * disposes and rebuilds the cache. The download and clear dialogs end by resetting the panels and
 * reloading the counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using static ValraLin.Extensions;
using ValraLin.Forms;
using RalveLia.Common.Portal;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinScrollBar;

namespace RalveLia.Sheep.Portal
{
    public partial class frmSheep : SubForm
    {
        /// <summary>
        /// Cache of created panels keyed by the index given to LoadPanel (2, 3 or 4 from the
        /// tiles). The form owns these panels and disposes them in OnDispose and ResetPanels.
        /// </summary>
        private readonly Dictionary<int, pnlPortal> panelList;
        /// <summary>
        /// Null until the first LoadPanel, which is why the command overrides call it with ?.
        /// </summary>
        private pnlPortal currentPanel;

        private UltraPanel ultraPanel1;        
        private Common.Controls.ColourPanels.QtyPanel pnlNotes;
        private UltraPanel ultraPanel11;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel3;
        private Common.Controls.ColourPanels.QtyPanel pnlSpotTreatments;
        private Common.Controls.ColourPanels.QtyPanel pnlDeaths;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private RalveLia.Common.Portal.DownloadItems.DownloadChecker pnlDownloadChecker;        
        private ValraLin.Controls.Buttons.ImageButton btnUpload;
        private ValraLin.Controls.Buttons.ImageButton btnDownload;
        private ValraLin.Controls.Buttons.ImageButton btnUsers;
        protected UltraFormattedLinkLabel mainheader;

        public frmSheep(FormLoadArgs args)
        {
            InitializeComponent();
            btnUsers.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Customers, Common.Images.Size24x24.Hot.Customers);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);


            // When DatabaseType is 1, the upload and download buttons are hidden and their images
            // are never loaded.
            if (RalveLia.Data.Globals.Profile.DatabaseType == 1)
            {
                btnUpload.Visible = false;
                btnDownload.Visible = false;
            }
            else
            {
                btnUpload.LoadImages(RalveLia.Common.Images.Size24x24.Normal.UploadSymbol, Common.Images.Size24x24.Hot.UploadSymbol);
                btnDownload.LoadImages(RalveLia.Common.Images.Size24x24.Normal.DownloadSymbol, Common.Images.Size24x24.Hot.DownloadSymbol);
            }

            // Must be created before LoadPanel below, which reads and fills it.
            panelList = new Dictionary<int, pnlPortal>();


            LoadPanel(2);
            LoadCounts();
        }

        /// <summary>
        /// Print, Excel export and select all are enabled and forwarded to the current panel;
        /// layout change is disabled.
        /// </summary>
        public override bool AllowPrint
        {
            get
            {
                return true;
            }
        }

        public override bool AllowExcelExport
        {
            get
            {
                return true;
            }
        }

        public override bool AllowSelectAll
        {
            get
            {
                return true;
            }
        }

        public override bool AllowChangeLayout
        {
            get
            {
                return false;
            }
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

        /// <summary>
        /// A panel that has been switched away from is no longer in Controls, so it is disposed
        /// here from the cache rather than with the form's controls.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            foreach (var item in panelList)
            {
                item.Value?.Dispose();
            }
        }

        /// <summary>
        /// Removes the shown panel without disposing it, then reuses or creates the panel for the
        /// index. For example, clicking Deaths calls LoadPanel(3): panel 2 is removed, panel 3 is
        /// created and cached the first time, and it is reused after that.
        /// </summary>
        private void LoadPanel(int index)
        {
            if (currentPanel != null)
            {
                Controls.Remove(currentPanel);
            }

            if (!panelList.TryGetValue(index, out pnlPortal selectedPanel))
            {
                selectedPanel = PortalPanelIndex.CreatePanel(index);

                // Handlers are attached only when a panel is created, so each cached panel
                // subscribes once.
                selectedPanel.RefreshCounters += (sender, args) => LoadCounts();

                selectedPanel.ActionColoursChanged += (sender, args) =>
                {
                    // Refreshes all cached panels, not only the one shown.
                    panelList.Values.ToList().ForEach(item => item.RefreshActionColours());
                };

                // The panel raising this event is among those disposed by ResetPanels.
                selectedPanel.ResetPanels += (sender, args) => ResetPanels();

                selectedPanel.NavigatorCall += (sender, item) => Navigate(item);

                panelList.Add(index, selectedPanel);
            }

            currentPanel = selectedPanel;

            // BringToFront puts the panel at the front of the z-order, so it docks last and Fill
            // takes the space left below the header and tile strip.
            SuspendLayout();
            Controls.Add(currentPanel);
            currentPanel.Dock = DockStyle.Fill;
            currentPanel.BringToFront();
            ResumeLayout(true);
        }
                        
        /// <summary>
        /// One connection is opened around the three count loads and closed by the using block.
        /// </summary>
        private void LoadCounts()
        {
            using (var cn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                cn.Open();

                this.pnlSpotTreatments.Qty = Data.Portal.PortalSheepSpotTreatmentFactory.LoadCount();
                this.pnlDeaths.Qty = Data.Portal.PortalSheepDeathFactory.LoadCount();
                this.pnlNotes.Qty = Data.Portal.PortalSheepNoteFactory.LoadCount();
            }
        }

        /// <summary>
        /// Whichever panel was shown, the user lands back on panel 2. currentPanel still points at
        /// a disposed panel until LoadPanel removes it from Controls.
        /// </summary>
        private void ResetPanels()
        {
            foreach (var item in panelList)
            {
                item.Value.Dispose();
            }

            panelList.Clear();
            LoadPanel(2);
        }

        /// <summary>
        /// Returns silently when AllowPortal is false. After the dialog closes, whatever its
        /// outcome, the panels, counts and checker are all refreshed.
        /// </summary>
        private void DownloadData()
        {
            if (RalveLia.Data.Settings.Application.AllowPortal == false)
            {
                return;
            }

            using (var form = new RalveLia.Common.Portal.DownloadItems.frmHubDownload())
            {                
                form.ShowDialog();
                ResetPanels();
                LoadCounts();
                pnlDownloadChecker.Reset();
            }
        }

        /// <summary>
        /// Raised by the download checker tile; it takes the same path as the download button.
        /// </summary>
        private void pnlDownloadChecker_DownloadData(object sender, EventArgs e)
        {
            this.DownloadData();
        }

        private void pnlSpotTreatments_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LoadPanel(2);
        }

        private void pnlDeaths_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LoadPanel(3);
        }

        private void pnlNotes_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LoadPanel(4);
        }

        /// <summary>
        /// Unlike download, uploading leaves the panels and counts as they are.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (RalveLia.Data.Settings.Application.AllowPortal == false)
            {
                return;
            }
            using (var form = new RalveLia.Common.Portal.UploadItems.frmWebUpload())
            {
                form.ShowDialog();
            }

        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            this.DownloadData();
        }

        private void btnUsers_Click(object sender, EventArgs e)
        {
            if (RalveLia.Data.Settings.Application.AllowPortal == false)
            {
                return;
            }

            using (var dialog = new RalveLia.Common.Portal.WebUserItems.frmWebUsers())
            {
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Panels and counts are rebuilt only when the clear form reports Complete; otherwise
        /// nothing changes.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            using (frmClear form = new frmClear())
            {
                form.ShowDialog();

                if (form.Complete)
                {
                    ResetPanels();
                    LoadCounts();
                }
            }
        }
    }
}
