/*
 * Data contract for a registration reply: a success flag, an optional overall error and a list of
 * RegistrationResult entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValraLin.Data.PedigreePlus.Responses
{
	[DataContract]
	public class RegistrationResponse
	{
		[DataMember]
		public bool Success { get; set; }

		[DataMember]
		public PedigreePlusError? Error { get; set; }

		[DataMember]
		public List<RegistrationResult>? Results { get; set; }
	}
}
