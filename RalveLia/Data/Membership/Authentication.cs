using System;
using ValraLin.Data.Cryptology;
using ValraLin.Data.Logs;
using RalveLia.Data.FarmServices;

namespace RalveLia.Data.Membership
{
    /// <summary>
    /// Checks the stored credentials with the membership service. Only the service's answer can
    /// give Success; when the service cannot be reached the check ends as NoAccess.
    /// </summary>
    public class Authentication
    {
        public static FmSubscription2 Authenticate()
        {
            try
            {
                using (var client = new BeldaVioClient())
                {
                    return client.GetSubscription4(CreateUser());
                }
            }
            catch (Exception ex)
            {
                Error.Add(ex);
                return new FmSubscription2() { CheckStatus = FmSubscription2.CheckStatuses.NoAccess, Instructions = ex.Message };
            }
        }

        /// <summary>
        /// The user sent with every membership call: the stored username, the MD5 of the stored
        /// password and this program's version and machine.
        /// </summary>
        internal static FmUser CreateUser()
        {
            var user = new FmUser();
            user.Version = Settings.Software.Version;
            user.Company = Settings.Software.Company.Index;
            user.ComputerName = Environment.MachineName;
            user.OperatingSystem = Environment.OSVersion.ToString();
            user.DotNetVersion = Environment.Version.ToString();

            using (Credentials credentials = Credentials.Load())
            {
                user.Username = credentials.Username;
                user.Password = MD5.Encrypt(credentials.Password);
            }
            return user;
        }
    }

    /// <summary>
    /// Loads the user's invoices from the membership service.
    /// </summary>
    public class InvoiceConnection : IDisposable
    {
        private BeldaVioClient client = new BeldaVioClient();

        public FmInvoices Invoices { get; private set; }

        public void LoadInvoices()
        {
            Invoices = client.GetInvoices(Authentication.CreateUser());
        }

        public void Dispose()
        {
            ((IDisposable)client)?.Dispose();
            client = null;
        }
    }
}
