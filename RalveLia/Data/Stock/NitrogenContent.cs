/*
 * Holds one named entry's nitrogen, phosphorus and potassium figures. The constructors set any
 * figure they are not given to zero, and the parameterless one gives an empty name.
 */
namespace RalveLia.Data.Stock
{
    public class NitrogenContent
    {
        #region Constructor

        public NitrogenContent()
        {
            FertiliserName = string.Empty;
            Nitrogen = decimal.Zero;
            Phosphorus = decimal.Zero;
            Potassium = decimal.Zero;
        }

        /// <summary>
        /// For entries that carry only a nitrogen figure. Phosphorus and potassium stay at zero.
        /// </summary>
        public NitrogenContent(string fertiliserName, decimal nitrogen)
        {
            FertiliserName = fertiliserName;
            Nitrogen = nitrogen;
            Phosphorus = decimal.Zero;
            Potassium = decimal.Zero;
        }

        public NitrogenContent(string fertiliserName, decimal nitrogen, decimal phosphorus, decimal potassium)
        {
            FertiliserName = fertiliserName;
            Nitrogen = nitrogen;
            Phosphorus = phosphorus;
            Potassium = potassium;
        }

	    #endregion

        #region Properties
		
        public string FertiliserName { get; set; }
		public decimal Nitrogen { get; set; }
        public decimal Phosphorus { get; set; }
        public decimal Potassium { get; set; }

	    #endregion
    }
}
