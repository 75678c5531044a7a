using System.Threading.Tasks;
using System.CodeDom.Compiler;
using System.ServiceModel;
using ValraLin.Data.PedigreePlus;
using ValraLin.Data.PedigreePlus.Responses;
using ValraLin.Data.PedigreePlus.Requests;

namespace RalveLia.Data.BeldaVel
{
	[ServiceContract(ConfigurationName = "BeldaVel.IBlondesService")]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public interface IBlondesService
	{
		[OperationContract(Action = "http://tempuri.org/IBlondesService/IsAlive", ReplyAction = "http://tempuri.org/IBlondesService/IsAliveResponse")]
		bool IsAlive();

		[OperationContract(Action = "http://tempuri.org/IBlondesService/IsAlive", ReplyAction = "http://tempuri.org/IBlondesService/IsAliveResponse")]
		Task<bool> IsAliveAsync();

		[OperationContract(Action = "http://tempuri.org/IBlondesService/HelloWorld", ReplyAction = "http://tempuri.org/IBlondesService/HelloWorldResponse")]
		string HelloWorld();

		[OperationContract(Action = "http://tempuri.org/IBlondesService/HelloWorld", ReplyAction = "http://tempuri.org/IBlondesService/HelloWorldResponse")]
		Task<string> HelloWorldAsync();

		[OperationContract(Action = "http://tempuri.org/IBlondesService/Register", ReplyAction = "http://tempuri.org/IBlondesService/RegisterResponse")]
		RegistrationResponse Register(Credentials credentials, RegistrationRequest request);

		[OperationContract(Action = "http://tempuri.org/IBlondesService/Register", ReplyAction = "http://tempuri.org/IBlondesService/RegisterResponse")]
		Task<RegistrationResponse> RegisterAsync(Credentials credentials, RegistrationRequest request);

		[OperationContract(Action = "http://tempuri.org/IBlondesService/Confirm", ReplyAction = "http://tempuri.org/IBlondesService/ConfirmResponse")]
		ConfirmationResponse Confirm(Credentials credentials, ConfirmationRequest request);

		[OperationContract(Action = "http://tempuri.org/IBlondesService/Confirm", ReplyAction = "http://tempuri.org/IBlondesService/ConfirmResponse")]
		Task<ConfirmationResponse> ConfirmAsync(Credentials credentials, ConfirmationRequest request);

		[OperationContract(Action = "http://tempuri.org/IBlondesService/CheckCredentials", ReplyAction = "http://tempuri.org/IBlondesService/CheckCredentialsResponse")]
		BasicResponse CheckCredentials(Credentials credentials);

		[OperationContract(Action = "http://tempuri.org/IBlondesService/CheckCredentials", ReplyAction = "http://tempuri.org/IBlondesService/CheckCredentialsResponse")]
		Task<BasicResponse> CheckCredentialsAsync(Credentials credentials);
	}
}
