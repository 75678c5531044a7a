/*
 * Data contract for one entry in RegistrationRequest.Sussex. It holds birth date, sex, ear tag, a
 * polled flag, and sire and dam strings, along with the request and submission ids and an
 * ignore-warnings flag.
 */
using System;
using System.Runtime.Serialization;

namespace ValraLin.Data.PedigreePlus.Registrations
{
	[DataContract]
	public class SussexRegistration
	{
		[DataMember]
		public int RequestId { get; set; }

		[DataMember]
		public int SubmissionId { get; set; }

		[DataMember]
		public bool IgnoreWarnings { get; set; }

		[DataMember]
		public DateTime DateOfBirth { get; set; }

		[DataMember]
		public bool IsMale { get; set; }

		[DataMember]
		public string? Eartag { get; set; }

		[DataMember]
		public bool Polled { get; set; }

		[DataMember]
		public string? Sire { get; set; }

		[DataMember]
		public string? Dam { get; set; }
	}
}
