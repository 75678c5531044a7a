using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Grid;
using RalveLia.Data.Contacts;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Cattle
{
    /// <summary>A cattle holding with its farm location, a market, a neighbour's farm and a haulier,
    /// as the contacts screens save them, and the cattle screens' controls as a user finds them.</summary>
    internal class CattleFarm
    {
        public CattleFarm()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789", IsSheepHolding = false };
                holding.Update();
                (Home = new Location { LocationName = "Home Farm", HoldingNumber = "123456789", PremisesActivity = "AGH", Holding = holding.HoldingId }).Update();
                (Market = new Location { LocationName = "Town Market", HoldingNumber = "987654321", PremisesActivity = "MRK" }).Update();
                (Neighbour = new Location { LocationName = "Hill Farm", HoldingNumber = "111222333", PremisesActivity = "AGH" }).Update();
                (Haulier = new Person { ContactName = "Dale Haulage", IsHaulier = true, HaulierType = 3, VehicleReg = "AB12 CDE", ShowInDropDown = true }).Update();
                connection.Commit();
            }
            Globals.ResetContacts();
            Globals.ResetHoldings();
            Globals.ResetLocations();
        }

        public Location Home { get; }
        public Location Market { get; }
        public Location Neighbour { get; }
        public Person Haulier { get; }

        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>Runs the action that opens a file dialog and chooses the file in it, as a user types its name and clicks Open.</summary>
        public static void ChooseFile(string file, Action open)
        {
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (o, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                    if (form == null) return;
                    timer.Stop();
                    // Lets the dialog finish listing its folder (a thread of its own) first.
                    for (var until = DateTime.Now.AddSeconds(2); DateTime.Now < until;)
                        Application.DoEvents();
                    var dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    T Field<T>(string name) => (T)typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                    Field<ComboBox>("fileNameComboBox").Text = file;
                    Field<Button>("openSaveButton").PerformClick();
                };
                timer.Start();
                open();
            }
        }

        public static void Next(Form wizard) => ((Button)wizard.Controls.Find("btnSave", true)[0]).PerformClick();

        /// <summary>Clicks Next through the wizard's pages and Finish, and waits for it to save and close.</summary>
        public static void Finish(Form wizard)
        {
            for (int page = 0; page < 12 && wizard.Visible && wizard.DialogResult == DialogResult.None; page++)
            {
                Next(wizard);
                Application.DoEvents();
            }
            Ui.WaitFor(() => !wizard.Visible || wizard.DialogResult != DialogResult.None);
        }

        /// <summary>Buys in an animal from the market through the animals screen's purchase dialog.</summary>
        public void Purchase(Form screen, string eartag, int status, DateTime born, string breed = "LIM", decimal weight = 0, DateTime? bought = null)
        {
            Ui.Working<frmAddPurchase>(purchase =>
            {
                purchase.ActiveControl = Find<LocationDropDown>(purchase, "ddMovedFrom");
                Find<LocationDropDown>(purchase, "ddMovedFrom").LocationId = Market.LocationId;
                Find<LocationDropDown>(purchase, "ddMovedTo").LocationId = Home.LocationId;
                Find<PersonDropDown>(purchase, "ddHaulier").ContactId = Haulier.ContactId;
                if (bought != null) Find<DateEditor>(purchase, "dtpPurchase").Value = bought.Value;
                Next(purchase);
                Ui.Working<frmAddAnimal>(add =>
                {
                    Find<EartagEditor>(add, "tagEartag").Eartag = eartag;
                    Find<IntDropDown>(add, "ddStatus").Value = status;
                    Find<BreedDropDown>(add, "ddBreed").Text = breed;
                    Find<EartagEditor>(add, "tagDam").Eartag = "UK654321300001";
                    Find<DateEditor>(add, "dtpBirthDate").Value = born;
                    if (weight > 0) Find<ValraLin.Controls.NumberEditors.PaddedEditor>(add, "numWeight").Value = weight;
                    Ui.Click(add, "btnSave");
                }, () => Find<Button>(purchase, "btnAddAnimal").PerformClick());
                Finish(purchase);
            }, () => Find<Button>(screen, "btnAddPurchase").PerformClick());
        }

        /// <summary>Buys in an animal on the animals screen and selects its row, as a user does
        /// before entering one of its events; gives the screen's grid.</summary>
        public CyvirenGrid PurchaseAndSelect(frmAnimal screen, string eartag, int status, DateTime born, string breed = "LIM", decimal weight = 0)
        {
            Purchase(screen, eartag, status, born, breed, weight);
            var grid = screen.GetMainGrid();
            Ui.WaitFor(() => grid.Rows.Any(r => (string)r.Cells["Eartag"].Value == eartag));
            grid.Rows.Single(r => (string)r.Cells["Eartag"].Value == eartag).Selected = true;
            return grid;
        }
    }
}
