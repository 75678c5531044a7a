using RalveLia.Data.Cattle;
using RalveLia.Data.ScotEid.Api;
using System;
using System.ServiceModel;
using System.Security.Principal;

namespace RalveLia.Data.WebServices.ScotEid.Bes
{
	public class BesWeightMessenger
	{
		internal BesWeightMessenger(Animal animal)
		{
			Animal = animal;
			InternalId = BesApplicationFactory.CreateInternalId();
		}

		public Animal Animal { get; set; }
		public CreateBESWeightResponse_Structure? Response { get; set; }

		public Exception? Error { get; set; }
		public string InternalId { get; set; } = string.Empty;
		public bool Success => Error == null;

		public static BesWeightMessenger SubmitWeight(Animal animal, int weight, int weightType, DateTime weightDate, bool creepFed)
		{
			var messenger = new BesWeightMessenger(animal);
			messenger.Response = messenger.CreateWeight(weight, weightType, weightDate, creepFed);

			var application = new BesApplication() {
				Animal = animal,
				OfficialId = messenger.Response?.RecordID ?? string.Empty,
				DateSent = DateTime.Now,
				InternalId = messenger.InternalId,
				ApplicationType = 100, // Weight
				Description = weight.ToString(),
				IsManual = false,
				Successful = messenger.Success
			};

			// 2 is the weight-sent status that frmBes's Mark Weight Sent also sets.
			if (messenger.Success == true)
				animal.SbesStatus = 2;

			using var conn = Db.Farm.Connection.DbConnection;
			conn.Open(true);
			animal.Update();
			application.Update();
			conn.Commit();

			return messenger;
		}

		CreateBESWeightResponse_Structure? CreateWeight(int weight, int weightType, DateTime weightDate, bool creepFed)
		{
			try
			{
				var req = new CreateBESWeightRequest_Structure();
				req.BESWeight = new BESWeight_Structure {
					AnimalID = Animal.Eartag,
					Weight = weight,
					WeightType = weightType,
					WeightDate = weightDate,
					CreepFed = creepFed
				};

				req.ApplicationKey = Settings.Software.Company.ScotEidKey;
				req.ApplicationName = Settings.Software.Product.Name;
				req.ApplicationVersion = Settings.Software.Version;
				req.SchemaVersion = ScotEidServer.SchemaVersion;
				req.Timestamp = DateTime.Now;

				var credential = ScotEidCredentialFactory.Load();

				var apiClient = new apiClient();
				apiClient.Endpoint.Address = new EndpointAddress(ScotEidServer.ServerAddress);
				apiClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
				apiClient.ClientCredentials.UserName.UserName = credential.Username;
				apiClient.ClientCredentials.UserName.Password = credential.Password;

				return apiClient.CreateBESWeight(req);
			}
			catch (Exception ex)
			{
				ValraLin.Data.Logs.Error.Add(ex);
				Error = ex;
			}

			return null;
		}
	}
}
