using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves.SoapBehaviors
{
    /// <summary>
    /// Adds the SmBirthInspector, which logs the call under the messenger's communication id.
    /// </summary>
    public class SmBirthBehavior : IEndpointBehavior
    {
        private readonly Guid communicationId;

        public SmBirthBehavior(Guid communicationId)
        {
            this.communicationId = communicationId;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new SmBirthInspector(communicationId));
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }

    /// <summary>
    /// Adds the SmBirthDiedInspector, which logs the call under the messenger's communication id.
    /// </summary>
    public class SmBirthDiedBehavior : IEndpointBehavior
    {
        private readonly Guid communicationId;

        public SmBirthDiedBehavior(Guid communicationId)
        {
            this.communicationId = communicationId;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new SmBirthDiedInspector(communicationId));
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }

    /// <summary>
    /// Adds the SmDeathInspector, which logs the call under the messenger's communication id.
    /// </summary>
    public class SmDeathBehavior : IEndpointBehavior
    {
        private readonly Guid communicationId;

        public SmDeathBehavior(Guid communicationId)
        {
            this.communicationId = communicationId;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new SmDeathInspector(communicationId));
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }

    /// <summary>
    /// Adds the SmMovementInspector, which logs the call under the messenger's communication id.
    /// </summary>
    public class SmMovementBehavior : IEndpointBehavior
    {
        private readonly Guid communicationId;

        public SmMovementBehavior(Guid communicationId)
        {
            this.communicationId = communicationId;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new SmMovementInspector(communicationId));
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }

    /// <summary>
    /// Adds the SmTradeInspector, which logs the call under the messenger's communication id.
    /// </summary>
    public class SmTradeBehavior : IEndpointBehavior
    {
        private readonly Guid communicationId;

        public SmTradeBehavior(Guid communicationId)
        {
            this.communicationId = communicationId;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new SmTradeInspector(communicationId));
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }

    /// <summary>
    /// Adds the SmWithinBusinessInspector, which logs the call under the messenger's communication id.
    /// </summary>
    public class SmWithinBusinessBehavior : IEndpointBehavior
    {
        private readonly Guid communicationId;

        public SmWithinBusinessBehavior(Guid communicationId)
        {
            this.communicationId = communicationId;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new SmWithinBusinessInspector(communicationId));
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
