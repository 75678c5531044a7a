/*
 * Data contract for a confirmation reply: a processed flag, an optional overall error and a list
 * of ConfirmationResult entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValraLin.Data.PedigreePlus.Responses
{
	[DataContract]
	public class ConfirmationResponse
	{
		[DataMember]
		public bool Processed { get; set; }

		[DataMember]
		public PedigreePlusError? Error { get; set; }

		[DataMember]
		public List<ConfirmationResult>? Results { get; set; }
	}
}
