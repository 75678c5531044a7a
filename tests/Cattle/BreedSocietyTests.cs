using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BreedSocietyItems;
using RalveLia.Cattle.BreedSocietyItems.RalleTo;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.OptionSet;
using ValraLin.Data.PedigreePlus;
using ValraLin.Data.PedigreePlus.Enums;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    /// <summary>The breed societies' screens: a calf registered from the animals screen, sent and
    /// confirmed from its society's screen (on the web services stand-in); calves of the societies'
    /// breeds bought in; the All Breed Societies banners.</summary>
    public class BreedSocietyTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void BlondesRegistrationIsSentAndConfirmed() =>
            RegistrationIsSentAndConfirmed(MenuSections.CattleBreedSocietyBlondesIndex, "BA", "UK123456100001", BreedSocietyRegistrationType.Registration, "BL");

        [Fact]
        public void HighlandRegistrationIsSentAndConfirmed() =>
            RegistrationIsSentAndConfirmed(MenuSections.CattleBreedSocietyHighlandIndex, "HI", "UK123456200002", BreedSocietyRegistrationType.Notification, "HC");

        /// <summary>Signs in on the society's screen, registers a bought-in calf of the breed from the
        /// animals screen, then sends and checks it on the society's screen.</summary>
        private static void RegistrationIsSentAndConfirmed(int section, string breed, string eartag, int registration, string herdBook)
        {
            RalveLia.Data.Communication.Log.Prepare();   // as opening the business does
            var farm = new CattleFarm();
            var society = MenuSections.LoadArgs(section);
            using (var screen = new frmRalleTo(society.FormArgs) { FormIndex = society.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmRalleToLogin>(login =>
                {
                    Find<UltraTextEditor>(login, "txtUsername").Text = "breeder";
                    Find<UltraTextEditor>(login, "txtPassword").Text = "pw";
                    Ui.Click(login, "btnSave");
                }, () => Find<Button>(screen, "btnLogin").PerformClick());

            var animals = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(animals.FormArgs) { FormIndex = animals.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, eartag, CattleStatus.HeiferCalf, DateTime.Today.AddMonths(-1), breed);
                Ui.Working<frmAddRegistration>(add =>
                {
                    Find<UltraTextEditor>(add, "txtPedName").Text = "Hill Rose";
                    Find<IntegerOptionSet>(add, "optRegistration").Value = registration;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Breed Society", "Register Animal..."));
            }

            using (var screen = new frmRalleTo(society.FormArgs) { FormIndex = society.FormType })
            using (Ui.ShowAsSection(screen))
            {
                RegistrationResult sent = null;
                Ui.Working<frmRalleToSend>(send =>
                {
                    var results = Find<UltraGrid>(send, "gridResults");
                    Ui.WaitFor(() => results.DataSource != null);
                    sent = ((List<RegistrationResult>)results.DataSource).Single();
                    send.Close();
                }, () => Find<Button>(screen, "btnSend").PerformClick());
                Assert.Equal((RegistrationStatusEnum.Sent, eartag), (sent.RegistrationStatus, sent.Eartag));

                ConfirmationResult found = null;
                Ui.Working<frmRalleToConfirm>(confirm =>
                {
                    var results = Find<UltraGrid>(confirm, "gridResults");
                    Ui.WaitFor(() => results.DataSource != null);
                    found = ((List<ConfirmationResult>)results.DataSource).Single();
                    confirm.Close();
                }, () => Find<Button>(screen, "btnCheck").PerformClick());
                Assert.Equal(RegistrationStatusEnum.Approved, found.RegistrationStatus);
            }

            var calf = AnimalFactory.Load(eartag);
            Assert.Equal((registration, herdBook), (calf.BreedSocietyStatus, calf.PedigreeNumber.Substring(0, 2)));
        }

        [Fact]
        public void GrassrootsSheetWithABlankRowStillGivesTheOtherCowItsPedigree()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Purchase(screen, "UK654987300031", CattleStatus.Cow, DateTime.Today.AddYears(-3));
                farm.Purchase(screen, "UK654987400032", CattleStatus.Cow, DateTime.Today.AddYears(-3));
            }
            // The second cow's row has only its eartag: its registration and name cells are blank.
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "grassroots.xlsx");
            var workbook = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = workbook.CreateSheet("Herd");
            var rows = new[] { new[] { "ear_tag", "brsoc_reg", "name" }, new[] { "UK654987300031", "BN123456", "Glen Rose" }, new[] { "UK654987400032" } };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (var stream = System.IO.File.Create(file))
                workbook.Write(stream);

            // Options > Admin > Toolbox: the admin instruction code for the Grassroots import.
            Ui.Working<RalveLia.frmToolbox>(toolbox =>
            {
                Find<UltraTextEditor>(toolbox, "txtAdminInstructionCode").Text = "GRASSROOTS_IMPORT_1";
                // The import dialog asks for the sheet as it opens, and is closed once it has finished.
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (o, e) =>
                    {
                        var import = Application.OpenForms.OfType<RalveLia.Common.Cattle.BreedSocietyItems.GrassrootsItems.frmGrassrootsImport>()
                            .FirstOrDefault(f => f.Visible && (f.CancelText == "Close" || f.Controls.Cast<Control>().Any(c => c.GetType().Name == "ErrorPanel")));
                        if (import == null) return;
                        timer.Stop();
                        import.Close();
                    };
                    timer.Start();
                    ChooseFile(file, () => Find<UltraButton>(toolbox, "btnAdminInstructionCode").PerformClick());
                }
                Ui.Click(toolbox, "btnCancel");
            }, () => { using (var toolbox = new RalveLia.frmToolbox()) toolbox.ShowDialog(); });

            var cow = AnimalFactory.Load("UK654987300031");
            Assert.Equal(("BN123456", "Glen", "Rose"), (cow.PedigreeNumber, cow.PedigreePrefix, cow.PedigreeName));
        }

        [Fact]
        public void CalvesOfTheSocietiesBreedsAreBoughtIn()
        {
            var farm = new CattleFarm();
            var breeds = new[] { "ALL", "BRB", "BSH", "DEX", "GL", "HI", "LH", "LR", "LU", "ST", "SU" };
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddPurchase>(purchase =>
                {
                    purchase.ActiveControl = Find<LocationDropDown>(purchase, "ddMovedFrom");
                    Find<LocationDropDown>(purchase, "ddMovedFrom").LocationId = farm.Market.LocationId;
                    Find<LocationDropDown>(purchase, "ddMovedTo").LocationId = farm.Home.LocationId;
                    Find<PersonDropDown>(purchase, "ddHaulier").ContactId = farm.Haulier.ContactId;
                    Next(purchase);
                    for (int n = 0; n < breeds.Length; n++)
                        Ui.Working<frmAddAnimal>(add =>
                        {
                            Find<EartagEditor>(add, "tagEartag").Eartag = $"UK111222{long.Parse($"111222{n + 1:D5}") % 7 + 1}{n + 1:D5}";
                            Find<IntDropDown>(add, "ddStatus").Value = CattleStatus.BullCalf;
                            Find<BreedDropDown>(add, "ddBreed").Text = breeds[n];
                            Find<DateEditor>(add, "dtpBirthDate").Value = DateTime.Today.AddMonths(-2);
                            Ui.Click(add, "btnSave");
                        }, () => Find<Button>(purchase, "btnAddAnimal").PerformClick());
                    Finish(purchase);
                }, () => Find<Button>(screen, "btnAddPurchase").PerformClick());

            Assert.Equal(breeds, AnimalFactory.LoadAll().Where(a => a.Eartag.StartsWith("UK111222")).OrderBy(a => a.Eartag.Substring(9)).Select(a => a.Breed));
        }

        [Fact]
        public void AllBreedSocietiesShowsTheBannersCentred()
        {
            var item = MenuSections.LoadArgs(MenuSections.CattleBreedSocietyAllIndex);
            using (var screen = new frmBreedSociety(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Application.DoEvents();
                var floater = Find<UltraPanel>(screen, "pnlFloater");
                var area = floater.Parent.ClientRectangle;
                var shown = floater.Parent.RectangleToScreen(area);
                // Every banner lies within the screen's scroll area, and the banners sit centred in it.
                Assert.All(floater.ClientArea.Controls.OfType<UltraPictureBox>(), banner => Assert.True(shown.Contains(banner.RectangleToScreen(banner.ClientRectangle)), banner.Name + " off-screen"));
                Assert.True(Math.Abs(floater.Left - (area.Width - floater.Right)) <= 1, $"{floater.Bounds} in {area}");
            }
        }
    }
}
