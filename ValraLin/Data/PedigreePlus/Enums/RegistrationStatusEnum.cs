namespace ValraLin.Data.PedigreePlus.Enums
{
    /// <summary>
    /// Where a registration stands with the pedigree service.
    /// </summary>
    public enum RegistrationStatusEnum
    {
        None,
        Pending,
        Sent,
        Approved,
        Rejected,
        Failed
    }
}
