using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using RalveLia.Common.Database;
using RalveLia.Common.Dialogs;
using RalveLia.Data;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia
{
    /// <summary>
    /// Starts the program: terms, subscription, business and its database, then the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            UserProfile.Instance.SoftwareId = SoftwareId.RalveLia;
            UserProfile.Instance.Version = Settings.Software.Version;
            ValraLin.Data.Hardware.Settings.Instance = ValraLin.Data.Settings.DataAdapter.Load<ValraLin.Data.Hardware.Settings>();

            using (var splash = new frmSplash())
            {
                splash.Show();

                splash.Status = "Checking terms of service";
                if (!Common.Licence.Version.CheckLicence())
                    return;

                splash.Status = "Checking subscription";
                if (Common.Membership.Authentication.CheckSubscription(splash) == null)
                    return;

                // The last business opened is opened again; without one the user picks or adds one.
                splash.Status = "Opening business";
                var last = !string.IsNullOrEmpty(Settings.Application.CurrentUserId);
                if (!last)
                {
                    splash.Hide();
                    using (var select = new Business.frmBusiness())
                    {
                        if (select.ShowDialog() != DialogResult.OK)
                            return;
                    }
                    splash.Show();
                }
                else
                {
                    Globals.ChangeBusiness(new DbProfile(Settings.Application.CurrentUserId, Settings.Application.CurrentServer, Settings.Application.CurrentDatabaseType));
                }

                if (Globals.Profile.DatabaseType == ValraLin.Data.Enums.DbConnectionType.Sql)
                    CreateDatabase(Globals.Profile);

                if (!DbManagement.Startup() || !DbManagement.Update(splash))
                    return;

                // The last business is opened as the business screen opens one; a holding check it
                // does not pass ends the start, as the business screen does not open that business.
                if (last)
                {
                    Business.frmBusiness.PrepareBusiness();
                    if (!Contacts.LocationItems.frmMatchHolding.RunCheck())
                        return;
                }

                UserProfile.Instance.Name = Globals.BusinessDetails.BusinessName;
                splash.Close();
            }

            Application.Run(new frmRalveLia());
        }

        /// <summary>
        /// A server business whose database is not there yet gets one, built as adding a business
        /// builds its new database.
        /// </summary>
        private static void CreateDatabase(DbProfile profile)
        {
            using (var master = new SqlConnection(new SqlConnectionStringBuilder { DataSource = profile.ServerAddress, InitialCatalog = "master" }.ConnectionString))
            using (var cmd = master.CreateCommand())
            {
                master.Open();
                cmd.CommandText = "SELECT DB_ID(@Name)";
                cmd.Parameters.AddWithValue("@Name", profile.Id);
                if (cmd.ExecuteScalar() is DBNull)
                {
                    cmd.CommandText = "CREATE DATABASE [" + profile.Id.Replace("]", "]]") + "]";
                    cmd.ExecuteNonQuery();
                    Data.Database.Build();
                }
            }
        }
    }
}
