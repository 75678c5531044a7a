// Namespaces that files of this part name in using directives, whose types are elsewhere.
namespace RalveLia.Data.Cattlemate { }
namespace RalveLia.Data.Communication.Enums { }
namespace RalveLia.Data.Costing { }
namespace RalveLia.Data.Enums { }
namespace RalveLia.Data.Excel { }
namespace RalveLia.Data.Hardware.Interfaces { }
namespace RalveLia.Data.Hardware.Renvalia { }
namespace RalveLia.Data.Medical.Alnorthumbria { }
namespace RalveLia.Data.Nvz.Core { }
namespace RalveLia.Data.Nvz.Processor { }
namespace RalveLia.Data.Products { }
namespace RalveLia.Data.SocietyApplication.Base { }
namespace RalveLia.Data.WebServices.ScotEid.Bes.SoapBehaviors { }
