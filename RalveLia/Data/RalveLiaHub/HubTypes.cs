using System.Runtime.Serialization;

namespace RalveLia.Data.RalveLiaHub
{
	[DataContract(Name = "FdCattleAnimal", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.FarmData.Cattle")]
	public class FdCattleAnimal { }

	[DataContract(Name = "FdCattleManagementGroup", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.FarmData.Cattle")]
	public class FdCattleManagementGroup { }

	[DataContract(Name = "FdCattleManagementPen", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.FarmData.Cattle")]
	public class FdCattleManagementPen { }

	[DataContract(Name = "FdCattlePurchase", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.FarmData.Cattle")]
	public class FdCattlePurchase { }

	[DataContract(Name = "FdCattleService", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.FarmData.Cattle")]
	public class FdCattleService { }

	[DataContract(Name = "FdCattleTreatment", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.FarmData.Cattle")]
	public class FdCattleTreatment { }

	[DataContract(Name = "FdCattleWeight", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.FarmData.Cattle")]
	public class FdCattleWeight { }

	[DataContract(Name = "FdHolding", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.FarmData")]
	public class FdHolding { }

	[DataContract(Name = "FdLocation", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.FarmData")]
	public class FdLocation { }

	[DataContract(Name = "FdPerson", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.FarmData")]
	public class FdPerson { }

	[DataContract(Name = "HubError", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub")]
	public class HubError { }

	[DataContract(Name = "HubSubmission", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub")]
	public class HubSubmission
	{
		[DataMember] public int SubmissionType { get; set; }
		[DataMember] public string SubmissionData { get; set; }
	}

	[DataContract(Name = "HubAssortment", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub")]
	public class HubAssortment { }

	[DataContract(Name = "HubScotEidCattleGroup", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub")]
	public class HubScotEidCattleGroup { }

	[DataContract(Name = "HubResponseScotEidCattle", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.Responses")]
	public class HubResponseScotEidCattle : HubResponse { }
}
