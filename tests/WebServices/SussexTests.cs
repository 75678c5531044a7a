using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.BreedSocietyItems.RalleTo;
using RalveLia.Data.Cattle;
using RalveLia.Data.WebServices.PedigreePlus;
using RalveLia.Data.WebServices.PedigreePlus.Enums;
using RalveLia.Tests.Cattle;
using RalveLia.Tests.Data;
using ValraLin.Data.PedigreePlus;
using ValraLin.Data.PedigreePlus.Enums;
using Xunit;

namespace RalveLia.Tests.WebServices
{
    /// <summary>The Sussex society's PedigreePlus registrations through the program's own client (Sussex,
    /// SussexServiceClient) on the web services stand-in, as the confirm and send screens call them.</summary>
    public class SussexTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void RegisteredCalfIsConfirmedAndASecondRegistrationFails()
        {
            RalveLia.Data.Communication.Log.Prepare();   // as opening the business does
            var calf = new PedigreePlusApplication { Society = new Sussex().Society };
            calf.Animal = new Animal { Eartag = "UK12" + new Random().Next(100000, 1000000) + "0018", Breed = "SU", DateOfBirth = new DateTime(2025, 3, 4), PedigreeName = "Hill Rose" };
            calf.Animal.Update();
            calf.Update();
            var login = new PedigreePlusCredential { Society = calf.Society };   // as the society's login dialog saves it
            login.SetCredentials("breeder", "pw");
            login.Update();
            var breeder = PedigreePlusCredentialFactory.Load(calf.Society).ToServiceCredentials();
            var apps = new List<PedigreePlusApplication> { calf };

            var sent = new Sussex().SendRegistrations(Guid.NewGuid().ToString(), breeder, apps).Results.Single();
            Assert.Equal(RegistrationStatusEnum.Sent, sent.RegistrationStatus);
            calf.OfficialId = sent.SubmissionId;
            var found = new Sussex().RequestConfirmation(Guid.NewGuid().ToString(), breeder, apps).Results.Single();
            Assert.Equal((RegistrationStatusEnum.Approved, calf.Eartag), (found.RegistrationStatus, found.Eartag));
            Assert.StartsWith("SU", found.HerdBookNumber);

            // Sent again from the send screen: the failed row is shown and a replacement queued.
            using (var send = new frmRalleToSend(new Sussex(), apps))
            {
                send.Show();
                Ui.WaitFor(() => send.Replacements.Any());
                var again = ((List<RegistrationResult>)CattleFarm.Find<UltraGrid>(send, "gridResults").DataSource).Single();
                Assert.Equal(RegistrationStatusEnum.Failed, again.RegistrationStatus);
                Assert.Equal(calf.Eartag + " is already registered", again.Errors.Single().Message);
                Assert.Equal(PedigreePlusApplicationStatus.ResubmitOnlyMissing, calf.ApplicationStatus);
            }
        }
    }
}
