/*
 * Checks whether the configured communication folder exists and shows the outcome as a coloured
 * status strip with an icon and a formatted message, exposing the result through IsValid and the
 * ValidityChanged event. RunChecks is the one method that sets the result. The find, edit and
 * reset buttons each change the CommunicationDirectory setting, save it, and then call RunChecks
 * again so the display follows the new path. The restore button runs a backup restore, may switch
 * the active business, and then calls Management.Restart. The open-folder button shows the folder
 * in File Explorer.
 */
using RalveLia.Common.DataSecurity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static ValraLin.Extensions;

namespace RalveLia.Common.Database
{
    public class CheckComminucationPanel : UserControl
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlToolbar;
        private Infragistics.Win.Misc.UltraButton btnReset;
        private Infragistics.Win.Misc.UltraButton btnRestore;
        private Infragistics.Win.Misc.UltraButton btnEdit;
        private Infragistics.Win.Misc.UltraButton btnFind;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSuggestion;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picResult;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Protected rather than private, so derived controls can attach their own tooltips through
        /// the same manager.
        /// </summary>
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private Infragistics.Win.Misc.UltraButton btnOpenFolder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        #endregion Fields

        #region Events

        public event EventHandler ValidityChanged;

        #endregion Events

        #region Construction

        public CheckComminucationPanel()
        {
            this.InitializeComponent();
            this.btnFind.LoadImages(ValraLin.Images.Size24x24.Normal.Find, ValraLin.Images.Size24x24.Hot.Find);
            this.btnEdit.LoadImages(ValraLin.Images.Size24x24.Normal.Edit, ValraLin.Images.Size24x24.Hot.Edit);
            this.btnRestore.LoadImages(Images.Size24x24.Normal.RepairDatabase, Images.Size24x24.Hot.RepairDatabase);
            this.btnOpenFolder.LoadImages(Images.Size24x24.Normal.Open, Images.Size24x24.Hot.Open);
            this.btnReset.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
        }

        #endregion Construction

        #region Properties

        /// <summary>
        /// False until RunChecks first runs, and only RunChecks assigns it, so callers must call
        /// RunChecks before reading it.
        /// </summary>
        public bool IsValid { get; private set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns and stores whether CommunicationDirectory exists on disk, and updates the icon,
        /// colour and message to match. ValidityChanged is raised on both outcomes, even when the
        /// result is the same as before.
        /// </summary>
        public bool RunChecks()
        {
            if (Directory.Exists(Data.Settings.Application.CommunicationDirectory))
            {
                // Each resource text carries a [PATH] token that is replaced with the configured
                // communication folder.
                this.lnkSuggestion.Value = Properties.Resources.CommunicationCheckSuccess.Replace("[PATH]", Data.Settings.Application.CommunicationDirectory);
                this.picResult.Image = ValraLin.Images.Size32x32.Normal.Tick;
                this.SetColour(Color.PaleGreen);
                this.IsValid = true;
                this.OnValidityChanged();
                return true;
            }

            this.picResult.Image = ValraLin.Images.Size32x32.Normal.Error;
            this.SetColour(Color.FromArgb(255, 190, 190));
            this.IsValid = false;

            // The failure text is chosen from the prefix of DataDirectory. A path starting with
            // two backslashes, such as a UNC share, gets the network-drive text. Any other path
            // not on C: gets the mapped-drive text, and a path on C: gets the missing-folder text.
            // For example, D:\Data takes the mapped-drive branch, while c:\data is upper-cased to
            // C:\DATA and takes the missing-folder branch.
            if (Data.Settings.Application.DataDirectory.StartsWith(@"\\"))
            {
                this.lnkSuggestion.Value = Properties.Resources.CommunicationCheckMissingNetworkDrive.Replace("[PATH]", Data.Settings.Application.CommunicationDirectory);
            }
            else if (!Data.Settings.Application.DataDirectory.ToUpper().StartsWith(@"C:\"))
            {
                this.lnkSuggestion.Value = Properties.Resources.CommunicationCheckMissingMappedDrive.Replace("[PATH]", Data.Settings.Application.CommunicationDirectory);
            }
            else
            {
                this.lnkSuggestion.Value = Properties.Resources.CommunicationCheckMissingFolder.Replace("[PATH]", Data.Settings.Application.CommunicationDirectory);
            }

            this.OnValidityChanged();
            return false;
        }

        protected virtual void OnValidityChanged()
        {
            this.ValidityChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Applies one colour to the control, the message label and the icon so the whole strip
        /// reads as a single status block.
        /// </summary>
        private void SetColour(Color clr)
        {
            this.BackColor = clr;
            this.lnkSuggestion.Appearance.BackColor = clr;
            this.picResult.BackColor = clr;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            using (var d = new FolderBrowserDialog())
            {
                d.Description = "Find communication folder";
                // The dialog starts at the current folder only when that folder still exists;
                // otherwise it opens at its own default location.
                if (Directory.Exists(Data.Settings.Application.CommunicationDirectory))
                {
                    d.SelectedPath = Data.Settings.Application.CommunicationDirectory;
                }

                // Cancelling leaves both the saved setting and the shown status untouched.
                if (d.ShowDialog() == DialogResult.OK)
                {
                    Data.Settings.Application.CommunicationDirectory = d.SelectedPath;
                    Data.Settings.Application.Save();
                    this.RunChecks();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            using (var d = new frmEditPath(Data.Settings.Application.CommunicationDirectory, "Enter the folder path for your communication files", true))
            {
                // As with the folder browser, the setting is only saved and rechecked when the
                // path editor returns OK.
                if (d.ShowDialog() == DialogResult.OK)
                {
                    Data.Settings.Application.CommunicationDirectory = d.Path;
                    Data.Settings.Application.Save();
                    this.RunChecks();
                }
            }
        }

        /// <summary>
        /// Returns at once when Controller.Restore reports false, so a cancelled restore leads to
        /// no business change and no restart.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // If action was cancelled
            if (!Controller.Restore())
            {
                // Cancel action
                return;
            }

            // After a restore, if the data directory holds any .mdb files and none is named after
            // CurrentUserId, the first file returned becomes the active business as a stand-alone
            // profile. For example, with only Shop.mdb present and a user id of Admin, the
            // business switches to Shop.
            var db = Directory.GetFiles(Data.Settings.Application.DataDirectory, "*.mdb");
            if (db.Any() && db.All(file => Path.GetFileNameWithoutExtension(file) != Data.Settings.Application.CurrentUserId))
            {
                Data.Globals.ChangeBusiness(new ValraLin.Data.Db.DbProfile(Path.GetFileNameWithoutExtension(db[0]), Data.Enums.DbType.StandAlone));
            }

            // Runs whether or not the business was switched above.
            Management.Restart(false);
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            // Passes the folder as explorer's argument without checking first that it exists.
            System.Diagnostics.Process.Start("explorer.exe", Data.Settings.Application.CommunicationDirectory);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the setting as it is.
            if (ValraLin.PhsMessageDialog.Show("Reset Communication File Location", "Are you sure you want to reset the communication file location to it's default setting?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The stored path is cleared and saved before the checks run again, so the status
            // reflects the cleared setting.
            Data.Settings.Application.CommunicationDirectory = string.Empty;
            Data.Settings.Application.Save();
            this.RunChecks();
        }

        #endregion Methods

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open folder in File Explorer", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Reset to default setting", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Restore backup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Edit path", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find folder", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnOpenFolder = new Infragistics.Win.Misc.UltraButton();
            this.btnReset = new Infragistics.Win.Misc.UltraButton();
            this.btnRestore = new Infragistics.Win.Misc.UltraButton();
            this.btnEdit = new Infragistics.Win.Misc.UltraButton();
            this.btnFind = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkSuggestion = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picResult = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.btnOpenFolder);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnReset);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnRestore);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnEdit);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnFind);
            this.pnlToolbar.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlToolbar.Location = new System.Drawing.Point(577, 0);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(63, 115);
            this.pnlToolbar.TabIndex = 0;
            // 
            // btnOpenFolder
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenFolder.Appearance = appearance1;
            this.btnOpenFolder.ImageSize = new System.Drawing.Size(24, 24);
            this.btnOpenFolder.Location = new System.Drawing.Point(31, 31);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.ShowFocusRect = false;
            this.btnOpenFolder.ShowOutline = false;
            this.btnOpenFolder.Size = new System.Drawing.Size(32, 33);
            this.btnOpenFolder.TabIndex = 2;
            ultraToolTipInfo1.ToolTipText = "Open folder in File Explorer";
            this.ToolTipController.SetUltraToolTip(this.btnOpenFolder, ultraToolTipInfo1);
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // btnReset
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnReset.Appearance = appearance2;
            this.btnReset.ImageSize = new System.Drawing.Size(24, 24);
            this.btnReset.Location = new System.Drawing.Point(31, 63);
            this.btnReset.Name = "btnReset";
            this.btnReset.ShowFocusRect = false;
            this.btnReset.ShowOutline = false;
            this.btnReset.Size = new System.Drawing.Size(32, 32);
            this.btnReset.TabIndex = 2;
            ultraToolTipInfo2.ToolTipText = "Reset to default setting";
            this.ToolTipController.SetUltraToolTip(this.btnReset, ultraToolTipInfo2);
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnRestore
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnRestore.Appearance = appearance3;
            this.btnRestore.ImageSize = new System.Drawing.Size(24, 24);
            this.btnRestore.Location = new System.Drawing.Point(31, -1);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.ShowFocusRect = false;
            this.btnRestore.ShowOutline = false;
            this.btnRestore.Size = new System.Drawing.Size(32, 33);
            this.btnRestore.TabIndex = 1;
            ultraToolTipInfo3.ToolTipText = "Restore backup";
            this.ToolTipController.SetUltraToolTip(this.btnRestore, ultraToolTipInfo3);
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnEdit
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEdit.Appearance = appearance4;
            this.btnEdit.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEdit.Location = new System.Drawing.Point(0, 31);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShowFocusRect = false;
            this.btnEdit.ShowOutline = false;
            this.btnEdit.Size = new System.Drawing.Size(32, 33);
            this.btnEdit.TabIndex = 0;
            ultraToolTipInfo4.ToolTipText = "Edit path";
            this.ToolTipController.SetUltraToolTip(this.btnEdit, ultraToolTipInfo4);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnFind
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFind.Appearance = appearance5;
            this.btnFind.ImageSize = new System.Drawing.Size(24, 24);
            this.btnFind.Location = new System.Drawing.Point(0, -1);
            this.btnFind.Name = "btnFind";
            this.btnFind.ShowFocusRect = false;
            this.btnFind.ShowOutline = false;
            this.btnFind.Size = new System.Drawing.Size(32, 33);
            this.btnFind.TabIndex = 0;
            ultraToolTipInfo5.ToolTipText = "Find folder";
            this.ToolTipController.SetUltraToolTip(this.btnFind, ultraToolTipInfo5);
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 115);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 4;
            // 
            // lnkSuggestion
            // 
            this.lnkSuggestion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 10F;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Top";
            this.lnkSuggestion.Appearance = appearance6;
            this.lnkSuggestion.Location = new System.Drawing.Point(48, 8);
            this.lnkSuggestion.Name = "lnkSuggestion";
            this.lnkSuggestion.Size = new System.Drawing.Size(520, 105);
            this.lnkSuggestion.StyleSetName = "Custom";
            this.lnkSuggestion.TabIndex = 1;
            this.lnkSuggestion.TabStop = true;
            this.lnkSuggestion.Value = "<span style=\"font-weight:bold;\">Communication folder successfully located</span><br/><span style=\"color:Gray;\">Location: ‘path’</span>";
            // 
            // picResult
            // 
            this.picResult.BorderShadowColor = System.Drawing.Color.Empty;
            this.picResult.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picResult.Location = new System.Drawing.Point(8, 8);
            this.picResult.Name = "picResult";
            this.picResult.Size = new System.Drawing.Size(32, 32);
            this.picResult.StyleSetName = "Custom";
            this.picResult.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 115);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(640, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 3;
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // CheckComminucationPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picResult);
            this.Controls.Add(this.lnkSuggestion);
            this.Controls.Add(this.pnlToolbar);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "CheckComminucationPanel";
            this.Size = new System.Drawing.Size(640, 116);
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
