namespace RalveLia.Data.HighlandSociety
{
	using System.Xml.Serialization;
	using System.Xml.Schema;
	

	[System.ServiceModel.ServiceContractAttribute(ConfigurationName="HighlandSociety.IHighlandNet")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public interface IHighlandNet
	{
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHighlandNet/IsAlive", ReplyAction="http://tempuri.org/IHighlandNet/IsAliveResponse")]
		bool IsAlive();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHighlandNet/IsAlive", ReplyAction="http://tempuri.org/IHighlandNet/IsAliveResponse")]
		System.Threading.Tasks.Task<bool> IsAliveAsync();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHighlandNet/HelloWorld", ReplyAction="http://tempuri.org/IHighlandNet/HelloWorldResponse")]
		string HelloWorld();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHighlandNet/HelloWorld", ReplyAction="http://tempuri.org/IHighlandNet/HelloWorldResponse")]
		System.Threading.Tasks.Task<string> HelloWorldAsync();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHighlandNet/Register", ReplyAction="http://tempuri.org/IHighlandNet/RegisterResponse")]
		ValraLin.Data.PedigreePlus.Responses.RegistrationResponse Register(ValraLin.Data.PedigreePlus.Credentials credentials, ValraLin.Data.PedigreePlus.Requests.RegistrationRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHighlandNet/Register", ReplyAction="http://tempuri.org/IHighlandNet/RegisterResponse")]
		System.Threading.Tasks.Task<ValraLin.Data.PedigreePlus.Responses.RegistrationResponse> RegisterAsync(ValraLin.Data.PedigreePlus.Credentials credentials, ValraLin.Data.PedigreePlus.Requests.RegistrationRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHighlandNet/Confirm", ReplyAction="http://tempuri.org/IHighlandNet/ConfirmResponse")]
		ValraLin.Data.PedigreePlus.Responses.ConfirmationResponse Confirm(ValraLin.Data.PedigreePlus.Credentials credentialsRequest, ValraLin.Data.PedigreePlus.Requests.ConfirmationRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHighlandNet/Confirm", ReplyAction="http://tempuri.org/IHighlandNet/ConfirmResponse")]
		System.Threading.Tasks.Task<ValraLin.Data.PedigreePlus.Responses.ConfirmationResponse> ConfirmAsync(ValraLin.Data.PedigreePlus.Credentials credentialsRequest, ValraLin.Data.PedigreePlus.Requests.ConfirmationRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHighlandNet/CheckCredentials", ReplyAction="http://tempuri.org/IHighlandNet/CheckCredentialsResponse")]
		ValraLin.Data.PedigreePlus.Responses.BasicResponse CheckCredentials(ValraLin.Data.PedigreePlus.Credentials credentials);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHighlandNet/CheckCredentials", ReplyAction="http://tempuri.org/IHighlandNet/CheckCredentialsResponse")]
		System.Threading.Tasks.Task<ValraLin.Data.PedigreePlus.Responses.BasicResponse> CheckCredentialsAsync(ValraLin.Data.PedigreePlus.Credentials credentials);
	}
}
