using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;

using ValraLin.Data.PedigreePlus;
using ValraLin.Data.PedigreePlus.Requests;
using ValraLin.Data.PedigreePlus.Responses;

namespace RalveLia.Data.BeldaVel
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    public class BlondesServiceClient
        : ClientBase<IBlondesService>, IBlondesService
    {
        #region Constructors

        public BlondesServiceClient() { }

        public BlondesServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public BlondesServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public BlondesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public BlondesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        #endregion

        #region IBlondesService interface implementation

        /// <summary>
        /// Checks whether this service is alive.
        /// </summary>
        /// <returns>Returns True if this service is alive.</returns>
        public bool IsAlive()
        {
            return Channel.IsAlive();
        }

        /// <summary>
        /// Asynchronous interface for Checks whether this service is alive.
        /// </summary>
        /// <returns>An awaitable Task returning True if this service is alive.</returns>
        public Task<bool> IsAliveAsync()
        {
            return Channel.IsAliveAsync();
        }

        /// <summary>
        /// Say "Hello, World."
        /// </summary>
        public string HelloWorld()
        {
            return Channel.HelloWorld();
        }

        /// <summary>
        /// Asynchronous interface for Say "Hello, World."
        /// </summary>
        public Task<string> HelloWorldAsync()
        {
            return Channel.HelloWorldAsync();
        }

        public RegistrationResponse Register(Credentials credentials, RegistrationRequest request)
        {
            return Channel.Register(credentials, request);
        }

        public Task<RegistrationResponse> RegisterAsync(Credentials credentials, RegistrationRequest request)
        {
            return Channel.RegisterAsync(credentials, request);
        }

        public ConfirmationResponse Confirm(Credentials credentials, ConfirmationRequest request)
        {
            return Channel.Confirm(credentials, request);
        }

        public Task<ConfirmationResponse> ConfirmAsync(Credentials credentials, ConfirmationRequest request)
        {
            return Channel.ConfirmAsync(credentials, request);
        }

        public BasicResponse CheckCredentials(Credentials credentials)
        {
            return Channel.CheckCredentials(credentials);
        }

        public Task<BasicResponse> CheckCredentialsAsync(Credentials credentials)
        {
            return Channel.CheckCredentialsAsync(credentials);
        }

        #endregion
    }
}
