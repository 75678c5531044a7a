// Namespaces that files of this part name in using directives, whose types are elsewhere.
namespace RalveLia.Data.DataTools.Defaults { }
namespace RalveLia.Data.Forms { }
namespace RalveLia.Data.OrganicCert { }
namespace RalveLia.Data.ProgressObserver { }
namespace RalveLia.Reports.Contacts { }
namespace ValraLin.Common { }
namespace ValraLin.Controls.DateTimeEditors { }
namespace ValraLin.Controls.DropDowns.LocalDropDownHelpers { }
namespace ValraLin.Controls.TextEditors { }
namespace ValraLin.Library { }
namespace ValraLin.Reports { }
