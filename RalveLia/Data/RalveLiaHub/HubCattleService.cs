using System;
using System.Runtime.Serialization;

namespace RalveLia.Data.RalveLiaHub
{
    /// <summary>
    /// A cattle service event as the hub sends it; HubDownload copies it into a PortalCattleService.
    /// </summary>
    [DataContract(Name = "HubCattleService", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [Serializable()]
    public class HubCattleService
    {
        [DataMember()] public string AnimalEartag { get; set; }

        [DataMember()] public string AnimalEID { get; set; }

        [DataMember()] public DateTime ServiceDate { get; set; }

        [DataMember()] public int ServiceType { get; set; }

        [DataMember()] public string BullEartag { get; set; }

        [DataMember()] public string BullReference { get; set; }

        [DataMember()] public string ServiceNote { get; set; }
    }
}
