namespace RalveLia.Data.ScotEid.Api {
    using System.ServiceModel;

    [ServiceContract(Namespace="http://api.scoteid.com/api/", ConfigurationName="RalveLia.Data.ScotEid.Api.api")]
    public interface api {
        [OperationContract(Action="http://api.scoteid.com/api/CreateBESCalving", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        CreateBESCalvingResponse CreateBESCalving(CreateBESCalvingRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/DeleteBESCalving", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        DeleteBESCalvingResponse DeleteBESCalving(DeleteBESCalvingRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetBESCalvings", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetBESCalvingsResponse GetBESCalvings(GetBESCalvingsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/CreateBESWeight", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        CreateBESWeightResponse CreateBESWeight(CreateBESWeightRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/DeleteBESWeight", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        DeleteBESWeightResponse DeleteBESWeight(DeleteBESWeightRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetBESWeights", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetBESWeightsResponse GetBESWeights(GetBESWeightsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/CreateBESDisposal", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        CreateBESDisposalResponse CreateBESDisposal(CreateBESDisposalRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/DeleteBESDisposal", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        DeleteBESDisposalResponse DeleteBESDisposal(DeleteBESDisposalRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetBESDisposals", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        GetBESDisposalsResponse GetBESDisposals(GetBESDisposalsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMAllocateCattle", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SMAllocateCattleResponse SMAllocateCattle(SMAllocateCattleRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMGetCattleOnHolding", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        SMGetCattleOnHoldingResponse SMGetCattleOnHolding(SMGetCattleOnHoldingRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMGetCattleOnHoldings", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        SMGetCattleOnHoldingsResponse SMGetCattleOnHoldings(SMGetCattleOnHoldingsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMGetCattleHoldings", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        SMGetCattleHoldingsResponse SMGetCattleHoldings(SMGetCattleHoldingsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMCancelCattleMovement", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SMCancelCattleMovementResponse SMCancelCattleMovement(SMCancelCattleMovementRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMCreateCattleMovements", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        SMCreateCattleMovementsResponse SMCreateCattleMovements(SMCreateCattleMovementsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMRPIDGetKeeper", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SMRPIDGetKeeperResponse SMRPIDGetKeeper(SMRPIDGetKeeperRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMRPIDGetCattleOnHolding", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SMRPIDGetCattleOnHoldingResponse SMRPIDGetCattleOnHolding(SMRPIDGetCattleOnHoldingRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMRPIDGetCattleMovements", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SMRPIDGetCattleMovementsResponse SMRPIDGetCattleMovements(SMRPIDGetCattleMovementsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMRPIDGetCattleTags", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SMRPIDGetCattleTagsResponse SMRPIDGetCattleTags(SMRPIDGetCattleTagsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/RPIDGetConsolidatedMovements", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        RPIDGetConsolidatedMovementsResponse RPIDGetConsolidatedMovements(RPIDGetConsolidatedMovementsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetETASTagsIssuedToHolding", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetETASTagsIssuedToHoldingResponse GetETASTagsIssuedToHolding(GetETASTagsIssuedToHoldingRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/CreateRPIDInspectionFeedback", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        CreateRPIDInspectionFeedbackResponse CreateRPIDInspectionFeedback(CreateRPIDInspectionFeedbackRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetCattleMovementHistory", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetCattleMovementHistoryResponse GetCattleMovementHistory(GetCattleMovementHistoryRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetMultipleCattleMovementHistory", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetMultipleCattleMovementHistoryResponse GetMultipleCattleMovementHistory(GetMultipleCattleMovementHistoryRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/CreateRPIDInspectionCattleFeedback", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        CreateRPIDInspectionCattleFeedbackResponse CreateRPIDInspectionCattleFeedback(CreateRPIDInspectionCattleFeedbackRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMECreateCattleBirthRegistrations", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        SMECreateCattleBirthRegistrationsResponse SMECreateCattleBirthRegistrations(SMECreateCattleBirthRegistrationsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMECreateCattleDeaths", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        SMECreateCattleDeathsResponse SMECreateCattleDeaths(SMECreateCattleDeathsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMECreateCattleMovements", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        SMECreateCattleMovementsResponse SMECreateCattleMovements(SMECreateCattleMovementsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMEGetCattleDetails", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SMEGetCattleDetailsResponse SMEGetCattleDetails(SMEGetCattleDetailsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMECreateUnregisteredCalfDeaths", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        SMECreateUnregisteredCalfDeathsResponse SMECreateUnregisteredCalfDeaths(SMECreateUnregisteredCalfDeathsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetHoldingDetails", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetHoldingDetailsResponse GetHoldingDetails(GetHoldingDetailsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SMEGetIssuedCattleTags", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SMEGetIssuedCattleTagsResponse SMEGetIssuedCattleTags(SMEGetIssuedCattleTagsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/RPIDGetInspectionPack", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        RPIDGetInspectionPackResponse RPIDGetInspectionPack(RPIDGetInspectionPackRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/CreateIncompleteLot", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        CreateIncompleteLotResponse CreateIncompleteLot(CreateIncompleteLotRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/UpdateIncompleteLot", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        UpdateIncompleteLotResponse UpdateIncompleteLot(UpdateIncompleteLotRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/UpdateIncompleteLotByReference", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        UpdateIncompleteLotResponse UpdateIncompleteLotByReference(UpdateIncompleteLotByReferenceRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/UpdateCompleteLotByReference", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        UpdateCompleteLotByReferenceResponse UpdateCompleteLotByReference(UpdateCompleteLotByReferenceRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/CreateCompleteLot", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        CreateCompleteLotResponse CreateCompleteLot(CreateCompleteLotRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/FindIncompleteLots", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        FindIncompleteLotsResponse FindIncompleteLots(FindIncompleteLotsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/FindIncompleteLotDates", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        FindIncompleteLotDatesResponse FindIncompleteLotDates(FindIncompleteLotDatesRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/CompleteLot", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        CompleteLotResponse CompleteLot(CompleteLotRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/CompleteLotWithReference", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        CompleteLotWithReferenceResponse CompleteLotWithReference(CompleteLotWithReferenceRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetIncompleteLot", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetIncompleteLotResponse GetIncompleteLot(GetIncompleteLotRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/DeleteIncompleteLot", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        DeleteIncompleteLotResponse DeleteIncompleteLot(DeleteIncompleteLotRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetIncompleteLots", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetIncompleteLotsResponse GetIncompleteLots(GetIncompleteLotsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SplitIncompleteLotAt", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SplitIncompleteLotAtResponse SplitIncompleteLotAt(SplitIncompleteLotAtRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/MergeIncompleteLots", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        MergeIncompleteLotsResponse MergeIncompleteLots(MergeIncompleteLotsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/FindCompleteLots", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        FindCompleteLotsResponse FindCompleteLots(FindCompleteLotsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetCompleteLot", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetCompleteLotResponse GetCompleteLot(GetCompleteLotRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetCompleteLotByReference", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetCompleteLotByReferenceResponse GetCompleteLotByReference(GetCompleteLotByReferenceRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/CancelCompleteLotByReference", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        CancelCompleteLotByReferenceResponse CancelCompleteLotByReference(CancelCompleteLotByReferenceRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetCompleteLots", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetCompleteLotsResponse GetCompleteLots(GetCompleteLotsRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetAnimalsOnHolding", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        GetAnimalsOnHoldingResponse GetAnimalsOnHolding(GetAnimalsOnHoldingRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetTagsIssuedToHolding", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetTagsIssuedToHoldingResponse GetTagsIssuedToHolding(GetTagsIssuedToHoldingRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetCattleRequiringBVDTesting", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetCattleRequiringBVDTestingResponse GetCattleRequiringBVDTesting(GetCattleRequiringBVDTestingRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/FindLotsByDestinationLocation", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        FindLotsByDestinationLocationResponse FindLotsByDestinationLocation(FindLotsByDestinationLocationRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetLotsByDestinationLocation", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetLotsByDestinationLocationResponse GetLotsByDestinationLocation(GetLotsByDestinationLocationRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/FindLotsByDepartureLocation", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        FindLotsByDepartureLocationResponse FindLotsByDepartureLocation(FindLotsByDepartureLocationRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetLotsByDepartureLocation", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetLotsByDepartureLocationResponse GetLotsByDepartureLocation(GetLotsByDepartureLocationRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetSummaryByLot", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetSummaryByLotResponse GetSummaryByLot(GetSummaryByLotRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetSummaryByMovement", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetSummaryByMovementResponse GetSummaryByMovement(GetSummaryByMovementRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetCPHBVDCategory", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetCPHBVDCategoryResponse GetCPHBVDCategory(GetCPHBVDCategoryRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetAnimalBVDCategory", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetAnimalBVDCategoryResponse GetAnimalBVDCategory(GetAnimalBVDCategoryRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetHoldingSpecies", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetHoldingSpeciesResponse GetHoldingSpecies(GetHoldingSpeciesRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetAnimalQMSStatus", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContract(typeof(InvalidAnimalIDFault_Structure))]
        [FaultContract(typeof(ValidationFault_Structure))]
        GetAnimalQMSStatusResponse GetAnimalQMSStatus(GetAnimalQMSStatusRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetAnimalFAStatus", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetAnimalFAStatusResponse GetAnimalFAStatus(GetAnimalFAStatusRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GetEPICInformation", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetEPICInformationResponse GetEPICInformation(GetEPICInformationRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/SubmitBVDLabTestBatch", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        SubmitBVDLabTestBatchResponse SubmitBVDLabTestBatch(SubmitBVDLabTestBatchRequest request);

        [OperationContract(Action="http://api.scoteid.com/api/GenerateAbattoirMovementSpreadsheet", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GenerateAbattoirMovementSpreadsheetResponse GenerateAbattoirMovementSpreadsheet(GenerateAbattoirMovementSpreadsheetRequest request);
    }

    [MessageContract(IsWrapped=false)]
    public class CreateBESCalvingRequest {
        [MessageBodyMember(Name="CreateBESCalvingRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateBESCalvingRequest_Structure CreateBESCalvingRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateBESCalvingResponse {
        [MessageBodyMember(Name="CreateBESCalvingResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateBESCalvingResponse_Structure CreateBESCalvingResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteBESCalvingRequest {
        [MessageBodyMember(Name="DeleteBESCalvingRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public DeleteBESCalvingRequest_Structure DeleteBESCalvingRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteBESCalvingResponse {
        [MessageBodyMember(Name="DeleteBESCalvingResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public DeleteBESCalvingResponse_Structure DeleteBESCalvingResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetBESCalvingsRequest {
        [MessageBodyMember(Name="GetBESCalvingsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetBESCalvingsRequest_Structure GetBESCalvingsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetBESCalvingsResponse {
        [MessageBodyMember(Name="GetBESCalvingsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetBESCalvingsResponse_Structure GetBESCalvingsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateBESWeightRequest {
        [MessageBodyMember(Name="CreateBESWeightRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateBESWeightRequest_Structure CreateBESWeightRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateBESWeightResponse {
        [MessageBodyMember(Name="CreateBESWeightResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateBESWeightResponse_Structure CreateBESWeightResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteBESWeightRequest {
        [MessageBodyMember(Name="DeleteBESWeightRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public DeleteBESWeightRequest_Structure DeleteBESWeightRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteBESWeightResponse {
        [MessageBodyMember(Name="DeleteBESWeightResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public DeleteBESWeightResponse_Structure DeleteBESWeightResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetBESWeightsRequest {
        [MessageBodyMember(Name="GetBESWeightsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetBESWeightsRequest_Structure GetBESWeightsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetBESWeightsResponse {
        [MessageBodyMember(Name="GetBESWeightsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetBESWeightsResponse_Structure GetBESWeightsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateBESDisposalRequest {
        [MessageBodyMember(Name="CreateBESDisposalRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateBESDisposalRequest_Structure CreateBESDisposalRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateBESDisposalResponse {
        [MessageBodyMember(Name="CreateBESDisposalResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateBESDisposalResponse_Structure CreateBESDisposalResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteBESDisposalRequest {
        [MessageBodyMember(Name="DeleteBESDisposalRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public DeleteBESDisposalRequest_Structure DeleteBESDisposalRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteBESDisposalResponse {
        [MessageBodyMember(Name="DeleteBESDisposalResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public DeleteBESDisposalResponse_Structure DeleteBESDisposalResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetBESDisposalsRequest {
        [MessageBodyMember(Name="GetBESDisposalsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetBESDisposalsRequest_Structure GetBESDisposalsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetBESDisposalsResponse {
        [MessageBodyMember(Name="GetBESDisposalsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetBESDisposalsResponse_Structure GetBESDisposalsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMAllocateCattleRequest {
        [MessageBodyMember(Name="SMAllocateCattleRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMAllocateCattleRequest_Structure SMAllocateCattleRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMAllocateCattleResponse {
        [MessageBodyMember(Name="SMAllocateCattleResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMAllocateCattleResponse_Structure SMAllocateCattleResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMGetCattleOnHoldingRequest {
        [MessageBodyMember(Name="SMGetCattleOnHoldingRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMGetCattleOnHoldingRequest_Structure SMGetCattleOnHoldingRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMGetCattleOnHoldingResponse {
        [MessageBodyMember(Name="SMGetCattleOnHoldingResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMGetCattleOnHoldingResponse_Structure SMGetCattleOnHoldingResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMGetCattleOnHoldingsRequest {
        [MessageBodyMember(Name="SMGetCattleOnHoldingsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMGetCattleOnHoldingsRequest_Structure SMGetCattleOnHoldingsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMGetCattleOnHoldingsResponse {
        [MessageBodyMember(Name="SMGetCattleOnHoldingsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMGetCattleOnHoldingsResponse_Structure SMGetCattleOnHoldingsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMGetCattleHoldingsRequest {
        [MessageBodyMember(Name="SMGetCattleHoldingsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMGetCattleHoldingsRequest_Structure SMGetCattleHoldingsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMGetCattleHoldingsResponse {
        [MessageBodyMember(Name="SMGetCattleHoldingsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMGetCattleHoldingsResponse_Structure SMGetCattleHoldingsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMCancelCattleMovementRequest {
        [MessageBodyMember(Name="SMCancelCattleMovementRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMCancelCattleMovementRequest_Structure SMCancelCattleMovementRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMCancelCattleMovementResponse {
        [MessageBodyMember(Name="SMCancelCattleMovementResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMCancelCattleMovementResponse_Structure SMCancelCattleMovementResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMCreateCattleMovementsRequest {
        [MessageBodyMember(Name="SMCreateCattleMovementsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMCreateCattleMovementsRequest_Structure SMCreateCattleMovementsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMCreateCattleMovementsResponse {
        [MessageBodyMember(Name="SMCreateCattleMovementsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMCreateCattleMovementsResponse_Structure SMCreateCattleMovementsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMRPIDGetKeeperRequest {
        [MessageBodyMember(Name="SMRPIDGetKeeperRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMRPIDGetKeeperRequest_Structure SMRPIDGetKeeperRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMRPIDGetKeeperResponse {
        [MessageBodyMember(Name="SMRPIDGetKeeperResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMRPIDGetKeeperResponse_Structure SMRPIDGetKeeperResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMRPIDGetCattleOnHoldingRequest {
        [MessageBodyMember(Name="SMRPIDGetCattleOnHoldingRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMRPIDGetCattleOnHoldingRequest_Structure SMRPIDGetCattleOnHoldingRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMRPIDGetCattleOnHoldingResponse {
        [MessageBodyMember(Name="SMRPIDGetCattleOnHoldingResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMRPIDGetCattleOnHoldingResponse_Structure SMRPIDGetCattleOnHoldingResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMRPIDGetCattleMovementsRequest {
        [MessageBodyMember(Name="SMRPIDGetCattleMovementsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMRPIDGetCattleMovementsRequest_Structure SMRPIDGetCattleMovementsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMRPIDGetCattleMovementsResponse {
        [MessageBodyMember(Name="SMRPIDGetCattleMovementsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMRPIDGetCattleMovementsResponse_Structure SMRPIDGetCattleMovementsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMRPIDGetCattleTagsRequest {
        [MessageBodyMember(Name="SMRPIDGetCattleTagsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMRPIDGetCattleTagsRequest_Structure SMRPIDGetCattleTagsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMRPIDGetCattleTagsResponse {
        [MessageBodyMember(Name="SMRPIDGetCattleTagsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMRPIDGetCattleTagsResponse_Structure SMRPIDGetCattleTagsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class RPIDGetConsolidatedMovementsRequest {
        [MessageBodyMember(Name="RPIDGetConsolidatedMovementsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public RPIDGetConsolidatedMovementsRequest_Structure RPIDGetConsolidatedMovementsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class RPIDGetConsolidatedMovementsResponse {
        [MessageBodyMember(Name="RPIDGetConsolidatedMovementsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public RPIDGetConsolidatedMovementsResponse_Structure RPIDGetConsolidatedMovementsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetETASTagsIssuedToHoldingRequest {
        [MessageBodyMember(Name="GetETASTagsIssuedToHoldingRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetETASTagsIssuedToHoldingRequest_Structure GetETASTagsIssuedToHoldingRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetETASTagsIssuedToHoldingResponse {
        [MessageBodyMember(Name="GetETASTagsIssuedToHoldingResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetETASTagsIssuedToHoldingResponse_Structure GetETASTagsIssuedToHoldingResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateRPIDInspectionFeedbackRequest {
        [MessageBodyMember(Name="CreateRPIDInspectionFeedbackRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateRPIDInspectionFeedbackRequest_Structure CreateRPIDInspectionFeedbackRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateRPIDInspectionFeedbackResponse {
        [MessageBodyMember(Name="CreateRPIDInspectionFeedbackResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateRPIDInspectionFeedbackResponse_Structure CreateRPIDInspectionFeedbackResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCattleMovementHistoryRequest {
        [MessageBodyMember(Name="GetCattleMovementHistoryRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCattleMovementHistoryRequest_Structure GetCattleMovementHistoryRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCattleMovementHistoryResponse {
        [MessageBodyMember(Name="GetCattleMovementHistoryResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCattleMovementHistoryResponse_Structure GetCattleMovementHistoryResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetMultipleCattleMovementHistoryRequest {
        [MessageBodyMember(Name="GetMultipleCattleMovementHistoryRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetMultipleCattleMovementHistoryRequest_Structure GetMultipleCattleMovementHistoryRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetMultipleCattleMovementHistoryResponse {
        [MessageBodyMember(Name="GetMultipleCattleMovementHistoryResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetMultipleCattleMovementHistoryResponse_Structure GetMultipleCattleMovementHistoryResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateRPIDInspectionCattleFeedbackRequest {
        [MessageBodyMember(Name="CreateRPIDInspectionCattleFeedbackRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateRPIDInspectionCattleFeedbackRequest_Structure CreateRPIDInspectionCattleFeedbackRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateRPIDInspectionCattleFeedbackResponse {
        [MessageBodyMember(Name="CreateRPIDInspectionCattleFeedbackResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateRPIDInspectionCattleFeedbackResponse_Structure CreateRPIDInspectionCattleFeedbackResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMECreateCattleBirthRegistrationsRequest {
        [MessageBodyMember(Name="SMECreateCattleBirthRegistrationsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMECreateCattleBirthRegistrationsRequest_Structure SMECreateCattleBirthRegistrationsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMECreateCattleBirthRegistrationsResponse {
        [MessageBodyMember(Name="SMECreateCattleBirthRegistrationsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMECreateCattleBirthRegistrationsResponse_Structure SMECreateCattleBirthRegistrationsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMECreateCattleDeathsRequest {
        [MessageBodyMember(Name="SMECreateCattleDeathsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMECreateCattleDeathsRequest_Structure SMECreateCattleDeathsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMECreateCattleDeathsResponse {
        [MessageBodyMember(Name="SMECreateCattleDeathsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMECreateCattleDeathsResponse_Structure SMECreateCattleDeathsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMECreateCattleMovementsRequest {
        [MessageBodyMember(Name="SMECreateCattleMovementsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMECreateCattleMovementsRequest_Structure SMECreateCattleMovementsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMECreateCattleMovementsResponse {
        [MessageBodyMember(Name="SMECreateCattleMovementsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMECreateCattleMovementsResponse_Structure SMECreateCattleMovementsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMEGetCattleDetailsRequest {
        [MessageBodyMember(Name="SMEGetCattleDetailsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMEGetCattleDetailsRequest_Structure SMEGetCattleDetailsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMEGetCattleDetailsResponse {
        [MessageBodyMember(Name="SMEGetCattleDetailsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMEGetCattleDetailsResponse_Structure SMEGetCattleDetailsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMECreateUnregisteredCalfDeathsRequest {
        [MessageBodyMember(Name="SMECreateUnregisteredCalfDeathsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMECreateUnregisteredCalfDeathsRequest_Structure SMECreateUnregisteredCalfDeathsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMECreateUnregisteredCalfDeathsResponse {
        [MessageBodyMember(Name="SMECreateUnregisteredCalfDeathsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMECreateUnregisteredCalfDeathsResponse_Structure SMECreateUnregisteredCalfDeathsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetHoldingDetailsRequest {
        [MessageBodyMember(Name="GetHoldingDetailsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetHoldingDetailsRequest_Structure GetHoldingDetailsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetHoldingDetailsResponse {
        [MessageBodyMember(Name="GetHoldingDetailsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetHoldingDetailsResponse_Structure GetHoldingDetailsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMEGetIssuedCattleTagsRequest {
        [MessageBodyMember(Name="SMEGetIssuedCattleTagsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMEGetIssuedCattleTagsRequest_Structure SMEGetIssuedCattleTagsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SMEGetIssuedCattleTagsResponse {
        [MessageBodyMember(Name="SMEGetIssuedCattleTagsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SMEGetIssuedCattleTagsResponse_Structure SMEGetIssuedCattleTagsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class RPIDGetInspectionPackRequest {
        [MessageBodyMember(Name="RPIDGetInspectionPackRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public RPIDGetInspectionPackRequest_Structure RPIDGetInspectionPackRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class RPIDGetInspectionPackResponse {
        [MessageBodyMember(Name="RPIDGetInspectionPackResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public RPIDGetInspectionPackResponse_Structure RPIDGetInspectionPackResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateIncompleteLotRequest {
        [MessageBodyMember(Name="CreateIncompleteLotRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateIncompleteLotRequest_Structure CreateIncompleteLotRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateIncompleteLotResponse {
        [MessageBodyMember(Name="CreateIncompleteLotResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateIncompleteLotResponse_Structure CreateIncompleteLotResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateIncompleteLotRequest {
        [MessageBodyMember(Name="UpdateIncompleteLotRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public UpdateIncompleteLotRequest_Structure UpdateIncompleteLotRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateIncompleteLotResponse {
        [MessageBodyMember(Name="UpdateIncompleteLotResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public UpdateIncompleteLotResponse_Structure UpdateIncompleteLotResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateIncompleteLotByReferenceRequest {
        [MessageBodyMember(Name="UpdateIncompleteLotByReferenceRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public UpdateIncompleteLotByReferenceRequest_Structure UpdateIncompleteLotByReferenceRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateCompleteLotByReferenceRequest {
        [MessageBodyMember(Name="UpdateCompleteLotByReferenceRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public UpdateCompleteLotByReferenceRequest_Structure UpdateCompleteLotByReferenceRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateCompleteLotByReferenceResponse {
        [MessageBodyMember(Name="UpdateCompleteLotRespons", Namespace="http://api.scoteid.com/api/", Order=0)]
        public UpdateCompleteLotResponse_Structure UpdateCompleteLotResponse;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateCompleteLotRequest {
        [MessageBodyMember(Name="CreateCompleteLotRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateCompleteLotRequest_Structure CreateCompleteLotRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateCompleteLotResponse {
        [MessageBodyMember(Name="CreateCompleteLotResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CreateCompleteLotResponse_Structure CreateCompleteLotResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class FindIncompleteLotsRequest {
        [MessageBodyMember(Name="FindIncompleteLotsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public FindIncompleteLotsRequest_Structure FindIncompleteLotsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class FindIncompleteLotsResponse {
        [MessageBodyMember(Name="FindIncompleteLotsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public FindIncompleteLotsResponse_Structure FindIncompleteLotsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class FindIncompleteLotDatesRequest {
        [MessageBodyMember(Name="FindIncompleteLotDatesRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public FindIncompleteLotDatesRequest_Structure FindIncompleteLotDatesRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class FindIncompleteLotDatesResponse {
        [MessageBodyMember(Name="FindIncompleteLotDatesResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public FindIncompleteLotDatesResponse_Structure FindIncompleteLotDatesResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CompleteLotRequest {
        [MessageBodyMember(Name="CompleteLotRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CompleteLotRequest_Structure CompleteLotRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class CompleteLotResponse {
        [MessageBodyMember(Name="CompleteLotResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CompleteLotResponse_Structure CompleteLotResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CompleteLotWithReferenceRequest {
        [MessageBodyMember(Name="CompleteLotWithReferenceRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CompleteLotWithReferenceRequest_Structure CompleteLotWithReferenceRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class CompleteLotWithReferenceResponse {
        [MessageBodyMember(Name="CompleteLotWithReferenceResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CompleteLotWithReferenceResponse_Structure CompleteLotWithReferenceResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetIncompleteLotRequest {
        [MessageBodyMember(Name="GetIncompleteLotRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetIncompleteLotRequest_Structure GetIncompleteLotRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetIncompleteLotResponse {
        [MessageBodyMember(Name="GetIncompleteLotResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetIncompleteLotResponse_Structure GetIncompleteLotResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteIncompleteLotRequest {
        [MessageBodyMember(Name="DeleteIncompleteLotRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public DeleteIncompleteLotRequest_Structure DeleteIncompleteLotRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteIncompleteLotResponse {
        [MessageBodyMember(Name="DeleteIncompleteLotResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public DeleteIncompleteLotResponse_Structure DeleteIncompleteLotResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetIncompleteLotsRequest {
        [MessageBodyMember(Name="GetIncompleteLotsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetIncompleteLotsRequest_Structure GetIncompleteLotsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetIncompleteLotsResponse {
        [MessageBodyMember(Name="GetIncompleteLotsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetIncompleteLotsResponse_Structure GetIncompleteLotsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SplitIncompleteLotAtRequest {
        [MessageBodyMember(Name="SplitIncompleteLotAtRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SplitIncompleteLotAtRequest_Structure SplitIncompleteLotAtRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SplitIncompleteLotAtResponse {
        [MessageBodyMember(Name="SplitIncompleteLotAtResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SplitIncompleteLotAtResponse_Structure SplitIncompleteLotAtResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class MergeIncompleteLotsRequest {
        [MessageBodyMember(Name="MergeIncompleteLotsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public MergeIncompleteLotsRequest_Structure MergeIncompleteLotsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class MergeIncompleteLotsResponse {
        [MessageBodyMember(Name="MergeIncompleteLotsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public MergeIncompleteLotsResponse_Structure MergeIncompleteLotsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class FindCompleteLotsRequest {
        [MessageBodyMember(Name="FindCompleteLotsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public FindCompleteLotsRequest_Structure FindCompleteLotsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class FindCompleteLotsResponse {
        [MessageBodyMember(Name="FindCompleteLotsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public FindCompleteLotsResponse_Structure FindCompleteLotsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCompleteLotRequest {
        [MessageBodyMember(Name="GetCompleteLotRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCompleteLotRequest_Structure GetCompleteLotRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCompleteLotResponse {
        [MessageBodyMember(Name="GetCompleteLotResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCompleteLotResponse_Structure GetCompleteLotResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCompleteLotByReferenceRequest {
        [MessageBodyMember(Name="GetCompleteLotByReferenceRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCompleteLotByReferenceRequest_Structure GetCompleteLotByReferenceRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCompleteLotByReferenceResponse {
        [MessageBodyMember(Name="GetCompleteLotByReferenceResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCompleteLotByReferenceResponse_Structure GetCompleteLotByReferenceResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CancelCompleteLotByReferenceRequest {
        [MessageBodyMember(Name="CancelCompleteLotByReferenceRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CancelCompleteLotByReferenceRequest_Structure CancelCompleteLotByReferenceRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class CancelCompleteLotByReferenceResponse {
        [MessageBodyMember(Name="CancelCompleteLotByReferenceResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public CancelCompleteLotByReferenceResponse_Structure CancelCompleteLotByReferenceResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCompleteLotsRequest {
        [MessageBodyMember(Name="GetCompleteLotsRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCompleteLotsRequest_Structure GetCompleteLotsRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCompleteLotsResponse {
        [MessageBodyMember(Name="GetCompleteLotsResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCompleteLotsResponse_Structure GetCompleteLotsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetAnimalsOnHoldingRequest {
        [MessageBodyMember(Name="GetAnimalsOnHoldingRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetAnimalsOnHoldingRequest_Structure GetAnimalsOnHoldingRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetAnimalsOnHoldingResponse {
        [MessageBodyMember(Name="GetAnimalsOnHoldingResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetAnimalsOnHoldingResponse_Structure GetAnimalsOnHoldingResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetTagsIssuedToHoldingRequest {
        [MessageBodyMember(Name="GetTagsIssuedToHoldingRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetTagsIssuedToHoldingRequest_Structure GetTagsIssuedToHoldingRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetTagsIssuedToHoldingResponse {
        [MessageBodyMember(Name="GetTagsIssuedToHoldingResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetTagsIssuedToHoldingResponse_Structure GetTagsIssuedToHoldingResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCattleRequiringBVDTestingRequest {
        [MessageBodyMember(Name="GetCattleRequiringBVDTestingRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCattleRequiringBVDTestingRequest_Structure GetCattleRequiringBVDTestingRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCattleRequiringBVDTestingResponse {
        [MessageBodyMember(Name="GetCattleRequiringBVDTestingResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCattleRequiringBVDTestingResponse_Structure GetCattleRequiringBVDTestingResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class FindLotsByDestinationLocationRequest {
        [MessageBodyMember(Name="FindLotsByDestinationLocationRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public FindLotsByDestinationLocationRequest_Structure FindLotsByDestinationLocationRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class FindLotsByDestinationLocationResponse {
        [MessageBodyMember(Name="FindLotsByDestinationLocationResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public FindLotsByDestinationLocationResponse_Structure FindLotsByDestinationLocationResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetLotsByDestinationLocationRequest {
        [MessageBodyMember(Name="GetLotsByDestinationLocationRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetLotsByDestinationLocationRequest_Structure GetLotsByDestinationLocationRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetLotsByDestinationLocationResponse {
        [MessageBodyMember(Name="GetLotsByDestinationLocationResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetLotsByDestinationLocationResponse_Structure GetLotsByDestinationLocationResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class FindLotsByDepartureLocationRequest {
        [MessageBodyMember(Name="FindLotsByDepartureLocationRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public FindLotsByDepartureLocationRequest_Structure FindLotsByDepartureLocationRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class FindLotsByDepartureLocationResponse {
        [MessageBodyMember(Name="FindLotsByDepartureLocationResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public FindLotsByDepartureLocationResponse_Structure FindLotsByDepartureLocationResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetLotsByDepartureLocationRequest {
        [MessageBodyMember(Name="GetLotsByDepartureLocationRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetLotsByDepartureLocationRequest_Structure GetLotsByDepartureLocationRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetLotsByDepartureLocationResponse {
        [MessageBodyMember(Name="GetLotsByDepartureLocationResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetLotsByDepartureLocationResponse_Structure GetLotsByDepartureLocationResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetSummaryByLotRequest {
        [MessageBodyMember(Name="GetSummaryByLotRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetSummaryByLotRequest_Structure GetSummaryByLotRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetSummaryByLotResponse {
        [MessageBodyMember(Name="GetSummaryByLotResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetSummaryByLotResponse_Structure GetSummaryByLotResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetSummaryByMovementRequest {
        [MessageBodyMember(Name="GetSummaryByMovementRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetSummaryByMovementRequest_Structure GetSummaryByMovementRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetSummaryByMovementResponse {
        [MessageBodyMember(Name="GetSummaryByMovementResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetSummaryByMovementResponse_Structure GetSummaryByMovementResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCPHBVDCategoryRequest {
        [MessageBodyMember(Name="GetCPHBVDCategoryRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCPHBVDCategoryRequest_Structure GetCPHBVDCategoryRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetCPHBVDCategoryResponse {
        [MessageBodyMember(Name="GetCPHBVDCategoryResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetCPHBVDCategoryResponse_Structure GetCPHBVDCategoryResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetAnimalBVDCategoryRequest {
        [MessageBodyMember(Name="GetAnimalBVDCategoryRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetAnimalBVDCategoryRequest_Structure GetAnimalBVDCategoryRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetAnimalBVDCategoryResponse {
        [MessageBodyMember(Name="GetAnimalBVDCategoryResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetAnimalBVDCategoryResponse_Structure GetAnimalBVDCategoryResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetHoldingSpeciesRequest {
        [MessageBodyMember(Name="GetHoldingSpeciesRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetHoldingSpeciesRequest_Structure GetHoldingSpeciesRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetHoldingSpeciesResponse {
        [MessageBodyMember(Name="GetHoldingSpeciesResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetHoldingSpeciesResponse_Structure GetHoldingSpeciesResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetAnimalQMSStatusRequest {
        [MessageBodyMember(Name="GetAnimalQMSStatusRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetAnimalQMSStatusRequest_Structure GetAnimalQMSStatusRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetAnimalQMSStatusResponse {
        [MessageBodyMember(Name="GetAnimalQMSStatusResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetAnimalQMSStatusResponse_Structure GetAnimalQMSStatusResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetAnimalFAStatusRequest {
        [MessageBodyMember(Name="GetAnimalFAStatusRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetAnimalFAStatusRequest_Structure GetAnimalFAStatusRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetAnimalFAStatusResponse {
        [MessageBodyMember(Name="GetAnimalFAStatusResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetAnimalFAStatusResponse_Structure GetAnimalFAStatusResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetEPICInformationRequest {
        [MessageBodyMember(Name="GetEPICInformationRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetEPICInformationRequest_Structure GetEPICInformationRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GetEPICInformationResponse {
        [MessageBodyMember(Name="GetEPICInformationResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GetEPICInformationResponse_Structure GetEPICInformationResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class SubmitBVDLabTestBatchRequest {
        [MessageBodyMember(Name="SubmitBVDLabTestBatchRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SubmitBVDLabTestBatchRequest_Structure SubmitBVDLabTestBatchRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class SubmitBVDLabTestBatchResponse {
        [MessageBodyMember(Name="SubmitBVDLabTestBatchResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public SubmitBVDLabTestBatchResponse_Structure SubmitBVDLabTestBatchResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class GenerateAbattoirMovementSpreadsheetRequest {
        [MessageBodyMember(Name="GenerateAbattoirMovementSpreadsheetRequest", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GenerateAbattoirMovementSpreadsheetRequest_Structure GenerateAbattoirMovementSpreadsheetRequest1;
    }

    [MessageContract(IsWrapped=false)]
    public class GenerateAbattoirMovementSpreadsheetResponse {
        [MessageBodyMember(Name="GenerateAbattoirMovementSpreadsheetResponse", Namespace="http://api.scoteid.com/api/", Order=0)]
        public GenerateAbattoirMovementSpreadsheetResponse_Structure GenerateAbattoirMovementSpreadsheetResponse1;
    }
}
