namespace RalveLia.Data.LowlineSociety
{
	using System.Xml.Serialization;
	using System.Xml.Schema;
	

	[System.ServiceModel.ServiceContractAttribute(ConfigurationName="LowlineSociety.ILowlineService")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public interface ILowlineService
	{
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILowlineService/IsAlive", ReplyAction="http://tempuri.org/ILowlineService/IsAliveResponse")]
		bool IsAlive();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILowlineService/IsAlive", ReplyAction="http://tempuri.org/ILowlineService/IsAliveResponse")]
		System.Threading.Tasks.Task<bool> IsAliveAsync();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILowlineService/HelloWorld", ReplyAction="http://tempuri.org/ILowlineService/HelloWorldResponse")]
		string HelloWorld();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILowlineService/HelloWorld", ReplyAction="http://tempuri.org/ILowlineService/HelloWorldResponse")]
		System.Threading.Tasks.Task<string> HelloWorldAsync();
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILowlineService/Register", ReplyAction="http://tempuri.org/ILowlineService/RegisterResponse")]
		ValraLin.Data.PedigreePlus.Responses.RegistrationResponse Register(ValraLin.Data.PedigreePlus.Credentials credentials, ValraLin.Data.PedigreePlus.Requests.RegistrationRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILowlineService/Register", ReplyAction="http://tempuri.org/ILowlineService/RegisterResponse")]
		System.Threading.Tasks.Task<ValraLin.Data.PedigreePlus.Responses.RegistrationResponse> RegisterAsync(ValraLin.Data.PedigreePlus.Credentials credentials, ValraLin.Data.PedigreePlus.Requests.RegistrationRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILowlineService/Confirm", ReplyAction="http://tempuri.org/ILowlineService/ConfirmResponse")]
		ValraLin.Data.PedigreePlus.Responses.ConfirmationResponse Confirm(ValraLin.Data.PedigreePlus.Credentials credentials, ValraLin.Data.PedigreePlus.Requests.ConfirmationRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILowlineService/Confirm", ReplyAction="http://tempuri.org/ILowlineService/ConfirmResponse")]
		System.Threading.Tasks.Task<ValraLin.Data.PedigreePlus.Responses.ConfirmationResponse> ConfirmAsync(ValraLin.Data.PedigreePlus.Credentials credentials, ValraLin.Data.PedigreePlus.Requests.ConfirmationRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILowlineService/CheckCredentials", ReplyAction="http://tempuri.org/ILowlineService/CheckCredentialsResponse")]
		ValraLin.Data.PedigreePlus.Responses.BasicResponse CheckCredentials(ValraLin.Data.PedigreePlus.Credentials credentials);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILowlineService/CheckCredentials", ReplyAction="http://tempuri.org/ILowlineService/CheckCredentialsResponse")]
		System.Threading.Tasks.Task<ValraLin.Data.PedigreePlus.Responses.BasicResponse> CheckCredentialsAsync(ValraLin.Data.PedigreePlus.Credentials credentials);
	}
}
