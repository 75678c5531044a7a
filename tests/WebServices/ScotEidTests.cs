using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.Bes;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.WebServices
{
    /// <summary>ScotEID through the program's own client (RalveLia.Data.ScotEid.Api.apiClient) on the
    /// web services stand-in that .ci/stand-ins starts.</summary>
    public class ScotEidTests : IClassFixture<FarmDatabase>
    {
        /// <summary>This run's herd digits in each eartag: a stand-in kept running from an earlier run holds none of them.</summary>
        private static readonly string Run = new Random().Next(100000, 1000000).ToString();

        /// <summary>The business screen prepares the message log when a business is made current; the
        /// messengers log each request and reply there.</summary>
        public ScotEidTests()
        {
            RalveLia.Data.Communication.Log.Prepare();
            // The keeper's ScotEID login, as the credentials dialog saves it.
            if (ScotEidCredentialFactory.Load().Username != "keeper" + Run)
                using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    new ScotEidCredential { Username = "keeper" + Run, Password = "secret" }.Update();
                    connection.Commit();
                }
        }

        /// <summary>The client as the messengers make it, signed in with the stored login or the one given.</summary>
        private static apiClient Client(string password = null)
        {
            var credential = ScotEidCredentialFactory.Load();
            var client = new apiClient();
            client.Endpoint.Address = new System.ServiceModel.EndpointAddress(ScotEidServer.ServerAddress);
            client.ClientCredentials.UserName.UserName = credential.Username;
            client.ClientCredentials.UserName.Password = password ?? credential.Password;
            return client;
        }

        private static Transport Sold(string eartag, DateTime date) => Sold(new Animal { Eartag = eartag, Breed = "AA", DateOfBirth = new DateTime(2023, 4, 1) }, date);

        private static Transport Sold(Animal animal, DateTime date)
        {
            var transport = new Transport { Animal = animal, EventDate = date, MovementDate = date, EventType = RalveLia.Data.Cattle.Enums.EventType.Sale };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                animal.Update();
                transport.Update();
                connection.Commit();
            }
            return transport;
        }

        [Fact]
        public void BesDisposalIsReportedThenListed()
        {
            var date = new DateTime(2025, 6, 2);
            var first = BesDisposalMessenger.SubmitDisposal(Sold("UK52" + Run + "0011", date), new List<string> { "AB" });
            Assert.True(first.Success, first.Error?.Message);
            Assert.False(string.IsNullOrEmpty(first.Response.RecordID));

            // The next disposal that day is sent after the day's disposals are fetched: the first is listed.
            var second = BesDisposalMessenger.SubmitDisposal(Sold("UK52" + Run + "0022", date), new List<string> { "AB" });
            Assert.True(second.Success, second.Error?.Message);
            Assert.Contains(second.Disposals.BESDisposals, d => d.AnimalID == "UK52" + Run + "0011" && d.RecordID == first.Response.RecordID);
        }

        [Fact]
        public void SecondDisposalOfAnAnimalIsRejected()
        {
            var tag = "UK52" + Run + "0033";
            var sold = Sold(tag, new DateTime(2025, 7, 1));
            Assert.True(BesDisposalMessenger.SubmitDisposal(sold, new List<string> { "AB" }).Success);
            var again = BesDisposalMessenger.SubmitDisposal(Sold(sold.Animal, new DateTime(2025, 7, 9)), new List<string> { "AB" });
            Assert.False(again.Success);
            Assert.Contains("already recorded for " + tag, again.Error.Message);
        }

        [Fact]
        public void RegisteredBirthIsThenOnTheHolding()
        {
            var client = Client();
            var birth = client.SMECreateCattleBirthRegistrations(new SMECreateCattleBirthRegistrationsRequest_Structure
            {
                CattleBirthRegistrations = new[] { new CattleBirthRegistration_Structure { Row = "1", AnimalID = "UK52" + Run + "0044", MainCPH = "66/123/0001", BirthCPH = "66/123/0001", Sex = RalveLia.Data.ScotEid.Api.Sex_Type.Female, DOB = new DateTime(2025, 3, 3), BreedCode = "AA" } }
            });
            Assert.Equal(CattleRequestResultStatus_Type.Succeeded, birth.Results.Single().Status);
            var onHolding = client.SMGetCattleOnHolding(new SMGetCattleOnHoldingRequest_Structure { HoldingNumber = "66/123/0001" });
            Assert.Contains(onHolding.Animals, a => a.AnimalID == "UK52" + Run + "0044" && a.DOB == new DateTime(2025, 3, 3));
            Assert.Contains(client.SMGetCattleHoldings(new SMGetCattleHoldingsRequest_Structure()).Holdings, h => h.MainCPH == "66/123/0001");
        }

        /// <summary>Calls made from a window's thread, as the screens make them, are each answered at once: under Mono
        /// the client continued a call on the window's context, which the waiting call blocked until its timeout.</summary>
        [Fact]
        public void CallsFromAWindowAreEachAnswered()
        {
            using (var window = new System.Windows.Forms.Form())
            {
                window.Show();
                var client = Client();
                for (var call = 0; call < 40; call++)
                {
                    var watch = System.Diagnostics.Stopwatch.StartNew();
                    client.SMGetCattleHoldings(new SMGetCattleHoldingsRequest_Structure());
                    Assert.InRange(watch.Elapsed.TotalSeconds, 0, 20);
                }
                // A refused call leaves the window its context at its next message, as a dialog's save needs it.
                Assert.Throws<System.ServiceModel.FaultException>(() => Client("guess").SMGetCattleHoldings(new SMGetCattleHoldingsRequest_Structure()));
                System.Windows.Forms.Application.DoEvents();
                Assert.IsType<System.Windows.Forms.WindowsFormsSynchronizationContext>(System.Threading.SynchronizationContext.Current);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Client().SMGetCattleOnHolding(new SMGetCattleOnHoldingRequest_Structure { HoldingNumber = "66/123/0001" });
            var refused = Assert.Throws<System.ServiceModel.FaultException>(() => Client("guess").SMGetCattleOnHolding(new SMGetCattleOnHoldingRequest_Structure { HoldingNumber = "66/123/0001" }));
            Assert.Equal("The username or password is incorrect", refused.Message);
        }
    }
}
