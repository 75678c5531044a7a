/*
 * Sends single ScotEid API requests by hand and prints parts of each reply to the console. Every
 * method fills the same security and tracking fields as the disposal messenger, then builds an
 * apiClient with fixed user-name credentials. None of these methods catches exceptions, so a
 * failed call reaches the caller, and most pin the test server address instead of reading
 * ScotEidServer.ServerAddress.
 */
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.ScotEid.Bes.SoapBehaviors;
using System;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.Security.Principal;

namespace RalveLia.Data.WebServices.ScotEid
{
	public class xQmsTest
	{
		/// <summary>
		/// A public static field whose value is passed as the id to each endpoint behaviour added
		/// below.
		/// </summary>
		public static string InternalId = "QmsTest";
		public static void SheepTest()
		{
			var req = new CreateCompleteLotRequest_Structure();

			// Security
			req.ApplicationKey = Settings.Software.Company.ScotEidKey;
			req.ApplicationName = Settings.Software.Product.Name;
			req.ApplicationVersion = Settings.Software.Version;

			// Tracking
			req.SchemaVersion = ScotEidServer.SchemaVersion;
			req.Timestamp = DateTime.Now;

			// QMS Details
			req.Lot = new Lot_Structure();
		}

		/// <summary>
		/// No Endpoint.Address is set here, so the client keeps the address its constructor chose
		/// rather than ScotEidServer.ServerAddress.
		/// </summary>
		public static void xRunTest()
		{
			// Create the request
			var req = new GetAnimalQMSStatusRequest_Structure();
			req.AnimalID = "UK542303301148";

			// Security
			req.ApplicationKey = Settings.Software.Company.ScotEidKey;
			req.ApplicationName = Settings.Software.Product.Name;
			req.ApplicationVersion = Settings.Software.Version;

			// Tracking
			req.SchemaVersion = ScotEidServer.SchemaVersion;
			req.Timestamp = DateTime.Now;

			var id = Guid.NewGuid();
			var credential = ScotEidCredentialFactory.Load();

			// Create the client
			var apiClient = new apiClient();
			// Attaches BesCreateCalvingEndpointBehavior with InternalId and the value 1; the
			// holding queries below use the same pairing.
			apiClient.Endpoint.Behaviors.Add(new BesCreateCalvingEndpointBehavior(InternalId, 1));
			apiClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
			apiClient.ClientCredentials.UserName.UserName = "TestUser1";
			apiClient.ClientCredentials.UserName.Password = "<password>";

			// The four QMS fields are printed in order; a null value prints an empty line.
			var reply = apiClient.GetAnimalQMSStatus(req);

			Console.WriteLine("QMS RESPONSE");
			Console.WriteLine(reply.QMSStatus);
			Console.WriteLine(reply.QMSStatusDescription);
			Console.WriteLine(reply.QMSStatusReason);
			Console.WriteLine(reply.QMSStatusShortDescription);
		}

		/// <summary>
		/// This is the only query that adds no endpoint behaviour, and it sets no holding number;
		/// it prints four fields per holding returned.
		/// </summary>
		public static void TestOnHolding()
		{
			// Create the request
			var req = new SMGetCattleHoldingsRequest_Structure();

			// Security
			req.ApplicationKey = Settings.Software.Company.ScotEidKey;
			req.ApplicationName = Settings.Software.Product.Name;
			req.ApplicationVersion = Settings.Software.Version;

			// Tracking
			req.SchemaVersion = ScotEidServer.SchemaVersion;
			req.Timestamp = DateTime.Now;

			var id = Guid.NewGuid();
			var credential = ScotEidCredentialFactory.Load();

			// Create the client
			var apiClient = new apiClient();
			apiClient.Endpoint.Address = new EndpointAddress("http://api.test.scoteid.com/api/");
			apiClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
			apiClient.ClientCredentials.UserName.UserName = "TestUser1";
			apiClient.ClientCredentials.UserName.Password = "<password>";

			var reply = apiClient.SMGetCattleHoldings(req);

			Console.WriteLine("TEST RESPONSE");

			// The loop expects Holdings to be non-null; a reply without it throws
			// NullReferenceException here.
			foreach (var holding in reply.Holdings)
			{
				Console.WriteLine(holding.MainCPH);
				Console.WriteLine(holding.CPH);
				Console.WriteLine(holding.StartDate);
				Console.WriteLine(holding.EndDate);
			}
		}

		/// <summary>
		/// Asks for the cattle on the holding given by HoldingNumber and prints six fields for each
		/// animal in the reply.
		/// </summary>
		public static void TestOnHolding2()
		{
			// Create the request
			var req = new SMGetCattleOnHoldingRequest_Structure();

			req.HoldingNumber = "66/001/2005";

			// Security
			req.ApplicationKey = Settings.Software.Company.ScotEidKey;
			req.ApplicationName = Settings.Software.Product.Name;
			req.ApplicationVersion = Settings.Software.Version;

			// Tracking
			req.SchemaVersion = ScotEidServer.SchemaVersion;
			req.Timestamp = DateTime.Now;

			var id = Guid.NewGuid();
			var credential = ScotEidCredentialFactory.Load();

			// Create the client
			var apiClient = new apiClient();
			apiClient.Endpoint.Address = new EndpointAddress("http://api.test.scoteid.com/api/");
			apiClient.Endpoint.Behaviors.Add(new BesCreateCalvingEndpointBehavior(InternalId, 1));
			apiClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
			apiClient.ClientCredentials.UserName.UserName = "TestUser1";
			apiClient.ClientCredentials.UserName.Password = "<password>";

			var reply = apiClient.SMGetCattleOnHolding(req);

			Console.WriteLine("TEST 2 RESPONSE");

			foreach (var animal in reply.Animals)
			{
				Console.WriteLine(animal.AnimalID);
				Console.WriteLine(animal.BreedCode);
				Console.WriteLine(animal.BirthCPH);
				Console.WriteLine(animal.CurrentCPH);
				Console.WriteLine(animal.DamID);
				Console.WriteLine(animal.GeneticDamID);
			}
		}

		/// <summary>
		/// Sends the same holding number through GetAnimalsOnHolding and prints only AnimalNumber
		/// for each returned animal.
		/// </summary>
		public static void TestOnHolding3()
		{
			// Create the request
			var req = new GetAnimalsOnHoldingRequest_Structure();

			req.HoldingNumber = "66/001/2005";

			// Security
			req.ApplicationKey = Settings.Software.Company.ScotEidKey;
			req.ApplicationName = Settings.Software.Product.Name;
			req.ApplicationVersion = Settings.Software.Version;

			// Tracking
			req.SchemaVersion = ScotEidServer.SchemaVersion;
			req.Timestamp = DateTime.Now;

			var id = Guid.NewGuid();
			var credential = ScotEidCredentialFactory.Load();

			// Create the client
			var apiClient = new apiClient();
			apiClient.Endpoint.Address = new EndpointAddress("http://api.test.scoteid.com/api/");
			apiClient.Endpoint.Behaviors.Add(new BesCreateCalvingEndpointBehavior(InternalId, 1));
			apiClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
			apiClient.ClientCredentials.UserName.UserName = "TestUser1";
			apiClient.ClientCredentials.UserName.Password = "<password>";

			var reply = apiClient.GetAnimalsOnHolding(req);

			Console.WriteLine("TEST 2 RESPONSE");

			foreach (var animal in reply.Animals)
			{
				Console.WriteLine(animal.AnimalNumber);
			}
		}

		/// <summary>
		/// Sends SMGetCattleOnHoldings with no holding number set and prints AnimalID and BreedCode
		/// per animal.
		/// </summary>
		public static void TestOnHolding4()
		{
			// Create the request
			var req = new SMGetCattleOnHoldingsRequest_Structure();

			// Security
			req.ApplicationKey = Settings.Software.Company.ScotEidKey;
			req.ApplicationName = Settings.Software.Product.Name;
			req.ApplicationVersion = Settings.Software.Version;

			// Tracking
			req.SchemaVersion = ScotEidServer.SchemaVersion;
			req.Timestamp = DateTime.Now;

			var id = Guid.NewGuid();
			var credential = ScotEidCredentialFactory.Load();

			// Create the client
			var apiClient = new apiClient();
			apiClient.Endpoint.Address = new EndpointAddress("http://api.test.scoteid.com/api/");
			apiClient.Endpoint.Behaviors.Add(new BesCreateCalvingEndpointBehavior(InternalId, 1));
			apiClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
			apiClient.ClientCredentials.UserName.UserName = "TestUser1";
			apiClient.ClientCredentials.UserName.Password = "<password>";

			var reply = apiClient.SMGetCattleOnHoldings(req);

			Console.WriteLine("TEST 2 RESPONSE");

			foreach (var animal in reply.Animals)
			{
				Console.WriteLine(animal.AnimalID);
				Console.WriteLine(animal.BreedCode);
			}
		}
	}
}
