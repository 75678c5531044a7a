/*
 * Shows a reader control panel: a header, a top strip with a logo and a session-count tile, and
 * one content panel filling the rest. Content panels come from GallagherPanelIndex.CreatePanel,
 * are cached by index, and raise download, clear and refresh requests that this form turns into
 * modal dialog flows. After a download or a removal of stored sessions, the form rebuilds its
 * panels and re-reads the count from the database. The shared state is the panel cache and the
 * current panel, and the cache must exist before the first LoadPanel call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Gallagher.TabPanels;
using ValraLin.Data;
using ProgressWorkerType = ValraLin.Data.Hardware.Enums.HardwareDevice;
using ValraLin.Forms;
using ValraLin.Hardware;
using ValraLin.Hardware.DeviceReader;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Hardware.Gallagher.Hr5.Tools;
using frmErase = ValraLin.Hardware.Gallagher.Hr5.Tools.frmErase;

namespace RalveLia.Gallagher
{
    /// <summary>
    /// Control panel for the reader. It hosts one content panel at a time, shows the stored session
    /// count, and routes the panels' download and clear requests to the dialogs.
    /// </summary>
    public class frmGallagher : SubForm
    {
        /// <summary>
        /// Panels are cached by index, so returning to one reuses the same instance and its event
        /// wiring. This form disposes them.
        /// </summary>
        private readonly Dictionary<int, TabPanels.pnlGallagher> panelList;
        /// <summary>
        /// The panel now in Controls. It stays null until the first LoadPanel, which is why the
        /// pass-through commands use null-conditional calls.
        /// </summary>
        private pnlGallagher currentPanel;
        private IContainer components;
        private UltraPanel pnlTop;
        private UltraPanel ultraPanel11;
        private UltraPictureBox picLogo;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel5;
        protected UltraFormattedLinkLabel mainheader;
        private UltraLabel ultraLabel1;
        protected UltraToolTipManager ToolTipController;
        private Common.Controls.ColourPanels.QtyPanel pnlSessions;
        private System.Windows.Forms.TableLayoutPanel tblCounters;

        public frmGallagher(FormLoadArgs loadArgs)
        {
            InitializeComponent();

            picLogo.Image = ValraLin.Hardware.Logos.Normal.Gallagher130x35;

            // The cache must be created before LoadPanel runs, because LoadPanel reads it through
            // TryGetValue.
            panelList = new Dictionary<int, TabPanels.pnlGallagher>();
            // The panel is loaded before the counts, so the header shows the database state as the
            // form opens.
            LoadPanel(GallagherPanelIndex.Sessions);
            LoadCounts();
        }

        /// <summary>
        /// These three flags turn on the host's print, export and select-all commands, and the
        /// overrides below forward each command to the current panel.
        /// </summary>
        public override bool AllowPrint => true;

        public override bool AllowExcelExport => true;

        public override bool AllowSelectAll => true;

        /// <summary>
        /// Print, export and select-all pass through to the current panel and do nothing while no
        /// panel is loaded.
        /// </summary>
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
        /// Cached panels that are not in Controls are not child controls, so base disposal would
        /// never reach them. They are disposed here.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            foreach (var kvp in panelList)
            {
                kvp.Value?.Dispose();
            }
        }

        /// <summary>
        /// The outgoing panel is removed from Controls but stays cached.
        /// </summary>
        private void LoadPanel(int index)
        {
            if (currentPanel != null)
            {
                Controls.Remove(currentPanel);
            }

            pnlGallagher newPanel;
            // A missing key leaves newPanel null, so the check below also covers an index that has
            // never been built.
            panelList.TryGetValue(index, out newPanel);
            if (newPanel == null)
            {
                // Handlers are attached only when a panel is created, so each cached panel is
                // wired exactly once.
                newPanel = GallagherPanelIndex.CreatePanel(index);
                // The handlers ignore sender and args, so a request from any cached panel is
                // handled the same way.
                newPanel.RequestDataDownload += (sender, args) => DownloadData();
                newPanel.RequestDataClear += (sender, args) => ClearData();
                newPanel.RefreshCounters += (sender, args) => LoadCounts();
                panelList.Add(index, newPanel);
            }
            currentPanel = newPanel;

            // Suspending layout stops intermediate layout passes while the panel is added, docked
            // and reordered.
            SuspendLayout();
            Controls.Add(currentPanel);
            currentPanel.Dock = DockStyle.Fill;
            // WinForms docks controls in reverse z-order. Bringing the fill panel to the front
            // makes it dock last, so it fills only the space left below the top-docked header and
            // pnlTop.
            currentPanel.BringToFront();
            HighlightTab(index);

            // Passing true runs the pending layout at once, so the new panel is sized before the
            // next paint.
            ResumeLayout(true);
        }

        private void LoadCounts()
        {
            // The connection stays open for the whole count and is closed on exit even if CountAll
            // throws.
            using (var c = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                c.Open();

                // Only the session total is read, and it replaces the tile's value on every call.
                this.pnlSessions.Qty = Hr5SessionFactory.CountAll();
            }
        }

        /// <summary>
        /// Discards every cached panel so the next LoadPanel builds fresh ones.
        /// </summary>
        private void ResetPanels()
        {
            foreach (var kvp in panelList)
            {
                // Cached panels that are not in Controls would otherwise stay alive after Clear,
                // so each one is disposed first.
                kvp.Value.Dispose();
            }

            panelList.Clear();
            LoadPanel(GallagherPanelIndex.Sessions);
        }
        
        private void HighlightTab(int index)
        {

        }

        /// <summary>
        /// Read-only users get nothing. The download dialog opens only after the connect dialog
        /// returns OK.
        /// </summary>
        private void DownloadData()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            // The using block disposes the connect dialog on both the early return and the normal
            // exit, and always before the download dialog opens.
            using (var c = new frmConnect(ProgressWorkerType.Gallagher))
            {
                if (c.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            using (var d = new frmDownload())
            {
                d.ShowDialog();
                // The dialog's result is ignored, so panels and counts are rebuilt however the
                // download ended.
                ResetPanels();
                LoadPanel(GallagherPanelIndex.Sessions);
                LoadCounts();
            }
        }

        private void ClearData()
        {
            using (var f = new frmClear())
            {
                // Yes erases the device after a successful connect. No deletes stored sessions.
                // Any other result does nothing.
                DialogResult result = f.ShowDialog();
                if (result == DialogResult.Yes)
                {
                    // Only the No branch rebuilds panels and counts. A cancelled connect, the
                    // erase path and any other result leave them unchanged.
                    using (var c = new frmConnect(ProgressWorkerType.Gallagher))
                    {
                        if (c.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }

                    using (var er = new frmErase())
                    {
                        er.ShowDialog();
                    }
                }
                else if (result == DialogResult.No)
                {
                    using (var o = new frmRemoveData())
                    {
                        o.ShowDialog();
                        // The frmRemoveData result is not checked, so panels and counts are
                        // rebuilt however that dialog closed.
                        ResetPanels();
                        LoadPanel(GallagherPanelIndex.Sessions);
                        LoadCounts();
                    }
                }
            }
        }

        /// <summary>
        /// This disposes the designer container, which owns the tooltip manager, and then hands off
        /// to the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// mainheader is added to Controls after pnlTop, so it docks first and takes the top 35
        /// pixels, with pnlTop placed below it. The sessions tile has the same colour for zero and
        /// non-zero counts, so its background does not change with the count. LoadPanel later adds
        /// the content panel and brings it to the front so it fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            pnlTop = new UltraPanel();
            this.tblCounters = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSessions = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            ultraPanel11 = new UltraPanel();
            ultraLabel2 = new UltraLabel();
            picLogo = new UltraPictureBox();
            ultraLabel5 = new UltraLabel();
            ultraLabel1 = new UltraLabel();
            mainheader = new UltraFormattedLinkLabel();
            ToolTipController = new UltraToolTipManager(components);
            pnlTop.ClientArea.SuspendLayout();
            pnlTop.SuspendLayout();
            tblCounters.SuspendLayout();
            ultraPanel11.ClientArea.SuspendLayout();
            ultraPanel11.SuspendLayout();
            SuspendLayout();
            // 
            // pnlTop
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            pnlTop.Appearance = appearance2;
            // 
            // pnlTop.ClientArea
            // 
            pnlTop.ClientArea.Controls.Add(this.tblCounters);
            pnlTop.ClientArea.Controls.Add(ultraPanel11);
            pnlTop.ClientArea.Controls.Add(ultraLabel5);
            pnlTop.ClientArea.Controls.Add(ultraLabel1);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 35);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(1008, 88);
            pnlTop.TabIndex = 5;
            pnlTop.UseAppStyling = false;
            pnlTop.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tblCounters
            // 
            this.tblCounters.BackColor = System.Drawing.Color.White;
            this.tblCounters.ColumnCount = 1;
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblCounters.Controls.Add(this.pnlSessions, 0, 0);
            this.tblCounters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCounters.Location = new System.Drawing.Point(120, 1);
            this.tblCounters.Margin = new System.Windows.Forms.Padding(0);
            this.tblCounters.MaximumSize = new System.Drawing.Size(104, 0);
            this.tblCounters.Name = "tblCounters";
            this.tblCounters.RowCount = 1;
            this.tblCounters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCounters.Size = new System.Drawing.Size(104, 86);
            this.tblCounters.TabIndex = 123;
            // 
            // pnlSessions
            // 
            this.pnlSessions.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(132)))), ((int)(((byte)(0)))));
            this.pnlSessions.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(132)))), ((int)(((byte)(0)))));
            this.pnlSessions.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlSessions.Description = "Sessions";
            this.pnlSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSessions.Location = new System.Drawing.Point(0, 0);
            this.pnlSessions.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSessions.Name = "pnlSessions";
            this.pnlSessions.Size = new System.Drawing.Size(104, 86);
            this.pnlSessions.TabIndex = 53;
            // 
            // ultraPanel11
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            ultraPanel11.Appearance = appearance1;
            // 
            // ultraPanel11.ClientArea
            // 
            ultraPanel11.ClientArea.Controls.Add(ultraLabel2);
            ultraPanel11.ClientArea.Controls.Add(picLogo);
            ultraPanel11.Cursor = System.Windows.Forms.Cursors.Default;
            ultraPanel11.Dock = DockStyle.Left;
            ultraPanel11.Location = new System.Drawing.Point(0, 1);
            ultraPanel11.Name = "ultraPanel11";
            ultraPanel11.Size = new System.Drawing.Size(120, 86);
            ultraPanel11.StyleSetName = "Custom";
            ultraPanel11.TabIndex = 33;
            // 
            // ultraLabel2
            // 
            ultraLabel2.Dock = DockStyle.Right;
            ultraLabel2.Location = new System.Drawing.Point(119, 0);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(1, 86);
            ultraLabel2.StyleSetName = "CustomControlDivider";
            ultraLabel2.TabIndex = 2;
            // 
            // picLogo
            // 
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(56)))), ((int)(((byte)(141)))));
            picLogo.Appearance = appearance15;
            picLogo.BackColor = System.Drawing.Color.White;
            picLogo.BackColorInternal = System.Drawing.Color.White;
            picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            picLogo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            picLogo.Location = new System.Drawing.Point(8, 16);
            picLogo.Name = "picLogo";
            picLogo.Size = new System.Drawing.Size(104, 56);
            picLogo.StyleSetName = "Custom";
            picLogo.TabIndex = 6;
            // 
            // ultraLabel5
            // 
            ultraLabel5.Dock = DockStyle.Bottom;
            ultraLabel5.Location = new System.Drawing.Point(0, 87);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(1008, 1);
            ultraLabel5.StyleSetName = "CustomControlDivider";
            ultraLabel5.TabIndex = 13;
            // 
            // ultraLabel1
            // 
            ultraLabel1.Dock = DockStyle.Top;
            ultraLabel1.Location = new System.Drawing.Point(0, 0);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(1008, 1);
            ultraLabel1.StyleSetName = "CustomControlDivider";
            ultraLabel1.TabIndex = 34;
            // 
            // mainheader
            // 
            appearance27.FontData.Name = "Arial";
            mainheader.Appearance = appearance27;
            mainheader.Dock = DockStyle.Top;
            mainheader.Location = new System.Drawing.Point(0, 0);
            mainheader.Name = "mainheader";
            mainheader.Padding = new System.Drawing.Size(15, 0);
            mainheader.Size = new System.Drawing.Size(1008, 35);
            mainheader.StyleSetName = "ListingHeader";
            mainheader.TabIndex = 110;
            mainheader.TabStop = true;
            mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Gallagher Cont" +
    "rol Panel</span>";
            // 
            // ToolTipController
            // 
            ToolTipController.ContainingControl = this;
            ToolTipController.InitialDelay = 200;
            // 
            // frmGallagher
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1008, 729);
            Controls.Add(pnlTop);
            Controls.Add(mainheader);
            Name = "frmGallagher";
            Text = "Gallagher";
            pnlTop.ClientArea.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            tblCounters.ResumeLayout(false);
            ultraPanel11.ClientArea.ResumeLayout(false);
            ultraPanel11.ResumeLayout(false);
            ResumeLayout(false);

        }
    }
}
