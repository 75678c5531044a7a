using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.MovementItems;
using RalveLia.Cattle.MovementItems.Off;
using RalveLia.Cattle.MovementItems.On;
using RalveLia.Cattle.RelocateItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts;
using RalveLia.Data.Portal;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class MovementTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void AnimalMovedOffTheFarmIsListedOffFarm()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456300003", CattleStatus.Steer, DateTime.Today.AddMonths(-20));
                int refused = -1;
                Ui.Working<frmAddMovementOff>(off =>
                {
                    Find<PersonDropDown>(off, "ddHaulier").ContactId = farm.Haulier.ContactId;
                    // Ownership not answered: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(off));
                    Find<YesNoRadio>(off, "chkOwnership").Value = false;
                    Finish(off);
                }, () => Ui.Working<frmMovementType>(type =>
                {
                    // The user picks where the animal goes; the suggestion shown is clicked.
                    Find<LocationDropDown>(type, "ddMovedTo").LocationId = farm.Neighbour.LocationId;
                    Assert.Equal(121, type.MovementType);
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(type, "lblResult"), new object[] { EventArgs.Empty });
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Movement... (M)")));
                Assert.Equal(1, refused);
                Ui.WaitFor(() => !grid.Rows.Any());
                Assert.Empty(grid.Rows);
            }

            var offFarm = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OffFarm_Index);
            using (var list = new frmAnimal(offFarm.FormArgs) { FormIndex = offFarm.FormType })
            using (Ui.ShowAsSection(list))
                Assert.Equal("UK123456300003", ((Animal)list.GetMainGrid().Rows.Single().ListObject).Eartag);
        }

        [Fact]
        public void FindBreedOnTheMovementOnDefaultsChoosesTheBreed()
        {
            string chosen = null;
            Ui.Working<frmMovementOnDefaults>(defaults =>
            {
                // Defaulting on shows the animal defaults, with the breed and its find button.
                Find<UltraOptionSet>(defaults, "optDefaulting").Value = 1;
                Ui.Working<frmFindBreed>(find =>
                {
                    var breeds = Find<UltraGrid>(find, "grid");
                    Ui.DoubleClickRow(breeds, breeds.Rows.ToList().FindIndex(r => (string)r.Cells["Code"].Value == "HE"));
                }, () => Find<Button>(defaults, "btnFindDefaultBreed").PerformClick());
                chosen = Find<BreedDropDown>(defaults, "ddBreed").BreedCode;
                defaults.Close();
            }, () => { using (var defaults = new frmMovementOnDefaults()) defaults.ShowDialog(); });
            Assert.Equal("HE", chosen);
        }

        [Fact]
        public void MovementTypeKeepsTheFromLocationSavedOnTheSession()
        {
            var farm = new CattleFarm();
            // A portal session whose movement has a from location and no to location.
            var session = new PortalCattleSession { ExtendedDetails = "{\"MovedFrom\":" + farm.Neighbour.LocationId + ",\"MovedTo\":-1}" };
            int from = -1;
            Ui.Working<frmMovementType>(type => { from = type.Transit.From; type.Close(); },
                () => { using (var type = new frmMovementType(session, farm.Home.LocationId)) type.ShowDialog(); });
            Assert.Equal(farm.Neighbour.LocationId, from);
        }

        [Fact]
        public void InternalMoveOfACowAddsHerCalfAtFoot()
        {
            var farm = new CattleFarm();
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new Location { LocationName = "Top Field", HoldingNumber = "123456789", PremisesActivity = "AGH", Holding = farm.Home.Holding }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetLocations();
            var field = RalveLia.Data.Globals.Locations.Single(l => l.LocationName == "Top Field");
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            int listed = -1;
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456700007", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                Ui.Working<frmAddBirth>(birth =>
                {
                    Next(birth);
                    Find<EartagEditor>(birth, "tagCalf").Eartag = "UK123456100008";
                    Find<UltraOptionSet>(birth, "optSex").Value = 2;
                    Find<IntDropDown>(birth, "ddTwinStatus").Value = TwinStatus.Single;
                    Finish(birth);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Calving... (C)"));
                Ui.WaitFor(() => grid.Rows.Count == 2);
                foreach (var row in grid.Rows) row.Selected = (string)row.Cells["Eartag"].Value == "UK123456700007";
                // The cow goes to another field of the holding; the user asks for her calves at foot.
                Ui.Working<frmAddRelocate>(relocate =>
                {
                    Find<PersonDropDown>(relocate, "ddHaulier").ContactId = farm.Haulier.ContactId;
                    Next(relocate);
                    Ui.Answering<ValraLin.CyvirenMessageDialog>(DialogResult.Yes, () => Find<Button>(relocate, "btnCalves").PerformClick());
                    listed = Find<UltraGrid>(relocate, "gridAnimals").Rows.Count;
                    relocate.Close();
                }, () => Ui.Working<frmMovementType>(type =>
                {
                    Find<LocationDropDown>(type, "ddMovedTo").LocationId = field.LocationId;
                    Assert.Equal(910, type.MovementType);
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(type, "lblResult"), new object[] { EventArgs.Empty });
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Movement... (M)")));
            }
            Assert.Equal(2, listed);
        }
    }
}
