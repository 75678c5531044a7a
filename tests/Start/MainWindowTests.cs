using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.Cts;
using RalveLia.Common;
using RalveLia.Common.Database;
using RalveLia.Common.Dialogs;
using RalveLia.Common.Notifications;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.QuickSearch;
using RalveLia.Tests.Data;
using ValraLin.Backup;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.MenuStrip;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data.Hardware.Enums;
using Xunit;

namespace RalveLia.Tests.Start
{
    /// <summary>The main window as Main opens it once the subscription check lets it (the check
    /// itself stays in force: these tests begin behind it).</summary>
    public class MainWindowTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EachMenuSectionAndItemOpensItsScreen()
        {
            using (var main = new frmRalveLia())
            {
                main.Show();
                var tabs = (UltraTabControl)main.Controls.Find("tbcSectionMenu", true)[0];
                var menu = (HoverPanel)main.Controls.Find("mnuSub", true)[0];
                var itemClick = typeof(frmRalveLia).GetMethod("mnuSubMenu_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic);
                var opened = new Dictionary<string, string>();
                foreach (var tab in tabs.Tabs.Cast<UltraTab>().Where(t => t.Visible).ToList())
                {
                    // A click on the section's tab, as the user makes it.
                    tabs.SelectedTab = tab;
                    Idle();
                    opened[tab.Key] = main.ActiveMdiChild?.GetType().Name;
                    // Then each item of its menu (the dialogs some items ask first are cancelled).
                    var items = menu.ClientArea.Controls.OfType<HoverButton>()
                        .SelectMany(b => b.SubItems.Count == 0 ? new[] { b.Index } : b.SubItems.Select(s => s.Index)).ToList();
                    foreach (var index in items)
                    {
                        ThreadExceptionEventHandler failed = (o, e) => Failed(opened, index, e.Exception);
                        Application.ThreadException += failed;
                        try
                        {
                            Ui.Answering<Form>(DialogResult.Cancel, () => { itemClick.Invoke(main, new object[] { menu, new ItemClickArgs(index) }); Idle(); });
                        }
                        catch (TargetInvocationException e)
                        {
                            Failed(opened, index, e.InnerException);
                        }
                        Application.ThreadException -= failed;
                    }
                }
                Assert.True(opened.Count >= 9, string.Join(", ", opened.Keys));
                Assert.All(opened, section => Assert.NotNull(section.Value));
            }
        }

        static void Failed(Dictionary<string, string> opened, int index, Exception e)
        {
            opened[index.ToString()] = null;
            Console.WriteLine(index + ": " + e);
        }

        static void Idle()
        {
            for (var until = DateTime.Now.AddSeconds(0.5); DateTime.Now < until;)
                Application.DoEvents();
        }

        [Fact]
        public void QuickSearchFindsAnAnimalEntered()
        {
            var animal = new Animal { Eartag = "UK123456200002", Breed = "AA", DateOfBirth = new DateTime(2024, 3, 1) };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                animal.Update();
                animal.ReSync();
                connection.Commit();
            }
            using (var main = new frmRalveLia { Width = 1100, Height = 768 })
            {
                main.Show();
                // The search button, shown on a wide window, drops down the search boxes.
                ((Button)main.Controls.Find("btnQuickSearch", true)[0]).PerformClick();
                var panel = (QuickSearchPanel)typeof(frmRalveLia).GetField("quickSearchPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                ((UltraTextEditor)panel.Controls.Find("txtCattle", true)[0]).Text = "200002";
                ((Button)panel.Controls.Find("btnFindCattle", true)[0]).PerformClick();
                Ui.WaitFor(() => main.ActiveMdiChild is frmAnimal found && found.GetMainGrid().Rows.Any());
                var screen = (frmAnimal)main.ActiveMdiChild;
                Assert.Contains(screen.GetMainGrid().Rows, r => ((Animal)r.ListObject).AnimalId == animal.AnimalId);
            }
        }

        [Fact]
        public void ScreenSizeResizesTheWindowAndANewOneOpensAtIt()
        {
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmScreenSize>(screen =>
                {
                    ((NumberEditor)screen.Controls.Find("numScreenWidth", true)[0]).Value = 1100;
                    ((NumberEditor)screen.Controls.Find("numScreenHeight", true)[0]).Value = 800;
                    ((YesNoRadio)screen.Controls.Find("radMaximized", true)[0]).Value = false;
                    Ui.Click(screen, "btnSave");
                }, () => Ui.Menu(main, "&Tools", "Screen Size..."));
                Assert.Equal(new Size(1100, 800), main.Size);
            }
            using (var main = new frmRalveLia())
            {
                main.Show();
                Assert.Equal((new Size(1100, 800), FormWindowState.Normal), (main.Size, main.WindowState));
            }
        }

        [Fact]
        public void ExitShowsAPendingReminderAndOneClickedKeepsTheWindowOnItsScreen()
        {
            // A cow bought in: her movement waits to be sent to BCMS.
            var farm = new RalveLia.Tests.Cattle.CattleFarm();
            var animals = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(animals.FormArgs) { FormIndex = animals.FormType })
            using (Ui.ShowAsSection(screen))
                farm.Purchase(screen, "UK123456400004", CattleStatus.Cow, DateTime.Today.AddYears(-5));
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmNotifications>(reminders =>
                {
                    var bcms = reminders.Controls.Find("picIcon", true).Single(icon => ((NotificationItem)icon.Parent).PanelType == NotificationPanelType.BcmsReady);
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bcms, new object[] { EventArgs.Empty });
                }, () => Ui.Menu(main, "&File", "E&xit"));
                Assert.True(main.Visible);
                Assert.IsType<frmCtws>(main.ActiveMdiChild);
            }
        }

        [Fact]
        public void BellShowsTheRemindersAfterExitsReminderKeptTheWindowOpen()
        {
            var farm = new RalveLia.Tests.Cattle.CattleFarm();
            var animals = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(animals.FormArgs) { FormIndex = animals.FormType })
            using (Ui.ShowAsSection(screen))
                farm.Purchase(screen, "UK123456500005", CattleStatus.Cow, DateTime.Today.AddYears(-5));
            using (var main = new frmRalveLia())
            {
                main.Show();
                var click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                Ui.Working<frmNotifications>(reminders =>
                    click.Invoke(reminders.Controls.Find("picIcon", true).Single(icon => ((NotificationItem)icon.Parent).PanelType == NotificationPanelType.BcmsReady), new object[] { EventArgs.Empty }),
                    () => Ui.Menu(main, "&File", "E&xit"));
                // The bell, clicked, shows the reminders in the window.
                click.Invoke(main.Controls.Find("btnNotifications", true)[0], new object[] { EventArgs.Empty });
                Assert.Contains(main.Controls.Find("picIcon", true), icon => icon.Visible && ((NotificationItem)icon.Parent).PanelType == NotificationPanelType.BcmsReady);
            }
        }

        [Fact]
        public void ToolboxPointsALocationOfADeletedHoldingAtAnother()
        {
            var farm = new RalveLia.Tests.Cattle.CattleFarm();
            var orphan = new RalveLia.Data.Contacts.Location { LocationName = "Far Field", HoldingNumber = "123456789", PremisesActivity = "AGH", Holding = 99999 };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                orphan.Update();
                connection.Commit();
            }
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmOptions>(options =>
                {
                    var tabs = (UltraTabControl)options.Controls.Find("tbcTabs", true)[0];
                    tabs.SelectedTab = tabs.Tabs["Admin"];
                    Ui.Working<frmToolbox>(toolbox =>
                    {
                        Ui.Working<RalveLia.Contacts.HoldingItems.frmReplaceHolding>(replace =>
                        {
                            ((UltraTextEditor)replace.Controls.Find("numOriginal", true)[0]).Text = "99999";
                            ((RalveLia.Contacts.HoldingItems.HoldingDropDown)replace.Controls.Find("ddHolding", true)[0]).HoldingId = farm.Home.Holding;
                            Ui.Click(replace, "btnSave");
                        }, () => ImporterTests.Link(toolbox, "lnkContactsOrphanHolding"));
                        Ui.Click(toolbox, "btnCancel");
                    }, () => ImporterTests.Link(options, "lblAdminToolbox"));
                    Ui.Click(options, "btnCancel");
                }, () => Ui.Menu(main, "&Tools", "&Options..."));
            }
            Assert.Equal(farm.Home.Holding, RalveLia.Data.Contacts.LocationFactory.LoadAll().Single(l => l.LocationId == orphan.LocationId).Holding);
        }

        [Fact]
        public void HelpShowsTheSystemSummaryAndTheVersion()
        {
            string Label(Form form, string name) => form.Controls.Find(name, true)[0].Text;
            string database = null, created = null, version = null;
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmSystem>(summary =>
                {
                    (database, created) = (Label(summary, "lblDatabaseId"), Label(summary, "lblDatabaseCreated"));
                    summary.Close();
                }, () => Ui.Menu(main, "&Help", "System Summary..."));
                Ui.Working<frmAbout>(about => { version = Label(about, "lblVersion"); about.Close(); }, () => Ui.Menu(main, "&Help", "About", "AboutSoftware"));
            }
            // The business's database, stamped when Main created it.
            Assert.Equal(RalveLia.Data.Globals.Profile.Id, database);
            Assert.InRange(DateTime.Parse(created), DateTime.Now.AddHours(-3), DateTime.Now);
            Assert.Equal("Version " + RalveLia.Data.Settings.Software.Version, version);
        }

        [Fact]
        public void SystemSummaryStaysOpenWhenTheDatabaseIdIsDoubleClicked()
        {
            var open = false;
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmSystem>(summary =>
                {
                    // No program here opens .mdb files, so the shell cannot start one.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(summary.Controls.Find("lblDatabaseId", true)[0], new object[] { EventArgs.Empty });
                    open = summary.Visible;
                    summary.Close();
                }, () => Ui.Menu(main, "&Help", "System Summary..."));
            }
            Assert.True(open);
        }

        [Fact]
        public void OptionsSavesAChangeThatStaysAfterARestart()
        {
            var saved = DialogResult.None;
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmOptions>(options =>
                {
                    var tabs = (UltraTabControl)options.Controls.Find("tbcTabs", true)[0];
                    // Each page in turn, then the change on the Medical page.
                    foreach (var page in tabs.Tabs.Cast<UltraTab>().ToList())
                    {
                        tabs.SelectedTab = page;
                        Idle();
                    }
                    tabs.SelectedTab = tabs.Tabs["Medical"];
                    ((UltraTextEditor)options.Controls.Find("txtMedicalPelrivoEmail", true)[0]).Text = "vet@farm.test";
                    Ui.Click(options, "btnSave");
                    saved = options.DialogResult;
                }, () => Ui.Menu(main, "&Tools", "&Options..."));
            }
            Assert.Equal(DialogResult.OK, saved);
            // A new start reads the settings from the settings folder.
            Assert.Equal("vet@farm.test", RalveLia.Data.SettingsProvider.User.Medical.Load().AlnorthumbriaEmail);
        }

        [Fact]
        public void ReaderChosenInOptionsIsTheOneTheCattleAndSheepReadWizardsStartFrom()
        {
            int chosen = ValraLin.Data.Hardware.Settings.Instance.Reader == HardwareDevice.TruTestXrs2 ? HardwareDevice.AllflexRs420 : HardwareDevice.TruTestXrs2;
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmOptions>(options =>
                {
                    var tabs = (UltraTabControl)options.Controls.Find("tbcTabs", true)[0];
                    tabs.SelectedTab = tabs.Tabs["Eid"];
                    ((IntDropDown)options.Controls.Find("ddEidReader", true)[0]).Value = chosen;
                    Ui.Click(options, "btnSave");
                }, () => Ui.Menu(main, "&Tools", "&Options..."));
            }

            using (var cattle = new RalveLia.Cattle.EidItems.frmRead(true))
            using (var sheep = new RalveLia.Sheep.EidItems.frmRead())
                Assert.Equal(new[] { chosen, chosen }, new[] { cattle, (Form)sheep }.Select(wizard => ((IntDropDown)wizard.Controls.Find("ddDevice", true)[0]).Value));
        }

        /// <summary>Opens Tools > Options > Network > (view & edit file locations) and works the data storage dialog.</summary>
        static void DataStorage(Action<frmDatabasePath> steps)
        {
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmOptions>(options =>
                {
                    var tabs = (UltraTabControl)options.Controls.Find("tbcTabs", true)[0];
                    tabs.SelectedTab = tabs.Tabs["Network"];
                    Ui.Working<frmDatabasePath>(paths =>
                    {
                        steps(paths);
                        Ui.Click(paths, "btnCancel");
                    }, () => ImporterTests.Link(options, "lnkNetworkEditPaths"));
                    Ui.Click(options, "btnCancel");
                }, () => Ui.Menu(main, "&Tools", "&Options..."));
            }
        }

        static void Communication(frmDatabasePath paths, string button) =>
            ((Button)paths.Controls.Find("pnlComminucation", true)[0].Controls.Find(button, true)[0]).PerformClick();

        [Fact]
        public void RestoreBackupShowsItsSecurityCode()
        {
            string code = null;
            bool choices = false;
            // The communication check's Restore opens the dialog of Database > Restore Backup... (a menu that a
            // business on a server, as the tests' is, has off).
            DataStorage(paths => Ui.Working<frmRestore>(restore =>
            {
                var message = (string)((UltraFormattedLinkLabel)restore.Controls.Find("lblConfirmationMessage", true)[0]).Value;
                code = Regex.Match(message, @"<b>(\d{4})</b>").Groups[1].Value;
                // The code entered, Continue shows the restore choices.
                ((UltraTextEditor)restore.Controls.Find("txtSecurityCode", true)[0]).Text = code;
                ((Button)restore.Controls.Find("btnSave", true)[0]).PerformClick();
                choices = restore.Controls.Find("pnlType", true)[0].Visible;
                Ui.Click(restore, "btnCancel");
            }, () => Communication(paths, "btnRestore")));
            Assert.Matches(@"^\d{4}$", code);
            Assert.True(choices);
        }

        [Fact]
        public void BackupIndicatorBacksUpToAFolder()
        {
            var file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName, "Farm.zip");
            string Text(Form form, string label) => (string)((UltraFormattedLinkLabel)form.Controls.Find(label, true)[0]).Value;
            string[] choices = null;
            string online = null;
            bool success = false;
            using (var main = new frmRalveLia())
            {
                main.Show();
                // The Home screen's backup indicator, clicked.
                var indicator = main.ActiveMdiChild.Controls.Find("lblMessage", true).Single(c => c.Parent is RalveLia.Home.Situation.BackupIndicator);
                Ui.Working<frmBackup>(backup =>
                {
                    choices = new[] { "ultraFormattedLinkLabel1", "ultraFormattedLinkLabel2", "ultraFormattedLinkLabel3" }.Select(label => Text(backup, label)).ToArray();
                    // Online asks first what its Continue does; cancelled.
                    Ui.Working<frmBackupOnline>(dialog => { online = Text(dialog, "ultraFormattedLinkLabel3"); Ui.Click(dialog, "btnCancel"); },
                        () => ((Button)backup.Controls.Find("btnOnline", true)[0]).PerformClick());
                    RalveLia.Tests.Cattle.CattleFarm.ChooseFile(file, () => ((Button)backup.Controls.Find("btnFolder", true)[0]).PerformClick());
                    Ui.WaitFor(() => backup.Success);
                    success = backup.Success;
                    Ui.Click(backup, "btnCancel");
                }, () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(indicator, new object[] { EventArgs.Empty }));
            }
            Assert.All(choices, choice => Assert.StartsWith("<b>Backup", choice));
            Assert.Contains("Continue", online);
            Assert.True(success);
            using (var zip = Ionic.Zip.ZipFile.Read(file))
                Assert.NotEmpty(zip.Entries);
        }

        [Fact]
        public void UserSettingsBackedUpWithoutTheCommonOnesAreRestoredToTheirProfiles()
        {
            var file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName, "Farm.zip");
            var user = Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Settings", "User");
            string[] saved = null;
            bool backedUp = false, restored = false;
            using (var main = new frmRalveLia())
            {
                main.Show();
                // Tools > Options saved, which writes the profile's user settings.
                Ui.Working<frmOptions>(options => Ui.Click(options, "btnSave"), () => Ui.Menu(main, "&Tools", "&Options..."));
                // The backup's settings: common settings unticked, user settings left ticked.
                Ui.Working<frmBackup>(backup =>
                {
                    Ui.Working<RalveLia.Common.DataSecurity.frmBackupSettings>(settings =>
                    {
                        ((UltraCheckEditor)settings.Controls.Find("chkCommonSettings", true)[0]).Checked = false;
                        Ui.Click(settings, "btnSave");
                    }, () => ((Button)backup.Controls.Find("btnFormSettings", true)[0]).PerformClick());
                    Ui.Click(backup, "btnCancel");
                }, () => RalveLia.Common.DataSecurity.Controller.BackupAll());
                // All profiles backed up to a folder, then their user settings lost and the backup restored.
                Ui.Working<frmBackup>(backup =>
                {
                    RalveLia.Tests.Cattle.CattleFarm.ChooseFile(file, () => ((Button)backup.Controls.Find("btnFolder", true)[0]).PerformClick());
                    Ui.WaitFor(() => backup.Success);
                    backedUp = backup.Success;
                    Ui.Click(backup, "btnCancel");
                }, () => RalveLia.Common.DataSecurity.Controller.BackupAll());
                saved = Directory.GetFiles(user, "*.json", SearchOption.AllDirectories);
                Directory.Delete(user, true);
                Ui.Working<frmRestore>(restore =>
                {
                    var message = (string)((UltraFormattedLinkLabel)restore.Controls.Find("lblConfirmationMessage", true)[0]).Value;
                    ((UltraTextEditor)restore.Controls.Find("txtSecurityCode", true)[0]).Text = Regex.Match(message, @"<b>(\d{4})</b>").Groups[1].Value;
                    ((Button)restore.Controls.Find("btnSave", true)[0]).PerformClick();
                    RalveLia.Tests.Cattle.CattleFarm.ChooseFile(file, () => ((Button)restore.Controls.Find("btnFolder", true)[0]).PerformClick());
                    Ui.WaitFor(() => restore.Success);
                    restored = restore.Success;
                    Ui.Click(restore, "btnCancel");
                }, () => RalveLia.Common.DataSecurity.Controller.Restore());
            }
            Assert.True(backedUp);
            Assert.True(restored);
            Assert.NotEmpty(saved);
            Assert.All(saved, setting => Assert.True(File.Exists(setting), setting));
            Assert.False(Directory.Exists(Path.Combine(user, "User")));
        }

        [Fact]
        public void BackupButtonClickedWhileABackupRunsIsIgnored()
        {
            var file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName, "Farm.zip");
            bool success = false;
            Exception clicked = null;
            using (var main = new frmRalveLia())
            {
                main.Show();
                var indicator = main.ActiveMdiChild.Controls.Find("lblMessage", true).Single(c => c.Parent is RalveLia.Home.Situation.BackupIndicator);
                Ui.Working<frmBackup>(backup =>
                {
                    RalveLia.Tests.Cattle.CattleFarm.ChooseFile(file, () => ((Button)backup.Controls.Find("btnFolder", true)[0]).PerformClick());
                    // The USB backup clicked while the backup to the folder still runs (the window does not
                    // close while a backup runs, so a failed click is kept, not thrown).
                    try { ((Button)backup.Controls.Find("btnUsb", true)[0]).PerformClick(); }
                    catch (Exception error) { clicked = error; }
                    Ui.WaitFor(() => backup.Success);
                    success = backup.Success;
                    Ui.Click(backup, "btnCancel");
                }, () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(indicator, new object[] { EventArgs.Empty }));
            }
            Assert.Null(clicked);
            Assert.True(success);
            using (var zip = Ionic.Zip.ZipFile.Read(file))
                Assert.NotEmpty(zip.Entries);
        }

        [Fact]
        public void NetworkFindKeepsTheFolderPicked()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "Communication")).FullName;
            DataStorage(paths =>
            {
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // The folder browser: the user opens My Computer and the folders down to the one wanted, selects it and clicks OK.
                    timer.Tick += (o, e) =>
                    {
                        var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                        if (form == null) return;
                        timer.Stop();
                        var dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        object Field(string name) => typeof(FolderBrowserDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        var tree = (TreeView)Field("folderBrowserTreeView");
                        string RealPath(TreeNode node) => (string)node.GetType().GetProperty("RealPath", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(node);
                        TreeNode Walk(TreeNodeCollection nodes)
                        {
                            foreach (TreeNode node in nodes)
                            {
                                var path = RealPath(node);
                                if (path == folder) return node;
                                if (node.Level == 0 || node.Text == "My Computer" || (path != null && path.StartsWith("/") && folder.StartsWith(path.TrimEnd('/') + "/")))
                                {
                                    node.Expand();
                                    var found = Walk(node.Nodes);
                                    if (found != null) return found;
                                }
                            }
                            return null;
                        }
                        tree.SelectedNode = Walk(tree.Nodes);
                        ((Button)Field("okButton")).PerformClick();
                    };
                    timer.Start();
                    Communication(paths, "btnFind");
                }
            });
            Assert.Equal(folder, RalveLia.Data.SettingsProvider.Common.Application.Load().CommunicationDirectory);
        }
    }
}
