// Namespaces that files of this part import but that hold no classes; declared so that the
// using directives compile. None of their last names is a class name, so they capture nothing.
namespace RalveLia.Common.Types { }
namespace RalveLia.Common.Security { }
namespace RalveLia.Common.User_Settings { }
namespace RalveLia.Common.Helper { }
namespace RalveLia.Data.BatchData.Settings { }
namespace RalveLia.Data.ContactData { }
namespace RalveLia.Data.Transaction { }
namespace RalveLia.Data.Farms { }
namespace RalveLia.Data.Core.ComboObjects { }
namespace RalveLia.Data.BordData { }
namespace RalveLia.Stock.AIItems { }
namespace RalveLia.Stock.AnimalItems { }
namespace RalveLia.Stock.BankItems { }
namespace RalveLia.Stock.PreparedItems { }
namespace RalveLia.Stock.RequisitionItems { }
namespace RalveLia.Stock.ReturnItems { }
namespace RalveLia.Stock.SupplierItems { }
namespace ValraLin.Controls.Validation { }
namespace ValraLin.Controls.CalendarUtilities { }
namespace ValraLin.Controls.ThemedControls { }
namespace ValraLin.Controls.WebBrowserUtilities { }
namespace ValraLin.Data.Entity { }
namespace ValraLin.WorkAreas { }
namespace ValraLin.UserInterface.WorkAreas { }
namespace ValraLin.LookUpTables.Rb209 { }
namespace ValraLin.AsyncSqlExec { }
namespace ValraLin.Widgets { }
namespace ValraLin.Both { }
namespace ValraLin.BusinessClasses { }
namespace ValraLin.Grids { }
namespace RalveLia.Data.Operations.Enums { }

