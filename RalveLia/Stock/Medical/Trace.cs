namespace RalveLia.Data.Cattle.Trace
{
    /// <summary>
    /// Cattle treatment reason codes as the prescription items name them; a reason of Other (0)
    /// takes its text from the free-text reason, so no listed reason is needed.
    /// </summary>
    public enum MedicineTreatmentReason
    {
        NoTreatmentReasonNeeded = Enums.TreatmentReason.Other
    }

    /// <summary>Prescription item treatment type: 0 when none was chosen.</summary>
    public enum TreatmentType
    {
        NotSelected = 0
    }
}
