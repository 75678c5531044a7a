// Namespaces that files of this part name in using directives, whose types are elsewhere.
namespace ValraLin.Util { }
namespace ValraLin.Util.Extensions { }
