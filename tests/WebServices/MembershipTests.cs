using System.Linq;
using Infragistics.Win.FormattedLinkLabel;
using RalveLia.Data.FarmServices;
using RalveLia.Data.Membership;
using RalveLia.Tests.Data;
using ValraLin.Forms.DialogError;
using Xunit;

namespace RalveLia.Tests.WebServices
{
    /// <summary>The membership check through the program's own client (BeldaVioClient) on the web
    /// services stand-in, which refuses every user.</summary>
    public class MembershipTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SubscriptionCheckIsRefused()
        {
            new Credentials { Username = "farmer@example.org", Password = "pw" }.Save();
            var subscription = Authentication.Authenticate();
            Assert.Equal(FmSubscription2.CheckStatuses.NoAccess, subscription.CheckStatus);
            Assert.Contains("no subscription for 'farmer@example.org'", subscription.Instructions);
        }

        [Fact]
        public void MyAccountShowsTheInvoicesRefusal()
        {
            new Credentials { Username = "farmer@example.org", Password = "pw" }.Save();
            using (var main = new frmRalveLia())
            {
                main.Show();
                // The invoices load from the membership server; its refusal is shown over the dialog.
                Ui.Working<RalveLia.Common.Membership.frmInvoices>(invoices =>
                {
                    Ui.WaitFor(() => invoices.Controls.OfType<ErrorPanel>().Any());
                    Assert.Contains("no subscription for 'farmer@example.org'", invoices.Controls.OfType<ErrorPanel>().Single().Controls.Find("lnkError", true).OfType<UltraFormattedLinkLabel>().Single().Value.ToString());
                    invoices.Close();
                }, () => Ui.Menu(main, "&Tools", "My Account..."));
            }
        }
    }
}
