using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.ScotEid.ScotMoves;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Tests.Cattle;
using RalveLia.Tests.Data;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.WebServices
{
    /// <summary>The ScotMoves screen that the cattle web services menu opens for a Scottish holding, on the stand-in.</summary>
    public class ScotMovesScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void PurchasesAreSentAndTheUnregisteredCowRejected()
        {
            var farm = new CattleFarm();
            RalveLia.Data.Communication.Log.Prepare();
            var run = "5" + new Random().Next(10000, 100000);   // UK5…: a Scottish herd
            string Tag(int n) => "UK" + run + ValraLin.Data.Eartag.Cattle.CheckDigit.CalculateBritish(run, n.ToString("D5")) + n.ToString("D5");
            // The farm's holding and its location are in Scotland (the contacts dialogs' country), and the keeper's ScotEID login is saved.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                farm.Home.HoldingNumber = "661230001";
                farm.Home.Country = 9002;
                farm.Home.Update();
                var holding = Globals.Holdings.Single(h => h.HoldingId == farm.Home.Holding);
                holding.HoldingNumber = "661230001";
                holding.Country = 9002;
                holding.Update();
                new ScotEidCredential { Username = "keeper" + run, Password = "secret" }.Update();
                connection.Commit();
            }
            Globals.ResetHoldings();
            Globals.ResetLocations();
            Globals.BusinessDetails.HoldingNumber = "661230001";
            // ScotEID holds the first cow from her birth on the market's holding; the second it never registered.
            var client = new apiClient();
            client.Endpoint.Address = new System.ServiceModel.EndpointAddress(ScotEidServer.ServerAddress);
            client.ClientCredentials.UserName.UserName = "keeper" + run;
            client.ClientCredentials.UserName.Password = "secret";
            client.SMECreateCattleBirthRegistrations(new SMECreateCattleBirthRegistrationsRequest_Structure { CattleBirthRegistrations = new[] { new CattleBirthRegistration_Structure
                { Row = "0", AnimalID = Tag(1), MainCPH = "98/765/4321", BirthCPH = "98/765/4321", Sex = RalveLia.Data.ScotEid.Api.Sex_Type.Female, DOB = DateTime.Today.AddYears(-4), BreedCode = "LIM" } } });
            try
            {
                var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
                using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
                using (Ui.ShowAsSection(screen))
                {
                    farm.Purchase(screen, Tag(1), CattleStatus.Cow, DateTime.Today.AddYears(-4));
                    farm.Purchase(screen, Tag(2), CattleStatus.Cow, DateTime.Today.AddYears(-4));
                }

                var scotMoves = MenuSections.LoadArgs(MenuSections.CattleWebServicesScotMovesIndex);
                using (var screen = new frmScotMoves(scotMoves.FormArgs) { FormIndex = scotMoves.FormType })
                using (Ui.ShowAsSection(screen))
                {
                    var movements = Find<SmQtyPanel>(screen, "pnlMovementUnsent");
                    Assert.Equal(2, movements.Qty);
                    Ui.Working<frmSend>(send =>
                    {
                        Ui.WaitFor(() => send.CancelText == "Close");
                        var errors = Find<UltraGrid>(send, "gridAnimals").Rows.Select(r => r.Cells["Eartag"].Text + ": " + r.Cells["Message"].Text);
                        Assert.Equal(new[] { Tag(2) + ": " + Tag(2) + " is not registered" }, errors);
                        send.Close();
                    }, () => Find<Button>(movements, "btnSend").PerformClick());
                    // The rejected move waits to be sent again.
                    Assert.Equal(1, movements.Qty);

                    Ui.Working<frmSmReceipt>(receipts =>
                    {
                        var grid = Find<UltraGrid>(receipts, "gridReceipts");
                        Ui.WaitFor(() => grid.Rows.Any(r => r.Cells["Eartag"].Text == Tag(2)));
                        var results = grid.Rows.Where(r => r.Cells["Eartag"].Text.StartsWith("UK" + run)).ToDictionary(r => r.Cells["Eartag"].Text, r => r.Cells["ApplicationStatus"].Text);
                        Assert.Equal(("Sent", "Rejected"), (results[Tag(1)], results[Tag(2)]));
                        receipts.Close();
                    }, () => Find<Button>(screen, "btnHistory").PerformClick());
                    Assert.Contains(client.SMGetCattleOnHolding(new SMGetCattleOnHoldingRequest_Structure { HoldingNumber = "66/123/0001" }).Animals, a => a.AnimalID == Tag(1));
                }
            }
            finally { Globals.ResetBusinessDetails(); }
        }
    }
}
