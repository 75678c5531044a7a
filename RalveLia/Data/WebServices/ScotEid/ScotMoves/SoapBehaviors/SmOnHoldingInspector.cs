/*
 * Hooks one WCF client call so its SOAP request and reply are each written to the log as text.
 * Both entries carry the constructor's communication id, category 301 and the schema version, with
 * codes 601 and 602.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using RalveLia.Data.Communication;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves.SoapBehaviors
{
    public class SmOnHoldingInspector : IClientMessageInspector
    {
        private readonly Guid communicationId;
    	
        public SmOnHoldingInspector( Guid communicationId)
        {
            this.communicationId = communicationId;
        }
    	
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            Log.Add( communicationId, 301, 601, request.ToString(), ScotEidServer.SchemaVersionNumber);
    		
            return communicationId;
        }

        /// <summary>
        /// correlationState goes unused; the field supplies the id.
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            Log.Add( communicationId, 301, 602, reply.ToString(), ScotEidServer.SchemaVersionNumber);
        }
    }
}
