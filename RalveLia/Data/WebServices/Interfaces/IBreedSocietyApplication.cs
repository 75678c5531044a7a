namespace RalveLia.Data.WebServices.Interfaces
{
    using ValraLin.Data;
    using RalveLia.Data.Cattle;

    /// <summary>
    /// BreedSocietyApplication member 
    /// </summary>
    public interface IBreedSocietyApplication
    {
        /// <summary>
        /// Numeric code of the breed society the application is sent to.
        /// </summary>
        int Society { get; set; }

        /// <summary>
        /// Numeric code of the kind of registration requested.
        /// </summary>
        int RegistrationType { get; set; }

        /// <summary>
        /// Target animal on pedigree society or on record of withdrawall post meat withdrawal limit
        /// </summary>
        Animal Animal { get; set; }

        /// <summary>
        /// Target animal for record or undone
        /// </summary>
        int AnimalId { get; }

        /// <summary>
        /// Saves the application record.
        /// </summary>
        void Update();
    }
}
