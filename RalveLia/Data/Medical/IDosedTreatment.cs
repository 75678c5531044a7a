using System;
using ValraLin.Data;

namespace RalveLia.Data.Medical
{
    /// <summary>
    /// A treatment whose dose can be edited: the cattle and the sheep treatment both, so one
    /// Edit Dose dialog serves both. Qty is the animals it treats (one for a cattle treatment).
    /// </summary>
    public interface IDosedTreatment : IDataItem
    {
        int TreatmentId { get; }
        DateTime EventDate { get; }
        string MedicineName { get; }
        decimal Dose { get; set; }
        int DoseUnit { get; set; }
        int Qty { get; }

        void UpdateMedicineFields();
    }
}
