// Namespaces that files of this part name in using directives, whose types are elsewhere.
namespace RalveLia.Nvz.Reports.Resources { }
namespace RalveLia.AppIntegration { }
