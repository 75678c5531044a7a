using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Viewer.Win;
using RalveLia.Data.Cattle;
using RalveLia.Tests.Data;
using ValraLin.Print;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.Reports.AnnualInventory;
using RalveLia.Cattle.SaleItems;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls.DropDowns;
using RalveLia.Common;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Controls.Buttons;
using Xunit;

namespace RalveLia.Tests.Cattle
{
    public class CattleReportTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void ProgenyReportPrintsTheCalvesOfTheCowChosen()
        {
            var cow = new Animal { Eartag = "UK123456300003", Breed = "LIM", DateOfBirth = new DateTime(2019, 4, 2), CattleStatus = 102 };
            var calf = new Animal { Eartag = "UK123456400004", Breed = "LIMX", DateOfBirth = new DateTime(2024, 5, 6), GeneticDam = cow.Eartag, CattleStatus = 104 };
            // Saved as the screens save an animal: the animal, then its derived details.
            foreach (var animal in new[] { cow, calf })
                using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    animal.Update();
                    animal.ReSync();
                    connection.Commit();
                }
            var pdf = Path.Combine(Path.GetTempPath(), "ralvelia-progeny.pdf");

            RalveLia.Cattle.Reports.Create.ProgenyReport(new List<Animal> { AnimalFactory.Load(cow.Eartag) });
            var preview = Application.OpenForms.OfType<Preview>().Single();
            var viewer = (Viewer)typeof(Preview).GetField("viewer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(preview);
            Ui.WaitFor(() => viewer.Document != null);
            using (var export = new PdfExport())
                export.Export(viewer.Document, pdf);
            preview.Close();

            var text = Process.Start(new ProcessStartInfo("pdftotext", $"-layout \"{pdf}\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();
            Assert.Matches(@"UK123456300003\s+UK123456400004\s+06/05/2024\s+F\s+LIMX", text);
            Assert.Contains("Heifer Calf", text);
        }

        [Fact]
        public void RegisterAndMedicineReportsPrintFromTheReportChooser()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            var printed = new Dictionary<string, string>();
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.PurchaseAndSelect(screen, "UK123456100001", CattleStatus.Steer, new DateTime(2024, 3, 1));
                using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    new Treatment { Animal = AnimalFactory.Load("UK123456100001"), EventDate = DateTime.Today, MedicineName = "Alamycin LA", BatchNumber = "B4471", TreatmentReason = "Lameness", AdministeredBy = farm.Haulier.ContactId }.Update();
                    connection.Commit();
                }
                // The chooser's Inspection and Medical tabs, each report picked by its button.
                Ui.Working<RalveLia.Cattle.AnimalItems.frmReport>(chooser =>
                {
                    var tabs = CattleFarm.Find<UltraTabControl>(chooser, "tbcTabs");
                    foreach (var (tab, report) in new[] { ("Inspection", 135), ("Medical", 132) })
                    {
                        tabs.SelectedTab = tabs.Tabs[tab];
                        var button = All<ImageButton>(tabs.Tabs[tab].TabPage).First(b => (int)b.Tag == report);
                        printed[tab] = Ui.Printed(button.PerformClick);
                    }
                    chooser.Close();
                }, () => CattleFarm.Find<Button>(screen, "btnReports").PerformClick());
            }
            Assert.Matches(@"UK123456100001\s+01/03/2024", printed["Inspection"]);
            Assert.Contains("Alamycin LA", printed["Medical"]);
            Assert.Contains("B4471", printed["Medical"]);
            // Given by the haulier, named (not numbered) in the By column, which shows the name's first line.
            Assert.Contains("Dale", printed["Medical"]);
        }

        [Fact]
        public void MartAnalysisNamesTheMartTheCattleWereSoldAt()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456200009", CattleStatus.Steer, DateTime.Today.AddMonths(-22));
                Ui.Working<frmAddSale>(sale =>
                {
                    CattleFarm.Find<LocationCurrentDropDown>(sale, "ddMovedFrom").LocationId = farm.Home.LocationId;
                    CattleFarm.Find<LocationDropDown>(sale, "ddMovedTo").LocationId = farm.Market.LocationId;
                    CattleFarm.Find<PersonDropDown>(sale, "ddHaulier").ContactId = farm.Haulier.ContactId;
                    CattleFarm.Finish(sale);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Sale... (S)"));
            }
            // The sale picked on the sales screen, and Mart Analysis from its report chooser.
            string printed = null;
            var sales = MenuSections.LoadArgs(MenuSections.Cattle_Sales_Index);
            using (var list = new frmSale(sales.FormArgs) { FormIndex = sales.FormType })
            using (Ui.ShowAsSection(list))
            {
                list.GetMainGrid().Rows.First(r => ((Sale)r.ListObject).Eartag == "UK123456200009").Selected = true;
                Ui.Working<RalveLia.Cattle.SaleItems.frmReport>(chooser =>
                {
                    var tab = CattleFarm.Find<UltraTabControl>(chooser, "tbcTabs").Tabs["Reports"].TabPage;
                    printed = Ui.Printed(All<ImageButton>(tab).First(b => (int)b.Tag == 120).PerformClick);
                    chooser.Close();
                }, () => CattleFarm.Find<Button>(list, "btnReports").PerformClick());
            }
            Assert.Contains("Town Market", printed);
        }

        [Fact]
        public void AnnualInventoryOfAHoldingCountsTheCalfBornInItsShed()
        {
            var farm = new CattleFarm();
            // A second place on the home holding, where the cow calves.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new Location { LocationName = "Calving Shed", HoldingNumber = "123456789", PremisesActivity = "AGH", Holding = farm.Home.Holding }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetLocations();
            var shed = RalveLia.Data.Globals.Locations.Single(l => l.LocationName == "Calving Shed" && l.Holding == farm.Home.Holding);
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            string printed = null;
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456700007", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                Ui.Working<frmAddBirth>(birth =>
                {
                    CattleFarm.Find<LocationDropDown>(birth, "ddLocation").LocationId = shed.LocationId;
                    CattleFarm.Next(birth);
                    CattleFarm.Find<EartagEditor>(birth, "tagCalf").Eartag = "UK123456100008";
                    CattleFarm.Find<UltraOptionSet>(birth, "optSex").Value = 2;
                    CattleFarm.Find<IntDropDown>(birth, "ddTwinStatus").Value = TwinStatus.Single;
                    CattleFarm.Finish(birth);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Calving... (C)"));
                // Annual Inventory from the chooser's Reports tab, for this year on the home holding.
                Ui.Working<RalveLia.Cattle.AnimalItems.frmReport>(chooser =>
                {
                    var tab = CattleFarm.Find<UltraTabControl>(chooser, "tbcTabs").Tabs["Reports"].TabPage;
                    printed = Ui.Printed(() => Ui.Working<frmAnnualInventory>(options =>
                    {
                        CattleFarm.Find<HoldingDropDown>(options, "ddHolding").HoldingId = farm.Home.Holding;
                        Ui.Click(options, "btnSave");
                    }, All<ImageButton>(tab).First(b => (int)b.Tag == 139).PerformClick));
                    chooser.Close();
                }, () => CattleFarm.Find<Button>(screen, "btnReports").PerformClick());
            }
            // Status, opening, born, bought, sold, died, closing.
            Assert.Matches(@"Heifer Calf\s+0\s+1\s+0\s+0\s+0\s+1", printed);
            Assert.Matches(@"Cow\s+0\s+0\s+1\s+0\s+0\s+1", printed);
        }

        [Fact]
        public void WeightCardLeavesDaysAndGainBlankForASteerNotWeighed()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            string printed = null;
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                // A steer never weighed, listed after the one weighed.
                farm.Purchase(screen, "UK123456600006", CattleStatus.Steer, DateTime.Today.AddMonths(-14));
                var grid = farm.PurchaseAndSelect(screen, "UK123456500005", CattleStatus.Steer, DateTime.Today.AddMonths(-14));
                // Weighed today at 400 kg and ten days on at 415 kg: 10 days, 1.50 kg a day.
                foreach (var (days, kg) in new[] { (0, "400"), (10, "415") })
                    Ui.Working<RalveLia.Cattle.WeightItems.frmAddWeight>(weigh =>
                    {
                        CattleFarm.Find<ValraLin.Controls.Editors.DateEditor>(weigh, "dtpWeight").Value = DateTime.Today.AddDays(days);
                        CattleFarm.Next(weigh);
                        Application.DoEvents();
                        Sheep.SheepFarm.Type(CattleFarm.Find<Infragistics.Win.UltraWinGrid.UltraGrid>(weigh, "gridAnimals"), 0, "WeightValue", kg);
                        CattleFarm.Finish(weigh);
                    }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Weigh...(W)"));
                foreach (var row in grid.Rows)
                    row.Selected = true;
                Ui.Working<RalveLia.Cattle.AnimalItems.frmReport>(chooser =>
                {
                    var tabs = CattleFarm.Find<UltraTabControl>(chooser, "tbcTabs");
                    tabs.SelectedTab = tabs.Tabs["Weight"];
                    printed = Ui.Printed(() => Ui.Working<RalveLia.Cattle.Reports.WeightCard.frmWeightCard>(options => Ui.Click(options, "btnSave"),
                        All<ImageButton>(tabs.Tabs["Weight"].TabPage).First(b => (int)b.Tag == 123).PerformClick), true);
                    chooser.Close();
                }, () => CattleFarm.Find<Button>(screen, "btnReports").PerformClick());
            }
            // Days and DLWG print on the second weighing only, not again on the steer never weighed.
            Assert.Matches(@"415\.00\s+\+15\.00\s+10\s+1\.50", printed);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(printed, @"\b10\s+1\.50\b"));
        }

        static IEnumerable<T> All<T>(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => (c is T t ? new[] { t } : new T[0]).Concat(All<T>(c)));
    }
}
