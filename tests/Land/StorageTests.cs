using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land.Assurance;
using RalveLia.Data.Land.HarvestStorage;
using RalveLia.Land.Assurance.RodentControlItems;
using RalveLia.Land.HarvestStorageItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class StorageTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void RodentControlIsAddedAndItsMapSet()
        {
            var item = MenuSections.LoadArgs(MenuSections.Land_Assurance_RodentControl_Index);
            using (var screen = new frmRodentControl(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddRodentControl>(add =>
                {
                    // No bait type: refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick());
                    add.Controls.Find("ddType", true)[0].Text = "Brodifacoum";
                    add.Controls.Find("txtLocations", true)[0].Text = "Grain store";
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Rodent Control..."));
                Assert.Equal(1, refused);
                var check = (RodentControl)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal(("Brodifacoum", "Grain store"), (check.BaitType, check.Station));
                var text = Ui.Printed(() => Ui.Answering<ValraLin.Dialogs.RangeFinder.DateRange>(DialogResult.OK,
                    () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Rodent Control Report...")));
                Assert.Contains("Brodifacoum", text);

                Ui.Working<frmMap>(map =>
                {
                    ((UltraPictureBox)map.Controls.Find("picMap", true)[0]).Image = new Bitmap(40, 30);
                    ((PaddedEditor)map.Controls.Find("numWidth", true)[0]).Value = 300;
                    Ui.Click(map, "btnSave");
                }, () => typeof(frmRodentControl).GetMethod("EditMap", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, null));
                var shown = (UltraPictureBox)screen.Controls.Find("picMap", true)[0];
                Assert.Equal((40, 300), (((Image)shown.Image).Width, RalveLia.Data.Settings.Land.RodentControlMapWidth));
                Assert.Equal(30, RodentControlFactory.MapImage.Height);
            }
        }

        [Fact]
        public void HarvestStoreTakesArrivalsAndDepartures()
        {
            var item = MenuSections.LoadArgs(MenuSections.Land_Assurance_HarvestStorage_Index);
            using (var screen = new frmHarvestStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddStore>(add =>
                {
                    // No store name: refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick());
                    add.Controls.Find("ddStoreName", true)[0].Text = "Barn 1";
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Harvest Store..."));
                Assert.Equal(1, refused);
                var store = (Store)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal("Barn 1", store.StoreName);
                screen.GetMainGrid().Rows.Single().Selected = true;

                Ui.Working<frmAddArrival>(add =>
                {
                    add.Controls.Find("txtFieldName", true)[0].Text = "Long Meadow";
                    ((RalveLia.Common.Land.CropTypeItems.CropTypeDropDown)add.Controls.Find("ddCropType", true)[0]).TypeId = -100;
                    ((QuantityEditor)add.Controls.Find("numQty", true)[0]).Value = 30m;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Input..."));
                Ui.Working<frmAddDeparture>(add =>
                {
                    add.Controls.Find("ddDestination", true)[0].Text = "Mill";
                    ((QuantityEditor)add.Controls.Find("numQty", true)[0]).Value = 12m;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Output..."));
                var arrival = ArrivalFactory.LoadStore(store.StoreId).Single();
                Assert.Equal(("Long Meadow", 30m, -100), (arrival.FieldName, arrival.Qty, arrival.CropType));
                Assert.Equal(("Mill", 12m), (DepartureFactory.LoadStore(store.StoreId).Single().Destination, DepartureFactory.LoadStore(store.StoreId).Single().Qty));
                var text = Ui.Printed(() => Ui.Answering<RalveLia.Land.Reports.HarvestStorage.frmHarvestStorage>(DialogResult.OK,
                    () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Storage Report...")));
                Assert.Contains("Mill", text);
            }
        }

        [Fact]
        public void HarvestStoreIsMonitoredAndTreated()
        {
            var store = new Store { StoreName = "Barn 2", StoreYear = 2026 };
            var keeper = new Person { ContactName = "Keeper", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                store.Update();
                keeper.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Assurance_HarvestStorage_Index);
            using (var screen = new frmHarvestStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single(r => ((Store)r.ListObject).StoreId == store.StoreId).Selected = true;
                int refused = -1;
                Ui.Working<frmAddMonitor>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    // No temperature or moisture read: the first page is refused.
                    Find<PersonDropDown>("ddCheckedBy").ContactId = keeper.ContactId;
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick());
                    Find<PaddedEditor>("numTemperature").Value = 12m;
                    Find<PaddedEditor>("numMoisture").Value = 14.5m;
                    Find<Button>("btnSave").PerformClick();
                    Find<Button>("btnSave").PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Monitor..."));
                Ui.Working<frmAddTreatment>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    Find<PersonDropDown>("ddPerformedBy").ContactId = keeper.ContactId;
                    Find<IntDropDown>("ddTreatmentType").Value = 20;
                    Find<YesNoRadio>("optStock").Value = false;
                    Find<MemoryDropDown>("ddProductName").Text = "Actellic";
                    Find<MemoryDropDown>("ddRate").Text = "10 ml/t";
                    Find<Button>("btnSave").PerformClick();
                    Find<Button>("btnSave").PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Treatment..."));
                Assert.Equal(1, refused);
            }
            var monitor = MonitorFactory.LoadStore(store.StoreId).Single();
            Assert.Equal((keeper.ContactId, 12m, 14.5m), (monitor.InspectedBy, monitor.Temperature, monitor.MoistureContent));
            var treatment = TreatmentFactory.LoadStore(store.StoreId).Single();
            Assert.Equal((20, "Actellic", "10 ml/t", false), (treatment.TreatmentType, treatment.ProductUsed, treatment.Rate, treatment.UsedStock));
        }
    }

    public class StorageMonitorTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void HarvestStoreMonitorTakesZeroDegrees()
        {
            var store = new Store { StoreName = "Barn 3", StoreYear = 2026 };
            var keeper = new Person { ContactName = "Checker", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                store.Update();
                keeper.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Assurance_HarvestStorage_Index);
            using (var screen = new frmHarvestStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single(r => ((Store)r.ListObject).StoreId == store.StoreId).Selected = true;
                Ui.Working<frmAddMonitor>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    Find<PersonDropDown>("ddCheckedBy").ContactId = keeper.ContactId;
                    Find<PaddedEditor>("numTemperature").Value = 0m;
                    Find<PaddedEditor>("numMoisture").Value = 14.5m;
                    // A reading of 0.0 °C passes the first page.
                    Assert.Equal(0, Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick()));
                    Find<Button>("btnSave").PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Monitor..."));
            }
            var monitor = MonitorFactory.LoadStore(store.StoreId).Single();
            Assert.Equal(0m, monitor.Temperature);

            // The store's editor opens the record as it is and saves a reading of zero again.
            Ui.Working<frmEditMonitor>(edit =>
            {
                ((PaddedEditor)edit.Controls.Find("numMoisture", true)[0]).Value = 15m;
                Assert.Equal(0, Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(edit, "btnSave")));
            }, () => { using (var frm = new frmEditMonitor(monitor)) frm.ShowDialog(); });
            Assert.Equal((0m, 15m), (MonitorFactory.LoadStore(store.StoreId).Single().Temperature, MonitorFactory.LoadStore(store.StoreId).Single().MoistureContent));
        }
    }
}
