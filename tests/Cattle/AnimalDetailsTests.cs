using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.SbcsItems;
using RalveLia.Cattle.TreatmentItems;
using RalveLia.Cattle.WeaningItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Common.Cattle.ManagementTagItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Stock.MedicineItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.MenuStrip;
using ValraLin.Controls.NumberEditors;
using ValraLin.Veterinary;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    /// <summary>An animal's own details and those worked out from its events, as the screens show them.</summary>
    public class AnimalDetailsTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void AnimalBoughtWithNoTagColourOpensFromTheAnimalsListAndSaves()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                farm.Purchase(screen, "UK123456100001", CattleStatus.Steer, DateTime.Today.AddMonths(-10));

            // The animals screen opened again reads the steer back as saved; a double-click opens it.
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                var row = grid.Rows.ToList().FindIndex(r => ((Animal)r.ListObject).Eartag == "UK123456100001");
                Ui.Working<frmEditAnimal>(edit =>
                {
                    Find<ManagementTagEditor>(edit, "txtMTag").Text = "Red 7";
                    Ui.Click(edit, "btnSave");
                }, () => { grid.Rows[row].Selected = true; Ui.DoubleClickRow(grid, row); });
            }
            Assert.Equal("Red 7", AnimalFactory.Load("UK123456100001").ManagementTag);
        }

        [Fact]
        public void CalfBornWeanedAndCowTreatedHaveTheirDetailsWorkedOut()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            string weaned = null, reminder = null;
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456300003", CattleStatus.Cow, DateTime.Today.AddYears(-5));
                // The cow treated today by the vet with a licensed medicine of 28 days' meat withdrawal.
                Ui.Working<frmAddTreatment>(treat =>
                {
                    Find<Button>(treat, "btnVet").PerformClick();
                    Find<LocationDropDown>(treat, "ddLocation").LocationId = farm.Home.LocationId;
                    Find<PersonDropDown>(treat, "ddAdministeredBy").ContactId = farm.Haulier.ContactId;
                    var vet = Find<VetPage>(treat, "pnlVet");
                    for (int page = 0; page < 5 && !vet.Panels.Any(); page++)
                    {
                        Next(treat);
                        Application.DoEvents();
                    }
                    var medicine = vet.Panels.Single();
                    Ui.Working<frmFindMedicine>(find =>
                    {
                        var results = Find<UltraGrid>(find, "gridResults");
                        Ui.DoubleClickRow(results, results.Rows.ToList().FindIndex(r => ((string)r.Cells["Name"].Value).StartsWith("Oxyfarm 200")));
                    }, () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(medicine, "lblMedicineName"), new object[] { EventArgs.Empty }));
                    Find<QuantityEditor>(medicine, "numQty").Value = 5;
                    Find<IntDropDown>(medicine, "ddTreatmentType").Value = TreatmentType.Medicine;
                    Find<IntDropDown>(medicine, "ddReason").Value = TreatmentReason.Lameness;
                    Find<Control>(medicine, "txtBatchNumber").Text = "OX221";
                    Find<PersonDropDown>(medicine, "ddSupplier").ContactId = farm.Haulier.ContactId;
                    Find<DateEditor>(medicine, "dtpExpiry").Value = DateTime.Today.AddYears(1);
                    Finish(treat);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Treatment... (T)"));

                // She calves today: a heifer calf born on the farm.
                grid.Rows.Single(r => ((Animal)r.ListObject).Eartag == "UK123456300003").Selected = true;
                Ui.Working<frmAddBirth>(birth =>
                {
                    Next(birth);
                    Find<EartagEditor>(birth, "tagCalf").Eartag = "UK123456400004";
                    Find<UltraOptionSet>(birth, "optSex").Value = 2;
                    Find<IntDropDown>(birth, "ddTwinStatus").Value = TwinStatus.Single;
                    Finish(birth);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Calving... (C)"));
                Ui.WaitFor(() => grid.Rows.Any(r => ((Animal)r.ListObject).Eartag == "UK123456400004"));

                // The calf weaned today at 45 kg.
                grid.Rows.Single(r => ((Animal)r.ListObject).Eartag == "UK123456400004").Selected = true;
                Ui.Working<frmAddWeaning>(wean =>
                {
                    Next(wean);
                    Application.DoEvents();
                    Sheep.SheepFarm.Type(Find<UltraGrid>(wean, "gridAnimals"), 0, "Weight", "45");
                    Finish(wean);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Weaning... (N)"));

                // The weaning report and reminder of the chooser's Breeding tab, for the animals listed.
                foreach (var row in grid.Rows)
                    row.Selected = true;
                Ui.Working<RalveLia.Cattle.AnimalItems.frmReport>(chooser =>
                {
                    var tabs = Find<UltraTabControl>(chooser, "tbcTabs");
                    tabs.SelectedTab = tabs.Tabs["Breeding"];
                    ImageButton Report(int id) => All<ImageButton>(tabs.Tabs["Breeding"].TabPage).First(b => (int)b.Tag == id);
                    weaned = Ui.Printed(Report(110).PerformClick);
                    reminder = Ui.Printed(Report(111).PerformClick);
                    chooser.Close();
                }, () => Find<Button>(screen, "btnReports").PerformClick());
            }

            // The Scottish Suckler Beef Support Scheme's check, from the main window.
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmDisclaimer>(terms =>
                {
                    Find<YesNoRadio>(terms, "optAgree").Value = true;
                    Ui.Click(terms, "btnSave");
                }, () => typeof(frmRalveLia).GetMethod("mnuSubMenu_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(main, new object[] { null, new ItemClickArgs(MenuSections.Cattle_Animals_Sbcs_Index) }));
                Assert.IsType<frmSbcs>(main.ActiveMdiChild);
            }

            var cow = AnimalFactory.Load("UK123456300003");
            var calf = AnimalFactory.Load("UK123456400004");
            // Both still on the farm, since today.
            Assert.Equal((0, 0), (cow.DaysOnFarm, calf.DaysOnFarm));
            Assert.Equal(ScottishBeefCalfScheme.TooYoung, calf.ScottishCalfScheme);
            Assert.Equal((true, false), (calf.BornOnFarm, cow.BornOnFarm));
            Assert.Equal((DateTime.Today, 45m), (calf.WeaningDate, calf.WeaningWeight));
            Assert.Matches($@"UK123456400004[\s\S]*{DateTime.Today:dd/MM/yyyy}[\s\S]*45\.00", weaned);
            Assert.DoesNotContain("UK123456400004", reminder);
            Assert.Contains("UK123456300003", reminder);
            Assert.True(cow.InMeatWithdrawal);
            Assert.Equal(DateTime.Today.AddDays(28), cow.MeatWithdrawalEnds);
        }

        [Fact]
        public void NoteTypedOnTheConsoleIsKeptOnTheCowAfterFinish()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            string shown = null;
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Purchase(screen, "UK123456700007", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                Ui.Working<RalveLia.Cattle.ConsoleItems.frmConsole>(console =>
                {
                    Find<Control>(console, "txtEartag").Text = "UK123456700007";
                    Find<Button>(console, "btnFind").PerformClick();
                    // The Animal Notes section clicked, the note typed and saved.
                    Ui.Working<RalveLia.Cattle.ConsoleItems.frmNotes>(notes =>
                    {
                        Find<Control>(notes, "txtNotes").Text = "Lame near hind";
                        Ui.Click(notes, "btnSave");
                    }, () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(console, "lblNotes"), new object[] { EventArgs.Empty }));
                    shown = Find<Control>(console, "lblNotes").Text;
                    Ui.Working<RalveLia.Cattle.ConsoleItems.frmFinish>(finish => Ui.Click(finish, "btnSave"), () => Ui.Click(console, "btnSave"));
                }, () => Find<Button>(screen, "btnConsole").PerformClick());
            }
            Assert.Equal("Lame near hind", shown);
            Assert.Equal("Lame near hind", AnimalFactory.Load("UK123456700007").AnimalNotes);
        }

        [Fact]
        public void UnknownChipReadOnTheConsoleIsLinkedToTheCowFoundThroughItsLink()
        {
            // The HR5 listener on COM50, where the stand-in reader sends the chip once the port opens.
            ValraLin.Data.Hardware.Settings.Instance.Listener = 11;
            ValraLin.Data.Hardware.Settings.Instance.GallagherHr5.ComPort = 50;
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            bool? onFarmOnly = null;
            string shown = null;
            using (new RalveLia.Tests.Hardware.SerialDevice("RealTraceRt100", 50, true, "826,123456799,2026-12-13 09:30:00"))
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Purchase(screen, "UK123456400032", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                Ui.Working<RalveLia.Cattle.ConsoleItems.frmConsole>(console =>
                {
                    Ui.Working<RalveLia.Cattle.ConsoleItems.frmConsoleSettings>(settings =>
                    {
                        Find<UltraCheckEditor>(settings, "chkTagBucketAllowAdd").Checked = true;
                        Ui.Click(settings, "btnSave");
                    }, () => Find<Button>(console, "btnSettings").PerformClick());
                    // The unknown chip's dialog: its link opens Find Animal, where the cow is found by her tag.
                    Ui.Working<RalveLia.Cattle.ConsoleItems.Inputs.Dialogs.frmEidUnknown>(unknown =>
                    {
                        Ui.Working<RalveLia.Common.Cattle.AnimalItems.frmFindAnimal>(find =>
                        {
                            onFarmOnly = Find<ValraLin.Controls.Toggle.ToggleSwitch>(find, "togOnFarm").Checked;
                            Find<Control>(find, "txtFind").Text = "400032";
                            Ui.Click(find, "btnFind");
                        }, () => typeof(Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(Find<Control>(unknown, "lblMessage"), new object[] { new Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs("find") }));
                        Ui.Click(unknown, "btnSave");
                    }, () =>
                    {
                        Ui.Answering<ValraLin.Hardware.DeviceListener.frmConnect>(DialogResult.OK, () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(console, "lblEidConnection"), new object[] { EventArgs.Empty }));
                        Ui.WaitFor(() => Find<Control>(console, "txtEartag").Text != "");
                    });
                    shown = Find<Control>(console, "txtEartag").Text;
                    console.Close();
                }, () => Find<Button>(screen, "btnConsole").PerformClick());
            }
            Assert.True(onFarmOnly);
            Assert.Equal("UK123456400032", shown);
            Assert.Equal("UK123456400032", AnimalFactory.LoadEidNumber("0826000123456799")?.Eartag);
        }

        internal static System.Collections.Generic.IEnumerable<T> All<T>(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => (c is T t ? new[] { t } : new T[0]).Concat(All<T>(c)));
    }

    /// <summary>The console's weight graph (a farm of its own, so the lists and reports of the others stay as they are).</summary>
    public class ConsoleWeightGraphTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void WeightRetypedOnTheConsoleIsChartedOnceForToday()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            decimal[] charted = null;
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Purchase(screen, "UK123456500040", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                Ui.Working<RalveLia.Cattle.ConsoleItems.frmConsole>(console =>
                {
                    Find<Control>(console, "txtEartag").Text = "UK123456500040";
                    Find<Button>(console, "btnFind").PerformClick();
                    // The first column's layout given the Weight Graph panel.
                    Ui.Working<ValraLin.Stack.frmStackLayout>(layout =>
                    {
                        var panels = AnimalDetailsTests.All<DataGridView>(Find<UltraGrid>(layout, "gridColumns")).First();
                        var row = panels.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Weight Graph"))).Index;
                        typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panels, new object[] { new DataGridViewCellEventArgs(0, row) });
                        Ui.Click(layout, "btnSave");
                    }, () => Find<Button>(console, "btnLayout").PerformClick());
                    // The weight typed, then corrected.
                    var weight = AnimalDetailsTests.All<RalveLia.Cattle.ConsoleItems.Inputs.iptWeight>(console).Single().Controls.OfType<NumberEditor>().Single();
                    weight.Value = 510m;
                    weight.Value = 520m;
                    Application.DoEvents();
                    charted = Find<RalveLia.Cattle.Charts.WeightCharts.WeightColumnChart>(console, "chrtWeightColumn").Weights.Select(w => w.Weight).ToArray();
                    console.Close();
                }, () => Find<Button>(screen, "btnConsole").PerformClick());
            }
            Assert.Equal(new[] { 520m }, charted);
        }

        [Fact]
        public void PanelTurnedOffAndCancelledIsStillOnWhenTheLayoutOpensAgain()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            var hidden = new System.Collections.Generic.List<bool>();
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Purchase(screen, "UK123456500047", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                Ui.Working<RalveLia.Cattle.ConsoleItems.frmConsole>(console =>
                {
                    // The first column's layout: the Weight Graph panel's tick clicked, then Cancel; the layout opened again.
                    for (var i = 0; i < 2; i++)
                        Ui.Working<ValraLin.Stack.frmStackLayout>(layout =>
                        {
                            var grid = Find<UltraGrid>(layout, "gridColumns");
                            hidden.Add(grid.Rows.Select(r => (ValraLin.Data.Layout.StackItem)r.ListObject).Single(s => s.Name == "Weight Graph").Hidden);
                            var panels = AnimalDetailsTests.All<DataGridView>(grid).First();
                            var row = panels.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Weight Graph"))).Index;
                            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panels, new object[] { new DataGridViewCellEventArgs(0, row) });
                            Ui.Click(layout, "btnCancel");
                        }, () => Find<Button>(console, "btnLayout").PerformClick());
                    console.Close();
                }, () => Find<Button>(screen, "btnConsole").PerformClick());
            }
            Assert.Equal(2, hidden.Count);
            Assert.Equal(hidden[0], hidden[1]);
        }
    }

    /// <summary>The details worked out from a bought cow's treatment and TB test, as the console, the lists and the search show them.</summary>
    public class AnimalWorkedOutDetailsTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void BoughtCowTreatedTodayShowsItOnTheConsoleWithHerPurchaseWeight()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            string treated = null, bought = null;
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456500012", CattleStatus.Cow, DateTime.Today.AddYears(-4), weight: 512.5m);
                Ui.Working<frmAddTreatment>(treat =>
                {
                    Find<Button>(treat, "btnOperation").PerformClick();
                    Find<IntDropDown>(treat, "ddReason").Value = TreatmentReason.Lameness;
                    Find<LocationDropDown>(treat, "ddLocation").LocationId = farm.Home.LocationId;
                    Find<PersonDropDown>(treat, "ddAdministeredBy").ContactId = farm.Haulier.ContactId;
                    Finish(treat);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Treatment... (T)"));

                // The console: her eartag found, and the column's layout given the Purchase Details panel.
                Ui.Working<RalveLia.Cattle.ConsoleItems.frmConsole>(console =>
                {
                    Find<Control>(console, "txtEartag").Text = "UK123456500012";
                    Find<Button>(console, "btnFind").PerformClick();
                    Ui.Working<ValraLin.Stack.frmStackLayout>(layout =>
                    {
                        var panels = AnimalDetailsTests.All<DataGridView>(Find<UltraGrid>(layout, "gridColumns")).First();
                        var row = panels.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Purchase Details"))).Index;
                        typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panels, new object[] { new DataGridViewCellEventArgs(0, row) });
                        Ui.Click(layout, "btnSave");
                    }, () => Find<Button>(console, "btnLayout").PerformClick());
                    Application.DoEvents();
                    treated = string.Join("|", AnimalDetailsTests.All<Control>(AnimalDetailsTests.All<RalveLia.Cattle.ConsoleItems.Outputs.optTreatment>(console).Single()).Select(c => c.Text));
                    bought = Find<Control>(AnimalDetailsTests.All<RalveLia.Cattle.ConsoleItems.Outputs.optPurchaseDetails>(console).Single(), "lblWeight").Text;
                    console.Close();
                }, () => Find<Button>(screen, "btnConsole").PerformClick());
            }
            Assert.Contains($"{DateTime.Today.ToShortDateString()} (0 days)", treated);
            Assert.Equal("512.50", bought);
        }

        [Fact]
        public void CowCalvedTwiceIsOnTheCalvingIntervalReportWithHerTwoCalves()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            string printed = null;
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456700014", CattleStatus.Cow, DateTime.Today.AddYears(-6));
                // A heifer calf 375 days ago (the late entry's warning passed) and another 10 days ago.
                foreach (var (calf, days) in new[] { ("UK123456100015", 375), ("UK123456200016", 10) })
                {
                    foreach (var row in grid.Rows)
                        row.Selected = ((Animal)row.ListObject).Eartag == "UK123456700014";
                    Ui.Working<frmAddBirth>(birth =>
                    {
                        Find<DateEditor>(birth, "dtpBirthDate").Value = DateTime.Today.AddDays(-days);
                        Ui.Answering<ValraLin.Validation.ErrorDialog>(DialogResult.Ignore, () => Next(birth));
                        Find<EartagEditor>(birth, "tagCalf").Eartag = calf;
                        Find<UltraOptionSet>(birth, "optSex").Value = 2;
                        Find<IntDropDown>(birth, "ddTwinStatus").Value = TwinStatus.Single;
                        Finish(birth);
                    }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Calving... (C)"));
                    Ui.WaitFor(() => grid.Rows.Any(r => ((Animal)r.ListObject).Eartag == calf));
                }

                // The Calving Interval report of the chooser's Breeding tab, for the animals listed.
                foreach (var row in grid.Rows)
                    row.Selected = true;
                Ui.Working<RalveLia.Cattle.AnimalItems.frmReport>(chooser =>
                {
                    var tabs = Find<UltraTabControl>(chooser, "tbcTabs");
                    tabs.SelectedTab = tabs.Tabs["Breeding"];
                    printed = Ui.Printed(AnimalDetailsTests.All<ImageButton>(tabs.Tabs["Breeding"].TabPage).First(b => (int)b.Tag == 104).PerformClick);
                    chooser.Close();
                }, () => Find<Button>(screen, "btnReports").PerformClick());
            }
            // Her two calves, and the dates she calved on.
            Assert.Matches($@"UK123456700014[\s\S]*LIM\s+2\s[\s\S]*{DateTime.Today.AddDays(-375):dd/MM/yyyy}[\s\S]*{DateTime.Today.AddDays(-10):dd/MM/yyyy}", printed);
        }

        [Fact]
        public void TbTestedCowIsListedAsPreMovementTestedAndFoundByHerEid()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456600013", CattleStatus.Cow, DateTime.Today.AddYears(-3));
                // A skin test today, read and passed.
                Ui.Working<RalveLia.Cattle.TbTestItems.frmAddTbTest>(test =>
                {
                    Find<IntDropDown>(test, "ddTestMethod").Value = TbTestMethod.Skin;
                    Find<LocationDropDown>(test, "ddLocation").LocationId = farm.Home.LocationId;
                    Find<PersonDropDown>(test, "ddVet").ContactId = farm.Haulier.ContactId;
                    Ui.Working<frmFindMedicine>(find => Ui.DoubleClickRow(Find<UltraGrid>(find, "gridResults"), 0),
                        () => Find<Button>(test, "picFindMedicine").PerformClick());
                    Find<UltraCheckEditor>(test, "chkSkinResults").Checked = true;
                    Next(test);
                    Application.DoEvents();
                    Find<UltraGrid>(test, "gridAnimals").Rows[0].Cells["TestResult"].Value = TbTestResult.Passed;
                    Finish(test);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Testing", "TB Test... (B)"));
            }

            // The home page's Pre-Movement Tested list.
            using (var list = new frmAnimal(new ValraLin.Forms.FormLoadArgs(30)) { FormIndex = 20100 })
            using (Ui.ShowAsSection(list))
                Assert.Equal("UK123456600013", ((Animal)list.GetMainGrid().Rows.Single().ListObject).Eartag);
            Assert.Equal(1, AnimalFactory.CountTbTestPreMovementValidOnFarm());

            // The cattle search by her EID number.
            using (var search = new RalveLia.Cattle.SearchItems.frmSearchAnimal())
            {
                var found = DialogResult.None;
                Ui.Working<RalveLia.Cattle.SearchItems.frmSearchAnimal>(dialog =>
                {
                    Find<UltraComboEditor>(dialog, "ddColumn").Value = "EID Number";
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(dialog, "picAdd"), new object[] { EventArgs.Empty });
                    Find<Control>(AnimalDetailsTests.All<ValraLin.Search.Panels.StringPanel>(dialog).Single(p => p.Description == "EID Number"), "txtParameter").Text = "0826123456600013";
                    Application.DoEvents();
                    Find<Button>(dialog, "btnSearch").PerformClick();
                }, () => found = search.ShowDialog());
                Assert.Equal(DialogResult.OK, found);
                Assert.Equal(new[] { "UK123456600013" }, AnimalFactory.LoadCommand(search.DatabaseCommand).Select(a => a.Eartag));
            }
        }
    }
}
