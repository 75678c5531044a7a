namespace RalveLia.Stock.SprayItems { public partial class SprayPanel : ValraLin.Validation.ValidatableUserControl { } }
