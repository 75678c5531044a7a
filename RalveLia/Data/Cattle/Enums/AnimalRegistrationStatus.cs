namespace RalveLia.Data.Cattle.Enums
{
    /// <summary>
    /// Breed society registration state of an animal in an application.
    /// </summary>
    public enum AnimalRegistrationStatus
    {
        NotRegistered = 3
    }
}
