/*
 * Gathers the transport records of one movement group into the values a movement licence report
 * reads. The constructor loads the group and uses the first record's event type to choose the
 * record that supplies the journey details, the departure and arrival dates, and the two
 * locations. The properties then read from those choices. Tags load on first read, and the
 * quantity and official date also depend on that first event type.
 */
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.Reports.MovementLicence
{
    public class MovementLicenceData
    {
        /// <summary>
        /// Expects the group to hold at least one transport. If the event type matches none of the
        /// cases, source, from and to stay null and both dates keep their default value.
        /// </summary>
        public MovementLicenceData( string groupId )
        {
            GroupId = groupId;

            transports = TransportFactory.LoadGroup( GroupId );

            switch ( transports[ 0 ].EventType )
            {
                case MovementOut1:
                case MovementOut2:
                    // For outbound movements the movement date is the departure and the transit
                    // date is the arrival. The inbound case below swaps them.
                    source = transports[ 0 ];
                    DepartureDate = source.MovementDate;
                    ArrivalDate = source.TransitDate;
                    from = Globals.Locations.FindId( source.MovedFrom );
                    to = Globals.Locations.FindId( source.MovedTo );
                    break;

                case MovementIn1:
                case MovementIn2:
                    source = transports[ 0 ];
                    DepartureDate = source.TransitDate;
                    ArrivalDate = source.MovementDate;
                    from = Globals.Locations.FindId( source.MovedFrom );
                    to = Globals.Locations.FindId( source.MovedTo );
                    break;

                case DropOffGroup:
                case PickupGroup:
                    // A pickup/drop-off group must contain both kinds of record, because First
                    // throws when nothing matches. Departure details come from the pickup, while
                    // the arrival date and destination come from the drop-off.
                    var final = transports.First( item => item.EventType == DropOffGroup );
                    source = transports.First( item => item.EventType == PickupGroup );
                    DepartureDate = source.MovementDate;
                    ArrivalDate = final.MovementDate;
                    from = Globals.Locations.FindId( source.MovedFrom );
                    to = Globals.Locations.FindId( final.MovedTo );
                    break;
            }
        }

        public string GroupId { get; set; }

        public System.DateTime DepartureDate { get; }

        public System.DateTime ArrivalDate { get; }

        public TagBundle Tags
        {
            // Loaded once, using the first transport's tag storage, unless a value was assigned
            // earlier.
            get => tags ??= TagBundleFactory.Load( GroupId, transports[ 0 ].TagStorage, false );
            set => tags = value;
        }

        public int Qty
        {
            get
            {
                switch ( transports[ 0 ].EventType )
                {
                    case DropOffGroup:
                    case PickupGroup:
                        // The group's pickup and drop-off records are summed together, then
                        // halved, so a pickup of 40 and a drop-off of 40 give 40. Integer division
                        // drops any odd remainder.
                        return transports.Sum( item => item.Qty ) / 2;

                    default:
                        return transports.Sum( item => item.Qty );
                }
            }
        }

        /// <summary>
        /// Location fields fall back to an empty string when the location is null.
        /// </summary>
        public string DepartureCph => from?.HoldingNumber ?? string.Empty;

        public string DepartureAddress => from?.BuildOfficialAddress( false ) ?? string.Empty;

        public string DeparturePostcode => from?.Postcode ?? string.Empty;

        public System.DateTime LoadingDate => source.LoadingDate;

        public string LoadingTime => source.LoadingTime;

        public string DepartureTime => source.DepartureTime;

        public int JourneyTime => source.JourneyDuration;

        public bool WithinBusiness => source.WithinBusiness;

        public bool SeparationUnit => source.DestinationSeparationUnit;

        public int HaulierType => source.HaulierType;

        public string HaulierRegNo => source.HaulierRegNo;

        public string HaulierName => Globals.Contacts.FindContactName( source.Haulier );

        public string DestinationCph => to?.HoldingNumber ?? string.Empty;

        public string DestinationAddress => to?.BuildOfficialAddress( false ) ?? string.Empty;

        public string DestinationPostcode => to?.Postcode ?? string.Empty;

        public System.DateTime UnloadingDate => source.UnloadingDate;

        public string UnloadingTime => source.UnloadingTime;

        public System.DateTime OfficialDate
        {
            get
            {
                switch ( transports[ 0 ].EventType )
                {
                    // Inbound and pickup/drop-off groups use the arrival date. Outbound and any
                    // other types use the departure date.
                    case MovementIn1:
                    case MovementIn2:
                    case DropOffGroup:
                    case PickupGroup:
                        return ArrivalDate;

                    default:
                        return DepartureDate;
                }
            }
        }

        /// <summary>
        /// With max 10, a bundle of 6 individual and 5 slaughter tags gives 11, so this returns
        /// true. Storage 1 forces true whatever the count.
        /// </summary>
        public bool NeedSupplementary( int max ) => Tags.Storage == 1 || Tags.IndividualTags.Count + Tags.SlaughterTags.Count > max;

        // Implementation ----------------------------

        private const int MovementIn1 = 110;
        private const int MovementIn2 = 111;
        private const int DropOffGroup = 112;
        private const int MovementOut1 = 130;
        private const int MovementOut2 = 131;
        private const int PickupGroup = 132;

        private readonly List<Transport> transports;
        private TagBundle tags;
        /// <summary>
        /// The record that the loading, haulier and unloading properties read.
        /// </summary>
        private readonly Transport source;
        private readonly Location from;
        private readonly Location to;
    }
}
