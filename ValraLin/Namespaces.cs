// Namespaces that files of the program name in using directives, whose types are elsewhere.
namespace ValraLin.Generic { }
namespace ValraLin.Logging { }
namespace ValraLin.Utilities { }
namespace ValraLin.UtilityForms { }
namespace ValraLin.Controls.Filter { }
namespace ValraLin.Resources { }
namespace ValraLin.Helpers { }
namespace ValraLin.Search.Criteria { }
namespace ValraLin.Grid.Events { }
namespace ValraLin.Grid.Printing { }
namespace ValraLin.Printing.ActiveReports { }
