using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.LivestockInformation;
using RalveLia.Sheep.MovementItems;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Sheep
{
    /// <summary>Livestock Information's farm and collection centre screens on the web services stand-in. Under Mono the
    /// sign-in page (Internet Explorer) can't show, so the user has signed in once beforehand by name and password through
    /// the program's own sign-in client; the screens then take the token from its cache, as they do once signed in.</summary>
    public class LivestockInformationTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void MovementQueuedIsSentFromTheFarmScreenAndListedInTheCollectionCentresHistory()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                farm.MoveOn(screen, "UK0123456 00601", "UK0123456 00602", "UK0123456 00603");
            // Queued for Livestock Information from the movements list.
            var movements = MenuSections.LoadArgs(MenuSections.Sheep_Movements_Index);
            using (var list = new frmMovement(movements.FormArgs) { FormIndex = movements.FormType })
            using (Ui.ShowAsSection(list))
                Ui.Working<frmQueueMovement>(queue => Ui.Click(queue, "btnSave"), () =>
                {
                    list.GetMainGrid().Rows[0].Selected = true;
                    Ui.Menu(list.GetMainGrid().ContextMenuStrip, "Notification", "Resend to Livestock Information...");
                });

            // The user signs in once, as the web services test does.
            RalveLia.Tests.WebServices.LivestockInformationTests.SignIn();
            RalveLia.Data.Communication.Log.Prepare();

            var farmArgs = MenuSections.LoadArgs(MenuSections.SheepLivestockInformationFarmIndex);
            using (var screen = new frmLivestockInformation(farmArgs.FormArgs) { FormIndex = farmArgs.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var onUnsent = (LiQtyPanel)screen.Controls.Find("qtyOnUnsent", true)[0];
                Assert.Equal(1, onUnsent.Qty);
                string sent = null;
                Ui.Working<frmSendMovement>(send =>
                {
                    var status = send.Controls.Find("lblStatus", true).Single();
                    Ui.WaitFor(() => send.Controls.Find("btnCancel", true)[0].Text == "Close" && !status.Text.StartsWith("Sending"));
                    sent = status.Text;
                    Ui.Click(send, "btnCancel");
                }, () => Click(onUnsent.Controls.OfType<LinkLabel>().Single()));
                Assert.Equal(("Movement Completed Successfully", 0), (sent, onUnsent.Qty));
            }

            var centre = MenuSections.LoadArgs(MenuSections.SheepLivestockInformationCollectionIndex);
            using (var screen = new frmCollectionCentre(centre.FormArgs) { FormIndex = centre.FormType })
            using (Ui.ShowAsSection(screen))
            {
                UltraGrid history = null;
                Ui.Working<frmLookupHistory>(lookup =>
                {
                    history = (UltraGrid)lookup.Controls.Find("gridTransfer", true)[0];
                    Click(lookup.Controls.Find("picRefresh", true)[0]);
                    Ui.WaitFor(() => history.Rows.Count > 0);
                    lookup.DialogResult = DialogResult.Cancel;
                }, () => Click(screen.Controls.Find("btnHistory", true)[0]));
                // The stand-in may be shared and keep earlier runs' movements of the user: ours is among them.
                Assert.Contains(history.Rows.Select(row => (LiTransferResult)row.ListObject), transfer => (transfer.SourceHolding, transfer.DestinationHolding, transfer.AnimalCount) == ("98/765/4321", "12/345/6789", 3));
            }
        }

        private static void Click(Control control)
        {
            if (control is LinkLabel link) typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            else typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
