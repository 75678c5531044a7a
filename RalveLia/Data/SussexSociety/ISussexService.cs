namespace RalveLia.Data.SussexSociety
{
    using System.ServiceModel;
    using System.Threading.Tasks;
    using ValraLin.Data.PedigreePlus;
    using ValraLin.Data.PedigreePlus.Requests;
    using ValraLin.Data.PedigreePlus.Responses;


    /// <summary>
    /// Service interface exposing all available Sussex Cattle pedigree registration services
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "SussexSociety.ISussexService")]
    public interface ISussexService
    {
        /// <summary>
        /// Is alive test
        /// </summary>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/ISussexService/IsAlive", ReplyAction = "http://tempuri.org/ISussexService/IsAliveResponse")]
        bool IsAlive();

        /// <summary>
        /// Is alive test (asynchronous)
        /// </summary>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/ISussexService/IsAlive", ReplyAction = "http://tempuri.org/ISussexService/IsAliveResponse")]
        Task<bool> IsAliveAsync();

        /// <summary>
        /// Hello World test
        /// </summary>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/ISussexService/HelloWorld", ReplyAction = "http://tempuri.org/ISussexService/HelloWorldResponse")]
        string HelloWorld();

        /// <summary>
        /// Hello World test (asynchronous)
        /// </summary>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/ISussexService/HelloWorld", ReplyAction = "http://tempuri.org/ISussexService/HelloWorldResponse")]
        Task<string> HelloWorldAsync();

        /// <summary>
        /// Register a new animal's birth notification
        /// </summary>
        /// <param name="credentials">Credentials for determining which user is registering a birth, and verifying secure access</param>
        /// <param name="request">The request containing details about the birth notification(the animal being registered)</param>
        /// <returns>An object describing the result of the registration attempt by the user</returns>
        [OperationContract(Action = "http://tempuri.org/ISussexService/Register", ReplyAction = "http://tempuri.org/ISussexService/RegisterResponse")]
        RegistrationResponse Register(Credentials credentials, RegistrationRequest request);

        /// <summary>
        /// Register a new animal's birth notification (asynchronous)
        /// </summary>
        /// <param name="credentials">Credentials for determining which user is registering a birth, and verifying secure access</param>
        /// <param name="request">The request containing details about the birth notification(the animal being registered)</param>
        /// <returns>A task yielding the result of the registration attempt by the user</returns>
        [OperationContract(Action = "http://tempuri.org/ISussexService/Register", ReplyAction = "http://tempuri.org/ISussexService/RegisterResponse")]
        Task<RegistrationResponse> RegisterAsync(Credentials credentials, RegistrationRequest request);

        /// <summary>
        /// Register a death notification
        /// </summary>
        /// <param name="credentials">Credentials object for secure access, and to determine the user making the transaction </param>
        /// <param name="request">Details of the animal being reported as deceased</param>
        /// <returns>An object describing the result of the death report by the user</returns>
        [OperationContract(Action = "http://tempuri.org/ISussexService/Confirm", ReplyAction = "http://tempuri.org/ISussexService/ConfirmResponse")]
        ConfirmationResponse Confirm(Credentials credentials, ConfirmationRequest request);

        /// <summary>
        /// Register a death notification (asynchronous)
        /// </summary>
        /// <param name="credentials">Credentials object for secure access, and to determine the user making the transaction </param>
        /// <param name="request">Details of the animal being reported as deceased</param>
        /// <returns>A task yielding the result of the death report by the user</returns>
        [OperationContract(Action = "http://tempuri.org/ISussexService/Confirm", ReplyAction = "http://tempuri.org/ISussexService/ConfirmResponse")]
        Task<ConfirmationResponse> ConfirmAsync(Credentials credentials, ConfirmationRequest request);

        /// <summary>
        /// Check the username and password for validity within the access list
        /// </summary>
        /// <param name="credentials"></param>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/ISussexService/CheckCredentials", ReplyAction = "http://tempuri.org/ISussexService/CheckCredentialsResponse")]
        BasicResponse CheckCredentials(Credentials credentials);

        /// <summary>
        /// Check the username and password for validity within the access list (asynchronous)
        /// </summary>
        /// <param name="credentials"></param>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/ISussexService/CheckCredentials", ReplyAction = "http://tempuri.org/ISussexService/CheckCredentialsResponse")]
        Task<BasicResponse> CheckCredentialsAsync(Credentials credentials);
    }
}
