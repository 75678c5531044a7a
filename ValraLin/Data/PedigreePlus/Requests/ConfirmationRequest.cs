/*
 * Data contract sending a list of ConfirmationResult entries as animals.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValraLin.Data.PedigreePlus.Requests
{
	[DataContract]
	public class ConfirmationRequest
	{
		[DataMember]
		public List<ConfirmationResult>? Animals { get; set; }
	}
}
