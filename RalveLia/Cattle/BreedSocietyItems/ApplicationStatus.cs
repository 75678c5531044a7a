namespace RalveLia.Cattle.BreedSocietyItems
{
    using RalveLia.Data.Cattle.Enums;
    using RalveLia.Data.WebServices.Grassroots.Enums;
    using RalveLia.Data.WebServices.PedigreePlus.Enums;

    /// <summary>
    /// Stored application statuses and registration types under the names the breed society
    /// screens use: an application being made is unsent until it is sent.
    /// </summary>
    public static class ApplicationStatus
    {
        public const int New = GrassrootsApplicationStatus.Unsent;
        public const int EditMode = GrassrootsApplicationStatus.Unsent;

        public static class States
        {
            public const int Active = PedigreePlusApplicationStatus.Unsent;
            public const int Sent = PedigreePlusApplicationStatus.Sent;
        }

        public static class Reasons
        {
            public const int Birth = BreedSocietyRegistrationType.Registration;
            public const int Notification = BreedSocietyRegistrationType.Notification;
            public const int Death = BreedSocietyRegistrationType.Death;
        }
    }
}
