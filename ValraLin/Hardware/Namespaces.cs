// Namespaces that files of this part name in using directives, whose types are elsewhere.
namespace ValraLin.Hardware.Tools.Send { }
namespace ValraLin.Hardware.EventArguments { }
namespace ValraLin.Hardware.DataObjects { }
namespace ValraLin.Hardware.BusinessLayer { }
namespace ValraLin.Hardware.Gallagher.Hr5.Base { }
namespace ValraLin.Hardware.Gallagher.Hr5.Tools.Pedigree { }
namespace ValraLin.Core { }
namespace ValraLin.Core.Gizmos { }
namespace ValraLin.Core.Interface { }
namespace ValraLin.Core.Reports { }
namespace ValraLin.Core.Tables { }
namespace ValraLin.MessageBoxes { }
namespace ValraLin.Attributes { }
namespace ValraLin.Reporting { }
