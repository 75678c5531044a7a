using System;
using System.Linq;
using RalveLia.Data.Bcms.ProductionService;
using RalveLia.Data.WebServices.Cts;
using ValraLin.Data;
using Xunit;

namespace RalveLia.Tests.WebServices
{
    /// <summary>The cattle tracing service through the program's own client (DefraDataTransferPublicNWSE
    /// and the Cts classes) on the web services stand-in.</summary>
    public class CtsTests
    {
        /// <summary>This run's herd digits in each eartag: a stand-in kept running from an earlier run holds none of them.</summary>
        private static readonly string Run = new Random().Next(100000, 1000000).ToString();

        /// <summary>Under Mono the asmx client hands its AppDomain's configuration over to System.Web's, after which
        /// the test domain's own config (the endpoints of every other service) reads empty; the program runs in the
        /// default domain, where it does not. So these calls run in a domain of their own, with the same config.</summary>
        private static T InOwnDomain<T>(Func<CtsCalls, T> call)
        {
            var domain = AppDomain.CreateDomain("Cts", null, AppDomain.CurrentDomain.SetupInformation);
            try { return call((CtsCalls)domain.CreateInstanceAndUnwrap(typeof(CtsCalls).Assembly.FullName, typeof(CtsCalls).FullName)); }
            finally { AppDomain.Unload(domain); }
        }

        [Fact]
        public void RegisteredBirthIsDownloadedWithTheHolding()
        {
            var tag = "UK12" + Run + "0018";
            Assert.Equal("accepted", InOwnDomain(c => c.RegisterBirth("keeper1", "secret", tag)));
            Assert.Contains(tag + " 2025-03-04", InOwnDomain(c => c.OnHolding("keeper1", "secret")));
        }

        [Fact]
        public void BirthRegisteredTwiceIsRejected()
        {
            var tag = "UK12" + Run + "0029";
            Assert.Equal("rejected CTWS500 Etg - Animal is already registered", InOwnDomain(c => { c.RegisterBirth("keeper1", "secret", tag); return c.RegisterBirth("keeper1", "secret", tag); }));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            InOwnDomain(c => c.OnHolding("keeper1", "secret"));
            Assert.Contains("CTWS800", InOwnDomain(c => c.OnHolding("keeper1", "guess")).Single());
        }
    }

    /// <summary>The calls, as the program makes them, for a keeper of holding 12/123/0001.</summary>
    public class CtsCalls : MarshalByRefObject
    {
        private static CtsCredential Keeper(string user, string password) => new CtsCredential { HoldingNumber = "121230001", Username = user, Password = password };

        /// <summary>Registers a birth as the birth messenger does: the request, its receipt, then the results for it.</summary>
        public string RegisterBirth(string user, string password, string eartag)
        {
            var credentials = Keeper(user, password);
            var request = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?><RegBirths SchemaVersion=\"1.0\"><Authentication>" + credentials.GetUserCredentials() + "</Authentication>"
                + "<Births TxnId=\"" + Guid.NewGuid().ToString("N") + "\"><Birth RowNum=\"1\" Etg=\"" + eartag + "\" Dob=\"2025-03-04\" Brd=\"AA\" Sex=\"f\" GdEtg=\"UK121230100007\" "
                + "BLoc=\"" + credentials.FormattedHoldingNumber + "\" PLoc=\"" + credentials.FormattedHoldingNumber + "\" IWarn=\"n\" /></Births></RegBirths>";
            using (var service = new DefraDataTransferPublicNWSE())
            {
                var receipt = CtsReceipt.ReadReceipt(service.TransferData(CtsCredentialFactory.GetSoftwareUsername, CtsCredentialFactory.GetSoftwarePassword, "DEFRA-CTWS", request.ToBase64(), "Register_Births_Asynchronous-V1-0").FromBase64());
                if (receipt.IsError) return receipt.ErrorMessage;
                var reply = service.TransferData(CtsCredentialFactory.GetSoftwareUsername, CtsCredentialFactory.GetSoftwarePassword, "DEFRA-CTWS", CtsReceipt.CreateReceipt(receipt.ReceiptNumber, credentials).ToBase64(), "Get_Register_Births_Validation_Results-V1-0");
                var results = CtsResults.Read(reply.FromBase64(), "http://defra.bcms.ctws/register_births_request_results");
                return results.Accepted.Contains(1) ? "accepted" : string.Join("; ", results.Rejected.SelectMany(r => r.Errors).Select(e => "rejected " + e.Number + " " + e.Description));
            }
        }

        /// <summary>The cattle on the holding as the download screen gets them, or the error it shows.</summary>
        public string[] OnHolding(string user, string password)
        {
            try { return CtsOnHolding.Download(Keeper(user, password)).OnFarm.Select(a => a.Eartag + " " + a.DateOfBirth.ToString("yyyy-MM-dd")).ToArray(); }
            catch (Exception ex) { return new[] { ex.Message }; }
        }
    }
}
