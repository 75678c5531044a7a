namespace RalveLia.Stock.FeedItems { public partial class FeedPanel : ValraLin.Validation.ValidatableUserControl { } }
