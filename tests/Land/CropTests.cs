using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.CropItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class CropTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CropIsAddedToAFieldThroughTheUtilisationScreen()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 9.5m }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                int refused = -1;
                Ui.Working<frmAddCrop>(add =>
                {
                    // No crop type: the first page is refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick());
                    ((RalveLia.Common.Land.CropTypeItems.CropTypeDropDown)add.Controls.Find("ddCropType", true)[0]).TypeId = -100;
                    for (int page = 0; page < 5 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Crop..."));

                Assert.Equal(1, refused);
                var crop = CropFactory.LoadActive().Single();
                Assert.Equal((-100, 9.5m, "Long Meadow"), (crop.CropType, crop.CropArea, crop.Field.FieldName));
                Assert.Equal(crop.CropId, ((Utilisation)screen.GetMainGrid().Rows.Single().ListObject).LandUse.CropId);
            }
        }
    }

    public class CropPreviousTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void AddCropTipListsLastYearsCropOfTheField()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 9.5m };
                field.Update();
                new Crop { Field = field, CropArea = 6m, CropType = -100, CroppingYear = DateTime.Today.Year - 1, CropStatus = 2 }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.First().Selected = true;
                string tip = null;
                Ui.Working<frmAddCrop>(add =>
                {
                    var info = (RalveLia.Land.InfoTips.PreviousCropInfo)add.Controls.Find("infoPreviousCrop", true)[0];
                    Func<string> text = () => info.ToolTipManager.GetUltraToolTip(info.Controls[0])?.ToolTipTextFormatted;
                    var year = (NumberEditor)add.Controls.Find("numCroppingYear", true)[0];
                    void Leave(int value)
                    {
                        year.Value = value;
                        typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(year, new object[] { EventArgs.Empty });
                    }
                    Ui.WaitFor(() => text() != "Loading...");
                    // A year typed and left, then, while its tip still loads, this year again.
                    Leave(2000);
                    System.Threading.Thread.Sleep(2000);
                    Leave(DateTime.Today.Year);
                    Ui.WaitFor(() => text() != "Loading...");
                    tip = text();
                    add.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Crop..."));

                // Last year's 6 ha crop, not the "none" of 1999.
                Assert.Contains("6.00", tip);
                Assert.DoesNotContain("none", tip);
            }
        }
    }

    public class CropPreviousCloseTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void AddCropCancelledWhileItsPreviousCropTipLoadsEndsTheLoadWithoutError()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 9.5m }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                System.ComponentModel.BackgroundWorker load = null;
                bool ended = false;
                Ui.Working<frmAddCrop>(add =>
                {
                    var info = add.Controls.Find("infoPreviousCrop", true)[0];
                    load = (System.ComponentModel.BackgroundWorker)info.GetType().GetField("loadWorker", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(info);
                    // Runs after the tip's own handler, and only if that handler did not throw (Mono
                    // keeps such an error to itself, where .NET shows it to the user).
                    load.RunWorkerCompleted += (o, e) => ended = !load.IsBusy;
                    // A year typed and left, and Cancel clicked while its tip loads.
                    var year = (NumberEditor)add.Controls.Find("numCroppingYear", true)[0];
                    year.Value = 2000;
                    typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(year, new object[] { EventArgs.Empty });
                    ((Button)add.Controls.Find("btnCancel", true)[0]).PerformClick();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Crop..."));
                Ui.WaitFor(() => !load.IsBusy);
                Application.DoEvents();
                Assert.True(ended);
            }
        }
    }

    public class CropTypeTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void RyeForageCropIsListedAsRyeForageWithItsGenus()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 9.5m }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmAddCrop>(add =>
                {
                    ((RalveLia.Common.Land.CropTypeItems.CropTypeDropDown)add.Controls.Find("ddCropType", true)[0]).TypeId = RalveLia.Data.Land.Enums.CropTypeStaticIndex.RyeForage;
                    for (int page = 0; page < 5 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Crop..."));
            }

            // Past Events > Crops & Grass: the Genus column that Grid Setup shows reads the crop type's genus.
            item = MenuSections.LoadArgs(MenuSections.Land_Crops_Index);
            using (var screen = new frmCrop(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal(("Rye, forage", "Secale (Rye)"), (row.Cells["CropType"].Text, row.Cells["Genus"].Text));
            }
        }
    }

    public class CropTypeFindTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void FindCropTypeClosedWithAFilterTypedKeepsTheHiddenCropTypesInTheDropDown()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 9.5m }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmAddCrop>(add =>
                {
                    var cropType = add.Controls.Find("ddCropType", true)[0];
                    // Barley is typed in the Find dialog's strip, which hides Wheat (autumn), then the dialog is closed.
                    Ui.Working<RalveLia.Common.Land.CropTypeItems.frmFindCropType>(find =>
                    {
                        var strip = (ValraLin.Filter.Strip)find.Controls.Find("ftrCropType", true)[0];
                        strip.FilterControl("CropName").Controls.Find("txtFilter", true)[0].Text = "Barley";
                        Application.DoEvents();
                        find.Close();
                    }, () => ((Infragistics.Win.Misc.UltraButton)cropType.Controls.Find("btnFind", true)[0]).PerformClick());
                    add.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Crop..."));
            }

            Assert.Contains("-100", RalveLia.Data.Settings.Land.CropTypeStaticDropDown.Split(','));
        }
    }

    public class CropNvzTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void NvzCropOpensOnItsSnsTabAndKeepsTheCalculatorsSnsAndNitrogen()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                var field = new Field { FieldName = "Long Acre", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 8m, SoilCategory = 2 };
                field.Update();
                // Wheat after oilseed rape, with its planned values beside its own as Add Crop stores an NVZ crop.
                var crop = new Crop { Field = field, CropArea = 8m, CropType = -100, CroppingYear = 2026, CropStatus = 2, CropNvz = true, PreviousCrop = -104, CropDate = new DateTime(2025, 10, 1) };
                crop.DataMode = RalveLia.Data.Land.Enums.DataMode.Plan;
                crop.CropType = -100;
                crop.CropArea = 8m;
                crop.CropDate = new DateTime(2025, 10, 1);
                crop.Update();
                connection.Commit();
            }

            // Past Events > Crops & Grass > View/Edit Crop... on the NVZ crop, its SNS tab.
            var item = MenuSections.LoadArgs(MenuSections.Land_Crops_Index);
            using (var screen = new frmCrop(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                (int, int) shown = (0, 0);
                void Edit(Action<frmEditCropNvz> steps)
                {
                    screen.GetMainGrid().Rows.Single().Selected = true;
                    Ui.Working<frmEditCropNvz>(edit =>
                    {
                        T Find<T>(string name) where T : Control => (T)edit.Controls.Find(name, true)[0];
                        Find<UltraTabControl>("tbcTabs").Tabs["Sns"].Selected = true;
                        steps(edit);
                        shown = (Find<PaddedEditor>("numSns").AsInteger, Find<PaddedEditor>("numNitrogenReq").AsInteger);
                    }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "View/Edit Crop..."));
                }

                Edit(edit =>
                {
                    // The SNS calculator with medium rainfall: after oilseed rape on soil 2, SNS index 2 (81-100 kg/ha),
                    // for which autumn wheat on soil 2 needs 190 kg N/ha.
                    Ui.Working<frmFindSns>(sns =>
                    {
                        ((IntDropDown)sns.Controls.Find("ddRainfall", true)[0]).Value = RalveLia.Data.Nvz.Enums.Sns.Rainfall.Medium;
                        for (int page = 0; page < 3 && sns.Visible && sns.DialogResult == DialogResult.None; page++)
                        {
                            ((Button)sns.Controls.Find("btnSave", true)[0]).PerformClick();
                            Application.DoEvents();
                        }
                    }, () => ((Button)edit.Controls.Find("btnSns", true)[0]).PerformClick());
                    ((MemoryDropDown)edit.Controls.Find("ddSnsMethod", true)[0]).Text = "Field assessment";
                    Ui.Click(edit, "btnSave");
                });
                Assert.Equal((100, 190), shown);

                Edit(edit => edit.Close());
                Assert.Equal((100, 190), shown);
            }
        }
    }

    public class CropNvzStrawberryTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SnsCalculatorGivesMainSeasonStrawberriesOnLightSoilAtIndex3ThirtyKilograms()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                var field = new Field { FieldName = "Sandy Bank", Holding = holding.HoldingId, TotalArea = 4m, CroppableArea = 4m, SoilCategory = 1 };
                field.Update();
                // Strawberries after calabrese, with their planned values beside their own as Add Crop stores an NVZ crop.
                var crop = new Crop { Field = field, CropArea = 4m, CropType = -155, CroppingYear = 2026, CropStatus = 2, CropNvz = true, PreviousCrop = -131, CropDate = new DateTime(2026, 3, 1) };
                crop.DataMode = RalveLia.Data.Land.Enums.DataMode.Plan;
                crop.CropType = -155;
                crop.CropArea = 4m;
                crop.CropDate = new DateTime(2026, 3, 1);
                crop.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Land_Crops_Index);
            using (var screen = new frmCrop(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                (int, int) shown = (0, 0);
                screen.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmEditCropNvz>(edit =>
                {
                    T Find<T>(string name) where T : Control => (T)edit.Controls.Find(name, true)[0];
                    Find<UltraTabControl>("tbcTabs").Tabs["Sns"].Selected = true;
                    // Medium rainfall after calabrese on soil 1: SNS index 3 (101-120 kg/ha), main season.
                    Ui.Working<frmFindSns>(sns =>
                    {
                        ((IntDropDown)sns.Controls.Find("ddRainfall", true)[0]).Value = RalveLia.Data.Nvz.Enums.Sns.Rainfall.Medium;
                        for (int page = 0; page < 3 && sns.Visible && sns.DialogResult == DialogResult.None; page++)
                        {
                            ((Button)sns.Controls.Find("btnSave", true)[0]).PerformClick();
                            Application.DoEvents();
                        }
                    }, () => ((Button)edit.Controls.Find("btnSns", true)[0]).PerformClick());
                    shown = (Find<PaddedEditor>("numSns").AsInteger, Find<PaddedEditor>("numNitrogenReq").AsInteger);
                    edit.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "View/Edit Crop..."));
                // Less than the 40 kg N/ha of index 2.
                Assert.Equal((120, 30), shown);
            }
        }
    }
}
