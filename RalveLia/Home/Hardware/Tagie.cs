/*
 * A dashboard tile gives four quadrant buttons for a hardware reader, and each one opens a modal
 * dialog from the RalveLia.Tagie namespace. InitializeComponent builds the controls, tooltips and
 * a toolbars manager, and the constructor then sets the panel key and the images. Every action
 * first calls Authentication.IsReadOnly and does nothing for read-only users. The download button
 * has two routes: a left click goes straight to the full download, and its context menu raises
 * ToolClick, which picks the full or quick update by tool key. Each dialog is created for one
 * click and disposed when it closes.
 */
using ValraLin.Tiler;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace RalveLia.Home.Hardware
{
    public class Tagie : Tile
    {

        #region "   Constructors   "
        /// <summary>
        /// InitializeComponent must run first because the lines below set images on controls it
        /// creates.
        /// </summary>
        public Tagie()
        {
            InitializeComponent();


            // Instance value assigned to the key member declared in Tile.
            key = PanelType.Hardware.Tagie;

            Button();
            picLogo.Image = ValraLin.Hardware.Logos.Normal.Tagie130x35;

            btnDownload.LoadImage(RalveLia.Common.Images.Size48x48.Normal.DownGray);
            btnLifeData.LoadImage(RalveLia.Common.Images.Size48x48.Normal.UpGray);
            btnFirmware.LoadImage(RalveLia.Common.Images.Size48x48.Normal.MicrochipGray);
            btnDriver.LoadImage(RalveLia.Common.Images.Size48x48.Normal.PlugGray);
        }
        #endregion

        #region "   Private Methods   "

        /// <summary>
        /// Returns without any message for read-only users, so both the button click and the menu
        /// item do nothing for them.
        /// </summary>
        private void DownloadFull()
        {
            // IsReadOnly is called on every click and its result is not stored, so a change in the
            // user's rights takes effect at the next click.
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
                return;

            // ShowDialog blocks until the dialog closes, and the using block disposes it
            // afterwards, so each click creates a fresh form.
            using (RalveLia.Tagie.frmTagie frm = new RalveLia.Tagie.frmTagie())
            {
                frm.ShowDialog();
            }
        }
        
        /// <summary>
        /// Reached only from the "DownloadQuickSheep" context-menu item through
        /// ToolbarsManager_ToolClick; it uses the same silent read-only guard and the same disposal
        /// pattern as DownloadFull.
        /// </summary>
        private void DownloadQuickSheep()
        {
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
                return;

            using (RalveLia.Tagie.frmUpdateSheep frm = new RalveLia.Tagie.frmUpdateSheep())
            {
                frm.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Left click always runs a full download; the quick sheep update is reachable only through
        /// the "DownloadMenu" context menu bound to this button.
        /// </summary>
        private void btnDownload_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                DownloadFull();
            }
        }

        /// <summary>
        /// The read-only check comes before the button check, so no dialog opens for read-only
        /// users whichever mouse button is used.
        /// </summary>
        private void btnLifeData_MouseClick(object sender, MouseEventArgs e)
        {
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
                return;

            if (e.Button != MouseButtons.Left)
                return;

            using (RalveLia.Tagie.frmLifeData frm = new RalveLia.Tagie.frmLifeData())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same guard order as btnLifeData: read-only users are stopped first, then anything but a
        /// left click is ignored, and only then is the firmware dialog shown modally.
        /// </summary>
        private void btnFirmware_MouseClick(object sender, MouseEventArgs e)
        {
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
                return;

            if (e.Button != MouseButtons.Left)
                return;

            using (RalveLia.Tagie.frmFirmware frm = new RalveLia.Tagie.frmFirmware())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Passes the same two guards as the other buttons before it shows the driver dialog
        /// modally.
        /// </summary>
        private void btnDriver_MouseClick(object sender, MouseEventArgs e)
        {
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
                return;

            if (e.Button != MouseButtons.Left)
                return;

            using (RalveLia.Tagie.frmDriver frm = new RalveLia.Tagie.frmDriver())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Context-menu items from btnDownload arrive here; only "DownloadFull" and
        /// "DownloadQuickSheep" are handled, so any other tool key is silently ignored.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The keys are compared with ordinary case-sensitive string equality, so they must
            // match the ButtonTool keys created in InitializeComponent exactly, including case.
            string key = e.Tool.Key;

            if (key == "DownloadFull")
            {
                DownloadFull();
            }
            else if (key == "DownloadQuickSheep")
            {
                DownloadQuickSheep();
            }
        }



        /// <summary>
        /// Releases the container that owns ToolTipManager and ToolbarsManager before the base
        /// class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, so the managed container
            // is left alone and only the base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Infragistics Generated
        /// <summary>
        /// This container is passed to the ToolTipManager and ToolbarsManager constructors, and
        /// Dispose releases both through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private QuadrantButton btnDownload;
        private QuadrantButton btnDriver;
        private QuadrantButton btnFirmware;
        private QuadrantButton btnLifeData;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblMiddleH;
        private Infragistics.Win.Misc.UltraLabel lblMiddle;
        private UltraToolbarsDockArea _Tile_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _Tile_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _Tile_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Tile_Toolbars_Dock_Area_Top;

        /// <summary>
        /// Lays the four buttons out as a two-by-two grid, with columns starting at x 0 and 168 and
        /// rows at y 23 and 144. The two one-pixel divider labels sit on those same lines to draw
        /// the cross. The popup tool "DownloadMenu" holds ButtonTool1 and ButtonTool2, and
        /// ButtonTool3 and ButtonTool4 use the same keys and carry the captions at the manager's
        /// root. SetContextMenuUltra ties the popup to btnDownload, and ToolClick is wired to
        /// ToolbarsManager_ToolClick. Layout is suspended while controls are added and resumed at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("\r\nDownload data from the reader", Infragistics.Win.ToolTipImage.Info, "Download Data", Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Visit website", Infragistics.Win.ToolTipImage.Info, "Website", Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Update handset firmware", Infragistics.Win.ToolTipImage.Info, "Firmware", Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Upload life data", Infragistics.Win.ToolTipImage.Info, "Upload Data", Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DownloadMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DownloadFull");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DownloadQuickSheep");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DownloadFull");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DownloadQuickSheep");
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnDownload = new QuadrantButton();
            this.btnDriver = new QuadrantButton();
            this.btnFirmware = new QuadrantButton();
            this.btnLifeData = new QuadrantButton();
            this.lblMiddle = new Infragistics.Win.Misc.UltraLabel();
            this.lblMiddleH = new Infragistics.Win.Misc.UltraLabel();
            this._Tile_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Tile_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Tile_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Tile_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.picLogo);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddleH);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddle);
            this.pnlContent.ClientArea.Controls.Add(this.btnDriver);
            this.pnlContent.ClientArea.Controls.Add(this.btnFirmware);
            this.pnlContent.ClientArea.Controls.Add(this.btnLifeData);
            this.pnlContent.ClientArea.Controls.Add(this.btnDownload);
            this.pnlContent.Size = new System.Drawing.Size(328, 265);
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(99, 124);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(137, 41);
            this.picLogo.TabIndex = 4;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // btnDownload
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.btnDownload, "DownloadMenu");
            this.btnDownload.Location = new System.Drawing.Point(0, 23);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(168, 121);
            this.btnDownload.TabIndex = 18;
            this.btnDownload.Title = "DOWNLOAD DATA";
            this.btnDownload.TitleColor = System.Drawing.Color.FromArgb(121, 196, 202);
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipText = "\r\nDownload data from the reader";
            ultraToolTipInfo1.ToolTipTitle = "Download Data";
            this.ToolTipManager.SetUltraToolTip(this.btnDownload, ultraToolTipInfo1);
            this.btnDownload.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDownload_MouseClick);
            // 
            // btnDriver
            // 
            this.btnDriver.Location = new System.Drawing.Point(168, 144);
            this.btnDriver.Name = "btnDriver";
            this.btnDriver.Size = new System.Drawing.Size(160, 121);
            this.btnDriver.TabIndex = 21;
            this.btnDriver.Title = "DRIVER";
            this.btnDriver.TitleColor = System.Drawing.Color.FromArgb(121, 196, 202);
            this.btnDriver.TitleTop = false;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo2.ToolTipText = "Visit website";
            ultraToolTipInfo2.ToolTipTitle = "Website";
            this.ToolTipManager.SetUltraToolTip(this.btnDriver, ultraToolTipInfo2);
            this.btnDriver.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDriver_MouseClick);
            // 
            // btnFirmware
            // 
            this.btnFirmware.Location = new System.Drawing.Point(0, 144);
            this.btnFirmware.Name = "btnFirmware";
            this.btnFirmware.Size = new System.Drawing.Size(168, 121);
            this.btnFirmware.TabIndex = 20;
            this.btnFirmware.Title = "FIRMWARE";
            this.btnFirmware.TitleColor = System.Drawing.Color.FromArgb(121, 196, 202);
            this.btnFirmware.TitleTop = false;
            ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo3.ToolTipText = "Update handset firmware";
            ultraToolTipInfo3.ToolTipTitle = "Firmware";
            this.ToolTipManager.SetUltraToolTip(this.btnFirmware, ultraToolTipInfo3);
            this.btnFirmware.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFirmware_MouseClick);
            // 
            // btnLifeData
            // 
            this.btnLifeData.Location = new System.Drawing.Point(168, 23);
            this.btnLifeData.Name = "btnLifeData";
            this.btnLifeData.Size = new System.Drawing.Size(160, 121);
            this.btnLifeData.TabIndex = 19;
            this.btnLifeData.Title = "UPLOAD DATA";
            this.btnLifeData.TitleColor = System.Drawing.Color.FromArgb(121, 196, 202);
            ultraToolTipInfo4.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo4.ToolTipText = "Upload life data";
            ultraToolTipInfo4.ToolTipTitle = "Upload Data";
            this.ToolTipManager.SetUltraToolTip(this.btnLifeData, ultraToolTipInfo4);
            this.btnLifeData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLifeData_MouseClick);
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
            // _Tile_Toolbars_Dock_Area_Left
            // 
            this._Tile_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Tile_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Tile_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Tile_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Tile_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Tile_Toolbars_Dock_Area_Left.Name = "_Tile_Toolbars_Dock_Area_Left";
            this._Tile_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 272);
            this._Tile_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            PopupMenuTool1.SharedPropsInternal.Caption = "DownloadMenu";
            PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            ButtonTool2});
            ButtonTool3.SharedPropsInternal.Caption = "Full Download...";
            ButtonTool4.SharedPropsInternal.Caption = "Quick Sheep Update...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1,
            ButtonTool3,
            ButtonTool4});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _Tile_Toolbars_Dock_Area_Right
            // 
            this._Tile_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Tile_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Tile_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Tile_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Tile_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(336, 0);
            this._Tile_Toolbars_Dock_Area_Right.Name = "_Tile_Toolbars_Dock_Area_Right";
            this._Tile_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 272);
            this._Tile_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Tile_Toolbars_Dock_Area_Top
            // 
            this._Tile_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Tile_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Tile_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Tile_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Tile_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Tile_Toolbars_Dock_Area_Top.Name = "_Tile_Toolbars_Dock_Area_Top";
            this._Tile_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(336, 0);
            this._Tile_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Tile_Toolbars_Dock_Area_Bottom
            // 
            this._Tile_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Tile_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Tile_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Tile_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Tile_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 272);
            this._Tile_Toolbars_Dock_Area_Bottom.Name = "_Tile_Toolbars_Dock_Area_Bottom";
            this._Tile_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(336, 0);
            this._Tile_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // Tagie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._Tile_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Tile_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Tile_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Tile_Toolbars_Dock_Area_Top);
            this.Name = "Tagie";
            this.Size = new System.Drawing.Size(336, 272);
            this.Title = "Tag-ie";
            this.Controls.SetChildIndex(this._Tile_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Tile_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Tile_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Tile_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
