namespace RalveLia.Data.ScotEid.Api {
    using System;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public abstract class ApiRequest_Structure {
        public string ApplicationKey { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationVersion { get; set; }
        public string SchemaVersion { get; set; }
        public DateTime Timestamp { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class AnimalOnHolding_Structure {
        public string AnimalNumber { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class BESDisposal_Structure {
        public string RecordID { get; set; }
        public string AnimalID { get; set; }
        public DateTime DisposalDate { get; set; }
        [XmlElement(IsNullable=true)] public BESDisposalCode_Type?[] DisposalCode { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CattleBirthRegistration_Structure {
        public string Row { get; set; }
        public string AnimalID { get; set; }
        public string MainCPH { get; set; }
        public string BirthCPH { get; set; }
        public Sex_Type Sex { get; set; }
        public DateTime DOB { get; set; }
        public string BreedCode { get; set; }
        public string DamID { get; set; }
        public string GeneticDamID { get; set; }
        public string SireID { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CattleDeath_Structure {
        public string Row { get; set; }
        public string AnimalID { get; set; }
        public string MainCPH { get; set; }
        public DateTime DateOfDeath { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CattleMovement_Structure {
        public string Row { get; set; }
        public string AnimalID { get; set; }
        public string DepartureLocation { get; set; }
        public string DestinationLocation { get; set; }
        public DateTime MoveDate { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CattleRequestResultError_Structure {
        public string Field { get; set; }
        public string Code { get; set; }
        public CattleRequestResultErrorSeverity_Type Severity { get; set; }
        public string Message { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CattleRequestResult_Structure {
        public int Row { get; set; }
        public CattleRequestResultStatus_Type Status { get; set; }
        public string MovementReference { get; set; }
        public CattleRequestResultError_Structure[] Errors { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateBESDisposalRequest_Structure : ApiRequest_Structure {
        public BESDisposal_Structure BESDisposal { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateBESDisposalResponse_Structure {
        public string RecordID { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateCompleteLotRequest_Structure : ApiRequest_Structure {
        public Lot_Structure Lot { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class DeleteBESDisposalRequest_Structure : ApiRequest_Structure {
        public string RecordID { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetAnimalQMSStatusRequest_Structure : ApiRequest_Structure {
        public string AnimalID { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetAnimalQMSStatusResponse_Structure {
        public string QMSStatus { get; set; }
        public string QMSStatusShortDescription { get; set; }
        public string QMSStatusDescription { get; set; }
        public string QMSStatusReason { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetAnimalsOnHoldingRequest_Structure : ApiRequest_Structure {
        public string HoldingNumber { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetAnimalsOnHoldingResponse_Structure {
        public AnimalOnHolding_Structure[] Animals { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetBESDisposalsRequest_Structure : ApiRequest_Structure {
        public DateTime StartDate { get; set; }
        public DateTime StopDate { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetBESDisposalsResponse_Structure {
        public BESDisposal_Structure[] BESDisposals { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMAnimal_Structure {
        public string AnimalID { get; set; }
        public string BreedCode { get; set; }
        public string Sex { get; set; }
        public DateTime DOB { get; set; }
        public string DamID { get; set; }
        public string GeneticDamID { get; set; }
        public string SireID { get; set; }
        public string BirthCPH { get; set; }
        public string CurrentCPH { get; set; }
        public DateTime DateOnMainCPH { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMCreateCattleMovementsRequest_Structure : ApiRequest_Structure {
        public CattleMovement_Structure[] Movements { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMCreateCattleMovementsResponse_Structure {
        public CattleRequestResult_Structure[] Results { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMECattleMovement_Structure {
        public string Row { get; set; }
        public string AnimalID { get; set; }
        public string DepartureMainCPH { get; set; }
        public string DepartureLocation { get; set; }
        public string DestinationMainCPH { get; set; }
        public string DestinationLocation { get; set; }
        public DateTime MoveDate { get; set; }
        public MovementDirection_Type MoveDirection { get; set; }
        [XmlIgnore] public bool MoveDirectionSpecified { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMECreateCattleBirthRegistrationsRequest_Structure : ApiRequest_Structure {
        public CattleBirthRegistration_Structure[] CattleBirthRegistrations { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMECreateCattleBirthRegistrationsResponse_Structure {
        public CattleRequestResult_Structure[] Results { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMECreateCattleDeathsRequest_Structure : ApiRequest_Structure {
        public CattleDeath_Structure[] CattleDeaths { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMECreateCattleDeathsResponse_Structure {
        public CattleRequestResult_Structure[] Results { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMECreateCattleMovementsRequest_Structure : ApiRequest_Structure {
        public SMECattleMovement_Structure[] CattleMovements { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMECreateCattleMovementsResponse_Structure {
        public CattleRequestResult_Structure[] Results { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMECreateUnregisteredCalfDeathsRequest_Structure : ApiRequest_Structure {
        public UnregisteredCalfDeath_Structure[] UnregisteredCalfDeaths { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMECreateUnregisteredCalfDeathsResponse_Structure {
        public CattleRequestResult_Structure[] Results { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMGetCattleHoldingsRequest_Structure : ApiRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMGetCattleHoldingsResponse_Structure {
        public SMHolding_Structure[] Holdings { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMGetCattleOnHoldingRequest_Structure : ApiRequest_Structure {
        public string HoldingNumber { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMGetCattleOnHoldingResponse_Structure {
        public SMAnimal_Structure[] Animals { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMGetCattleOnHoldingsRequest_Structure : ApiRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMGetCattleOnHoldingsResponse_Structure {
        public SMAnimal_Structure[] Animals { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMHolding_Structure {
        public string MainCPH { get; set; }
        public string CPH { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class UnregisteredCalfDeath_Structure {
        public string Row { get; set; }
        public string TagID { get; set; }
        public string CalfNo { get; set; }
        public string MainCPH { get; set; }
        public DateTime DOB { get; set; }
        public DateTime DateOfDeath { get; set; }
        public string SireID { get; set; }
        public string DamID { get; set; }
        public string GeneticDamID { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CancelCompleteLotByReferenceRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CancelCompleteLotByReferenceResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CompleteLotRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CompleteLotResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CompleteLotWithReferenceRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CompleteLotWithReferenceResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateBESCalvingRequest_Structure : ApiRequest_Structure {
        public BESCalving_Structure BESCalving { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class BESCalving_Structure {
        public string AnimalID { get; set; }
        public string DamID { get; set; }
        public DateTime CalvingDate { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateBESCalvingResponse_Structure {
        public string RecordID { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateBESWeightRequest_Structure : ApiRequest_Structure {
        public BESWeight_Structure BESWeight { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class BESWeight_Structure {
        public string AnimalID { get; set; }
        public DateTime WeightDate { get; set; }
        public int Weight { get; set; }
        public int WeightType { get; set; }
        public bool CreepFed { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateBESWeightResponse_Structure {
        public string RecordID { get; set; }
    }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateCompleteLotResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateIncompleteLotRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateIncompleteLotResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateRPIDInspectionCattleFeedbackRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateRPIDInspectionCattleFeedbackResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateRPIDInspectionFeedbackRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class CreateRPIDInspectionFeedbackResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class DeleteBESCalvingRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class DeleteBESCalvingResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class DeleteBESDisposalResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class DeleteBESWeightRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class DeleteBESWeightResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class DeleteIncompleteLotRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class DeleteIncompleteLotResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class FindCompleteLotsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class FindCompleteLotsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class FindIncompleteLotDatesRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class FindIncompleteLotDatesResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class FindIncompleteLotsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class FindIncompleteLotsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class FindLotsByDepartureLocationRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class FindLotsByDepartureLocationResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class FindLotsByDestinationLocationRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class FindLotsByDestinationLocationResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GenerateAbattoirMovementSpreadsheetRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GenerateAbattoirMovementSpreadsheetResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetAnimalBVDCategoryRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetAnimalBVDCategoryResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetAnimalFAStatusRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetAnimalFAStatusResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetBESCalvingsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetBESCalvingsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetBESWeightsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetBESWeightsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCPHBVDCategoryRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCPHBVDCategoryResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCattleMovementHistoryRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCattleMovementHistoryResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCattleRequiringBVDTestingRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCattleRequiringBVDTestingResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCompleteLotByReferenceRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCompleteLotByReferenceResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCompleteLotRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCompleteLotResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCompleteLotsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetCompleteLotsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetEPICInformationRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetEPICInformationResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetETASTagsIssuedToHoldingRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetETASTagsIssuedToHoldingResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetHoldingDetailsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetHoldingDetailsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetHoldingSpeciesRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetHoldingSpeciesResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetIncompleteLotRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetIncompleteLotResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetIncompleteLotsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetIncompleteLotsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetLotsByDepartureLocationRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetLotsByDepartureLocationResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetLotsByDestinationLocationRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetLotsByDestinationLocationResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetMultipleCattleMovementHistoryRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetMultipleCattleMovementHistoryResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetSummaryByLotRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetSummaryByLotResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetSummaryByMovementRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetSummaryByMovementResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetTagsIssuedToHoldingRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class GetTagsIssuedToHoldingResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class InvalidAnimalIDFault_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class Lot_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class MergeIncompleteLotsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class MergeIncompleteLotsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class RPIDGetConsolidatedMovementsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class RPIDGetConsolidatedMovementsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class RPIDGetInspectionPackRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class RPIDGetInspectionPackResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMAllocateCattleRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMAllocateCattleResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMCancelCattleMovementRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMCancelCattleMovementResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMEGetCattleDetailsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMEGetCattleDetailsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMEGetIssuedCattleTagsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMEGetIssuedCattleTagsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMRPIDGetCattleMovementsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMRPIDGetCattleMovementsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMRPIDGetCattleOnHoldingRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMRPIDGetCattleOnHoldingResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMRPIDGetCattleTagsRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMRPIDGetCattleTagsResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMRPIDGetKeeperRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SMRPIDGetKeeperResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SplitIncompleteLotAtRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SplitIncompleteLotAtResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SubmitBVDLabTestBatchRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class SubmitBVDLabTestBatchResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class UpdateCompleteLotByReferenceRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class UpdateCompleteLotResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class UpdateIncompleteLotByReferenceRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class UpdateIncompleteLotRequest_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class UpdateIncompleteLotResponse_Structure { }
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public class ValidationFault_Structure { }
}
