/*
 * Shows a hardware tile with four quadrant buttons and a clickable logo, each of which opens one
 * reader tool. The download button navigates to a menu section in the host. The tasks, erase and
 * clock buttons and the logo each open a connection dialog first. They open their tool dialog only
 * if that dialog returns OK. The constructor builds the controls, then sets the tile key and loads
 * each button image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Forms;
using ValraLin.Tiler;
using ValraLin.Hardware;

using RalveLia.Common;

namespace RalveLia.Home.Hardware
{
    public class AgridentAwr300 : Tile
    {
        /// <summary>
        /// Owns the tooltip manager, so Dispose releases it along with the tile.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private QuadrantButton btnDownload;
        private QuadrantButton btnClock;
        private QuadrantButton btnErase;
        private QuadrantButton btnTasks;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        /// <summary>
        /// The 1-pixel-high divider at y=144 and the 1-pixel-wide one at x=168 split the content
        /// into the four 121-pixel-high button quadrants.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblMiddleH;
        private Infragistics.Win.Misc.UltraLabel lblMiddle;

        public AgridentAwr300()
        {
            // Must run first, because the lines after it use picLogo and the buttons, which are
            // null until created here.
            this.InitializeComponent();
            
            // Tile key for this reader. It must stay distinct from the Renvalia tile's 10004.
            this.key = PanelType.Hardware.AgridentAwr300;
            this.Button();

            // The logo box sits at (99,124) and is 137x41, so its centre is about (168,144), over
            // the point where the two dividers cross.
            picLogo.Image = ValraLin.Hardware.Logos.Normal.AgridentDark137x41;
            btnDownload.LoadImage(RalveLia.Common.Images.Size48x48.Normal.SaveScreenGray);
            btnTasks.LoadImage(RalveLia.Common.Images.Size48x48.Normal.TasksGray);
            btnErase.LoadImage(RalveLia.Common.Images.Size48x48.Normal.ClearGray);
            btnClock.LoadImage(RalveLia.Common.Images.Size48x48.Normal.ClockGray);
        }

        #region Tile Events
        /// <summary>
        /// Download 
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // An empty FormLoadArgs is passed, so the target section opens with default arguments.
            FormLoadArgs args = new FormLoadArgs();
            Navigate(new FormNavigationItem(MenuSections.HardwareAgridentAwr300Index, args));
        }

        private void btnTasks_Click(object sender, EventArgs e)
        {
            //Find connection
            using (ValraLin.Hardware.DeviceReader.frmConnect f = new ValraLin.Hardware.DeviceReader.frmConnect(14))
            {
                // Any result other than OK returns before the tool form is made. The using block
                // disposes the connection form before the tool form opens.
                if (f.ShowDialog() != DialogResult.OK) return;
            }

            using (ValraLin.Hardware.Agrident.Awr300.Tools.Tasks.frmTasks f = new ValraLin.Hardware.Agrident.Awr300.Tools.Tasks.frmTasks())
                f.ShowDialog();
        }

        private void btnErase_Click(object sender, EventArgs e)
        {
            //Find connection
            using (ValraLin.Hardware.DeviceReader.frmConnect f = new ValraLin.Hardware.DeviceReader.frmConnect(14))
            {
                // Same guard as the tasks handler: without an OK from the connection dialog, the
                // erase form never opens.
                if (f.ShowDialog() != DialogResult.OK) return;
            }

            using (ValraLin.Hardware.Agrident.Awr300.Tools.Erase.frmErase f = new ValraLin.Hardware.Agrident.Awr300.Tools.Erase.frmErase())
                f.ShowDialog();
        }

        private void btnClock_Click(object sender, EventArgs e)
        {
            //Find connection
            using (ValraLin.Hardware.DeviceReader.frmConnect f = new ValraLin.Hardware.DeviceReader.frmConnect(14))
            {
                // Without an OK from the connection dialog, the clock form is never shown.
                if (f.ShowDialog() != DialogResult.OK) return;
            }

            // frmClock is shared with the Renvalia tile, and the argument 14 picks the reader
            // type for this tile.
            using (ValraLin.Hardware.DeviceReader.frmClock f = new ValraLin.Hardware.DeviceReader.frmClock(14))
                f.ShowDialog();
        }
        #endregion

        #region Form Events
        #region Config

        private void picLogo_Click(object sender, EventArgs e)
        {
            //Find connection
            using (ValraLin.Hardware.DeviceReader.frmConnect f = new ValraLin.Hardware.DeviceReader.frmConnect(14))
            {
                // Clicking the logo opens the configuration form through the same connection step
                // as the buttons.
                if (f.ShowDialog() != DialogResult.OK) return;
            }

            using (ValraLin.Hardware.Agrident.Awr300.Tools.frmConfiguration f = new ValraLin.Hardware.Agrident.Awr300.Tools.frmConfiguration())
                f.ShowDialog();
        }
        #endregion
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so the null check only matters if
            // construction failed before that point.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base tile always gets to release its
            // own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo btnClock_Toolbar = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clock", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo btnDownload_Toolbar = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("\r\nDownload Data", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.lblMiddle = new Infragistics.Win.Misc.UltraLabel();
            this.lblMiddleH = new Infragistics.Win.Misc.UltraLabel();
            this.btnClock = new QuadrantButton();
            this.btnErase = new QuadrantButton();
            this.btnTasks = new QuadrantButton();
            this.btnDownload = new QuadrantButton();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.picLogo);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddleH);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddle);
            this.pnlContent.ClientArea.Controls.Add(this.btnClock);
            this.pnlContent.ClientArea.Controls.Add(this.btnErase);
            this.pnlContent.ClientArea.Controls.Add(this.btnTasks);
            this.pnlContent.ClientArea.Controls.Add(this.btnDownload);
            this.pnlContent.Size = new System.Drawing.Size(328, 265);
            // 
            // picLogo
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.picLogo.Appearance = appearance1;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogo.Location = new System.Drawing.Point(99, 124);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(137, 41);
            this.picLogo.StyleSetName = "Custom";
            this.picLogo.TabIndex = 4;
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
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
            // btnClock
            // 
            this.btnClock.Location = new System.Drawing.Point(168, 144);
            this.btnClock.Name = "btnClock";
            this.btnClock.Size = new System.Drawing.Size(160, 121);
            this.btnClock.TabIndex = 21;
            this.btnClock.Title = "CLOCK";
            this.btnClock.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.btnClock.TitleTop = false;
            btnClock_Toolbar.ToolTipText = "Clock";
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
            this.btnErase.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.btnErase.TitleTop = false;
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // btnTasks
            // 
            this.btnTasks.Location = new System.Drawing.Point(168, 23);
            this.btnTasks.Name = "btnTasks";
            this.btnTasks.Size = new System.Drawing.Size(160, 121);
            this.btnTasks.TabIndex = 19;
            this.btnTasks.Title = "TASK MANAGER";
            this.btnTasks.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            this.btnTasks.Click += new System.EventHandler(this.btnTasks_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(0, 23);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(168, 121);
            this.btnDownload.TabIndex = 18;
            this.btnDownload.Title = "CONTROL PANEL";
            this.btnDownload.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(149)))));
            btnDownload_Toolbar.ToolTipText = "\r\nDownload Data";
            this.ToolTipManager.SetUltraToolTip(this.btnDownload, btnDownload_Toolbar);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // AgridentAwr300
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "AgridentAwr300";
            this.Size = new System.Drawing.Size(336, 272);
            this.Title = "Agrident AWR300";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
