/*
 * Builds a home-screen tile of four quadrant buttons with two divider lines and a text logo, and
 * wires each button to an action. The control-panel button navigates straight to a menu screen.
 * The version, erase and clock buttons each open a modal connect dialog first, and open their own
 * tool form only if that dialog returns OK. The connect dialog is disposed before the tool form is
 * created, so the two are never open together. The constructor must run InitializeComponent first,
 * because the image loads after it use the buttons that method creates.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Forms;   
using ValraLin.Tiler;
using ValraLin.Hardware;

using ValraLin.Hardware.Renvalia.Sdl400.Tools;

using RalveLia.Common;

namespace RalveLia.Home.Hardware
{
    /// <summary>
    /// Home-screen tile for the Renvalia reader. Every button except the control panel first asks
    /// for a connection and stops if that dialog is not confirmed with OK.
    /// </summary>
    public class RenvaliaSdl400 : Tile
    {
        /// <summary>
        /// Created in InitializeComponent and given to the tooltip manager, so disposing it in
        /// Dispose also releases the tooltips.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private QuadrantButton btnDownload;
        private QuadrantButton btnClock;
        private QuadrantButton btnErase;
        private QuadrantButton btnVersion;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblMiddleH;
        private Infragistics.Win.Misc.UltraLabel lblMiddle;
        /// <summary>
        /// A plain text label sits where the dividers cross, at the same position and size as the
        /// Agrident tile's picture logo. It has no click handler, so this tile offers no
        /// configuration entry.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblLogo;

        public RenvaliaSdl400()
        {
            this.InitializeComponent();
            
            // Tile key for this reader. It must differ from the other tiles' keys, because the
            // Agrident tile uses 10003.
            this.key = PanelType.Hardware.RenvaliaSdl400;
            // Called after InitializeComponent so the tile's own controls already exist.
            this.Button();
            
            // Each button field is null until InitializeComponent runs, so these image loads must
            // stay after that call.
            btnDownload.LoadImage(RalveLia.Common.Images.Size48x48.Normal.DownGray);
            btnVersion.LoadImage(RalveLia.Common.Images.Size48x48.Normal.CounterGray);
            btnErase.LoadImage(RalveLia.Common.Images.Size48x48.Normal.ClearGray);
            btnClock.LoadImage(RalveLia.Common.Images.Size48x48.Normal.ClockGray);

        }

        #region Tile Events
        /// <summary>
        /// Opens the control panel screen without a connection check. Navigation item 90201 is this
        /// reader's screen, and the Agrident tile uses 90101.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Nothing is set on these args, so the menu section alone decides which screen opens.
            FormLoadArgs args = new FormLoadArgs();
            Navigate(new FormNavigationItem(MenuSections.HardwareRenvaliaSdl400Index, args)); 
        }

        /// <summary>
        /// The connect dialog is disposed before the version form opens. Any outcome other than OK,
        /// including a cancel or a closed window, shows nothing.
        /// </summary>
        private void btnVersion_Click(object sender, EventArgs e)
        {
            //Find connection
            using (ValraLin.Hardware.DeviceReader.frmConnect f = new ValraLin.Hardware.DeviceReader.frmConnect(0))
            {
                // Returning from inside the using block still disposes the connect dialog before
                // the handler exits.
                if (f.ShowDialog() != DialogResult.OK) return;
            }

            using (frmVersion f = new frmVersion())
                f.ShowDialog();
        }

        /// <summary>
        /// Erasing only happens after a confirmed connection. The erase form gets the same
        /// argument, 0, as the connect dialog so that both use the same reader type.
        /// </summary>
        private void btnErase_Click(object sender, EventArgs e)
        {
            //Find connection
            using (ValraLin.Hardware.DeviceReader.frmConnect f = new ValraLin.Hardware.DeviceReader.frmConnect(0))
            {
                if (f.ShowDialog() != DialogResult.OK) return;
            }

            //Erase reader
            using (ValraLin.Hardware.DeviceReader.frmErase f = new ValraLin.Hardware.DeviceReader.frmErase(0))
                f.ShowDialog();
        }

        /// <summary>
        /// Uses the same connect-then-open steps as version and erase, and passes frmClock the same
        /// argument 0 given to frmConnect.
        /// </summary>
        private void btnClock_Click(object sender, EventArgs e)
        {
            //Find connection
            using (ValraLin.Hardware.DeviceReader.frmConnect f = new ValraLin.Hardware.DeviceReader.frmConnect(0))
            {
                if (f.ShowDialog() != DialogResult.OK) return;
            }

            using (ValraLin.Hardware.DeviceReader.frmClock f = new ValraLin.Hardware.DeviceReader.frmClock(0))
                f.ShowDialog();
        }
        #endregion

        #region Component handling
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent never ran, so the check avoids a null
            // dereference.
            if (disposing && (components != null))
            {
                // Releases the tooltip manager and anything else the container holds.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 2x2 grid with buttons at (0,23), (168,23), (0,144) and (168,144). The
        /// dividers lie on the seams at x=168 and y=144. Controls are added and configured between
        /// the SuspendLayout and ResumeLayout calls, so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo btnClock_Toolbar = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clock", Infragistics.Win.ToolTipImage.Info, "Options", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo btnErase_Toolbar = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Erase Reader Data", Infragistics.Win.ToolTipImage.Info, "Traits", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo btnVersion_Toolbar = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Check Version Number", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo btnDownload_Toolbar = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("\r\nDownload a session from the reader and display the data", Infragistics.Win.ToolTipImage.Info, "Download Data", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance lblLogo_appearance = new Infragistics.Win.Appearance();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnClock = new QuadrantButton();
            this.btnErase = new QuadrantButton();
            this.btnVersion = new QuadrantButton();
            this.btnDownload = new QuadrantButton();
            this.lblMiddle = new Infragistics.Win.Misc.UltraLabel();
            this.lblMiddleH = new Infragistics.Win.Misc.UltraLabel();
            this.lblLogo = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblLogo);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddleH);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddle);
            this.pnlContent.ClientArea.Controls.Add(this.btnClock);
            this.pnlContent.ClientArea.Controls.Add(this.btnErase);
            this.pnlContent.ClientArea.Controls.Add(this.btnVersion);
            this.pnlContent.ClientArea.Controls.Add(this.btnDownload);
            this.pnlContent.Size = new System.Drawing.Size(328, 265);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // btnClock
            // 
            this.btnClock.Location = new System.Drawing.Point(168, 144);
            this.btnClock.Name = "btnClock";
            this.btnClock.Size = new System.Drawing.Size(160, 121);
            this.btnClock.TabIndex = 21;
            this.btnClock.Title = "CLOCK";
            this.btnClock.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(62)))));
            this.btnClock.TitleTop = false;
            btnClock_Toolbar.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            btnClock_Toolbar.ToolTipText = "Clock";
            btnClock_Toolbar.ToolTipTitle = "Options";
            this.ToolTipManager.SetUltraToolTip(this.btnClock, btnClock_Toolbar);
            this.btnClock.Click += new System.EventHandler(this.btnClock_Click);
            // 
            // btnErase
            // 
            this.btnErase.Location = new System.Drawing.Point(0, 144);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(168, 121);
            this.btnErase.TabIndex = 20;
            this.btnErase.Title = "ERASE";
            this.btnErase.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(62)))));
            this.btnErase.TitleTop = false;
            btnErase_Toolbar.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            btnErase_Toolbar.ToolTipText = "Erase Reader Data";
            btnErase_Toolbar.ToolTipTitle = "Traits";
            this.ToolTipManager.SetUltraToolTip(this.btnErase, btnErase_Toolbar);
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // btnVersion
            // 
            this.btnVersion.Location = new System.Drawing.Point(168, 23);
            this.btnVersion.Name = "btnVersion";
            this.btnVersion.Size = new System.Drawing.Size(160, 121);
            this.btnVersion.TabIndex = 19;
            this.btnVersion.Title = "VERSION";
            this.btnVersion.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(62)))));
            btnVersion_Toolbar.ToolTipText = "Check Version Number";
            this.ToolTipManager.SetUltraToolTip(this.btnVersion, btnVersion_Toolbar);
            this.btnVersion.Click += new System.EventHandler(this.btnVersion_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(0, 23);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(168, 121);
            this.btnDownload.TabIndex = 18;
            this.btnDownload.Title = "CONTROL PANEL";
            this.btnDownload.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(62)))));
            btnDownload_Toolbar.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            btnDownload_Toolbar.ToolTipText = "\r\nDownload a session from the reader and display the data";
            btnDownload_Toolbar.ToolTipTitle = "Download Data";
            this.ToolTipManager.SetUltraToolTip(this.btnDownload, btnDownload_Toolbar);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lblMiddle
            // 
            this.lblMiddle.Location = new System.Drawing.Point(168, 23);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.Size = new System.Drawing.Size(1, 249);
            this.lblMiddle.StyleSetName = "CustomControlDivider";
            this.lblMiddle.TabIndex = 22;
            // 
            // lblMiddleH
            // 
            this.lblMiddleH.Location = new System.Drawing.Point(0, 144);
            this.lblMiddleH.Name = "lblMiddleH";
            this.lblMiddleH.Size = new System.Drawing.Size(336, 1);
            this.lblMiddleH.StyleSetName = "CustomControlDivider";
            this.lblMiddleH.TabIndex = 23;
            // 
            // lblLogo
            // 
            lblLogo_appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(62)))));
            lblLogo_appearance.BorderColor = System.Drawing.Color.Silver;
            lblLogo_appearance.FontData.BoldAsString = "True";
            lblLogo_appearance.FontData.ItalicAsString = "True";
            lblLogo_appearance.FontData.Name = "Calibri";
            lblLogo_appearance.FontData.SizeInPoints = 18F;
            lblLogo_appearance.ForeColor = System.Drawing.Color.White;
            lblLogo_appearance.TextHAlignAsString = "Center";
            lblLogo_appearance.TextVAlignAsString = "Middle";
            this.lblLogo.Appearance = lblLogo_appearance;
            this.lblLogo.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblLogo.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.lblLogo.Location = new System.Drawing.Point(99, 124);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(137, 41);
            this.lblLogo.TabIndex = 24;
            this.lblLogo.Text = "Renvalia";
            this.lblLogo.UseAppStyling = false;
            this.lblLogo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // RenvaliaSdl400
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "RenvaliaSdl400";
            this.Size = new System.Drawing.Size(336, 272);
            this.Title = "Renvalia SDL400S/440S";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
