using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.ScotEid.Bes;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Tests.Cattle;
using RalveLia.Tests.Data;
using ValraLin;
using ValraLin.Grid;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.WebServices
{
    /// <summary>The Scottish BES screen that the cattle web services menu opens, on the ScotEID stand-in.</summary>
    public class BesScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void DisposalsAreSubmittedThenInTheHistoryAndNotSentTwice()
        {
            RalveLia.Data.Communication.Log.Prepare();
            var run = "5" + new Random().Next(10000, 100000);
            string Tag(int n) => "UK" + run + ValraLin.Data.Eartag.Cattle.CheckDigit.CalculateBritish(run, n.ToString("D5")) + n.ToString("D5");
            // Two cattle bought in on the animals screen and sold off the farm, and the keeper's ScotEID login.
            var farm = new CattleFarm();
            var bought = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(bought.FormArgs) { FormIndex = bought.FormType })
            using (Ui.ShowAsSection(screen))
                foreach (var n in new[] { 1, 2 })
                    farm.Purchase(screen, Tag(n), CattleStatus.Steer, DateTime.Today.AddYears(-2));
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var n in new[] { 1, 2 })
                    new Transport { Animal = AnimalFactory.Load(Tag(n)), EventType = EventType.Sale, EventDate = DateTime.Today, MovementDate = DateTime.Today, MovedTo = farm.Market.LocationId, MovementDirection = 1 }.Update();
                new ScotEidCredential { Username = "keeper" + run, Password = "secret" }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.CattleWebServicesScottishBesIndex);
            using (var screen = new frmBes(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = Find<CyvirenGrid>(screen, "gridDisposals");
                Ui.WaitFor(() => grid.Rows.Count == 2);
                void Select(int n) { grid.Selected.Rows.Clear(); grid.Rows.Single(r => ((Transport)r.ListObject).Eartag == Tag(n)).Selected = true; }
                // Each disposal is sent with its reason.
                foreach (var n in new[] { 1, 2 })
                {
                    Select(n);
                    Ui.Working<frmSendDisposal>(send =>
                    {
                        send.Controls.Find("chkReason", true).Cast<UltraCheckEditor>().First(c => c.Text == "Lameness").Checked = true;
                        Find<Button>(send, "btnSave").PerformClick();
                        var error = (Func<Control>)(() => send.Controls.Cast<Control>().FirstOrDefault(c => c.GetType().Name == "ErrorPanel"));
                        Ui.WaitFor(() => send.CancelText == "Close" || error() != null);
                        Assert.True(error() == null, (string)error()?.Controls.Find("lnkError", true).Cast<UltraFormattedLinkLabel>().Single().Value);
                        Assert.Equal("Disposal Submitted Successfully", send.Status);
                        send.Close();
                    }, () => Ui.Menu(grid.ContextMenuStrip, "Submit Disposal..."));
                }

                // Sent, they leave the list of disposals still to send.
                Ui.WaitFor(() => grid.Rows.Count == 0);
                Assert.Empty(grid.Rows);
                // Historic lists them all: the first one's history holds ScotEID's record, and it is not sent again.
                Find<ValraLin.Controls.Toggle.ToggleSwitch>(screen, "togDisposalAll").Checked = true;
                Ui.WaitFor(() => grid.Rows.Count == 2);
                Assert.All(grid.Rows, r => Assert.Equal(1, ((Transport)r.ListObject).SbesDisposal));
                Select(1);
                Ui.Working<frmBesHistory>(history =>
                {
                    Assert.Matches(@"^Record ID: \d+$", Find<UltraLabel>(history, "lblOfficialId").Text);
                    history.Close();
                }, () => Ui.Menu(grid.ContextMenuStrip, "History", "View Submission History..."));
                string refused = null;
                Ui.Working<CyvirenMessageDialog>(message =>
                {
                    refused = (string)Find<UltraFormattedLinkLabel>(message, "lnkMessage").Value;
                    message.Close();
                }, () => Ui.Menu(grid.ContextMenuStrip, "Submit Disposal..."));
                Assert.Contains("Already submitted disposals cannot be sumbitted", refused);
            }
        }
    }
}
