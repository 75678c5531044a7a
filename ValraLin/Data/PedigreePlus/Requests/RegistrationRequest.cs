/*
 * Data contract grouping outgoing entries into separate nullable lists for Blonde, Highland,
 * Lowline and Sussex registrations and for death notifications. An unused list can stay null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ValraLin.Data.PedigreePlus.Registrations;

namespace ValraLin.Data.PedigreePlus.Requests
{
	[DataContract]
	public class RegistrationRequest
	{
		[DataMember]
		public List<BlondeRegistration>? Blondes { get; set; }
		
		[DataMember]
		public List<HighlandRegistration>? Highland { get; set; }
		
		[DataMember]
		public List<LowlineRegistration>? Lowline { get; set; }

		[DataMember]
		public List<SussexRegistration>? Sussex { get; set; }

		[DataMember]
		public List<DeathNotification>? Death { get; set; }
	}
}
