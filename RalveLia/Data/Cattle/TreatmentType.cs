namespace RalveLia.Data.Cattle
{
    /// <summary>The treatment type codes under the name the cattle screens use.</summary>
    public class TreatmentType : Medical.Enums.TreatmentType { }
}
