using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Gallagher.LifeDataItems;
using RalveLia.Gallagher;
using RalveLia.Tests.Cattle;
using RalveLia.Tests.Data;
using ValraLin.Hardware.Gallagher.Hr5.Reader;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Validation;
using Xunit;
using frmAddWeight = RalveLia.Cattle.WeightItems.frmAddWeight;
using Settings = ValraLin.Data.Hardware.Settings;

namespace RalveLia.Tests.Hardware
{
    public class Hr5ScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SessionDownloadedFromTheScreenSavesTheKnownAnimalsWeightAndLeavesOutTheUnknownTag()
        {
            var animal = new Animal { Eartag = "UK123456700001", Breed = "AA", DateOfBirth = new DateTime(2025, 3, 1) };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                animal.Update();
                animal.ReSync();
                connection.Commit();
            }

            Settings.Instance.GallagherHr5.ComPort = 44;
            string[] unknown = null;
            var item = MenuSections.LoadArgs(MenuSections.HardwareGallagherIndex);
            using (new SerialDevice("GallagherHr5", 44, "session,1001,Weaning,2026-12-13",
                "982000123456781,UK123456700001,2026-12-13 09:30:00,245.5", "982000123456782,UK123456700002,2026-12-13 09:31:00,251"))
            using (var screen = new frmGallagher(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmDownload>(download =>
                {
                    Ui.WaitFor(() => download.Controls.Find("pnlSuccess", true)[0].Visible);
                    Ui.Click(download, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => ((Button)screen.Controls.Find("btnDownload", true)[0]).PerformClick()));

                var grid = (UltraGrid)screen.Controls.Find("grid", true).First(control => control.Visible);
                Assert.Equal(1, grid.Rows.Count);
                grid.Rows[0].Selected = true;
                Ui.Working<frmCheckCattle>(check =>
                {
                    unknown = check.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();
                    Ui.Click(check, "btnSave");
                }, () => Ui.Working<frmAddWeight>(add =>
                {
                    // The animal has no movement on: its warning is ignored, as a user may.
                    Ui.Answering<ErrorDialog>(DialogResult.Ignore, () =>
                    {
                        for (int page = 0; page < 3; page++)
                            ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                        Ui.Click(add, "btnSave");
                    });
                }, () => Ui.Menu(grid.ContextMenuStrip, "Cattle", "Add Weight...")));
            }

            Assert.Equal(new[] { "UK123456700002" }, unknown);
            Assert.Equal(new[] { (animal.AnimalId, 245.5m) }, WeightFactory.LoadAll().Select(weight => (weight.Animal.AnimalId, weight.Weight)));
        }

        [Fact]
        public void LifeDataUploadFromTheScreenSendsTheCowBoughtIn()
        {
            var farm = new CattleFarm();
            var cattle = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var animals = new frmAnimal(cattle.FormArgs) { FormIndex = cattle.FormType })
            using (Ui.ShowAsSection(animals))
                farm.Purchase(animals, "UK123456300003", CattleStatus.Cow, DateTime.Today.AddYears(-4));

            Settings.Instance.GallagherHr5.ComPort = 44;
            var item = MenuSections.LoadArgs(MenuSections.HardwareGallagherIndex);
            using (new SerialDevice("GallagherHr5", 44))
            {
                using (var screen = new frmGallagher(item.FormArgs) { FormIndex = item.FormType })
                using (Ui.ShowAsSection(screen))
                    Ui.Working<frmLifeData>(upload =>
                    {
                        Ui.Click(upload, "btnSave");
                        for (int wait = 0; wait < 3 && upload.CancelText != "Close"; wait++)
                            Ui.WaitFor(() => upload.CancelText == "Close");
                        Ui.Click(upload, "btnCancel");
                    }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => ((Button)screen.Controls.Find("btnLifeData", true)[0]).PerformClick()));

                Assert.Contains("UK123456300003", new Connection().GetAnimals().animals.animal.Select(animal => animal.tag.Value));
            }
        }

        [Fact]
        public void LifeDataUploadSendsTheDaysTheCowHasBeenOnTheFarm()
        {
            var farm = new CattleFarm();
            var cattle = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var animals = new frmAnimal(cattle.FormArgs) { FormIndex = cattle.FormType })
            using (Ui.ShowAsSection(animals))
                farm.Purchase(animals, "UK123456400004", CattleStatus.Cow, DateTime.Today.AddYears(-4), bought: DateTime.Today.AddDays(-30));

            Settings.Instance.GallagherHr5.ComPort = 44;
            var item = MenuSections.LoadArgs(MenuSections.HardwareGallagherIndex);
            using (new SerialDevice("GallagherHr5", 44, "trait,numeric,DaysOnFarm,lifeData"))
            {
                using (var screen = new frmGallagher(item.FormArgs) { FormIndex = item.FormType })
                using (Ui.ShowAsSection(screen))
                    Ui.Working<frmLifeData>(upload =>
                    {
                        Ui.Click(upload, "btnSave");
                        for (int wait = 0; wait < 3 && upload.CancelText != "Close"; wait++)
                            Ui.WaitFor(() => upload.CancelText == "Close");
                        Ui.Click(upload, "btnCancel");
                    }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => ((Button)screen.Controls.Find("btnLifeData", true)[0]).PerformClick()));

                var cow = new Connection().GetAnimals().animals.animal.Single(animal => animal.tag.Value == "UK123456400004");
                Assert.Equal("30", cow.customLifeTimeDatas.Single(data => data.name == "DaysOnFarm").value);
            }
        }
    }
}
