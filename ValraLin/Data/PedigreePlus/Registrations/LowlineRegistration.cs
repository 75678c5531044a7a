/*
 * Data contract for one entry in RegistrationRequest.Lowline. It carries identity fields, sire and
 * dam as strings, the Ai and Et flags with their service date and recipient, twin code, birth
 * weight, calving ease and fee. DateTime members cannot be null, so an unset AiServiceDate holds
 * DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
using ValraLin.Data.PedigreePlus.Enums.Lowline;

namespace ValraLin.Data.PedigreePlus.Registrations
{
	[DataContract]
	public class LowlineRegistration
	{
		[DataMember]
		public int RequestId { get; set; }

		[DataMember]
		public int SubmissionId { get; set; }

		[DataMember]
		public bool IgnoreWarnings { get; set; }

		[DataMember]
		public string? Prefix { get; set; }

		[DataMember]
		public string? Name { get; set; }

		[DataMember]
		public DateTime DateOfBirth { get; set; }

		[DataMember]
		public bool IsMale { get; set; }

		[DataMember]
		public string? Eartag { get; set; }

		[DataMember]
		public string? Sire { get; set; }

		[DataMember]
		public string? Dam { get; set; }

		[DataMember]
		public bool Ai { get; set; }

		[DataMember]
		public DateTime AiServiceDate { get; set; }

		[DataMember]
		public bool Et { get; set; }

		[DataMember]
		public string? EtRecipient { get; set; }

		[DataMember]
		public TwinCodeEnum TwinCode { get; set; }

		[DataMember]
		public int BirthWeight { get; set; }

		[DataMember]
		public int CalvingEase { get; set; }

		[DataMember]
		public decimal Fee { get; set; }
	}
}
