/*
 * Control panel for an AWR300 reader: ten counters show how many records of each kind the farm
 * database holds, and clicking a counter fills the area below the header with that kind's listing.
 * LoadPanel builds each listing once, keeps it in panelList and swaps it in as currentPanel;
 * HighlightTab then marks the matching counter. LoadCounts fills the counters from the data
 * factories while a farm connection is open. The download, tasks and configuration buttons, and
 * the erase path of Clear, first need a port confirmed in frmConnect. After a download or a data
 * removal, ResetPanels throws the cached listings away so they are rebuilt with current data.
 * Listings can also request a download, a clear or a counter refresh through their events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Agrident.Awr300Items.TabPanels;
using RalveLia.Common.Images;
using Infragistics.Win;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Forms;
using ValraLin.Hardware.Agrident.Awr300.Tools;
using ValraLin.Hardware.Agrident.Awr300.Tools.Erase;
using frmErase = ValraLin.Hardware.Agrident.Awr300.Tools.Erase.frmErase;
using ValraLin.Hardware.Agrident.Awr300.Tools.Tasks;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.Logos;
using RalveLia.Common.Controls.ColourPanels;
using Images = RalveLia.Common.Images;
using Data = RalveLia.Data;
using ValraLin.Data;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data.Hardware.Agrident.Awr300;

namespace RalveLia.Agrident.Awr300Items
{
    /// <summary>
    /// Control panel for the AWR300 reader. A row of counters selects which listing fills the area
    /// below the header, and the header buttons download, clear, configure or send tasks to the
    /// reader.
    /// </summary>
    public class frmAwr300 : SubForm
    {
        /// <summary>
        /// Listing panels cached by index, so each one is built and has its events hooked only
        /// once. The keys (3 to 12) must match the indexes used in HighlightTab and in the counter
        /// click handlers.
        /// </summary>
        private readonly Dictionary<int, pnlAwr> panelList;
        /// <summary>
        /// The listing now docked in the form. Print, ExcelExport and SelectAll forward to it, and
        /// LoadPanel removes it from Controls before showing another.
        /// </summary>
        private pnlAwr currentPanel;
        /// <summary>
        /// Designer container that owns ToolTipController. It is disposed in Dispose.
        /// </summary>
        private IContainer components;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private ImageButton btnDownload;
        private ImageButton btnClear;
        private ImageButton btnConfiguration;
        private ImageButton btnTasks;
        private Infragistics.Win.Misc.UltraPanel pnlMenu;
        private Infragistics.Win.Misc.UltraPanel pnlLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private TableLayoutPanel tblCounters;
        private QtyPanel pnlManagementTag;
        private QtyPanel pnlNotes;
        private QtyPanel pnlDeaths;
        private QtyPanel pnlRetags;
        private QtyPanel pnlScans;
        private QtyPanel pnlWeights;
        private QtyPanel pnlSessions;
        private QtyPanel pnlLambLinking;
        private QtyPanel pnlTreatments;
        private QtyPanel pnlLambPerformance;

        /// <summary>
        /// The order matters. InitializeComponent creates the counters and buttons that the later
        /// lines use, and panelList must exist before LoadPanel reads from it and adds to it.
        /// </summary>
        public frmAwr300(FormLoadArgs loadArgs)
        {
            InitializeComponent();

            picLogo.Image = ValraLin.Hardware.Logos.Normal.AgridentLight198x82;

            btnDownload.LoadImages(Images.Size24x24.Normal.Download, Images.Size24x24.Hot.Download);
            btnTasks.LoadImages(Images.Size24x24.Normal.Tasks, Images.Size24x24.Hot.Tasks);
            btnConfiguration.LoadImages(ValraLin.Images.Size24x24.Normal.Options, ValraLin.Images.Size24x24.Hot.Options);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            panelList = new Dictionary<int, pnlAwr>();

            // The window opens on the Group listing. LoadCounts then fills all ten counters, not
            // only the one that is highlighted.
            LoadPanel(AwrPanelIndex.Group);
            LoadCounts();
        }

        /// <summary>
        /// Print, Excel export and select-all are reported as available and act on the shown
        /// listing. Layout change is reported as unavailable.
        /// </summary>
        public override bool AllowPrint => true;

        public override bool AllowExcelExport => true;

        public override bool AllowSelectAll => true;

        public override bool AllowChangeLayout => false;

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
            // Cached panels that are not currently shown are no longer in Controls, so disposing
            // the form would not reach them. They are disposed here instead.
            foreach (KeyValuePair<int, pnlAwr> child in panelList)
            {
                // After ResetPanels the dictionary has been cleared, so the panels it disposed are
                // not disposed again here.
                child.Value?.Dispose();
            }
        }

        #region Panel control

        /// <summary>
        /// Shows the listing for the given index, creating and caching it on first use. The
        /// previous panel is only removed from Controls, not disposed, so its state is kept when
        /// the user switches back.
        /// </summary>
        private void LoadPanel(int index)
        {
            // On the first call from the constructor currentPanel is still null and nothing is
            // removed. If the same index is chosen again, the same panel is removed and added
            // back.
            if (currentPanel != null)
            {
                Controls.Remove(currentPanel);
            }

            // For example, clicking Weights twice creates the weights panel on the first click.
            // The second click finds it under its key and reuses it.
            if (!panelList.TryGetValue(index, out pnlAwr tempPanel))
            {
                tempPanel = AwrPanelIndex.CreatePanel(index);

                // These handlers are attached only when a panel is first created. A revisited
                // panel comes from the cache and never gets them twice.
                tempPanel.RequestDataDownload += (sender, args) =>
                {
                    DownloadData();
                };

                tempPanel.RequestDataClear += (sender, args) =>
                {
                    ClearData();
                };

                tempPanel.RefreshCounters += (sender, args) =>
                {
                    LoadCounts();
                };

                // TryGetValue has just failed for this key, so Add cannot hit a duplicate key.
                panelList.Add(index, tempPanel);
            }

            currentPanel = tempPanel;

            // SuspendLayout batches the add, the docking and the z-order change into a single
            // layout pass. ResumeLayout(true) then runs that pass.
            SuspendLayout();
            Controls.Add(currentPanel);
            currentPanel.Dock = DockStyle.Fill;
            // Docked controls lay out in reverse z-order. Bringing the panel to the front makes it
            // take only the space left under the top-docked header and menu.
            currentPanel.BringToFront();

            // The index passed in must match a case in HighlightTab, or no counter is shown as
            // selected.
            HighlightTab(index);

            ResumeLayout(true);
        }

        /// <summary>
        /// Sets all ten counters, one query each, while the farm connection is open.
        /// </summary>
        private void LoadCounts()
        {
            // The connection is closed on leaving the block, even if one of the counts throws.
            using (PhsConnection connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open();

                // The Sessions counter counts groups of rows through CountGroups. The other nine
                // use CountAll.
                pnlSessions.Qty = Awr300RowFactory.CountGroups();
                pnlLambLinking.Qty = Awr300LambLinkingFactory.CountAll();
                pnlLambPerformance.Qty = Awr300LambPerformanceFactory.CountAll();
                pnlTreatments.Qty = Awr300TreatmentFactory.CountAll();
                pnlWeights.Qty = Awr300WeightFactory.CountAll();
                pnlScans.Qty = Awr300ScanFactory.CountAll();
                pnlRetags.Qty = Awr300RetagFactory.CountAll();
                pnlDeaths.Qty = Awr300DeathFactory.CountAll();
                pnlNotes.Qty = Awr300NoteFactory.CountAll();
                pnlManagementTag.Qty = Awr300ManagementTagFactory.CountAll();
            }
        }

        #endregion

        #region Form controls

        /// <summary>
        /// Disposes and forgets every cached panel so the next LoadPanel builds a fresh one. Used
        /// after a download or a removal, when the cached listings would otherwise show old data.
        /// </summary>
        private void ResetPanels()
        {
            // The loop also disposes the panel that is now shown, and currentPanel still points to
            // it until LoadPanel replaces it.
            foreach (KeyValuePair<int, pnlAwr> child in panelList)
            {
                child.Value.Dispose();
            }

            // Clearing the cache makes LoadPanel miss it, so each listing is created again and
            // gets new event handlers.
            panelList.Clear();

            // The view always returns to the Group listing, whichever listing was shown before.
            LoadPanel(AwrPanelIndex.Group);
        }

        /// <summary>
        /// Every counter is first reset to white on blue, then the selected one is inverted to blue
        /// on white. Both the zero and non-zero colours are set, so a count of zero does not change
        /// the look. An index with no case leaves every counter unselected.
        /// </summary>
        private void HighlightTab(int index)
        {
            // The same RGB value the designer sets on every counter, so an unselected counter
            // keeps its starting look.
            Color unSelectedBackColour = Color.FromArgb(49, 68, 149);
            Color selectedBackColour = Color.White;

            // tblCounters holds only the ten QtyPanels. For index 7, pnlWeights becomes white with
            // blue text, and the other nine stay blue with white text.
            foreach (QtyPanel panel in tblCounters.Controls.OfType<QtyPanel>())
            {
                panel.BackColourZero = panel.BackColourNonZero = unSelectedBackColour;
                panel.ForeColourZero = panel.ForeColourNonZero = selectedBackColour;
            }

            QtyPanel selected = null;

            // Cases are not in numeric order. The mapping is 3 Sessions, 4 LambLinking, 5
            // LambPerformance, 6 Treatments, 7 Weights, 8 Scans, 9 Retags, 10 Deaths, 11 Notes, 12
            // ManagementTag.
            switch (index)
            {
                case 3:
                    selected = pnlSessions;
                    break;
                case 4:
                    selected = pnlLambLinking;
                    break;
                case 5:
                    selected = pnlLambPerformance;
                    break;
                case 11:
                    selected = pnlNotes;
                    break;
                case 10:
                    selected = pnlDeaths;
                    break;
                case 6:
                    selected = pnlTreatments;
                    break;
                case 7:
                    selected = pnlWeights;
                    break;
                case 9:
                    selected = pnlRetags;
                    break;
                case 8:
                    selected = pnlScans;
                    break;
                case 12:
                    selected = pnlManagementTag;
                    break;
            }

            if (selected != null)
            {
                selected.BackColourZero = selected.BackColourNonZero = selectedBackColour;
                selected.ForeColourZero = selected.ForeColourNonZero = unSelectedBackColour;
            }
        }

        #endregion

        #region Download

        /// <summary>
        /// Reached from btnDownload and from any listing's RequestDataDownload event. The steps are
        /// a read-only check, a port dialog, the download dialog, then a rebuild.
        /// </summary>
        private void DownloadData()
        {
            // Read-only users get no dialog at all.
            if (Authentication.IsReadOnly())
            {
                return;
            }

            // The port dialog is disposed before frmDownload opens. Nothing from it is passed to
            // frmDownload here.
            using (frmConnect portSelect = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.AgridentAwr300))
            {
                // Nothing is downloaded unless a port is confirmed with OK.
                if (portSelect.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }

            using (frmDownload downloader = new frmDownload())
            {
                // The download dialog's result is not checked. Panels are rebuilt and counts
                // reloaded however it closed.
                downloader.ShowDialog();

                ResetPanels();
                // ResetPanels has already shown the Group listing. This call finds it in the cache
                // and only removes and re-adds the same panel.
                LoadPanel(AwrPanelIndex.Group);
                // The counters are reloaded last, after the listings have been rebuilt.
                LoadCounts();
            }
        }

        #endregion

        #region Clear

        /// <summary>
        /// The options dialog decides the path. Yes connects and erases on the reader. No opens
        /// frmRemoveData, then rebuilds the listings and reloads the counts. Any other result does
        /// nothing.
        /// </summary>
        private void ClearData()
        {
            using (frmClear clearOptionsView = new frmClear())
            {
                // frmClear only chooses the path. The actual erase or removal is done by the
                // dialog opened next.
                DialogResult clearOption = clearOptionsView.ShowDialog();

                if (clearOption == System.Windows.Forms.DialogResult.Yes)
                {
                    using (frmConnect portSelect = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.AgridentAwr300))
                    {
                        // Cancelling the port dialog returns from the whole method. The using
                        // blocks still dispose frmClear and frmConnect.
                        if (portSelect.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                    }

                    using (frmErase clearer = new frmErase())
                    {
                        clearer.ShowDialog();
                    }
                }
                else if (clearOption == System.Windows.Forms.DialogResult.No)
                {
                    using (frmRemoveData removeDataForm = new frmRemoveData())
                    {
                        removeDataForm.ShowDialog();

                        // Only the No path refreshes the screen. The Yes path ends after the erase
                        // dialog without reloading panels or counts.
                        ResetPanels();
                        LoadCounts();
                    }
                }
            }
        }

        #endregion

        #region Controls

        /// <summary>
        /// Same path as a listing's RequestDataDownload, so the read-only check in DownloadData
        /// covers both.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            DownloadData();
        }

        /// <summary>
        /// Read-only users get no response. Otherwise a port must be confirmed before frmTasks
        /// opens, and nothing is refreshed when it closes.
        /// </summary>
        private void btnTasks_Click(object sender, EventArgs e)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (frmConnect portSelect = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.AgridentAwr300))
            {
                if (portSelect.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }

            using (frmTasks taskManager = new frmTasks())
            {
                taskManager.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike download and tasks, no read-only check is made before the port dialog. The
        /// counters and listings are not refreshed afterwards.
        /// </summary>
        private void btnConfiguration_Click(object sender, EventArgs e)
        {
            using (frmConnect portSelect = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.AgridentAwr300))
            {
                if (portSelect.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }

            using (frmConfiguration config = new frmConfiguration())
            {
                config.ShowDialog();
            }
        }

        /// <summary>
        /// Same path as a listing's RequestDataClear event.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        /// <summary>
        /// Each counter handler passes one AwrPanelIndex constant to LoadPanel. HighlightTab must
        /// map that constant's value back to the same counter. The Scans counter is wired to
        /// pnlScanning_MouseClick.
        /// </summary>
        private void pnlSessions_MouseClick(object sender, MouseEventArgs e)
        {
            LoadPanel(AwrPanelIndex.Group);
        }

        private void pnlLambLinking_MouseClick(object sender, MouseEventArgs e)
        {
            LoadPanel(AwrPanelIndex.LambLink);
        }

        private void pnlLambPerformance_MouseClick(object sender, MouseEventArgs e)
        {
            LoadPanel(AwrPanelIndex.Lambing);
        }

        private void pnlNotes_MouseClick(object sender, MouseEventArgs e)
        {
            LoadPanel(AwrPanelIndex.Note);
        }

        private void pnlDeaths_MouseClick(object sender, MouseEventArgs e)
        {
            LoadPanel(AwrPanelIndex.Death);
        }

        private void pnlTreatments_MouseClick(object sender, MouseEventArgs e)
        {
            LoadPanel(AwrPanelIndex.Treatment);
        }

        /// <summary>
        /// Wired to pnlScans; opens listing 8.
        /// </summary>
        private void pnlScanning_MouseClick(object sender, MouseEventArgs e)
        {
            LoadPanel(AwrPanelIndex.Scan);
        }

        private void pnlWeights_MouseClick(object sender, MouseEventArgs e)
        {
            LoadPanel(AwrPanelIndex.Weight);
        }

        private void pnlRetags_MouseClick(object sender, MouseEventArgs e)
        {
            LoadPanel(AwrPanelIndex.Retag);
        }

        private void pnlManagementTag_MouseClick(object sender, MouseEventArgs e)
        {
            LoadPanel(AwrPanelIndex.ManagementTag);
        }

        #endregion

        #region Generated code

        protected override void Dispose(bool disposing)
        {
            // components holds ToolTipController, so this releases the tooltip manager before the
            // base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. mainheader is added last, so it is docked first at the top, and pnlMenu
        /// is docked directly below it. That leaves the remaining space for the listing that
        /// LoadPanel brings to the front. The four 28-pixel buttons are not docked: they are
        /// anchored top-right over the header, 32 pixels apart. pnlMenu holds the logo on the left
        /// and the ten-counter table, whose cells share the width by percent. Each counter's
        /// MouseClick is wired to its handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Download Data from Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Data", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Configuration", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("AWR300 Task Manager", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnDownload = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnConfiguration = new ValraLin.Controls.Buttons.ImageButton();
            this.btnTasks = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlMenu = new Infragistics.Win.Misc.UltraPanel();
            this.tblCounters = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSessions = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlLambLinking = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlLambPerformance = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlTreatments = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlWeights = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlScans = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlRetags = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlDeaths = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlNotes = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlManagementTag = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlLogo = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMenu.ClientArea.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.tblCounters.SuspendLayout();
            this.pnlLogo.ClientArea.SuspendLayout();
            this.pnlLogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            appearance2.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance2;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(1007, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 110;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Agrident AWR" +
    "300 Control Panel</span>";
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownload.Appearance = appearance1;
            this.btnDownload.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDownload.Location = new System.Drawing.Point(879, 4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(28, 28);
            this.btnDownload.StyleSetName = "ListingHeader";
            this.btnDownload.TabIndex = 120;
            ultraToolTipInfo2.ToolTipText = "Download Data from Reader";
            this.ToolTipController.SetUltraToolTip(this.btnDownload, ultraToolTipInfo2);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance11;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.Location = new System.Drawing.Point(975, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(28, 28);
            this.btnClear.StyleSetName = "ListingHeader";
            this.btnClear.TabIndex = 119;
            ultraToolTipInfo3.ToolTipText = "Clear Data";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo3);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnConfiguration
            // 
            this.btnConfiguration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnConfiguration.Appearance = appearance9;
            this.btnConfiguration.ImageSize = new System.Drawing.Size(24, 24);
            this.btnConfiguration.Location = new System.Drawing.Point(943, 4);
            this.btnConfiguration.Name = "btnConfiguration";
            this.btnConfiguration.Size = new System.Drawing.Size(28, 28);
            this.btnConfiguration.StyleSetName = "ListingHeader";
            this.btnConfiguration.TabIndex = 117;
            ultraToolTipInfo4.ToolTipText = "Configuration";
            this.ToolTipController.SetUltraToolTip(this.btnConfiguration, ultraToolTipInfo4);
            this.btnConfiguration.Click += new System.EventHandler(this.btnConfiguration_Click);
            // 
            // btnTasks
            // 
            this.btnTasks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnTasks.Appearance = appearance10;
            this.btnTasks.ImageSize = new System.Drawing.Size(24, 24);
            this.btnTasks.Location = new System.Drawing.Point(911, 4);
            this.btnTasks.Name = "btnTasks";
            this.btnTasks.Size = new System.Drawing.Size(28, 28);
            this.btnTasks.StyleSetName = "ListingHeader";
            this.btnTasks.TabIndex = 118;
            ultraToolTipInfo5.ToolTipText = "AWR300 Task Manager";
            this.ToolTipController.SetUltraToolTip(this.btnTasks, ultraToolTipInfo5);
            this.btnTasks.Click += new System.EventHandler(this.btnTasks_Click);
            // 
            // pnlMenu
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.pnlMenu.Appearance = appearance12;
            // 
            // pnlMenu.ClientArea
            // 
            this.pnlMenu.ClientArea.Controls.Add(this.tblCounters);
            this.pnlMenu.ClientArea.Controls.Add(this.pnlLogo);
            this.pnlMenu.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlMenu.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 35);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1007, 88);
            this.pnlMenu.TabIndex = 121;
            this.pnlMenu.UseAppStyling = false;
            this.pnlMenu.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tblCounters
            // 
            this.tblCounters.BackColor = System.Drawing.Color.White;
            this.tblCounters.ColumnCount = 10;
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblCounters.Controls.Add(this.pnlSessions, 0, 0);
            this.tblCounters.Controls.Add(this.pnlLambLinking, 1, 0);
            this.tblCounters.Controls.Add(this.pnlLambPerformance, 2, 0);
            this.tblCounters.Controls.Add(this.pnlTreatments, 3, 0);
            this.tblCounters.Controls.Add(this.pnlWeights, 4, 0);
            this.tblCounters.Controls.Add(this.pnlScans, 5, 0);
            this.tblCounters.Controls.Add(this.pnlRetags, 6, 0);
            this.tblCounters.Controls.Add(this.pnlDeaths, 7, 0);
            this.tblCounters.Controls.Add(this.pnlNotes, 8, 0);
            this.tblCounters.Controls.Add(this.pnlManagementTag, 9, 0);
            this.tblCounters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCounters.Location = new System.Drawing.Point(112, 1);
            this.tblCounters.Margin = new System.Windows.Forms.Padding(0);
            this.tblCounters.MaximumSize = new System.Drawing.Size(1040, 0);
            this.tblCounters.Name = "tblCounters";
            this.tblCounters.RowCount = 1;
            this.tblCounters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCounters.Size = new System.Drawing.Size(895, 86);
            this.tblCounters.TabIndex = 122;
            // 
            // pnlSessions
            // 
            this.pnlSessions.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlSessions.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlSessions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSessions.Description = "Sessions";
            this.pnlSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSessions.Location = new System.Drawing.Point(0, 0);
            this.pnlSessions.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSessions.Name = "pnlSessions";
            this.pnlSessions.Size = new System.Drawing.Size(89, 86);
            this.pnlSessions.TabIndex = 53;
            this.pnlSessions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlSessions_MouseClick);
            // 
            // pnlLambLinking
            // 
            this.pnlLambLinking.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlLambLinking.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlLambLinking.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlLambLinking.Description = "Lamb Linking";
            this.pnlLambLinking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLambLinking.Location = new System.Drawing.Point(89, 0);
            this.pnlLambLinking.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLambLinking.Name = "pnlLambLinking";
            this.pnlLambLinking.Size = new System.Drawing.Size(89, 86);
            this.pnlLambLinking.TabIndex = 54;
            this.pnlLambLinking.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlLambLinking_MouseClick);
            // 
            // pnlLambPerformance
            // 
            this.pnlLambPerformance.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlLambPerformance.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlLambPerformance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlLambPerformance.Description = "Lambing";
            this.pnlLambPerformance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLambPerformance.Location = new System.Drawing.Point(178, 0);
            this.pnlLambPerformance.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLambPerformance.Name = "pnlLambPerformance";
            this.pnlLambPerformance.Size = new System.Drawing.Size(89, 86);
            this.pnlLambPerformance.TabIndex = 55;
            this.pnlLambPerformance.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlLambPerformance_MouseClick);
            // 
            // pnlTreatments
            // 
            this.pnlTreatments.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlTreatments.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlTreatments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTreatments.Description = "Treatments";
            this.pnlTreatments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTreatments.Location = new System.Drawing.Point(267, 0);
            this.pnlTreatments.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTreatments.Name = "pnlTreatments";
            this.pnlTreatments.Size = new System.Drawing.Size(89, 86);
            this.pnlTreatments.TabIndex = 56;
            this.pnlTreatments.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlTreatments_MouseClick);
            // 
            // pnlWeights
            // 
            this.pnlWeights.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlWeights.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlWeights.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlWeights.Description = "Weights";
            this.pnlWeights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWeights.Location = new System.Drawing.Point(356, 0);
            this.pnlWeights.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWeights.Name = "pnlWeights";
            this.pnlWeights.Size = new System.Drawing.Size(89, 86);
            this.pnlWeights.TabIndex = 57;
            this.pnlWeights.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlWeights_MouseClick);
            // 
            // pnlScans
            // 
            this.pnlScans.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlScans.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlScans.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlScans.Description = "Scans";
            this.pnlScans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScans.Location = new System.Drawing.Point(445, 0);
            this.pnlScans.Margin = new System.Windows.Forms.Padding(0);
            this.pnlScans.Name = "pnlScans";
            this.pnlScans.Size = new System.Drawing.Size(89, 86);
            this.pnlScans.TabIndex = 58;
            this.pnlScans.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlScanning_MouseClick);
            // 
            // pnlRetags
            // 
            this.pnlRetags.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlRetags.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlRetags.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlRetags.Description = "Retags";
            this.pnlRetags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRetags.Location = new System.Drawing.Point(534, 0);
            this.pnlRetags.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRetags.Name = "pnlRetags";
            this.pnlRetags.Size = new System.Drawing.Size(89, 86);
            this.pnlRetags.TabIndex = 59;
            this.pnlRetags.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlRetags_MouseClick);
            // 
            // pnlDeaths
            // 
            this.pnlDeaths.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlDeaths.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlDeaths.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDeaths.Description = "Deaths";
            this.pnlDeaths.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDeaths.Location = new System.Drawing.Point(623, 0);
            this.pnlDeaths.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDeaths.Name = "pnlDeaths";
            this.pnlDeaths.Size = new System.Drawing.Size(89, 86);
            this.pnlDeaths.TabIndex = 60;
            this.pnlDeaths.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlDeaths_MouseClick);
            // 
            // pnlNotes
            // 
            this.pnlNotes.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlNotes.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlNotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlNotes.Description = "Notes";
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(712, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(89, 86);
            this.pnlNotes.TabIndex = 61;
            this.pnlNotes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNotes_MouseClick);
            // 
            // pnlManagementTag
            // 
            this.pnlManagementTag.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlManagementTag.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.pnlManagementTag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlManagementTag.Description = "Identity";
            this.pnlManagementTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlManagementTag.Location = new System.Drawing.Point(801, 0);
            this.pnlManagementTag.Margin = new System.Windows.Forms.Padding(0);
            this.pnlManagementTag.Name = "pnlManagementTag";
            this.pnlManagementTag.Size = new System.Drawing.Size(94, 86);
            this.pnlManagementTag.TabIndex = 62;
            this.pnlManagementTag.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlManagementTag_MouseClick);
            // 
            // pnlLogo
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.pnlLogo.Appearance = appearance13;
            // 
            // pnlLogo.ClientArea
            // 
            this.pnlLogo.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlLogo.ClientArea.Controls.Add(this.picLogo);
            this.pnlLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLogo.Location = new System.Drawing.Point(0, 1);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new System.Drawing.Size(112, 86);
            this.pnlLogo.StyleSetName = "Custom";
            this.pnlLogo.TabIndex = 33;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel3.Location = new System.Drawing.Point(111, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 86);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 2;
            // 
            // picLogo
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.picLogo.Appearance = appearance8;
            this.picLogo.BackColor = System.Drawing.Color.White;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Location = new System.Drawing.Point(8, 8);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(96, 72);
            this.picLogo.StyleSetName = "Borderless";
            this.picLogo.TabIndex = 6;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel6.Location = new System.Drawing.Point(0, 87);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(1007, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 13;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel7.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(1007, 1);
            this.ultraLabel7.StyleSetName = "CustomControlDivider";
            this.ultraLabel7.TabIndex = 34;
            // 
            // frmAwr300
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1007, 729);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnConfiguration);
            this.Controls.Add(this.btnTasks);
            this.Controls.Add(this.mainheader);
            this.Name = "frmAwr300";
            this.Text = "Agrident AWR300";
            this.pnlMenu.ClientArea.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.tblCounters.ResumeLayout(false);
            this.pnlLogo.ClientArea.ResumeLayout(false);
            this.pnlLogo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
