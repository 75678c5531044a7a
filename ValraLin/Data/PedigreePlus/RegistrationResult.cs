/*
 * Two data contracts for per-animal outcomes. RegistrationResult carries the request and
 * submission ids, status, errors and fee of a registration. ConfirmationResult carries the ids,
 * status and errors plus name, ear tag, herd book number and register. Responses return both types
 * in lists, and ConfirmationRequest sends ConfirmationResult items as its animals.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ValraLin.Data.PedigreePlus.Enums;

namespace ValraLin.Data.PedigreePlus
{
	[DataContract]
	public class RegistrationResult
	{
		[DataMember]
		public int RequestId { get; set; }

		[DataMember]
		public int SubmissionId { get; set; }

		[DataMember]
		public bool IgnoreWarnings { get; set; }

		[DataMember]
		public string? Eartag { get; set; }

		[DataMember]
		public string? Name { get; set; }

		[DataMember]
		public RegistrationStatusEnum RegistrationStatus { get; set; }

		[DataMember]
		public List<PedigreePlusError>? Errors { get; set; }

		[DataMember]
		public decimal Fee { get; set; }
	}

	[DataContract]
	public class ConfirmationResult
	{
		[DataMember]
		public int RequestId { get; set; }

		[DataMember]
		public int SubmissionId { get; set; }

		[DataMember]
		public RegistrationStatusEnum RegistrationStatus { get; set; }

		[DataMember]
		public List<PedigreePlusError>? Errors { get; set; }

		[DataMember]
		public string? Name { get; set; }

		[DataMember]
		public string? Eartag { get; set; }

		[DataMember]
		public string? HerdBookNumber { get; set; }

		[DataMember]
		public string? Register { get; set; }
	}
}
