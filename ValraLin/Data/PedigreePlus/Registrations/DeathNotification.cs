/*
 * Data contract reporting an animal's death by ear tag and date, with request and submission ids
 * and an ignore-warnings flag.
 */
using System;
using System.Runtime.Serialization;

namespace ValraLin.Data.PedigreePlus.Registrations
{
	[DataContract]
	public class DeathNotification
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
		public DateTime DeathDate { get; set; }
	}
}
