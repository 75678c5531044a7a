/*
 * Logs one WCF client call's outgoing request and incoming reply, both as Message.ToString text,
 * using the communication id from the constructor, category 301 and the schema version; codes 801
 * and 802 mark request and reply.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using RalveLia.Data.Communication;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves.SoapBehaviors
{
    public class SmTradeInspector : IClientMessageInspector
    {
        private readonly Guid communicationId;
    	
        public SmTradeInspector( Guid communicationId)
        {
            this.communicationId = communicationId;
        }
    	
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            Log.Add( communicationId, 301, 801, request.ToString(), ScotEidServer.SchemaVersionNumber);
    		
            return communicationId;
        }

        /// <summary>
        /// The reply entry takes its id from the field.
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            Log.Add( communicationId, 301, 802, reply.ToString(), ScotEidServer.SchemaVersionNumber);
        }
    }
}
