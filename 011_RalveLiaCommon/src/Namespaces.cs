// Namespaces that files of this part name in using directives, whose types are elsewhere.
namespace RalveLia.Data.Querying { }
namespace ValraLin.Data.Querying { }
namespace ValraLin.Data.RecordBound { }
namespace ValraLin.Layout { }
namespace ValraLin.Win { }
