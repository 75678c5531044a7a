using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Common.Portal.DownloadItems;
using RalveLia.Common.Portal.WebUserItems;
using RalveLia.Data;
using RalveLia.Data.Membership;
using RalveLia.Tests.Data;
using ValraLin.Forms.DialogError;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.WebServices
{
    /// <summary>The cattle and sheep Portal sections on the web services stand-in: a record entered on the web
    /// portal reaches the hub, the screen's Download brings it in; the cattle Web Users button asks the
    /// membership server, which refuses.</summary>
    public class PortalTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void PortalNoteIsDownloadedAndWebUsersAreRefused()
        {
            Submit(201, "{\"AnimalEartag\":\"UK123456700012\",\"NoteDate\":\"2025-05-01T10:00:00\",\"NoteMessage\":\"Lame on the left fore\"}");
            var item = MenuSections.LoadArgs(MenuSections.CattlePortalIndex);
            using (var screen = new RalveLia.Cattle.Portal.frmCattle(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmHubDownload>(download =>
                {
                    Ui.WaitFor(() => download.Status == "1 item(s) downloaded");
                    Assert.Equal("1 item(s) downloaded", download.Status);
                    download.Close();
                }, () => Find<Button>(screen, "btnDownload").PerformClick());
                var notes = Find<QtyPanel>(screen, "pnlNotes");
                Assert.Equal(1, notes.Qty);
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(notes, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                var grid = screen.Controls.Find("grid", true).OfType<UltraGrid>().Single(g => g.Visible);
                Ui.WaitFor(() => grid.Rows.Any());
                Assert.Equal("Lame on the left fore", ((RalveLia.Data.Portal.PortalCattleNote)grid.Rows.Single().ListObject).NoteMessage);

                // The web users live on the membership server, which refuses this farmer.
                Ui.Working<frmWebUsers>(users =>
                {
                    Ui.WaitFor(() => users.Controls.OfType<ErrorPanel>().Any());
                    Assert.Contains("no subscription for 'farmer@example.org'", users.Controls.OfType<ErrorPanel>().Single().Controls.Find("lnkError", true).OfType<UltraFormattedLinkLabel>().Single().Value.ToString());
                    users.Close();
                }, () => Find<Button>(screen, "btnUsers").PerformClick());
            }
        }

        /// <summary>The web portal hands a submission (its type and JSON) to the hub for this farm database.</summary>
        static void Submit(int type, string data)
        {
            new Credentials { Username = "farmer@example.org", Password = "pw" }.Save();
            // A new settings file leaves the portal blocked (AllowPortal false): the instruction that unblocks it, as the membership server sends it.
            RalveLia.Common.Membership.FeedbackManager.CheckInstructions("UNBLOCK_VERSION");
            var envelope = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><SubmitAssortment xmlns=\"http://tempuri.org/\"><creds>"
                + $"<DatabaseId>{Globals.Profile.Id}</DatabaseId><Password>x</Password><Username>farmer@example.org</Username></creds><submissions><Submissions><HubSubmission>"
                + $"<SubmissionType>{type}</SubmissionType><SubmissionData>{System.Security.SecurityElement.Escape(data)}</SubmissionData></HubSubmission></Submissions></submissions></SubmitAssortment></s:Body></s:Envelope>";
            using (var http = new HttpClient())
                Assert.True(http.PostAsync("http://127.0.0.1:14331/hub/", new StringContent(envelope, Encoding.UTF8, "text/xml")).Result.IsSuccessStatusCode);
        }

        [Fact]
        public void SheepPortalSpotTreatmentIsDownloaded()
        {
            Submit(301, "{\"AnimalEartag\":\"UK0123450 00012\",\"TreatmentDate\":\"2025-05-02T09:00:00\",\"MedicineName\":\"Footvax\",\"Dose\":2,\"TreatmentReason\":\"Footrot\"}");
            var item = MenuSections.LoadArgs(MenuSections.SheepPortalIndex);
            using (var screen = new RalveLia.Sheep.Portal.frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                // This screen hides its Download button on a server (type 1) database: the hub's count shows the waiting items, a click on it downloads them.
                var waiting = screen.Controls.Find("picDownload", true).Single();
                Ui.WaitFor(() => waiting.Visible);
                Ui.Working<frmHubDownload>(download =>
                {
                    Ui.WaitFor(() => download.Status == "1 item(s) downloaded");
                    download.Close();
                }, () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(waiting, new object[] { EventArgs.Empty }));
                // The spot treatments' list is the one shown.
                Assert.Equal(1, Find<QtyPanel>(screen, "pnlSpotTreatments").Qty);
                var grid = screen.Controls.Find("grid", true).OfType<UltraGrid>().Single(g => g.Visible);
                Ui.WaitFor(() => grid.Rows.Any());
                Assert.Equal("Footvax", ((RalveLia.Data.Portal.PortalSheepSpotTreatment)grid.Rows.Single().ListObject).MedicineName);
            }
        }
    }
}
