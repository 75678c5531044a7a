/*
 * Registration counterpart of ConfirmHeader. CustomEndpointBehavior attaches a
 * ClientMessageInspector to a client endpoint. The inspector then logs each registration request
 * and reply under one communication id, using the SendRegistration and ReceiveRegistration types
 * and CommunicationVersion.
 */
using System;

using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;


using RalveLia.Data.WebServices.PedigreePlus.Enums;
using RalveLia.Data.Communication;

namespace RalveLia.Data.WebServices.PedigreePlus.SoapBehaviors
{

	public class RegisterHeader
	{

		public class ClientMessageInspector : IClientMessageInspector
		{
			/// <summary>
			/// Shared by the request and reply entries so that both can be matched in the log.
			/// </summary>
			private readonly Guid communicationId;

			public ClientMessageInspector(Guid communicationId)
			{
				this.communicationId = communicationId;
			}

			public object BeforeSendRequest(
				ref Message request,
				IClientChannel channel)
			{
				// Records the full outgoing SOAP text before it is sent.
				Log.Add(
					communicationId,
					103,
					PedigreePlusMessageType.SendRegistration,
					request.ToString(),
					PedigreePlusApplication.CommunicationVersion);

				// Returned as the correlation state for the reply, though AfterReceiveReply uses
				// the stored field instead.
				return communicationId;
			}

			public void AfterReceiveReply(
				ref Message reply,
				object correlationState)
			{
				Log.Add(
					communicationId,
					103,
					PedigreePlusMessageType.ReceiveRegistration,
					reply.ToString(),
					PedigreePlusApplication.CommunicationVersion);
			}
		}

		public class CustomEndpointBehavior : IEndpointBehavior
		{
			private readonly Guid communicationId;

			public CustomEndpointBehavior(Guid communicationId)
			{
				this.communicationId = communicationId;
			}

			public void ApplyClientBehavior(
				ServiceEndpoint endpoint,
				ClientRuntime clientRuntime)
			{
				// Adds one inspector per client runtime; binding, dispatch and validation are left
				// unchanged.
				clientRuntime.MessageInspectors.Add(new ClientMessageInspector(communicationId));
			}

			public void AddBindingParameters(
				ServiceEndpoint endpoint,
				BindingParameterCollection bindingParameters)
			{
			}

			public void ApplyDispatchBehavior(
				ServiceEndpoint endpoint,
				EndpointDispatcher endpointDispatcher)
			{
			}

			public void Validate(
				ServiceEndpoint endpoint)
			{
			}
		}

	}
}
