using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using ValraLin.Data.PedigreePlus;
using ValraLin.Data.PedigreePlus.Requests;
using ValraLin.Data.PedigreePlus.Responses;

namespace RalveLia.Data.HighlandSociety {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HighlandNetClient : System.ServiceModel.ClientBase<IHighlandNet>, IHighlandNet {
        
        public HighlandNetClient() {
        }
        
        public HighlandNetClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HighlandNetClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HighlandNetClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HighlandNetClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public ConfirmationResponse Confirm(Credentials credentialsRequest, ConfirmationRequest request) {
            return base.Channel.Confirm(credentialsRequest, request);
        }
        
        public System.Threading.Tasks.Task<ConfirmationResponse> ConfirmAsync(Credentials credentialsRequest, ConfirmationRequest request) {
            return base.Channel.ConfirmAsync(credentialsRequest, request);
        }
        
        public BasicResponse CheckCredentials(Credentials credentials) {
            return base.Channel.CheckCredentials(credentials);
        }
        
        public System.Threading.Tasks.Task<BasicResponse> CheckCredentialsAsync(Credentials credentials) {
            return base.Channel.CheckCredentialsAsync(credentials);
        }
    }
}
