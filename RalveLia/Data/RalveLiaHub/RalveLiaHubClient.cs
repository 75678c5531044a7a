using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;

namespace RalveLia.Data.RalveLiaHub
{
	[DebuggerStepThrough]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class RalveLiaHubClient : ClientBase<IRalveLiaHub>, IRalveLiaHub
	{
		public RalveLiaHubClient() { }

		public RalveLiaHubClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

		public RalveLiaHubClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

		public RalveLiaHubClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

		public RalveLiaHubClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

		[DebuggerStepThrough]
		public string HelloWorld() {
			return base.Channel.HelloWorld();
		}

		[DebuggerStepThrough]
		public Task<string> HelloWorldAsync() {
			return base.Channel.HelloWorldAsync();
		}

		[DebuggerStepThrough]
		public System.DateTime GetDateTime() {
			return base.Channel.GetDateTime();
		}

		[DebuggerStepThrough]
		public Task<System.DateTime> GetDateTimeAsync() {
			return base.Channel.GetDateTimeAsync();
		}

		[DebuggerStepThrough]
		public HubResponseDatabaseList GetDatabaseList(HubCredentials creds) {
			return base.Channel.GetDatabaseList(creds);
		}

		[DebuggerStepThrough]
		public Task<HubResponseDatabaseList> GetDatabaseListAsync(HubCredentials creds) {
			return base.Channel.GetDatabaseListAsync(creds);
		}

		[DebuggerStepThrough]
		public HubResponseFarmData GetFarmData(HubCredentials creds) {
			return base.Channel.GetFarmData(creds);
		}

		[DebuggerStepThrough]
		public Task<HubResponseFarmData> GetFarmDataAsync(HubCredentials creds) {
			return base.Channel.GetFarmDataAsync(creds);
		}

		[DebuggerStepThrough]
		public HubResponseGetAssortment GetAssortmentB(HubCredentials creds) {
			return base.Channel.GetAssortmentB(creds);
		}

		[DebuggerStepThrough]
		public Task<HubResponseGetAssortment> GetAssortmentBAsync(HubCredentials creds) {
			return base.Channel.GetAssortmentBAsync(creds);
		}

		[DebuggerStepThrough]
		public HubResponseGetAssortment GetAssortment(HubCredentials creds, System.DateTime lockMoment) {
			return base.Channel.GetAssortment(creds, lockMoment);
		}

		[DebuggerStepThrough]
		public Task<HubResponseGetAssortment> GetAssortmentAsync(HubCredentials creds, System.DateTime lockMoment) {
			return base.Channel.GetAssortmentAsync(creds, lockMoment);
		}

		[DebuggerStepThrough]
		public HubResponse GetAssortmentConfirm(HubCredentials creds, System.DateTime lockMoment) {
			return base.Channel.GetAssortmentConfirm(creds, lockMoment);
		}

		[DebuggerStepThrough]
		public Task<HubResponse> GetAssortmentConfirmAsync(HubCredentials creds, System.DateTime lockMoment) {
			return base.Channel.GetAssortmentConfirmAsync(creds, lockMoment);
		}

		[DebuggerStepThrough]
		public HubResponseCount CountAssortment(HubCredentials creds) {
			return base.Channel.CountAssortment(creds);
		}

		[DebuggerStepThrough]
		public Task<HubResponseCount> CountAssortmentAsync(HubCredentials creds) {
			return base.Channel.CountAssortmentAsync(creds);
		}

		[DebuggerStepThrough]
		public HubResponseAssortment SubmitAssortment(HubCredentials creds, HubAssortment submissions) {
			return base.Channel.SubmitAssortment(creds, submissions);
		}

		[DebuggerStepThrough]
		public Task<HubResponseAssortment> SubmitAssortmentAsync(HubCredentials creds, HubAssortment submissions) {
			return base.Channel.SubmitAssortmentAsync(creds, submissions);
		}

		[DebuggerStepThrough]
		public HubResponseScotEidCattle SubmitScotEidCattle(HubCredentials creds, HubScotEidCattleGroup[] groups) {
			return base.Channel.SubmitScotEidCattle(creds, groups);
		}

		[DebuggerStepThrough]
		public Task<HubResponseScotEidCattle> SubmitScotEidCattleAsync(HubCredentials creds, HubScotEidCattleGroup[] groups) {
			return base.Channel.SubmitScotEidCattleAsync(creds, groups);
		}

		[DebuggerStepThrough]
		public HubCattleSession CreateCattleSession() {
			return base.Channel.CreateCattleSession();
		}

		[DebuggerStepThrough]
		public Task<HubCattleSession> CreateCattleSessionAsync() {
			return base.Channel.CreateCattleSessionAsync();
		}

		[DebuggerStepThrough]
		public HubCattleSessionItem CreateCattleSessionItem() {
			return base.Channel.CreateCattleSessionItem();
		}

		[DebuggerStepThrough]
		public Task<HubCattleSessionItem> CreateCattleSessionItemAsync() {
			return base.Channel.CreateCattleSessionItemAsync();
		}

		[DebuggerStepThrough]
		public HubCattleNote CreateCattleNote() {
			return base.Channel.CreateCattleNote();
		}

		[DebuggerStepThrough]
		public Task<HubCattleNote> CreateCattleNoteAsync() {
			return base.Channel.CreateCattleNoteAsync();
		}

		[DebuggerStepThrough]
		public HubCattleSpotTreatment CreateCattleSpotTreatment() {
			return base.Channel.CreateCattleSpotTreatment();
		}

		[DebuggerStepThrough]
		public Task<HubCattleSpotTreatment> CreateCattleSpotTreatmentAsync() {
			return base.Channel.CreateCattleSpotTreatmentAsync();
		}

		[DebuggerStepThrough]
		public HubCattleDeath CreateCattleDeath() {
			return base.Channel.CreateCattleDeath();
		}

		[DebuggerStepThrough]
		public Task<HubCattleDeath> CreateCattleDeathAsync() {
			return base.Channel.CreateCattleDeathAsync();
		}

		[DebuggerStepThrough]
		public HubCattleManagement CreateCattleManagement() {
			return base.Channel.CreateCattleManagement();
		}

		[DebuggerStepThrough]
		public Task<HubCattleManagement> CreateCattleManagementAsync() {
			return base.Channel.CreateCattleManagementAsync();
		}

		[DebuggerStepThrough]
		public HubCattleMissingTag CreateCattleMissingTag() {
			return base.Channel.CreateCattleMissingTag();
		}

		[DebuggerStepThrough]
		public Task<HubCattleMissingTag> CreateCattleMissingTagAsync() {
			return base.Channel.CreateCattleMissingTagAsync();
		}

		[DebuggerStepThrough]
		public HubCattleBirth CreateCattleBirth() {
			return base.Channel.CreateCattleBirth();
		}

		[DebuggerStepThrough]
		public Task<HubCattleBirth> CreateCattleBirthAsync() {
			return base.Channel.CreateCattleBirthAsync();
		}

		[DebuggerStepThrough]
		public HubCattlePrescriptTreatment CreateCattlePrescriptTreatment() {
			return base.Channel.CreateCattlePrescriptTreatment();
		}

		[DebuggerStepThrough]
		public Task<HubCattlePrescriptTreatment> CreateCattlePrescriptTreatmentAsync() {
			return base.Channel.CreateCattlePrescriptTreatmentAsync();
		}

		[DebuggerStepThrough]
		public HubSheepSpotTreatment CreateSheepSpotTreatment() {
			return base.Channel.CreateSheepSpotTreatment();
		}

		[DebuggerStepThrough]
		public Task<HubSheepSpotTreatment> CreateSheepSpotTreatmentAsync() {
			return base.Channel.CreateSheepSpotTreatmentAsync();
		}

		[DebuggerStepThrough]
		public HubSheepDeath CreateSheepDeath() {
			return base.Channel.CreateSheepDeath();
		}

		[DebuggerStepThrough]
		public Task<HubSheepDeath> CreateSheepDeathAsync() {
			return base.Channel.CreateSheepDeathAsync();
		}

		[DebuggerStepThrough]
		public HubSheepNote CreateSheepNote() {
			return base.Channel.CreateSheepNote();
		}

		[DebuggerStepThrough]
		public Task<HubSheepNote> CreateSheepNoteAsync() {
			return base.Channel.CreateSheepNoteAsync();
		}

		[DebuggerStepThrough]
		public HubSheepTreatment CreateSheepTreatment() {
			return base.Channel.CreateSheepTreatment();
		}

		[DebuggerStepThrough]
		public Task<HubSheepTreatment> CreateSheepTreatmentAsync() {
			return base.Channel.CreateSheepTreatmentAsync();
		}

		[DebuggerStepThrough]
		public HubCattleSessionTreatment CreateCattleSessionTreatment() {
			return base.Channel.CreateCattleSessionTreatment();
		}

		[DebuggerStepThrough]
		public Task<HubCattleSessionTreatment> CreateCattleSessionTreatmentAsync() {
			return base.Channel.CreateCattleSessionTreatmentAsync();
		}

		[DebuggerStepThrough]
		public HubCattleSessionMovement CreateCattleSessionMovement() {
			return base.Channel.CreateCattleSessionMovement();
		}

		[DebuggerStepThrough]
		public Task<HubCattleSessionMovement> CreateCattleSessionMovementAsync() {
			return base.Channel.CreateCattleSessionMovementAsync();
		}

		[DebuggerStepThrough]
		public HubCattleAlertDelete CreateCattleAlertDelete() {
			return base.Channel.CreateCattleAlertDelete();
		}

		[DebuggerStepThrough]
		public Task<HubCattleAlertDelete> CreateCattleAlertDeleteAsync() {
			return base.Channel.CreateCattleAlertDeleteAsync();
		}
		[DebuggerStepThrough]
		public FdHolding CreateFdHolding()
		{
			return base.Channel.CreateFdHolding();
		}


		[DebuggerStepThrough]
		public Task<FdHolding> CreateFdHoldingAsync()
		{
			return base.Channel.CreateFdHoldingAsync();
		}

		[DebuggerStepThrough]
		public FdLocation CreateFdLocation()
		{
			return base.Channel.CreateFdLocation();
		}


		[DebuggerStepThrough]
		public Task<FdLocation> CreateFdLocationAsync()
		{
			return base.Channel.CreateFdLocationAsync();
		}

		[DebuggerStepThrough]
		public FdPerson CreateFdPerson()
		{
			return base.Channel.CreateFdPerson();
		}


		[DebuggerStepThrough]
		public Task<FdPerson> CreateFdPersonAsync()
		{
			return base.Channel.CreateFdPersonAsync();
		}

		[DebuggerStepThrough]
		public FdCattleAnimal CreateFdCattleAnimal()
		{
			return base.Channel.CreateFdCattleAnimal();
		}


		[DebuggerStepThrough]
		public Task<FdCattleAnimal> CreateFdCattleAnimalAsync()
		{
			return base.Channel.CreateFdCattleAnimalAsync();
		}

		[DebuggerStepThrough]
		public FdCattlePurchase CreateFdCattlePurchase()
		{
			return base.Channel.CreateFdCattlePurchase();
		}


		[DebuggerStepThrough]
		public Task<FdCattlePurchase> CreateFdCattlePurchaseAsync()
		{
			return base.Channel.CreateFdCattlePurchaseAsync();
		}

		[DebuggerStepThrough]
		public FdCattleService CreateFdCattleService()
		{
			return base.Channel.CreateFdCattleService();
		}


		[DebuggerStepThrough]
		public Task<FdCattleService> CreateFdCattleServiceAsync()
		{
			return base.Channel.CreateFdCattleServiceAsync();
		}

		[DebuggerStepThrough]
		public FdCattleTreatment CreateFdCattleTreatment()
		{
			return base.Channel.CreateFdCattleTreatment();
		}


		[DebuggerStepThrough]
		public Task<FdCattleTreatment> CreateFdCattleTreatmentAsync()
		{
			return base.Channel.CreateFdCattleTreatmentAsync();
		}

		[DebuggerStepThrough]
		public FdCattleWeight CreateCattleFdWeight()
		{
			return base.Channel.CreateCattleFdWeight();
		}


		[DebuggerStepThrough]
		public Task<FdCattleWeight> CreateCattleFdWeightAsync()
		{
			return base.Channel.CreateCattleFdWeightAsync();
		}

		[DebuggerStepThrough]
		public FdCattleManagementGroup CreateFdCattleManagementGroup()
		{
			return base.Channel.CreateFdCattleManagementGroup();
		}


		[DebuggerStepThrough]
		public Task<FdCattleManagementGroup> CreateFdCattleManagementGroupAsync()
		{
			return base.Channel.CreateFdCattleManagementGroupAsync();
		}

		[DebuggerStepThrough]
		public FdCattleManagementPen CreateFdCattleManagementPen()
		{
			return base.Channel.CreateFdCattleManagementPen();
		}


		[DebuggerStepThrough]
		public Task<FdCattleManagementPen> CreateFdCattleManagementPenAsync()
		{
			return base.Channel.CreateFdCattleManagementPenAsync();
		}

		[DebuggerStepThrough]
		public FdCattleAlert CreateFdCattleAlert()
		{
			return base.Channel.CreateFdCattleAlert();
		}


		[DebuggerStepThrough]
		public Task<FdCattleAlert> CreateFdCattleAlertAsync()
		{
			return base.Channel.CreateFdCattleAlertAsync();
		}
	}
}
