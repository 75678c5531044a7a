namespace RalveLia.Stock.SeedItems { public partial class SeedPanel : ValraLin.Validation.ValidatableUserControl { } }
