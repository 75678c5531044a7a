/*
 * Supplies the schema version sent in every ScotEid request and chooses the server address.
 */
using RalveLia.Data.Db.Farm;

namespace RalveLia.Data.WebServices.ScotEid
{
	public static class ScotEidServer
	{
		public static string SchemaVersion => "1.7.6";
		public static int SchemaVersionNumber => 1007006;

		/// <summary>
		/// Resolved on each read in a fixed order: a non-empty ScotEidServer appSetting wins over
		/// test mode, and test mode wins over the live address.
		/// </summary>
		public static string ServerAddress
		{
			get
			{
				// The program's config (appSettings ScotEidServer) names the server where it sets one.
				var configured = System.Configuration.ConfigurationManager.AppSettings["ScotEidServer"];
				if (string.IsNullOrEmpty(configured) == false)
					return configured;

				// Return the test address if we are in test mode.
				if (Globals.TestMode == true)
					return "http://api.test.scoteid.com/api/";

				// OR Return the live address.
				return "http://api.scoteid.com/api/";
			}
		}
	}
}
