using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Contacts;
using RalveLia.Sheep.FlockItems;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    /// <summary>A sheep holding with its farm location, a market and a haulier, as the contacts screens
    /// save them, and the sheep screens' controls as a user finds them.</summary>
    internal class SheepFarm
    {
        public SheepFarm()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789", IsSheepHolding = true };
                holding.Update();
                (Home = new Location { LocationName = "Home Farm", HoldingNumber = "123456789", Holding = holding.HoldingId }).Update();
                (Market = new Location { LocationName = "Town Market", HoldingNumber = "987654321", PremisesActivity = "MRK" }).Update();
                (Haulier = new Person { ContactName = "Hill Haulage", IsHaulier = true, HaulierType = 3, VehicleReg = "AB12 CDE", ShowInDropDown = true }).Update();
                connection.Commit();
            }
            Globals.ResetContacts();
            Globals.ResetHoldings();
            Globals.ResetLocations();
        }

        public Location Home { get; }
        public Location Market { get; }
        public Person Haulier { get; }

        /// <summary>The flock grid of the flock screen's holding.</summary>
        public static UltraGrid FlockGrid(Form screen) => (UltraGrid)screen.Controls.Find("grid", true).First(grid => grid.Parent is HoldingPanel);

        /// <summary>Types the number of sheep of the type in the event's quantity grid.</summary>
        public static void Qty(Form dialog, string type, int qty) =>
            ((UltraGrid)dialog.Controls.Find("gridQty", true)[0]).Rows.Single(row => (string)row.Cells["TypeName"].Value == type).Cells["AnimalQty"].Value = qty;

        public static T Of<T>(Control parent) where T : Control => All(parent).OfType<T>().Single();

        private static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
    }
}
