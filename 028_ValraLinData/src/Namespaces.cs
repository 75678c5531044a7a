// Namespaces that files of the program name in using directives, whose types are elsewhere.
namespace ValraLin.Data.Collections { }
namespace ValraLin.Data.Columns.Definition { }
namespace ValraLin.Data.Events { }
