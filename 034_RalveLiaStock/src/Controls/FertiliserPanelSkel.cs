namespace RalveLia.Stock.FertiliserItems { public partial class FertiliserPanel : ValraLin.Validation.ValidatableUserControl { } }
