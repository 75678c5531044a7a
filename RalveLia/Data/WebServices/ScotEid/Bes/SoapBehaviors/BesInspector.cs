using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using RalveLia.Data.Communication;

namespace RalveLia.Data.WebServices.ScotEid.Bes.SoapBehaviors
{
    /// <summary>
    /// Logs the request and reply of one BES call under one communication id (organisation 302),
    /// with the messenger's internal id and the record it concerns in Additional. The reply code is
    /// the request code plus one.
    /// </summary>
    public class BesInspector : IClientMessageInspector
    {
        private readonly Guid communicationId = Guid.NewGuid();
        private readonly int requestType;
        private readonly string additional;

        public BesInspector(int requestType, string additional)
        {
            this.requestType = requestType;
            this.additional = additional;
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            Log.Add(communicationId, 302, requestType, request.ToString(), additional, ScotEidServer.SchemaVersionNumber);
            return communicationId;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            Log.Add(communicationId, 302, requestType + 1, reply.ToString(), additional, ScotEidServer.SchemaVersionNumber);
        }
    }
}
