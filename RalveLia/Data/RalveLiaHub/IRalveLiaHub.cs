using System.ServiceModel;
using System.Threading.Tasks;

namespace RalveLia.Data.RalveLiaHub
{
	[ServiceContract(ConfigurationName = "RalveLiaHub.IRalveLiaHub")]
	public interface IRalveLiaHub
	{
		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/HelloWorld", ReplyAction = "http://tempuri.org/IRalveLiaHub/HelloWorldResponse")]
		string HelloWorld();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/HelloWorld", ReplyAction = "http://tempuri.org/IRalveLiaHub/HelloWorldResponse")]
		Task<string> HelloWorldAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetDateTime", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetDateTimeResponse")]
		System.DateTime GetDateTime();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetDateTime", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetDateTimeResponse")]
		Task<System.DateTime> GetDateTimeAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetDatabaseList", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetDatabaseListResponse")]
		HubResponseDatabaseList GetDatabaseList(HubCredentials creds);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetDatabaseList", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetDatabaseListResponse")]
		Task<HubResponseDatabaseList> GetDatabaseListAsync(HubCredentials creds);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetFarmData", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetFarmDataResponse")]
		HubResponseFarmData GetFarmData(HubCredentials creds);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetFarmData", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetFarmDataResponse")]
		Task<HubResponseFarmData> GetFarmDataAsync(HubCredentials creds);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetAssortmentB", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetAssortmentBResponse")]
		HubResponseGetAssortment GetAssortmentB(HubCredentials creds);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetAssortmentB", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetAssortmentBResponse")]
		Task<HubResponseGetAssortment> GetAssortmentBAsync(HubCredentials creds);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetAssortment", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetAssortmentResponse")]
		HubResponseGetAssortment GetAssortment(HubCredentials creds, System.DateTime lockMoment);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetAssortment", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetAssortmentResponse")]
		Task<HubResponseGetAssortment> GetAssortmentAsync(HubCredentials creds, System.DateTime lockMoment);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetAssortmentConfirm", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetAssortmentConfirmResponse")]
		HubResponse GetAssortmentConfirm(HubCredentials creds, System.DateTime lockMoment);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/GetAssortmentConfirm", ReplyAction = "http://tempuri.org/IRalveLiaHub/GetAssortmentConfirmResponse")]
		Task<HubResponse> GetAssortmentConfirmAsync(HubCredentials creds, System.DateTime lockMoment);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CountAssortment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CountAssortmentResponse")]
		HubResponseCount CountAssortment(HubCredentials creds);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CountAssortment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CountAssortmentResponse")]
		Task<HubResponseCount> CountAssortmentAsync(HubCredentials creds);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/SubmitAssortment", ReplyAction = "http://tempuri.org/IRalveLiaHub/SubmitAssortmentResponse")]
		HubResponseAssortment SubmitAssortment(HubCredentials creds, HubAssortment submissions);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/SubmitAssortment", ReplyAction = "http://tempuri.org/IRalveLiaHub/SubmitAssortmentResponse")]
		Task<HubResponseAssortment> SubmitAssortmentAsync(HubCredentials creds, HubAssortment submissions);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/SubmitScotEidCattle", ReplyAction = "http://tempuri.org/IRalveLiaHub/SubmitScotEidCattleResponse")]
		HubResponseScotEidCattle SubmitScotEidCattle(HubCredentials creds, HubScotEidCattleGroup[] groups);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/SubmitScotEidCattle", ReplyAction = "http://tempuri.org/IRalveLiaHub/SubmitScotEidCattleResponse")]
		Task<HubResponseScotEidCattle> SubmitScotEidCattleAsync(HubCredentials creds, HubScotEidCattleGroup[] groups);

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleSession", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionResponse")]
		HubCattleSession CreateCattleSession();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleSession", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionResponse")]
		Task<HubCattleSession> CreateCattleSessionAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionItem", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionItemResponse")]
		HubCattleSessionItem CreateCattleSessionItem();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionItem", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionItemResponse")]
		Task<HubCattleSessionItem> CreateCattleSessionItemAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleNote", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleNoteResponse")]
		HubCattleNote CreateCattleNote();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleNote", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleNoteResponse")]
		Task<HubCattleNote> CreateCattleNoteAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleSpotTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleSpotTreatmentResponse")]
		HubCattleSpotTreatment CreateCattleSpotTreatment();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleSpotTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleSpotTreatmentResponse")]
		Task<HubCattleSpotTreatment> CreateCattleSpotTreatmentAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleDeath", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleDeathResponse")]
		HubCattleDeath CreateCattleDeath();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleDeath", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleDeathResponse")]
		Task<HubCattleDeath> CreateCattleDeathAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleManagement", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleManagementResponse")]
		HubCattleManagement CreateCattleManagement();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleManagement", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleManagementResponse")]
		Task<HubCattleManagement> CreateCattleManagementAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleMissingTag", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleMissingTagResponse")]
		HubCattleMissingTag CreateCattleMissingTag();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleMissingTag", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleMissingTagResponse")]
		Task<HubCattleMissingTag> CreateCattleMissingTagAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleBirth", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleBirthResponse")]
		HubCattleBirth CreateCattleBirth();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleBirth", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleBirthResponse")]
		Task<HubCattleBirth> CreateCattleBirthAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattlePrescriptTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattlePrescriptTreatmentResponse")]
		HubCattlePrescriptTreatment CreateCattlePrescriptTreatment();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattlePrescriptTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattlePrescriptTreatmentResponse")]
		Task<HubCattlePrescriptTreatment> CreateCattlePrescriptTreatmentAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateSheepSpotTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateSheepSpotTreatmentResponse")]
		HubSheepSpotTreatment CreateSheepSpotTreatment();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateSheepSpotTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateSheepSpotTreatmentResponse")]
		Task<HubSheepSpotTreatment> CreateSheepSpotTreatmentAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateSheepDeath", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateSheepDeathResponse")]
		HubSheepDeath CreateSheepDeath();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateSheepDeath", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateSheepDeathResponse")]
		Task<HubSheepDeath> CreateSheepDeathAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateSheepNote", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateSheepNoteResponse")]
		HubSheepNote CreateSheepNote();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateSheepNote", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateSheepNoteResponse")]
		Task<HubSheepNote> CreateSheepNoteAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateSheepTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateSheepTreatmentResponse")]
		HubSheepTreatment CreateSheepTreatment();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateSheepTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateSheepTreatmentResponse")]
		Task<HubSheepTreatment> CreateSheepTreatmentAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionTreatmentResponse")]
		HubCattleSessionTreatment CreateCattleSessionTreatment();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionTreatmentResponse")]
		Task<HubCattleSessionTreatment> CreateCattleSessionTreatmentAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionMovement", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionMovementResponse")]
		HubCattleSessionMovement CreateCattleSessionMovement();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionMovement", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleSessionMovementResponse")]
		Task<HubCattleSessionMovement> CreateCattleSessionMovementAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleAlertDelete", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleAlertDeleteResponse")]
		HubCattleAlertDelete CreateCattleAlertDelete();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleAlertDelete", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleAlertDeleteResponse")]
		Task<HubCattleAlertDelete> CreateCattleAlertDeleteAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdHolding", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdHoldingResponse")]
		FdHolding CreateFdHolding();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdHolding", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdHoldingResponse")]
		Task<FdHolding> CreateFdHoldingAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdLocation", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdLocationResponse")]
		FdLocation CreateFdLocation();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdLocation", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdLocationResponse")]
		Task<FdLocation> CreateFdLocationAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdPerson", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdPersonResponse")]
		FdPerson CreateFdPerson();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdPerson", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdPersonResponse")]
		Task<FdPerson> CreateFdPersonAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleAnimal", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleAnimalResponse")]
		FdCattleAnimal CreateFdCattleAnimal();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleAnimal", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleAnimalResponse")]
		Task<FdCattleAnimal> CreateFdCattleAnimalAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattlePurchase", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattlePurchaseResponse")]
		FdCattlePurchase CreateFdCattlePurchase();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattlePurchase", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattlePurchaseResponse")]
		Task<FdCattlePurchase> CreateFdCattlePurchaseAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleService", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleServiceResponse")]
		FdCattleService CreateFdCattleService();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleService", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleServiceResponse")]
		Task<FdCattleService> CreateFdCattleServiceAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleTreatmentResponse")]
		FdCattleTreatment CreateFdCattleTreatment();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleTreatment", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleTreatmentResponse")]
		Task<FdCattleTreatment> CreateFdCattleTreatmentAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleFdWeight", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleFdWeightResponse")]
		FdCattleWeight CreateCattleFdWeight();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateCattleFdWeight", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateCattleFdWeightResponse")]
		Task<FdCattleWeight> CreateCattleFdWeightAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleManagementGroup", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleManagementGroupResponse")]
		FdCattleManagementGroup CreateFdCattleManagementGroup();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleManagementGroup", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleManagementGroupResponse")]
		Task<FdCattleManagementGroup> CreateFdCattleManagementGroupAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleManagementPen", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleManagementPenResponse")]
		FdCattleManagementPen CreateFdCattleManagementPen();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleManagementPen", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleManagementPenResponse")]
		Task<FdCattleManagementPen> CreateFdCattleManagementPenAsync();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleAlert", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleAlertResponse")]
		FdCattleAlert CreateFdCattleAlert();

		[OperationContract(Action = "http://tempuri.org/IRalveLiaHub/CreateFdCattleAlert", ReplyAction = "http://tempuri.org/IRalveLiaHub/CreateFdCattleAlertResponse")]
		Task<FdCattleAlert> CreateFdCattleAlertAsync();
	}
}
