namespace RalveLia.Stock.Controls { public partial class ProductNameDropDown : System.Windows.Forms.UserControl { } public class StockCellProgress {} }
