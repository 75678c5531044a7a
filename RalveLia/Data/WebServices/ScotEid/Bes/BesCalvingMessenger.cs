using RalveLia.Data.Cattle;
using RalveLia.Data.ScotEid.Api;
using System;
using System.ServiceModel;
using System.Security.Principal;
namespace RalveLia.Data.WebServices.ScotEid.Bes
{
	/// <summary>
	/// Sends one calving to BES, as BesWeightMessenger sends a weight, and records the attempt.
	/// </summary>
	public class BesCalvingMessenger
	{
		internal BesCalvingMessenger(Birth birth)
		{
			Birth = birth;
			InternalId = BesApplicationFactory.CreateInternalId();
		}
		public Birth Birth { get; set; }
		public CreateBESCalvingResponse_Structure? Response { get; set; }
		public Exception? Error { get; set; }
		public string InternalId { get; set; } = string.Empty;
		public bool Success => Error == null;
		public static BesCalvingMessenger SubmitCalving(Birth birth)
		{
			var messenger = new BesCalvingMessenger(birth);
			messenger.Response = messenger.CreateCalving();
			// As Mark Calving Sent does, the dam recorded is the surrogate for an ET calving.
			var application = new BesApplication() {
				Animal = birth.Animal,
				OfficialId = messenger.Response?.RecordID ?? string.Empty,
				DateSent = DateTime.Now,
				InternalId = messenger.InternalId,
				ApplicationType = Enums.BesApplicationType.Birth,
				Description = birth.Et ? birth.EtSurrogateDam : birth.GeneticDam,
				IsManual = false,
				Successful = messenger.Success
			};
			// 1 is the calving-sent status that frmBes's Mark Calving Sent also sets.
			if (messenger.Success == true)
				birth.SbesStatus = 1;
			using var conn = Db.Farm.Connection.DbConnection;
			conn.Open(true);
			birth.Animal.Update();
			application.Update();
			conn.Commit();
			return messenger;
		}
		CreateBESCalvingResponse_Structure? CreateCalving()
		{
			try
			{
				var req = new CreateBESCalvingRequest_Structure();
				req.BESCalving = new BESCalving_Structure {
					AnimalID = Birth.Eartag,
					DamID = Birth.Et ? Birth.EtSurrogateDam : Birth.GeneticDam,
					CalvingDate = Birth.DateOfBirth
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

				return apiClient.CreateBESCalving(req);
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
