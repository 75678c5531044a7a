namespace RalveLia.Data.Cattle.Enums
{
    /// <summary>The treatment type codes (Medical.Enums.TreatmentType) as the treatment count report groups them.</summary>
    public enum CattleTreatmentTypes
    {
        Treatment = Medical.Enums.TreatmentType.Medicine,
        Procedure = Medical.Enums.TreatmentType.Procedure,
        Supplement = Medical.Enums.TreatmentType.Supplement,
        NotSpecified = Medical.Enums.TreatmentType.NoTreatment,
        OffFarm = Medical.Enums.TreatmentType.TreatmentPreviousFarm
    }
}
