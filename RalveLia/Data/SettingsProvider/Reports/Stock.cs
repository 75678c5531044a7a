/*
 * Holds stock report options, which are only SeedPurchase here, and saves or loads the whole
 * object through DataAdapter with the same "Reports" path as Cattle and Sheep.
 */
using ValraLin.Data.Settings;

namespace RalveLia.Data.SettingsProvider.Reports
{

    public class Stock
    {
        #region Classes

        public StockProvider.SeedPurchase SeedPurchase { get; set; } = new StockProvider.SeedPurchase();

        #endregion

        #region Database Procedures
        public void Save()
        {
            DataAdapter.Save(this, new[] { "Reports" });
        }

        public static Stock Load()
        {
            return DataAdapter.Load<Stock>(new[] { "Reports" });
        }
        #endregion
    }
}
