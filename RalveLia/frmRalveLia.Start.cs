using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Common;
using RalveLia.Common.Notifications;
using RalveLia.Data;
using RalveLia.QuickSearch;
using ValraLin;
using ValraLin.Controls.MenuStrip;
using ValraLin.Forms;

namespace RalveLia
{
    /// <summary>
    /// The constructor, the open sub form and the toolbar commands of the main window.
    /// </summary>
    public partial class frmRalveLia : Form
    {
        private SubForm currentform;
        private System.Timers.Timer statusTimer;
        private readonly NotificationPanel notificationPanel;
        private readonly QuickSearchPanel quickSearchPanel;

        public frmRalveLia()
        {
            InitializeComponent();

            // Restart, Exit and the Screen Size dialog reach the main window through Management.
            Management.Initialise(this);

            // The window opens at the size and start-up state saved by Tools > Screen Size.
            Size = new Size(Settings.Application.ScreenWidth, Settings.Application.ScreenHeight);
            WindowState = Settings.Application.ScreenStartMaximized ? FormWindowState.Maximized : FormWindowState.Normal;

            // The notification panel is a main form component, shown from the bubble.
            notificationPanel = new NotificationPanel(btnNotifications) { Visible = false };
            notificationPanel.Navigate += Form_NavigatorCall;
            notificationPanel.OpenCtwsCredentials += (sender, e) => CredentialsCts();
            notificationPanel.Exit += (sender, e) => notificationPanel.Visible = false;
            Controls.Add(notificationPanel);

            quickSearchPanel = new QuickSearchPanel();
            quickSearchPanel.PerformQuickSearch += QuickSearch_PerformQuickSearch;
            pccQuickSearch.PopupControl = quickSearchPanel;

            // Every tab change, also one made by SetTab, loads that section's menu; only a change
            // by the user opens the section's home.
            ((UltraTabStripControl)tbcSectionMenu).SelectedTabChanged += (sender, e) => mnuSub.Load(SectionMenu(e.Tab.Key));
            tbcSectionMenu.SelectedTabChanged += (sender, e) => LoadForm(MenuSections.LoadArgs(SectionMenu(e.Tab.Key)[0].Index));

            BusinessChanged();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            mnuSub.Load(MenuSections.Home_Menu);
            LoadForm(MenuSections.LoadArgs(MenuSections.HomeHomeIndex));
            NotificationPanel.Instance?.PerformCheck();
        }

        /// <summary>
        /// Pending reminders are shown before the program closes; one clicked there opens its
        /// screen, and the program stays open on it.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (Management.ReminderCheck())
                e.Cancel = true;
            // The reminders dialog borrows the notification panel; the window hosts it again.
            Controls.Add(notificationPanel);
            base.OnFormClosing(e);
        }

        private static List<MenuData> SectionMenu(string key)
        {
            switch (key)
            {
                case MenuSections.Cattle: return MenuSections.Cattle_Menu;
                case MenuSections.Sheep: return MenuSections.Sheep_Menu;
                case MenuSections.Land: return MenuSections.Land_Menu;
                case MenuSections.Nvz: return MenuSections.Nvz_Menu;
                case MenuSections.Medical: return MenuSections.Medical_Menu;
                case MenuSections.Stock: return MenuSections.Stock_Menu;
                case MenuSections.Contacts: return MenuSections.ContactsMenu;
                case MenuSections.Hardware: return MenuSections.HardwareMenu;
                case MenuSections.App: return MenuSections.AppMenu;
                default: return MenuSections.Home_Menu;
            }
        }

        #region Quick Search

        private void btnQuickSearch_Click(object sender, EventArgs e)
        {
            QuickSearchOpen();
        }

        private void QuickSearchOpen()
        {
            pccQuickSearch.Show(btnQuickSearch.PointToScreen(new Point(btnQuickSearch.Width - quickSearchPanel.Width, btnQuickSearch.Height)));
            quickSearchPanel.FocusInput();
        }

        private void QuickSearchSettings()
        {
            using (var form = new frmQuickSearchSettings())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Cattle and sheep open their lists as the home Quick Find tiles do; fields and products
        /// open their lists.
        /// </summary>
        private void QuickSearch_PerformQuickSearch(object sender, PerformQuickSearchEventArgs e)
        {
            pccQuickSearch.Close();
            if (Settings.Application.QuickSearchAutoClear)
                quickSearchPanel.Clear();

            switch (e.SearchType)
            {
                case Data.Common.Enums.QuickSearchType.Cattle:
                    LoadForm(new FormNavigationItem(20100, new FormLoadArgs(32, new List<object> { e.SearchText })));
                    break;
                case Data.Common.Enums.QuickSearchType.Sheep:
                    LoadForm(new FormNavigationItem(31700, new FormLoadArgs(1, new List<object> { e.SearchText })));
                    break;
                case Data.Common.Enums.QuickSearchType.Field:
                    LoadForm(MenuSections.LoadArgs(MenuSections.Land_Fields_Index));
                    break;
                case Data.Common.Enums.QuickSearchType.Product:
                    LoadForm(MenuSections.LoadArgs(MenuSections.Stock_Products_All_Index));
                    break;
            }
        }

        #endregion

        #region Toolbar Commands

        private void btnNotifications_Click(object sender, EventArgs e)
        {
            notificationPanel.Location = new Point(ClientSize.Width - notificationPanel.Width, pnlMenus.Bottom);
            notificationPanel.Visible = !notificationPanel.Visible;
            notificationPanel.BringToFront();
        }

        private void CattleSearch()
        {
            using (var search = new Cattle.SearchItems.frmSearchAnimal())
            {
                if (search.ShowDialog() == DialogResult.OK)
                    LoadForm(search.OutputNavigation());
            }
        }

        private void CattleOnFarmAtStats()
        {
            using (var form = new Cattle.AnimalItems.OnFarmStatistics.frmStats())
            {
                form.ShowDialog();
            }
        }

        private void DatabaseBackup()
        {
            Common.DataSecurity.Controller.Backup();
        }

        private void DatabaseBackupDbOnly()
        {
            Common.DataSecurity.Controller.BackupDbOnly();
        }

        /// <summary>
        /// A transfer to another computer takes every business profile.
        /// </summary>
        private void DatabaseTransfer()
        {
            Common.DataSecurity.Controller.BackupAll();
        }

        /// <summary>
        /// The restored database replaces the open one, so the business is loaded again.
        /// </summary>
        private void DatabaseRestore()
        {
            if (Common.DataSecurity.Controller.Restore())
            {
                Globals.ChangeBusiness(Globals.Profile);
                BusinessChanged();
                LoadHome(MenuSections.LoadArgs(MenuSections.HomeHomeIndex));
            }
        }

        private void DatabaseCompact()
        {
            using (var form = new Common.Database.frmCompact())
            {
                form.ShowDialog();
            }
        }

        private void ToolsOptions()
        {
            using (var form = new frmOptions())
            {
                form.ShowDialog();
            }
        }

        private void ToolsMyAccount()
        {
            using (var form = new Common.Membership.frmInvoices())
            {
                form.ShowDialog();
            }
        }

        private void ToolSheepDiagnostics()
        {
            using (var form = new Sheep.DiagnosticItems.frmDiagnostics())
            {
                form.ShowDialog();
            }
        }

        private void ToolsCtsCredentialsChecker()
        {
            using (var form = new Cattle.Cts.frmCtwsCredentialCheck())
            {
                form.ShowDialog();
            }
        }

        private void ToolsScreenSize()
        {
            using (var form = new Common.Dialogs.frmScreenSize())
            {
                form.ShowDialog();
            }
        }

        private Bitmap Screenshot()
        {
            var image = new Bitmap(Width, Height);
            DrawToBitmap(image, new Rectangle(0, 0, Width, Height));
            return image;
        }

        private void ScreenshotClipboard()
        {
            using (var image = Screenshot())
            {
                Clipboard.SetImage(image);
            }
        }

        private void ScreenshotFile()
        {
            using (var dialog = new SaveFileDialog { Filter = "PNG Image (*.png)|*.png", FileName = "Screenshot.png" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                using (var image = Screenshot())
                {
                    image.Save(dialog.FileName, ImageFormat.Png);
                }
            }
        }

        #endregion

        #region Help

        private void HelpHelp()
        {
            currentform?.Help();
        }

        private void HelpInstructionManual()
        {
            currentform?.Help();
        }

        private void HelpRemoteSupport()
        {
            PhsMessageDialog.Show("Remote Support", $"Please call {Settings.Software.Support.Telephone} or e-mail {Settings.Software.Support.Email}.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void HelpSystemSummary()
        {
            using (var form = new frmSystem())
            {
                form.ShowDialog();
            }
        }

        private void HelpAboutSoftware()
        {
            using (var form = new frmAbout())
            {
                form.ShowDialog();
            }
        }

        private void HelpAboutCompany()
        {
            PhsMessageDialog.Show("About", $"Telephone: {Settings.Software.Company.Telephone}\nE-mail: {Settings.Software.Company.Email}", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void HelpSoftwareLicence()
        {
            using (var form = new Common.Licence.frmLicence(true))
            {
                form.ShowDialog();
            }
        }

        private void HelpPrivacyPolicy()
        {
            using (var form = new Common.Licence.frmPrivacyPolicy())
            {
                form.ShowDialog();
            }
        }

        private void HelpCredits()
        {
            HelpAboutSoftware();
        }

        #endregion
    }
}
