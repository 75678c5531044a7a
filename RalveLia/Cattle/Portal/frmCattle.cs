/*
 * Shows a strip of nine count tiles above one list panel for the cattle portal, and swaps the list
 * panel by integer index. Tile clicks and the alerts button call LoadPanel, which creates each
 * panel once through PortalPanelIndex, subscribes to its events and caches it in panelList. Panels
 * call back into the form through those events to reload the tile counts, recolour every cached
 * panel, rebuild the cache or navigate. Header buttons open modal dialogs. After a download, or a
 * clear that completes, the cache is rebuilt and the counts are reloaded. Print, export and
 * select-all act on whichever panel is shown.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinScrollBar;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Forms;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Common.Portal.DownloadItems;
using RalveLia.Common.Portal.ToolItems;
using RalveLia.Common.Portal.UploadItems;
using RalveLia.Common.Portal.WebUserItems;
using RalveLia.Data;
using RalveLia.Data.Portal;
using Db = RalveLia.Data.Db;
using DbType = RalveLia.Data.Enums.DbType;

#endregion

namespace RalveLia.Cattle.Portal
{
    public class frmCattle : SubForm
    {
        #region Fields

        /// <summary>
        /// Cache of list panels keyed by the index given to LoadPanel, with at most one panel per
        /// index. The panel on screen is always one of its values. Entries are removed only by
        /// ResetPanels, which disposes them all at once.
        /// </summary>
        private readonly Dictionary<int, pnlPortal> panelList;
        /// <summary>
        /// The panel now docked on the form and the target of Print, ExcelExport and SelectAll. It
        /// is null only until the first LoadPanel in the constructor.
        /// </summary>
        private pnlPortal currentPanel;

        #endregion

        #region Constructors

        public frmCattle(FormLoadArgs args)
        {
            // panelList is created below and must exist before LoadPanel runs, because LoadPanel
            // reads and fills it.
            this.InitializeComponent();
            // Each button gets a normal image and a hot image from the same 24x24 set.
            this.btnUsers.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Customers, RalveLia.Common.Images.Size24x24.Hot.Customers);
            this.btnQrCode.LoadImages(RalveLia.Common.Images.Size24x24.Normal.QrCode, RalveLia.Common.Images.Size24x24.Hot.QrCode);
            this.btnAlerts.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Alert, RalveLia.Common.Images.Size24x24.Hot.Alert);
            this.btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            // A stand-alone database has no hub to exchange data with, so upload and download are
            // hidden there and their images are never loaded.
            if (Globals.Profile.DatabaseType == DbType.StandAlone)
            {
                this.btnUpload.Visible = false;
                this.btnDownload.Visible = false;
            }
            else
            {
                this.btnUpload.LoadImages(RalveLia.Common.Images.Size24x24.Normal.UploadSymbol, RalveLia.Common.Images.Size24x24.Hot.UploadSymbol);
                this.btnDownload.LoadImages(RalveLia.Common.Images.Size24x24.Normal.DownloadSymbol, RalveLia.Common.Images.Size24x24.Hot.DownloadSymbol);
            }

            this.panelList = new Dictionary<int, pnlPortal>();

            // The form opens on index 2 with every tile's count already filled in.
            this.LoadPanel(2);
            this.LoadCounts();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Print, export and select-all are offered and each is handed to the shown panel by the
        /// overrides below; layout change is not offered.
        /// </summary>
        public override bool AllowPrint => true;
        public override bool AllowExcelExport => true;
        public override bool AllowSelectAll => true;
        public override bool AllowChangeLayout => false;

        #endregion

        #region Methods

        public override void Print()
        {
            // Null-conditional, so nothing happens if no panel has been loaded.
            this.currentPanel?.Print();
        }

        /// <summary>
        /// Same null rule as Print: with no panel loaded the call does nothing.
        /// </summary>
        public override void ExcelExport()
        {
            this.currentPanel?.ExcelExport();
        }

        public override void SelectAll()
        {
            this.currentPanel?.SelectAll();
        }

        /// <summary>
        /// Cached panels that are not on the form at the moment are not in Controls, so they are
        /// disposed here explicitly.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            foreach (var item in this.panelList)
            {
                // The null-conditional lets a null value in the cache pass without an exception.
                item.Value?.Dispose();
            }
        }

        /// <summary>
        /// Shows the list panel for the given index, creating it on first use and caching it in
        /// panelList so later clicks reuse the same instance and keep its state. Indexes are
        /// whatever PortalPanelIndex.CreatePanel accepts; the tiles and the alerts button each pass
        /// a fixed one.
        /// </summary>
        private void LoadPanel(int index)
        {
            // Only one list panel sits on the form at a time, so the old one is taken off before
            // the new one is added. It stays cached and is not disposed here.
            if (this.currentPanel != null)
            {
                this.Controls.Remove(this.currentPanel);
            }

            // Handlers are attached only when a panel is created, so a cached panel never gets
            // them twice.
            if (!this.panelList.TryGetValue(index, out var panel))
            {
                // Reached only when the cache has no entry for this index.
                panel = PortalPanelIndex.CreatePanel(index);
                // Any panel can ask for all nine tile counts to be reloaded, for example after its
                // own rows change.
                panel.RefreshCounters += (sender, args) =>
                {
                    this.LoadCounts();
                };
                panel.ActionColoursChanged += (sender, args) =>
                {
                    // Every cached panel refreshes its colours, not just the one that raised the
                    // event, so lists opened later show the same colours. The values are copied to
                    // a list first.
                    this.panelList.Values.ToList().ForEach(item => { item.RefreshActionColours(); });
                };
                // A reset raised by a panel disposes every cached panel, the raising one included,
                // and then shows index 2.
                panel.ResetPanels += (sender, args) =>
                {
                    this.ResetPanels();
                };
                // The item from the panel is passed unchanged to Navigate.
                panel.NavigatorCall += (sender, item) =>
                {
                    Navigate(item);
                };

                // TryGetValue has just failed, so Add cannot meet a duplicate key.
                this.panelList.Add(index, panel);
            }

            // Assigned before the panel is added, so the forwarding overrides already point at it
            // while layout runs.
            this.currentPanel = panel;

            // Layout is suspended while the panel is added so that docking and z-order are applied
            // in one pass. BringToFront lets the Fill panel take only the space left below the
            // header and the tile strip.
            this.SuspendLayout();
            this.Controls.Add(this.currentPanel);
            this.currentPanel.Dock = DockStyle.Fill;
            this.currentPanel.BringToFront();
            // Passing true makes the suspended layout run at once rather than on the next layout
            // event.
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Refreshes the count on every tile. The connection is opened once around all nine counts
        /// and is closed by the using block even if one of them throws.
        /// </summary>
        private void LoadCounts()
        {
            using (var pw = Db.Farm.Connection.DbConnection)
            {
                pw.Open();
                // Each count goes to the Qty of its own tile. If one LoadCount throws, that tile
                // and the ones after it keep their previous counts.
                this.pnlSessions.Qty = PortalCattleSessionFactory.LoadCount();
                this.pnlBirths.Qty = PortalCattleBirthFactory.LoadCount();
                this.pnlSpotTreatments.Qty = PortalCattleSpotTreatmentFactory.LoadCount();
                this.pnlPrescriptTreatments.Qty = PortalCattlePrescriptTreatmentFactory.LoadCount();
                this.pnlServices.Qty = PortalCattleServiceFactory.LoadCount();
                this.pnlDeaths.Qty = PortalCattleDeathFactory.LoadCount();
                this.pnlManagement.Qty = PortalCattleManagementFactory.LoadCount();
                this.pnlMissingTags.Qty = PortalCattleMissingTagFactory.LoadCount();
                this.pnlNotes.Qty = PortalCattleNoteFactory.LoadCount();
            }
        }

        /// <summary>
        /// Disposes every cached panel and empties the cache, so the next LoadPanel builds fresh
        /// panels with fresh handlers. It then reopens index 2, the same panel the Sessions tile
        /// opens.
        /// </summary>
        private void ResetPanels()
        {
            foreach (var item in this.panelList)
            {
                item.Value.Dispose();
            }
            // The dictionary is cleared after the loop, because changing it inside foreach would
            // throw.
            this.panelList.Clear();

            this.LoadPanel(2);
        }

        /// <summary>
        /// Does nothing when the portal is not allowed. Otherwise, after the dialog closes, the
        /// panels, counts and download checker are refreshed whatever the dialog result was.
        /// </summary>
        private void DownloadData()
        {
            if (Settings.Application.AllowPortal)
            {
                // The refresh calls sit inside the using block, so they run before the dialog is
                // disposed.
                using (var frm = new frmHubDownload())
                {
                    frm.ShowDialog();
                    this.ResetPanels();
                    this.LoadCounts();
                    // The download checker is reset last, after the panels and counts have been
                    // reloaded.
                    this.pnlDownloadChecker.Reset();
                }
            }
        }

        #region Events

        #region Form

        /// <summary>
        /// A download started from the checker goes through the same DownloadData path as the
        /// download button.
        /// </summary>
        private void pnlDownloadChecker_DownloadData(object sender, EventArgs e)
        {
            this.DownloadData();
        }

        #endregion

        #region Panels

        /// <summary>
        /// Each tile passes its own fixed index. For example, Births passes 9 and Notes passes 3.
        /// Together with 6 from the alerts button, the indexes 2 through 11 are each used exactly
        /// once.
        /// </summary>
        private void pnlSessions_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadPanel(2);
        }

        private void pnlBirths_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadPanel(9);
        }

        private void pnlSpotTreatments_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadPanel(4);
        }

        private void pnlPrescriptTreatments_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadPanel(10);
        }

        private void pnlServices_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadPanel(11);
        }

        private void pnlDeaths_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadPanel(5);
        }

        private void pnlManagement_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadPanel(7);
        }

        private void pnlMissingTags_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadPanel(8);
        }

        private void pnlNotes_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadPanel(3);
        }

        #endregion

        #region Buttons

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Like the users and QR code buttons, this does nothing at all when the portal is not
            // allowed.
            if (Settings.Application.AllowPortal)
            {
                using (var frm = new frmWebUpload())
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Shares DownloadData with the checker event, so the portal setting and the refresh after
        /// the dialog apply here too.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            this.DownloadData();
        }

        private void btnUsers_Click(object sender, System.EventArgs e)
        {
            if (Settings.Application.AllowPortal)
            {
                using (var frm = new frmWebUsers())
                {
                    frm.ShowDialog();
                }
            }
        }

        private void btnQrCode_Click(object sender, EventArgs e)
        {
            if (Settings.Application.AllowPortal)
            {
                using (var frm = new frmDatabaseQrCode())
                {
                    frm.ShowDialog();
                }
            }
        }

        private void btnAlerts_Click(object sender, EventArgs e)
        {
            // Alerts have no tile and are opened only from this button.
            this.LoadPanel(6);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            using (var frm = new frmClear())
            {
                frm.ShowDialog();
                // Panels and counts are rebuilt only when the clear dialog reports that it
                // finished; a cancelled clear leaves the cached lists as they were.
                if (frm.Complete)
                {
                    this.ResetPanels();
                    this.LoadCounts();
                }
            }
        }

        #endregion

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Container that owns the tooltip manager, so disposing it also disposes the tooltips.
        /// </summary>
        private IContainer components;
        protected UltraFormattedLinkLabel mainheader;
        private UltraPanel ultraPanel1;
        private QtyPanel pnlNotes;
        private UltraPanel pnlLogo;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel3;
        private QtyPanel pnlSessions;
        private QtyPanel pnlSpotTreatments;
        private QtyPanel pnlDeaths;
        private ImageButton btnClear;
        protected UltraToolTipManager ToolTipController;
        private ImageButton btnAlerts;
        private QtyPanel pnlManagement;
        private QtyPanel pnlMissingTags;
        private QtyPanel pnlBirths;
        private QtyPanel pnlPrescriptTreatments;
        private DownloadChecker pnlDownloadChecker;
        private ImageButton btnUpload;
        private ImageButton btnDownload;
        private ImageButton btnUsers;
        private ImageButton btnQrCode;
        private QtyPanel pnlServices;

        /// <summary>
        /// Only the designer container is released here. Cached list panels, including those not in
        /// Controls, are disposed in OnDispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 35-pixel header docked to the top and an 88-pixel tile strip docked below it at
        /// y 35. The strip holds a 124-wide logo panel with the download checker, then nine
        /// 102-wide tiles docked left. Because they are docked left in reverse order of adding,
        /// Sessions sits at x 124, Births at 226, and each later tile 102 further right. Every tile
        /// has the same zero and non-zero colour. Six 28x28 header buttons are anchored top right,
        /// each with a tooltip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ScrollBarLook scrollBarLook1 = new ScrollBarLook();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Clear All", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("View Alerts", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo3 = new UltraToolTipInfo("Setup Web Users", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo4 = new UltraToolTipInfo("QR Code", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo5 = new UltraToolTipInfo("Upload Data to Hub", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo6 = new UltraToolTipInfo("Download Data from Hub", ToolTipImage.Default, null, DefaultableBoolean.Default);
            this.mainheader = new UltraFormattedLinkLabel();
            this.ultraPanel1 = new UltraPanel();
            this.pnlNotes = new QtyPanel();
            this.pnlMissingTags = new QtyPanel();
            this.pnlManagement = new QtyPanel();
            this.pnlDeaths = new QtyPanel();
            this.pnlPrescriptTreatments = new QtyPanel();
            this.pnlSpotTreatments = new QtyPanel();
            this.pnlBirths = new QtyPanel();
            this.pnlSessions = new QtyPanel();
            this.pnlLogo = new UltraPanel();
            this.pnlDownloadChecker = new DownloadChecker();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.btnClear = new ImageButton();
            this.ToolTipController = new UltraToolTipManager(this.components);
            this.btnAlerts = new ImageButton();
            this.btnUsers = new ImageButton();
            this.btnQrCode = new ImageButton();
            this.btnUpload = new ImageButton();
            this.btnDownload = new ImageButton();
            this.pnlServices = new QtyPanel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlLogo.ClientArea.SuspendLayout();
            this.pnlLogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            appearance1.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance1;
            this.mainheader.Dock = DockStyle.Top;
            this.mainheader.Location = new Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new Size(15, 0);
            this.mainheader.Size = new Size(1008, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 111;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">RalveLia Cattle Portal</span>";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoScroll = true;
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlNotes);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlMissingTags);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlManagement);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlDeaths);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlServices);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlPrescriptTreatments);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlSpotTreatments);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlBirths);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlSessions);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlLogo);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.Dock = DockStyle.Top;
            this.ultraPanel1.Location = new Point(0, 35);
            this.ultraPanel1.Name = "ultraPanel1";
            scrollBarLook1.HorizontalScrollBarHeight = 12;
            this.ultraPanel1.ScrollBarLook = scrollBarLook1;
            this.ultraPanel1.Size = new Size(1008, 88);
            this.ultraPanel1.TabIndex = 112;
            // 
            // pnlNotes
            // 
            this.pnlNotes.BackColourNonZero = Color.FromArgb(124, 187, 62);
            this.pnlNotes.BackColourZero = Color.FromArgb(124, 187, 62);
            this.pnlNotes.Cursor = Cursors.Hand;
            this.pnlNotes.Description = "Notes";
            this.pnlNotes.Dock = DockStyle.Left;
            this.pnlNotes.Location = new Point(940, 1);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new Size(102, 74);
            this.pnlNotes.TabIndex = 35;
            this.pnlNotes.MouseClick += new MouseEventHandler(this.pnlNotes_MouseClick);
            // 
            // pnlMissingTags
            // 
            this.pnlMissingTags.BackColourNonZero = Color.FromArgb(124, 187, 62);
            this.pnlMissingTags.BackColourZero = Color.FromArgb(124, 187, 62);
            this.pnlMissingTags.Cursor = Cursors.Hand;
            this.pnlMissingTags.Description = "Missing Tags";
            this.pnlMissingTags.Dock = DockStyle.Left;
            this.pnlMissingTags.Location = new Point(838, 1);
            this.pnlMissingTags.Name = "pnlMissingTags";
            this.pnlMissingTags.Size = new Size(102, 74);
            this.pnlMissingTags.TabIndex = 43;
            this.pnlMissingTags.MouseClick += new MouseEventHandler(this.pnlMissingTags_MouseClick);
            // 
            // pnlManagement
            // 
            this.pnlManagement.BackColourNonZero = Color.FromArgb(124, 187, 62);
            this.pnlManagement.BackColourZero = Color.FromArgb(124, 187, 62);
            this.pnlManagement.Cursor = Cursors.Hand;
            this.pnlManagement.Description = "Management";
            this.pnlManagement.Dock = DockStyle.Left;
            this.pnlManagement.Location = new Point(736, 1);
            this.pnlManagement.Name = "pnlManagement";
            this.pnlManagement.Size = new Size(102, 74);
            this.pnlManagement.TabIndex = 42;
            this.pnlManagement.MouseClick += new MouseEventHandler(this.pnlManagement_MouseClick);
            // 
            // pnlDeaths
            // 
            this.pnlDeaths.BackColourNonZero = Color.FromArgb(124, 187, 62);
            this.pnlDeaths.BackColourZero = Color.FromArgb(124, 187, 62);
            this.pnlDeaths.Cursor = Cursors.Hand;
            this.pnlDeaths.Description = "Deaths";
            this.pnlDeaths.Dock = DockStyle.Left;
            this.pnlDeaths.Location = new Point(634, 1);
            this.pnlDeaths.Name = "pnlDeaths";
            this.pnlDeaths.Size = new Size(102, 74);
            this.pnlDeaths.TabIndex = 41;
            this.pnlDeaths.MouseClick += new MouseEventHandler(this.pnlDeaths_MouseClick);
            // 
            // pnlPrescriptTreatments
            // 
            this.pnlPrescriptTreatments.BackColourNonZero = Color.FromArgb(124, 187, 62);
            this.pnlPrescriptTreatments.BackColourZero = Color.FromArgb(124, 187, 62);
            this.pnlPrescriptTreatments.Cursor = Cursors.Hand;
            this.pnlPrescriptTreatments.Description = "Prescript Treatments";
            this.pnlPrescriptTreatments.Dock = DockStyle.Left;
            this.pnlPrescriptTreatments.Location = new Point(430, 1);
            this.pnlPrescriptTreatments.Name = "pnlPrescriptTreatments";
            this.pnlPrescriptTreatments.Size = new Size(102, 74);
            this.pnlPrescriptTreatments.TabIndex = 45;
            this.pnlPrescriptTreatments.MouseClick += new MouseEventHandler(this.pnlPrescriptTreatments_MouseClick);
            // 
            // pnlSpotTreatments
            // 
            this.pnlSpotTreatments.BackColourNonZero = Color.FromArgb(124, 187, 62);
            this.pnlSpotTreatments.BackColourZero = Color.FromArgb(124, 187, 62);
            this.pnlSpotTreatments.Cursor = Cursors.Hand;
            this.pnlSpotTreatments.Description = "  Spot    Treatments  ";
            this.pnlSpotTreatments.Dock = DockStyle.Left;
            this.pnlSpotTreatments.Location = new Point(328, 1);
            this.pnlSpotTreatments.Name = "pnlSpotTreatments";
            this.pnlSpotTreatments.Size = new Size(102, 74);
            this.pnlSpotTreatments.TabIndex = 40;
            this.pnlSpotTreatments.MouseClick += new MouseEventHandler(this.pnlSpotTreatments_MouseClick);
            // 
            // pnlBirths
            // 
            this.pnlBirths.BackColourNonZero = Color.FromArgb(124, 187, 62);
            this.pnlBirths.BackColourZero = Color.FromArgb(124, 187, 62);
            this.pnlBirths.Cursor = Cursors.Hand;
            this.pnlBirths.Description = "Births";
            this.pnlBirths.Dock = DockStyle.Left;
            this.pnlBirths.Location = new Point(226, 1);
            this.pnlBirths.Name = "pnlBirths";
            this.pnlBirths.Size = new Size(102, 74);
            this.pnlBirths.TabIndex = 44;
            this.pnlBirths.MouseClick += new MouseEventHandler(this.pnlBirths_MouseClick);
            // 
            // pnlSessions
            // 
            this.pnlSessions.BackColourNonZero = Color.FromArgb(124, 187, 62);
            this.pnlSessions.BackColourZero = Color.FromArgb(124, 187, 62);
            this.pnlSessions.Cursor = Cursors.Hand;
            this.pnlSessions.Description = "Sessions";
            this.pnlSessions.Dock = DockStyle.Left;
            this.pnlSessions.Location = new Point(124, 1);
            this.pnlSessions.Name = "pnlSessions";
            this.pnlSessions.Size = new Size(102, 74);
            this.pnlSessions.TabIndex = 39;
            this.pnlSessions.MouseClick += new MouseEventHandler(this.pnlSessions_MouseClick);
            // 
            // pnlLogo
            // 
            this.pnlLogo.ClientArea.Controls.Add(this.pnlDownloadChecker);
            this.pnlLogo.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlLogo.Cursor = Cursors.Hand;
            this.pnlLogo.Dock = DockStyle.Left;
            this.pnlLogo.Location = new Point(0, 1);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new Size(124, 74);
            this.pnlLogo.TabIndex = 36;
            // 
            // pnlDownloadChecker
            // 
            this.pnlDownloadChecker.BackColor = Color.White;
            this.pnlDownloadChecker.Font = new Font("Arial", 10F);
            this.pnlDownloadChecker.Location = new Point(0, 0);
            this.pnlDownloadChecker.Name = "pnlDownloadChecker";
            this.pnlDownloadChecker.Size = new Size(123, 86);
            this.pnlDownloadChecker.TabIndex = 3;
            this.pnlDownloadChecker.DownloadData += new EventHandler(this.pnlDownloadChecker_DownloadData);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = DockStyle.Right;
            this.ultraLabel2.Location = new Point(123, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(1, 74);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = DockStyle.Top;
            this.ultraLabel1.Location = new Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(1042, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 37;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = DockStyle.Bottom;
            this.ultraLabel3.Location = new Point(0, 75);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(1042, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 38;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance2.ImageHAlign = HAlign.Center;
            appearance2.ImageVAlign = VAlign.Middle;
            this.btnClear.Appearance = appearance2;
            this.btnClear.ImageSize = new Size(24, 24);
            this.btnClear.Location = new Point(976, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(28, 28);
            this.btnClear.StyleSetName = "ListingHeader";
            this.btnClear.TabIndex = 119;
            ultraToolTipInfo1.ToolTipText = "Clear All";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo1);
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // btnAlerts
            // 
            this.btnAlerts.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance3.ImageHAlign = HAlign.Center;
            appearance3.ImageVAlign = VAlign.Middle;
            this.btnAlerts.Appearance = appearance3;
            this.btnAlerts.ImageSize = new Size(24, 24);
            this.btnAlerts.Location = new Point(944, 4);
            this.btnAlerts.Name = "btnAlerts";
            this.btnAlerts.Size = new Size(28, 28);
            this.btnAlerts.StyleSetName = "ListingHeader";
            this.btnAlerts.TabIndex = 119;
            ultraToolTipInfo2.ToolTipText = "View Alerts";
            this.ToolTipController.SetUltraToolTip(this.btnAlerts, ultraToolTipInfo2);
            this.btnAlerts.Click += new EventHandler(this.btnAlerts_Click);
            // 
            // btnUsers
            // 
            this.btnUsers.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance4.ImageHAlign = HAlign.Center;
            appearance4.ImageVAlign = VAlign.Middle;
            this.btnUsers.Appearance = appearance4;
            this.btnUsers.ImageSize = new Size(24, 24);
            this.btnUsers.Location = new Point(880, 4);
            this.btnUsers.Name = "btnUsers";
            this.btnUsers.Size = new Size(28, 28);
            this.btnUsers.StyleSetName = "ListingHeader";
            this.btnUsers.TabIndex = 120;
            ultraToolTipInfo3.ToolTipText = "Setup Web Users";
            this.ToolTipController.SetUltraToolTip(this.btnUsers, ultraToolTipInfo3);
            this.btnUsers.Click += new EventHandler(this.btnUsers_Click);
            // 
            // btnQrCode
            // 
            this.btnQrCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance5.ImageHAlign = HAlign.Center;
            appearance5.ImageVAlign = VAlign.Middle;
            this.btnQrCode.Appearance = appearance5;
            this.btnQrCode.ImageSize = new Size(24, 24);
            this.btnQrCode.Location = new Point(912, 4);
            this.btnQrCode.Name = "btnQrCode";
            this.btnQrCode.Size = new Size(28, 28);
            this.btnQrCode.StyleSetName = "ListingHeader";
            this.btnQrCode.TabIndex = 121;
            ultraToolTipInfo4.ToolTipText = "QR Code";
            this.ToolTipController.SetUltraToolTip(this.btnQrCode, ultraToolTipInfo4);
            this.btnQrCode.Click += new EventHandler(this.btnQrCode_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance6.ImageHAlign = HAlign.Center;
            appearance6.ImageVAlign = VAlign.Middle;
            this.btnUpload.Appearance = appearance6;
            this.btnUpload.ImageSize = new Size(24, 24);
            this.btnUpload.Location = new Point(816, 4);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(28, 28);
            this.btnUpload.StyleSetName = "ListingHeader";
            this.btnUpload.TabIndex = 122;
            ultraToolTipInfo5.ToolTipText = "Upload Data to Hub";
            this.ToolTipController.SetUltraToolTip(this.btnUpload, ultraToolTipInfo5);
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance7.ImageHAlign = HAlign.Center;
            appearance7.ImageVAlign = VAlign.Middle;
            this.btnDownload.Appearance = appearance7;
            this.btnDownload.ImageSize = new Size(24, 24);
            this.btnDownload.Location = new Point(848, 4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new Size(28, 28);
            this.btnDownload.StyleSetName = "ListingHeader";
            this.btnDownload.TabIndex = 123;
            ultraToolTipInfo6.ToolTipText = "Download Data from Hub";
            this.ToolTipController.SetUltraToolTip(this.btnDownload, ultraToolTipInfo6);
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            // 
            // pnlServices
            // 
            this.pnlServices.BackColourNonZero = Color.FromArgb(124, 187, 62);
            this.pnlServices.BackColourZero = Color.FromArgb(124, 187, 62);
            this.pnlServices.Cursor = Cursors.Hand;
            this.pnlServices.Description = "Services";
            this.pnlServices.Dock = DockStyle.Left;
            this.pnlServices.Location = new Point(532, 1);
            this.pnlServices.Name = "pnlServices";
            this.pnlServices.Size = new Size(102, 74);
            this.pnlServices.TabIndex = 46;
            this.pnlServices.MouseClick += new MouseEventHandler(this.pnlServices_MouseClick);
            // 
            // frmCattle
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1008, 616);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnUsers);
            this.Controls.Add(this.btnQrCode);
            this.Controls.Add(this.btnAlerts);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.mainheader);
            this.Name = "frmCattle";
            this.Text = "RalveLia Cattle Portal";
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlLogo.ClientArea.ResumeLayout(false);
            this.pnlLogo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
