/*
 * Sends one cattle disposal to the ScotEid BES service, records the attempt in the farm database,
 * and deletes a disposal by its record id. SubmitDisposal runs a fixed sequence: fetch the
 * disposals already held for the transport's movement date, build and send a create request that
 * reuses a matching record's RecordID, then save the transport and a BesApplication row. Each
 * service call catches its own exception, logs it, stores it in Error and returns null, and the
 * create step runs only while Error is still null. One InternalId, made in the constructor, goes
 * to every endpoint behaviour and to the saved row.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.ScotEid.Bes.SoapBehaviors;
using ValraLin.Data;
using ValraLin.Data.Logs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Security.Principal;
using System.ServiceModel.Description;

namespace RalveLia.Data.WebServices.ScotEid.Bes
{
	public class BesDisposalMessenger
	{
		/// <summary>
		/// Reachable only through SubmitDisposal and SubmitDelete. InternalId is generated once
		/// here, so every call made by this messenger and the BesApplication row it saves carry the
		/// same value.
		/// </summary>
		internal BesDisposalMessenger(Transport transport)
		{
			Transport = transport;
			InternalId = BesApplicationFactory.CreateInternalId();
		}

		public Transport? Transport { get; set; }
		public GetBESDisposalsResponse_Structure? Disposals { get; set; }
		/// <summary>
		/// Create reply; its RecordID becomes the saved OfficialId, and it stays null when the
		/// fetch or the create fails.
		/// </summary>
		public CreateBESDisposalResponse_Structure? Response { get; set; }
		public DeleteBESDisposalResponse_Structure? Delete { get; set; }

		public Exception? Error { get; set; }
		public string InternalId { get; set; } = string.Empty;
		/// <summary>
		/// Derived from Error, so it is true on a new messenger and turns false after any failed
		/// service call.
		/// </summary>
		public bool Success => Error == null;

		// **********
		// * XP Alt *
		// **********
		public static BesDisposalMessenger SubmitDisposal(Transport transport, List<string> codes)
		{
			var messenger = new BesDisposalMessenger(transport);
			// Both bounds are the movement date, so only that day's disposals are asked for;
			// CreateSubmission searches this reply for an existing record.
			messenger.Disposals = messenger.GetDisposals(transport.MovementDate, transport.MovementDate);
			if (messenger.Success == true)
				messenger.Response = messenger.CreateDisposal(codes);

			// The row is saved whether or not the send worked: on failure Successful is false and
			// OfficialId is empty because Response is null. Description joins the codes, so codes
			// X and Y give "X, Y".
			var application = new BesApplication() {
				Animal = transport.Animal,
				OfficialId = messenger.Response?.RecordID ?? string.Empty,
				DateSent = DateTime.Now,
				InternalId = messenger.InternalId,
				ApplicationType = 200, // Disposal
				Description = string.Join(", ", codes),
				IsManual = false,
				Successful = messenger.Success
			};

			// Only a successful create sets the flag; a failed attempt leaves SbesDisposal
			// unchanged.
			if (messenger.Success == true)
				transport.SbesDisposal = 1;

			// Both rows are written on the farm connection and committed by the one Commit.
			// Exceptions here are not caught, unlike the service errors, and reach the caller.
			using var conn = Db.Farm.Connection.DbConnection;
			conn.Open(true);
			transport.Update();
			application.Update();
			conn.Commit();

			return messenger;
		}

		// *****************
		// *               *
		// * Delete record *
		// *               *
		// *****************
		internal static BesDisposalMessenger SubmitDelete(string officialId)
		{
			// No transport is given: the delete path never reads Transport, and nothing is written
			// to the database, so the caller reads Delete and Error.
			var messenger = new BesDisposalMessenger(null);
			messenger.Delete = messenger.DeleteDisposal(officialId);
			return messenger;
		}

		GetBESDisposalsResponse_Structure? GetDisposals(DateTime from, DateTime to)
		{
			try
			{
				// Credentials are loaded on every call; with no stored row, Load gives an empty
				// username and password.
				var credential = ScotEidCredentialFactory.Load();

				var client = new apiClient();
				// ServerAddress is resolved each time a client is built, so a config or test-mode
				// change applies to the next call.
				client.Endpoint.Address = new EndpointAddress(ScotEidServer.ServerAddress);
				client.Endpoint.Behaviors.Add(new BesGetDisposalEndpointBehavior(InternalId));
				client.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
				client.ClientCredentials.UserName.UserName = credential.Username;
				client.ClientCredentials.UserName.Password = credential.Password;

				var request = new GetBESDisposalsRequest_Structure();
				request.StartDate = from;
				request.StopDate = to;

				// Security
				request.ApplicationKey = Settings.Software.Company.ScotEidKey;
				request.ApplicationName = Settings.Software.Product.Name;
				request.ApplicationVersion = Settings.Software.Version;

				// Tracking
				request.SchemaVersion = ScotEidServer.SchemaVersion;
				request.Timestamp = DateTime.Now;

				return client.GetBESDisposals(request);
			}
			catch (Exception ex)
			{
				// Any failure, from loading credentials to the call itself, is logged and kept in
				// Error; the method then returns null.
				ValraLin.Data.Logs.Error.Add(ex);
				Error = ex;
			}

			return null;
		}


		// ************************************************************************************************
		// *                                                                                              *
		// *  Disposal to ScotEid.                                                                        *
		// *                                                                                              *
		// ************************************************************************************************
		CreateBESDisposalResponse_Structure? CreateDisposal(List<string> codes)
		{
			// The request is built first, so a code that Enum.Parse rejects, or a null Disposals,
			// throws into the catch below and sets Error before any client exists.
			try
			{

				// Create the request
				var req = CreateSubmission(codes);

				// Update with tracking information
				req.ApplicationKey = Settings.Software.Company.ScotEidKey;
				req.ApplicationName = Settings.Software.Product.Name;
				req.ApplicationVersion = Settings.Software.Version;
				req.SchemaVersion = ScotEidServer.SchemaVersion;
				req.Timestamp = DateTime.Now;

				var credential = ScotEidCredentialFactory.Load();

				// Create the client
				var apiClient = new apiClient();
				apiClient.Endpoint.Address = new EndpointAddress(ScotEidServer.ServerAddress);
				// The behaviour receives this messenger's InternalId and the animal's AnimalId, so
				// Transport and its Animal must be set.
				apiClient.Endpoint.Behaviors.Add(new BesCreateDisposalEndpointBehavior(InternalId, Transport.Animal.AnimalId));
				apiClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
				apiClient.ClientCredentials.UserName.UserName = credential.Username;
				apiClient.ClientCredentials.UserName.Password = credential.Password;

				// Return the response
				return apiClient.CreateBESDisposal(req);
			}
			catch (Exception ex)
			{
				ValraLin.Data.Logs.Error.Add(ex);
				Error = ex;
			}

			return null;
		}

		// ************************************************************************************************
		// *                                                                                              *
		// *  Delete Disposal from ScotEid.                                                               *
		// *                                                                                              *
		// ************************************************************************************************
		DeleteBESDisposalResponse_Structure? DeleteDisposal(string officialId)
		{
			try
			{
				// Create the request
				var req = new DeleteBESDisposalRequest_Structure();
				// officialId is used twice: as RecordID in the body and as an argument to the
				// endpoint behaviour below.
				req.RecordID = officialId;

				// Update with tracking information
				req.ApplicationKey = Settings.Software.Company.ScotEidKey;
				req.ApplicationName = Settings.Software.Product.Name;
				req.ApplicationVersion = Settings.Software.Version;
				req.SchemaVersion = ScotEidServer.SchemaVersion;
				req.Timestamp = DateTime.Now;

				var credential = ScotEidCredentialFactory.Load();

				// Create the client
				var apiClient = new apiClient();
				apiClient.Endpoint.Address = new EndpointAddress(ScotEidServer.ServerAddress);
				apiClient.Endpoint.Behaviors.Add(new BesDeleteDisposalEndpointBehavior(InternalId, officialId));
				apiClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
				apiClient.ClientCredentials.UserName.UserName = credential.Username;
				apiClient.ClientCredentials.UserName.Password = credential.Password;

				// Return the response
				return apiClient.DeleteBESDisposal(req);
			}
			catch (Exception ex)
			{
				ValraLin.Data.Logs.Error.Add(ex);
				Error = ex;
			}

			return null;
		}

		/// <summary>
		/// Requires GetDisposals to have run, since it reads Disposals. It looks for a record whose
		/// AnimalID equals Transport.Eartag and whose DisposalDate equals MovementDate exactly,
		/// time part included. A null BESDisposals list or no match leaves RecordID unset.
		/// </summary>
		CreateBESDisposalRequest_Structure CreateSubmission(List<string> codes)
		{
			// Match it with the record in the reply
			var bes = Disposals.BESDisposals?.FirstOrDefault(x => x.AnimalID == Transport.Eartag && x.DisposalDate == Transport.MovementDate);

			// Setup the request
			var req = new CreateBESDisposalRequest_Structure();
			req.BESDisposal = new BESDisposal_Structure();
			req.BESDisposal.AnimalID = Transport.Animal.Eartag;
			// Each code is parsed by enum name (case-sensitive) and cast to the nullable element
			// type, keeping list order. Two codes give a two-element array, and an empty list
			// gives an empty one.
			req.BESDisposal.DisposalCode = codes.Select(item => (BESDisposalCode_Type?)Enum.Parse(typeof(BESDisposalCode_Type), item)).ToArray();
			req.BESDisposal.DisposalDate = Transport.MovementDate;

			if (bes != null)
				req.BESDisposal.RecordID = bes.RecordID;

			return req;
		}
	}
}
