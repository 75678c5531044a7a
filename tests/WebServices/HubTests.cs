using System;
using RalveLia.Data;
using RalveLia.Data.RalveLiaHub;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.WebServices
{
    /// <summary>The hub's download through the program's own client (RalveLiaHubClient) on the web
    /// services stand-in, with the credentials the download screen sends.</summary>
    public class HubTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void DownloadIsCountedLockedAndConfirmed()
        {
            var credentials = new HubCredentials { Username = "farmer@example.org", Password = "pw", DatabaseId = Globals.Profile.Id };
            using (var hub = new RalveLiaHubClient())
            {
                Assert.Equal(0, hub.CountAssortment(credentials).Count);
                var download = hub.GetAssortment(credentials, new DateTime(2025, 5, 1, 10, 0, 0));
                Assert.True(download.Success);
                Assert.Equal(new DateTime(2025, 5, 1, 10, 0, 0), download.LockMoment);
                Assert.True(hub.GetAssortmentConfirm(credentials, download.LockMoment).Success);
                Assert.False(hub.CountAssortment(new HubCredentials { DatabaseId = Globals.Profile.Id }).Success);
            }
        }
    }
}
