using System;
using System.Diagnostics;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Identity.Client;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.WebServices
{
    /// <summary>Livestock Information for sheep through the program's own client (LiAuthentication,
    /// LiHttpDispatcher) on the web services stand-in: its sign-in (https) and its movements.</summary>
    public class LivestockInformationTests : IClassFixture<FarmDatabase>
    {
        /// <summary>The user trusts the stand-in's certificate as Mono keeps trust (cert-sync), and signs in once through the
        /// program's sign-in client: under Mono its embedded sign-in page (Internet Explorer) can't show, so by name and password.</summary>
        internal static string SignIn()
        {
            using (var client = new TcpClient("127.0.0.1", 14331))
            using (var tls = new SslStream(client.GetStream(), false, (s, certificate, c, e) => true))
            {
                tls.AuthenticateAsClient("127.0.0.1");
                var file = Path.Combine(Path.GetTempPath(), "li-stand-in.crt");
                File.WriteAllText(file, "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(tls.RemoteCertificate.GetRawCertData(), Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n");
                Process.Start(new ProcessStartInfo("cert-sync", "--quiet --user " + file) { UseShellExecute = false }).WaitForExit();
            }
            System.Threading.Tasks.Task.Run(() => LiAuthentication.LiApiClient.AcquireTokenByUsernamePassword(LiConfiguration.ApiScopes, "farmer@example.org", "pw").ExecuteAsync()).Wait();
            using (var form = new Form())
            {
                // As the screens call it: from a background worker, with the screen's handle.
                var handle = form.Handle;
                var token = System.Threading.Tasks.Task.Run(() => LiAuthentication.GetToken(handle)).Result;
                Assert.True(token.Success, token.ErrorMessage);
                return token.Token;
            }
        }

        [Fact]
        public void SignedInUserIsAnsweredAndAMovementWithoutHoldingsIsRefused()
        {
            var token = SignIn();
            RalveLia.Data.Communication.Log.Prepare();   // as opening the business does
            var listed = System.Threading.Tasks.Task.Run(() => LiHttpDispatcher.GetTransferList(token, DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1))).Result;
            Assert.Equal(1, listed.Result);

            // A movement with no events names no holdings: the service refuses it, and the code shows its message.
            var refused = System.Threading.Tasks.Task.Run(() => LiHttpDispatcher.PostTransfer(token, new LiApplication { GroupId = Guid.NewGuid().ToString("N"), ApplicationType = 1 })).Result;
            Assert.Equal(502, refused.Result);
            Assert.Equal("sourceHolding '' is not a valid holding number", refused.ErrorMessage);
        }

        [Fact]
        public void AMovementRefusedForAnExpiredSignInIsNotReportedAsSent()
        {
            RalveLia.Data.Communication.Log.Prepare();   // as opening the business does
            // The service no longer knows the token (its sign-in has expired) and answers 401 Unauthorized.
            var refused = System.Threading.Tasks.Task.Run(() => LiHttpDispatcher.PostTransfer("expired", new LiApplication { GroupId = Guid.NewGuid().ToString("N"), ApplicationType = 1 })).Result;
            Assert.NotEqual(1, refused.Result);
        }
    }
}
