using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace RalveLia.Data.WebServices
{
    /// <summary>
    /// Sends a web service call without the calling window's synchronization context (App.config gives it to every
    /// endpoint). Under Mono, HttpWebRequest continues parts of a call on the context of the thread that began it, which
    /// a window's thread, waiting for the call's reply, never runs: the call then waited for its timeout. The context is
    /// set back when the reply comes, or at the window's next message when the call throws.
    /// </summary>
    public class CallsOffWindowContext : BehaviorExtensionElement, IEndpointBehavior, IClientMessageInspector
    {
        public override Type BehaviorType => typeof(CallsOffWindowContext);

        protected override object CreateBehavior() => new CallsOffWindowContext();

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) => clientRuntime.MessageInspectors.Add(this);

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint endpoint) { }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            if (!(SynchronizationContext.Current is System.Windows.Forms.WindowsFormsSynchronizationContext context))
                return null;
            SynchronizationContext.SetSynchronizationContext(null);
            // Mono runs a posted callback inside the execution context captured at the post, which would put the
            // null context back when it returns: the post carries none, so a call that throws is set back too.
            using (ExecutionContext.SuppressFlow())
                context.Post(SetBack, context);
            return context;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (correlationState != null)
                SetBack(correlationState);
        }

        private static void SetBack(object context) => SynchronizationContext.SetSynchronizationContext((SynchronizationContext)context);
    }
}
