/*
 * Data contract for one registration request, with parentage, birth and fee details. Only members
 * marked DataMember are serialized.
 */
using ValraLin.Data.PedigreePlus.Enums.Blonde;
using System;
using System.Runtime.Serialization;

namespace ValraLin.Data.PedigreePlus.Registrations
{
    [DataContract]
    public class BlondeRegistration
    {
        [DataMember]
        public int RequestId { get; set; }

        [DataMember]
        public int SubmissionId { get; set; }

        [DataMember]
        public bool IgnoreWarnings { get; set; }

        [DataMember]
        public RegistrationTypeEnum RegistrationType { get; set; }

        [DataMember]
        public string Prefix { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// DateOfBirth and AiServiceDate are non-nullable DateTime values, so an unset date is sent
        /// as DateTime's default value, not omitted.
        /// </summary>
        [DataMember]
        public DateTime DateOfBirth { get; set; }

        [DataMember]
        public bool IsMale { get; set; }

        [DataMember]
        public string Eartag { get; set; }

        [DataMember]
        public string Sire { get; set; }

        [DataMember]
        public string Dam { get; set; }

        /// <summary>
        /// Ai and Et are separate flags. AiServiceDate and EtRecipient keep their values regardless
        /// of them, so a reader must check the flag first.
        /// </summary>
        [DataMember]
        public bool Ai { get; set; }

        [DataMember]
        public DateTime AiServiceDate { get; set; }

        [DataMember]
        public bool Et { get; set; }

        [DataMember]
        public string EtRecipient { get; set; }

        [DataMember]
        public TwinCodeEnum TwinCode { get; set; }

        [DataMember]
        public int BirthWeight { get; set; }

        [DataMember]
        public int CalvingEase { get; set; }

        /// <summary>
        /// Fee is decimal, so amounts keep exact base-10 values through serialization.
        /// </summary>
        [DataMember]
        public decimal Fee { get; set; }

    }
}
