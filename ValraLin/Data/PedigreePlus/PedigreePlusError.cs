/*
 * Data contract for an error message with a numeric severity.
 */
using System.Runtime.Serialization;

namespace ValraLin.Data.PedigreePlus
{
	[DataContract]
	public class PedigreePlusError
	{
		[DataMember]
		public string? Message { get; set; }

		[DataMember]
		public int Severity { get; set; }
	}
}
