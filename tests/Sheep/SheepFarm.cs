using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.MovementItems;
using RalveLia.Sheep.MovementItems.On;
using RalveLia.Sheep.PurchaseItems;
using RalveLia.Sheep.Reports.MovementLicence;
using ValraLin.Validation;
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

        /// <summary>Buys the sheep of the type in on the flock screen, from the market to the farm, printing no licence;
        /// the first save, without a haulier, is refused. Gives how often it was refused.</summary>
        public int Buy(Form screen, string type, params string[] tags)
        {
            int refused = -1;
            Ui.Answering<frmMovementLicence>(DialogResult.Cancel, () => Ui.Working<frmAddPurchase>(add =>
            {
                add.AddTags(tags);
                Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                Row<LocationDropDown>(add, "Moved from").LocationId = Market.LocationId;
                Row<LocationDropDown>(add, "Moved to").LocationId = Home.LocationId;
                Qty(add, type, tags.Length);
                refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                Of<PersonDropDown>(add).ContactId = Haulier.ContactId;
                Ui.Click(add, "btnSave");
            }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Purchase...(P)")));
            return refused;
        }

        /// <summary>Moves the ewes of the tags on from the market to the flock on the flock screen, as the movement
        /// type dialog suggests, printing no licence.</summary>
        public void MoveOn(Form screen, params string[] tags) =>
            Ui.Answering<frmMovementLicence>(DialogResult.Cancel, () => Ui.Working<frmAddMovementOn>(on =>
            {
                on.AddTags(tags);
                Qty(on, "Ewes", tags.Length);
                Of<PersonDropDown>(on).ContactId = Haulier.ContactId;
                Ui.Click(on, "btnSave");
            }, () => Ui.Working<frmMovementType>(type =>
            {
                ((LocationDropDown)type.Controls.Find("ddMovedFrom", true)[0]).LocationId = Market.LocationId;
                ((LocationDropDown)type.Controls.Find("ddMovedTo", true)[0]).LocationId = Home.LocationId;
                ((FlockDropDown)type.Controls.Find("ddFlockTo", true)[0]).FlockId = Globals.SheepFlocks.Single().FlockId;
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(type.Controls.Find("lblResult", true)[0], new object[] { EventArgs.Empty });
            }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Movement...(M)"))));

        /// <summary>The number of sheep of the type that the flock screen shows.</summary>
        public static object Count(Form screen, string type) =>
            FlockGrid(screen).Rows.Single().Cells[Globals.SheepTypes.Single(item => item.TypeName == type).TypeId.ToString()].Value;

        /// <summary>Opens the list screen of the menu section and gives the column's values.</summary>
        public static object[] Listed<T>(int section, string column) where T : ValraLin.Forms.SubForm
        {
            var item = RalveLia.Common.MenuSections.LoadArgs(section);
            using (var list = (T)Activator.CreateInstance(typeof(T), item.FormArgs))
            {
                list.FormIndex = item.FormType;
                using (Ui.ShowAsSection(list))
                    return ((UltraGrid)list.Controls.Find("gridMain", true)[0]).Rows.Select(row => row.Cells[column].Value).ToArray();
            }
        }

        /// <summary>The editor beside the caption in an event dialog's details.</summary>
        public static T Row<T>(Form dialog, string caption) where T : Control
        {
            var label = All(dialog).First(control => control is UltraLabel && control.Text == caption);
            return (T)label.Parent.Controls[label.Parent.Controls.GetChildIndex(label) + 1];
        }

        /// <summary>The flock grid of the flock screen's holding.</summary>
        public static UltraGrid FlockGrid(Form screen) => (UltraGrid)screen.Controls.Find("grid", true).First(grid => grid.Parent is HoldingPanel);

        /// <summary>Types the number of sheep of the type in the event's quantity grid.</summary>
        public static void Qty(Form dialog, string type, int qty) =>
            ((UltraGrid)dialog.Controls.Find("gridQty", true)[0]).Rows.Single(row => (string)row.Cells["TypeName"].Value == type).Cells["AnimalQty"].Value = qty;

        /// <summary>Types the text into the grid's cell as a user does: enter, type, leave.</summary>
        public static void Type(UltraGrid grid, int row, string column, string text)
        {
            grid.ActiveCell = grid.Rows[row].Cells[column];
            grid.PerformAction(UltraGridAction.EnterEditMode);
            All(grid).OfType<DataGridView>().First().EditingControl.Text = text;
            grid.PerformAction(UltraGridAction.ExitEditMode);
        }

        public static T Of<T>(Control parent) where T : Control => All(parent).OfType<T>().Single();

        private static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
    }
}
