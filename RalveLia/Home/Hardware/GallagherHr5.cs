/*
 * A dashboard tile shows a logo and four quadrant buttons, each with a tooltip. One button
 * navigates to a menu section. The other three do nothing when the session is read-only; otherwise
 * they open a device connect dialog and only open their own modal form if that dialog returns OK.
 * The constructor must run the designer setup before it assigns images, and each dialog is
 * disposed as soon as it closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

using ValraLin;
using ValraLin.Tiler;

using RalveLia.Common;
using RalveLia.Common.Portal;
using RalveLia.Common.Membership;
using RalveLia.Common.Images;
using RalveLia.Common.Images.Logos;
using Size48x48 = RalveLia.Common.Images.Size48x48;

using RalveLia.Data;
using RalveLia.Home.Hardware;

using RalveLia.Gallagher;
using RalveLia.Gallagher.LifeDataItems;
using RalveLia.Gallagher.TraitItems;

using CyvirenHrl = ValraLin.Hardware.Gallagher.Hr5;

namespace RalveLia.Home.Hardware
{
    public class GallagherHr5 : ValraLin.Tiler.Tile
    {
        #region Fields
        private System.ComponentModel.IContainer components;
        private UltraPictureBox picLogo;
        private QuadrantButton btnDownload;
        private QuadrantButton btnTraits;
        private QuadrantButton btnErase;
        private QuadrantButton btnLifeData;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblMiddleH;
        private Infragistics.Win.Misc.UltraLabel lblMiddle;
        #endregion


        #region Constructors and Destructors
        public GallagherHr5()
        {
            // The buttons and logo are created in InitializeComponent, so assigning their images
            // before this call would hit null fields.
            this.InitializeComponent();

            this.key = PanelType.Hardware.GallagherHr5;

            base.Button();
            this.picLogo.Image = ValraLin.Hardware.Logos.Normal.GallagherOrange137x41;

            this.btnDownload.LoadImage(Size48x48.Normal.SaveScreenGray);
            this.btnLifeData.LoadImage(Size48x48.Normal.UpGray);
            this.btnErase.LoadImage(Size48x48.Normal.ClearGray);
            this.btnTraits.LoadImage(Size48x48.Normal.TasksGray);
        }

        /// <summary>
        /// The components container owns the tooltip manager, so disposing it releases the
        /// tooltips. The base call then disposes the child controls.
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
        /// Unlike the other three buttons, this one skips the read-only check and opens no connect
        /// dialog.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            base.Navigate(new ValraLin.Forms.FormNavigationItem(MenuSections.HardwareGallagherIndex));
        }

        private void btnLifeData_Click(object sender, EventArgs e)
        {
            // Read-only sessions return silently, without showing a message.
            if (Authentication.IsReadOnly())
            {
                return;
            }

            // Any result other than OK, including closing the dialog, ends the handler before the
            // life data form opens.
            using (ValraLin.Hardware.DeviceReader.frmConnect frm = new ValraLin.Hardware.DeviceReader.frmConnect(11))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // The form's result is ignored; the tile does nothing after it closes.
            using (frmLifeData frm = new frmLifeData())
            {
                frm.ShowDialog();
            }
        }

        private void btnErase_Click(object sender, EventArgs e)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            // Same connect gate as the life data handler, so the erase form only opens after an OK
            // connection.
            using (ValraLin.Hardware.DeviceReader.frmConnect frm = new ValraLin.Hardware.DeviceReader.frmConnect(11))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            using (CyvirenHrl.Tools.frmErase frm = new CyvirenHrl.Tools.frmErase())
            {
                frm.ShowDialog();
            }
        }

        private void btnTraits_Click(object sender, EventArgs e)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            // Same gate again; a failed or cancelled connection never reaches the traits form.
            using (ValraLin.Hardware.DeviceReader.frmConnect frm = new ValraLin.Hardware.DeviceReader.frmConnect(11))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            using(frmTraits frm = new frmTraits())
            {
                frm.ShowDialog();
            }
        }
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// The buttons split the 328-wide panel at x=168 and y=144. The left column is 168 wide and
        /// the right is 160 (168+160=328). Each row is 121 high: 23 to 144, then 144 to 265. The
        /// 1-pixel labels lblMiddle and lblMiddleH draw the divider lines along those splits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Traits", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Erase Data on Reader", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Upload Life Data", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Download Data", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            this.picLogo = new UltraPictureBox();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnTraits = new QuadrantButton();
            this.btnErase = new QuadrantButton();
            this.btnLifeData = new QuadrantButton();
            this.btnDownload = new QuadrantButton();
            this.lblMiddle = new Infragistics.Win.Misc.UltraLabel();
            this.lblMiddleH = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.picLogo);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddleH);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddle);
            this.pnlContent.ClientArea.Controls.Add(this.btnTraits);
            this.pnlContent.ClientArea.Controls.Add(this.btnErase);
            this.pnlContent.ClientArea.Controls.Add(this.btnLifeData);
            this.pnlContent.ClientArea.Controls.Add(this.btnDownload);
            this.pnlContent.Size = new System.Drawing.Size(328, 265);
            // 
            // picLogo
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 132, 0);
            this.picLogo.Appearance = appearance1;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Location = new System.Drawing.Point(99, 124);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(137, 41);
            this.picLogo.StyleSetName = "Custom";
            this.picLogo.TabIndex = 4;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // btnTraits
            // 
            this.btnTraits.Location = new System.Drawing.Point(168, 144);
            this.btnTraits.Name = "btnTraits";
            this.btnTraits.Size = new System.Drawing.Size(160, 121);
            this.btnTraits.TabIndex = 21;
            this.btnTraits.Title = "TRAITS";
            this.btnTraits.TitleColor = System.Drawing.Color.FromArgb(255, 132, 0);
            this.btnTraits.TitleTop = false;
            ultraToolTipInfo1.ToolTipText = "Traits";
            this.ToolTipManager.SetUltraToolTip(this.btnTraits, ultraToolTipInfo1);
            this.btnTraits.Click += new System.EventHandler(this.btnTraits_Click);
            // 
            // btnErase
            // 
            this.btnErase.Location = new System.Drawing.Point(0, 144);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(168, 121);
            this.btnErase.TabIndex = 20;
            this.btnErase.Title = "ERASE";
            this.btnErase.TitleColor = System.Drawing.Color.FromArgb(255, 132, 0);
            this.btnErase.TitleTop = false;
            ultraToolTipInfo2.ToolTipText = "Erase Data on Reader";
            this.ToolTipManager.SetUltraToolTip(this.btnErase, ultraToolTipInfo2);
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // btnLifeData
            // 
            this.btnLifeData.Location = new System.Drawing.Point(168, 23);
            this.btnLifeData.Name = "btnLifeData";
            this.btnLifeData.Size = new System.Drawing.Size(160, 121);
            this.btnLifeData.TabIndex = 19;
            this.btnLifeData.Title = "LIFE DATA";
            this.btnLifeData.TitleColor = System.Drawing.Color.FromArgb(255, 132, 0);
            ultraToolTipInfo3.ToolTipText = "Upload Life Data";
            this.ToolTipManager.SetUltraToolTip(this.btnLifeData, ultraToolTipInfo3);
            this.btnLifeData.Click += new System.EventHandler(this.btnLifeData_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(0, 23);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(168, 121);
            this.btnDownload.TabIndex = 18;
            this.btnDownload.Title = "CONTROL PANEL";
            this.btnDownload.TitleColor = System.Drawing.Color.FromArgb(255, 132, 0);
            ultraToolTipInfo4.ToolTipText = "Download Data";
            this.ToolTipManager.SetUltraToolTip(this.btnDownload, ultraToolTipInfo4);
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
            // GallagherHr5
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "GallagherHr5";
            this.Size = new System.Drawing.Size(336, 272);
            this.Title = " Gallagher HR4/HR5";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
