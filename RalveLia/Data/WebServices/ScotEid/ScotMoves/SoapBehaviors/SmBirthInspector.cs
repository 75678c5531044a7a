/*
 * Logs the raw SOAP request and reply of one WCF client call under the communication id given at
 * construction. Both entries use category 301 and the schema version, with 101 for the request and
 * 102 for the reply.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using RalveLia.Data.Communication;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves.SoapBehaviors
{
    public class SmBirthInspector : IClientMessageInspector
    {
        private readonly Guid communicationId;
    	
        public SmBirthInspector( Guid communicationId)
        {
            this.communicationId = communicationId;
        }
    	
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            Log.Add( communicationId, 301, 101, request.ToString(), ScotEidServer.SchemaVersionNumber);
    		
            return communicationId;
        }

        /// <summary>
        /// The reply is logged from the stored field, not from correlationState.
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            Log.Add( communicationId, 301, 102, reply.ToString(), ScotEidServer.SchemaVersionNumber);
        }
    }
}
