/*
 * Data contract for a reply holding a success flag and an optional error.
 */
using System.Runtime.Serialization;

namespace ValraLin.Data.PedigreePlus.Responses
{
	[DataContract]
	public class BasicResponse
	{
		[DataMember]
		public bool Success { get; set; }

		[DataMember]
		public PedigreePlusError? Error { get; set; }
	}
}
