namespace RalveLia.Stock.SprayItems { public partial class SprayPage : System.Windows.Forms.UserControl { } public partial class SprayPlanPage : System.Windows.Forms.UserControl { } }
