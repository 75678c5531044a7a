using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace RalveLia.Data.WebServices.ScotEid.Bes.SoapBehaviors
{
    /// <summary>
    /// Adds a BesInspector that logs the call with codes 101 and 102.
    /// </summary>
    public class BesGetDisposalEndpointBehavior : IEndpointBehavior
    {
        private readonly string additional;

        public BesGetDisposalEndpointBehavior(string internalId)
        {
            additional = internalId;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new BesInspector(101, additional));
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
    /// Adds a BesInspector that logs the call with codes 201 and 202.
    /// </summary>
    public class BesCreateDisposalEndpointBehavior : IEndpointBehavior
    {
        private readonly string additional;

        public BesCreateDisposalEndpointBehavior(string internalId, int animalId)
        {
            additional = $"{internalId}/{animalId}";
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new BesInspector(201, additional));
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
    /// Adds a BesInspector that logs the call with codes 301 and 302.
    /// </summary>
    public class BesDeleteDisposalEndpointBehavior : IEndpointBehavior
    {
        private readonly string additional;

        public BesDeleteDisposalEndpointBehavior(string internalId, string officialId)
        {
            additional = $"{internalId}/{officialId}";
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new BesInspector(301, additional));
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
    /// Adds a BesInspector that logs the call with codes 401 and 402.
    /// </summary>
    public class BesCreateCalvingEndpointBehavior : IEndpointBehavior
    {
        private readonly string additional;

        public BesCreateCalvingEndpointBehavior(string internalId, int animalId)
        {
            additional = $"{internalId}/{animalId}";
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new BesInspector(401, additional));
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
