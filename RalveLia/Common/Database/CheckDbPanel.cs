/*
 * A user control that checks whether the local business database file can be used and lets the
 * user repair its location. RunChecks asks DbManagement.CheckDbPath for a code and turns it into a
 * message with the path filled in, a tick or error icon and a green or red background. It then
 * raises ValidityChanged. The find, edit and reset buttons write DataDirectory and CurrentUserId
 * to the shared Settings, save them, switch the business through Globals.ChangeBusiness and then
 * rerun RunChecks, in that order. Restore hands over to Controller.Restore and then restarts the
 * program.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Enumerations;
using RalveLia.Common.DataSecurity;
using RalveLia.Data;
using static RalveLia.Data.Settings;

namespace RalveLia.Common.Database
{
    /// <summary>
    /// Shows whether the business database file is usable, with a message and a toolbar to find,
    /// edit, reset or restore its location. The toolbar is disabled for BackOffice profiles.
    /// </summary>
    public class CheckDbPanel : UserControl
    {
        private IContainer components;
        private UltraPanel pnlToolbar;
        private UltraButton btnReset;
        private UltraButton btnRestore;
        private UltraButton btnEdit;
        private UltraButton btnFind;
        private UltraFormattedLinkLabel lnkSuggestion;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picResult;
        private UltraLabel ultraLabel1;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private UltraButton btnOpenFolder;
        private UltraLabel ultraLabel2;

        /// <summary>
        /// InitializeComponent must run first, because it creates the buttons that LoadImages is
        /// then called on.
        /// </summary>
        public CheckDbPanel()
        {
            InitializeComponent();

            btnFind.LoadImages(ValraLin.Images.Size24x24.Normal.Find, ValraLin.Images.Size24x24.Hot.Find);
            btnEdit.LoadImages(ValraLin.Images.Size24x24.Normal.Edit, ValraLin.Images.Size24x24.Hot.Edit);
            btnRestore.LoadImages(Images.Size24x24.Normal.RepairDatabase, Images.Size24x24.Hot.RepairDatabase);
            btnOpenFolder.LoadImages(Images.Size24x24.Normal.Open, Images.Size24x24.Hot.Open);
            btnReset.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
        }

        /// <summary>
        /// Carries only EventArgs.Empty, so handlers read IsValid on the panel to learn the result.
        /// </summary>
        public event EventHandler ValidityChanged;

        /// <summary>
        /// Stays false until RunChecks first runs, and only RunChecks sets it.
        /// </summary>
        public bool IsValid { get; private set; }

        /// <summary>
        /// Sets IsValid, the message, icon and colour from DbManagement.CheckDbPath codes. It
        /// always raises ValidityChanged, even when IsValid has not changed.
        /// </summary>
        public bool RunChecks()
        {
            // BackOffice profiles have no local file, so the check is skipped and the location
            // buttons are disabled.
            if (Globals.Profile.DatabaseType == DbConnectionType.BackOffice)
            {
                IsValid = true;
                // For BackOffice the profile Id fills [PATH] instead of a file path.
                lnkSuggestion.Value = Properties.Resources.DbCheckOnline.Replace("[PATH]", Globals.Profile.Id);
                pnlToolbar.Enabled = false;
            }
            else
            {
                var result = DbManagement.CheckDbPath();
                
                // Same path CheckDbPath tests. For example, DataDirectory D:\Farm and
                // CurrentUserId farm1 give D:\Farm\farm1.mdb.
                var file = Path.Combine(Settings.Application.DataDirectory, Settings.Application.CurrentUserId + ".mdb");

                // Any nonzero code makes the panel invalid, including a code the switch below does
                // not list.
                IsValid = result == 0;
                
                switch (result)
                {
                    // Code 0 only comes back when this file exists, so reading LastWriteTime here
                    // finds a real file.
                    case 0:
                        lnkSuggestion.Value = Properties.Resources.DbCheckSuccess.Replace("[PATH]", file).Replace("[LAST_WRITE]", new FileInfo(file).LastWriteTime.ToString("dd/MM/yyyy hh:mm"));
                        break;
                    case 200:
                        lnkSuggestion.Value = Properties.Resources.DbCheckInvalidFile.Replace("[PATH]", file);
                        break;
                    case 103:
                        lnkSuggestion.Value = Properties.Resources.DbCheckMissingFile.Replace("[PATH]", file);
                        break;
                    case 101:
                        lnkSuggestion.Value = Properties.Resources.DbCheckMissingMappedDrive.Replace("[PATH]", file);
                        break;
                    case 102:
                        lnkSuggestion.Value = Properties.Resources.DbCheckMissingNetworkDrive.Replace("[PATH]", file);
                        break;
                    case 100:
                        lnkSuggestion.Value = Properties.Resources.DbCheckMissingFolder.Replace("[PATH]", file);
                        break;
                }

                // Turned back on for every local check, since an earlier BackOffice run may have
                // disabled the toolbar.
                pnlToolbar.Enabled = true;
            }

            picResult.Image = IsValid ? ValraLin.Images.Size32x32.Normal.Tick : ValraLin.Images.Size32x32.Normal.Error;
            // The invalid colour is a light red, RGB 255, 190, 190.
            SetColour(IsValid ? Color.PaleGreen : Color.FromArgb(255, 190, 190));

            OnValidityChanged();

            return IsValid;
        }

        /// <summary>
        /// Raised after every RunChecks, not only when IsValid flips.
        /// </summary>
        protected virtual void OnValidityChanged()
        {
            ValidityChanged?.Invoke(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// The panel, the link label and the picture share one background so the result colour
        /// fills the whole panel.
        /// </summary>
        private void SetColour(Color clr)
        {
            BackColor = clr;

            lnkSuggestion.Appearance.BackColor = clr;

            picResult.BackColor = clr;
        }
        
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The chosen file sets both settings. D:\Farm\farm1.mdb gives DataDirectory D:\Farm
            // and CurrentUserId farm1.
            using (var dlg = new OpenFileDialog())
            {
                dlg.Title = "Find Database";
                // The first filter shows only .mdb files. With All Files any file can be picked,
                // and its name still becomes CurrentUserId.
                dlg.Filter = "Microsoft Access Database (*.mdb)|*.mdb|All Files (*.*)|*.*";

                // InitialDirectory is set only when the saved folder still exists.
                if (Directory.Exists(Settings.Application.DataDirectory))
                {
                    dlg.InitialDirectory = Settings.Application.DataDirectory;
                }

                // Cancelling the dialog leaves the settings, the business and the panel as they
                // were.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Settings.Application.DataDirectory = Path.GetDirectoryName(dlg.FileName);
                    Settings.Application.CurrentUserId = Path.GetFileNameWithoutExtension(dlg.FileName);

                    // Settings are saved and the business switched before RunChecks, because the
                    // check reads these settings.
                    Settings.Application.Save();
                    
                    // The profile id is the file name without extension, which matches the
                    // CurrentUserId just saved.
                    Globals.ChangeBusiness(new DbProfile(Path.GetFileNameWithoutExtension(dlg.FileName), DbConnectionType.IndivdualAccess));

                    RunChecks();
                }
            }
        }

        /// <summary>
        /// Works like btnFind_Click, but the path is typed into frmEditPath, which opens with the
        /// current full path, such as D:\Farm\farm1.mdb.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            using (var form = new frmEditPath(Path.Combine(Settings.Application.DataDirectory, Settings.Application.CurrentUserId + ".mdb"), "Enter the file path for your RalveLia database", false))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Settings.Application.DataDirectory = Path.GetDirectoryName(form.Path);
                    Settings.Application.CurrentUserId = Path.GetFileNameWithoutExtension(form.Path);

                    Settings.Application.Save();

                    Globals.ChangeBusiness(new DbProfile(Path.GetFileNameWithoutExtension(form.Path), DbConnectionType.IndivdualAccess));

                    RunChecks();
                }
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Nothing changes unless Controller.Restore reports success.
            if (!Controller.Restore()) return;
            // Lists the data folder after the restore to see which .mdb files it now holds. Only
            // files directly in the folder are found.
            var files = Directory.GetFiles(Settings.Application.DataDirectory, "*.mdb");

            // When the folder holds no .mdb file, the current business is left as it is.
            if (files.Any())
            {
                // If no restored .mdb matches the current id, the first file found becomes the
                // business. The program restarts even when the folder has no .mdb files.
                if (files.All(file => Path.GetFileNameWithoutExtension(file) != Settings.Application.CurrentUserId))
                {
                    Globals.ChangeBusiness(new DbProfile(Path.GetFileNameWithoutExtension(files[0]), DbConnectionType.IndivdualAccess));
                }
            }
            
            // Runs whenever Restore succeeds, whether or not the business was changed above.
            Management.Restart(false);
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            // Explorer gets the saved folder as its argument. The code does not check first that
            // the folder exists.
            System.Diagnostics.Process.Start("explorer.exe", Settings.Application.DataDirectory);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the settings untouched.
            if (CyvirenMessageDialog.Show("Reset Database Location", "Are you sure you want to reset the database location to it's default setting?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Only the folder returns to its default. CurrentUserId is kept, so the file looked
            // for is still <CurrentUserId>.mdb.
            Settings.Application.DataDirectory = Path.Combine(Constants.UserDataFolder, "Data");

            Settings.Application.Save();

            // The default folder may not exist yet, and GetFiles below needs it to.
            if (!Directory.Exists(Settings.Application.DataDirectory))
            {
                Directory.CreateDirectory(Settings.Application.DataDirectory);
            }

            // Only .mdb files directly in the default folder count toward the match below.
            string[] files = Directory.GetFiles(Settings.Application.DataDirectory, "*.mdb");

            if (files.Any())
            {
                // If other .mdb files exist but none match the current id, no file is created.
                // RunChecks then reports the file as missing.
                if (files.All(file => Path.GetFileNameWithoutExtension(file) != Settings.Application.CurrentUserId))
                {
                    // The business is switched to the current id even though its file is not in
                    // this folder.
                    Globals.ChangeBusiness(new DbProfile(Settings.Application.CurrentUserId, DbConnectionType.IndivdualAccess));
                }
            }
            else
            {
                // With no .mdb in the folder, a blank database is created for the current id. It
                // gets its schema built and a placeholder business saved, so the check can pass.
                Globals.ChangeBusiness(new DbProfile(Settings.Application.CurrentUserId, DbConnectionType.IndivdualAccess));

                // The new file is named from CurrentUserId. For example, farm1 gives
                // <UserDataFolder>\Data\farm1.mdb.
                CyvirenIO.CreateMdb(Path.Combine(Settings.Application.DataDirectory, Settings.Application.CurrentUserId + ".mdb"));

                // Build runs only after CreateMdb has made the file.
                RalveLia.Data.Database.Build();

                // The Identity is built on a new profile for the same id as the business just
                // switched to.
                new RalveLia.Data.Business.Identity(new DbProfile(Settings.Application.CurrentUserId, DbConnectionType.IndivdualAccess))
                {

                    BusinessName = "Blank business",
                    HoldingNumber = "111111111",
                    Cattle = {CattleCalvingStartDate = DateTime.Today}
                    
                }.Save();
            }
            
            // Reached on every path past the confirmation, so the panel shows the result for the
            // new location.
            RunChecks();
        }
        
        #region Designer Code
        /// <summary>
        /// components owns ToolTipController, so disposing it also frees the tooltip manager along
        /// with the panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer layout: a 640 by 116 panel with a 32 pixel icon at the top left and the message
        /// label anchored on all four sides, so it grows with the panel. A 63 pixel toolbar docked
        /// on the right holds the five buttons in a two-column grid. Each button gets its own
        /// tooltip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open folder in File Explorer", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Reset to default setting", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Restore backup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Edit path", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find folder", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckDbPanel));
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
            // 
            // pnlToolbar.ClientArea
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
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenFolder.Appearance = appearance10;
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
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnReset.Appearance = appearance11;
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
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnRestore.Appearance = appearance12;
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
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEdit.Appearance = appearance13;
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
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFind.Appearance = appearance14;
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
            this.ultraLabel2.TabIndex = 5;
            // 
            // lnkSuggestion
            // 
            this.lnkSuggestion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            appearance15.FontData.Name = "Arial";
            appearance15.FontData.SizeInPoints = 10F;
            appearance15.ForeColor = System.Drawing.Color.Black;
            appearance15.TextVAlignAsString = "Top";
            this.lnkSuggestion.Appearance = appearance15;
            this.lnkSuggestion.Location = new System.Drawing.Point(48, 8);
            this.lnkSuggestion.Name = "lnkSuggestion";
            this.lnkSuggestion.Size = new System.Drawing.Size(520, 105);
            this.lnkSuggestion.StyleSetName = "Custom";
            this.lnkSuggestion.TabIndex = 1;
            this.lnkSuggestion.TabStop = true;
            this.lnkSuggestion.Value = resources.GetString("lnkSuggestion.Value");
            // 
            // picResult
            // 
            this.picResult.BorderShadowColor = System.Drawing.Color.Empty;
            this.picResult.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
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
            // CheckDbPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picResult);
            this.Controls.Add(this.lnkSuggestion);
            this.Controls.Add(this.pnlToolbar);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "CheckDbPanel";
            this.Size = new System.Drawing.Size(640, 116);
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Designer Code
    }
}
