/*
 * Data contract for one registration request of another register, with its own enum types for sex,
 * twins, service type and register. Members marked DataMember are serialized.
 */
using ValraLin.Data.PedigreePlus.Enums.Highland;
using System;
using System.Runtime.Serialization;

namespace ValraLin.Data.PedigreePlus.Registrations
{
    [DataContract]
    public class HighlandRegistration
    {
        [DataMember]
        public int RequestId { get; set; }

        [DataMember]
        public int SubmissionId { get; set; }

        [DataMember]
        public bool IgnoreWarnings { get; set; }

        /// <summary>
        /// Eartag, Sire and Dam are plain strings, and the contract itself places no format on
        /// them.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Eartag { get; set; }

        [DataMember]
        public DateTime DateOfBirth { get; set; }

        [DataMember]
        public SexEnum Sex { get; set; }

        [DataMember]
        public string Colour { get; set; }

        [DataMember]
        public TwinCodeEnum TwinCode { get; set; }

        [DataMember]
        public TwinGenderEnum TwinGender { get; set; }

        [DataMember]
        public ServiceTypeEnum ServiceType { get; set; }

        /// <summary>
        /// ServiceDate is a non-nullable DateTime, so it is serialized with DateTime's default
        /// value when it is never set, whatever ServiceType holds.
        /// </summary>
        [DataMember]
        public DateTime ServiceDate { get; set; }

        [DataMember]
        public bool CropEar { get; set; }

        /// <summary>
        /// Register and the other enum members serialize by member name under
        /// DataContractSerializer, so renaming an enum member changes the data exchanged.
        /// </summary>
        [DataMember]
        public RegisterEnum Register { get; set; }

        [DataMember]
        public string Sire { get; set; }

        [DataMember]
        public string Dam { get; set; }
    }
}
