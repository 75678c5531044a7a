// Namespaces that files of this part name in using directives, whose types are elsewhere.
namespace RalveLia.Data.Interfaces { }
namespace RalveLia.Data.Sheep.Enums.Reports { }
namespace RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities { }
namespace RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses { }
