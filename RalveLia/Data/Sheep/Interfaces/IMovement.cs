namespace RalveLia.Data.Sheep.Interfaces
{
    using System.ComponentModel;
    using ValraLin.Data;

    /// <summary>
    /// Sheep Movement interface
    /// </summary>
    public interface IMovement : IDataItem, INotifyPropertyChanged
    {
        /// <summary>
        /// Movement unique Primary Key
        /// </summary>
        int EventId { get; }

        /// <summary>
        /// Parent ID to indicate the movements are going on the same day to the same place in a group
        /// </summary>
        string GroupId { get; set; }

        /// <summary>
        /// Link to the original flock record prior to  changes due to movement
        /// </summary>
        int FlockId { get; set; }

        /// <summary>
        /// Event Type
        /// </summary>
        int EventType { get; set; }

        /// <summary>
        /// Event Date
        /// </summary>
        System.DateTime EventDate { get; set; }

        /// <summary>
        /// SheepType of SheepType ID involved in this event - link to EartagTypes table
        /// </summary>
        int SheepTypeId { get; set; }

        /// <summary>
        /// The number of animals/eartags involved in this transaction
        /// </summary>
        int Qty { get; set; }

        /// <summary>
        /// Number to multiply the quantity of eartags to arrive at the value for the number of sheep
        /// (commonly used for scanned records)
        /// </summary>
        int Multiplier { get; set; }

        /// <summary>
        /// Country code and flock number of the source flock this ANimal arrived from, or if it is leaving the
        /// flock or flock owner then its destination, or if it is remaning within the owner's business the destination
        /// flock number, or potentially the person's name if it is a private sale to an individual
        /// </summary>
        int Holding { get; set; }

        /// <summary>
        /// Free text notes on the movement
        /// </summary>
        string Notes { get; set; }

        /// <summary>
        /// Animal Breed
        /// </summary>
        string Breed { get; set; }

        /// <summary>
        /// Register Note
        /// </summary>
        string RegisterNote { get; set; }

        /// <summary>
        /// Container Id / Batch Number
        /// </summary>
        int TagStorage { get; set; }

        /// <summary>
        /// Location where event/movement took place of onward movement location of animals in a group
        /// </summary>
        int EventLocation { get; set; }

        /// <summary>
        /// Flock Name
        /// </summary>
        string FlockName { get; set; }

        /// <summary>
        /// Animal Keeper/Status code, eg; 0 at home, 1 away from..., 2 left home...
        /// </summary>
        int MovedFrom { get; set; }

        /// <summary>
        /// Animal Keeper Code, eg; 0 at home, 1 away from..., 2 left home...
        /// </summary>
        int MovedTo { get; set; }

        /// <summary>
        /// Movement date:  will be the loadingDate if it exists else the EventDate
        /// </summary>
        System.DateTime MovementDate { get; }

        ///<summary>
        /// Id of the AnimalKeeper who transported the Animals (will be null for self)
        ///</summary>
        int Haulier { get; set; }

        /// <summary>
        /// the Registration Number of the Haulier vehicle
        /// </summary>
        string HaulierRegNo { get; set; }

        /// <summary>
        /// The cost of carriage if it was paid for
        /// </summary>
        decimal HaulageCost { get; set; }

        /// <summary>
        /// SlaughterHouse - previous flock ID equals null, departure
        /// LambPurchaserSheepFarmer/ALL/Non_Factory - allocate new flock ID, arrival
        /// LambSellerSheepFarmer - allocate new flow ID, departure
        /// ExportThirdCountry - previous flock ID equals null, departur
        /// unknown - leave current flock ID; no changes
        /// ExportEU - allocate new flock ID, departure
        /// AuctionGatheringPoint - leave current flock ID; no changes
        /// AnimalResearch - previous flock ID equals null, departure
        /// OtherOrganisation - allcoate new flock ID, arrival
        /// SelfWithin - leave current flock ID; no changes
        /// SelfMovement - leave current flock ID, no changes; arrival/departure
        /// </summary>
        int MovementDirection { get; }

        /// <summary>
        /// Is the animal involved in this movement remaining within the ownership of the current business
        /// </summary>
        bool WithinBusiness { get; }

        /// <summary>
        /// The destination AnimalKeeper/owner is in fact the current Separation Unit
        /// </summary>
        bool DestinationSeparationUnit { get; set; }

        /// <summary>
        /// Starting date of animal transport journey
        /// </summary>
        System.DateTime LoadingDate { get; set; }

        /// <summary>
        /// The time the animals were loaded at the onset of their journey
        /// </summary>
        string LoadingTime { get; set; }

        /// <summary>
        /// The time the transport departed the loading premises
        /// </summary>
        string DepartureTime { get; set; }

        /// <summary>
        /// The total journey duration in hours (if all day shipping this will be > 24 hours)
        /// </summary>
        int JourneyDuration { get; set; }

        /// <summary>
        /// Ending date of animal transporter journey
        /// </summary>
        System.DateTime UnloadingDate { get; set; }

        /// <summary>
        /// The time the animals were taken from transport and delivered to their destination
        /// </summary>
        string UnloadingTime { get; set; }

        /// <summary>
        /// A numbered code representing the type of animal transport vehicle
        /// </summary>
        int HaulierType { get; set; }

        /// <summary>
        /// A date of transit where loading and unloading dates are unknown
        /// </summary>
        System.DateTime TransitDate { get; set; }

        /// <summary>
        /// A link to the MovementDirection or MovedTo/MovedFrom Movement Location
        /// </summary>
        int AssociateLocation { get; }

        /// <summary>
        /// Delete the Animal Movement Record
        /// </summary>
        void Delete();
    }
}
