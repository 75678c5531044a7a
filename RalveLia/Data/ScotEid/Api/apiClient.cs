namespace RalveLia.Data.ScotEid.Api {
    using System.Xml.Serialization;
    using System.ServiceModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class apiClient : System.ServiceModel.ClientBase<api>, api {
        public apiClient() {
        }
        
        public apiClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public apiClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public apiClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public apiClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateBESCalvingResponse RalveLia.Data.ScotEid.Api.api.CreateBESCalving(CreateBESCalvingRequest request) {
            return base.Channel.CreateBESCalving(request);
        }
        
        public CreateBESCalvingResponse_Structure CreateBESCalving(CreateBESCalvingRequest_Structure CreateBESCalvingRequest1) {
            CreateBESCalvingRequest inValue = new CreateBESCalvingRequest();
            inValue.CreateBESCalvingRequest1 = CreateBESCalvingRequest1;
            CreateBESCalvingResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).CreateBESCalving(inValue);
            return retVal.CreateBESCalvingResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteBESCalvingResponse RalveLia.Data.ScotEid.Api.api.DeleteBESCalving(DeleteBESCalvingRequest request) {
            return base.Channel.DeleteBESCalving(request);
        }
        
        public DeleteBESCalvingResponse_Structure DeleteBESCalving(DeleteBESCalvingRequest_Structure DeleteBESCalvingRequest1) {
            DeleteBESCalvingRequest inValue = new DeleteBESCalvingRequest();
            inValue.DeleteBESCalvingRequest1 = DeleteBESCalvingRequest1;
            DeleteBESCalvingResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).DeleteBESCalving(inValue);
            return retVal.DeleteBESCalvingResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBESCalvingsResponse RalveLia.Data.ScotEid.Api.api.GetBESCalvings(GetBESCalvingsRequest request) {
            return base.Channel.GetBESCalvings(request);
        }
        
        public GetBESCalvingsResponse_Structure GetBESCalvings(GetBESCalvingsRequest_Structure GetBESCalvingsRequest1) {
            GetBESCalvingsRequest inValue = new GetBESCalvingsRequest();
            inValue.GetBESCalvingsRequest1 = GetBESCalvingsRequest1;
            GetBESCalvingsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetBESCalvings(inValue);
            return retVal.GetBESCalvingsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateBESWeightResponse RalveLia.Data.ScotEid.Api.api.CreateBESWeight(CreateBESWeightRequest request) {
            return base.Channel.CreateBESWeight(request);
        }
        
        public CreateBESWeightResponse_Structure CreateBESWeight(CreateBESWeightRequest_Structure CreateBESWeightRequest1) {
            CreateBESWeightRequest inValue = new CreateBESWeightRequest();
            inValue.CreateBESWeightRequest1 = CreateBESWeightRequest1;
            CreateBESWeightResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).CreateBESWeight(inValue);
            return retVal.CreateBESWeightResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteBESWeightResponse RalveLia.Data.ScotEid.Api.api.DeleteBESWeight(DeleteBESWeightRequest request) {
            return base.Channel.DeleteBESWeight(request);
        }
        
        public DeleteBESWeightResponse_Structure DeleteBESWeight(DeleteBESWeightRequest_Structure DeleteBESWeightRequest1) {
            DeleteBESWeightRequest inValue = new DeleteBESWeightRequest();
            inValue.DeleteBESWeightRequest1 = DeleteBESWeightRequest1;
            DeleteBESWeightResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).DeleteBESWeight(inValue);
            return retVal.DeleteBESWeightResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBESWeightsResponse RalveLia.Data.ScotEid.Api.api.GetBESWeights(GetBESWeightsRequest request) {
            return base.Channel.GetBESWeights(request);
        }
        
        public GetBESWeightsResponse_Structure GetBESWeights(GetBESWeightsRequest_Structure GetBESWeightsRequest1) {
            GetBESWeightsRequest inValue = new GetBESWeightsRequest();
            inValue.GetBESWeightsRequest1 = GetBESWeightsRequest1;
            GetBESWeightsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetBESWeights(inValue);
            return retVal.GetBESWeightsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateBESDisposalResponse RalveLia.Data.ScotEid.Api.api.CreateBESDisposal(CreateBESDisposalRequest request) {
            return base.Channel.CreateBESDisposal(request);
        }
        
        public CreateBESDisposalResponse_Structure CreateBESDisposal(CreateBESDisposalRequest_Structure CreateBESDisposalRequest1) {
            CreateBESDisposalRequest inValue = new CreateBESDisposalRequest();
            inValue.CreateBESDisposalRequest1 = CreateBESDisposalRequest1;
            CreateBESDisposalResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).CreateBESDisposal(inValue);
            return retVal.CreateBESDisposalResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteBESDisposalResponse RalveLia.Data.ScotEid.Api.api.DeleteBESDisposal(DeleteBESDisposalRequest request) {
            return base.Channel.DeleteBESDisposal(request);
        }
        
        public DeleteBESDisposalResponse_Structure DeleteBESDisposal(DeleteBESDisposalRequest_Structure DeleteBESDisposalRequest1) {
            DeleteBESDisposalRequest inValue = new DeleteBESDisposalRequest();
            inValue.DeleteBESDisposalRequest1 = DeleteBESDisposalRequest1;
            DeleteBESDisposalResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).DeleteBESDisposal(inValue);
            return retVal.DeleteBESDisposalResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBESDisposalsResponse RalveLia.Data.ScotEid.Api.api.GetBESDisposals(GetBESDisposalsRequest request) {
            return base.Channel.GetBESDisposals(request);
        }
        
        public GetBESDisposalsResponse_Structure GetBESDisposals(GetBESDisposalsRequest_Structure GetBESDisposalsRequest1) {
            GetBESDisposalsRequest inValue = new GetBESDisposalsRequest();
            inValue.GetBESDisposalsRequest1 = GetBESDisposalsRequest1;
            GetBESDisposalsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetBESDisposals(inValue);
            return retVal.GetBESDisposalsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMAllocateCattleResponse RalveLia.Data.ScotEid.Api.api.SMAllocateCattle(SMAllocateCattleRequest request) {
            return base.Channel.SMAllocateCattle(request);
        }
        
        public SMAllocateCattleResponse_Structure SMAllocateCattle(SMAllocateCattleRequest_Structure SMAllocateCattleRequest1) {
            SMAllocateCattleRequest inValue = new SMAllocateCattleRequest();
            inValue.SMAllocateCattleRequest1 = SMAllocateCattleRequest1;
            SMAllocateCattleResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMAllocateCattle(inValue);
            return retVal.SMAllocateCattleResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMGetCattleOnHoldingResponse RalveLia.Data.ScotEid.Api.api.SMGetCattleOnHolding(SMGetCattleOnHoldingRequest request) {
            return base.Channel.SMGetCattleOnHolding(request);
        }
        
        public SMGetCattleOnHoldingResponse_Structure SMGetCattleOnHolding(SMGetCattleOnHoldingRequest_Structure SMGetCattleOnHoldingRequest1) {
            SMGetCattleOnHoldingRequest inValue = new SMGetCattleOnHoldingRequest();
            inValue.SMGetCattleOnHoldingRequest1 = SMGetCattleOnHoldingRequest1;
            SMGetCattleOnHoldingResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMGetCattleOnHolding(inValue);
            return retVal.SMGetCattleOnHoldingResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMGetCattleOnHoldingsResponse RalveLia.Data.ScotEid.Api.api.SMGetCattleOnHoldings(SMGetCattleOnHoldingsRequest request) {
            return base.Channel.SMGetCattleOnHoldings(request);
        }
        
        public SMGetCattleOnHoldingsResponse_Structure SMGetCattleOnHoldings(SMGetCattleOnHoldingsRequest_Structure SMGetCattleOnHoldingsRequest1) {
            SMGetCattleOnHoldingsRequest inValue = new SMGetCattleOnHoldingsRequest();
            inValue.SMGetCattleOnHoldingsRequest1 = SMGetCattleOnHoldingsRequest1;
            SMGetCattleOnHoldingsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMGetCattleOnHoldings(inValue);
            return retVal.SMGetCattleOnHoldingsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMGetCattleHoldingsResponse RalveLia.Data.ScotEid.Api.api.SMGetCattleHoldings(SMGetCattleHoldingsRequest request) {
            return base.Channel.SMGetCattleHoldings(request);
        }
        
        public SMGetCattleHoldingsResponse_Structure SMGetCattleHoldings(SMGetCattleHoldingsRequest_Structure SMGetCattleHoldingsRequest1) {
            SMGetCattleHoldingsRequest inValue = new SMGetCattleHoldingsRequest();
            inValue.SMGetCattleHoldingsRequest1 = SMGetCattleHoldingsRequest1;
            SMGetCattleHoldingsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMGetCattleHoldings(inValue);
            return retVal.SMGetCattleHoldingsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMCancelCattleMovementResponse RalveLia.Data.ScotEid.Api.api.SMCancelCattleMovement(SMCancelCattleMovementRequest request) {
            return base.Channel.SMCancelCattleMovement(request);
        }
        
        public SMCancelCattleMovementResponse_Structure SMCancelCattleMovement(SMCancelCattleMovementRequest_Structure SMCancelCattleMovementRequest1) {
            SMCancelCattleMovementRequest inValue = new SMCancelCattleMovementRequest();
            inValue.SMCancelCattleMovementRequest1 = SMCancelCattleMovementRequest1;
            SMCancelCattleMovementResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMCancelCattleMovement(inValue);
            return retVal.SMCancelCattleMovementResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMCreateCattleMovementsResponse RalveLia.Data.ScotEid.Api.api.SMCreateCattleMovements(SMCreateCattleMovementsRequest request) {
            return base.Channel.SMCreateCattleMovements(request);
        }
        
        public SMCreateCattleMovementsResponse_Structure SMCreateCattleMovements(SMCreateCattleMovementsRequest_Structure SMCreateCattleMovementsRequest1) {
            SMCreateCattleMovementsRequest inValue = new SMCreateCattleMovementsRequest();
            inValue.SMCreateCattleMovementsRequest1 = SMCreateCattleMovementsRequest1;
            SMCreateCattleMovementsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMCreateCattleMovements(inValue);
            return retVal.SMCreateCattleMovementsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMRPIDGetKeeperResponse RalveLia.Data.ScotEid.Api.api.SMRPIDGetKeeper(SMRPIDGetKeeperRequest request) {
            return base.Channel.SMRPIDGetKeeper(request);
        }
        
        public SMRPIDGetKeeperResponse_Structure SMRPIDGetKeeper(SMRPIDGetKeeperRequest_Structure SMRPIDGetKeeperRequest1) {
            SMRPIDGetKeeperRequest inValue = new SMRPIDGetKeeperRequest();
            inValue.SMRPIDGetKeeperRequest1 = SMRPIDGetKeeperRequest1;
            SMRPIDGetKeeperResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMRPIDGetKeeper(inValue);
            return retVal.SMRPIDGetKeeperResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMRPIDGetCattleOnHoldingResponse RalveLia.Data.ScotEid.Api.api.SMRPIDGetCattleOnHolding(SMRPIDGetCattleOnHoldingRequest request) {
            return base.Channel.SMRPIDGetCattleOnHolding(request);
        }
        
        public SMRPIDGetCattleOnHoldingResponse_Structure SMRPIDGetCattleOnHolding(SMRPIDGetCattleOnHoldingRequest_Structure SMRPIDGetCattleOnHoldingRequest1) {
            SMRPIDGetCattleOnHoldingRequest inValue = new SMRPIDGetCattleOnHoldingRequest();
            inValue.SMRPIDGetCattleOnHoldingRequest1 = SMRPIDGetCattleOnHoldingRequest1;
            SMRPIDGetCattleOnHoldingResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMRPIDGetCattleOnHolding(inValue);
            return retVal.SMRPIDGetCattleOnHoldingResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMRPIDGetCattleMovementsResponse RalveLia.Data.ScotEid.Api.api.SMRPIDGetCattleMovements(SMRPIDGetCattleMovementsRequest request) {
            return base.Channel.SMRPIDGetCattleMovements(request);
        }
        
        public SMRPIDGetCattleMovementsResponse_Structure SMRPIDGetCattleMovements(SMRPIDGetCattleMovementsRequest_Structure SMRPIDGetCattleMovementsRequest1) {
            SMRPIDGetCattleMovementsRequest inValue = new SMRPIDGetCattleMovementsRequest();
            inValue.SMRPIDGetCattleMovementsRequest1 = SMRPIDGetCattleMovementsRequest1;
            SMRPIDGetCattleMovementsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMRPIDGetCattleMovements(inValue);
            return retVal.SMRPIDGetCattleMovementsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMRPIDGetCattleTagsResponse RalveLia.Data.ScotEid.Api.api.SMRPIDGetCattleTags(SMRPIDGetCattleTagsRequest request) {
            return base.Channel.SMRPIDGetCattleTags(request);
        }
        
        public SMRPIDGetCattleTagsResponse_Structure SMRPIDGetCattleTags(SMRPIDGetCattleTagsRequest_Structure SMRPIDGetCattleTagsRequest1) {
            SMRPIDGetCattleTagsRequest inValue = new SMRPIDGetCattleTagsRequest();
            inValue.SMRPIDGetCattleTagsRequest1 = SMRPIDGetCattleTagsRequest1;
            SMRPIDGetCattleTagsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMRPIDGetCattleTags(inValue);
            return retVal.SMRPIDGetCattleTagsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RPIDGetConsolidatedMovementsResponse RalveLia.Data.ScotEid.Api.api.RPIDGetConsolidatedMovements(RPIDGetConsolidatedMovementsRequest request) {
            return base.Channel.RPIDGetConsolidatedMovements(request);
        }
        
        public RPIDGetConsolidatedMovementsResponse_Structure RPIDGetConsolidatedMovements(RPIDGetConsolidatedMovementsRequest_Structure RPIDGetConsolidatedMovementsRequest1) {
            RPIDGetConsolidatedMovementsRequest inValue = new RPIDGetConsolidatedMovementsRequest();
            inValue.RPIDGetConsolidatedMovementsRequest1 = RPIDGetConsolidatedMovementsRequest1;
            RPIDGetConsolidatedMovementsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).RPIDGetConsolidatedMovements(inValue);
            return retVal.RPIDGetConsolidatedMovementsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetETASTagsIssuedToHoldingResponse RalveLia.Data.ScotEid.Api.api.GetETASTagsIssuedToHolding(GetETASTagsIssuedToHoldingRequest request) {
            return base.Channel.GetETASTagsIssuedToHolding(request);
        }
        
        public GetETASTagsIssuedToHoldingResponse_Structure GetETASTagsIssuedToHolding(GetETASTagsIssuedToHoldingRequest_Structure GetETASTagsIssuedToHoldingRequest1) {
            GetETASTagsIssuedToHoldingRequest inValue = new GetETASTagsIssuedToHoldingRequest();
            inValue.GetETASTagsIssuedToHoldingRequest1 = GetETASTagsIssuedToHoldingRequest1;
            GetETASTagsIssuedToHoldingResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetETASTagsIssuedToHolding(inValue);
            return retVal.GetETASTagsIssuedToHoldingResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateRPIDInspectionFeedbackResponse RalveLia.Data.ScotEid.Api.api.CreateRPIDInspectionFeedback(CreateRPIDInspectionFeedbackRequest request) {
            return base.Channel.CreateRPIDInspectionFeedback(request);
        }
        
        public CreateRPIDInspectionFeedbackResponse_Structure CreateRPIDInspectionFeedback(CreateRPIDInspectionFeedbackRequest_Structure CreateRPIDInspectionFeedbackRequest1) {
            CreateRPIDInspectionFeedbackRequest inValue = new CreateRPIDInspectionFeedbackRequest();
            inValue.CreateRPIDInspectionFeedbackRequest1 = CreateRPIDInspectionFeedbackRequest1;
            CreateRPIDInspectionFeedbackResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).CreateRPIDInspectionFeedback(inValue);
            return retVal.CreateRPIDInspectionFeedbackResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCattleMovementHistoryResponse RalveLia.Data.ScotEid.Api.api.GetCattleMovementHistory(GetCattleMovementHistoryRequest request) {
            return base.Channel.GetCattleMovementHistory(request);
        }
        
        public GetCattleMovementHistoryResponse_Structure GetCattleMovementHistory(GetCattleMovementHistoryRequest_Structure GetCattleMovementHistoryRequest1) {
            GetCattleMovementHistoryRequest inValue = new GetCattleMovementHistoryRequest();
            inValue.GetCattleMovementHistoryRequest1 = GetCattleMovementHistoryRequest1;
            GetCattleMovementHistoryResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetCattleMovementHistory(inValue);
            return retVal.GetCattleMovementHistoryResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMultipleCattleMovementHistoryResponse RalveLia.Data.ScotEid.Api.api.GetMultipleCattleMovementHistory(GetMultipleCattleMovementHistoryRequest request) {
            return base.Channel.GetMultipleCattleMovementHistory(request);
        }
        
        public GetMultipleCattleMovementHistoryResponse_Structure GetMultipleCattleMovementHistory(GetMultipleCattleMovementHistoryRequest_Structure GetMultipleCattleMovementHistoryRequest1) {
            GetMultipleCattleMovementHistoryRequest inValue = new GetMultipleCattleMovementHistoryRequest();
            inValue.GetMultipleCattleMovementHistoryRequest1 = GetMultipleCattleMovementHistoryRequest1;
            GetMultipleCattleMovementHistoryResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetMultipleCattleMovementHistory(inValue);
            return retVal.GetMultipleCattleMovementHistoryResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateRPIDInspectionCattleFeedbackResponse RalveLia.Data.ScotEid.Api.api.CreateRPIDInspectionCattleFeedback(CreateRPIDInspectionCattleFeedbackRequest request) {
            return base.Channel.CreateRPIDInspectionCattleFeedback(request);
        }
        
        public CreateRPIDInspectionCattleFeedbackResponse_Structure CreateRPIDInspectionCattleFeedback(CreateRPIDInspectionCattleFeedbackRequest_Structure CreateRPIDInspectionCattleFeedbackRequest1) {
            CreateRPIDInspectionCattleFeedbackRequest inValue = new CreateRPIDInspectionCattleFeedbackRequest();
            inValue.CreateRPIDInspectionCattleFeedbackRequest1 = CreateRPIDInspectionCattleFeedbackRequest1;
            CreateRPIDInspectionCattleFeedbackResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).CreateRPIDInspectionCattleFeedback(inValue);
            return retVal.CreateRPIDInspectionCattleFeedbackResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMECreateCattleBirthRegistrationsResponse RalveLia.Data.ScotEid.Api.api.SMECreateCattleBirthRegistrations(SMECreateCattleBirthRegistrationsRequest request) {
            return base.Channel.SMECreateCattleBirthRegistrations(request);
        }
        
        public SMECreateCattleBirthRegistrationsResponse_Structure SMECreateCattleBirthRegistrations(SMECreateCattleBirthRegistrationsRequest_Structure SMECreateCattleBirthRegistrationsRequest1) {
            SMECreateCattleBirthRegistrationsRequest inValue = new SMECreateCattleBirthRegistrationsRequest();
            inValue.SMECreateCattleBirthRegistrationsRequest1 = SMECreateCattleBirthRegistrationsRequest1;
            SMECreateCattleBirthRegistrationsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMECreateCattleBirthRegistrations(inValue);
            return retVal.SMECreateCattleBirthRegistrationsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMECreateCattleDeathsResponse RalveLia.Data.ScotEid.Api.api.SMECreateCattleDeaths(SMECreateCattleDeathsRequest request) {
            return base.Channel.SMECreateCattleDeaths(request);
        }
        
        public SMECreateCattleDeathsResponse_Structure SMECreateCattleDeaths(SMECreateCattleDeathsRequest_Structure SMECreateCattleDeathsRequest1) {
            SMECreateCattleDeathsRequest inValue = new SMECreateCattleDeathsRequest();
            inValue.SMECreateCattleDeathsRequest1 = SMECreateCattleDeathsRequest1;
            SMECreateCattleDeathsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMECreateCattleDeaths(inValue);
            return retVal.SMECreateCattleDeathsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMECreateCattleMovementsResponse RalveLia.Data.ScotEid.Api.api.SMECreateCattleMovements(SMECreateCattleMovementsRequest request) {
            return base.Channel.SMECreateCattleMovements(request);
        }
        
        public SMECreateCattleMovementsResponse_Structure SMECreateCattleMovements(SMECreateCattleMovementsRequest_Structure SMECreateCattleMovementsRequest1) {
            SMECreateCattleMovementsRequest inValue = new SMECreateCattleMovementsRequest();
            inValue.SMECreateCattleMovementsRequest1 = SMECreateCattleMovementsRequest1;
            SMECreateCattleMovementsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMECreateCattleMovements(inValue);
            return retVal.SMECreateCattleMovementsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMEGetCattleDetailsResponse RalveLia.Data.ScotEid.Api.api.SMEGetCattleDetails(SMEGetCattleDetailsRequest request) {
            return base.Channel.SMEGetCattleDetails(request);
        }
        
        public SMEGetCattleDetailsResponse_Structure SMEGetCattleDetails(SMEGetCattleDetailsRequest_Structure SMEGetCattleDetailsRequest1) {
            SMEGetCattleDetailsRequest inValue = new SMEGetCattleDetailsRequest();
            inValue.SMEGetCattleDetailsRequest1 = SMEGetCattleDetailsRequest1;
            SMEGetCattleDetailsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMEGetCattleDetails(inValue);
            return retVal.SMEGetCattleDetailsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMECreateUnregisteredCalfDeathsResponse RalveLia.Data.ScotEid.Api.api.SMECreateUnregisteredCalfDeaths(SMECreateUnregisteredCalfDeathsRequest request) {
            return base.Channel.SMECreateUnregisteredCalfDeaths(request);
        }
        
        public SMECreateUnregisteredCalfDeathsResponse_Structure SMECreateUnregisteredCalfDeaths(SMECreateUnregisteredCalfDeathsRequest_Structure SMECreateUnregisteredCalfDeathsRequest1) {
            SMECreateUnregisteredCalfDeathsRequest inValue = new SMECreateUnregisteredCalfDeathsRequest();
            inValue.SMECreateUnregisteredCalfDeathsRequest1 = SMECreateUnregisteredCalfDeathsRequest1;
            SMECreateUnregisteredCalfDeathsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMECreateUnregisteredCalfDeaths(inValue);
            return retVal.SMECreateUnregisteredCalfDeathsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHoldingDetailsResponse RalveLia.Data.ScotEid.Api.api.GetHoldingDetails(GetHoldingDetailsRequest request) {
            return base.Channel.GetHoldingDetails(request);
        }
        
        public GetHoldingDetailsResponse_Structure GetHoldingDetails(GetHoldingDetailsRequest_Structure GetHoldingDetailsRequest1) {
            GetHoldingDetailsRequest inValue = new GetHoldingDetailsRequest();
            inValue.GetHoldingDetailsRequest1 = GetHoldingDetailsRequest1;
            GetHoldingDetailsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetHoldingDetails(inValue);
            return retVal.GetHoldingDetailsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SMEGetIssuedCattleTagsResponse RalveLia.Data.ScotEid.Api.api.SMEGetIssuedCattleTags(SMEGetIssuedCattleTagsRequest request) {
            return base.Channel.SMEGetIssuedCattleTags(request);
        }
        
        public SMEGetIssuedCattleTagsResponse_Structure SMEGetIssuedCattleTags(SMEGetIssuedCattleTagsRequest_Structure SMEGetIssuedCattleTagsRequest1) {
            SMEGetIssuedCattleTagsRequest inValue = new SMEGetIssuedCattleTagsRequest();
            inValue.SMEGetIssuedCattleTagsRequest1 = SMEGetIssuedCattleTagsRequest1;
            SMEGetIssuedCattleTagsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SMEGetIssuedCattleTags(inValue);
            return retVal.SMEGetIssuedCattleTagsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RPIDGetInspectionPackResponse RalveLia.Data.ScotEid.Api.api.RPIDGetInspectionPack(RPIDGetInspectionPackRequest request) {
            return base.Channel.RPIDGetInspectionPack(request);
        }
        
        public RPIDGetInspectionPackResponse_Structure RPIDGetInspectionPack(RPIDGetInspectionPackRequest_Structure RPIDGetInspectionPackRequest1) {
            RPIDGetInspectionPackRequest inValue = new RPIDGetInspectionPackRequest();
            inValue.RPIDGetInspectionPackRequest1 = RPIDGetInspectionPackRequest1;
            RPIDGetInspectionPackResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).RPIDGetInspectionPack(inValue);
            return retVal.RPIDGetInspectionPackResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateIncompleteLotResponse RalveLia.Data.ScotEid.Api.api.CreateIncompleteLot(CreateIncompleteLotRequest request) {
            return base.Channel.CreateIncompleteLot(request);
        }
        
        public CreateIncompleteLotResponse_Structure CreateIncompleteLot(CreateIncompleteLotRequest_Structure CreateIncompleteLotRequest1) {
            CreateIncompleteLotRequest inValue = new CreateIncompleteLotRequest();
            inValue.CreateIncompleteLotRequest1 = CreateIncompleteLotRequest1;
            CreateIncompleteLotResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).CreateIncompleteLot(inValue);
            return retVal.CreateIncompleteLotResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateIncompleteLotResponse RalveLia.Data.ScotEid.Api.api.UpdateIncompleteLot(UpdateIncompleteLotRequest request) {
            return base.Channel.UpdateIncompleteLot(request);
        }
        
        public UpdateIncompleteLotResponse_Structure UpdateIncompleteLot(UpdateIncompleteLotRequest_Structure UpdateIncompleteLotRequest1) {
            UpdateIncompleteLotRequest inValue = new UpdateIncompleteLotRequest();
            inValue.UpdateIncompleteLotRequest1 = UpdateIncompleteLotRequest1;
            UpdateIncompleteLotResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).UpdateIncompleteLot(inValue);
            return retVal.UpdateIncompleteLotResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateIncompleteLotResponse RalveLia.Data.ScotEid.Api.api.UpdateIncompleteLotByReference(UpdateIncompleteLotByReferenceRequest request) {
            return base.Channel.UpdateIncompleteLotByReference(request);
        }
        
        public UpdateIncompleteLotResponse_Structure UpdateIncompleteLotByReference(UpdateIncompleteLotByReferenceRequest_Structure UpdateIncompleteLotByReferenceRequest1) {
            UpdateIncompleteLotByReferenceRequest inValue = new UpdateIncompleteLotByReferenceRequest();
            inValue.UpdateIncompleteLotByReferenceRequest1 = UpdateIncompleteLotByReferenceRequest1;
            UpdateIncompleteLotResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).UpdateIncompleteLotByReference(inValue);
            return retVal.UpdateIncompleteLotResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCompleteLotByReferenceResponse RalveLia.Data.ScotEid.Api.api.UpdateCompleteLotByReference(UpdateCompleteLotByReferenceRequest request) {
            return base.Channel.UpdateCompleteLotByReference(request);
        }
        
        public UpdateCompleteLotResponse_Structure UpdateCompleteLotByReference(UpdateCompleteLotByReferenceRequest_Structure UpdateCompleteLotByReferenceRequest1) {
            UpdateCompleteLotByReferenceRequest inValue = new UpdateCompleteLotByReferenceRequest();
            inValue.UpdateCompleteLotByReferenceRequest1 = UpdateCompleteLotByReferenceRequest1;
            UpdateCompleteLotByReferenceResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).UpdateCompleteLotByReference(inValue);
            return retVal.UpdateCompleteLotResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateCompleteLotResponse RalveLia.Data.ScotEid.Api.api.CreateCompleteLot(CreateCompleteLotRequest request) {
            return base.Channel.CreateCompleteLot(request);
        }
        
        public CreateCompleteLotResponse_Structure CreateCompleteLot(CreateCompleteLotRequest_Structure CreateCompleteLotRequest1) {
            CreateCompleteLotRequest inValue = new CreateCompleteLotRequest();
            inValue.CreateCompleteLotRequest1 = CreateCompleteLotRequest1;
            CreateCompleteLotResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).CreateCompleteLot(inValue);
            return retVal.CreateCompleteLotResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindIncompleteLotsResponse RalveLia.Data.ScotEid.Api.api.FindIncompleteLots(FindIncompleteLotsRequest request) {
            return base.Channel.FindIncompleteLots(request);
        }
        
        public FindIncompleteLotsResponse_Structure FindIncompleteLots(FindIncompleteLotsRequest_Structure FindIncompleteLotsRequest1) {
            FindIncompleteLotsRequest inValue = new FindIncompleteLotsRequest();
            inValue.FindIncompleteLotsRequest1 = FindIncompleteLotsRequest1;
            FindIncompleteLotsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).FindIncompleteLots(inValue);
            return retVal.FindIncompleteLotsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindIncompleteLotDatesResponse RalveLia.Data.ScotEid.Api.api.FindIncompleteLotDates(FindIncompleteLotDatesRequest request) {
            return base.Channel.FindIncompleteLotDates(request);
        }
        
        public FindIncompleteLotDatesResponse_Structure FindIncompleteLotDates(FindIncompleteLotDatesRequest_Structure FindIncompleteLotDatesRequest1) {
            FindIncompleteLotDatesRequest inValue = new FindIncompleteLotDatesRequest();
            inValue.FindIncompleteLotDatesRequest1 = FindIncompleteLotDatesRequest1;
            FindIncompleteLotDatesResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).FindIncompleteLotDates(inValue);
            return retVal.FindIncompleteLotDatesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CompleteLotResponse RalveLia.Data.ScotEid.Api.api.CompleteLot(CompleteLotRequest request) {
            return base.Channel.CompleteLot(request);
        }
        
        public CompleteLotResponse_Structure CompleteLot(CompleteLotRequest_Structure CompleteLotRequest1) {
            CompleteLotRequest inValue = new CompleteLotRequest();
            inValue.CompleteLotRequest1 = CompleteLotRequest1;
            CompleteLotResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).CompleteLot(inValue);
            return retVal.CompleteLotResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CompleteLotWithReferenceResponse RalveLia.Data.ScotEid.Api.api.CompleteLotWithReference(CompleteLotWithReferenceRequest request) {
            return base.Channel.CompleteLotWithReference(request);
        }
        
        public CompleteLotWithReferenceResponse_Structure CompleteLotWithReference(CompleteLotWithReferenceRequest_Structure CompleteLotWithReferenceRequest1) {
            CompleteLotWithReferenceRequest inValue = new CompleteLotWithReferenceRequest();
            inValue.CompleteLotWithReferenceRequest1 = CompleteLotWithReferenceRequest1;
            CompleteLotWithReferenceResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).CompleteLotWithReference(inValue);
            return retVal.CompleteLotWithReferenceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIncompleteLotResponse RalveLia.Data.ScotEid.Api.api.GetIncompleteLot(GetIncompleteLotRequest request) {
            return base.Channel.GetIncompleteLot(request);
        }
        
        public GetIncompleteLotResponse_Structure GetIncompleteLot(GetIncompleteLotRequest_Structure GetIncompleteLotRequest1) {
            GetIncompleteLotRequest inValue = new GetIncompleteLotRequest();
            inValue.GetIncompleteLotRequest1 = GetIncompleteLotRequest1;
            GetIncompleteLotResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetIncompleteLot(inValue);
            return retVal.GetIncompleteLotResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteIncompleteLotResponse RalveLia.Data.ScotEid.Api.api.DeleteIncompleteLot(DeleteIncompleteLotRequest request) {
            return base.Channel.DeleteIncompleteLot(request);
        }
        
        public DeleteIncompleteLotResponse_Structure DeleteIncompleteLot(DeleteIncompleteLotRequest_Structure DeleteIncompleteLotRequest1) {
            DeleteIncompleteLotRequest inValue = new DeleteIncompleteLotRequest();
            inValue.DeleteIncompleteLotRequest1 = DeleteIncompleteLotRequest1;
            DeleteIncompleteLotResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).DeleteIncompleteLot(inValue);
            return retVal.DeleteIncompleteLotResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIncompleteLotsResponse RalveLia.Data.ScotEid.Api.api.GetIncompleteLots(GetIncompleteLotsRequest request) {
            return base.Channel.GetIncompleteLots(request);
        }
        
        public GetIncompleteLotsResponse_Structure GetIncompleteLots(GetIncompleteLotsRequest_Structure GetIncompleteLotsRequest1) {
            GetIncompleteLotsRequest inValue = new GetIncompleteLotsRequest();
            inValue.GetIncompleteLotsRequest1 = GetIncompleteLotsRequest1;
            GetIncompleteLotsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetIncompleteLots(inValue);
            return retVal.GetIncompleteLotsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SplitIncompleteLotAtResponse RalveLia.Data.ScotEid.Api.api.SplitIncompleteLotAt(SplitIncompleteLotAtRequest request) {
            return base.Channel.SplitIncompleteLotAt(request);
        }
        
        public SplitIncompleteLotAtResponse_Structure SplitIncompleteLotAt(SplitIncompleteLotAtRequest_Structure SplitIncompleteLotAtRequest1) {
            SplitIncompleteLotAtRequest inValue = new SplitIncompleteLotAtRequest();
            inValue.SplitIncompleteLotAtRequest1 = SplitIncompleteLotAtRequest1;
            SplitIncompleteLotAtResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SplitIncompleteLotAt(inValue);
            return retVal.SplitIncompleteLotAtResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MergeIncompleteLotsResponse RalveLia.Data.ScotEid.Api.api.MergeIncompleteLots(MergeIncompleteLotsRequest request) {
            return base.Channel.MergeIncompleteLots(request);
        }
        
        public MergeIncompleteLotsResponse_Structure MergeIncompleteLots(MergeIncompleteLotsRequest_Structure MergeIncompleteLotsRequest1) {
            MergeIncompleteLotsRequest inValue = new MergeIncompleteLotsRequest();
            inValue.MergeIncompleteLotsRequest1 = MergeIncompleteLotsRequest1;
            MergeIncompleteLotsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).MergeIncompleteLots(inValue);
            return retVal.MergeIncompleteLotsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindCompleteLotsResponse RalveLia.Data.ScotEid.Api.api.FindCompleteLots(FindCompleteLotsRequest request) {
            return base.Channel.FindCompleteLots(request);
        }
        
        public FindCompleteLotsResponse_Structure FindCompleteLots(FindCompleteLotsRequest_Structure FindCompleteLotsRequest1) {
            FindCompleteLotsRequest inValue = new FindCompleteLotsRequest();
            inValue.FindCompleteLotsRequest1 = FindCompleteLotsRequest1;
            FindCompleteLotsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).FindCompleteLots(inValue);
            return retVal.FindCompleteLotsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompleteLotResponse RalveLia.Data.ScotEid.Api.api.GetCompleteLot(GetCompleteLotRequest request) {
            return base.Channel.GetCompleteLot(request);
        }
        
        public GetCompleteLotResponse_Structure GetCompleteLot(GetCompleteLotRequest_Structure GetCompleteLotRequest1) {
            GetCompleteLotRequest inValue = new GetCompleteLotRequest();
            inValue.GetCompleteLotRequest1 = GetCompleteLotRequest1;
            GetCompleteLotResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetCompleteLot(inValue);
            return retVal.GetCompleteLotResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompleteLotByReferenceResponse RalveLia.Data.ScotEid.Api.api.GetCompleteLotByReference(GetCompleteLotByReferenceRequest request) {
            return base.Channel.GetCompleteLotByReference(request);
        }
        
        public GetCompleteLotByReferenceResponse_Structure GetCompleteLotByReference(GetCompleteLotByReferenceRequest_Structure GetCompleteLotByReferenceRequest1) {
            GetCompleteLotByReferenceRequest inValue = new GetCompleteLotByReferenceRequest();
            inValue.GetCompleteLotByReferenceRequest1 = GetCompleteLotByReferenceRequest1;
            GetCompleteLotByReferenceResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetCompleteLotByReference(inValue);
            return retVal.GetCompleteLotByReferenceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelCompleteLotByReferenceResponse RalveLia.Data.ScotEid.Api.api.CancelCompleteLotByReference(CancelCompleteLotByReferenceRequest request) {
            return base.Channel.CancelCompleteLotByReference(request);
        }
        
        public CancelCompleteLotByReferenceResponse_Structure CancelCompleteLotByReference(CancelCompleteLotByReferenceRequest_Structure CancelCompleteLotByReferenceRequest1) {
            CancelCompleteLotByReferenceRequest inValue = new CancelCompleteLotByReferenceRequest();
            inValue.CancelCompleteLotByReferenceRequest1 = CancelCompleteLotByReferenceRequest1;
            CancelCompleteLotByReferenceResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).CancelCompleteLotByReference(inValue);
            return retVal.CancelCompleteLotByReferenceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompleteLotsResponse RalveLia.Data.ScotEid.Api.api.GetCompleteLots(GetCompleteLotsRequest request) {
            return base.Channel.GetCompleteLots(request);
        }
        
        public GetCompleteLotsResponse_Structure GetCompleteLots(GetCompleteLotsRequest_Structure GetCompleteLotsRequest1) {
            GetCompleteLotsRequest inValue = new GetCompleteLotsRequest();
            inValue.GetCompleteLotsRequest1 = GetCompleteLotsRequest1;
            GetCompleteLotsResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetCompleteLots(inValue);
            return retVal.GetCompleteLotsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAnimalsOnHoldingResponse RalveLia.Data.ScotEid.Api.api.GetAnimalsOnHolding(GetAnimalsOnHoldingRequest request) {
            return base.Channel.GetAnimalsOnHolding(request);
        }
        
        public GetAnimalsOnHoldingResponse_Structure GetAnimalsOnHolding(GetAnimalsOnHoldingRequest_Structure GetAnimalsOnHoldingRequest1) {
            GetAnimalsOnHoldingRequest inValue = new GetAnimalsOnHoldingRequest();
            inValue.GetAnimalsOnHoldingRequest1 = GetAnimalsOnHoldingRequest1;
            GetAnimalsOnHoldingResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetAnimalsOnHolding(inValue);
            return retVal.GetAnimalsOnHoldingResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTagsIssuedToHoldingResponse RalveLia.Data.ScotEid.Api.api.GetTagsIssuedToHolding(GetTagsIssuedToHoldingRequest request) {
            return base.Channel.GetTagsIssuedToHolding(request);
        }
        
        public GetTagsIssuedToHoldingResponse_Structure GetTagsIssuedToHolding(GetTagsIssuedToHoldingRequest_Structure GetTagsIssuedToHoldingRequest1) {
            GetTagsIssuedToHoldingRequest inValue = new GetTagsIssuedToHoldingRequest();
            inValue.GetTagsIssuedToHoldingRequest1 = GetTagsIssuedToHoldingRequest1;
            GetTagsIssuedToHoldingResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetTagsIssuedToHolding(inValue);
            return retVal.GetTagsIssuedToHoldingResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCattleRequiringBVDTestingResponse RalveLia.Data.ScotEid.Api.api.GetCattleRequiringBVDTesting(GetCattleRequiringBVDTestingRequest request) {
            return base.Channel.GetCattleRequiringBVDTesting(request);
        }
        
        public GetCattleRequiringBVDTestingResponse_Structure GetCattleRequiringBVDTesting(GetCattleRequiringBVDTestingRequest_Structure GetCattleRequiringBVDTestingRequest1) {
            GetCattleRequiringBVDTestingRequest inValue = new GetCattleRequiringBVDTestingRequest();
            inValue.GetCattleRequiringBVDTestingRequest1 = GetCattleRequiringBVDTestingRequest1;
            GetCattleRequiringBVDTestingResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetCattleRequiringBVDTesting(inValue);
            return retVal.GetCattleRequiringBVDTestingResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindLotsByDestinationLocationResponse RalveLia.Data.ScotEid.Api.api.FindLotsByDestinationLocation(FindLotsByDestinationLocationRequest request) {
            return base.Channel.FindLotsByDestinationLocation(request);
        }
        
        public FindLotsByDestinationLocationResponse_Structure FindLotsByDestinationLocation(FindLotsByDestinationLocationRequest_Structure FindLotsByDestinationLocationRequest1) {
            FindLotsByDestinationLocationRequest inValue = new FindLotsByDestinationLocationRequest();
            inValue.FindLotsByDestinationLocationRequest1 = FindLotsByDestinationLocationRequest1;
            FindLotsByDestinationLocationResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).FindLotsByDestinationLocation(inValue);
            return retVal.FindLotsByDestinationLocationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLotsByDestinationLocationResponse RalveLia.Data.ScotEid.Api.api.GetLotsByDestinationLocation(GetLotsByDestinationLocationRequest request) {
            return base.Channel.GetLotsByDestinationLocation(request);
        }
        
        public GetLotsByDestinationLocationResponse_Structure GetLotsByDestinationLocation(GetLotsByDestinationLocationRequest_Structure GetLotsByDestinationLocationRequest1) {
            GetLotsByDestinationLocationRequest inValue = new GetLotsByDestinationLocationRequest();
            inValue.GetLotsByDestinationLocationRequest1 = GetLotsByDestinationLocationRequest1;
            GetLotsByDestinationLocationResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetLotsByDestinationLocation(inValue);
            return retVal.GetLotsByDestinationLocationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindLotsByDepartureLocationResponse RalveLia.Data.ScotEid.Api.api.FindLotsByDepartureLocation(FindLotsByDepartureLocationRequest request) {
            return base.Channel.FindLotsByDepartureLocation(request);
        }
        
        public FindLotsByDepartureLocationResponse_Structure FindLotsByDepartureLocation(FindLotsByDepartureLocationRequest_Structure FindLotsByDepartureLocationRequest1) {
            FindLotsByDepartureLocationRequest inValue = new FindLotsByDepartureLocationRequest();
            inValue.FindLotsByDepartureLocationRequest1 = FindLotsByDepartureLocationRequest1;
            FindLotsByDepartureLocationResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).FindLotsByDepartureLocation(inValue);
            return retVal.FindLotsByDepartureLocationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLotsByDepartureLocationResponse RalveLia.Data.ScotEid.Api.api.GetLotsByDepartureLocation(GetLotsByDepartureLocationRequest request) {
            return base.Channel.GetLotsByDepartureLocation(request);
        }
        
        public GetLotsByDepartureLocationResponse_Structure GetLotsByDepartureLocation(GetLotsByDepartureLocationRequest_Structure GetLotsByDepartureLocationRequest1) {
            GetLotsByDepartureLocationRequest inValue = new GetLotsByDepartureLocationRequest();
            inValue.GetLotsByDepartureLocationRequest1 = GetLotsByDepartureLocationRequest1;
            GetLotsByDepartureLocationResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetLotsByDepartureLocation(inValue);
            return retVal.GetLotsByDepartureLocationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSummaryByLotResponse RalveLia.Data.ScotEid.Api.api.GetSummaryByLot(GetSummaryByLotRequest request) {
            return base.Channel.GetSummaryByLot(request);
        }
        
        public GetSummaryByLotResponse_Structure GetSummaryByLot(GetSummaryByLotRequest_Structure GetSummaryByLotRequest1) {
            GetSummaryByLotRequest inValue = new GetSummaryByLotRequest();
            inValue.GetSummaryByLotRequest1 = GetSummaryByLotRequest1;
            GetSummaryByLotResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetSummaryByLot(inValue);
            return retVal.GetSummaryByLotResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSummaryByMovementResponse RalveLia.Data.ScotEid.Api.api.GetSummaryByMovement(GetSummaryByMovementRequest request) {
            return base.Channel.GetSummaryByMovement(request);
        }
        
        public GetSummaryByMovementResponse_Structure GetSummaryByMovement(GetSummaryByMovementRequest_Structure GetSummaryByMovementRequest1) {
            GetSummaryByMovementRequest inValue = new GetSummaryByMovementRequest();
            inValue.GetSummaryByMovementRequest1 = GetSummaryByMovementRequest1;
            GetSummaryByMovementResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetSummaryByMovement(inValue);
            return retVal.GetSummaryByMovementResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCPHBVDCategoryResponse RalveLia.Data.ScotEid.Api.api.GetCPHBVDCategory(GetCPHBVDCategoryRequest request) {
            return base.Channel.GetCPHBVDCategory(request);
        }
        
        public GetCPHBVDCategoryResponse_Structure GetCPHBVDCategory(GetCPHBVDCategoryRequest_Structure GetCPHBVDCategoryRequest1) {
            GetCPHBVDCategoryRequest inValue = new GetCPHBVDCategoryRequest();
            inValue.GetCPHBVDCategoryRequest1 = GetCPHBVDCategoryRequest1;
            GetCPHBVDCategoryResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetCPHBVDCategory(inValue);
            return retVal.GetCPHBVDCategoryResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAnimalBVDCategoryResponse RalveLia.Data.ScotEid.Api.api.GetAnimalBVDCategory(GetAnimalBVDCategoryRequest request) {
            return base.Channel.GetAnimalBVDCategory(request);
        }
        
        public GetAnimalBVDCategoryResponse_Structure GetAnimalBVDCategory(GetAnimalBVDCategoryRequest_Structure GetAnimalBVDCategoryRequest1) {
            GetAnimalBVDCategoryRequest inValue = new GetAnimalBVDCategoryRequest();
            inValue.GetAnimalBVDCategoryRequest1 = GetAnimalBVDCategoryRequest1;
            GetAnimalBVDCategoryResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetAnimalBVDCategory(inValue);
            return retVal.GetAnimalBVDCategoryResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHoldingSpeciesResponse RalveLia.Data.ScotEid.Api.api.GetHoldingSpecies(GetHoldingSpeciesRequest request) {
            return base.Channel.GetHoldingSpecies(request);
        }
        
        public GetHoldingSpeciesResponse_Structure GetHoldingSpecies(GetHoldingSpeciesRequest_Structure GetHoldingSpeciesRequest1) {
            GetHoldingSpeciesRequest inValue = new GetHoldingSpeciesRequest();
            inValue.GetHoldingSpeciesRequest1 = GetHoldingSpeciesRequest1;
            GetHoldingSpeciesResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetHoldingSpecies(inValue);
            return retVal.GetHoldingSpeciesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAnimalQMSStatusResponse RalveLia.Data.ScotEid.Api.api.GetAnimalQMSStatus(GetAnimalQMSStatusRequest request) {
            return base.Channel.GetAnimalQMSStatus(request);
        }
        
        public GetAnimalQMSStatusResponse_Structure GetAnimalQMSStatus(GetAnimalQMSStatusRequest_Structure GetAnimalQMSStatusRequest1) {
            GetAnimalQMSStatusRequest inValue = new GetAnimalQMSStatusRequest();
            inValue.GetAnimalQMSStatusRequest1 = GetAnimalQMSStatusRequest1;
            GetAnimalQMSStatusResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetAnimalQMSStatus(inValue);
            return retVal.GetAnimalQMSStatusResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAnimalFAStatusResponse RalveLia.Data.ScotEid.Api.api.GetAnimalFAStatus(GetAnimalFAStatusRequest request) {
            return base.Channel.GetAnimalFAStatus(request);
        }
        
        public GetAnimalFAStatusResponse_Structure GetAnimalFAStatus(GetAnimalFAStatusRequest_Structure GetAnimalFAStatusRequest1) {
            GetAnimalFAStatusRequest inValue = new GetAnimalFAStatusRequest();
            inValue.GetAnimalFAStatusRequest1 = GetAnimalFAStatusRequest1;
            GetAnimalFAStatusResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetAnimalFAStatus(inValue);
            return retVal.GetAnimalFAStatusResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEPICInformationResponse RalveLia.Data.ScotEid.Api.api.GetEPICInformation(GetEPICInformationRequest request) {
            return base.Channel.GetEPICInformation(request);
        }
        
        public GetEPICInformationResponse_Structure GetEPICInformation(GetEPICInformationRequest_Structure GetEPICInformationRequest1) {
            GetEPICInformationRequest inValue = new GetEPICInformationRequest();
            inValue.GetEPICInformationRequest1 = GetEPICInformationRequest1;
            GetEPICInformationResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GetEPICInformation(inValue);
            return retVal.GetEPICInformationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitBVDLabTestBatchResponse RalveLia.Data.ScotEid.Api.api.SubmitBVDLabTestBatch(SubmitBVDLabTestBatchRequest request) {
            return base.Channel.SubmitBVDLabTestBatch(request);
        }
        
        public SubmitBVDLabTestBatchResponse_Structure SubmitBVDLabTestBatch(SubmitBVDLabTestBatchRequest_Structure SubmitBVDLabTestBatchRequest1) {
            SubmitBVDLabTestBatchRequest inValue = new SubmitBVDLabTestBatchRequest();
            inValue.SubmitBVDLabTestBatchRequest1 = SubmitBVDLabTestBatchRequest1;
            SubmitBVDLabTestBatchResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).SubmitBVDLabTestBatch(inValue);
            return retVal.SubmitBVDLabTestBatchResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GenerateAbattoirMovementSpreadsheetResponse RalveLia.Data.ScotEid.Api.api.GenerateAbattoirMovementSpreadsheet(GenerateAbattoirMovementSpreadsheetRequest request) {
            return base.Channel.GenerateAbattoirMovementSpreadsheet(request);
        }
        
        public GenerateAbattoirMovementSpreadsheetResponse_Structure GenerateAbattoirMovementSpreadsheet(GenerateAbattoirMovementSpreadsheetRequest_Structure GenerateAbattoirMovementSpreadsheetRequest1) {
            GenerateAbattoirMovementSpreadsheetRequest inValue = new GenerateAbattoirMovementSpreadsheetRequest();
            inValue.GenerateAbattoirMovementSpreadsheetRequest1 = GenerateAbattoirMovementSpreadsheetRequest1;
            GenerateAbattoirMovementSpreadsheetResponse retVal = ((RalveLia.Data.ScotEid.Api.api)(this)).GenerateAbattoirMovementSpreadsheet(inValue);
            return retVal.GenerateAbattoirMovementSpreadsheetResponse1;
        }
    }
}
