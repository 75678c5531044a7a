// Namespaces that files of this part name in using directives, whose types are elsewhere.
namespace Common.Delegates { }
namespace Nvz.Reports { }
namespace RalveLia.Controls { }
namespace RalveLia.Data.Crops.Enums { }
namespace RalveLia.Nvz.Manure { }
namespace RalveLia.Nvz.Reporting { }
namespace RalveLia.Types { }
namespace ValraLin.Reporting.ReportItems.Summary { }
namespace ValraLin.SqlBuilder { }
namespace ValraLin.Structures { }
namespace ValraLin.Exceptions { }
