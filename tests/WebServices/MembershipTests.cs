using RalveLia.Data.FarmServices;
using RalveLia.Data.Membership;
using RalveLia.Tests.Data;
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
    }
}
