/*
 * Captures each SOAP request and reply passing through this WCF client as text via
 * Message.ToString. Both log entries share the communication id passed in, category 301 and the
 * schema version; the codes are 501 and 502.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using RalveLia.Data.Communication;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves.SoapBehaviors
{
    /// <summary>
    /// Log communication of this Soap call
    /// </summary>
    public class SmHoldingsInspector : IClientMessageInspector
    {
        private readonly Guid communicationId;
    	
        public SmHoldingsInspector( Guid communicationId)
        {
            this.communicationId = communicationId;
        }
    	
        /// <summary>
        /// Returns the id as correlation state, which AfterReceiveReply does not use.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            Log.Add( communicationId, 301, 501, request.ToString(), ScotEidServer.SchemaVersionNumber);
    		
            return communicationId;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            Log.Add( communicationId, 301, 502, reply.ToString(), ScotEidServer.SchemaVersionNumber);
        }
    }
}
