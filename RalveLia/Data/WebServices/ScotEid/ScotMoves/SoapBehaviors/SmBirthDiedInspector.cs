/*
 * Writes a WCF client call's outgoing SOAP request and incoming reply to the log. Each entry
 * carries the communication id given at construction, category 301, code 701 or 702, and the
 * schema version.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using RalveLia.Data.Communication;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves.SoapBehaviors
{
    public class SmBirthDiedInspector : IClientMessageInspector
    {
        private readonly Guid communicationId;
    	
        public SmBirthDiedInspector( Guid communicationId)
        {
            this.communicationId = communicationId;
        }
    	
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            Log.Add( communicationId, 301, 701, request.ToString(), ScotEidServer.SchemaVersionNumber);
    		
            return communicationId;
        }

        /// <summary>
        /// correlationState holds the id returned above but goes unused; the stored field supplies
        /// the id.
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            Log.Add( communicationId, 301, 702, reply.ToString(), ScotEidServer.SchemaVersionNumber);
        }
    }
}
