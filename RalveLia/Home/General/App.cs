/*
 * A home-screen tile laid out as a two-by-two grid of quadrant buttons with a clickable logo at
 * its centre. The top buttons navigate to the cattle and sheep index screens. The bottom buttons
 * and the logo open modal portal forms. The constructor reads the profile's database type once to
 * set the bottom titles and images, while each click handler reads it again, along with the portal
 * setting, at the moment of the click. InitializeComponent must build the controls before anything
 * else touches them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Tiler;

using RalveLia.Common;
using RalveLia.Common.Portal;
using RalveLia.Common.Portal.DownloadItems;
using RalveLia.Common.Portal.UploadItems;
using RalveLia.Common.Portal.WebUserItems;

using RalveLia.Common.Images.Logos;

using RalveLia.Data;
using static RalveLia.Data.Settings;

using RalveLia.Cattle;

using RalveLia.Home.Hardware;

using RalveLia.Common.Portal.ToolItems;

namespace RalveLia.Home.General
{
    /// <summary>
    /// Home-screen tile for the mobile app: cattle and sheep screens on top, and a bottom row whose
    /// meaning depends on the profile's database type.
    /// </summary>
    public class App : Tile
    {
        #region Fields
        /// <summary>
        /// Owns the tooltip manager created in InitializeComponent, and is released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private QuadrantButton btnCattle;
        private QuadrantButton btnDownload;
        private QuadrantButton btnUpload;
        private QuadrantButton btnSheep;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblMiddleH;
        private Infragistics.Win.Misc.UltraLabel lblMiddle;
        #endregion


        #region Constructors and Destructors
        public App()
        {
            // Creates every control field, so it has to run first; the image and title assignments
            // below would otherwise hit null fields.
            this.InitializeComponent();

            // Key that identifies this tile to the tiler base class.
            this.key = PanelType.General.App;

            base.Button();
            // Image assignments come after the base call so they act on controls that already
            // exist and are laid out.
            this.picLogo.Image = RalveLia.Common.Images.Logos.Normal.RalveLiaWeb48x48;
            this.btnCattle.LoadImage(RalveLia.Common.Images.Size48x48.Normal.CowGray);
            this.btnSheep.LoadImage(RalveLia.Common.Images.Size48x48.Normal.SheepGray);
           
            // With database type 1 the bottom buttons become USERS and QR CODE; any other value
            // keeps the designer titles UPLOAD and DOWNLOAD and only swaps in the arrow images.
            // The click handlers test the same value, so the titles and the forms they open stay
            // in step.
            if (Globals.Profile.DatabaseType == Data.Enums.DbType.Remote)
            {
                btnUpload.Title = "USERS";
                btnDownload.Title = "QR CODE";
                this.btnUpload.LoadImage(Common.Images.Size48x48.Normal.CustomersGray);
                this.btnDownload.LoadImage(Common.Images.Size48x48.Normal.QrCodeGray);
            }
            else
            {
                this.btnUpload.LoadImage(RalveLia.Common.Images.Size48x48.Normal.UpGray);
                this.btnDownload.LoadImage(RalveLia.Common.Images.Size48x48.Normal.DownGray);
            }
           
           
        }

        /// <summary>
        /// Releases the component container only on an explicit dispose, not during finalization.
        /// The base tile's dispose runs in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Eventhandlers (btnLoad)

        /// <summary>
        /// Navigation is handed to the tile base; no dialog is opened here, unlike the bottom
        /// buttons.
        /// </summary>
        private void btnCattle_Click(object sender, EventArgs e)
        {
            // Each species screen is reached through a navigation key with fresh, empty load args.
            this.Navigate(new ValraLin.Forms.FormNavigationItem(MenuSections.AppCattleIndex, new ValraLin.Forms.FormLoadArgs()));
        }
        private void btnSheep_Click(object sender, EventArgs e)
        {
            this.Navigate(new ValraLin.Forms.FormNavigationItem(MenuSections.AppSheepIndex, new ValraLin.Forms.FormLoadArgs()));
        }
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // When the portal is not allowed, the bottom buttons and the logo do nothing and show
            // no message.
            if (RalveLia.Data.Settings.Application.AllowPortal == false)
            {
                return;
            }

            // Database type 1 manages web users here; other types upload to the web instead.
            if (Globals.Profile.DatabaseType == Data.Enums.DbType.Remote)
            {
                // ShowDialog blocks until the form closes, and the using block then disposes it,
                // so each click gets a new form instance.
                using (frmWebUsers frm = new frmWebUsers())
                {
                    frm.ShowDialog();
                }
            }
            else
            {
                using (frmWebUpload frm = new frmWebUpload())
                {
                    frm.ShowDialog();
                } 
            }
        }
        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (RalveLia.Data.Settings.Application.AllowPortal == false)
            {
                return;
            }

            // Database type 1 shows the database QR code; other types download from the hub.
            if(Globals.Profile.DatabaseType == Data.Enums.DbType.Remote)
            {
                using (frmDatabaseQrCode frm = new frmDatabaseQrCode())
                {
                    frm.ShowDialog();
                }
            }
            else
            {
                // The download form is modal like the others, so the tile cannot be clicked again
                // until it closes.
                using (frmHubDownload frm = new frmHubDownload())
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Clicking the logo opens web users whatever the database type, behind the same portal
        /// check as the bottom buttons.
        /// </summary>
        private void picLogo_Click(object sender, EventArgs e)
        {
            if (RalveLia.Data.Settings.Application.AllowPortal == false)
            {
                return;
            }

            // No database-type check is made here, so the logo's target is the same for both
            // layouts.
            using (frmWebUsers frm = new frmWebUsers())
            {
                frm.ShowDialog();
            } 
        }
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// Lays out the grid inside pnlContent. The top row sits at y 23 and the bottom row at y
        /// 144. The left column is 168 wide and the right 160, split by the one-pixel dividers
        /// lblMiddle at x 168 and lblMiddleH at y 144. The 56-pixel logo at (140,116) spans x
        /// 140–196 and y 116–172, which covers the point (168,144) where the dividers cross. The
        /// logo is added to the client area first, which places it at the front of the z-order, so
        /// it draws above the four buttons and takes clicks on its own area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clock", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("\r\nDownload Data", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnDownload = new QuadrantButton();
            this.btnCattle = new QuadrantButton();
            this.lblMiddle = new Infragistics.Win.Misc.UltraLabel();
            this.lblMiddleH = new Infragistics.Win.Misc.UltraLabel();
            this.btnUpload = new QuadrantButton();
            this.btnSheep = new QuadrantButton();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.picLogo);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddleH);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddle);
            this.pnlContent.ClientArea.Controls.Add(this.btnDownload);
            this.pnlContent.ClientArea.Controls.Add(this.btnUpload);
            this.pnlContent.ClientArea.Controls.Add(this.btnSheep);
            this.pnlContent.ClientArea.Controls.Add(this.btnCattle);
            this.pnlContent.Size = new System.Drawing.Size(328, 265);
            // 
            // picLogo
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.picLogo.Appearance = appearance1;
            this.picLogo.BackColor = System.Drawing.Color.White;
            this.picLogo.BackColorInternal = System.Drawing.Color.White;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogo.Location = new System.Drawing.Point(140, 116);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(56, 56);
            this.picLogo.StyleSetName = "Custom";
            this.picLogo.TabIndex = 4;
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(168, 144);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(160, 121);
            this.btnDownload.TabIndex = 21;
            this.btnDownload.Title = "DOWNLOAD";
            this.btnDownload.TitleColor = System.Drawing.Color.FromArgb(59, 89, 152);
            this.btnDownload.TitleTop = false;
            ultraToolTipInfo1.ToolTipText = "Clock";
            this.ToolTipManager.SetUltraToolTip(this.btnDownload, ultraToolTipInfo1);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnCattle
            // 
            this.btnCattle.Location = new System.Drawing.Point(0, 23);
            this.btnCattle.Name = "btnCattle";
            this.btnCattle.Size = new System.Drawing.Size(168, 121);
            this.btnCattle.TabIndex = 18;
            this.btnCattle.Title = "CATTLE";
            this.btnCattle.TitleColor = System.Drawing.Color.FromArgb(59, 89, 152);
            ultraToolTipInfo2.ToolTipText = "\r\nDownload Data";
            this.ToolTipManager.SetUltraToolTip(this.btnCattle, ultraToolTipInfo2);
            this.btnCattle.Click += new System.EventHandler(this.btnCattle_Click);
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
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(0, 144);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(168, 121);
            this.btnUpload.TabIndex = 20;
            this.btnUpload.Title = "UPLOAD";
            this.btnUpload.TitleColor = System.Drawing.Color.FromArgb(59, 89, 152);
            this.btnUpload.TitleTop = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnSheep
            // 
            this.btnSheep.Location = new System.Drawing.Point(168, 23);
            this.btnSheep.Name = "btnSheep";
            this.btnSheep.Size = new System.Drawing.Size(160, 121);
            this.btnSheep.TabIndex = 19;
            this.btnSheep.Title = "SHEEP";
            this.btnSheep.TitleColor = System.Drawing.Color.FromArgb(59, 89, 152);
            this.btnSheep.Click += new System.EventHandler(this.btnSheep_Click);
            // 
            // App
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "App";
            this.Size = new System.Drawing.Size(336, 272);
            this.Title = "App";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
