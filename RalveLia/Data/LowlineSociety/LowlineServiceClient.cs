using ValraLin.Data.PedigreePlus;
using ValraLin.Data.PedigreePlus.Requests;
using ValraLin.Data.PedigreePlus.Responses;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;

namespace RalveLia.Data.LowlineSociety {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LowlineServiceClient : System.ServiceModel.ClientBase<ILowlineService>, ILowlineService {
        
        public LowlineServiceClient() {
        }
        
        public LowlineServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LowlineServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LowlineServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LowlineServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public bool IsAlive() {
            return base.Channel.IsAlive();
        }
        
        public System.Threading.Tasks.Task<bool> IsAliveAsync() {
            return base.Channel.IsAliveAsync();
        }
        
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        public System.Threading.Tasks.Task<string> HelloWorldAsync() {
            return base.Channel.HelloWorldAsync();
        }

        public RegistrationResponse Register(Credentials credentials, RegistrationRequest request) {
            return base.Channel.Register(credentials, request);
        }
        
        public System.Threading.Tasks.Task<RegistrationResponse> RegisterAsync(Credentials credentials, RegistrationRequest request) {
            return base.Channel.RegisterAsync(credentials, request);
        }
        
        public ConfirmationResponse Confirm(Credentials credentials, ConfirmationRequest request) {
            return base.Channel.Confirm(credentials, request);
        }
        
        public System.Threading.Tasks.Task<ConfirmationResponse> ConfirmAsync(Credentials credentials, ConfirmationRequest request) {
            return base.Channel.ConfirmAsync(credentials, request);
        }

        public BasicResponse CheckCredentials(Credentials credentials) {
            return base.Channel.CheckCredentials(credentials);
        }
        
        public System.Threading.Tasks.Task<BasicResponse> CheckCredentialsAsync(Credentials credentials) {
            return base.Channel.CheckCredentialsAsync(credentials);
        }
    }
}
