using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BreedSocietyItems.AbriItems;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Cattle;
using RalveLia.Data.WebServices.Abri;
using RalveLia.Tests.Data;
using ValraLin.Forms.DialogError;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.WebServices
{
    /// <summary>A registered Aberdeen-Angus animal's weighing e-mailed to the society from the send-weights
    /// dialog, through the mail sending service's stand-in; refused when the society's address is blank.</summary>
    public class EmailTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void WeightIsMailedAndABlankSocietyAddressIsRefused()
        {
            RalveLia.Data.Communication.Log.Prepare();   // as opening the business does
            var angus = new AberdeenAngus();
            var login = new AbriCredential { Society = angus.Society, Email = "farmer@example.org", Active = true };   // as the society's login dialog saves it
            login.SetCredentials("AA1234", "pw");
            login.Update();
            // A heifer bought in, then registered with the society on her record.
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                new CattleFarm().Purchase(screen, "UK123456500019", CattleStatus.Heifer, DateTime.Today.AddYears(-2));
            var cow = AnimalFactory.Load("UK123456500019");
            cow.Breed = angus.PureBreed;
            cow.BreedSociety = angus.Society;
            cow.BreedSocietyStatus = BreedSocietyRegistrationType.Registration;
            cow.Update();

            string Send(decimal kg)
            {
                var weighing = new Event { Animal = cow, EventType = EventType.Weight, EventDate = DateTime.Today, Weight = kg };
                weighing.Update();
                Globals.SchemeManager.CattleEventAdded(weighing);   // as the weighing dialog does: queued for the society
                string shown = null;
                Ui.Working<frmAbriSendWeight>(send =>
                {
                    Ui.WaitFor(() => send.SaveText == "Send");
                    Find<Button>(send, "btnSave").PerformClick();
                    Ui.WaitFor(() => send.CancelText == "Close");
                    shown = send.Status + string.Concat(send.Controls.OfType<ErrorPanel>().Select(p => Find<UltraFormattedLinkLabel>(p, "lnkError").Value));
                    send.Close();
                }, () => { using (var dialog = new frmAbriSendWeight(angus, AbriCredentialFactory.Load(angus.Society), AbriWeightFactory.LoadApplicationStatus(angus.Society, 0).ToList())) dialog.ShowDialog(); });
                return shown;
            }

            Assert.Equal("Application Sent", Send(412));
            Assert.Equal("performance@evaluation.example", AbriMessageFactory.LoadAll().Single().EmailAddress);
            Assert.Equal(0, AbriWeightFactory.CountApplicationStatus(angus.Society, 0));

            var address = AbriEmailFactory.Load(angus.Society, 1);
            address.EmailAddress = string.Empty;
            address.Update();
            Assert.Contains("Error", Send(430));
            Assert.Equal(1, AbriWeightFactory.CountApplicationStatus(angus.Society, 0));
        }

        [Fact]
        public void AnEmbryoTransferCalfsSalersFileKeepsTheSurrogateColumns()
        {
            RalveLia.Data.Communication.Log.Prepare();   // as opening the business does
            var salers = new Salers();
            var login = new AbriCredential { Society = salers.Society, Email = "farmer@example.org", Active = true };   // as the society's login dialog saves it
            login.SetCredentials("SA1234", "pw");
            login.Update();
            var surrogateBorn = DateTime.Today.AddYears(-6);
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                new CattleFarm().Purchase(screen, "UK123456500005", CattleStatus.Cow, surrogateBorn);
                new CattleFarm().Purchase(screen, "UK123456500012", CattleStatus.Heifer, DateTime.Today.AddMonths(-1), salers.PureBreed);
            }
            // The heifer is an embryo transfer calf carried by the cow, queued for registration as the calving dialog's Salers panel does.
            var calf = AnimalFactory.Load("UK123456500012");
            calf.EtSurrogateDam = "UK123456500005";
            calf.Sire = "UK123456500033";
            calf.TwinStatus = 1;
            calf.Polled = 1;
            calf.Colour = "Red";
            calf.PedigreePrefix = "HILL";
            calf.PedigreeName = "ROSIE";
            calf.Update();
            new AbriApplication { Animal = calf, Society = salers.Society, ApplicationStatus = 0, RegistrationType = BreedSocietyRegistrationType.Registration }.Update();

            Ui.Working<frmAbriSendApplication>(send =>
            {
                Ui.WaitFor(() => send.SaveText == "Send");
                Find<Button>(send, "btnSave").PerformClick();
                Ui.WaitFor(() => send.CancelText == "Close");
                send.Close();
            }, () => { using (var dialog = new frmAbriSendApplication(salers, AbriCredentialFactory.Load(salers.Society), AbriApplicationFactory.LoadApplicationStatus(salers.Society, 0).ToList())) dialog.ShowDialog(); });

            var message = AbriMessageFactory.LoadAll().Single(m => m.MessageSociety == salers.Society);
            var columns = RalveLia.Data.Communication.Log.Get(101, new Guid(message.LogId), 0).Single().Contents.TrimEnd().Split('\t');
            Assert.Equal(surrogateBorn.Year.ToString(), columns[19]);   // the surrogate's birth year
            Assert.Equal("LIM", columns[20]);                           // and her breed, each in its own column
        }
    }
}
